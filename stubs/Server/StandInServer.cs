// Stand-in for the real ObroTia server, which this repository does not hold.
// Connections and frames; the state and the work per message code are in ServerState.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Threading;

namespace ObroTia.Server
{
    public class StandInServer
    {
        /// <summary>The server's state. Lock it while reading it from another thread.</summary>
        public ServerState State { get; private set; }

        readonly string seedPath;
        /// <summary>The key the client embeds; every frame is exactly as long as it is.</summary>
        public static readonly byte[] Key = (byte[])new ResourceManager("ObroTia.Properties.Resources", typeof(ObroTia.MainForm).Assembly).GetObject("ObroTiaKrypto");
        readonly List<Connection> connections = new List<Connection>();
        TcpListener listener;
        Thread acceptThread;
        int lastId;

        public StandInServer(string seedPath)
        {
            this.seedPath = seedPath;
            State = ServerState.Load(seedPath);
        }

        /// <summary>Listens on 127.0.0.1 only and accepts on a background thread.</summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (listener == null) return;
            listener.Stop();
            lock (State)
            {
                foreach (var c in connections.ToList()) Drop(c);
            }
            acceptThread.Join(2000);
            listener = null;
        }

        /// <summary>Starts again from the seed, as a restarted server would, and sends every client the whole state anew.</summary>
        public void Reset()
        {
            lock (State)
            {
                var s = ServerState.Load(seedPath);
                foreach (var c in connections.ToList())
                    foreach (int code in new[] { 2, 3, 4, 5, 6, 7, 8, 9, 40, 41, 42 })
                        Send(c, "0°" + code + "°" + s.List(code));
                State = s;
            }
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; } // stopped
                var c = new Connection { id = Interlocked.Increment(ref lastId), client = client, stream = client.GetStream() };
                Console.WriteLine("client " + c.id + " connected");
                lock (State)
                {
                    // Record 1, then the whole state, before anything else reaches this client.
                    var s = State;
                    Send(c, "0°1°" + c.id + "°" + s.VVeranstaltung + "°" + s.VObjekt + "°" + s.VOrt);
                    foreach (int code in new[] { 2, 3, 4, 5, 6, 7, 8, 9, 40, 41, 42 })
                        Send(c, "0°" + code + "°" + s.List(code));
                    connections.Add(c);
                }
                new Thread(() => WriteLoop(c)) { IsBackground = true, Name = "to client " + c.id }.Start();
                new Thread(() => ReadLoop(c)) { IsBackground = true, Name = "client " + c.id }.Start();
            }
        }

        void ReadLoop(Connection c)
        {
            var frame = new byte[Key.Length];
            while (true)
            {
                int got = 0;
                try
                {
                    while (got < frame.Length)
                    {
                        int n = c.stream.Read(frame, got, frame.Length - got);
                        if (n <= 0) break;
                        got += n;
                    }
                }
                catch { }
                if (got < frame.Length)
                {
                    lock (State) Drop(c);
                    return;
                }
                string text = Text(frame);
                Console.WriteLine(c.id + " > " + text);
                lock (State) Process(c, text);
            }
        }

        /// <summary>One frame from a client: drop a trailing '*', split on '^', then on '°'.</summary>
        void Process(Connection c, string text)
        {
            if (text.EndsWith("*")) text = text.Substring(0, text.Length - 1);
            var o = new Outbox();
            foreach (string part in text.Split('^'))
            {
                if (part.Trim() == "") continue;
                try { State.Handle(c.id, part.Split('°'), o); }
                catch (Exception ex) { Console.Error.WriteLine("error in \"" + part + "\": " + ex); }
            }
            foreach (string r in o.toOrigin) Send(c, c.id + "°" + r);
            foreach (string r in State.Broadcasts(o))
                foreach (var other in connections.ToList()) Send(other, c.id + "°" + r);
        }

        /// <summary>
        /// One record in one frame, queued for the connection's writer: whoever holds the state's
        /// lock never waits for a client that is not reading just then.
        /// </summary>
        void Send(Connection c, string record)
        {
            byte[] frame = Frame(record);
            if (frame == null)
                Console.Error.WriteLine("record too long for a frame, not sent: " + record.Substring(0, 40));
            else if (!c.outbox.IsAddingCompleted)
                c.outbox.Add(frame);
        }

        /// <summary>Writes the connection's frames in order until it is dropped or fails.</summary>
        void WriteLoop(Connection c)
        {
            try
            {
                foreach (byte[] frame in c.outbox.GetConsumingEnumerable())
                    c.stream.Write(frame, 0, frame.Length);
            }
            catch
            {
                lock (State) Drop(c);
            }
        }

        /// <summary>The text in Encoding.Default, NUL up to the key's length, XOR with the key; null when it does not fit.</summary>
        public static byte[] Frame(string text)
        {
            byte[] bytes = Encoding.Default.GetBytes(text);
            if (bytes.Length >= Key.Length) return null;
            var frame = new byte[Key.Length];
            Array.Copy(bytes, frame, bytes.Length);
            for (int i = 0; i < frame.Length; i++) frame[i] ^= Key[i];
            return frame;
        }

        /// <summary>A received frame back to its text (XOR with the key, up to the first NUL); frame is changed.</summary>
        public static string Text(byte[] frame)
        {
            for (int i = 0; i < frame.Length; i++) frame[i] ^= Key[i];
            int end = Array.IndexOf(frame, (byte)0);
            return Encoding.Default.GetString(frame, 0, end < 0 ? frame.Length : end);
        }

        void Drop(Connection c)
        {
            if (connections.Remove(c)) Console.WriteLine("client " + c.id + " gone");
            c.outbox.CompleteAdding();
            try { c.client.Close(); } catch { }
        }

        class Connection
        {
            public int id;
            public TcpClient client;
            public NetworkStream stream;
            public readonly BlockingCollection<byte[]> outbox = new BlockingCollection<byte[]>();
        }
    }
}
