/*
 * Builds the scrolling mission and patient tables and the patient list view from the shared
 * SANobjects collections, and starts drag operations for panels and labels. Each table is an inner
 * panel of fixed-height 20-pixel rows placed in an outer panel, with a vertical scrollbar that is
 * shown only when the rows are taller than the outer panel. Both update methods may be called from
 * any thread: they re-invoke themselves on the UI thread before touching controls. Each call
 * rebuilds the rows from the collections' current contents.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The outer panels (suffix 0) are the visible viewports, and the inner panels (suffix 1)
        /// hold the rows; each scrollbar's Maximum counts the rows that do not fit in its viewport.
        /// </summary>
        private VScrollBar scrOffeneEinsätze;
        private Panel panOffeneEinsätze0;
        private Panel panPatienten0;
        private VScrollBar scrPatienten;
        private Panel panPatienten1;
        private Panel panOffeneEinsätze1;

        /// <summary>
        /// Its lviPat list view is cleared and refilled at the end of each PatientenUpdate call.
        /// </summary>
        private Patientenliste PatList;

        private void EinsatzListUpdate()
        {
            // Controls may only be changed on their owning thread, so calls from other threads are
            // marshalled through Invoke and then run the else branch.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { EinsatzListUpdate(); }));
            }
            else
            {
                // yc is the top of the current row; xc1, xc2 and xc5 are the left edges of the
                // object, address and reporter columns after the ID at x 0.
                int yc = 0;
                int xc1 = 50;
                int xc2 = 250;
                int xc5 = 625;

                // Each mission takes 20 pixels, plus 10 pixels of padding; for example, 30
                // missions give a height of 610.
                panOffeneEinsätze1.Height = SANobjects.EinsatzOverview.Count * 20 + 10;

                if (panOffeneEinsätze1.Height <= panOffeneEinsätze0.Height)
                {
                    panOffeneEinsätze1.Width = panOffeneEinsätze0.Width;
                    scrOffeneEinsätze.Visible = false;
                }
                else
                {
                    // The scrollbar takes its own width from the rows, and with a 400-pixel
                    // viewport the 610-pixel example gives Maximum (610-400)/20 = 10 after integer
                    // division.
                    panOffeneEinsätze1.Width = panOffeneEinsätze0.Width - scrOffeneEinsätze.Width;
                    scrOffeneEinsätze.Visible = true;
                    scrOffeneEinsätze.Maximum = (panOffeneEinsätze1.Height - panOffeneEinsätze0.Height) / 20;
                }

                // This runs before the loop, so every new row is added after it has been applied
                // to the inner panel.
                ZeilenFreigeben(panOffeneEinsätze1);

                for (int i = 0; i < SANobjects.EinsatzOverview.Count; i++)
                {
                    LinkLabel ll1 = new LinkLabel();
                    ll1.Text = SANobjects.EinsatzOverview.ElementAt(i).id.ToString();
                    // Every cell of a mission whose aktiv flag is set is drawn in red.
                    if (SANobjects.EinsatzOverview[i].aktiv)
                        ll1.LinkColor = Color.Red;
                    ll1.Location = new Point(0, yc);
                    ll1.AutoSize = true;
                    // Only the ID cell is clickable; every row's link shares the EidClick handler.
                    ll1.Click += new EventHandler(EidClick);
                    panOffeneEinsätze1.Controls.Add(ll1);

                    Label lb2 = new Label();
                    lb2.Text = SANobjects.EinsatzOverview.ElementAt(i).objekt;
                    if (SANobjects.EinsatzOverview[i].aktiv)
                        lb2.ForeColor = Color.Red;
                    lb2.Location = new Point(xc1, yc);
                    lb2.AutoSize = true;
                    panOffeneEinsätze1.Controls.Add(lb2);

                    // The address is chosen by which fields are non-empty: all three give "street,
                    // zip city"; zip and city give "zip city"; street and city with an empty zip
                    // use the full format, so the text is "street," followed by two spaces and the
                    // city; anything else, such as a street alone, gives "-".
                    if (SANobjects.EinsatzOverview.ElementAt(i).straße != "" && SANobjects.EinsatzOverview.ElementAt(i).ort != "" && SANobjects.EinsatzOverview.ElementAt(i).postleitzahl != "")
                    {
                        Label lb3 = new Label();
                        lb3.Text = SANobjects.EinsatzOverview.ElementAt(i).straße + ", " + SANobjects.EinsatzOverview.ElementAt(i).postleitzahl + " " + SANobjects.EinsatzOverview.ElementAt(i).ort;
                        if (SANobjects.EinsatzOverview[i].aktiv)
                            lb3.ForeColor = Color.Red;
                        lb3.Location = new Point(xc2, yc);
                        lb3.AutoSize = true;
                        panOffeneEinsätze1.Controls.Add(lb3);
                    }
                    else if (SANobjects.EinsatzOverview.ElementAt(i).ort != "" && SANobjects.EinsatzOverview.ElementAt(i).postleitzahl != "")
                    {
                        Label lb3 = new Label();
                        lb3.Text = SANobjects.EinsatzOverview.ElementAt(i).postleitzahl + " " + SANobjects.EinsatzOverview.ElementAt(i).ort;
                        if (SANobjects.EinsatzOverview[i].aktiv)
                            lb3.ForeColor = Color.Red;
                        lb3.Location = new Point(xc2, yc);
                        lb3.AutoSize = true;
                        panOffeneEinsätze1.Controls.Add(lb3);
                    }
                    else if (SANobjects.EinsatzOverview.ElementAt(i).straße != "" && SANobjects.EinsatzOverview.ElementAt(i).ort != "")
                    {
                        Label lb3 = new Label();
                        lb3.Text = SANobjects.EinsatzOverview.ElementAt(i).straße + ", " + SANobjects.EinsatzOverview.ElementAt(i).postleitzahl + " " + SANobjects.EinsatzOverview.ElementAt(i).ort;
                        if (SANobjects.EinsatzOverview[i].aktiv)
                            lb3.ForeColor = Color.Red;
                        lb3.Location = new Point(xc2, yc);
                        lb3.AutoSize = true;
                        panOffeneEinsätze1.Controls.Add(lb3);
                    }
                    else
                    {
                        Label lb3 = new Label();
                        lb3.Text = "-";
                        if (SANobjects.EinsatzOverview[i].aktiv)
                            lb3.ForeColor = Color.Red;
                        lb3.Location = new Point(xc2, yc);
                        lb3.AutoSize = true;
                        panOffeneEinsätze1.Controls.Add(lb3);
                    }

                    Label lb5 = new Label();
                    lb5.Text = SANobjects.EinsatzOverview.ElementAt(i).meldender;
                    if (SANobjects.EinsatzOverview[i].aktiv)
                        lb5.ForeColor = Color.Red;
                    lb5.Location = new Point(xc5, yc);
                    lb5.AutoSize = true;
                    panOffeneEinsätze1.Controls.Add(lb5);

                    yc += 20;
                }
            }
        }

        private void PatientenUpdate()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { PatientenUpdate(); }));
            }
            else
            {
                int yc = 0;
                int xc1 = 50;
                int xc2 = 250;
                int xc3 = 350;
                int xc5 = 625;

                // Patient rows add 20 pixels of padding instead of the 10 used by missions.
                panPatienten1.Height = SANobjects.PatOverview.Count * 20 + 20;

                if (panPatienten1.Height <= panPatienten0.Height)
                {
                    panPatienten1.Width = panPatienten0.Width;
                    scrPatienten.Visible = false;
                }
                else
                {
                    panPatienten1.Width = panPatienten0.Width - scrPatienten.Width;
                    scrPatienten.Visible = true;
                    scrPatienten.Maximum = (panPatienten1.Height - panPatienten0.Height) / 20;
                }

                ZeilenFreigeben(panPatienten1);

                for (int i = 0; i < SANobjects.PatOverview.Count; i++)
                {
                    LinkLabel ll1 = new LinkLabel();
                    ll1.Text = SANobjects.PatOverview.ElementAt(i).id.ToString();
                    ll1.Location = new Point(0, yc);
                    ll1.AutoSize = true;
                    panPatienten1.Controls.Add(ll1);

                    Label lb2 = new Label();
                    lb2.Text = SANobjects.PatOverview.ElementAt(i).name;
                    lb2.Location = new Point(xc1, yc);
                    lb2.AutoSize = true;
                    panPatienten1.Controls.Add(lb2);

                    Panel panTriage = new Panel();
                    panTriage.Size = new Size(13, 13);
                    panTriage.Location = new Point(xc3, yc);
                    // Only triage values 1, 2 and 3 get a colour; any other value leaves the
                    // square in the default background colour.
                    if (SANobjects.PatOverview.ElementAt(i).triage == 1)
                        panTriage.BackColor = Color.Red;
                    else if (SANobjects.PatOverview.ElementAt(i).triage == 2)
                        panTriage.BackColor = Color.Yellow;
                    else if (SANobjects.PatOverview.ElementAt(i).triage == 3)
                        panTriage.BackColor = Color.Green;
                    panTriage.BorderStyle = BorderStyle.FixedSingle;
                    panPatienten1.Controls.Add(panTriage);

                    Label diagschlu = new Label();
                    diagschlu.Text = "[" + SANobjects.PatOverview.ElementAt(i).schlüssel.ToString() + "]" + " - ";
                    // Any exception from the key lookup or from reading the found entry, such as a
                    // key with no matching entry, leaves "?" after the bracketed key.
                    try
                    {
                        Diagnoseschlüssel diagschl = SANobjects.diagnose.Find(x => x.id == SANobjects.PatOverview.ElementAt(i).schlüssel);
                        diagschlu.Text += diagschl.diagnose;
                    }
                    catch
                    {
                        diagschlu.Text += "?";
                    }
                    diagschlu.Location = new Point(xc3 + 20, yc);
                    diagschlu.AutoSize = true;
                    panPatienten1.Controls.Add(diagschlu);

                    Label status = new Label();
                    // Every patient gets this fixed placeholder text in the status column.
                    status.Text = "STATUS???";
                    status.Location = new Point(xc5, yc);
                    status.AutoSize = true;
                    panPatienten1.Controls.Add(status);

                    // The birth date is added last, but it is positioned by x, so it appears in
                    // the column at 250, between the name and the triage square.
                    Label lb4 = new Label();
                    lb4.Text = SANobjects.PatOverview.ElementAt(i).gebdat;
                    lb4.Location = new Point(xc2, yc);
                    lb4.AutoSize = true;
                    panPatienten1.Controls.Add(lb4);

                    yc += 20;

                    // The inner panel's height was set before the loop, so each pass takes the
                    // same branch; each pass sets the scroll position and the inner panel's Top
                    // back to 0. With no patients the loop does not run, and neither is reset.
                    if (panPatienten0.Height >= panPatienten1.Height)
                    {
                        scrPatienten.Visible = false;
                        panPatienten1.Top = 0;
                    }
                    else
                    {
                        scrPatienten.Visible = true;
                        scrPatienten.Maximum = (panPatienten1.Height - panPatienten0.Height) / 20;
                        scrPatienten.Value = 0;
                        panPatienten1.Top = 0;
                    }
                }

                // The list view is rebuilt from scratch in reverse order, so the last entry in
                // PatOverview is shown first.
                PatList.lviPat.Items.Clear();

                for (int i = SANobjects.PatOverview.Count - 1; i >= 0; i--)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = SANobjects.PatOverview[i].id.ToString();
                    // The name is split at ", ", so "A, B" fills the two name columns with "A" and
                    // "B". A name with no ", " leaves the second column empty, and any text after
                    // a second ", " is not shown.
                    string[] name2 = SANobjects.PatOverview[i].name.Split(new string[] { ", " }, StringSplitOptions.None);
                    lvi.SubItems.Add(name2[0]);
                    lvi.SubItems.Add(name2.Length > 1 ? name2[1] : "");
                    lvi.SubItems.Add(SANobjects.PatOverview[i].gebdat);
                    PatList.lviPat.Items.Add(lvi);
                }
            }
        }

        private void panEMdrag(Object sender, MouseEventArgs e)
        {
            // A drag starts only with the left button and carries the sender's Name string as its
            // data, offered as a copy.
            if (e.Button == MouseButtons.Left)
            {
                // The sender is first treated as a Panel. If the cast fails, the catch repeats the
                // drag as a Label, and a sender of any other type throws from inside the catch.
                try
                {
                    Panel selectedPanel = (Panel)sender;
                    selectedPanel.DoDragDrop(selectedPanel.Name, DragDropEffects.Copy);
                }
                catch
                {
                    Label selectedLabel = (Label)sender;
                    selectedLabel.DoDragDrop(selectedLabel.Name, DragDropEffects.Copy);
                }
            }
        }
    }
}
