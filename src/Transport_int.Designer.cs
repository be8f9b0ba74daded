namespace ObroTia
{
    partial class Transport_int
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transport_int));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cobxAnfahrt = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxInfo = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cobxZiel = new System.Windows.Forms.ComboBox();
            this.E_lblDiagnose = new System.Windows.Forms.Label();
            this.E_lblSignal = new System.Windows.Forms.Label();
            this.E_lblGebDat = new System.Windows.Forms.Label();
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblPid = new System.Windows.Forms.Label();
            this.btnRMs7 = new System.Windows.Forms.Button();
            this.panRMs7 = new System.Windows.Forms.Panel();
            this.lvEinsatzmittel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxTransport = new System.Windows.Forms.CheckBox();
            this.chkFreie = new System.Windows.Forms.CheckBox();
            this.cbxQuali = new System.Windows.Forms.CheckBox();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.rbEA = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblQuali = new System.Windows.Forms.Label();
            this.cbxSoSi = new System.Windows.Forms.CheckBox();
            this.pictRMs7 = new System.Windows.Forms.PictureBox();
            this.pictSave = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictRMs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 37;
            this.label2.Text = "Transportanforderung";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(67, 13);
            this.lblVersion.TabIndex = 36;
            this.lblVersion.Text = "ObroTia X.X.X";
            // 
            // cobxAnfahrt
            // 
            this.cobxAnfahrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxAnfahrt.FormattingEnabled = true;
            this.cobxAnfahrt.Location = new System.Drawing.Point(399, 79);
            this.cobxAnfahrt.Name = "cobxAnfahrt";
            this.cobxAnfahrt.Size = new System.Drawing.Size(254, 21);
            this.cobxAnfahrt.TabIndex = 89;
            this.cobxAnfahrt.SelectedIndexChanged += new System.EventHandler(this.cobxAnfahrt_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(396, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "Start:";
            // 
            // cbxInfo
            // 
            this.cbxInfo.AutoSize = true;
            this.cbxInfo.BackColor = System.Drawing.Color.Transparent;
            this.cbxInfo.Location = new System.Drawing.Point(410, 143);
            this.cbxInfo.Name = "cbxInfo";
            this.cbxInfo.Size = new System.Drawing.Size(68, 17);
            this.cbxInfo.TabIndex = 87;
            this.cbxInfo.Text = "informiert";
            this.cbxInfo.UseVisualStyleBackColor = false;
            this.cbxInfo.CheckedChanged += new System.EventHandler(this.cbxInfo_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 86;
            this.label9.Text = "Ziel:";
            // 
            // cobxZiel
            // 
            this.cobxZiel.FormattingEnabled = true;
            this.cobxZiel.Location = new System.Drawing.Point(399, 120);
            this.cobxZiel.Name = "cobxZiel";
            this.cobxZiel.Size = new System.Drawing.Size(254, 21);
            this.cobxZiel.TabIndex = 85;
            this.cobxZiel.SelectedIndexChanged += new System.EventHandler(this.cobxZiel_SelectedIndexChanged);
            // 
            // E_lblDiagnose
            // 
            this.E_lblDiagnose.Location = new System.Drawing.Point(12, 139);
            this.E_lblDiagnose.Name = "E_lblDiagnose";
            this.E_lblDiagnose.Size = new System.Drawing.Size(373, 31);
            this.E_lblDiagnose.TabIndex = 81;
            this.E_lblDiagnose.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            this.E_lblDiagnose.Click += new System.EventHandler(this.E_lblDiagnose_Click);
            // 
            // E_lblSignal
            // 
            this.E_lblSignal.AutoSize = true;
            this.E_lblSignal.Location = new System.Drawing.Point(12, 124);
            this.E_lblSignal.Name = "E_lblSignal";
            this.E_lblSignal.Size = new System.Drawing.Size(110, 13);
            this.E_lblSignal.TabIndex = 80;
            this.E_lblSignal.Text = "19 - sonst. chirurgisch";
            this.E_lblSignal.Click += new System.EventHandler(this.E_lblSignal_Click);
            // 
            // E_lblGebDat
            // 
            this.E_lblGebDat.AutoSize = true;
            this.E_lblGebDat.Location = new System.Drawing.Point(12, 101);
            this.E_lblGebDat.Name = "E_lblGebDat";
            this.E_lblGebDat.Size = new System.Drawing.Size(68, 13);
            this.E_lblGebDat.TabIndex = 79;
            this.E_lblGebDat.Text = "* 21.07.1993";
            this.E_lblGebDat.Click += new System.EventHandler(this.E_lblGebDat_Click);
            // 
            // E_lblName
            // 
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(12, 84);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(151, 16);
            this.E_lblName.TabIndex = 78;
            this.E_lblName.Text = "Beispiel, Anna";
            this.E_lblName.Click += new System.EventHandler(this.E_lblName_Click);
            // 
            // E_lblPid
            // 
            this.E_lblPid.AutoSize = true;
            this.E_lblPid.Location = new System.Drawing.Point(12, 64);
            this.E_lblPid.Name = "E_lblPid";
            this.E_lblPid.Size = new System.Drawing.Size(34, 13);
            this.E_lblPid.TabIndex = 77;
            this.E_lblPid.Text = "Pid: 0";
            this.E_lblPid.Click += new System.EventHandler(this.E_lblPid_Click);
            // 
            // btnRMs7
            // 
            this.btnRMs7.Location = new System.Drawing.Point(504, 382);
            this.btnRMs7.Name = "btnRMs7";
            this.btnRMs7.Size = new System.Drawing.Size(150, 50);
            this.btnRMs7.TabIndex = 96;
            this.btnRMs7.TabStop = false;
            this.btnRMs7.Text = "                Einsatz erstellen";
            this.btnRMs7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRMs7.UseVisualStyleBackColor = true;
            this.btnRMs7.Click += new System.EventHandler(this.btnRMs7_Click);
            // 
            // panRMs7
            // 
            this.panRMs7.BackColor = System.Drawing.Color.LightGray;
            this.panRMs7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRMs7.Location = new System.Drawing.Point(648, 383);
            this.panRMs7.Name = "panRMs7";
            this.panRMs7.Size = new System.Drawing.Size(5, 48);
            this.panRMs7.TabIndex = 104;
            // 
            // lvEinsatzmittel
            // 
            this.lvEinsatzmittel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvEinsatzmittel.FullRowSelect = true;
            this.lvEinsatzmittel.GridLines = true;
            this.lvEinsatzmittel.Location = new System.Drawing.Point(128, 6);
            this.lvEinsatzmittel.Name = "lvEinsatzmittel";
            this.lvEinsatzmittel.Size = new System.Drawing.Size(510, 149);
            this.lvEinsatzmittel.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvEinsatzmittel.TabIndex = 106;
            this.lvEinsatzmittel.UseCompatibleStateImageBehavior = false;
            this.lvEinsatzmittel.View = System.Windows.Forms.View.Details;
            this.lvEinsatzmittel.SelectedIndexChanged += new System.EventHandler(this.lvEinsatzmittel_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 157;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Funkruf";
            this.columnHeader2.Width = 138;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Besetzung";
            this.columnHeader4.Width = 71;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Transport";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxTransport);
            this.groupBox1.Controls.Add(this.chkFreie);
            this.groupBox1.Controls.Add(this.cbxQuali);
            this.groupBox1.Controls.Add(this.lvEinsatzmittel);
            this.groupBox1.Controls.Add(this.rbAlle);
            this.groupBox1.Controls.Add(this.rbEA);
            this.groupBox1.Location = new System.Drawing.Point(15, 203);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(638, 156);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selektierung";
            // 
            // cbxTransport
            // 
            this.cbxTransport.AutoSize = true;
            this.cbxTransport.Location = new System.Drawing.Point(6, 126);
            this.cbxTransport.Name = "cbxTransport";
            this.cbxTransport.Size = new System.Drawing.Size(89, 17);
            this.cbxTransport.TabIndex = 40;
            this.cbxTransport.Text = "nur Transport";
            this.cbxTransport.UseVisualStyleBackColor = true;
            this.cbxTransport.CheckedChanged += new System.EventHandler(this.cbxTransport_CheckedChanged);
            // 
            // chkFreie
            // 
            this.chkFreie.AutoSize = true;
            this.chkFreie.Location = new System.Drawing.Point(6, 103);
            this.chkFreie.Name = "chkFreie";
            this.chkFreie.Size = new System.Drawing.Size(95, 17);
            this.chkFreie.TabIndex = 36;
            this.chkFreie.Text = "nur freie Kräfte";
            this.chkFreie.UseVisualStyleBackColor = true;
            this.chkFreie.CheckedChanged += new System.EventHandler(this.chkFreie_CheckedChanged);
            // 
            // cbxQuali
            // 
            this.cbxQuali.Location = new System.Drawing.Point(6, 65);
            this.cbxQuali.Name = "cbxQuali";
            this.cbxQuali.Size = new System.Drawing.Size(95, 40);
            this.cbxQuali.TabIndex = 107;
            this.cbxQuali.Text = "Qualifikation beachten";
            this.cbxQuali.UseVisualStyleBackColor = true;
            this.cbxQuali.CheckedChanged += new System.EventHandler(this.cbxQuali_CheckedChanged);
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Location = new System.Drawing.Point(6, 19);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(42, 17);
            this.rbAlle.TabIndex = 39;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Alle";
            this.rbAlle.UseVisualStyleBackColor = true;
            this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
            // 
            // rbEA
            // 
            this.rbEA.AutoSize = true;
            this.rbEA.Location = new System.Drawing.Point(6, 42);
            this.rbEA.Name = "rbEA";
            this.rbEA.Size = new System.Drawing.Size(102, 17);
            this.rbEA.TabIndex = 38;
            this.rbEA.TabStop = true;
            this.rbEA.Text = "Einsatzabschnitt";
            this.rbEA.UseVisualStyleBackColor = true;
            this.rbEA.CheckedChanged += new System.EventHandler(this.rbEA_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 106;
            this.label1.Text = "Angeforderte Qualifikation:";
            // 
            // lblQuali
            // 
            this.lblQuali.AutoSize = true;
            this.lblQuali.Location = new System.Drawing.Point(150, 176);
            this.lblQuali.Name = "lblQuali";
            this.lblQuali.Size = new System.Drawing.Size(97, 13);
            this.lblQuali.TabIndex = 107;
            this.lblQuali.Text = "Rettungsschnecke";
            // 
            // cbxSoSi
            // 
            this.cbxSoSi.AutoSize = true;
            this.cbxSoSi.BackColor = System.Drawing.Color.Transparent;
            this.cbxSoSi.Location = new System.Drawing.Point(493, 143);
            this.cbxSoSi.Name = "cbxSoSi";
            this.cbxSoSi.Size = new System.Drawing.Size(48, 17);
            this.cbxSoSi.TabIndex = 108;
            this.cbxSoSi.Text = "SoSi";
            this.cbxSoSi.UseVisualStyleBackColor = false;
            // 
            // pictRMs7
            // 
            this.pictRMs7.BackColor = System.Drawing.Color.Transparent;
            this.pictRMs7.Enabled = false;
            this.pictRMs7.Image = global::ObroTia.Properties.Resources.Neu;
            this.pictRMs7.Location = new System.Drawing.Point(520, 392);
            this.pictRMs7.Name = "pictRMs7";
            this.pictRMs7.Size = new System.Drawing.Size(30, 30);
            this.pictRMs7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictRMs7.TabIndex = 97;
            this.pictRMs7.TabStop = false;
            // 
            // pictSave
            // 
            this.pictSave.BackColor = System.Drawing.Color.Transparent;
            this.pictSave.Enabled = false;
            this.pictSave.Image = ((System.Drawing.Image)(resources.GetObject("pictSave.Image")));
            this.pictSave.Location = new System.Drawing.Point(28, 391);
            this.pictSave.Name = "pictSave";
            this.pictSave.Size = new System.Drawing.Size(30, 30);
            this.pictSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave.TabIndex = 110;
            this.pictSave.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(12, 381);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 50);
            this.btnSave.TabIndex = 109;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "                Speichern";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Transport_int
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 444);
            this.Controls.Add(this.pictSave);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbxSoSi);
            this.Controls.Add(this.lblQuali);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panRMs7);
            this.Controls.Add(this.pictRMs7);
            this.Controls.Add(this.btnRMs7);
            this.Controls.Add(this.cobxAnfahrt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbxInfo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cobxZiel);
            this.Controls.Add(this.E_lblDiagnose);
            this.Controls.Add(this.E_lblSignal);
            this.Controls.Add(this.E_lblGebDat);
            this.Controls.Add(this.E_lblName);
            this.Controls.Add(this.E_lblPid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(682, 483);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(682, 483);
            this.Name = "Transport_int";
            this.Text = "Transport_int";
            this.Load += new System.EventHandler(this.Transport_int_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Transport_int_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictRMs7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        public System.Windows.Forms.ComboBox cobxAnfahrt;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.CheckBox cbxInfo;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cobxZiel;
        public System.Windows.Forms.Label E_lblDiagnose;
        public System.Windows.Forms.Label E_lblSignal;
        public System.Windows.Forms.Label E_lblGebDat;
        public System.Windows.Forms.Label E_lblName;
        public System.Windows.Forms.Label E_lblPid;
        public System.Windows.Forms.Panel panRMs7;
        public System.Windows.Forms.ListView lvEinsatzmittel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox cbxTransport;
        public System.Windows.Forms.CheckBox chkFreie;
        public System.Windows.Forms.CheckBox cbxQuali;
        public System.Windows.Forms.RadioButton rbAlle;
        public System.Windows.Forms.RadioButton rbEA;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox cbxSoSi;
        public System.Windows.Forms.Label lblQuali;
        public System.Windows.Forms.PictureBox pictRMs7;
        public System.Windows.Forms.Button btnRMs7;
        private System.Windows.Forms.PictureBox pictSave;
        public System.Windows.Forms.Button btnSave;
    }
}
