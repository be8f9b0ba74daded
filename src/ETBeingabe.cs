/*
 * Shows one diary entry and, on save, sends either a new entry or an edited remark for an existing
 * one through MainForm.sendstring, chosen by whether tbxID reads "[neu]". The text boxes and time
 * are public and are filled from outside; only tbxBemerkung is editable. Each field of the sent
 * string ends with "°".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class ETBeingabe : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        public System.Windows.Forms.TextBox tbxID;
        public System.Windows.Forms.TextBox tbxTime;
        public System.Windows.Forms.TextBox tbxAuto;
        public System.Windows.Forms.TextBox tbxAutor;
        public System.Windows.Forms.TextBox tbxBemerkung;
        public System.Windows.Forms.TextBox tbxEintrag;
        private System.Windows.Forms.PictureBox pictSave;
        private System.Windows.Forms.Button btnSave;

        public DateTime time;
        private System.ComponentModel.IContainer components = null;

        public ETBeingabe()
        {
            InitializeComponent();
            pictSave.Top = 10;
            pictSave.Left = 15;
            this.btnSave.Controls.Add(this.pictSave);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // New entry: connection id, "38", time as six fields from year down to second,
            // SANobjects.Name, entry text and remark.
            if (tbxID.Text == "[neu]")
            {
                string buffer = MainForm.tcpIPconnectionID.ToString() + "°" + "38" + "°";
                buffer = buffer + time.ToString("yyyy°MM°dd°HH°mm°ss°");
                buffer = buffer + SANobjects.Name + "°";
                buffer = buffer + MainForm.ohneTrenner(tbxEintrag.Text) + "°";
                buffer = buffer + MainForm.ohneTrenner(tbxBemerkung.Text) + "°";
                MainForm.sendstring(buffer);
            }
            else
            {
                // Existing entry: connection id, "39", the id and the remark. The matching
                // SANobjects.ETB item gets the same remark locally, so tbxID must hold a number
                // present there; otherwise Convert.ToInt32 or the use of Find's result throws.
                string buffer = MainForm.tcpIPconnectionID.ToString() + "°" + "39" + "°";
                buffer = buffer + tbxID.Text + "°";
                buffer = buffer + MainForm.ohneTrenner(tbxBemerkung.Text) + "°";
                MainForm.sendstring(buffer);
                SANobjects.ETB.Find(x => x.id == Convert.ToInt32(tbxID.Text)).bemerkung = MainForm.ohneTrenner(tbxBemerkung.Text);
            }
            this.Close();

        }

        private void ETBeingabe_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETBeingabe));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.tbxID = new System.Windows.Forms.TextBox();
            this.tbxTime = new System.Windows.Forms.TextBox();
            this.tbxAuto = new System.Windows.Forms.TextBox();
            this.tbxAutor = new System.Windows.Forms.TextBox();
            this.tbxBemerkung = new System.Windows.Forms.TextBox();
            this.tbxEintrag = new System.Windows.Forms.TextBox();
            this.pictSave = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(204, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Einsatztagebuch";
            this.label2.UseMnemonic = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 62;
            this.lblVersion.Text = "ObroTia 2.1.1";
            // 
            // tbxID
            // 
            this.tbxID.Location = new System.Drawing.Point(12, 60);
            this.tbxID.Name = "tbxID";
            this.tbxID.ReadOnly = true;
            this.tbxID.Size = new System.Drawing.Size(64, 20);
            this.tbxID.TabIndex = 64;
            // 
            // tbxTime
            // 
            this.tbxTime.Location = new System.Drawing.Point(82, 60);
            this.tbxTime.Name = "tbxTime";
            this.tbxTime.ReadOnly = true;
            this.tbxTime.Size = new System.Drawing.Size(237, 20);
            this.tbxTime.TabIndex = 65;
            // 
            // tbxAuto
            // 
            this.tbxAuto.Location = new System.Drawing.Point(403, 60);
            this.tbxAuto.Name = "tbxAuto";
            this.tbxAuto.ReadOnly = true;
            this.tbxAuto.Size = new System.Drawing.Size(75, 20);
            this.tbxAuto.TabIndex = 66;
            // 
            // tbxAutor
            // 
            this.tbxAutor.Location = new System.Drawing.Point(12, 86);
            this.tbxAutor.Name = "tbxAutor";
            this.tbxAutor.ReadOnly = true;
            this.tbxAutor.Size = new System.Drawing.Size(466, 20);
            this.tbxAutor.TabIndex = 67;
            // 
            // tbxBemerkung
            // 
            this.tbxBemerkung.Location = new System.Drawing.Point(12, 219);
            this.tbxBemerkung.MaxLength = 255;
            this.tbxBemerkung.Multiline = true;
            this.tbxBemerkung.Name = "tbxBemerkung";
            this.tbxBemerkung.Size = new System.Drawing.Size(466, 54);
            this.tbxBemerkung.TabIndex = 68;
            // 
            // tbxEintrag
            // 
            this.tbxEintrag.Location = new System.Drawing.Point(12, 119);
            this.tbxEintrag.MaxLength = 255;
            this.tbxEintrag.Multiline = true;
            this.tbxEintrag.Name = "tbxEintrag";
            this.tbxEintrag.ReadOnly = true;
            this.tbxEintrag.Size = new System.Drawing.Size(466, 92);
            this.tbxEintrag.TabIndex = 69;
            // 
            // pictSave
            // 
            this.pictSave.BackColor = System.Drawing.Color.Transparent;
            this.pictSave.Enabled = false;
            this.pictSave.Image = ((System.Drawing.Image)(resources.GetObject("pictSave.Image")));
            this.pictSave.Location = new System.Drawing.Point(344, 289);
            this.pictSave.Name = "pictSave";
            this.pictSave.Size = new System.Drawing.Size(30, 30);
            this.pictSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave.TabIndex = 115;
            this.pictSave.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(328, 279);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 50);
            this.btnSave.TabIndex = 114;
            this.btnSave.Text = "               Speichern";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ETBeingabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 341);
            this.Controls.Add(this.pictSave);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbxEintrag);
            this.Controls.Add(this.tbxBemerkung);
            this.Controls.Add(this.tbxAutor);
            this.Controls.Add(this.tbxAuto);
            this.Controls.Add(this.tbxTime);
            this.Controls.Add(this.tbxID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(506, 380);
            this.MinimumSize = new System.Drawing.Size(506, 380);
            this.Name = "ETBeingabe";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(this.ETBeingabe_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ETBeingabe_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the text boxes; marking the four
        /// listed character codes as Handled keeps them from being typed into any field.
        /// </summary>
        private void ETBeingabe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == System.Convert.ToChar(176))
            {
                e.Handled = true;
            }
            if (e.KeyChar == System.Convert.ToChar(42))
            {
                e.Handled = true;
            }
            if (e.KeyChar == System.Convert.ToChar(94))
            {
                e.Handled = true;
            }
            if (e.KeyChar == System.Convert.ToChar(126))
            {
                e.Handled = true;
            }
        }
    }
}
