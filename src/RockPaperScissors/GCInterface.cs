/*
 * Shared helpers: a BinaryWriter subclass adding nothing to its base, a thread wrapper that sets
 * the name before starting, and a lazily created logger that tags each console line with the
 * current thread's name.
 */
using System;
using System.IO;
using System.Threading;

namespace RockPaperScissors.GCInterface
{
    public class BinaryMessageWriter : BinaryWriter
    {
        public BinaryMessageWriter ( Stream output ) : base(output)
        {
        }
    }

    public class RPSThread
    {
        Thread thread;

        public RPSThread ( String name, ThreadStart start )
        {
            thread = new Thread(start);
            thread.Name = name;
        }

        public void Start ()
        {
            thread.Start();
        }

        public void Join ()
        {
            thread.Join();
        }
    }

    public class Logger
    {
        static Logger instance;

        public static Logger InstanceData ()
        {
            return instance ?? (instance = new Logger());
        }

        public void Write ( String message )
        {
            // An unnamed thread has a null Name, which prints as empty brackets.
            Console.WriteLine("[{0}] {1}", Thread.CurrentThread.Name, message);
        }
    }
}
