/*
 * Lists transport requests in a ListView and opens the matching edit dialog for the selected one.
 * Selecting a row enables the edit button. Clicking it finds the Transport in SANobjects.transport
 * by its Tid, sends a code 57 message with that Tid through MainForm.sendstring, then shows a new
 * Transport_ext or Transport_int dialog depending on typ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class Transportbearbeitung : Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.PictureBox pictEdit;
        private System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.ListView lviTransporte;
        
        /// <summary>
        /// Kept as fields and replaced on each edit; the instances created here are disposed
        /// without being shown.
        /// </summary>
        public Transport_ext EditExt = new Transport_ext();
        public Transport_int EditInt = new Transport_int();
        public  bool EditExtLoad = true; 
        private System.ComponentModel.IContainer components = null;

        public Transportbearbeitung()
        {
            InitializeComponent();
            // Moves the icon into btnEdit at (15,10) relative to the button, so it draws on top of
            // the button and moves with it.
            pictEdit.Top = 10;
            pictEdit.Left = 15;
            btnEdit.Controls.Add(pictEdit);
            
        }

        private void Transportbearbeitung_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            try
            {
                // Scrolls to the newest row; with an empty list the index is -1, which throws and
                // is caught.
                lviTransporte.Items[lviTransporte.Items.Count - 1].EnsureVisible();
            }
            catch { }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lviTransporte.SelectedItems.Count == 0) return;
            
                // Compares the first column's text with Tid as a string, so that column must hold
                // the Tid.
                Transport Eintrag = SANobjects.transport.Find(x => x.Tid.ToString() == lviTransporte.SelectedItems[0].Text);
                String str = MainForm.tcpIPconnectionID.ToString() + "°57°"; //KonversationsId
                str = str + Eintrag.Tid.ToString() + "°"; //VertragsId
                MainForm.sendstring(str);
                // typ 1 opens Transport_ext and typ 2 opens Transport_int; any other value sends
                // the message but shows no dialog.
                if (Eintrag.typ == 1)
                {
                    // The old dialog is disposed and replaced so each edit starts with fresh
                    // controls.
                    EditExt.Dispose();
                    EditExt = new Transport_ext();
                    EditExt.ShowDialog();
                }
                else if (Eintrag.typ == 2)
                {
                    EditInt.Dispose();
                    EditInt = new Transport_int();
                    EditInt.ShowDialog();
                }
                 // The selection may be gone after the modal dialog closes; in that case the
                 // button is disabled again.
                 if (lviTransporte.SelectedItems.Count == 0)
                 {
                     btnEdit.Enabled = false;
                 }
              
        }

        private void lviTransporte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lviTransporte.SelectedItems.Count != 0)
            {
                btnEdit.Enabled = true;

            }else{
                btnEdit.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transportbearbeitung));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lviTransporte = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnEdit = new System.Windows.Forms.Button();
            this.pictEdit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 35;
            this.label2.Text = "Transportanforderung";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 34;
            this.lblVersion.Text = "ObroTia 2.1.1";
            // 
            // lviTransporte
            // 
            this.lviTransporte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lviTransporte.FullRowSelect = true;
            this.lviTransporte.GridLines = true;
            this.lviTransporte.Location = new System.Drawing.Point(12, 63);
            this.lviTransporte.Name = "lviTransporte";
            this.lviTransporte.Size = new System.Drawing.Size(647, 242);
            this.lviTransporte.TabIndex = 36;
            this.lviTransporte.UseCompatibleStateImageBehavior = false;
            this.lviTransporte.View = System.Windows.Forms.View.Details;
            this.lviTransporte.SelectedIndexChanged += new System.EventHandler(this.lviTransporte_SelectedIndexChanged);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 31;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Vorname";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Fahrzeug";
            this.columnHeader4.Width = 193;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(509, 311);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(150, 50);
            this.btnEdit.TabIndex = 86;
            this.btnEdit.Text = "               Anforderung                          bearbeiten";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // pictEdit
            // 
            this.pictEdit.BackColor = System.Drawing.Color.Transparent;
            this.pictEdit.Enabled = false;
            this.pictEdit.Image = ((System.Drawing.Image)(resources.GetObject("pictEdit.Image")));
            this.pictEdit.Location = new System.Drawing.Point(525, 321);
            this.pictEdit.Name = "pictEdit";
            this.pictEdit.Size = new System.Drawing.Size(30, 30);
            this.pictEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEdit.TabIndex = 87;
            this.pictEdit.TabStop = false;
            // 
            // Transportbearbeitung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 373);
            this.Controls.Add(this.pictEdit);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lviTransporte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(682, 412);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(682, 412);
            this.Name = "Transportbearbeitung";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(this.Transportbearbeitung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
