/*
 * Part of MainForm that owns the secondary windows, the login data and the window-level behaviour:
 * start-up, shutdown, layout, shortcuts and the clock. The constructor creates PatList before
 * InitializeComponent, then moves every pictX image into its btnX button. Load takes the user name
 * and server address from the Login dialog, fills and starts the clock, lays out the team panel
 * and connects. If the connection fails, it schedules Close, and FormClosing then calls Trennen.
 * MainForm_SizeChanged and gbxTeam_SizeChanged recompute the bounds of the main areas from the
 * status bar and the team box width. ZeilenFreigeben and intTransportEdit are helpers used by the
 * list and transport code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        private IContainer components;

        // Fenster, die das Hauptfenster öffnet
        private GIS Karte = new GIS();
        /// <summary>
        /// Each of these windows is created together with MainForm. EMauswahl has no initializer
        /// and stays null until it is assigned.
        /// </summary>
        private StatusZielort SZO = new StatusZielort();
        private Transportbearbeitung Trapoedit = new Transportbearbeitung();
        private Transportinfo Trapoinfo = new Transportinfo();
        private Transportanforderung Transport = new Transportanforderung();
        private PatientEdit PatEdit = new PatientEdit();
        private Einsatzmittelauswahl EMauswahl;
        private Kräftemanagement Kräfte = new Kräftemanagement();
        private EMzuweisen zuweis = new EMzuweisen();
        private Chat chat = new Chat();
        private ETBliste etb = new ETBliste();
        /// <summary>
        /// Holds the Login dialog passed to the constructor. MainForm_Load reads its user and sip
        /// fields.
        /// </summary>
        private Login loginForm;

        /// <summary>Spalten des Seitenpanels: 1 = Einsatzmittel und Versorgungsstellen untereinander, 2 = nebeneinander.</summary>
        private int rows = 2;
        private int selectedMCid;
        private bool enEAchange;

        /// <summary>
        /// Order matters here: PatList must exist before InitializeComponent raises SizeChanged,
        /// and the pictures can only be moved after InitializeComponent has created both them and
        /// their buttons.
        /// </summary>
        public MainForm(Login login)
        {
            loginForm = login;
            // Die Größen des Designers lösen SizeChanged schon in InitializeComponent aus, und das
            // erreicht PatientenUpdate und damit PatList.
            PatList = new Patientenliste();
            InitializeComponent();
            BilderInSchaltflächen(this);
        }

        /// <summary>
        /// Jedes Bild pictX kommt in seine Schaltfläche btnX, wie in den anderen Fenstern: es
        /// wandert mit ihr, und ein Klick auf das Bild trifft die Schaltfläche.
        /// </summary>
        private static void BilderInSchaltflächen(Control eltern)
        {
            // Iterates over a copy, because btn.Controls.Add takes the picture out of
            // eltern.Controls, and changing the live collection while enumerating it would break
            // the loop.
            foreach (Control c in eltern.Controls.Cast<Control>().ToList())
            {
                // Substring(4) drops the four-letter prefix, so pictEsave looks up btnEsave. The
                // string indexer searches only eltern's direct children and returns null when no
                // control has that name. Controls that are not paired are searched recursively for
                // pairs of their own.
                Control btn = c is PictureBox ? eltern.Controls["btn" + c.Name.Substring(4)] : null;
                if (btn != null)
                {
                    // Converts the picture's position from parent coordinates to button
                    // coordinates. For example, a button at (100, 50) and a picture at (106, 56)
                    // give (6, 6) inside the button.
                    c.Location = new Point(c.Left - btn.Left, c.Top - btn.Top);
                    btn.Controls.Add(c);
                }
                else BilderInSchaltflächen(c);
            }
        }

        /// <summary>
        /// The user name is set before anything else runs. The clock is filled at once so the
        /// labels are not empty until the first tick. gbxTeam_SizeChanged runs once with the
        /// initial size so rows and the team panels are set before the connection attempt.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            SANobjects.Name = loginForm.user;
            lblDisponent.Text = loginForm.user;
            timer1_Tick(this, EventArgs.Empty);
            timer1.Start();
            gbxTeam_SizeChanged(this, EventArgs.Empty);
            if (!Verbinden(loginForm.sip))
            {
                MessageBox.Show("Keine Verbindung zum Server " + loginForm.sip + " möglich.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is posted through BeginInvoke, so it runs after Load has returned rather
                // than inside it. FormClosing, and with it Trennen, then runs even though no
                // connection exists.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Runs on every close, including the one scheduled after a failed connection in
        /// MainForm_Load.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Trennen();
        }

        /// <summary>
        /// dx is the distance btnMap must move so its right edge sits 12 px inside the status bar.
        /// For example, with a status bar 1000 wide and btnMap.Right at 900, dx = 88, and every
        /// control anchored right only moves 88 px. The lower groups then split the height: with
        /// unten = 700 and tabMain.Bottom = 400, höhe = (700 - 400 - 12) / 2 = 144.
        /// gbxOffeneEinsätze spans 406 to 550, and gbxPatienten gets 700 - 550 - 6 = 144 from 556.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Die rechte Spalte (Karte, Chat, ETB, Transport, Einstellungen, Datum, Uhrzeit) steht
            // 12 Pixel vor dem rechten Rand, die Einstellungen unten. Gemessen wird an der
            // Statusleiste, weil Mono ClientSize beim Maximieren nicht nachführt.
            int dx = statusStrip1.Width - 12 - btnMap.Right;
            // Only direct children of the form are checked. The mask keeps the Left and Right
            // bits, so controls anchored to both sides or to the left are not shifted.
            foreach (Control c in Controls)
                if ((c.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right) c.Left += dx;
            int unten = statusStrip1.Top - 6;
            int dy = unten - btnSettings.Bottom;
            btnSettings.Top += dy;
            gbxTeam.Left = tabMain.Right + 6;
            gbxTeam.Width = Math.Max(btnMap.Left - 6 - gbxTeam.Left, 200);
            // The minimum sizes (200 wide, 100 high) keep the team box usable when the window is
            // too small. In that case it may overlap the controls to its right or the status bar.
            gbxTeam.Height = Math.Max(unten - gbxTeam.Top, 100);
            // Einsätze und Patienten teilen sich den Rest untereinander; rechts daneben ihre Suche.
            int höhe = Math.Max((unten - tabMain.Bottom - 12) / 2, 60);
            int breite = btnSearchEinsatz.Left - 6 - tabMain.Left;
            gbxOffeneEinsätze.SetBounds(tabMain.Left, tabMain.Bottom + 6, breite, höhe);
            gbxPatienten.SetBounds(tabMain.Left, gbxOffeneEinsätze.Bottom + 6, breite, unten - gbxOffeneEinsätze.Bottom - 6);
            btnSearchEinsatz.Top = gbxOffeneEinsätze.Top + 6;
            btnSearchPatient.Top = gbxPatienten.Top + 6;
        }

        /// <summary>F2 neuer Einsatz, F12 Einsatz speichern, Esc Einsatz verwerfen / löschen.</summary>
        private void KeyEvent(object sender, KeyEventArgs e)
        {
            // While panLockExt is visible, no shortcut has any effect.
            if (panLockExt.Visible) return;
            // Each shortcut fires only under the same conditions as a click on its button
            // (enabled, and for Esc also visible). Only a key that fired reaches e.Handled; all
            // other keys leave through the return.
            if (e.KeyCode == Keys.F2 && btnNewEinsatz.Enabled) btnNewEinsatz_Click(sender, e);
            else if (e.KeyCode == Keys.F12 && btnEsave.Enabled) btnEsave_Click(sender, e);
            else if (e.KeyCode == Keys.Escape && btnESC.Enabled && btnESC.Visible) btnESC_Click(sender, e);
            else return;
            e.Handled = true;
        }

        /// <summary>
        /// Ab 2 * 200 Pixeln Breite stehen Einsatzmittel (panTeamsMC10) und Versorgungsstellen
        /// (panTeamsMC20) nebeneinander, sonst untereinander in panTeamsMC10.
        /// </summary>
        private void gbxTeam_SizeChanged(object sender, EventArgs e)
        {
            // The 18 px are three 6 px margins: left, between and right. At a width of 418, rows =
            // 2 and each column is (418 - 18) / 2 = 200, so panTeamsMC20 starts at x = 212. At
            // 417, rows = 1 and panTeamsMC10 takes 417 - 12 = 405.
            rows = gbxTeam.Width >= 2 * 200 + 18 ? 2 : 1;
            int breite = rows == 2 ? (gbxTeam.Width - 18) / 2 : gbxTeam.Width - 12;
            panTeamsMC10.SetBounds(6, 19, breite, gbxTeam.Height - 25);
            // The bounds of panTeamsMC20 are set even when it is hidden, so it is already placed
            // when the width later allows two columns.
            panTeamsMC20.SetBounds(12 + breite, 19, breite, gbxTeam.Height - 25);
            panTeamsMC20.Visible = rows == 2;
            // Called only after both panels have their new bounds and rows has its new value.
            TeamsMCUpdate();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Day, month and four-digit year, and 24-hour time with seconds.
            lblDate.Text = DateTime.Now.ToString("dd.MM.yyyy");
            lblTime.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>Öffnet den angeklickten Einsatz aus der Übersicht wie die Eingabe der ID mit Enter.</summary>
        private void EidClick(object sender, EventArgs e)
        {
            // The sender must be a LinkLabel whose text is the Einsatz id. Keys.Return has the
            // same value as Keys.Enter, so tbxID_KeyDown treats the call like the Enter key.
            tbxID.Text = ((LinkLabel)sender).Text;
            tbxID_KeyDown(tbxID, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Nimmt die Zeilen einer Liste (Einsätze, Patienten, Einsatzmittel, Versorgungsstellen)
        /// heraus und gibt sie frei: jedes Steuerelement mit seinem Fenster und die eigene Schrift
        /// eines Pfeils (Webdings), die Dispose nicht freigibt.
        /// </summary>
        private static void ZeilenFreigeben(Control liste)
        {
            // Always takes the first control, because each Remove shifts the remaining ones
            // forward. Each row's own children are freed first, through recursion.
            while (liste.Controls.Count > 0)
            {
                Control zeile = liste.Controls[0];
                ZeilenFreigeben(zeile);
                // The font is read before Remove, while a row without its own font still inherits
                // liste.Font. After removal the comparison below would no longer recognise the
                // inherited font.
                Font schrift = zeile.Font;
                liste.Controls.Remove(zeile);
                zeile.Dispose();
                // A font that is the list's own (reference comparison) stays alive, because the
                // list still uses it. Only a font set on the row itself is disposed.
                if (schrift != liste.Font) schrift.Dispose();
            }
        }

        /// <summary>
        /// Füllt den Editor eines internen Transports (typ 2) so, wie extTransportEdit den eines
        /// externen füllt.
        /// </summary>
        public void intTransportEdit(Transport t, Patient p)
        {
            Trapoedit.EditInt.E_lblPid.Text = "Pid: " + p.id;
            Trapoedit.EditInt.E_lblName.Text = p.name + ", " + p.vorname;
            Trapoedit.EditInt.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
            // If no diagnosis key matches, the label shows the key with "?", for example "12 - ?".
            Diagnoseschlüssel d = SANobjects.diagnose.Find(x => x.id == p.schlüssel);
            Trapoedit.EditInt.E_lblSignal.Text = p.schlüssel + " - " + (d == null ? "?" : d.diagnose);
            Trapoedit.EditInt.E_lblDiagnose.Text = p.info;

            // Find returns null when no Versorgungsstelle has this id, which leaves the combo box
            // without a selection.
            Trapoedit.EditInt.cobxAnfahrt.SelectedItem = SANobjects.versorgung.Find(x => x.id == t.MCid);
            // ZOid = -1 marks a destination typed as free text, which goes into the combo box text
            // instead of a list selection.
            if (t.ZOid != -1)
                Trapoedit.EditInt.cobxZiel.SelectedItem = SANobjects.versorgung.Find(x => x.id == t.ZOid);
            else
                Trapoedit.EditInt.cobxZiel.Text = t.ZOtext;
            Trapoedit.EditInt.cbxInfo.Checked = t.ZOinfo;
            Trapoedit.EditInt.cbxSoSi.Checked = t.SoSi;
            Trapoedit.EditInt.lblQuali.Text = MEDqualifikationID2TXT_long(t.Qualifikation);
            // Status 2 or higher colours panRMs7 green.
            if (t.status >= 2) Trapoedit.EditInt.panRMs7.BackColor = System.Drawing.Color.Green;

            // Save starts disabled after filling. t.Pid is set to the patient's id and t is handed
            // to the editor before sort() runs.
            Trapoedit.EditInt.btnSave.Enabled = false;
            t.Pid = p.id;
            Trapoedit.EditInt.t = t;
            Trapoedit.EditInt.sort();
        }

        /// <summary>
        /// Controls created in InitializeComponent. BilderInSchaltflächen relies on the pictX/btnX
        /// name pairs among them, for example pictSettings and btnSettings.
        /// </summary>
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnETB;
        private System.Windows.Forms.Button btnChat;
        private System.Windows.Forms.Button btnMap;
        private System.Windows.Forms.Label lblDisponent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.GroupBox gbxPatienten;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ToolStripStatusLabel SS_lblServer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblEAx;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel SS_lblVeranstaltung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox gbxTeam;
        private System.Windows.Forms.Panel panTeamsMC20;
        private System.Windows.Forms.Panel panTeamsMC21;
        private System.Windows.Forms.VScrollBar scrTeams2;
        private System.Windows.Forms.Panel panTeamsMC10;
        private System.Windows.Forms.Panel panTeamsMC11;
        private System.Windows.Forms.VScrollBar scrTeams1;
        private System.Windows.Forms.PictureBox pictSettings;
        private System.Windows.Forms.GroupBox gbxOffeneEinsätze;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabEinsatz;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxBemerkungen;
        private System.Windows.Forms.PictureBox pictESC;
        private System.Windows.Forms.Button btnESC;
        private System.Windows.Forms.PictureBox pictNewEinsatz;
        private System.Windows.Forms.Button btnNewEinsatz;
        private System.Windows.Forms.PictureBox pictEsave;
        private System.Windows.Forms.Button btnEsave;
        private System.Windows.Forms.GroupBox GroupBox3;
        private System.Windows.Forms.PictureBox pictEbekPat;
        private System.Windows.Forms.Button btnEbekPat;
        private System.Windows.Forms.Label P_lblVERSORGER;
        private System.Windows.Forms.PictureBox pictEEMzuweis;
        private System.Windows.Forms.Button btnEEMzuweis;
        private System.Windows.Forms.Label P_lblARROW;
        private System.Windows.Forms.Label P_lblNAME;
        private System.Windows.Forms.Label P_lblDiagnosecode;
        private System.Windows.Forms.Label P_lblID;
        private System.Windows.Forms.PictureBox pictEPatEdit;
        private System.Windows.Forms.Button btnEPatEdit;
        private System.Windows.Forms.PictureBox pictEnewPat;
        private System.Windows.Forms.Button btnEnewPat;
        private System.Windows.Forms.ListBox lbxPatienten;
        private System.Windows.Forms.GroupBox grpEinsatz;
        private System.Windows.Forms.CheckBox cbxAktiv;
        private System.Windows.Forms.PictureBox pictEPosition;
        private System.Windows.Forms.TextBox tbxEDate;
        private System.Windows.Forms.Button btnEPosition;
        private System.Windows.Forms.TextBox tbxID;
        private System.Windows.Forms.Label lblOrt;
        private System.Windows.Forms.TextBox tbxOrt;
        private System.Windows.Forms.Label lblPostleitzahl;
        private System.Windows.Forms.TextBox tbxPostleitzahl;
        private System.Windows.Forms.Label lblStraße;
        private System.Windows.Forms.TextBox tbxStraße;
        private System.Windows.Forms.Label lblMelder;
        private System.Windows.Forms.TextBox tbxMelder;
        private System.Windows.Forms.Label lblEinsatzort;
        private System.Windows.Forms.TextBox tbxEinsatzort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lviEinsatzmittel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label E_lblZO;
        private System.Windows.Forms.Label E_lblTeamLeader;
        private System.Windows.Forms.Label E_lblStatus;
        private System.Windows.Forms.Label E_lblStatusTime;
        private System.Windows.Forms.Label E_lblName;
        private System.Windows.Forms.Label E_lblFunkruf;
        private System.Windows.Forms.PictureBox pictEstatus;
        private System.Windows.Forms.Button btnEstatus;
        private System.Windows.Forms.PictureBox pictEMadd;
        private System.Windows.Forms.Button btnEMadd;
        private System.Windows.Forms.TabPage tabMedicalCenter;
        private System.Windows.Forms.PictureBox pictMPatwieder;
        private System.Windows.Forms.Button btnMPatwieder;
        private System.Windows.Forms.PictureBox pictMbekPat;
        private System.Windows.Forms.Button btnMbekPat;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox pictMsave;
        private System.Windows.Forms.Button btnMsave;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictMPatedit;
        private System.Windows.Forms.Button btnMPatedit;
        private System.Windows.Forms.PictureBox pictMVerlegen;
        private System.Windows.Forms.Button btnMVerlegen;
        private System.Windows.Forms.PictureBox pictMEntlassen;
        private System.Windows.Forms.Button btnMEntlassen;
        private System.Windows.Forms.PictureBox pictMPatAdd;
        private System.Windows.Forms.Button btnMPatAdd;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox M_lbxEntlassen;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListBox m_lbxGrün;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox M_lbxGelb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox M_lbxRot;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pictMPosition;
        private System.Windows.Forms.Button btnMPosition;
        private System.Windows.Forms.Label M_lblPlätze3;
        private System.Windows.Forms.Label M_lblPlätze2;
        private System.Windows.Forms.Label M_lblPlätze1;
        private System.Windows.Forms.Label M_lblPlätzeG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label M_lblFunk2;
        private System.Windows.Forms.Label M_lblFunk1;
        private System.Windows.Forms.Label M_lblFunk0;
        private System.Windows.Forms.Label M_lblFPlätze3;
        private System.Windows.Forms.Label M_lblFPlätze2;
        private System.Windows.Forms.Label M_lblFPlätze1;
        private System.Windows.Forms.Label M_lblFPlätzeG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label M_lblLeiter;
        private System.Windows.Forms.Label M_lblName;
        private System.Windows.Forms.ListBox M_lbxMC;
        private System.Windows.Forms.Button btnSearchEinsatz;
        private System.Windows.Forms.Button btnSearchPatient;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextTeams;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsEinsatz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS1;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS2;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS3;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS4;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS5;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS6;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS7;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS8;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS9;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsGIS;
        private System.Windows.Forms.ComboBox cobxAbschnitt;
        private System.Windows.Forms.Label lblAbschnitt;
        /// <summary>
        /// These pictures pair with btnSearchPatient and btnSearchEinsatz. Because they become
        /// children of those buttons, they move along when MainForm_SizeChanged changes the
        /// buttons' Top.
        /// </summary>
        private System.Windows.Forms.PictureBox pictSearchPatient;
        private System.Windows.Forms.PictureBox pictSearchEinsatz;
        private System.Windows.Forms.PictureBox pictETB;
        private System.Windows.Forms.PictureBox pictChat;
        private System.Windows.Forms.PictureBox pictMap;
        private System.Windows.Forms.PictureBox pictLogin;
        private System.Windows.Forms.PictureBox pictTransport;
        private System.Windows.Forms.Button btnTransport;
        private System.Windows.Forms.Panel panLockExt;
        private System.Windows.Forms.Panel panLockInt;
        private System.Windows.Forms.TextBox tbxUser;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxPasswort;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Pairs with btnAnmelden, so it becomes a child of that button in the constructor.
        /// </summary>
        private System.Windows.Forms.PictureBox pictAnmelden;
        private System.Windows.Forms.Button btnAnmelden;
    }
}
