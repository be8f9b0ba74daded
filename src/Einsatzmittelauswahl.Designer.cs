namespace ObroTia
{
    partial class Einsatzmittelauswahl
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
            this.lvEinsatzmittel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnZuweisen = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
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
            this.label2.Size = new System.Drawing.Size(266, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "Einsatzmittelauswahl";
            // 
            // lvEinsatzmittel
            // 
            this.lvEinsatzmittel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvEinsatzmittel.FullRowSelect = true;
            this.lvEinsatzmittel.GridLines = true;
            this.lvEinsatzmittel.HideSelection = false;
            this.lvEinsatzmittel.Location = new System.Drawing.Point(15, 64);
            this.lvEinsatzmittel.MultiSelect = true;
            this.lvEinsatzmittel.Name = "lvEinsatzmittel";
            this.lvEinsatzmittel.Size = new System.Drawing.Size(434, 300);
            this.lvEinsatzmittel.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvEinsatzmittel.TabIndex = 2;
            this.lvEinsatzmittel.UseCompatibleStateImageBehavior = false;
            this.lvEinsatzmittel.View = System.Windows.Forms.View.Details;
            this.lvEinsatzmittel.SelectedIndexChanged += new System.EventHandler(this.lvEinsatzmittel_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Funkruf";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Typ";
            this.columnHeader2.Width = 170;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            // 
            // btnZuweisen
            // 
            this.btnZuweisen.Enabled = false;
            this.btnZuweisen.Location = new System.Drawing.Point(299, 378);
            this.btnZuweisen.Name = "btnZuweisen";
            this.btnZuweisen.Size = new System.Drawing.Size(150, 50);
            this.btnZuweisen.TabIndex = 3;
            this.btnZuweisen.Text = "Zuweisen";
            this.btnZuweisen.UseVisualStyleBackColor = true;
            this.btnZuweisen.Click += new System.EventHandler(this.btnZuweisen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(15, 378);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(150, 50);
            this.btnAbbrechen.TabIndex = 4;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // Einsatzmittelauswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(464, 441);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnZuweisen);
            this.Controls.Add(this.lvEinsatzmittel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Einsatzmittelauswahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(this.Einsatzmittelauswahl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ListView lvEinsatzmittel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnZuweisen;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
