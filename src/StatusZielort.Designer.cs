namespace ObroTia
{
    partial class StatusZielort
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
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblFunkruf = new System.Windows.Forms.Label();
            this.E_lblTeamLeader = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cobxStatus = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cobxZOtyp = new System.Windows.Forms.ComboBox();
            this.cobxZO = new System.Windows.Forms.ComboBox();
            this.tbxZO = new System.Windows.Forms.TextBox();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.label2.Size = new System.Drawing.Size(200, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "Status / Zielort";
            // 
            // E_lblName
            // 
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(12, 64);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(400, 16);
            this.E_lblName.TabIndex = 2;
            this.E_lblName.Text = "-";
            // 
            // E_lblFunkruf
            // 
            this.E_lblFunkruf.Location = new System.Drawing.Point(12, 84);
            this.E_lblFunkruf.Name = "E_lblFunkruf";
            this.E_lblFunkruf.Size = new System.Drawing.Size(400, 13);
            this.E_lblFunkruf.TabIndex = 3;
            this.E_lblFunkruf.Text = "-";
            // 
            // E_lblTeamLeader
            // 
            this.E_lblTeamLeader.Location = new System.Drawing.Point(12, 101);
            this.E_lblTeamLeader.Name = "E_lblTeamLeader";
            this.E_lblTeamLeader.Size = new System.Drawing.Size(400, 13);
            this.E_lblTeamLeader.TabIndex = 4;
            this.E_lblTeamLeader.Text = "-";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 124);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(400, 13);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "Status: -";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cobxStatus);
            this.groupBox1.Location = new System.Drawing.Point(12, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 55);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "neuer Status";
            // 
            // cobxStatus
            // 
            this.cobxStatus.Items.AddRange(new object[] {
            "0 - Notruf",
            "1 - Funk",
            "2 - Wache/MC",
            "3 - Einsatz angenommen",
            "4 - am Einsatzort",
            "5 - Sprechwunsch",
            "6 - außer Dienst",
            "7 - Patient aufgenommen",
            "8 - am Zielort",
            "9",
            "10",
            "11 - Einsatzabbruch",
            "12 - beendet"});
            this.cobxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxStatus.FormattingEnabled = true;
            this.cobxStatus.Location = new System.Drawing.Point(12, 20);
            this.cobxStatus.Name = "cobxStatus";
            this.cobxStatus.Size = new System.Drawing.Size(374, 21);
            this.cobxStatus.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbxZO);
            this.groupBox2.Controls.Add(this.cobxZO);
            this.groupBox2.Controls.Add(this.cobxZOtyp);
            this.groupBox2.Location = new System.Drawing.Point(12, 210);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 85);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zielort";
            // 
            // cobxZOtyp
            // 
            this.cobxZOtyp.Items.AddRange(new object[] {
            "Versorgungsstelle",
            "Krankenhaus",
            "Freitext"});
            this.cobxZOtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZOtyp.FormattingEnabled = true;
            this.cobxZOtyp.Location = new System.Drawing.Point(12, 20);
            this.cobxZOtyp.Name = "cobxZOtyp";
            this.cobxZOtyp.Size = new System.Drawing.Size(374, 21);
            this.cobxZOtyp.TabIndex = 0;
            this.cobxZOtyp.SelectedIndexChanged += new System.EventHandler(this.cobxZOtyp_SelectedIndexChanged);
            // 
            // cobxZO
            // 
            this.cobxZO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZO.FormattingEnabled = true;
            this.cobxZO.Location = new System.Drawing.Point(12, 50);
            this.cobxZO.Name = "cobxZO";
            this.cobxZO.Size = new System.Drawing.Size(374, 21);
            this.cobxZO.TabIndex = 1;
            // 
            // tbxZO
            // 
            this.tbxZO.Location = new System.Drawing.Point(12, 50);
            this.tbxZO.Name = "tbxZO";
            this.tbxZO.Visible = false;
            this.tbxZO.Size = new System.Drawing.Size(374, 20);
            this.tbxZO.TabIndex = 2;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(12, 308);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(150, 50);
            this.btnAbbrechen.TabIndex = 8;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(262, 308);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(150, 50);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Übernehmen";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // StatusZielort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(426, 370);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.E_lblTeamLeader);
            this.Controls.Add(this.E_lblFunkruf);
            this.Controls.Add(this.E_lblName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.KeyPreview = true;
            this.Name = "StatusZielort";
            this.Load += new System.EventHandler(this.StatusZielort_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StatusZielort_KeyPress);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label E_lblName;
        public System.Windows.Forms.Label E_lblFunkruf;
        public System.Windows.Forms.Label E_lblTeamLeader;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cobxStatus;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ComboBox cobxZOtyp;
        public System.Windows.Forms.ComboBox cobxZO;
        public System.Windows.Forms.TextBox tbxZO;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOK;
    }
}
