/*
 * Editor form for the command post, covering sections (Einsatzabschnitt), units (Einsatzmittel),
 * treatment centres (MedicalCenter) and personnel. It reads the shared static lists in SANobjects
 * and builds two trees from them. Selecting a node fills one of several editor group boxes that
 * sit at the same spot. Saving, discarding or dissolving sends a '°'-separated command string
 * through MainForm.sendstring; this code never writes to the SANobjects lists itself. Changes
 * therefore appear only once trvAbschnittUpdate rebuilds the trees from those lists.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Kräftemanagement : Form
    {
        /// <summary>
        /// Each icon picture box is moved into its button and placed at (15,10) in button
        /// coordinates. The button captions begin with spaces so the text starts to the right of
        /// the icon. This must run after InitializeComponent, because the controls only exist from
        /// then on.
        /// </summary>
        public Kräftemanagement()
        {
            InitializeComponent();

            pictNew.Top = 10;
            pictNew.Left = 15;
            // A control has only one parent, so adding pictNew to btnNew.Controls takes it out of
            // panEAEMMC. Its Top and Left then count from the button's corner.
            btnNew.Controls.Add(pictNew);

            pictEinsatzkräfte.Top = 10;
            pictEinsatzkräfte.Left = 15;
            btnEinsatzkräfte.Controls.Add(pictEinsatzkräfte);

            pictAD_T0.Top = 10;
            pictAD_T0.Left = 15;
            btnAD_T0.Controls.Add(pictAD_T0);

            pictSave_T0.Top = 10;
            pictSave_T0.Left = 15;
            btnSave_T0.Controls.Add(pictSave_T0);

            pictAD_T1.Top = 10;
            pictAD_T1.Left = 15;
            btnAD_T1.Controls.Add(pictAD_T1);

            pictSave_T1.Top = 10;
            pictSave_T1.Left = 15;
            btnSave_T1.Controls.Add(pictSave_T1);

            pictAD_T2.Top = 10;
            pictAD_T2.Left = 15;
            btnAD_T2.Controls.Add(pictAD_T2);

            pictSave_T2.Top = 10;
            pictSave_T2.Left = 15;
            btnSave_T2.Controls.Add(pictSave_T2);

            pictNew_T3.Top = 10;
            pictNew_T3.Left = 15;
            btnNew_T3.Controls.Add(pictNew_T3);

            pictVerwerfen_T3.Top = 10;
            pictVerwerfen_T3.Left = 15;
            btnVerwerfen_T3.Controls.Add(pictVerwerfen_T3);

            pictSave_T3.Top = 10;
            pictSave_T3.Left = 15;
            btnSave_T3.Controls.Add(pictSave_T3);
        }

        /// <summary>
        /// Sets the window titles, marks the form as shown, fills the section tree and chooses
        /// which panel and editors are visible at start.
        /// </summary>
        private void Kräftemanagement_Load(object sender, System.EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZLEITUNG]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            // isshown goes true before the first rebuild and goes back to false in
            // Kräftemanagement_FormClosing.
            isshown = true;
            // At this point cobxGruppierung has no selection (-1), so the switch in
            // trvAbschnittUpdate builds no personnel groups and only trvAbschnitte is rebuilt.
            // Nodes[0] there still finds the placeholder node set up by the designer.
            trvAbschnittUpdate();

            // The three editors share the location (274,9), so at most one is shown at a time; all
            // stay hidden until a tree node is picked.
            gbxEinsatzabschnitt.Visible = false;
            gbxEinsatzmittel.Visible = false;
            gbxMedicalCenter.Visible = false;

            // panEAEMMC and panEK overlap at (12,54); btnEinsatzkräfte_Click swaps them later.
            panEAEMMC.Visible = true;
            panEK.Visible = false;
            
            // Setting the index raises cobxGruppierung_SelectedIndexChanged, which builds the personnel
            // tree grouped by section.
            cobxGruppierung.SelectedIndex = 0;
            // The personnel editor stays hidden until a person node is selected in
            // trvEinsatzkräfte.
            gbxEinsatzkraft.Visible = false;
        }

        /// <summary>
        /// Rebuilds the personnel tree for the current grouping and the whole section tree from
        /// SANobjects. Other code can call it from a non-UI thread.
        /// </summary>
        public void trvAbschnittUpdate()
        {
            if (this.InvokeRequired)
            {
                // Invoke runs the same method again on the UI thread and waits for it, so the else
                // branch below only ever runs on the thread that owns the controls.
                this.Invoke(new MethodInvoker(delegate { trvAbschnittUpdate(); }));
            }
            else
            {
                // The personnel tree follows the grouping chosen in cobxGruppierung.
                // cobxGruppierung_SelectedIndexChanged builds the same personnel tree, so the two must
                // be kept in step.
                switch (cobxGruppierung.SelectedIndex)
                {
                    // Builds one orange header per section, labelled "name [funkruf]", followed by
                    // a black "außer Dienst" header for people whose einsatzabschnitt is -1.
                    // Headers carry Tag -1 and person nodes carry their int id;
                    // trvEinsatzkräfte_AfterSelect hides the editor for Tag -1. A person whose
                    // section matches no listed id and is not -1 appears under no header.
                    case 0:
                        // Abschnitte
                        TreeNode einsatzabschnittNODE, aD;


                        trvEinsatzkräfte.Nodes.Clear();
                        for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                        {
                            einsatzabschnittNODE = new TreeNode(SANobjects.KMeinsatzabschnitte[i].name + " [" + SANobjects.KMeinsatzabschnitte[i].funkruf + "]");
                            einsatzabschnittNODE.Tag = -1;
                            einsatzabschnittNODE.BackColor = Color.Orange;
                            einsatzabschnittNODE.Expand();

                            // FindAll runs at once, so the lambda reads the current value of i.
                            List<Personal> rettung = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == SANobjects.KMeinsatzabschnitte[i].id);
                            for (int j = 0; j < rettung.Count(); j++)
                            {
                                TreeNode rettungNODE = new TreeNode(rettung[j].ToString());
                                rettungNODE.Tag = rettung[j].id;
                                einsatzabschnittNODE.Nodes.Add(rettungNODE);
                            }

                            trvEinsatzkräfte.Nodes.Add(einsatzabschnittNODE);
                        }

                        aD = new TreeNode("außer Dienst");
                        aD.Tag = -1;
                        aD.BackColor = Color.Black;
                        aD.ForeColor = Color.White;
                        aD.Expand();
                        List<Personal> aeD = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == -1);
                        for (int j = 0; j < aeD.Count(); j++)
                        {
                            TreeNode rettungNODE = new TreeNode(aeD[j].ToString());
                            rettungNODE.Tag = aeD[j].id;
                            aD.Nodes.Add(rettungNODE);
                        }
                        trvEinsatzkräfte.Nodes.Add(aD);
                        break;

                    // Groups people by medical qualification. The group index is the same index as
                    // in the 11-item qualification combo boxes.
                    case 1:
                        TreeNode n1;
                        trvEinsatzkräfte.Nodes.Clear();

                        // Walks the indexes 1,2,…,10 and then 0. When i reaches 11 it is set to 0,
                        // so "keine Angabe" is built last, and at the end of that pass it is set
                        // back to 11, so i++ makes 12 and the loop ends.
                        for (int i = 1; i <= 11; i++)
                        {
                            if (i == 11) i = 0;

                            n1 = new TreeNode(MainForm.MEDqualifikationID2TXT_long(i));
                            n1.Tag = -1;
                            n1.BackColor = Color.GreenYellow;
                            n1.Expand();

                            var list = SANobjects.einsatzkräfte.FindAll(x => x.MEDqualifikation == i);
                            for (int j = 0; j < list.Count(); j++)
                            {
                                TreeNode rettungNODE = new TreeNode(list[j].ToString());
                                rettungNODE.Tag = list[j].id;
                                n1.Nodes.Add(rettungNODE);
                            }

                            trvEinsatzkräfte.Nodes.Add(n1);

                            if (i == 0) i = 11;
                        }
                        break;

                    // Same pattern for tactical qualification: i runs 1..5, then 6 is turned into
                    // 0. The indexes match the six items of cobxFÜ_T3.
                    case 2:
                        TreeNode n2;
                        trvEinsatzkräfte.Nodes.Clear();

                        for (int i = 1; i <= 6; i++)
                        {
                            if (i == 6) i = 0;

                            n2 = new TreeNode(MainForm.FÜqualifikationID2TXT_long(i));
                            n2.Tag = -1;
                            n2.BackColor = Color.LightBlue;
                            n2.Expand();

                            var list = SANobjects.einsatzkräfte.FindAll(x => x.FÜqualifikation == i);
                            for (int j = 0; j < list.Count(); j++)
                            {
                                TreeNode rettungNODE = new TreeNode(list[j].ToString());
                                rettungNODE.Tag = list[j].id;
                                n2.Nodes.Add(rettungNODE);
                            }

                            trvEinsatzkräfte.Nodes.Add(n2);

                            if (i == 0) i = 6;
                        }
                        break;
                }

                // Nodes[0] exists in every case: case 0 adds at least the "außer Dienst" header,
                // and cases 1 and 2 add every group even when it is empty.
                trvEinsatzkräfte.Nodes[0].EnsureVisible();

                // treeValues(type, id): types 1, 2 and 3 mark a section, unit or centre together
                // with its id. Negative types mark folders: -1 for the root, -2 for the units
                // folder and -3 for the centres folder, each with id 0. trvAbschnitte_AfterSelect,
                // btnNew_Click and the save handlers all switch on this type.
                var root = new TreeNode(SANobjects.VVeranstaltung);
                root.Tag = new treeValues(-1, 0);
                root.ForeColor = Color.White;
                root.BackColor = Color.Black;
                root.Expand();
                for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                {
                    var eA = new TreeNode(SANobjects.KMeinsatzabschnitte[i].name + " [" + SANobjects.KMeinsatzabschnitte[i].funkruf + "]");
                    eA.Tag = new treeValues(1, SANobjects.KMeinsatzabschnitte[i].id);
                    eA.BackColor = Color.Orange;
                    eA.Expand();
                    root.Nodes.Add(eA);

                    var eM = new TreeNode("Einsatzmittel");
                    eM.Tag = new treeValues(-2, 0);
                    // Units are listed under the section whose id equals their abschnitt. A unit
                    // whose abschnitt matches no listed section, such as -1, does not appear in
                    // this tree.
                    for (int j = 0; j < SANobjects.einsatzmittel.Count(); j++)
                    {
                        if (SANobjects.einsatzmittel[j].abschnitt == SANobjects.KMeinsatzabschnitte[i].id)
                        {
                            var funkruf = new TreeNode(SANobjects.einsatzmittel[j].funkruf + " [" + SANobjects.einsatzmittel[j].typ + "]");
                            funkruf.Tag = new treeValues(2, SANobjects.einsatzmittel[j].id);

                            eM.Nodes.Add(funkruf);
                        }
                    }
                    eM.Expand();
                    // root.Nodes[i] is the eA node added just above, because sections are added in
                    // list order. The folders therefore hang under their section node, and
                    // btnSave_T1_Click and btnSave_T2_Click rely on that when they climb through
                    // Parent.
                    root.Nodes[i].Nodes.Add(eM);

                    var mC = new TreeNode("MedicalCenter");
                    mC.Tag = new treeValues(-3, 0);

                    for (int j = 0; j < SANobjects.versorgung.Count(); j++)
                    {
                        if (SANobjects.versorgung[j].abschnitt == SANobjects.KMeinsatzabschnitte[i].id)
                        {
                            var funkruf = new TreeNode(SANobjects.versorgung[j].name);
                            funkruf.Tag = new treeValues(3, SANobjects.versorgung[j].id);

                            mC.Nodes.Add(funkruf);
                        }
                    }
                    mC.Expand();
                    root.Nodes[i].Nodes.Add(mC);
                }

                // The whole tree is replaced, so the previous selection is gone afterwards. Expand
                // was called on each node before it was added, so the new tree appears opened.
                trvAbschnitte.Nodes.Clear();
                trvAbschnitte.Nodes.Add(root);
            }
        }

        /// <summary>
        /// Fills and shows the editor that matches the kind of node selected, and sets the caption
        /// of btnNew to the kind of record it would create.
        /// </summary>
        private void trvAbschnitte_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeValues tv;

            // A null SelectedNode, or a Tag that is not a treeValues, makes the cast throw. The
            // handler then returns and leaves the editors as they are.
            try
            {
                tv = (treeValues)trvAbschnitte.SelectedNode.Tag;
            }
            catch
            {
                return;
            }

            switch (tv.type)
            {
                case -1:
                    gbxEinsatzabschnitt.Visible = false;
                    gbxEinsatzmittel.Visible = false;
                    gbxMedicalCenter.Visible = false;
                    btnNew.Text = "                Einsatzabschnitt";
                    break;
                case 1:
                    // The id came from this list when the tree was built. If the record has gone
                    // since then, Find returns null and the next line throws.
                    Einsatzabschnitt ea = SANobjects.KMeinsatzabschnitte.Find(x => x.id == tv.id);
                    // The "ID: " prefix is four characters long; the save and dissolve handlers
                    // strip exactly those four with Remove(0, 4).
                    lblID_T0.Text = "ID: " + ea.id;
                    tbxName_T0.Text = ea.name;
                    tbxFunkruf_T0.Text = ea.funkruf;
                    cobxFunk1_T0.Text = ea.funkkanal1;
                    cobxFunk2_T0.Text = ea.funkkanal2;
                    cobxFunk3_T0.Text = ea.funkkanal3;
                    cobxFunk4_T0.Text = ea.funkkanal4;
                    tbxTelefon1_T0.Text = ea.telefon1;
                    tbxTelefon2_T0.Text = ea.telefon2;
                    btnAD_T0.Text = "               Einsatzabschnitt                    auflösen";

                    gbxEinsatzabschnitt.Visible = true;
                    gbxEinsatzmittel.Visible = false;
                    gbxMedicalCenter.Visible = false;
                    btnNew.Text = "                Einsatzabschnitt";
                    break;
                case -2:
                    gbxEinsatzabschnitt.Visible = false;
                    gbxEinsatzmittel.Visible = false;
                    gbxMedicalCenter.Visible = false;
                    btnNew.Text = "                Einsatzmittel";
                    break;
                case 2:
                    Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.id == tv.id);
                    // For example, status 3 is shown as "Status: S3".
                    lblStatus_T2.Text = "Status: S" + em.status;
                    lblID_T2.Text = "ID: " + em.id;
                    tbxFunkruf_T2.Text = em.funkruf;
                    cbxTransport_T2.Checked = em.transport;
                    cobxTyp_T2.Text = em.typ;
                    cobxFunk1_T2.Text = em.funkkanal1;
                    cobxFunk2_T2.Text = em.funkkanal2;
                    tbxFMS_T2.Text = em.fms;
                    tbxISSI_T2.Text = em.issi;
                    tbxMelder_T2.Text = em.melder;
                    // em.qualifikation must lie in 0..10, the item range, or setting SelectedIndex
                    // throws ArgumentOutOfRangeException.
                    cobxQualifikation_T2.SelectedIndex = em.qualifikation;
                    btnAD_T2.Text = "               außer Dienst";

                    gbxEinsatzabschnitt.Visible = false;
                    gbxEinsatzmittel.Visible = true;
                    gbxMedicalCenter.Visible = false;
                    btnNew.Text = "                Einsatzmittel";
                    break;
                case -3:
                    gbxEinsatzabschnitt.Visible = false;
                    gbxEinsatzmittel.Visible = false;
                    gbxMedicalCenter.Visible = false;
                    btnNew.Text = "                MedicalCenter";
                    break;
                case 3:
                    MedicalCenter mc = SANobjects.versorgung.Find(x => x.id == tv.id);
                    lblID_T1.Text = "ID: " + mc.id;
                    tbxName_T1.Text = mc.name;
                    cobxFunk1_T1.Text = mc.funkkanal1;
                    cobxFunk2_T1.Text = mc.funkkanal2;
                    // Rot, gelb and grün go to the boxes beside the red, yellow and green panels
                    // (panel7, panel6 and panel5, from top to bottom).
                    tbxPlätze1_T1.Text = mc.PLÄTZErot.ToString();
                    tbxPlätze2_T1.Text = mc.PLÄTZEgelb.ToString();
                    tbxPlätze3_T1.Text = mc.PLÄTZEgrün.ToString();
                    // mc.qualifikation has to be in 0..10 here as well.
                    cobxQualifikation_T1.SelectedIndex = mc.qualifikation;
                    btnAD_T1.Text = "               außer Dienst";

                    gbxEinsatzabschnitt.Visible = false;
                    gbxEinsatzmittel.Visible = false;
                    gbxMedicalCenter.Visible = true;
                    btnNew.Text = "                MedicalCenter";
                    break;
            }

            // Any selection makes btnNew usable again.
            btnNew.Enabled = true;
        }

        /// <summary>
        /// The hint labels sit inside their text boxes (label at x=26, box starting at x=6, same
        /// row) with a matching light background, so they act as placeholder text. Each handler
        /// like this one shows its label only while the field is empty.
        /// </summary>
        private void tbxName_T0_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxName_T0.Text == "") lblName_T0.Visible = true;
            else lblName_T0.Visible = false;
        }

        private void tbxFunkruf_T0_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxFunkruf_T0.Text == "") lblFunkruf_T0.Visible = true;
            else lblFunkruf_T0.Visible = false;
        }

        /// <summary>
        /// The Designer wires this to SelectedIndexChanged, TextChanged and TextUpdate, so both a
        /// picked entry and typed text update the hint.
        /// </summary>
        private void cobxFunk1_T0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk1_T0.Text == "") lblFunk1_T0.Visible = true;
            else lblFunk1_T0.Visible = false;
        }

        private void cobxFunk2_T0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk2_T0.Text == "") lblFunk2_T0.Visible = true;
            else lblFunk2_T0.Visible = false;
        }

        private void cobxFunk3_T0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk3_T0.Text == "") lblFunk3_T0.Visible = true;
            else lblFunk3_T0.Visible = false;
        }

        private void cobxFunk4_T0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk4_T0.Text == "") lblFunk4_T0.Visible = true;
            else lblFunk4_T0.Visible = false;
        }

        private void cobxLeiter_T0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This test uses the index rather than the text: index 0 as well as -1 shows the hint,
            // so the first entry counts as no choice.
            if (cobxLeiter_T0.SelectedIndex > 0) lblLeiter_T0.Visible = false;
            else lblLeiter_T0.Visible = true;
        }

        private void cobxstvLeiter_T0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxstvLeiter_T0.SelectedIndex > 0) lblstvLeiter_T0.Visible = false;
            else lblstvLeiter_T0.Visible = true;
        }

        private void tbxTelefon1_T0_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxTelefon1_T0.Text == "") lblTelefon1_T0.Visible = true;
            else lblTelefon1_T0.Visible = false;
        }

        private void tbxTelefon2_T0_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxTelefon2_T0.Text == "") lblTelefon2_T0.Visible = true;
            else lblTelefon2_T0.Visible = false;
        }


        private void tbxFunkruf_T2_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxFunkruf_T2.Text == "") lblFunkruf_T2.Visible = true;
            else lblFunkruf_T2.Visible = false;
        }


        private void cobxTyp_T2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxTyp_T2.Text == "") lblTyp_T2.Visible = true;
            else lblTyp_T2.Visible = false;
        }

        private void cobxFunk1_T2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk1_T2.Text == "") lblFunk1_T2.Visible = true;
            else lblFunk1_T2.Visible = false;
        }

        private void cobxFunk2_T2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk2_T2.Text == "") lblFunk2_T2.Visible = true;
            else lblFunk2_T2.Visible = false;
        }

        private void tbxFMS_T2_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxFMS_T2.Text == "") lblFMS_T2.Visible = true;
            else lblFMS_T2.Visible = false;
        }

        private void tbxISSI_T2_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxISSI_T2.Text == "") lblISSI_T2.Visible = true;
            else lblISSI_T2.Visible = false;
        }

        private void tbxMelder_T2_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxMelder_T2.Text == "") lblMelder_T2.Visible = true;
            else lblMelder_T2.Visible = false;
        }

        private void cobxQualifikation_T2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The box is a DropDownList whose items all have text, so Text is empty only while no
            // item is selected.
            if (cobxQualifikation_T2.Text == "") lblQualifikation_T2.Visible = true;
            else lblQualifikation_T2.Visible = false;
        }


        private void tbxName_T1_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxName_T1.Text == "") lblName_T1.Visible = true;
            else lblName_T1.Visible = false;
        }

        private void cobxFunk1_T1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk1_T1.Text == "") lblFunk1_T1.Visible = true;
            else lblFunk1_T1.Visible = false;
        }

        private void cobxFunk2_T1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFunk2_T1.Text == "") lblFunk2_T1.Visible = true;
            else lblFunk2_T1.Visible = false;
        }

        private void cobxQualifikation_T1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxQualifikation_T1.Text == "") lblQualifikation_T1.Visible = true;
            else lblQualifikation_T1.Visible = false;
        }


        /// <summary>
        /// Opens an empty editor for the kind of node selected; a folder and an item of the same
        /// kind lead to the same editor.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                treeValues tv = (treeValues)trvAbschnitte.SelectedNode.Tag;
                switch (tv.type)
                {
                    case -1:
                        newT0();
                        break;
                    case 1:
                        newT0();
                        break;

                    case -2:
                        newT2();
                        break;
                    case 2:
                        newT2();
                        break;

                    case -3:
                        newT1();
                        break;
                    case 3:
                        newT1();
                        break;
                }
            }
            catch
            {
                newT0();
            }
        }

        /// <summary>
        /// Clears the section editor for a new record. "[neu]" in the ID box tells btnSave_T0_Click
        /// to send a create message. The caption "verwerfen", with its exact run of leading spaces,
        /// switches btnAD_T0_Click into discard mode.
        /// </summary>
        private void newT0()
        {
            lblID_T0.Text = "[neu]";
            tbxName_T0.Text = "";
            tbxFunkruf_T0.Text = "";
            cobxFunk1_T0.Text = "";
            cobxFunk2_T0.Text = "";
            cobxFunk3_T0.Text = "";
            cobxFunk4_T0.Text = "";
            // Setting -1 fires the leader handlers, which show their hints again.
            cobxLeiter_T0.SelectedIndex = -1;
            cobxstvLeiter_T0.SelectedIndex = -1;
            tbxTelefon1_T0.Text = "";
            tbxTelefon2_T0.Text = "";
            btnAD_T0.Text = "               verwerfen";

            // btnNew and the tree stay locked until the record is saved or discarded.
            btnNew.Enabled = false;
            trvAbschnitte.Enabled = false;
            
            gbxEinsatzabschnitt.Visible = true;
            gbxEinsatzmittel.Visible = false;
            gbxMedicalCenter.Visible = false;
        }

        /// <summary>
        /// Clears the centre editor for a new record. The tree is locked because btnSave_T1_Click
        /// reads trvAbschnitte.SelectedNode to learn which section the new centre goes to.
        /// </summary>
        private void newT1()
        {
            lblID_T1.Text = "[neu]";
            tbxName_T1.Text = "";
            cobxFunk1_T1.Text = "";
            cobxFunk2_T1.Text = "";
            tbxPlätze1_T1.Text = "";
            tbxPlätze2_T1.Text = "";
            tbxPlätze3_T1.Text = "";
            cobxQualifikation_T1.SelectedIndex = -1;
            btnAD_T1.Text = "               verwerfen";

            btnNew.Enabled = false;
            trvAbschnitte.Enabled = false;

            gbxEinsatzabschnitt.Visible = false;
            gbxEinsatzmittel.Visible = false;
            gbxMedicalCenter.Visible = true;
        }

        /// <summary>
        /// Clears the unit editor for a new record. The tree lock has the same purpose as in newT1,
        /// for btnSave_T2_Click.
        /// </summary>
        public void newT2()
        {
            // "Status: S6" is only shown on screen; btnSave_T2_Click does not send it.
            lblStatus_T2.Text = "Status: S6";
            lblID_T2.Text = "[neu]";
            tbxFunkruf_T2.Text = "";
            cbxTransport_T2.Checked = false;
            cobxTyp_T2.Text = "";
            cobxFunk1_T2.Text = "";
            cobxFunk2_T2.Text = "";
            tbxFMS_T2.Text = "";
            tbxISSI_T2.Text = "";
            tbxMelder_T2.Text = "";
            cobxQualifikation_T2.SelectedIndex = -1;
            btnAD_T2.Text = "               verwerfen";

            btnNew.Enabled = false;
            trvAbschnitte.Enabled = false;

            gbxEinsatzabschnitt.Visible = false;
            gbxEinsatzmittel.Visible = true;
            gbxMedicalCenter.Visible = false;
        }


        /// <summary>
        /// The button has two modes, chosen by its exact caption. In "verwerfen" mode it ends a
        /// new-record edit; otherwise it dissolves the shown section.
        /// </summary>
        private void btnAD_T0_Click(object sender, System.EventArgs e)
        {
            // The discard mode unlocks the tree and the "new" button again and hides the form.
            if (btnAD_T0.Text == "               verwerfen")
            {
                btnNew.Enabled = true;
                trvAbschnitte.Enabled = true;
                gbxEinsatzabschnitt.Visible = false;
            }
            else
            {
                // Dissolving: the user picks one of the other sections, which takes over the
                // units, centres and personnel. Code 72 sends the section's ID, then the chosen one's.
                int id = System.Convert.ToInt32(lblID_T0.Text.Remove(0, 4));
                // The dialog offers every section except this one. ShowDialog blocks, and the
                // request is sent only when ändern.rmc is 1 afterwards.
                AbschnittÄndern ändern = new AbschnittÄndern();
                for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                {
                    if (SANobjects.KMeinsatzabschnitte[i].id != id) ändern.cobxAbschnitt.Items.Add(SANobjects.KMeinsatzabschnitte[i]);
                }
                ändern.ShowDialog();
                if (ändern.rmc == 1)
                {
                    // Example: connection 3 dissolving section 5 into section 7 sends
                    // "3°72°5°7°*". An item must be selected in the dialog's box for the cast to
                    // give an id.
                    MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°72°" + id + "°" + ((Einsatzabschnitt)ändern.cobxAbschnitt.SelectedItem).id + "°*");
                    // The tree is not rebuilt here; the change shows once trvAbschnittUpdate runs
                    // again.
                    gbxEinsatzabschnitt.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same two modes as btnAD_T0_Click. For "ID: 9", Remove(0, 4) leaves "9".
        /// </summary>
        private void btnAD_T1_Click(object sender, System.EventArgs e)
        {
            if (btnAD_T1.Text == "               verwerfen")
            {
                btnNew.Enabled = true;
                trvAbschnitte.Enabled = true;
                gbxMedicalCenter.Visible = false;
            }
            else
            {
                // Code 73 takes the centre out of its section (section -1, außer Dienst).
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°73°" + lblID_T1.Text.Remove(0, 4) + "°*");
                gbxMedicalCenter.Visible = false;
            }
        }

        /// <summary>
        /// Same two modes as btnAD_T0_Click, applied to the unit editor.
        /// </summary>
        private void btnAD_T2_Click(object sender, System.EventArgs e)
        {
            if (btnAD_T2.Text == "               verwerfen")
            {
                btnNew.Enabled = true;
                trvAbschnitte.Enabled = true;
                gbxEinsatzmittel.Visible = false;
            }
            else
            {
                // Code 74 takes the vehicle out of its section (section -1, außer Dienst).
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°74°" + lblID_T2.Text.Remove(0, 4) + "°*");
                gbxEinsatzmittel.Visible = false;
            }
        }




        /// <summary>
        /// Builds connection id, code and fields, joined by '°' and ended by "°*". "[neu]" leads to
        /// code 60 (create); anything else leads to code 61 (update with the id first). Example:
        /// connection 3, name "Nord", Funkruf "EA 1", all other fields empty and no leaders gives
        /// "3°60°Nord°EA 1°°°°°-1°-1°°°*".
        /// </summary>
        private void btnSave_T0_Click(object sender, System.EventArgs e)
        {
            if (lblID_T0.Text == "[neu]")
            {
                string nLog = MainForm.tcpIPconnectionID.ToString() + "°60°";

                nLog += tbxName_T0.Text + "°";
                nLog += tbxFunkruf_T0.Text + "°";
                nLog += cobxFunk1_T0.Text + "°";
                nLog += cobxFunk2_T0.Text + "°";
                nLog += cobxFunk3_T0.Text + "°";
                nLog += cobxFunk4_T0.Text + "°";
                // The leaders are sent as list indexes, and -1 means none is selected.
                nLog += cobxLeiter_T0.SelectedIndex + "°";
                nLog += cobxstvLeiter_T0.SelectedIndex + "°";
                nLog += tbxTelefon1_T0.Text + "°";
                nLog += tbxTelefon2_T0.Text + "°*";

                MainForm.sendstring(nLog);
                // The tree is unlocked again, but the editor stays open. The new section appears
                // only after a rebuild.
                btnNew.Enabled = true;
                trvAbschnitte.Enabled = true;
            }
            else
            {
                string bLog = MainForm.tcpIPconnectionID.ToString() + "°61°";

                // "ID: 12" becomes "12".
                bLog += lblID_T0.Text.Remove(0, 4) + "°";
                bLog += tbxName_T0.Text + "°";
                bLog += tbxFunkruf_T0.Text + "°";
                bLog += cobxFunk1_T0.Text + "°";
                bLog += cobxFunk2_T0.Text + "°";
                bLog += cobxFunk3_T0.Text + "°";
                bLog += cobxFunk4_T0.Text + "°";
                bLog += cobxLeiter_T0.SelectedIndex + "°";
                bLog += cobxstvLeiter_T0.SelectedIndex + "°";
                bLog += tbxTelefon1_T0.Text + "°";
                bLog += tbxTelefon2_T0.Text + "°*";

                MainForm.sendstring(bLog);
            }
        }

        /// <summary>
        /// Code 62 creates a centre with these fields: name, channel 1, channel 2, rot, gelb, grün,
        /// qualification, section id. Code 63 updates one, with the id first and no section. The
        /// place counts are sent as typed.
        /// </summary>
        private void btnSave_T1_Click(object sender, System.EventArgs e)
        {
            if (lblID_T1.Text == "[neu]")
            {
                string nLog = MainForm.tcpIPconnectionID.ToString() + "°62°";

                nLog += tbxName_T1.Text + "°";
                nLog += cobxFunk1_T1.Text + "°";
                nLog += cobxFunk2_T1.Text + "°";
                nLog += tbxPlätze1_T1.Text + "°";
                nLog += tbxPlätze2_T1.Text + "°";
                nLog += tbxPlätze3_T1.Text + "°";
                // With no selection, "0" (keine Angabe) is sent, so the field is never -1.
                if (cobxQualifikation_T1.SelectedIndex > -1) nLog += cobxQualifikation_T1.SelectedIndex + "°";
                else nLog += "0°";
                // The section id comes from the tree. On a folder (negative type) the parent is
                // the section node; on a centre item it is the grandparent. Example: the
                // "MedicalCenter" folder under a section with id 4 has a parent tagged (1,4), so
                // "4°*" is appended.
                if (((treeValues)trvAbschnitte.SelectedNode.Tag).type < 0)
                {
                    nLog += ((treeValues)trvAbschnitte.SelectedNode.Parent.Tag).id + "°*";
                }
                else
                {
                    nLog += ((treeValues)trvAbschnitte.SelectedNode.Parent.Parent.Tag).id + "°*";
                }

                MainForm.sendstring(nLog);
                btnNew.Enabled = true;
                trvAbschnitte.Enabled = true;
            }
            else
            {
                // The update leaves out the section, so this path cannot move a centre to another
                // section.
                string bLog = MainForm.tcpIPconnectionID.ToString() + "°63°";

                bLog += lblID_T1.Text.Remove(0, 4) + "°";
                bLog += tbxName_T1.Text + "°";
                bLog += cobxFunk1_T1.Text + "°";
                bLog += cobxFunk2_T1.Text + "°";
                bLog += tbxPlätze1_T1.Text + "°";
                bLog += tbxPlätze2_T1.Text + "°";
                bLog += tbxPlätze3_T1.Text + "°";
                bLog += cobxQualifikation_T1.SelectedIndex + "°*";

                MainForm.sendstring(bLog);
            }
        }
   
        /// <summary>
        /// Code 64 creates a unit and code 65 updates one. The layout is the same as for centres:
        /// Funkruf, transport, type, two channels, FMS, ISSI, Melder, qualification, then the
        /// section id (create) or the id first (update).
        /// </summary>
        private void btnSave_T2_Click(object sender, System.EventArgs e)
        {
            if (lblID_T2.Text == "[neu]")
            {
                string t2 = MainForm.tcpIPconnectionID.ToString() + "°64°";

                t2 += tbxFunkruf_T2.Text + "°";
                // Appending a bool writes "True" or "False".
                t2 += cbxTransport_T2.Checked + "°";
                t2 += cobxTyp_T2.Text + "°";
                t2 += cobxFunk1_T2.Text + "°";
                t2 += cobxFunk2_T2.Text + "°";
                t2 += tbxFMS_T2.Text + "°";
                t2 += tbxISSI_T2.Text + "°";
                t2 += tbxMelder_T2.Text + "°";
                if (cobxQualifikation_T2.SelectedIndex > -1) t2 += cobxQualifikation_T2.SelectedIndex + "°";
                else t2 += "0°";
                // The section lookup follows the same Parent rules as in btnSave_T1_Click.
                if (((treeValues)trvAbschnitte.SelectedNode.Tag).type < 0)
                {
                    t2 += ((treeValues)trvAbschnitte.SelectedNode.Parent.Tag).id + "°*";
                }
                else
                {
                    t2 += ((treeValues)trvAbschnitte.SelectedNode.Parent.Parent.Tag).id + "°*";
                }

                MainForm.sendstring(t2);
                btnNew.Enabled = true;
                trvAbschnitte.Enabled = true;
            }
            else
            {
                string b2 = MainForm.tcpIPconnectionID.ToString() + "°65°";

                b2 += lblID_T2.Text.Remove(0, 4) + "°";
                b2 += tbxFunkruf_T2.Text + "°";
                b2 += cbxTransport_T2.Checked + "°";
                b2 += cobxTyp_T2.Text + "°";
                b2 += cobxFunk1_T2.Text + "°";
                b2 += cobxFunk2_T2.Text + "°";
                b2 += tbxFMS_T2.Text + "°";
                b2 += tbxISSI_T2.Text + "°";
                b2 += tbxMelder_T2.Text + "°";
                b2 += cobxQualifikation_T2.SelectedIndex + "°*";

                MainForm.sendstring(b2);
            }
        }

        /// <summary>
        /// Marks the form as no longer shown.
        /// </summary>
        private void Kräftemanagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            isshown = false;
        }

        /// <summary>
        /// Switches between the section view and the personnel view. The current mode is read from
        /// the button's exact caption, so the two captions used here must stay identical to each
        /// other and to the Designer's.
        /// </summary>
        private void btnEinsatzkräfte_Click(object sender, System.EventArgs e)
        {
            if (btnEinsatzkräfte.Text == "                Einsatzkräfte                         verwalten")
            {
                btnEinsatzkräfte.Text = "                Einsatzabschnitte                  verwalten";
                panEAEMMC.Visible = false;
                panEK.Visible = true;
                pictEinsatzkräfte.Image = global::ObroTia.Properties.Resources.Links;

                // The section list is refilled every time the personnel view opens. A
                // pseudo-section with id -1 is added last; trvEinsatzkräfte_AfterSelect and
                // cobxAbschnitt_T3_SelectedIndexChanged treat it as off duty.
                cobxAbschnitt_T3.Items.Clear();
                for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                {
                    cobxAbschnitt_T3.Items.Add(SANobjects.KMeinsatzabschnitte[i]);
                }
                cobxAbschnitt_T3.Items.Add(new Einsatzabschnitt(-1, "außer Dienst"));
            }
            else
            {
                btnEinsatzkräfte.Text = "                Einsatzkräfte                         verwalten";
                panEAEMMC.Visible = true;
                panEK.Visible = false;
                pictEinsatzkräfte.Image = global::ObroTia.Properties.Resources.Rechts;
            }
        }




        /// <summary>
        /// Rebuilds the personnel tree whenever the grouping changes. It uses the same three
        /// layouts, tags and colours as the first part of trvAbschnittUpdate.
        /// </summary>
        private void cobxGruppierung_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cobxGruppierung.SelectedIndex)
            {
                case 0:
                    // Abschnitte
                    TreeNode einsatzabschnittNODE, aD;


                    trvEinsatzkräfte.Nodes.Clear();
                    for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                    {
                        einsatzabschnittNODE = new TreeNode(SANobjects.KMeinsatzabschnitte[i].name + " [" + SANobjects.KMeinsatzabschnitte[i].funkruf + "]");
                        einsatzabschnittNODE.Tag = -1;
                        einsatzabschnittNODE.BackColor = Color.Orange;
                        einsatzabschnittNODE.Expand();

                        List<Personal> rettung = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == SANobjects.KMeinsatzabschnitte[i].id);
                        for (int j = 0; j < rettung.Count(); j++)
                        {
                            TreeNode rettungNODE = new TreeNode(rettung[j].ToString());
                            rettungNODE.Tag = rettung[j].id;
                            einsatzabschnittNODE.Nodes.Add(rettungNODE);
                        }

                        trvEinsatzkräfte.Nodes.Add(einsatzabschnittNODE);
                    }

                    aD = new TreeNode("außer Dienst");
                    aD.Tag = -1;
                    aD.BackColor = Color.Black;
                    aD.ForeColor = Color.White;
                    aD.Expand();
                    List<Personal> aeD = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == -1);
                    for (int j = 0; j < aeD.Count(); j++)
                    {
                        TreeNode rettungNODE = new TreeNode(aeD[j].ToString());
                        rettungNODE.Tag = aeD[j].id;
                        aD.Nodes.Add(rettungNODE);
                    }
                    trvEinsatzkräfte.Nodes.Add(aD);
                    break;

                case 1:
                    TreeNode n1;
                    trvEinsatzkräfte.Nodes.Clear();

                    // Order 1..10 and then 0, traced in trvAbschnittUpdate.
                    for (int i = 1; i <= 11; i++)
                    {
                        if (i == 11) i = 0;

                        n1 = new TreeNode(MainForm.MEDqualifikationID2TXT_long(i));
                        n1.Tag = -1;
                        n1.BackColor = Color.GreenYellow;
                        n1.Expand();

                        var list = SANobjects.einsatzkräfte.FindAll(x => x.MEDqualifikation == i);
                        for (int j = 0; j < list.Count(); j++)
                        {
                            TreeNode rettungNODE = new TreeNode(list[j].ToString());
                            rettungNODE.Tag = list[j].id;
                            n1.Nodes.Add(rettungNODE);
                        }

                        trvEinsatzkräfte.Nodes.Add(n1);

                        if (i == 0) i = 11;
                    }
                break;

                case 2:
                    TreeNode n2;
                    trvEinsatzkräfte.Nodes.Clear();

                    // Order 1..5 and then 0.
                    for (int i = 1; i <= 6; i++)
                    {
                        if (i == 6) i = 0;

                        n2 = new TreeNode(MainForm.FÜqualifikationID2TXT_long(i));
                        n2.Tag = -1;
                        n2.BackColor = Color.LightBlue;
                        n2.Expand();

                        var list = SANobjects.einsatzkräfte.FindAll(x => x.FÜqualifikation == i);
                        for (int j = 0; j < list.Count(); j++)
                        {
                            TreeNode rettungNODE = new TreeNode(list[j].ToString());
                            rettungNODE.Tag = list[j].id;
                            n2.Nodes.Add(rettungNODE);
                        }

                        trvEinsatzkräfte.Nodes.Add(n2);

                        if (i == 0) i = 6;
                    }
                    break;
            }

            trvEinsatzkräfte.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// Every node's Tag is an int: -1 for a group header, otherwise a person id. The cast
        /// relies on that.
        /// </summary>
        private void trvEinsatzkräfte_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if ((int)trvEinsatzkräfte.SelectedNode.Tag == -1)
            {
                gbxEinsatzkraft.Visible = false;
            }
            else
            {
                gbxEinsatzkraft.Visible = true;
                btnVerwerfen_T3.Visible = false;

                btnNew_T3.Enabled = true;

                // Find returns null when the person has gone since the tree was built, and the
                // next line then throws.
                Personal ek = SANobjects.einsatzkräfte.Find(x => x.id == (int)trvEinsatzkräfte.SelectedNode.Tag);
                lblID_T3.Text = "ID: " + ek.id;
                tbxName_T3.Text = ek.name;
                tbxVorname_T3.Text = ek.vorname;
                // Both qualification values must be valid indexes: 0..10 for medical and 0..5 for
                // tactical.
                cobxMED_T3.SelectedIndex = ek.MEDqualifikation;
                cobxFÜ_T3.SelectedIndex = ek.FÜqualifikation;
                // Off-duty personnel select the last entry, which is the pseudo-section with ID
                // -1. The section is looked up among the box's own items, because a record 5
                // replaces the objects in KMeinsatzabschnitte.
                if (ek.einsatzabschnitt > -1) cobxAbschnitt_T3.SelectedItem = cobxAbschnitt_T3.Items.Cast<Einsatzabschnitt>().FirstOrDefault(x => x.id == ek.einsatzabschnitt);
                else cobxAbschnitt_T3.SelectedItem = cobxAbschnitt_T3.Items[cobxAbschnitt_T3.Items.Count - 1];
                // Setting the section above already fired cobxAbschnitt_T3_SelectedIndexChanged.
                // Setting the status here fires cobxStatus_T3_SelectedIndexChanged, which for 1
                // and 2 fills the assignment box with the section's units or centres. The refill
                // below runs last, so its contents win: ZOtyp 0..3 maps straight onto the four
                // status items.
                switch (ek.ZOtyp)
                {
                    case 0:
                        cobxStatus_T3.SelectedIndex = 0;
                        cobxZuteilung_T3.SelectedIndex = -1;
                        cobxZuteilung_T3.Enabled = false;
                        break;
                    case 1:
                        cobxStatus_T3.SelectedIndex = 1;
                        cobxZuteilung_T3.Items.Clear();
                        for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                        {
                            cobxZuteilung_T3.Items.Add(SANobjects.einsatzmittel[i]);
                        }
                        // The box holds every unit here, not just those of the section. If no unit
                        // has id ZOid, Find returns null and nothing is selected.
                        cobxZuteilung_T3.SelectedItem = SANobjects.einsatzmittel.Find(x => x.id == ek.ZOid);
                        cobxZuteilung_T3.Enabled = true;
                        break;
                    case 2:
                        cobxStatus_T3.SelectedIndex = 2;
                        cobxZuteilung_T3.Items.Clear();
                        for (int i = 0; i < SANobjects.versorgung.Count; i++)
                        {
                            cobxZuteilung_T3.Items.Add(SANobjects.versorgung[i]);
                        }
                        // The same applies to centres.
                        cobxZuteilung_T3.SelectedItem = SANobjects.versorgung.Find(x => x.id == ek.ZOid);
                        cobxZuteilung_T3.Enabled = true;
                        break;
                    case 3:
                        cobxStatus_T3.SelectedIndex = 3;
                        cobxZuteilung_T3.SelectedIndex = -1;
                        cobxZuteilung_T3.Enabled = false;
                        break;
                }
                // The phone and info fields are filled last. Their TextChanged handlers then set
                // the hint labels.
                tbxTELprivat_T3.Text = ek.TELprivat;
                tbxTELmobil_T3.Text = ek.TELmobil;
                tbxTELdienst_T3.Text = ek.TELdienst;
                tbxInfo_T3.Text = ek.info;
            }
        }

        private void tbxName_T3_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxName_T3.Text == "") lblName_T3.Visible = true;
            else lblName_T3.Visible = false;
        }

        private void tbxVorname_T3_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxVorname_T3.Text == "") lblVorname_T3.Visible = true;
            else lblVorname_T3.Visible = false;
        }

        private void cobxMED_T3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only -1 shows the hint here, so "keine Angabe" at index 0 hides it.
            if (cobxMED_T3.SelectedIndex == -1) lblMED_T3.Visible = true;
            else lblMED_T3.Visible = false;
        }

        private void cobxFÜ_T3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxFÜ_T3.SelectedIndex == -1) lblFÜ_T3.Visible = true;
            else lblFÜ_T3.Visible = false;
        }

        /// <summary>
        /// Keeps the status and assignment boxes consistent with the chosen section. A real section
        /// enables the status box and, for status 1 or 2, refills the assignment box with that
        /// section's units or centres. The off-duty pseudo-section (id -1) clears and disables both
        /// boxes.
        /// </summary>
        private void cobxAbschnitt_T3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobxAbschnitt_T3.SelectedIndex == -1) lblAbschnitt_T3.Visible = true;
            else
            {
                lblAbschnitt_T3.Visible = false;
                Einsatzabschnitt ea = (Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem;

                if (ea.id != -1)
                {
                    cobxStatus_T3.Enabled = true;
                    if (cobxStatus_T3.SelectedIndex == 1)
                    {
                        cobxZuteilung_T3.Items.Clear();
                        for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                        {
                            if (SANobjects.einsatzmittel[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id) cobxZuteilung_T3.Items.Add(SANobjects.einsatzmittel[i]);
                        }
                        cobxZuteilung_T3.SelectedItem = -1;
                    }
                    else if (cobxStatus_T3.SelectedIndex == 2)
                    {
                        cobxZuteilung_T3.Items.Clear();
                        for (int i = 0; i < SANobjects.versorgung.Count; i++)
                        {
                            if (SANobjects.versorgung[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id) cobxZuteilung_T3.Items.Add(SANobjects.versorgung[i]);
                        }
                        cobxZuteilung_T3.SelectedItem = -1;
                    }
                }
                else
                {
                    // Setting -1 fires cobxStatus_T3_SelectedIndexChanged, which also clears the
                    // assignment and shows the status hint.
                    cobxStatus_T3.SelectedIndex = -1;
                    cobxStatus_T3.Enabled = false;
                    cobxZuteilung_T3.SelectedIndex = -1;
                    cobxZuteilung_T3.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Status indexes 0..3 match the four items of cobxStatus_T3. Indexes 1 and 2 fill the
        /// assignment box from the selected section, so they need a section in cobxAbschnitt_T3;
        /// the status box is only enabled once a real section has been chosen there.
        /// </summary>
        private void cobxStatus_T3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cobxStatus_T3.SelectedIndex)
            {
                case -1:
                    cobxZuteilung_T3.SelectedIndex = -1;
                    cobxZuteilung_T3.Enabled = false;
                    lblStatus_T3.Visible = true;
                    break;
                case 4:
                    cobxZuteilung_T3.SelectedIndex = -1;
                    cobxZuteilung_T3.Enabled = false;
                    lblStatus_T3.Visible = false;
                    break;
                case 0:
                    cobxZuteilung_T3.SelectedIndex = -1;
                    cobxZuteilung_T3.Enabled = false;
                    lblStatus_T3.Visible = false;
                    break;
                case 1:
                    cobxZuteilung_T3.Items.Clear();
                    for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                    {
                        if (SANobjects.einsatzmittel[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id) cobxZuteilung_T3.Items.Add(SANobjects.einsatzmittel[i]);
                    }
                    cobxZuteilung_T3.SelectedItem = -1;
                    cobxZuteilung_T3.Enabled = true;
                    lblStatus_T3.Visible = false;
                    break;
                case 2:
                    cobxZuteilung_T3.Items.Clear();
                    for (int i = 0; i < SANobjects.versorgung.Count; i++)
                    {
                        if (SANobjects.versorgung[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id) cobxZuteilung_T3.Items.Add(SANobjects.versorgung[i]);
                    }
                    cobxZuteilung_T3.SelectedItem = -1;
                    cobxZuteilung_T3.Enabled = true;
                    lblStatus_T3.Visible = false;
                    break;
                case 3:
                    cobxZuteilung_T3.SelectedIndex = -1;
                    cobxZuteilung_T3.Enabled = false;
                    lblStatus_T3.Visible = false;
                    break;
            }
        }

        private void tbxTELprivat_T3_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxTELprivat_T3.Text == "") lblTELprivat_T3.Visible = true;
            else lblTELprivat_T3.Visible = false;
        }

        private void tbxTELmobil_T3_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxTELmobil_T3.Text == "") lblTELmobil_T3.Visible = true;
            else lblTELmobil_T3.Visible = false;
        }

        private void tbxTELdienst_T3_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxTELdienst_T3.Text == "") lblTELdienst_T3.Visible = true;
            else lblTELdienst_T3.Visible = false;
        }

        private void tbxInfo_T3_TextChanged(object sender, System.EventArgs e)
        {
            if (tbxInfo_T3.Text == "") lblInfo_T3.Visible = true;
            else lblInfo_T3.Visible = false;
        }

        /// <summary>
        /// Opens an empty personnel record. "[neu]" makes btnSave_T3_Click send a create message.
        /// </summary>
        private void btnNew_T3_Click(object sender, System.EventArgs e)
        {
            lblID_T3.Text = "[neu]";
            tbxName_T3.Text = "";
            tbxVorname_T3.Text = "";
            cobxMED_T3.SelectedIndex = -1;
            cobxFÜ_T3.SelectedIndex = -1;
            // Setting the section and status to -1 runs their handlers, which clear and disable
            // the assignment box and show the hints.
            cobxAbschnitt_T3.SelectedIndex = -1;
            cobxStatus_T3.SelectedIndex = -1;
            cobxZuteilung_T3.SelectedIndex = -1;
            tbxTELprivat_T3.Text = "";
            tbxTELmobil_T3.Text = "";
            tbxTELdienst_T3.Text = "";
            tbxInfo_T3.Text = "";

            gbxEinsatzkraft.Visible = true;
            // The tree stays locked, and the discard button visible, until the record is saved or
            // discarded.
            trvEinsatzkräfte.Enabled = false;
            btnVerwerfen_T3.Visible = true;
            btnNew_T3.Enabled = false;
        }

        /// <summary>
        /// Leaves the new-record mode without sending anything.
        /// </summary>
        private void btnVerwerfen_T3_Click(object sender, System.EventArgs e)
        {
            btnVerwerfen_T3.Visible = false;
            btnNew_T3.Enabled = true;
            trvEinsatzkräfte.Enabled = true;
            gbxEinsatzkraft.Visible = false;
        }

        /// <summary>
        /// Code 66 creates a person and code 67 updates one. The fields are: name, first name,
        /// medical and tactical qualification, section id, status index, assignment id, three phone
        /// numbers, info. For 67 the person id comes last instead of first.
        /// </summary>
        private void btnSave_T3_Click(object sender, System.EventArgs e)
        {
            if (lblID_T3.Text == "[neu]")
            {
                string t3 = MainForm.tcpIPconnectionID.ToString() + "°66°";

                t3 += tbxName_T3.Text + "°";
                t3 += tbxVorname_T3.Text + "°";
                if (cobxMED_T3.SelectedIndex > -1) t3 += cobxMED_T3.SelectedIndex + "°";
                else t3 += "0°";
                if (cobxFÜ_T3.SelectedIndex > -1) t3 += cobxFÜ_T3.SelectedIndex + "°";
                else t3 += "0°";
                // Without a section, -1 (off duty) is sent.
                if (cobxAbschnitt_T3.SelectedIndex > -1) t3 += ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id + "°";
                else t3 += "-1°";
                t3 += cobxStatus_T3.SelectedIndex + "°";
                // Finds the assignment id by trying casts. A selected unit passes the first cast.
                // A centre makes that cast throw InvalidCastException and passes the second. With
                // nothing selected, both casts give null and reading .id throws, so "0" is sent.
                try
                {
                    t3 += ((Einsatzmittel)cobxZuteilung_T3.SelectedItem).id + "°";
                }
                catch
                {
                    try
                    {
                        t3 += ((MedicalCenter)cobxZuteilung_T3.SelectedItem).id + "°";
                    }
                    catch
                    {
                        t3 += "0°";
                    }
                }
                t3 += tbxTELprivat_T3.Text + "°";
                t3 += tbxTELmobil_T3.Text + "°";
                t3 += tbxTELdienst_T3.Text + "°";
                t3 += tbxInfo_T3.Text + "°";

                MainForm.sendstring(t3);
                trvEinsatzkräfte.Enabled = true;
                btnVerwerfen_T3.Visible = false;
                btnNew_T3.Enabled = true;
            }
            else
            {
                // Unlike codes 61, 63 and 65, the id is appended after all other fields.
                string t4 = MainForm.tcpIPconnectionID.ToString() + "°67°";

                t4 += tbxName_T3.Text + "°";
                t4 += tbxVorname_T3.Text + "°";
                // Nothing is mapped here, so a missing selection is sent as -1.
                t4 += cobxMED_T3.SelectedIndex + "°";
                t4 += cobxFÜ_T3.SelectedIndex + "°";
                if (cobxStatus_T3.SelectedIndex != 4) t4 += ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id + "°";
                else t4 += "-1°";
                t4 += cobxStatus_T3.SelectedIndex + "°";
                try
                {
                    t4 += ((Einsatzmittel)cobxZuteilung_T3.SelectedItem).id + "°";
                }
                catch
                {
                    try
                    {
                        t4 += ((MedicalCenter)cobxZuteilung_T3.SelectedItem).id + "°";
                    }
                    catch
                    {
                        t4 += "0°";
                    }
                }
                t4 += tbxTELprivat_T3.Text + "°";
                t4 += tbxTELmobil_T3.Text + "°";
                t4 += tbxTELdienst_T3.Text + "°";
                t4 += tbxInfo_T3.Text + "°";
                t4 += lblID_T3.Text.Remove(0, 4) + "°";

                MainForm.sendstring(t4);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees each key before the focused control, and setting
        /// Handled drops the character. 176 is '°', the field separator of the messages, and '*' is
        /// their end mark; neither can be typed into a field. '^' and '~' are dropped as well.
        /// </summary>
        private void Kräftemanagement_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 176)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '*')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '~')
            {
                e.Handled = true;
            }
        }
    }
}
