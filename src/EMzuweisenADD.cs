/*
 * Two dialogs let the user pick up to three Einsatzmittel from MainForm.dataEinsazmittel in three
 * drop-downs, each headed by a shared placeholder item. EMzuweisenADD fills its lists once in the
 * constructor. EMzuweisen refills them on every Load and preselects them from the
 * newline-separated names in MainForm.ÜVpatient.versorger, which it cuts up with selectString. In
 * both dialogs the SelectedIndexChanged handlers keep the three picks distinct. Load resets rmz to
 * -1 and only the button sets it to 1, so after the form closes rmz tells a button exit from any
 * other close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace ObroTia
{
    #region EMzuweisenADD
    public class EMzuweisenADD : System.Windows.Forms.Form
    {

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cobxEM1;
        public System.Windows.Forms.ComboBox cobxEM2;
        public System.Windows.Forms.ComboBox cobxEM3;
        private System.Windows.Forms.PictureBox pictSpeichern;
        private System.Windows.Forms.Button btnSpeichern;
        public System.Windows.Forms.Label lblName;
        /// <summary>
        /// Placeholder at index 0 of all three lists; the duplicate checks skip it, so several
        /// boxes may show it at once.
        /// </summary>
        lbxItemEinsatzmittel leer = new lbxItemEinsatzmittel();
        /// <summary>
        /// Stays -1 unless btnSpeichern is clicked; Load resets it, so a reused instance starts
        /// over.
        /// </summary>
        public int rmz = -1;
        private System.ComponentModel.IContainer components = null;

        public EMzuweisenADD()
        {
            InitializeComponent();

            // Adding the icon to the button's own Controls makes Top and Left relative to the
            // button, so it sits at (15,10) inside it, left of the button text, which is padded
            // with spaces.
            pictSpeichern.Top = 10;
            pictSpeichern.Left = 15;
            this.btnSpeichern.Controls.Add(this.pictSpeichern);

            // Order matters: leer first, then every entry of dataEinsazmittel in list order, with
            // the same object references in all three boxes, which the == checks in the handlers
            // compare.
            cobxEM1.Items.Clear();
            cobxEM2.Items.Clear();
            cobxEM3.Items.Clear();

            cobxEM1.Items.Add(leer);
            cobxEM2.Items.Add(leer);
            cobxEM3.Items.Add(leer);

            for (int i = 0; i < MainForm.dataEinsazmittel.Count; i++)
            {
                cobxEM1.Items.Add(MainForm.dataEinsazmittel[i]);
                cobxEM2.Items.Add(MainForm.dataEinsazmittel[i]);
                cobxEM3.Items.Add(MainForm.dataEinsazmittel[i]);
            }
        }
        private void EMzuweisenADD_Load(object sender, EventArgs e)
        {
            // The designer text holds a fixed version; it is overwritten here from
            // SANobjects.Version.
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            rmz = -1;
        }

        private void cobxEM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reference comparison: if the new pick is not the placeholder and equals the item in
            // another box, this box is cleared to no selection. Example: EM2 holds item A and the
            // user picks A in EM1, so EM1 goes back to -1 and EM2 keeps A; the box changed last is
            // the one that loses.
            if (cobxEM1.SelectedItem != leer)
            {
                if (cobxEM1.SelectedItem == cobxEM2.SelectedItem|| cobxEM1.SelectedItem ==cobxEM3.SelectedItem)
                {
                    cobxEM1.SelectedIndex = -1;
                }
            }
        }
        private void cobxEM2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxEM2.SelectedItem != leer)
            {
                if (cobxEM1.SelectedItem == cobxEM2.SelectedItem || cobxEM2.SelectedItem == cobxEM3.SelectedItem)
                {
                    cobxEM2.SelectedIndex = -1;
                }
            }
        }
        private void cobxEM3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxEM3.SelectedItem != leer)
            {
                if (cobxEM3.SelectedItem == cobxEM2.SelectedItem || cobxEM1.SelectedItem == cobxEM3.SelectedItem)
                {
                    cobxEM3.SelectedIndex = -1;
                }
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Only this path sets rmz to 1; closing through the title bar leaves -1.
            rmz = 1;
            this.Close();
        }
        
        /// <summary>
        /// Copies bytes from bufferint up to, but not including, breaker or the end of InputBuffer,
        /// and returns them decoded with Encoding.Default; returnbufferint is one past the breaker.
        /// Example: the bytes of "A\nB" from 0 give "A" and 2, then from 2 give "B" and 4, which
        /// lies past the end and stops a caller's loop.
        /// </summary>
        private string selectString(byte[] InputBuffer, int bufferint, char breaker, out int returnbufferint)
        {
            byte[] cachbyte = new byte[1048576];
            string result = "";
            int i = 0;
            while (bufferint < InputBuffer.Length && InputBuffer[bufferint] != breaker)
            {
                cachbyte[i] = InputBuffer[bufferint];
                i++; bufferint++;
            }
            bufferint++;
            // The whole buffer is decoded, so the zero bytes after the copied part become \0
            // characters, which the Replace then removes.
            result = System.Text.Encoding.Default.GetString(cachbyte);
            returnbufferint = bufferint;
            return result.Replace("\0", string.Empty);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMzuweisenADD));
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cobxEM1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cobxEM2 = new System.Windows.Forms.ComboBox();
            this.cobxEM3 = new System.Windows.Forms.ComboBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.pictSpeichern = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(273, 29);
            this.label3.TabIndex = 61;
            this.label3.Text = "Patientenmanagement";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 60;
            this.lblVersion.Text = "ObroTia 2.1.0";
            // 
            // cobxEM1
            // 
            this.cobxEM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxEM1.FormattingEnabled = true;
            this.cobxEM1.Location = new System.Drawing.Point(12, 108);
            this.cobxEM1.Name = "cobxEM1";
            this.cobxEM1.Size = new System.Drawing.Size(303, 21);
            this.cobxEM1.TabIndex = 62;
            this.cobxEM1.SelectedIndexChanged += new System.EventHandler(cobxEM1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Einsatzmittel:";
            // 
            // cobxEM2
            // 
            this.cobxEM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxEM2.FormattingEnabled = true;
            this.cobxEM2.Location = new System.Drawing.Point(12, 135);
            this.cobxEM2.Name = "cobxEM2";
            this.cobxEM2.Size = new System.Drawing.Size(303, 21);
            this.cobxEM2.TabIndex = 64;
            this.cobxEM2.SelectedIndexChanged += new System.EventHandler(this.cobxEM2_SelectedIndexChanged);
            // 
            // cobxEM3
            // 
            this.cobxEM3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxEM3.FormattingEnabled = true;
            this.cobxEM3.Location = new System.Drawing.Point(12, 162);
            this.cobxEM3.Name = "cobxEM3";
            this.cobxEM3.Size = new System.Drawing.Size(303, 21);
            this.cobxEM3.TabIndex = 65;
            this.cobxEM3.SelectedIndexChanged += cobxEM3_SelectedIndexChanged;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(165, 195);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(150, 50);
            this.btnSpeichern.TabIndex = 101;
            this.btnSpeichern.Text = "               WEITER";
            this.btnSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // pictSpeichern
            // 
            this.pictSpeichern.BackColor = System.Drawing.Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("pictSpeichern.Image")));
            this.pictSpeichern.Location = new System.Drawing.Point(181, 205);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new System.Drawing.Size(30, 30);
            this.pictSpeichern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 102;
            this.pictSpeichern.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(12, 65);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(107, 13);
            this.lblName.TabIndex = 104;
            this.lblName.Text = "NEUER PATIENT";
            // 
            // EMzuweisenADD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 261);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pictSpeichern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.cobxEM3);
            this.Controls.Add(this.cobxEM2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cobxEM1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EMzuweisenADD";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(EMzuweisenADD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
    #region EMzuweisen
    /// <summary>
    /// Same selection dialog for an existing patient, showing its id and name and preselecting its
    /// stored names.
    /// </summary>
    public class EMzuweisen : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictSpeichern;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.ComboBox cobxEM1;
        public System.Windows.Forms.ComboBox cobxEM2;
        public System.Windows.Forms.ComboBox cobxEM3;
        lbxItemEinsatzmittel leer = new lbxItemEinsatzmittel();
        public int rmz = -1;
        private System.ComponentModel.IContainer components = null;

        public EMzuweisen()
        {
            InitializeComponent();           

            pictSpeichern.Top = 10;
            pictSpeichern.Left = 15;
            this.btnSpeichern.Controls.Add(this.pictSpeichern);
        }
        private void EMzuweisen_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            rmz = -1;

            // MainForm.ÜVpatient must be set before the form loads; its id, name and vorname fill
            // the header labels.
            lblID.Text   = "ID: " + MainForm.ÜVpatient.id.ToString();
            lblName.Text = MainForm.ÜVpatient.name + ", " + MainForm.ÜVpatient.vorname;

            // Rebuilt on every Load, so the lists reflect dataEinsazmittel at that moment; Clear
            // also drops any earlier selection.
            cobxEM1.Items.Clear();
            cobxEM2.Items.Clear();
            cobxEM3.Items.Clear();

            cobxEM1.Items.Add(leer);
            cobxEM2.Items.Add(leer);
            cobxEM3.Items.Add(leer);

            for (int i = 0; i < MainForm.dataEinsazmittel.Count; i++)
            {
                cobxEM1.Items.Add(MainForm.dataEinsazmittel[i]);
                cobxEM2.Items.Add(MainForm.dataEinsazmittel[i]);
                cobxEM3.Items.Add(MainForm.dataEinsazmittel[i]);
            }

            byte[] InputBuffer = Encoding.Default.GetBytes(MainForm.ÜVpatient.versorger);
            int offset = 0;

            List<string> Data_Unit = new List<string>();
            int counter = 0;
            while (offset < InputBuffer.Length)
            {
                string data = selectString(InputBuffer, offset, '\n', out offset);

                switch (counter)
                {
                    case 0:
                            try
                            {
                                // Find returns the first entry whose name equals the line, or
                                // null, which leaves the box unselected. Setting SelectedItem runs
                                // this box's handler, so a name repeated on a later line is
                                // cleared again because the earlier box already holds it.
                                cobxEM1.SelectedItem =MainForm.dataEinsazmittel.Find(x => x.name == data);
                            }
                            catch
                            {

                            }
                        break;
                    case 1:
                        try
                        {
                            cobxEM2.SelectedItem = MainForm.dataEinsazmittel.Find(x => x.name == data);
                        }
                        catch
                        {

                        }
                        break;
                    case 2:
                        try
                        {
                            cobxEM3.SelectedItem = MainForm.dataEinsazmittel.Find(x => x.name == data);
                        }
                        catch
                        {

                        }
                        break;
                }
                counter++;
            }
        }

        private void cobxEM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxEM1.SelectedItem != leer)
            {
                if (cobxEM1.SelectedItem == cobxEM2.SelectedItem || cobxEM1.SelectedItem == cobxEM3.SelectedItem)
                {
                    cobxEM1.SelectedIndex = -1;
                }
            }
        }
        private void cobxEM2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxEM2.SelectedItem != leer)
            {
                if (cobxEM1.SelectedItem == cobxEM2.SelectedItem || cobxEM2.SelectedItem == cobxEM3.SelectedItem)
                {
                    cobxEM2.SelectedIndex = -1;
                }
            }
        }
        private void cobxEM3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxEM3.SelectedItem != leer)
            {
                if (cobxEM3.SelectedItem == cobxEM2.SelectedItem|| cobxEM1.SelectedItem ==cobxEM3.SelectedItem)
                {
                    cobxEM3.SelectedIndex = -1;
                }
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            rmz = 1;
            this.Close();
        }

        private string selectString(byte[] InputBuffer, int bufferint, char breaker, out int returnbufferint)
        {
            byte[] cachbyte = new byte[1048576];
            string result = "";
            int i = 0;
            while (bufferint < InputBuffer.Length && InputBuffer[bufferint] != breaker)
            {
                cachbyte[i] = InputBuffer[bufferint];
                i++; bufferint++;
            }
            bufferint++;
            result = System.Text.Encoding.Default.GetString(cachbyte);
            returnbufferint = bufferint;
            return result.Replace("\0", string.Empty);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMzuweisen));
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cobxEM1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cobxEM2 = new System.Windows.Forms.ComboBox();
            this.cobxEM3 = new System.Windows.Forms.ComboBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.pictSpeichern = new System.Windows.Forms.PictureBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(273, 29);
            this.label3.TabIndex = 61;
            this.label3.Text = "Patientenmanagement";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 60;
            this.lblVersion.Text = "ObroTia 2.1.0";
            // 
            // cobxEM1
            // 
            this.cobxEM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxEM1.FormattingEnabled = true;
            this.cobxEM1.Location = new System.Drawing.Point(12, 127);
            this.cobxEM1.Name = "cobxEM1";
            this.cobxEM1.Size = new System.Drawing.Size(303, 21);
            this.cobxEM1.TabIndex = 62;
            this.cobxEM1.SelectedIndexChanged += new System.EventHandler(this.cobxEM1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Einsatzmittel:";
            // 
            // cobxEM2
            // 
            this.cobxEM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxEM2.FormattingEnabled = true;
            this.cobxEM2.Location = new System.Drawing.Point(12, 154);
            this.cobxEM2.Name = "cobxEM2";
            this.cobxEM2.Size = new System.Drawing.Size(303, 21);
            this.cobxEM2.TabIndex = 64;
            this.cobxEM2.SelectedIndexChanged += new System.EventHandler(this.cobxEM2_SelectedIndexChanged);
            // 
            // cobxEM3
            // 
            this.cobxEM3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxEM3.FormattingEnabled = true;
            this.cobxEM3.Location = new System.Drawing.Point(12, 181);
            this.cobxEM3.Name = "cobxEM3";
            this.cobxEM3.Size = new System.Drawing.Size(303, 21);
            this.cobxEM3.TabIndex = 65;
            this.cobxEM3.SelectedIndexChanged += new System.EventHandler(this.cobxEM3_SelectedIndexChanged);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(165, 219);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(150, 50);
            this.btnSpeichern.TabIndex = 101;
            this.btnSpeichern.Text = "               Speichern";
            this.btnSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // pictSpeichern
            // 
            this.pictSpeichern.BackColor = System.Drawing.Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("pictSpeichern.Image")));
            this.pictSpeichern.Location = new System.Drawing.Point(181, 229);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new System.Drawing.Size(30, 30);
            this.pictSpeichern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 102;
            this.pictSpeichern.TabStop = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 68);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(24, 13);
            this.lblID.TabIndex = 103;
            this.lblID.Text = "ID: ";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(12, 84);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(106, 13);
            this.lblName.TabIndex = 104;
            this.lblName.Text = "Mustermann, Max";
            // 
            // EMzuweisen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 281);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.pictSpeichern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.cobxEM3);
            this.Controls.Add(this.cobxEM2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cobxEM1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EMzuweisen";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(EMzuweisen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
}
