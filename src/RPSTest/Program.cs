/*
 * Runs a hub service, a client and a server inside one process. Before that it serializes a small
 * table, sets up the logger and runs a database step. It then starts three named threads that each
 * call another program's entry point, and waits for all three to finish.
 */
using System;
using System.Linq;
using System.Threading;

using RockPaperScissors.ClientGUI;
using RockPaperScissors.GCInterface;
using RockPaperScissors.Server;
using RockPaperScissors.ServerHubService;
using RockPaperScissors.ServerHub;

using System.IO;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

namespace TestGame
{
    class Program
    {

        static void Main ( string[] args )
        {
            Thread.CurrentThread.Name = "RPS Test"; //For Debug

            Test test = new Test();
            BinaryMessageWriter info = new BinaryMessageWriter(new MemoryStream());
            test.GetObjectData(info);

            Logger.InstanceData(); // Logger 초기화 일부러 Parent 쓰레드에듸서 초기화


            DBTest dbtest = new DBTest();
            dbtest.ManyCreate();

            RPSThread ClientThread = new RPSThread("RPS TEST ClientThread", new ThreadStart(CallBackClient));
            RPSThread ServerThread = new RPSThread("RPS TEST  ServerThread", new ThreadStart(CallBackServer));
            RPSThread ServerHubThread = new RPSThread("RPS TEST ServerHubThread", new ThreadStart(CallBackServerHub));

            ServerHubThread.Start();
            ClientThread.Start();
            ServerThread.Start();

            // Each Join blocks in turn, so Main returns only after the client, server and hub
            // entry points have all returned.
            ClientThread.Join();
            ServerThread.Join();
            ServerHubThread.Join();

        }

        static void CallBackServerHub ()
        {
            // The hub service gets only the argument "/run", not this process's command line.
            String[] tmp = {"/run"};
            RockPaperScissors.ServerHubService.Program.Main(tmp);
        }

        static void CallBackClient ()
        {
            // Environment.GetCommandLineArgs includes the executable path as its first element, so
            // the client sees this process's full command line.
            RockPaperScissors.ClientGUI.Program.Main(Environment.GetCommandLineArgs());
        }

        static void CallBackServer ()
        {
            ServerMainForm.Main(Environment.GetCommandLineArgs());
        }

        class Test
        {
            public void GetObjectData (BinaryMessageWriter info)
            {
                // The table holds a string and a boxed int under two string keys, and
                // BinaryFormatter writes it into a fresh MemoryStream local to this method.
                Hashtable t = new Hashtable();
                t.Add("Name", "NameTest");
                t.Add("test", 2);

                MemoryStream str = new MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(str, t);
            }
        }

    }
}
