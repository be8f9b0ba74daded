/*
 * Shows the chat history and sends new chat messages through MainForm. Chat_Load redraws the whole
 * history from SANobjects.Chat, btnSend_Click echoes the typed text and sends it, and newMessage
 * appends an incoming message from any thread. Messages from this connection are right-aligned
 * with only the time, and all others are left-aligned with the time and the sender's name. Every
 * time line is coloured red.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.MapProviders;
using System.Timers;


namespace ObroTia
{
    public partial class Chat : Form
    {
        /// <summary>
        /// True from Chat_Load until the form starts closing; FormClosing and FormClosed both reset
        /// it.
        /// </summary>
        public bool shown = false;
        private Panel panel1;
        private PictureBox pictSend;
        private Button btnSend;
        private RichTextBox rtbSend;
        RichTextBox rtbVerlauf;
        private Label label2;
        private Label lblVersion;

        public Chat()
        {
            InitializeComponent();

            // Moves the send icon inside btnSend at 15,10, to the left of its caption, which has
            // leading spaces to leave room for it.
            pictSend.Top = 10;
            pictSend.Left = 15;
            btnSend.Controls.Add(this.pictSend);
        }

        private void Chat_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            shown = true;
            // Both boxes are cleared so that loading the form again rebuilds the history instead
            // of adding a second copy.
            rtbVerlauf.Clear();
            rtbSend.Clear();
            for (int i = 0; i < SANobjects.Chat.Count; i++)
            {
                // An entry counts as this client's own when its Cid equals the connection ID: with
                // ID 5, an entry with Cid 5 is placed on the right.
                if (MainForm.tcpIPconnectionID == SANobjects.Chat[i].Cid)
                {
                    int start = rtbVerlauf.TextLength;
                    string s = SANobjects.Chat[i].time.ToString("HH:mm:ss") + "\n";
                    rtbVerlauf.AppendText(s);
                    // Select marks just the span appended above, so the colour and alignment apply
                    // to that line only.
                    rtbVerlauf.Select(start, s.Length);
                    rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;
                    start = rtbVerlauf.TextLength;
                    string s2 = SANobjects.Chat[i].text + "\n";
                    rtbVerlauf.AppendText(s2);
                    rtbVerlauf.Select(start, s2.Length);
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;
                    rtbVerlauf.ScrollToCaret();
                }
                else
                {
                    int start = rtbVerlauf.TextLength;
                    string s = SANobjects.Chat[i].time.ToString("HH:mm:ss") + " - " + SANobjects.Chat[i].name + "\n";
                    rtbVerlauf.AppendText(s);
                    rtbVerlauf.Select(start, s.Length);
                    rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;
                    start = rtbVerlauf.TextLength;
                    string s2 = SANobjects.Chat[i].text + "\n";
                    rtbVerlauf.AppendText(s2);
                    rtbVerlauf.Select(start, s2.Length);
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;
                    rtbVerlauf.ScrollToCaret();
                }
            }
            rtbSend.Focus();

        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The own message is echoed in the same right-aligned style that Chat_Load uses for
            // this connection's entries.
            int start = rtbVerlauf.TextLength;
            string s = DateTime.Now.ToString("HH:mm:ss") + "\n";
            rtbVerlauf.AppendText(s);
            rtbVerlauf.Select(start, s.Length);
            rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
            rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;
            start = rtbVerlauf.TextLength;
            string s2 = rtbSend.Text + "\n";
            rtbVerlauf.AppendText(s2);
            rtbVerlauf.Select(start, s2.Length);
            rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;
            rtbVerlauf.ScrollToCaret();

            string tcpString = "";
            // Built as ID°36°HH°mm°ss°name°text°. With connection ID 5 at 14:05:09, name RTW and
            // text ok, this gives 5°36°14°05°09°RTW°ok°.
            tcpString = MainForm.tcpIPconnectionID.ToString() + "°36°"; // send-header
            tcpString += DateTime.Now.ToString("HH°mm°ss°");

            tcpString = tcpString + SANobjects.Name + "°"; // name
            // The text goes through ohneTrenner before it is placed between ° separators. rtbSend
            // is read here and cleared only after sending.
            tcpString = tcpString + MainForm.ohneTrenner(rtbSend.Text) + "°"; // message
            MainForm.sendstring(tcpString); // schicken 
            rtbSend.Clear();

        }

        public void newMessage(DateTime time, string name, string message)
        {
            // Calls from other threads are passed to the UI thread with Invoke, which waits until
            // the append is done, because the controls may only be used on the thread that created
            // them.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(() => newMessage(time, name, message)));
            else
            {
                // Only the display changes here, in the left-aligned style that Chat_Load uses for
                // other senders.
                int start = rtbVerlauf.TextLength;
                string s = time.ToString("HH:mm:ss") + " - " + name + "\n";
                rtbVerlauf.AppendText(s);
                rtbVerlauf.Select(start, s.Length);
                rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
                rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;

                start = rtbVerlauf.TextLength;
                string s2 = message + "\n";
                rtbVerlauf.AppendText(s2);
                rtbVerlauf.Select(start, s2.Length);
                rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;
                rtbVerlauf.ScrollToCaret();
            }
        }


        private void Chat_FormClosed(object sender, FormClosedEventArgs e)
        {
            shown = false;
        }

        private void Chat_FormClosing(object sender, FormClosingEventArgs e)
        {
            shown = false;
        }

        private void Chat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see each key before rtbSend does, and marking these four
            // codes as Handled keeps those characters out of the typed text.
            if (e.KeyChar == 176) // Codes die aus dem ° Zeichen entsehen dürfen nicht passieren.
            {
                e.Handled = true;
            }

            if (e.KeyChar == 42)
            {
                e.Handled = true;
            }

            if (e.KeyChar == 94)
            {
                e.Handled = true;
            }

            if (e.KeyChar == 126)
            {
                e.Handled = true;
            }
        }
    }
}
