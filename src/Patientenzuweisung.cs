/*
 * Collects the patients for one vehicle assignment and sends them as one string before a status
 * change. Load fills four identical drop-down lists from MainForm.dataPatient and empties
 * Patienten. "neuer Patient" opens a PatientEdit dialog, adds its result to Patienten and puts a
 * placeholder with id -1 in the first free box. On "Patienten zuweisen" the form joins one code 56
 * record per new patient, one code 55 record per chosen existing patient and a final code 15
 * status record, then hands the string to MainForm.sendstring and closes. Eid, EMid, Status and
 * time are read only at that click, so they must be set before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ObroTia
{
    public class Patientenzuweisung : Form
    {
        /// <summary>
        /// Timestamp for the closing status record, where it is split into six unpadded fields.
        /// </summary>
        public DateTime time;
        /// <summary>
        /// Written into all three record kinds, so every record of one click carries the same Eid
        /// and EMid.
        /// </summary>
        public int Eid = new int();
        public int EMid = new int();
        /// <summary>
        /// Status code carried only in the closing code 15 record.
        /// </summary>
        public int Status = new int();
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnZuweisen;
        public System.Windows.Forms.ComboBox cobxP1;
        public System.Windows.Forms.ComboBox cobxP3;
        public System.Windows.Forms.Label lblInfo;
        public System.Windows.Forms.ComboBox cobxP2;
        public System.Windows.Forms.ComboBox cobxP4;
        private System.Windows.Forms.Button btnNewPat;
        /// <summary>
        /// Patients created in this dialog; each becomes one code 56 record, in list order. Load
        /// replaces it with an empty list.
        /// </summary>
        public System.Collections.Generic.List<Patient> Patienten = new System.Collections.Generic.List<Patient>();
        public int rmc = 0;
        private System.ComponentModel.IContainer components = null;

        public Patientenzuweisung()
        {
            InitializeComponent();
        }

        private void btnZuweisen_Click(object sender, EventArgs e)
        {
            // The whole batch goes out in a single sendstring call, so records pile up here. With
            // no new patients and no chosen boxes, only the status record is sent.
            string stringtosend = "";
            for (int i = 0; i < this.Patienten.Count; i++)
            {
                // PatientEdit has taken "°", "^", "*" and "~" out of the fields, so no field shifts
                // the later ones.
                stringtosend = stringtosend + MainForm.tcpIPconnectionID.ToString() + "°56°"; //KonversationsId
                stringtosend = stringtosend + this.Eid.ToString() + "°"; //Einsatznummer
                stringtosend = stringtosend + this.Patienten[i].name + "°"; //Patientenname
                stringtosend = stringtosend + this.Patienten[i].vorname + "°"; //Patientenvornme
                // The birth date becomes three fields: 7 March 1980 gives "1980°03°07°".
                stringtosend = stringtosend + this.Patienten[i].geburtsdatum.ToString("yyyy°MM°dd°"); //Patientenbday
                stringtosend = stringtosend + this.Patienten[i].geschlecht + "°"; //Patientengeschlecht
                stringtosend = stringtosend + this.Patienten[i].straße + "°"; //Patientenstr
                stringtosend = stringtosend + this.Patienten[i].postleitzahl + "°"; //Patientenzip
                stringtosend = stringtosend + this.Patienten[i].ort + "°"; //Patientenort
                stringtosend = stringtosend + this.Patienten[i].telefon + "°"; //Patienttel
                // einstufung is sent one higher, so a stored 0 goes out as "1".
                stringtosend = stringtosend + (this.Patienten[i].einstufung + 1).ToString() + "°"; //Patient einstufung, sprich priorität
                stringtosend = stringtosend + this.Patienten[i].schlüssel.ToString() + "°";//DiagnoseSchlüssel      
                stringtosend = stringtosend + this.Patienten[i].info + "°"; //patient information
                // "^" ends each record; the code 55 and code 15 records below are appended to the
                // same string after it.
                stringtosend = stringtosend + this.EMid.ToString() + "°^"; //EinsatzmittelNr

            }

            try
            {
                // An empty box has a null SelectedItem, so reading patId.id throws and the empty
                // catch skips only that box. The other boxes still run because each has its own
                // try.
                lbxItemPatient patId = (lbxItemPatient)this.cobxP1.SelectedItem;
                // Id -1 marks a placeholder from btnNewPat_Click; that patient already went out as
                // a code 56 record above, so no code 55 record is built for it.
                if (!(patId.id == -1))
                {
                    stringtosend = stringtosend + MainForm.tcpIPconnectionID.ToString() + "°55°"; //KonversationsId
                    stringtosend = stringtosend + this.Eid.ToString() + "°";//EinsatzID
                    stringtosend = stringtosend + this.EMid.ToString() + "°";//EinsatzmittelID
                    stringtosend = stringtosend + patId.id.ToString() + "°^";// Patienten ID
                }
            }
            catch
            {
            }

            try
            {
                // Same check as for cobxP1; picking the same patient in two boxes yields two
                // identical code 55 records.
                lbxItemPatient patId = (lbxItemPatient)this.cobxP2.SelectedItem;
                if (!(patId.id == -1))
                {
                    stringtosend = stringtosend + MainForm.tcpIPconnectionID.ToString() + "°55°"; //KonversationsId
                    stringtosend = stringtosend + this.Eid.ToString() + "°";//EinsatzID
                    stringtosend = stringtosend + this.EMid.ToString() + "°";//EinsatzmittelID
                    stringtosend = stringtosend + patId.id.ToString() + "°^";// Patienten ID
                }
            }
            catch
            {
            }

            try
            {
                lbxItemPatient patId = (lbxItemPatient)this.cobxP3.SelectedItem;
                if (!(patId.id == -1))
                {
                    stringtosend = stringtosend + MainForm.tcpIPconnectionID.ToString() + "°55°"; //KonversationsId
                    stringtosend = stringtosend + this.Eid.ToString() + "°";//EinsatzID
                    stringtosend = stringtosend + this.EMid.ToString() + "°";//EinsatzmittelID
                    stringtosend = stringtosend + patId.id.ToString() + "°^";// Patienten ID
                }
            }
            catch
            {
            }

            try
            {
                lbxItemPatient patId = (lbxItemPatient)this.cobxP4.SelectedItem;
                if (!(patId.id == -1))
                {
                    stringtosend = stringtosend + MainForm.tcpIPconnectionID.ToString() + "°55°"; //KonversationsId
                    stringtosend = stringtosend + this.Eid.ToString() + "°";//EinsatzID
                    stringtosend = stringtosend + this.EMid.ToString() + "°";//EinsatzmittelID
                    stringtosend = stringtosend + patId.id.ToString() + "°^";// Patienten ID
                }
            }
            catch
            {
            }


            //und nun wegen dem versuchten Status Change
            stringtosend = stringtosend + MainForm.tcpIPconnectionID.ToString() + "°15°"; //konversationsZustandsänderung   
            // The status record reuses Eid and EMid and, unlike the records before it, ends with
            // "°" and no "^".
            stringtosend = stringtosend + this.Eid.ToString() + "°"; //Einsatznummer
            stringtosend = stringtosend + this.EMid.ToString() + "°"; //EinsatzmittelNr
            stringtosend = stringtosend + this.Status + "°"; //StatusCode 
            // Time parts are plain integers without padding: 9:05:03 gives "9°5°3°".
            stringtosend = stringtosend + this.time.Year + "°"; // Zeitstempel Year 
            stringtosend = stringtosend + this.time.Month + "°"; // Zeitstempel Month 
            stringtosend = stringtosend + this.time.Day + "°"; // Zeitstempel Day
            stringtosend = stringtosend + this.time.Hour + "°"; // Zeitstempel Hour
            stringtosend = stringtosend + this.time.Minute + "°"; // Zeitstempel Minute
            stringtosend = stringtosend + this.time.Second + "°"; // Zeitstempel Second
            MainForm.sendstring(stringtosend);

            // Closes whether or not any patient was chosen; nothing here blocks a send with zero
            // patients.
            this.Close();
        }

        private void Patientenzuweisung_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia" + ObroTia.SANobjects.Version;

            // Clearing drops placeholders from an earlier showing, and re-enabling undoes the lock
            // that btnNewPat_Click puts on filled boxes.
            this.cobxP1.Items.Clear();
            this.cobxP2.Items.Clear();
            this.cobxP3.Items.Clear();
            this.cobxP4.Items.Clear();
            this.cobxP1.Enabled = true;
            this.cobxP2.Enabled = true;
            this.cobxP3.Enabled = true;
            this.cobxP4.Enabled = true;

            // The same objects go into all four boxes, and each box keeps its own selection.
            for (int i = 0; i < MainForm.dataPatient.Count; i++)
            {
                this.cobxP1.Items.Add(MainForm.dataPatient[i]);
                this.cobxP2.Items.Add(MainForm.dataPatient[i]);
                this.cobxP3.Items.Add(MainForm.dataPatient[i]);
                this.cobxP4.Items.Add(MainForm.dataPatient[i]);
            }

            System.Media.SystemSounds.Exclamation.Play();
            // Starting empty keeps patients from an earlier showing from being sent again; this
            // has to happen before any btnNewPat_Click.
            this.Patienten = new List<Patient>();
        }



        private void cobxP1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxP3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer leaves btnZuweisen enabled; this handler only ever sets it to true.
            btnZuweisen.Enabled = true;
        }


        //neuer Patient wird angelegt
        private void btnNewPat_Click(object sender, EventArgs e)
        {
            // A fresh PatientEdit is used for each click and is disposed at the end of this
            // method.
            PatientEdit newEdit = new PatientEdit();
            //belege variablen

            //alles leer
            newEdit.lblID.Text = "[neu]";
            newEdit.tbxName.Text = "";
            newEdit.tbxVorname.Text = "";
            newEdit.tbxGeburtsdatum.Text = "";
            newEdit.cobxGeschlecht.SelectedIndex = -1;
            newEdit.tbxStraße.Text = "";
            newEdit.tbxPostleitzahl.Text = "";
            newEdit.tbxOrt.Text = "";
            newEdit.tbxTelefon.Text = "";
            newEdit.nudDiagnose.Value = 0;
            newEdit.tbxDiagnoseFreitext.Text = "";
            newEdit.ShowDialog();

            //neue Daten wurden im neuen Dialog entgegen genommen

            if (newEdit.rmc == 1)
            {
                // Reached only when the dialog set rmc to 1; with any other value nothing is added
                // and the dialog is just disposed.
                this.Patienten.Add(newEdit.patient);

                // The placeholder holds only the name. Id -1 tells btnZuweisen_Click not to send a
                // code 55 record for it.
                lbxItemPatient lbx = new lbxItemPatient();
                lbx.id = -1;
                lbx.name = newEdit.patient.name;
                lbx.vorname = newEdit.patient.vorname;

                // Boxes are tried in order P1 to P4, and the first with SelectedIndex -1 takes the
                // placeholder. The filled box is disabled so the user cannot swap the placeholder
                // for another patient.
                if (this.cobxP1.SelectedIndex == -1)
                {
                    this.cobxP1.Items.Add(lbx);
                    this.cobxP1.SelectedItem = lbx;
                    this.cobxP1.Enabled = false;
                }
                else
                {
                    if (this.cobxP2.SelectedIndex == -1)
                    {
                        this.cobxP2.Items.Add(lbx);
                        this.cobxP2.SelectedItem = lbx;
                        this.cobxP2.Enabled = false;
                    }
                    else
                    {
                        if (this.cobxP3.SelectedIndex == -1)
                        {
                            this.cobxP3.Items.Add(lbx);
                            this.cobxP3.SelectedItem = lbx;
                            this.cobxP3.Enabled = false;
                        }
                        else
                        {
                            if (this.cobxP4.SelectedIndex == -1)
                            {
                                this.cobxP4.Items.Add(lbx);
                                this.cobxP4.SelectedItem = lbx;
                                this.cobxP4.Enabled = false;
                            }
                            else
                            {
                                // With all four boxes filled the patient is taken out of the list
                                // again, so nothing about it is sent.
                                this.Patienten.Remove(newEdit.patient);
                                MessageBox.Show("Der neue PAtient kann leider nicht angelegt werden. Sie können aber weitere Patienten für dieses Einsatzmittel im normalen Dispositionsfenster hinzufügen.", "ObroTia 2.1.2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
            // Needed here because a form shown with ShowDialog is not disposed when it closes.
            newEdit.Dispose();


        }

        /// <summary>
        /// Frees the designer components only on an explicit Dispose, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. DropDownList style limits the four boxes to listed items, and Load
        /// replaces the title set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Patientenzuweisung));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnZuweisen = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.cobxP1 = new System.Windows.Forms.ComboBox();
            this.cobxP3 = new System.Windows.Forms.ComboBox();
            this.cobxP2 = new System.Windows.Forms.ComboBox();
            this.cobxP4 = new System.Windows.Forms.ComboBox();
            this.btnNewPat = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ACHTUNG";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnNewPat);
            this.panel1.Controls.Add(this.btnZuweisen);
            this.panel1.Location = new System.Drawing.Point(-14, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 154);
            this.panel1.TabIndex = 2;
            // 
            // btnZuweisen
            // 
            this.btnZuweisen.Location = new System.Drawing.Point(264, 19);
            this.btnZuweisen.Name = "btnZuweisen";
            this.btnZuweisen.Size = new System.Drawing.Size(132, 23);
            this.btnZuweisen.TabIndex = 3;
            this.btnZuweisen.Text = "Patienten zuweisen";
            this.btnZuweisen.UseVisualStyleBackColor = true;
            this.btnZuweisen.Click += new System.EventHandler(this.btnZuweisen_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(18, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(364, 28);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "Das Einsatzmittel \"XXX\" kann erst in den Status 7 gesetzt werden, wenn dem Einsatzmittel Patienten zugewiesen sind.";
            // 
            // cobxP1
            // 
            this.cobxP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxP1.FormattingEnabled = true;
            this.cobxP1.Location = new System.Drawing.Point(21, 71);
            this.cobxP1.Name = "cobxP1";
            this.cobxP1.Size = new System.Drawing.Size(361, 21);
            this.cobxP1.TabIndex = 96;
            this.cobxP1.SelectedIndexChanged += new System.EventHandler(this.cobxP1_SelectedIndexChanged);
            // 
            // cobxP3
            // 
            this.cobxP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxP3.FormattingEnabled = true;
            this.cobxP3.Location = new System.Drawing.Point(21, 124);
            this.cobxP3.Name = "cobxP3";
            this.cobxP3.Size = new System.Drawing.Size(361, 21);
            this.cobxP3.TabIndex = 102;
            this.cobxP3.SelectedIndexChanged += new System.EventHandler(this.cobxP3_SelectedIndexChanged);
            // 
            // cobxP2
            // 
            this.cobxP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxP2.FormattingEnabled = true;
            this.cobxP2.Location = new System.Drawing.Point(21, 98);
            this.cobxP2.Name = "cobxP2";
            this.cobxP2.Size = new System.Drawing.Size(361, 21);
            this.cobxP2.TabIndex = 104;
            // 
            // cobxP4
            // 
            this.cobxP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxP4.FormattingEnabled = true;
            this.cobxP4.Location = new System.Drawing.Point(21, 152);
            this.cobxP4.Name = "cobxP4";
            this.cobxP4.Size = new System.Drawing.Size(361, 21);
            this.cobxP4.TabIndex = 105;
            // 
            // btnNewPat
            // 
            this.btnNewPat.Location = new System.Drawing.Point(35, 19);
            this.btnNewPat.Name = "btnNewPat";
            this.btnNewPat.Size = new System.Drawing.Size(132, 23);
            this.btnNewPat.TabIndex = 106;
            this.btnNewPat.Text = "neuer Patient";
            this.btnNewPat.UseVisualStyleBackColor = true;
            this.btnNewPat.Click += new System.EventHandler(this.btnNewPat_Click);
            // 
            // Patientenzuweisung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(409, 243);
            this.Controls.Add(this.cobxP4);
            this.Controls.Add(this.cobxP2);
            this.Controls.Add(this.cobxP3);
            this.Controls.Add(this.cobxP1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(375, 182);
            this.Name = "Patientenzuweisung";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObroTia 2.1.1";
            this.Load += new System.EventHandler(this.Patientenzuweisung_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
