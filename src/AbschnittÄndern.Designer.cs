namespace ObroTia
{
    partial class AbschnittÄndern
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbschnittÄndern));
            this.label1 = new System.Windows.Forms.Label();
            this.cobxAbschnitt = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "In welchen Abschnitt sollen die Kräfte verschoben werden?";
            // 
            // cobxAbschnitt
            // 
            this.cobxAbschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxAbschnitt.FormattingEnabled = true;
            this.cobxAbschnitt.Location = new System.Drawing.Point(21, 37);
            this.cobxAbschnitt.Name = "cobxAbschnitt";
            this.cobxAbschnitt.Size = new System.Drawing.Size(311, 21);
            this.cobxAbschnitt.TabIndex = 1;
            this.cobxAbschnitt.SelectedIndexChanged += new System.EventHandler(this.cobxAbschnitt_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new System.Drawing.Point(-14, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 154);
            this.panel1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(214, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Abschnitt wechseln";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AbschnittÄndern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(359, 143);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cobxAbschnitt);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(375, 182);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(375, 182);
            this.Name = "AbschnittÄndern";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObroTia 2.1.1";
            this.Load += new System.EventHandler(this.AbschnittÄndern_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
