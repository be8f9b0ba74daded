namespace ObroTia
{
    partial class Transportanforderung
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
            this.lblVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabTransport = new System.Windows.Forms.TabControl();
            this.tabExtern = new System.Windows.Forms.TabPage();
            this.E_lblPid = new System.Windows.Forms.Label();
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblGebDat = new System.Windows.Forms.Label();
            this.E_lblSignal = new System.Windows.Forms.Label();
            this.E_lblDiagnose = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.E_cobxAnfahrt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.E_cobxZiel = new System.Windows.Forms.ComboBox();
            this.E_cbxInfo = new System.Windows.Forms.CheckBox();
            this.E_cbxSoSi = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.E_cbxRTH = new System.Windows.Forms.CheckBox();
            this.E_cbxNAW = new System.Windows.Forms.CheckBox();
            this.E_cbxNEF = new System.Windows.Forms.CheckBox();
            this.E_cbxRTW = new System.Windows.Forms.CheckBox();
            this.E_cbxKTW = new System.Windows.Forms.CheckBox();
            this.E_cbxTaxi = new System.Windows.Forms.CheckBox();
            this.E_btnAnfordern = new System.Windows.Forms.Button();
            this.tabIntern = new System.Windows.Forms.TabPage();
            this.I_lblPid = new System.Windows.Forms.Label();
            this.I_lblName = new System.Windows.Forms.Label();
            this.I_lblGebDat = new System.Windows.Forms.Label();
            this.I_lblSignal = new System.Windows.Forms.Label();
            this.I_lblDiagnose = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.I_cobxStart = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.I_cobxZiel = new System.Windows.Forms.ComboBox();
            this.I_cbxInfo = new System.Windows.Forms.CheckBox();
            this.I_cbxSoSi = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.I_cobxQuali = new System.Windows.Forms.ComboBox();
            this.I_btnAnfordern = new System.Windows.Forms.Button();
            this.tabTransport.SuspendLayout();
            this.tabExtern.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabIntern.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(78, 13);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "ObroTia 2.1.1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "Transportanforderung";
            // 
            // tabTransport
            // 
            this.tabTransport.Controls.Add(this.tabExtern);
            this.tabTransport.Controls.Add(this.tabIntern);
            this.tabTransport.Location = new System.Drawing.Point(12, 60);
            this.tabTransport.Name = "tabTransport";
            this.tabTransport.SelectedIndex = 0;
            this.tabTransport.Size = new System.Drawing.Size(642, 330);
            this.tabTransport.TabIndex = 2;
            // 
            // tabExtern
            // 
            this.tabExtern.Controls.Add(this.E_btnAnfordern);
            this.tabExtern.Controls.Add(this.groupBox1);
            this.tabExtern.Controls.Add(this.E_cbxSoSi);
            this.tabExtern.Controls.Add(this.E_cbxInfo);
            this.tabExtern.Controls.Add(this.E_cobxZiel);
            this.tabExtern.Controls.Add(this.label4);
            this.tabExtern.Controls.Add(this.E_cobxAnfahrt);
            this.tabExtern.Controls.Add(this.label3);
            this.tabExtern.Controls.Add(this.E_lblDiagnose);
            this.tabExtern.Controls.Add(this.E_lblSignal);
            this.tabExtern.Controls.Add(this.E_lblGebDat);
            this.tabExtern.Controls.Add(this.E_lblName);
            this.tabExtern.Controls.Add(this.E_lblPid);
            this.tabExtern.Location = new System.Drawing.Point(4, 22);
            this.tabExtern.Name = "tabExtern";
            this.tabExtern.Padding = new System.Windows.Forms.Padding(3);
            this.tabExtern.Size = new System.Drawing.Size(634, 304);
            this.tabExtern.TabIndex = 0;
            this.tabExtern.Text = "externer Transport";
            this.tabExtern.UseVisualStyleBackColor = true;
            // 
            // E_lblPid
            // 
            this.E_lblPid.Location = new System.Drawing.Point(8, 10);
            this.E_lblPid.Name = "E_lblPid";
            this.E_lblPid.Size = new System.Drawing.Size(300, 13);
            this.E_lblPid.TabIndex = 0;
            this.E_lblPid.Text = "Pid: 0";
            // 
            // E_lblName
            // 
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(8, 30);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(300, 16);
            this.E_lblName.TabIndex = 1;
            this.E_lblName.Text = "-";
            // 
            // E_lblGebDat
            // 
            this.E_lblGebDat.Location = new System.Drawing.Point(8, 50);
            this.E_lblGebDat.Name = "E_lblGebDat";
            this.E_lblGebDat.Size = new System.Drawing.Size(300, 13);
            this.E_lblGebDat.TabIndex = 2;
            this.E_lblGebDat.Text = "* -";
            // 
            // E_lblSignal
            // 
            this.E_lblSignal.Location = new System.Drawing.Point(8, 70);
            this.E_lblSignal.Name = "E_lblSignal";
            this.E_lblSignal.Size = new System.Drawing.Size(300, 13);
            this.E_lblSignal.TabIndex = 3;
            this.E_lblSignal.Text = "-";
            // 
            // E_lblDiagnose
            // 
            this.E_lblDiagnose.Location = new System.Drawing.Point(8, 90);
            this.E_lblDiagnose.Name = "E_lblDiagnose";
            this.E_lblDiagnose.Size = new System.Drawing.Size(300, 55);
            this.E_lblDiagnose.TabIndex = 4;
            this.E_lblDiagnose.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Start:";
            // 
            // E_cobxAnfahrt
            // 
            this.E_cobxAnfahrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.E_cobxAnfahrt.FormattingEnabled = true;
            this.E_cobxAnfahrt.Location = new System.Drawing.Point(330, 26);
            this.E_cobxAnfahrt.Name = "E_cobxAnfahrt";
            this.E_cobxAnfahrt.Size = new System.Drawing.Size(290, 21);
            this.E_cobxAnfahrt.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Zielklinik:";
            // 
            // E_cobxZiel
            // 
            this.E_cobxZiel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.E_cobxZiel.FormattingEnabled = true;
            this.E_cobxZiel.Location = new System.Drawing.Point(330, 70);
            this.E_cobxZiel.Name = "E_cobxZiel";
            this.E_cobxZiel.Size = new System.Drawing.Size(290, 21);
            this.E_cobxZiel.TabIndex = 8;
            // 
            // E_cbxInfo
            // 
            this.E_cbxInfo.AutoSize = true;
            this.E_cbxInfo.Location = new System.Drawing.Point(330, 100);
            this.E_cbxInfo.Name = "E_cbxInfo";
            this.E_cbxInfo.Size = new System.Drawing.Size(146, 17);
            this.E_cbxInfo.TabIndex = 9;
            this.E_cbxInfo.Text = "Zielklinik informiert";
            this.E_cbxInfo.UseVisualStyleBackColor = true;
            // 
            // E_cbxSoSi
            // 
            this.E_cbxSoSi.AutoSize = true;
            this.E_cbxSoSi.Location = new System.Drawing.Point(490, 100);
            this.E_cbxSoSi.Name = "E_cbxSoSi";
            this.E_cbxSoSi.Size = new System.Drawing.Size(92, 17);
            this.E_cbxSoSi.TabIndex = 10;
            this.E_cbxSoSi.Text = "Sonderrechte";
            this.E_cbxSoSi.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.E_cbxTaxi);
            this.groupBox1.Controls.Add(this.E_cbxKTW);
            this.groupBox1.Controls.Add(this.E_cbxRTW);
            this.groupBox1.Controls.Add(this.E_cbxNEF);
            this.groupBox1.Controls.Add(this.E_cbxNAW);
            this.groupBox1.Controls.Add(this.E_cbxRTH);
            this.groupBox1.Location = new System.Drawing.Point(330, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 72);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rettungsmittel";
            // 
            // E_cbxRTH
            // 
            this.E_cbxRTH.AutoSize = true;
            this.E_cbxRTH.Location = new System.Drawing.Point(12, 20);
            this.E_cbxRTH.Name = "E_cbxRTH";
            this.E_cbxRTH.Size = new System.Drawing.Size(38, 17);
            this.E_cbxRTH.TabIndex = 0;
            this.E_cbxRTH.Text = "RTH";
            this.E_cbxRTH.UseVisualStyleBackColor = true;
            // 
            // E_cbxNAW
            // 
            this.E_cbxNAW.AutoSize = true;
            this.E_cbxNAW.Location = new System.Drawing.Point(102, 20);
            this.E_cbxNAW.Name = "E_cbxNAW";
            this.E_cbxNAW.Size = new System.Drawing.Size(38, 17);
            this.E_cbxNAW.TabIndex = 1;
            this.E_cbxNAW.Text = "NAW";
            this.E_cbxNAW.UseVisualStyleBackColor = true;
            // 
            // E_cbxNEF
            // 
            this.E_cbxNEF.AutoSize = true;
            this.E_cbxNEF.Location = new System.Drawing.Point(192, 20);
            this.E_cbxNEF.Name = "E_cbxNEF";
            this.E_cbxNEF.Size = new System.Drawing.Size(38, 17);
            this.E_cbxNEF.TabIndex = 2;
            this.E_cbxNEF.Text = "NEF";
            this.E_cbxNEF.UseVisualStyleBackColor = true;
            // 
            // E_cbxRTW
            // 
            this.E_cbxRTW.AutoSize = true;
            this.E_cbxRTW.Location = new System.Drawing.Point(12, 44);
            this.E_cbxRTW.Name = "E_cbxRTW";
            this.E_cbxRTW.Size = new System.Drawing.Size(38, 17);
            this.E_cbxRTW.TabIndex = 3;
            this.E_cbxRTW.Text = "RTW";
            this.E_cbxRTW.UseVisualStyleBackColor = true;
            // 
            // E_cbxKTW
            // 
            this.E_cbxKTW.AutoSize = true;
            this.E_cbxKTW.Location = new System.Drawing.Point(102, 44);
            this.E_cbxKTW.Name = "E_cbxKTW";
            this.E_cbxKTW.Size = new System.Drawing.Size(38, 17);
            this.E_cbxKTW.TabIndex = 4;
            this.E_cbxKTW.Text = "KTW";
            this.E_cbxKTW.UseVisualStyleBackColor = true;
            // 
            // E_cbxTaxi
            // 
            this.E_cbxTaxi.AutoSize = true;
            this.E_cbxTaxi.Location = new System.Drawing.Point(192, 44);
            this.E_cbxTaxi.Name = "E_cbxTaxi";
            this.E_cbxTaxi.Size = new System.Drawing.Size(44, 17);
            this.E_cbxTaxi.TabIndex = 5;
            this.E_cbxTaxi.Text = "Taxi";
            this.E_cbxTaxi.UseVisualStyleBackColor = true;
            // 
            // E_btnAnfordern
            // 
            this.E_btnAnfordern.Location = new System.Drawing.Point(470, 244);
            this.E_btnAnfordern.Name = "E_btnAnfordern";
            this.E_btnAnfordern.Size = new System.Drawing.Size(150, 50);
            this.E_btnAnfordern.TabIndex = 12;
            this.E_btnAnfordern.Text = "Transport anfordern";
            this.E_btnAnfordern.UseVisualStyleBackColor = true;
            this.E_btnAnfordern.Click += new System.EventHandler(this.E_btnAnfordern_Click);
            // 
            // tabIntern
            // 
            this.tabIntern.Controls.Add(this.I_btnAnfordern);
            this.tabIntern.Controls.Add(this.I_cobxQuali);
            this.tabIntern.Controls.Add(this.label7);
            this.tabIntern.Controls.Add(this.I_cbxSoSi);
            this.tabIntern.Controls.Add(this.I_cbxInfo);
            this.tabIntern.Controls.Add(this.I_cobxZiel);
            this.tabIntern.Controls.Add(this.label6);
            this.tabIntern.Controls.Add(this.I_cobxStart);
            this.tabIntern.Controls.Add(this.label5);
            this.tabIntern.Controls.Add(this.I_lblDiagnose);
            this.tabIntern.Controls.Add(this.I_lblSignal);
            this.tabIntern.Controls.Add(this.I_lblGebDat);
            this.tabIntern.Controls.Add(this.I_lblName);
            this.tabIntern.Controls.Add(this.I_lblPid);
            this.tabIntern.Location = new System.Drawing.Point(4, 22);
            this.tabIntern.Name = "tabIntern";
            this.tabIntern.Padding = new System.Windows.Forms.Padding(3);
            this.tabIntern.Size = new System.Drawing.Size(634, 304);
            this.tabIntern.TabIndex = 1;
            this.tabIntern.Text = "interner Transport";
            this.tabIntern.UseVisualStyleBackColor = true;
            // 
            // I_lblPid
            // 
            this.I_lblPid.Location = new System.Drawing.Point(8, 10);
            this.I_lblPid.Name = "I_lblPid";
            this.I_lblPid.Size = new System.Drawing.Size(300, 13);
            this.I_lblPid.TabIndex = 0;
            this.I_lblPid.Text = "Pid: 0";
            // 
            // I_lblName
            // 
            this.I_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I_lblName.Location = new System.Drawing.Point(8, 30);
            this.I_lblName.Name = "I_lblName";
            this.I_lblName.Size = new System.Drawing.Size(300, 16);
            this.I_lblName.TabIndex = 1;
            this.I_lblName.Text = "-";
            // 
            // I_lblGebDat
            // 
            this.I_lblGebDat.Location = new System.Drawing.Point(8, 50);
            this.I_lblGebDat.Name = "I_lblGebDat";
            this.I_lblGebDat.Size = new System.Drawing.Size(300, 13);
            this.I_lblGebDat.TabIndex = 2;
            this.I_lblGebDat.Text = "* -";
            // 
            // I_lblSignal
            // 
            this.I_lblSignal.Location = new System.Drawing.Point(8, 70);
            this.I_lblSignal.Name = "I_lblSignal";
            this.I_lblSignal.Size = new System.Drawing.Size(300, 13);
            this.I_lblSignal.TabIndex = 3;
            this.I_lblSignal.Text = "-";
            // 
            // I_lblDiagnose
            // 
            this.I_lblDiagnose.Location = new System.Drawing.Point(8, 90);
            this.I_lblDiagnose.Name = "I_lblDiagnose";
            this.I_lblDiagnose.Size = new System.Drawing.Size(300, 55);
            this.I_lblDiagnose.TabIndex = 4;
            this.I_lblDiagnose.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Start:";
            // 
            // I_cobxStart
            // 
            this.I_cobxStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.I_cobxStart.FormattingEnabled = true;
            this.I_cobxStart.Location = new System.Drawing.Point(330, 26);
            this.I_cobxStart.Name = "I_cobxStart";
            this.I_cobxStart.Size = new System.Drawing.Size(290, 21);
            this.I_cobxStart.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Ziel:";
            // 
            // I_cobxZiel
            // 
            this.I_cobxZiel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.I_cobxZiel.FormattingEnabled = true;
            this.I_cobxZiel.Location = new System.Drawing.Point(330, 70);
            this.I_cobxZiel.Name = "I_cobxZiel";
            this.I_cobxZiel.Size = new System.Drawing.Size(290, 21);
            this.I_cobxZiel.TabIndex = 8;
            // 
            // I_cbxInfo
            // 
            this.I_cbxInfo.AutoSize = true;
            this.I_cbxInfo.Location = new System.Drawing.Point(330, 100);
            this.I_cbxInfo.Name = "I_cbxInfo";
            this.I_cbxInfo.Size = new System.Drawing.Size(128, 17);
            this.I_cbxInfo.TabIndex = 9;
            this.I_cbxInfo.Text = "Zielort informiert";
            this.I_cbxInfo.UseVisualStyleBackColor = true;
            // 
            // I_cbxSoSi
            // 
            this.I_cbxSoSi.AutoSize = true;
            this.I_cbxSoSi.Location = new System.Drawing.Point(490, 100);
            this.I_cbxSoSi.Name = "I_cbxSoSi";
            this.I_cbxSoSi.Size = new System.Drawing.Size(92, 17);
            this.I_cbxSoSi.TabIndex = 10;
            this.I_cbxSoSi.Text = "Sonderrechte";
            this.I_cbxSoSi.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(162, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Angeforderte Qualifikation:";
            // 
            // I_cobxQuali
            // 
            this.I_cobxQuali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.I_cobxQuali.FormattingEnabled = true;
            this.I_cobxQuali.Location = new System.Drawing.Point(330, 148);
            this.I_cobxQuali.Name = "I_cobxQuali";
            this.I_cobxQuali.Size = new System.Drawing.Size(290, 21);
            this.I_cobxQuali.TabIndex = 12;
            // 
            // I_btnAnfordern
            // 
            this.I_btnAnfordern.Location = new System.Drawing.Point(470, 244);
            this.I_btnAnfordern.Name = "I_btnAnfordern";
            this.I_btnAnfordern.Size = new System.Drawing.Size(150, 50);
            this.I_btnAnfordern.TabIndex = 13;
            this.I_btnAnfordern.Text = "Transport anfordern";
            this.I_btnAnfordern.UseVisualStyleBackColor = true;
            this.I_btnAnfordern.Click += new System.EventHandler(this.I_btnAnfordern_Click);
            // 
            // Transportanforderung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 404);
            this.Controls.Add(this.tabTransport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Name = "Transportanforderung";
            this.Load += new System.EventHandler(this.Transportanforderung_Load);
            this.tabIntern.ResumeLayout(false);
            this.tabIntern.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabExtern.ResumeLayout(false);
            this.tabExtern.PerformLayout();
            this.tabTransport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabTransport;
        private System.Windows.Forms.TabPage tabExtern;
        public System.Windows.Forms.Label E_lblPid;
        public System.Windows.Forms.Label E_lblName;
        public System.Windows.Forms.Label E_lblGebDat;
        public System.Windows.Forms.Label E_lblSignal;
        public System.Windows.Forms.Label E_lblDiagnose;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox E_cobxAnfahrt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox E_cobxZiel;
        private System.Windows.Forms.CheckBox E_cbxInfo;
        private System.Windows.Forms.CheckBox E_cbxSoSi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox E_cbxRTH;
        private System.Windows.Forms.CheckBox E_cbxNAW;
        private System.Windows.Forms.CheckBox E_cbxNEF;
        private System.Windows.Forms.CheckBox E_cbxRTW;
        private System.Windows.Forms.CheckBox E_cbxKTW;
        private System.Windows.Forms.CheckBox E_cbxTaxi;
        private System.Windows.Forms.Button E_btnAnfordern;
        private System.Windows.Forms.TabPage tabIntern;
        public System.Windows.Forms.Label I_lblPid;
        public System.Windows.Forms.Label I_lblName;
        public System.Windows.Forms.Label I_lblGebDat;
        public System.Windows.Forms.Label I_lblSignal;
        public System.Windows.Forms.Label I_lblDiagnose;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox I_cobxStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox I_cobxZiel;
        private System.Windows.Forms.CheckBox I_cbxInfo;
        private System.Windows.Forms.CheckBox I_cbxSoSi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox I_cobxQuali;
        private System.Windows.Forms.Button I_btnAnfordern;
    }
}
