/*
 * Dialog for choosing a section from cobxAbschnitt and confirming it with button1. The public rmc
 * and cobxAbschnitt let the code that opens the form see afterwards whether a section was
 * confirmed and which one.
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
    public partial class AbschnittÄndern : Form
    {
        private Label label1;
        private Panel panel1;
        private Button button1;
        /// <summary>
        /// Stays 0 when the form is closed any other way; only button1_Click sets it to 1, just
        /// before closing.
        /// </summary>
        public int rmc = 0;
        public ComboBox cobxAbschnitt;
        public AbschnittÄndern()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            rmc = 1;
            this.Close();
        }

        private void AbschnittÄndern_Load(object sender, EventArgs e)
        {
            // Enabled again as soon as an entry is selected.
            button1.Enabled = false;
            this.Text = "ObroTia " + SANobjects.Version;
        }

        private void cobxAbschnitt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxAbschnitt.SelectedIndex != -1)
                button1.Enabled = true;
        }
    }
}
