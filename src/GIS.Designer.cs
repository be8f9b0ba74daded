namespace ObroTia
{
    partial class GIS
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.panRechts = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabBox = new System.Windows.Forms.TabControl();
            this.tabEinsatz = new System.Windows.Forms.TabPage();
            this.E_lblID = new System.Windows.Forms.Label();
            this.E_lblObjekt = new System.Windows.Forms.Label();
            this.E_lblAdresse = new System.Windows.Forms.Label();
            this.E_lblMelder = new System.Windows.Forms.Label();
            this.tabEM = new System.Windows.Forms.TabPage();
            this.EM_lblID = new System.Windows.Forms.Label();
            this.EM_lblNAME = new System.Windows.Forms.Label();
            this.EM_lblFunk = new System.Windows.Forms.Label();
            this.tabMC = new System.Windows.Forms.TabPage();
            this.MC_lblID = new System.Windows.Forms.Label();
            this.MC_lblName = new System.Windows.Forms.Label();
            this.MC_lblBetreuer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.MC_lblPlätzeG = new System.Windows.Forms.Label();
            this.MC_lblFPlätzeG = new System.Windows.Forms.Label();
            this.MC_lblPlätze1 = new System.Windows.Forms.Label();
            this.MC_lblFPlätze1 = new System.Windows.Forms.Label();
            this.MC_lblPlätze2 = new System.Windows.Forms.Label();
            this.MC_lblFPlätze2 = new System.Windows.Forms.Label();
            this.MC_lblPlätze3 = new System.Windows.Forms.Label();
            this.MC_lblFPlätze3 = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.cbxEinsatz = new System.Windows.Forms.CheckBox();
            this.cbxEinsatzmittel = new System.Windows.Forms.CheckBox();
            this.cbxMedicalcenter = new System.Windows.Forms.CheckBox();
            this.panRechts.SuspendLayout();
            this.tabBox.SuspendLayout();
            this.tabEinsatz.SuspendLayout();
            this.tabEM.SuspendLayout();
            this.tabMC.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // gMap
            // 
            this.gMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMap.Location = new System.Drawing.Point(0, 0);
            this.gMap.Name = "gMap";
            this.gMap.Size = new System.Drawing.Size(704, 601);
            this.gMap.TabIndex = 0;
            // 
            // panRechts
            // 
            this.panRechts.Controls.Add(this.tabBox);
            this.panRechts.Controls.Add(this.label2);
            this.panRechts.Controls.Add(this.lblVersion);
            this.panRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRechts.Location = new System.Drawing.Point(704, 0);
            this.panRechts.Name = "panRechts";
            this.panRechts.Size = new System.Drawing.Size(280, 601);
            this.panRechts.TabIndex = 1;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "ObroTia 2.1.1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "Lagekarte";
            // 
            // tabBox
            // 
            this.tabBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBox.Controls.Add(this.tabEinsatz);
            this.tabBox.Controls.Add(this.tabEM);
            this.tabBox.Controls.Add(this.tabMC);
            this.tabBox.Controls.Add(this.tabSettings);
            this.tabBox.Location = new System.Drawing.Point(6, 64);
            this.tabBox.Name = "tabBox";
            this.tabBox.SelectedIndex = 0;
            this.tabBox.Size = new System.Drawing.Size(268, 528);
            this.tabBox.TabIndex = 2;
            // 
            // tabEinsatz
            // 
            this.tabEinsatz.Controls.Add(this.E_lblMelder);
            this.tabEinsatz.Controls.Add(this.E_lblAdresse);
            this.tabEinsatz.Controls.Add(this.E_lblObjekt);
            this.tabEinsatz.Controls.Add(this.E_lblID);
            this.tabEinsatz.Location = new System.Drawing.Point(4, 22);
            this.tabEinsatz.Name = "tabEinsatz";
            this.tabEinsatz.Padding = new System.Windows.Forms.Padding(3);
            this.tabEinsatz.Size = new System.Drawing.Size(260, 502);
            this.tabEinsatz.TabIndex = 0;
            this.tabEinsatz.Text = "Einsatz";
            this.tabEinsatz.UseVisualStyleBackColor = true;
            // 
            // E_lblID
            // 
            this.E_lblID.Location = new System.Drawing.Point(8, 12);
            this.E_lblID.Name = "E_lblID";
            this.E_lblID.Size = new System.Drawing.Size(244, 16);
            this.E_lblID.TabIndex = 0;
            this.E_lblID.Text = "ID: -";
            // 
            // E_lblObjekt
            // 
            this.E_lblObjekt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblObjekt.Location = new System.Drawing.Point(8, 32);
            this.E_lblObjekt.Name = "E_lblObjekt";
            this.E_lblObjekt.Size = new System.Drawing.Size(244, 34);
            this.E_lblObjekt.TabIndex = 1;
            this.E_lblObjekt.Text = "-";
            // 
            // E_lblAdresse
            // 
            this.E_lblAdresse.Location = new System.Drawing.Point(8, 70);
            this.E_lblAdresse.Name = "E_lblAdresse";
            this.E_lblAdresse.Size = new System.Drawing.Size(244, 30);
            this.E_lblAdresse.TabIndex = 2;
            this.E_lblAdresse.Text = "-";
            // 
            // E_lblMelder
            // 
            this.E_lblMelder.Location = new System.Drawing.Point(8, 104);
            this.E_lblMelder.Name = "E_lblMelder";
            this.E_lblMelder.Size = new System.Drawing.Size(244, 30);
            this.E_lblMelder.TabIndex = 3;
            this.E_lblMelder.Text = "Melder: -";
            // 
            // tabEM
            // 
            this.tabEM.Controls.Add(this.EM_lblFunk);
            this.tabEM.Controls.Add(this.EM_lblNAME);
            this.tabEM.Controls.Add(this.EM_lblID);
            this.tabEM.Location = new System.Drawing.Point(4, 22);
            this.tabEM.Name = "tabEM";
            this.tabEM.Padding = new System.Windows.Forms.Padding(3);
            this.tabEM.Size = new System.Drawing.Size(260, 502);
            this.tabEM.TabIndex = 1;
            this.tabEM.Text = "Einsatzmittel";
            this.tabEM.UseVisualStyleBackColor = true;
            // 
            // EM_lblID
            // 
            this.EM_lblID.Location = new System.Drawing.Point(8, 12);
            this.EM_lblID.Name = "EM_lblID";
            this.EM_lblID.Size = new System.Drawing.Size(244, 16);
            this.EM_lblID.TabIndex = 0;
            this.EM_lblID.Text = "ID: -";
            // 
            // EM_lblNAME
            // 
            this.EM_lblNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EM_lblNAME.Location = new System.Drawing.Point(8, 32);
            this.EM_lblNAME.Name = "EM_lblNAME";
            this.EM_lblNAME.Size = new System.Drawing.Size(244, 34);
            this.EM_lblNAME.TabIndex = 1;
            this.EM_lblNAME.Text = "-";
            // 
            // EM_lblFunk
            // 
            this.EM_lblFunk.Location = new System.Drawing.Point(8, 70);
            this.EM_lblFunk.Name = "EM_lblFunk";
            this.EM_lblFunk.Size = new System.Drawing.Size(244, 30);
            this.EM_lblFunk.TabIndex = 2;
            this.EM_lblFunk.Text = "-";
            // 
            // tabMC
            // 
            this.tabMC.Controls.Add(this.MC_lblFPlätze3);
            this.tabMC.Controls.Add(this.MC_lblPlätze3);
            this.tabMC.Controls.Add(this.MC_lblFPlätze2);
            this.tabMC.Controls.Add(this.MC_lblPlätze2);
            this.tabMC.Controls.Add(this.MC_lblFPlätze1);
            this.tabMC.Controls.Add(this.MC_lblPlätze1);
            this.tabMC.Controls.Add(this.MC_lblFPlätzeG);
            this.tabMC.Controls.Add(this.MC_lblPlätzeG);
            this.tabMC.Controls.Add(this.label8);
            this.tabMC.Controls.Add(this.label7);
            this.tabMC.Controls.Add(this.label6);
            this.tabMC.Controls.Add(this.label5);
            this.tabMC.Controls.Add(this.label4);
            this.tabMC.Controls.Add(this.label3);
            this.tabMC.Controls.Add(this.MC_lblBetreuer);
            this.tabMC.Controls.Add(this.MC_lblName);
            this.tabMC.Controls.Add(this.MC_lblID);
            this.tabMC.Location = new System.Drawing.Point(4, 22);
            this.tabMC.Name = "tabMC";
            this.tabMC.Padding = new System.Windows.Forms.Padding(3);
            this.tabMC.Size = new System.Drawing.Size(260, 502);
            this.tabMC.TabIndex = 2;
            this.tabMC.Text = "Versorgungsstelle";
            this.tabMC.UseVisualStyleBackColor = true;
            // 
            // MC_lblID
            // 
            this.MC_lblID.Location = new System.Drawing.Point(8, 12);
            this.MC_lblID.Name = "MC_lblID";
            this.MC_lblID.Size = new System.Drawing.Size(244, 16);
            this.MC_lblID.TabIndex = 0;
            this.MC_lblID.Text = "ID: -";
            // 
            // MC_lblName
            // 
            this.MC_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MC_lblName.Location = new System.Drawing.Point(8, 32);
            this.MC_lblName.Name = "MC_lblName";
            this.MC_lblName.Size = new System.Drawing.Size(244, 34);
            this.MC_lblName.TabIndex = 1;
            this.MC_lblName.Text = "-";
            // 
            // MC_lblBetreuer
            // 
            this.MC_lblBetreuer.Location = new System.Drawing.Point(8, 70);
            this.MC_lblBetreuer.Name = "MC_lblBetreuer";
            this.MC_lblBetreuer.Size = new System.Drawing.Size(244, 16);
            this.MC_lblBetreuer.TabIndex = 2;
            this.MC_lblBetreuer.Text = "-";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(120, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Plätze";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(186, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "belegt";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "gesamt";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "rot";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 16);
            this.label7.TabIndex = 11;
            this.label7.Text = "gelb";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "grün";
            // 
            // MC_lblPlätzeG
            // 
            this.MC_lblPlätzeG.Location = new System.Drawing.Point(120, 120);
            this.MC_lblPlätzeG.Name = "MC_lblPlätzeG";
            this.MC_lblPlätzeG.Size = new System.Drawing.Size(60, 16);
            this.MC_lblPlätzeG.TabIndex = 6;
            this.MC_lblPlätzeG.Text = "0";
            this.MC_lblPlätzeG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätzeG
            // 
            this.MC_lblFPlätzeG.Location = new System.Drawing.Point(186, 120);
            this.MC_lblFPlätzeG.Name = "MC_lblFPlätzeG";
            this.MC_lblFPlätzeG.Size = new System.Drawing.Size(60, 16);
            this.MC_lblFPlätzeG.TabIndex = 7;
            this.MC_lblFPlätzeG.Text = "0";
            this.MC_lblFPlätzeG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblPlätze1
            // 
            this.MC_lblPlätze1.Location = new System.Drawing.Point(120, 140);
            this.MC_lblPlätze1.Name = "MC_lblPlätze1";
            this.MC_lblPlätze1.Size = new System.Drawing.Size(60, 16);
            this.MC_lblPlätze1.TabIndex = 9;
            this.MC_lblPlätze1.Text = "0";
            this.MC_lblPlätze1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätze1
            // 
            this.MC_lblFPlätze1.Location = new System.Drawing.Point(186, 140);
            this.MC_lblFPlätze1.Name = "MC_lblFPlätze1";
            this.MC_lblFPlätze1.Size = new System.Drawing.Size(60, 16);
            this.MC_lblFPlätze1.TabIndex = 10;
            this.MC_lblFPlätze1.Text = "0";
            this.MC_lblFPlätze1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblPlätze2
            // 
            this.MC_lblPlätze2.Location = new System.Drawing.Point(120, 160);
            this.MC_lblPlätze2.Name = "MC_lblPlätze2";
            this.MC_lblPlätze2.Size = new System.Drawing.Size(60, 16);
            this.MC_lblPlätze2.TabIndex = 12;
            this.MC_lblPlätze2.Text = "0";
            this.MC_lblPlätze2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätze2
            // 
            this.MC_lblFPlätze2.Location = new System.Drawing.Point(186, 160);
            this.MC_lblFPlätze2.Name = "MC_lblFPlätze2";
            this.MC_lblFPlätze2.Size = new System.Drawing.Size(60, 16);
            this.MC_lblFPlätze2.TabIndex = 13;
            this.MC_lblFPlätze2.Text = "0";
            this.MC_lblFPlätze2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblPlätze3
            // 
            this.MC_lblPlätze3.Location = new System.Drawing.Point(120, 180);
            this.MC_lblPlätze3.Name = "MC_lblPlätze3";
            this.MC_lblPlätze3.Size = new System.Drawing.Size(60, 16);
            this.MC_lblPlätze3.TabIndex = 15;
            this.MC_lblPlätze3.Text = "0";
            this.MC_lblPlätze3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätze3
            // 
            this.MC_lblFPlätze3.Location = new System.Drawing.Point(186, 180);
            this.MC_lblFPlätze3.Name = "MC_lblFPlätze3";
            this.MC_lblFPlätze3.Size = new System.Drawing.Size(60, 16);
            this.MC_lblFPlätze3.TabIndex = 16;
            this.MC_lblFPlätze3.Text = "0";
            this.MC_lblFPlätze3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.cbxMedicalcenter);
            this.tabSettings.Controls.Add(this.cbxEinsatzmittel);
            this.tabSettings.Controls.Add(this.cbxEinsatz);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(260, 502);
            this.tabSettings.TabIndex = 3;
            this.tabSettings.Text = "Einstellungen";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // cbxEinsatz
            // 
            this.cbxEinsatz.AutoSize = true;
            this.cbxEinsatz.Checked = true;
            this.cbxEinsatz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxEinsatz.Location = new System.Drawing.Point(8, 12);
            this.cbxEinsatz.Name = "cbxEinsatz";
            this.cbxEinsatz.Size = new System.Drawing.Size(112, 17);
            this.cbxEinsatz.TabIndex = 0;
            this.cbxEinsatz.Text = "Einsätze anzeigen";
            this.cbxEinsatz.UseVisualStyleBackColor = true;
            this.cbxEinsatz.CheckedChanged += new System.EventHandler(this.cbxEinsatz_CheckedChanged);
            // 
            // cbxEinsatzmittel
            // 
            this.cbxEinsatzmittel.AutoSize = true;
            this.cbxEinsatzmittel.Checked = true;
            this.cbxEinsatzmittel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxEinsatzmittel.Location = new System.Drawing.Point(8, 35);
            this.cbxEinsatzmittel.Name = "cbxEinsatzmittel";
            this.cbxEinsatzmittel.Size = new System.Drawing.Size(173, 17);
            this.cbxEinsatzmittel.TabIndex = 1;
            this.cbxEinsatzmittel.Text = "freie Einsatzmittel anzeigen";
            this.cbxEinsatzmittel.UseVisualStyleBackColor = true;
            this.cbxEinsatzmittel.CheckedChanged += new System.EventHandler(this.cbxEinsatzmittel_CheckedChanged);
            // 
            // cbxMedicalcenter
            // 
            this.cbxMedicalcenter.AutoSize = true;
            this.cbxMedicalcenter.Checked = true;
            this.cbxMedicalcenter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxMedicalcenter.Location = new System.Drawing.Point(8, 58);
            this.cbxMedicalcenter.Name = "cbxMedicalcenter";
            this.cbxMedicalcenter.Size = new System.Drawing.Size(170, 17);
            this.cbxMedicalcenter.TabIndex = 2;
            this.cbxMedicalcenter.Text = "Versorgungsstellen anzeigen";
            this.cbxMedicalcenter.UseVisualStyleBackColor = true;
            this.cbxMedicalcenter.CheckedChanged += new System.EventHandler(this.cbxMedicalcenter_CheckedChanged);
            // 
            // GIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.gMap);
            this.Controls.Add(this.panRechts);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "GIS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObroTia 2.1.1 [LAGEKARTE]";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GIS_FormClosed);
            this.Load += new System.EventHandler(this.GIS_Load);
            this.panRechts.ResumeLayout(false);
            this.panRechts.PerformLayout();
            this.tabBox.ResumeLayout(false);
            this.tabEinsatz.ResumeLayout(false);
            this.tabEM.ResumeLayout(false);
            this.tabMC.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public GMap.NET.WindowsForms.GMapControl gMap;
        private System.Windows.Forms.Panel panRechts;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TabControl tabBox;
        public System.Windows.Forms.TabPage tabEinsatz;
        public System.Windows.Forms.TabPage tabEM;
        public System.Windows.Forms.TabPage tabMC;
        public System.Windows.Forms.TabPage tabSettings;
        public System.Windows.Forms.Label E_lblID;
        public System.Windows.Forms.Label E_lblObjekt;
        public System.Windows.Forms.Label E_lblAdresse;
        public System.Windows.Forms.Label E_lblMelder;
        public System.Windows.Forms.Label EM_lblID;
        public System.Windows.Forms.Label EM_lblNAME;
        public System.Windows.Forms.Label EM_lblFunk;
        public System.Windows.Forms.Label MC_lblID;
        public System.Windows.Forms.Label MC_lblName;
        public System.Windows.Forms.Label MC_lblBetreuer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label MC_lblPlätzeG;
        public System.Windows.Forms.Label MC_lblFPlätzeG;
        public System.Windows.Forms.Label MC_lblPlätze1;
        public System.Windows.Forms.Label MC_lblFPlätze1;
        public System.Windows.Forms.Label MC_lblPlätze2;
        public System.Windows.Forms.Label MC_lblFPlätze2;
        public System.Windows.Forms.Label MC_lblPlätze3;
        public System.Windows.Forms.Label MC_lblFPlätze3;
        private System.Windows.Forms.CheckBox cbxEinsatz;
        private System.Windows.Forms.CheckBox cbxEinsatzmittel;
        private System.Windows.Forms.CheckBox cbxMedicalcenter;
    }
}
