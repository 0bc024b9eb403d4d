// Plain stand-ins for the client, the game server and the hub service.
using System;
using System.Windows.Forms;
using RockPaperScissors.GCInterface;

namespace RockPaperScissors.ClientGUI
{
    public class Program
    {
        public static void Main ( string[] args )
        {
            Form form;
            // Mono crashes when two threads build or show a form at once
            lock (typeof(Form))
            {
                form = new Form { Text = "RPS Client" };
                form.Show();
            }
            Application.Run(form);
        }
    }
}

namespace RockPaperScissors.Server
{
    public class ServerMainForm : Form
    {
        public static void Main ( string[] args )
        {
            Form form;
            lock (typeof(Form))
            {
                form = new ServerMainForm { Text = "RPS Server" };
                form.Show();
            }
            Application.Run(form);
        }
    }
}

namespace RockPaperScissors.ServerHubService
{
    public class Program
    {
        public static void Main ( string[] args )
        {
            if (args[0] == "/run")
            {
                Logger.InstanceData().Write("ServerHub running, press Enter to stop");
                Console.ReadLine();
            }
        }
    }
}
