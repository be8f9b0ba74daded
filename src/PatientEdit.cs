/*
 * Edits one patient record. Load fills the triage and diagnosis lists and sets rmc to -1. The
 * Speichern button copies every field into the public patient object, sets rmc to 1 and closes the
 * form, so a caller can tell a save (1) from a plain close (-1). Each grey label sits over its
 * input as a placeholder and shows only while the input is empty. The diagnosis number box and the
 * diagnosis combo box keep each other in step.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class PatientEdit : Form
    {
        /// <summary>
        /// The caller reads this after the form closes. It is built with -1, and btnSpeichern_Click
        /// overwrites its fields.
        /// </summary>
        public Patient patient = new Patient(-1);

        /// <summary>
        /// The value is 0 before Load, -1 after Load, and 1 once Speichern has been clicked.
        /// </summary>
        public int rmc      = 0;
        /// <summary>
        /// FormClosing asks for confirmation only when this is not -1.
        /// </summary>
        private int lid     = -1;

        // aufbereitete Ausgangssituation herstellen
        public PatientEdit()
        {
            InitializeComponent();

            // Once pictSpeichern is added to the button, Top and Left are measured from the
            // button, not the form. This puts the icon at (15,10) inside the button, in the space
            // left by the leading blanks of the button text.
            pictSpeichern.Top       = 10;
            pictSpeichern.Left      = 15;
            btnSpeichern.Controls.Add(pictSpeichern);
        }

        // initialisieren
        private void PatientEdit_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [PATIENTENMANAGEMENT]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;

            // The order of these items matters. Index 0, 1 and 2 map to red, yellow and green in
            // cobxTriage_SelectedIndexChanged and are stored as patient.einstufung. Setting
            // SelectedIndex to 2 raises that handler, which paints the panel green.
            cobxTriage.Items.Clear();
            cobxTriage.Items.Add("MTS - sofort");
            cobxTriage.Items.Add("MTS - dringend");
            cobxTriage.Items.Add("MTS - normal");
            cobxTriage.SelectedIndex = 2;

            cobxDiagnose.Items.Clear();
            // Index 0 is an empty entry with id 0. nudDiagnose_ValueChanged falls back to it when
            // a number matches no key.
            cobxDiagnose.Items.Add(new Diagnoseschlüssel(0, ""));
            for (int i = 0; i < SANobjects.diagnose.Count; i++)
            {
                cobxDiagnose.Items.Add(SANobjects.diagnose[i]);
            }

            // The form is now loaded but nothing has been saved.
            rmc = -1;
        }

        // -----------------------------------------------------------------------------------------
        // Textveränderung
        // -----------------------------------------------------------------------------------------
        #region Textveränderung

        private void tbxName_TextChanged(object sender, EventArgs e)
        {
            // The label lies inside the text box area (x=32 against x=12), so it works as a
            // placeholder and hides once any text is typed.
            if (tbxName.Text == "") lblName.Visible = true;
            else lblName.Visible = false;
        }

        private void tbxVorname_TextChanged(object sender, EventArgs e)
        {
            if (tbxVorname.Text == "") lblVorname.Visible = true;
            else lblVorname.Visible = false;
        }

        private void tbxGeburtsdatum_TextChanged(object sender, EventArgs e)
        {
            if (tbxGeburtsdatum.Text == "") lblGeburtsdatum.Visible = true;
            else lblGeburtsdatum.Visible = false;
        }

        private void cobxGeschlecht_TextChanged(object sender, EventArgs e)
        {
            if (cobxGeschlecht.Text == "") lblGeschlecht.Visible = true;
            else lblGeschlecht.Visible = false;
        }

        private void tbxStraße_TextChanged(object sender, EventArgs e)
        {
            if (tbxStraße.Text == "") lblStraße.Visible = true;
            else lblStraße.Visible = false;
        }

        private void tbxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            if (tbxPostleitzahl.Text == "") lblPostleitzahl.Visible = true;
            else lblPostleitzahl.Visible = false;
        }

        private void tbxOrt_TextChanged(object sender, EventArgs e)
        {
            if (tbxOrt.Text == "") lblOrt.Visible = true;
            else lblOrt.Visible = false;
        }

        private void tbxTelefon_TextChanged(object sender, EventArgs e)
        {
            if (tbxTelefon.Text == "") lblTelefon.Visible = true;
            else lblTelefon.Visible = false;
        }

        private void cobxTriage_TextChanged(object sender, EventArgs e)
        {
            if (cobxTriage.Text == "") lblTriage.Visible = true;
            else lblTriage.Visible = false;
        }

        private void cobxDiagnose_TextChanged(object sender, EventArgs e)
        {
            if (cobxDiagnose.Text == "") lblDiagnose.Visible = true;
            else lblDiagnose.Visible = false;
        }

        #endregion

        private void cobxTriage_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cobxTriage.SelectedIndex)
            {
                case 0:
                    // If nothing is selected (index -1), the default branch runs: the panel turns
                    // black and the placeholder label shows.
                    panMTS.BackColor    = Color.Red;
                    lblTriage.Visible   = false;
                    break;

                case 1:
                    panMTS.BackColor    = Color.Yellow;
                    lblTriage.Visible   = false;
                    break;

                case 2:
                    panMTS.BackColor    = Color.Green;
                    lblTriage.Visible   = false;
                    break;

                default:
                    panMTS.BackColor    = Color.Black;
                    lblTriage.Visible   = true;
                    break;
            }
        }

        // Änderungen speichern
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // This is set before Close, so the caller sees the save even though the form closes
            // the same way.
            rmc                         = 1;

            // Pasted text gets past the KeyPress filter, so the separators are taken out here.
            patient.name                = MainForm.ohneTrenner(tbxName.Text);
            patient.vorname             = MainForm.ohneTrenner(tbxVorname.Text);

            // Text that Convert.ToDateTime cannot parse throws, and 1.1.0001 is then stored to
            // mark an unknown date.
            try { patient.geburtsdatum  = Convert.ToDateTime(tbxGeburtsdatum.Text); }
            catch { patient.geburtsdatum = new DateTime(1, 1, 1); }

            // With no selection, SelectedItem is null and ToString throws, so "?" is stored.
            try { patient.geschlecht    = cobxGeschlecht.SelectedItem.ToString(); }
            catch { patient.geschlecht  = "?"; }

            patient.straße              = MainForm.ohneTrenner(tbxStraße.Text);
            patient.postleitzahl        = MainForm.ohneTrenner(tbxPostleitzahl.Text);
            patient.ort                 = MainForm.ohneTrenner(tbxOrt.Text);
            patient.telefon             = MainForm.ohneTrenner(tbxTelefon.Text);
            // The stored value is 0 to 2, or -1 when no triage is selected.
            patient.einstufung          = cobxTriage.SelectedIndex;
            patient.schlüssel           = (int)nudDiagnose.Value;
            patient.info                = MainForm.ohneTrenner(tbxDiagnoseFreitext.Text);

            // Close raises PatientEdit_FormClosing.
            this.Close();
        }

        // Abfrage zum Speichern
        private void PatientEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lid == -1)
            { }
            else
            {
                if (MessageBox.Show("ACHTUNG\nEventuelle Änderungen an den Patientendaten wurden nicht gespeichert.\n\nWollen Sie fortfahren ohne zu speichern?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    // Answering No cancels the close and keeps the form open.
                    e.Cancel = true;
                }
            }
        }

        private void cobxDiagnose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item is a Diagnoseschlüssel: the id 0 entry plus the objects from
            // SANobjects.diagnose.
            Diagnoseschlüssel aktDiagnose = (Diagnoseschlüssel)cobxDiagnose.SelectedItem;
            nudDiagnose.Value = aktDiagnose.id;
        }

        private void nudDiagnose_ValueChanged(object sender, EventArgs e)
        {
            // The combo box holds the same objects that Load took from SANobjects.diagnose, so
            // Find returns an item that SelectedItem can match. Example: typing 5 when no key has
            // id 5 selects index 0. Its handler then sets the value back to 0, unless a key in
            // SANobjects.diagnose has id 0.
            if (SANobjects.diagnose.FindIndex(x => x.id == nudDiagnose.Value) != -1)
            {
                cobxDiagnose.SelectedItem = SANobjects.diagnose.Find(x => x.id == nudDiagnose.Value);
            }
            else
            {
                cobxDiagnose.SelectedIndex = 0;
            }
        }

        private void nudDiagnose_KeyDown(object sender, KeyEventArgs e)
        {            
            if(e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress also stops Enter from reaching KeyPress handlers, including the
                // form's own handler.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

        }

        private void tbxGeburtsdatum_Leave(object sender, EventArgs e)
        {
            // Turns a six-digit entry without dots into TT.MM.JJJJ. A two-digit year of 20 or less
            // becomes 20JJ, anything above becomes 19JJ. For example, "150385" becomes
            // "15.03.1985" and "010210" becomes "01.02.2010". Entries of any other length, or
            // entries with anything but digits, are left as typed.
            if(tbxGeburtsdatum.TextLength == 6 && tbxGeburtsdatum.Text.All(c => c >= '0' && c <= '9'))
            {
                string tmpStr = tbxGeburtsdatum.Text;
                tbxGeburtsdatum.Text = Convert.ToString(tmpStr[0]) + Convert.ToString(tmpStr[1]) + "." + Convert.ToString(tmpStr[2]) + Convert.ToString(tmpStr[3]) + ".";
                int tmpInt = Convert.ToInt32(Convert.ToString(tmpStr[4]) + Convert.ToString(tmpStr[5]));
                // Two-digit years are kept with their leading zero, so "05" becomes 5 and then
                // "2005".
                if (tmpInt <= 20) tbxGeburtsdatum.Text += "20" + tmpInt.ToString("00");
                else tbxGeburtsdatum.Text += "19" + tmpInt.ToString("00");
            }
        }

        private void cobxGeschlecht_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("?") counts as unset, so the placeholder label stays visible.
            if(cobxGeschlecht.SelectedIndex == 1 || cobxGeschlecht.SelectedIndex == 2) lblGeschlecht.Visible = false;
            else lblGeschlecht.Visible = true;
        }

        private void PatientEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so this handler sees each typed character before the
            // focused field does. Handled drops these four characters.
            if (e.KeyChar == '°') e.Handled = true;
            if (e.KeyChar == '*') e.Handled = true;
            if (e.KeyChar == '^') e.Handled = true;
            if (e.KeyChar == '~') e.Handled = true;
        }
    }
}
