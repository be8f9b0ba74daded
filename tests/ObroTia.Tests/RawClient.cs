using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ObroTia.Server;

namespace ObroTia.Tests
{
    /// <summary>
    /// Another dispatcher without windows: a socket in the frame format of StandInServer.cs.
    /// </summary>
    public sealed class RawClient : IDisposable
    {
        readonly TcpClient tcp = new TcpClient("127.0.0.1", MainForm.tcpIPport);
        readonly List<string[]> records = new List<string[]>();
        public readonly int Id;

        public RawClient()
        {
            new Thread(Read) { IsBackground = true }.Start();
            Id = int.Parse(Wait("1")[2]);
        }

        void Read()
        {
            var frame = new byte[StandInServer.Key.Length];
            try
            {
                while (true)
                {
                    for (int got = 0, n; got < frame.Length; got += n)
                        if ((n = tcp.GetStream().Read(frame, got, frame.Length - got)) <= 0) return;
                    string text = StandInServer.Text(frame);
                    lock (records) records.Add(text.Split('°'));
                }
            }
            catch (Exception) { } // closed
        }

        /// <summary>Sends "own id°" + code and fields.</summary>
        public void Send(string message)
        {
            byte[] frame = StandInServer.Frame(Id + "°" + message);
            tcp.GetStream().Write(frame, 0, frame.Length);
        }

        /// <summary>The fields of the first record with this code (and condition) received so far or soon.</summary>
        public string[] Wait(string code, Func<string[], bool> condition = null)
        {
            string[] r = null;
            App.Until(() => { lock (records) r = records.FirstOrDefault(x => x[1] == code && (condition == null || condition(x))); return r != null; }, "record " + code);
            return r;
        }

        public void Dispose() { tcp.Close(); }

        /// <summary>Raises Click or DoubleClick on a control as the mouse would.</summary>
        public static void Raise(Control c, string onEvent)
        {
            Hilfe.Auslösen(c, onEvent, EventArgs.Empty);
        }

        /// <summary>The visible controls under root, depth first.</summary>
        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (!c.Visible) continue;
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }
    }
}
