using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
	/// <summary>
	/// Hauptfenster des Disponenten-Clients
	/// </summary>
	public partial class MainForm : Form
	{
		#region WindowsDesignerGeneratedCode
		
		/// <summary>
		/// Initialisierung
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnETB = new System.Windows.Forms.Button();
            this.btnChat = new System.Windows.Forms.Button();
            this.btnMap = new System.Windows.Forms.Button();
            this.lblDisponent = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.gbxPatienten = new System.Windows.Forms.GroupBox();
            this.panPatienten0 = new System.Windows.Forms.Panel();
            this.panPatienten1 = new System.Windows.Forms.Panel();
            this.scrPatienten = new System.Windows.Forms.VScrollBar();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.SS_lblServer = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblEAx = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SS_lblVeranstaltung = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.gbxTeam = new System.Windows.Forms.GroupBox();
            this.panTeamsMC20 = new System.Windows.Forms.Panel();
            this.panTeamsMC21 = new System.Windows.Forms.Panel();
            this.scrTeams2 = new System.Windows.Forms.VScrollBar();
            this.panTeamsMC10 = new System.Windows.Forms.Panel();
            this.panTeamsMC11 = new System.Windows.Forms.Panel();
            this.scrTeams1 = new System.Windows.Forms.VScrollBar();
            this.pictSettings = new System.Windows.Forms.PictureBox();
            this.gbxOffeneEinsätze = new System.Windows.Forms.GroupBox();
            this.panOffeneEinsätze0 = new System.Windows.Forms.Panel();
            this.panOffeneEinsätze1 = new System.Windows.Forms.Panel();
            this.scrOffeneEinsätze = new System.Windows.Forms.VScrollBar();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabEinsatz = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxBemerkungen = new System.Windows.Forms.TextBox();
            this.pictESC = new System.Windows.Forms.PictureBox();
            this.btnESC = new System.Windows.Forms.Button();
            this.pictNewEinsatz = new System.Windows.Forms.PictureBox();
            this.btnNewEinsatz = new System.Windows.Forms.Button();
            this.pictEsave = new System.Windows.Forms.PictureBox();
            this.btnEsave = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.pictEbekPat = new System.Windows.Forms.PictureBox();
            this.btnEbekPat = new System.Windows.Forms.Button();
            this.P_lblVERSORGER = new System.Windows.Forms.Label();
            this.pictEEMzuweis = new System.Windows.Forms.PictureBox();
            this.btnEEMzuweis = new System.Windows.Forms.Button();
            this.P_lblARROW = new System.Windows.Forms.Label();
            this.P_lblNAME = new System.Windows.Forms.Label();
            this.P_lblDiagnosecode = new System.Windows.Forms.Label();
            this.P_lblID = new System.Windows.Forms.Label();
            this.pictEPatEdit = new System.Windows.Forms.PictureBox();
            this.btnEPatEdit = new System.Windows.Forms.Button();
            this.pictEnewPat = new System.Windows.Forms.PictureBox();
            this.btnEnewPat = new System.Windows.Forms.Button();
            this.lbxPatienten = new System.Windows.Forms.ListBox();
            this.grpEinsatz = new System.Windows.Forms.GroupBox();
            this.cbxAktiv = new System.Windows.Forms.CheckBox();
            this.pictEPosition = new System.Windows.Forms.PictureBox();
            this.tbxEDate = new System.Windows.Forms.TextBox();
            this.btnEPosition = new System.Windows.Forms.Button();
            this.tbxID = new System.Windows.Forms.TextBox();
            this.lblOrt = new System.Windows.Forms.Label();
            this.tbxOrt = new System.Windows.Forms.TextBox();
            this.lblPostleitzahl = new System.Windows.Forms.Label();
            this.tbxPostleitzahl = new System.Windows.Forms.TextBox();
            this.lblStraße = new System.Windows.Forms.Label();
            this.tbxStraße = new System.Windows.Forms.TextBox();
            this.lblMelder = new System.Windows.Forms.Label();
            this.tbxMelder = new System.Windows.Forms.TextBox();
            this.lblEinsatzort = new System.Windows.Forms.Label();
            this.tbxEinsatzort = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lviEinsatzmittel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.E_lblZO = new System.Windows.Forms.Label();
            this.E_lblTeamLeader = new System.Windows.Forms.Label();
            this.E_lblStatus = new System.Windows.Forms.Label();
            this.E_lblStatusTime = new System.Windows.Forms.Label();
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblFunkruf = new System.Windows.Forms.Label();
            this.pictEstatus = new System.Windows.Forms.PictureBox();
            this.btnEstatus = new System.Windows.Forms.Button();
            this.pictEMadd = new System.Windows.Forms.PictureBox();
            this.btnEMadd = new System.Windows.Forms.Button();
            this.tabMedicalCenter = new System.Windows.Forms.TabPage();
            this.pictMPatwieder = new System.Windows.Forms.PictureBox();
            this.btnMPatwieder = new System.Windows.Forms.Button();
            this.pictMbekPat = new System.Windows.Forms.PictureBox();
            this.btnMbekPat = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pictMsave = new System.Windows.Forms.PictureBox();
            this.btnMsave = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictMPatedit = new System.Windows.Forms.PictureBox();
            this.btnMPatedit = new System.Windows.Forms.Button();
            this.pictMVerlegen = new System.Windows.Forms.PictureBox();
            this.btnMVerlegen = new System.Windows.Forms.Button();
            this.pictMEntlassen = new System.Windows.Forms.PictureBox();
            this.btnMEntlassen = new System.Windows.Forms.Button();
            this.pictMPatAdd = new System.Windows.Forms.PictureBox();
            this.btnMPatAdd = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.M_lbxEntlassen = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.m_lbxGrün = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.M_lbxGelb = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.M_lbxRot = new System.Windows.Forms.ListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictMPosition = new System.Windows.Forms.PictureBox();
            this.btnMPosition = new System.Windows.Forms.Button();
            this.M_lblPlätze3 = new System.Windows.Forms.Label();
            this.M_lblPlätze2 = new System.Windows.Forms.Label();
            this.M_lblPlätze1 = new System.Windows.Forms.Label();
            this.M_lblPlätzeG = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.M_lblFunk2 = new System.Windows.Forms.Label();
            this.M_lblFunk1 = new System.Windows.Forms.Label();
            this.M_lblFunk0 = new System.Windows.Forms.Label();
            this.M_lblFPlätze3 = new System.Windows.Forms.Label();
            this.M_lblFPlätze2 = new System.Windows.Forms.Label();
            this.M_lblFPlätze1 = new System.Windows.Forms.Label();
            this.M_lblFPlätzeG = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.M_lblLeiter = new System.Windows.Forms.Label();
            this.M_lblName = new System.Windows.Forms.Label();
            this.M_lbxMC = new System.Windows.Forms.ListBox();
            this.btnSearchEinsatz = new System.Windows.Forms.Button();
            this.btnSearchPatient = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextTeams = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextTeamsEinsatz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextTeamsS1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS4 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS5 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS6 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS7 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS8 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS9 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTeamsS0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextTeamsGIS = new System.Windows.Forms.ToolStripMenuItem();
            this.cobxAbschnitt = new System.Windows.Forms.ComboBox();
            this.lblAbschnitt = new System.Windows.Forms.Label();
            this.pictSearchPatient = new System.Windows.Forms.PictureBox();
            this.pictSearchEinsatz = new System.Windows.Forms.PictureBox();
            this.pictETB = new System.Windows.Forms.PictureBox();
            this.pictChat = new System.Windows.Forms.PictureBox();
            this.pictMap = new System.Windows.Forms.PictureBox();
            this.pictLogin = new System.Windows.Forms.PictureBox();
            this.pictTransport = new System.Windows.Forms.PictureBox();
            this.btnTransport = new System.Windows.Forms.Button();
            this.panLockExt = new System.Windows.Forms.Panel();
            this.panLockInt = new System.Windows.Forms.Panel();
            this.tbxUser = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxPasswort = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictAnmelden = new System.Windows.Forms.PictureBox();
            this.btnAnmelden = new System.Windows.Forms.Button();
            this.gbxPatienten.SuspendLayout();
            this.panPatienten0.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbxTeam.SuspendLayout();
            this.panTeamsMC20.SuspendLayout();
            this.panTeamsMC10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictSettings)).BeginInit();
            this.gbxOffeneEinsätze.SuspendLayout();
            this.panOffeneEinsätze0.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabEinsatz.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictESC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictNewEinsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEsave)).BeginInit();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEbekPat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEEMzuweis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEPatEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEnewPat)).BeginInit();
            this.grpEinsatz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEPosition)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEMadd)).BeginInit();
            this.tabMedicalCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPatwieder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMbekPat)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMsave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPatedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMVerlegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMEntlassen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPatAdd)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPosition)).BeginInit();
            this.contextTeams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictSearchPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSearchEinsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictETB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictChat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictTransport)).BeginInit();
            this.panLockExt.SuspendLayout();
            this.panLockInt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAnmelden)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.Location = new System.Drawing.Point(1212, 859);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(130, 97);
            this.btnSettings.TabIndex = 61;
            this.btnSettings.Text = "Kräftemanagement";
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnETB
            // 
            this.btnETB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnETB.Location = new System.Drawing.Point(1212, 274);
            this.btnETB.Name = "btnETB";
            this.btnETB.Size = new System.Drawing.Size(130, 97);
            this.btnETB.TabIndex = 59;
            this.btnETB.Text = "Einsatztagebuch";
            this.btnETB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnETB.UseVisualStyleBackColor = true;
            this.btnETB.Click += new System.EventHandler(this.btnETB_Click);
            // 
            // btnChat
            // 
            this.btnChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChat.Location = new System.Drawing.Point(1212, 171);
            this.btnChat.Name = "btnChat";
            this.btnChat.Size = new System.Drawing.Size(130, 97);
            this.btnChat.TabIndex = 57;
            this.btnChat.Text = "Chat";
            this.btnChat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChat.UseVisualStyleBackColor = true;
            this.btnChat.Click += new System.EventHandler(this.btnChat_Click);
            // 
            // btnMap
            // 
            this.btnMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMap.Location = new System.Drawing.Point(1212, 68);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(130, 97);
            this.btnMap.TabIndex = 55;
            this.btnMap.Text = "Lagekarte / Plan";
            this.btnMap.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMap.UseVisualStyleBackColor = true;
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // lblDisponent
            // 
            this.lblDisponent.AutoSize = true;
            this.lblDisponent.Location = new System.Drawing.Point(424, 39);
            this.lblDisponent.Name = "lblDisponent";
            this.lblDisponent.Size = new System.Drawing.Size(103, 13);
            this.lblDisponent.TabIndex = 51;
            this.lblDisponent.Text = "Erika Beispiel";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(424, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Disponent:";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(366, 12);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(50, 50);
            this.btnLogin.TabIndex = 48;
            this.btnLogin.TabStop = false;
            this.btnLogin.Text = "    ";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // gbxPatienten
            // 
            this.gbxPatienten.Controls.Add(this.panPatienten0);
            this.gbxPatienten.Location = new System.Drawing.Point(12, 681);
            this.gbxPatienten.Name = "gbxPatienten";
            this.gbxPatienten.Size = new System.Drawing.Size(822, 200);
            this.gbxPatienten.TabIndex = 52;
            this.gbxPatienten.TabStop = false;
            this.gbxPatienten.Text = "Patienten";
            this.gbxPatienten.SizeChanged += new System.EventHandler(this.gbxPatienten_SizeChanged);
            // 
            // panPatienten0
            // 
            this.panPatienten0.BackColor = System.Drawing.SystemColors.Control;
            this.panPatienten0.Controls.Add(this.panPatienten1);
            this.panPatienten0.Controls.Add(this.scrPatienten);
            this.panPatienten0.Location = new System.Drawing.Point(6, 19);
            this.panPatienten0.Name = "panPatienten0";
            this.panPatienten0.Size = new System.Drawing.Size(810, 129);
            this.panPatienten0.TabIndex = 2;
            this.panPatienten0.SizeChanged += new System.EventHandler(this.panPatienten0_SizeChanged);
            // 
            // panPatienten1
            // 
            this.panPatienten1.BackColor = System.Drawing.SystemColors.Control;
            this.panPatienten1.Location = new System.Drawing.Point(0, 0);
            this.panPatienten1.Name = "panPatienten1";
            this.panPatienten1.Size = new System.Drawing.Size(200, 100);
            this.panPatienten1.TabIndex = 1;
            this.panPatienten1.SizeChanged += new System.EventHandler(this.panPatienten1_SizeChanged);
            this.panPatienten1.MouseWheel += new System.Windows.Forms.MouseEventHandler(panPatienten1_Scroll);
            // 
            // scrPatienten
            // 
            this.scrPatienten.LargeChange = 1;
            this.scrPatienten.Location = new System.Drawing.Point(793, 0);
            this.scrPatienten.Name = "scrPatienten";
            this.scrPatienten.Size = new System.Drawing.Size(17, 111);
            this.scrPatienten.TabIndex = 0;
            this.scrPatienten.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrPatienten_Scroll);
            this.scrPatienten.ValueChanged += new System.EventHandler(this.scrPatienten_ValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(1081, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(261, 21);
            this.lblDate.TabIndex = 37;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(1221, 30);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(121, 21);
            this.lblTime.TabIndex = 36;
            this.lblTime.Text = "lblTime";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SS_lblServer
            // 
            this.SS_lblServer.Name = "SS_lblServer";
            this.SS_lblServer.Size = new System.Drawing.Size(130, 17);
            this.SS_lblServer.Text = "ServerIP: 192.168.178.29";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SS_lblServer,
            this.toolStripStatusLabel1,
            this.lblEAx,
            this.toolStripStatusLabel2,
            this.SS_lblVeranstaltung});
            this.statusStrip1.Location = new System.Drawing.Point(0, 711);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1354, 22);
            this.statusStrip1.TabIndex = 34;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "I";
            // 
            // lblEAx
            // 
            this.lblEAx.Name = "lblEAx";
            this.lblEAx.Size = new System.Drawing.Size(96, 17);
            this.lblEAx.Text = "Gesamtübersicht";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "I";
            // 
            // SS_lblVeranstaltung
            // 
            this.SS_lblVeranstaltung.Name = "SS_lblVeranstaltung";
            this.SS_lblVeranstaltung.Size = new System.Drawing.Size(164, 17);
            this.SS_lblVeranstaltung.Text = "Veranstaltung: Party - Daheim";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(225, 29);
            this.label2.TabIndex = 33;
            this.label2.Text = "Einsatzdisposition";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 32;
            this.lblVersion.Text = "ObroTia 2.1.1";
            // 
            // gbxTeam
            // 
            this.gbxTeam.Controls.Add(this.panTeamsMC20);
            this.gbxTeam.Controls.Add(this.panTeamsMC10);
            this.gbxTeam.Location = new System.Drawing.Point(987, 68);
            this.gbxTeam.Name = "gbxTeam";
            this.gbxTeam.Size = new System.Drawing.Size(587, 818);
            this.gbxTeam.TabIndex = 54;
            this.gbxTeam.TabStop = false;
            this.gbxTeam.Text = "Einsatzmittel / MedicalCenter";
            this.gbxTeam.SizeChanged += new System.EventHandler(this.gbxTeam_SizeChanged);
            // 
            // panTeamsMC20
            // 
            this.panTeamsMC20.BackColor = System.Drawing.SystemColors.Control;
            this.panTeamsMC20.Controls.Add(this.panTeamsMC21);
            this.panTeamsMC20.Controls.Add(this.scrTeams2);
            this.panTeamsMC20.Location = new System.Drawing.Point(278, 19);
            this.panTeamsMC20.Name = "panTeamsMC20";
            this.panTeamsMC20.Size = new System.Drawing.Size(219, 791);
            this.panTeamsMC20.TabIndex = 1;
            this.panTeamsMC20.SizeChanged += new System.EventHandler(this.panTeamsMC20_SizeChanged);
            // 
            // panTeamsMC21
            // 
            this.panTeamsMC21.BackColor = System.Drawing.SystemColors.Control;
            this.panTeamsMC21.Location = new System.Drawing.Point(0, 0);
            this.panTeamsMC21.Name = "panTeamsMC21";
            this.panTeamsMC21.Size = new System.Drawing.Size(93, 114);
            this.panTeamsMC21.TabIndex = 4;
            // 
            // scrTeams2
            // 
            this.scrTeams2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.scrTeams2.Location = new System.Drawing.Point(202, 0);
            this.scrTeams2.Name = "scrTeams2";
            this.scrTeams2.Size = new System.Drawing.Size(17, 174);
            this.scrTeams2.TabIndex = 3;
            this.scrTeams2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrTeams2_Scroll);
            // 
            // panTeamsMC10
            // 
            this.panTeamsMC10.BackColor = System.Drawing.SystemColors.Control;
            this.panTeamsMC10.Controls.Add(this.panTeamsMC11);
            this.panTeamsMC10.Controls.Add(this.scrTeams1);
            this.panTeamsMC10.Location = new System.Drawing.Point(6, 19);
            this.panTeamsMC10.Name = "panTeamsMC10";
            this.panTeamsMC10.Size = new System.Drawing.Size(214, 794);
            this.panTeamsMC10.TabIndex = 0;
            this.panTeamsMC10.SizeChanged += new System.EventHandler(this.panTeamsMC10_SizeChanged);
            // 
            // panTeamsMC11
            // 
            this.panTeamsMC11.BackColor = System.Drawing.SystemColors.Control;
            this.panTeamsMC11.Location = new System.Drawing.Point(0, 0);
            this.panTeamsMC11.Name = "panTeamsMC11";
            this.panTeamsMC11.Size = new System.Drawing.Size(93, 114);
            this.panTeamsMC11.TabIndex = 3;
            // 
            // scrTeams1
            // 
            this.scrTeams1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.scrTeams1.Location = new System.Drawing.Point(197, 0);
            this.scrTeams1.Name = "scrTeams1";
            this.scrTeams1.Size = new System.Drawing.Size(17, 619);
            this.scrTeams1.TabIndex = 2;
            this.scrTeams1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrTeams1_Scroll);
            // 
            // pictSettings
            // 
            this.pictSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictSettings.Enabled = false;
            this.pictSettings.Image = ((System.Drawing.Image)(resources.GetObject("pictSettings.Image")));
            this.pictSettings.Location = new System.Drawing.Point(1246, 872);
            this.pictSettings.Name = "pictSettings";
            this.pictSettings.Size = new System.Drawing.Size(60, 60);
            this.pictSettings.TabIndex = 62;
            this.pictSettings.TabStop = false;
            // 
            // gbxOffeneEinsätze
            // 
            this.gbxOffeneEinsätze.Controls.Add(this.panOffeneEinsätze0);
            this.gbxOffeneEinsätze.Location = new System.Drawing.Point(12, 521);
            this.gbxOffeneEinsätze.Name = "gbxOffeneEinsätze";
            this.gbxOffeneEinsätze.Size = new System.Drawing.Size(822, 154);
            this.gbxOffeneEinsätze.TabIndex = 53;
            this.gbxOffeneEinsätze.TabStop = false;
            this.gbxOffeneEinsätze.Text = "Einsätze";
            this.gbxOffeneEinsätze.SizeChanged += new System.EventHandler(this.gbxOffeneEinsätze_SizeChanged);
            // 
            // panOffeneEinsätze0
            // 
            this.panOffeneEinsätze0.BackColor = System.Drawing.SystemColors.Control;
            this.panOffeneEinsätze0.Controls.Add(this.panOffeneEinsätze1);
            this.panOffeneEinsätze0.Controls.Add(this.scrOffeneEinsätze);
            this.panOffeneEinsätze0.Location = new System.Drawing.Point(6, 19);
            this.panOffeneEinsätze0.Name = "panOffeneEinsätze0";
            this.panOffeneEinsätze0.Size = new System.Drawing.Size(810, 129);
            this.panOffeneEinsätze0.TabIndex = 1;
            this.panOffeneEinsätze0.SizeChanged += new System.EventHandler(this.panOffeneEinsätze0_SizeChanged);
            // 
            // panOffeneEinsätze1
            // 
            this.panOffeneEinsätze1.BackColor = System.Drawing.SystemColors.Control;
            this.panOffeneEinsätze1.Location = new System.Drawing.Point(0, 0);
            this.panOffeneEinsätze1.Name = "panOffeneEinsätze1";
            this.panOffeneEinsätze1.Size = new System.Drawing.Size(200, 100);
            this.panOffeneEinsätze1.TabIndex = 1;
            this.panOffeneEinsätze1.MouseWheel += new System.Windows.Forms.MouseEventHandler(panOffeneEinsätze1_Scroll);
            // 
            // scrOffeneEinsätze
            // 
            this.scrOffeneEinsätze.LargeChange = 1;
            this.scrOffeneEinsätze.Location = new System.Drawing.Point(793, 0);
            this.scrOffeneEinsätze.Name = "scrOffeneEinsätze";
            this.scrOffeneEinsätze.Size = new System.Drawing.Size(17, 111);
            this.scrOffeneEinsätze.TabIndex = 0;
            this.scrOffeneEinsätze.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrOffeneEinsätze_Scroll);
            this.scrOffeneEinsätze.ValueChanged += new System.EventHandler(this.scrOffeneEinsätze_ValueChanged);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabEinsatz);
            this.tabMain.Controls.Add(this.tabMedicalCenter);
            this.tabMain.Location = new System.Drawing.Point(12, 68);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(969, 421);
            this.tabMain.TabIndex = 63;
            // 
            // tabEinsatz
            // 
            this.tabEinsatz.Controls.Add(this.groupBox2);
            this.tabEinsatz.Controls.Add(this.pictESC);
            this.tabEinsatz.Controls.Add(this.btnESC);
            this.tabEinsatz.Controls.Add(this.pictNewEinsatz);
            this.tabEinsatz.Controls.Add(this.btnNewEinsatz);
            this.tabEinsatz.Controls.Add(this.pictEsave);
            this.tabEinsatz.Controls.Add(this.btnEsave);
            this.tabEinsatz.Controls.Add(this.GroupBox3);
            this.tabEinsatz.Controls.Add(this.grpEinsatz);
            this.tabEinsatz.Controls.Add(this.groupBox1);
            this.tabEinsatz.Location = new System.Drawing.Point(4, 22);
            this.tabEinsatz.Name = "tabEinsatz";
            this.tabEinsatz.Padding = new System.Windows.Forms.Padding(3);
            this.tabEinsatz.Size = new System.Drawing.Size(961, 395);
            this.tabEinsatz.TabIndex = 0;
            this.tabEinsatz.Text = "Einsatz";
            this.tabEinsatz.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbxBemerkungen);
            this.groupBox2.Location = new System.Drawing.Point(415, 281);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(403, 106);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informationen / Aufträge / Bemerkungen";
            // 
            // tbxBemerkungen
            // 
            this.tbxBemerkungen.Enabled = false;
            this.tbxBemerkungen.Location = new System.Drawing.Point(6, 19);
            this.tbxBemerkungen.MaxLength = 255;
            this.tbxBemerkungen.Multiline = true;
            this.tbxBemerkungen.Name = "tbxBemerkungen";
            this.tbxBemerkungen.Size = new System.Drawing.Size(391, 81);
            this.tbxBemerkungen.TabIndex = 9;
            this.tbxBemerkungen.TextChanged += new System.EventHandler(this.tbxBemerkungen_TextChanged);
            // 
            // pictESC
            // 
            this.pictESC.Enabled = false;
            this.pictESC.Image = ((System.Drawing.Image)(resources.GetObject("pictESC.Image")));
            this.pictESC.Location = new System.Drawing.Point(858, 303);
            this.pictESC.Name = "pictESC";
            this.pictESC.Size = new System.Drawing.Size(60, 60);
            this.pictESC.TabIndex = 74;
            this.pictESC.TabStop = false;
            this.pictESC.Visible = false;
            // 
            // btnESC
            // 
            this.btnESC.Enabled = false;
            this.btnESC.Location = new System.Drawing.Point(824, 290);
            this.btnESC.Name = "btnESC";
            this.btnESC.Size = new System.Drawing.Size(130, 97);
            this.btnESC.TabIndex = 73;
            this.btnESC.TabStop = false;
            this.btnESC.Text = "Einsatz löschen [Esc]";
            this.btnESC.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnESC.UseVisualStyleBackColor = true;
            this.btnESC.Visible = false;
            this.btnESC.Click += new System.EventHandler(this.btnESC_Click);
            // 
            // pictNewEinsatz
            // 
            this.pictNewEinsatz.Enabled = false;
            this.pictNewEinsatz.Image = ((System.Drawing.Image)(resources.GetObject("pictNewEinsatz.Image")));
            this.pictNewEinsatz.Location = new System.Drawing.Point(858, 25);
            this.pictNewEinsatz.Name = "pictNewEinsatz";
            this.pictNewEinsatz.Size = new System.Drawing.Size(60, 60);
            this.pictNewEinsatz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictNewEinsatz.TabIndex = 72;
            this.pictNewEinsatz.TabStop = false;
            // 
            // btnNewEinsatz
            // 
            this.btnNewEinsatz.Location = new System.Drawing.Point(824, 12);
            this.btnNewEinsatz.Name = "btnNewEinsatz";
            this.btnNewEinsatz.Size = new System.Drawing.Size(130, 97);
            this.btnNewEinsatz.TabIndex = 71;
            this.btnNewEinsatz.TabStop = false;
            this.btnNewEinsatz.Text = "neuer Einsatz [F2]";
            this.btnNewEinsatz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNewEinsatz.UseVisualStyleBackColor = true;
            this.btnNewEinsatz.Click += new System.EventHandler(this.btnNewEinsatz_Click);
            // 
            // pictEsave
            // 
            this.pictEsave.Enabled = false;
            this.pictEsave.Image = ((System.Drawing.Image)(resources.GetObject("pictEsave.Image")));
            this.pictEsave.Location = new System.Drawing.Point(858, 128);
            this.pictEsave.Name = "pictEsave";
            this.pictEsave.Size = new System.Drawing.Size(60, 60);
            this.pictEsave.TabIndex = 70;
            this.pictEsave.TabStop = false;
            // 
            // btnEsave
            // 
            this.btnEsave.Enabled = false;
            this.btnEsave.Location = new System.Drawing.Point(824, 115);
            this.btnEsave.Name = "btnEsave";
            this.btnEsave.Size = new System.Drawing.Size(130, 97);
            this.btnEsave.TabIndex = 10;
            this.btnEsave.Text = "Einsatz speichern [F12]";
            this.btnEsave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEsave.UseVisualStyleBackColor = true;
            this.btnEsave.Click += new System.EventHandler(this.btnEsave_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.pictEbekPat);
            this.GroupBox3.Controls.Add(this.btnEbekPat);
            this.GroupBox3.Controls.Add(this.P_lblVERSORGER);
            this.GroupBox3.Controls.Add(this.pictEEMzuweis);
            this.GroupBox3.Controls.Add(this.btnEEMzuweis);
            this.GroupBox3.Controls.Add(this.P_lblARROW);
            this.GroupBox3.Controls.Add(this.P_lblNAME);
            this.GroupBox3.Controls.Add(this.P_lblDiagnosecode);
            this.GroupBox3.Controls.Add(this.P_lblID);
            this.GroupBox3.Controls.Add(this.pictEPatEdit);
            this.GroupBox3.Controls.Add(this.btnEPatEdit);
            this.GroupBox3.Controls.Add(this.pictEnewPat);
            this.GroupBox3.Controls.Add(this.btnEnewPat);
            this.GroupBox3.Controls.Add(this.lbxPatienten);
            this.GroupBox3.Location = new System.Drawing.Point(415, 6);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(403, 269);
            this.GroupBox3.TabIndex = 65;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Patienten";
            // 
            // pictEbekPat
            // 
            this.pictEbekPat.Enabled = false;
            this.pictEbekPat.Image = ((System.Drawing.Image)(resources.GetObject("pictEbekPat.Image")));
            this.pictEbekPat.Location = new System.Drawing.Point(263, 85);
            this.pictEbekPat.Name = "pictEbekPat";
            this.pictEbekPat.Size = new System.Drawing.Size(30, 30);
            this.pictEbekPat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEbekPat.TabIndex = 63;
            this.pictEbekPat.TabStop = false;
            // 
            // btnEbekPat
            // 
            this.btnEbekPat.Enabled = false;
            this.btnEbekPat.Location = new System.Drawing.Point(247, 75);
            this.btnEbekPat.Name = "btnEbekPat";
            this.btnEbekPat.Size = new System.Drawing.Size(150, 50);
            this.btnEbekPat.TabIndex = 62;
            this.btnEbekPat.Text = "                bekannter Patient";
            this.btnEbekPat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEbekPat.UseVisualStyleBackColor = true;
            this.btnEbekPat.Click += new System.EventHandler(this.btnEbekPat_Click);
            // 
            // P_lblVERSORGER
            // 
            this.P_lblVERSORGER.AutoSize = true;
            this.P_lblVERSORGER.Location = new System.Drawing.Point(18, 195);
            this.P_lblVERSORGER.Name = "P_lblVERSORGER";
            this.P_lblVERSORGER.Size = new System.Drawing.Size(57, 13);
            this.P_lblVERSORGER.TabIndex = 61;
            this.P_lblVERSORGER.Text = "Testteam1";
            // 
            // pictEEMzuweis
            // 
            this.pictEEMzuweis.Enabled = false;
            this.pictEEMzuweis.Image = ((System.Drawing.Image)(resources.GetObject("pictEEMzuweis.Image")));
            this.pictEEMzuweis.Location = new System.Drawing.Point(263, 197);
            this.pictEEMzuweis.Name = "pictEEMzuweis";
            this.pictEEMzuweis.Size = new System.Drawing.Size(30, 30);
            this.pictEEMzuweis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEEMzuweis.TabIndex = 60;
            this.pictEEMzuweis.TabStop = false;
            // 
            // btnEEMzuweis
            // 
            this.btnEEMzuweis.Enabled = false;
            this.btnEEMzuweis.Location = new System.Drawing.Point(247, 187);
            this.btnEEMzuweis.Name = "btnEEMzuweis";
            this.btnEEMzuweis.Size = new System.Drawing.Size(150, 50);
            this.btnEEMzuweis.TabIndex = 59;
            this.btnEEMzuweis.TabStop = false;
            this.btnEEMzuweis.Text = "               Einsatzmittel zuw.";
            this.btnEEMzuweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEEMzuweis.UseVisualStyleBackColor = true;
            this.btnEEMzuweis.Click += new System.EventHandler(this.btnEEMzuweis_Click);
            // 
            // P_lblARROW
            // 
            this.P_lblARROW.AutoSize = true;
            this.P_lblARROW.Location = new System.Drawing.Point(6, 195);
            this.P_lblARROW.Name = "P_lblARROW";
            this.P_lblARROW.Size = new System.Drawing.Size(16, 13);
            this.P_lblARROW.TabIndex = 58;
            this.P_lblARROW.Text = "->";
            // 
            // P_lblNAME
            // 
            this.P_lblNAME.AutoSize = true;
            this.P_lblNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_lblNAME.Location = new System.Drawing.Point(6, 140);
            this.P_lblNAME.Name = "P_lblNAME";
            this.P_lblNAME.Size = new System.Drawing.Size(141, 13);
            this.P_lblNAME.TabIndex = 55;
            this.P_lblNAME.Text = "Mustermann, Maximilian";
            // 
            // P_lblDiagnosecode
            // 
            this.P_lblDiagnosecode.AutoSize = true;
            this.P_lblDiagnosecode.Location = new System.Drawing.Point(6, 166);
            this.P_lblDiagnosecode.Name = "P_lblDiagnosecode";
            this.P_lblDiagnosecode.Size = new System.Drawing.Size(104, 13);
            this.P_lblDiagnosecode.TabIndex = 56;
            this.P_lblDiagnosecode.Text = "33 - Herz- / Kreislauf";
            // 
            // P_lblID
            // 
            this.P_lblID.AutoSize = true;
            this.P_lblID.Location = new System.Drawing.Point(6, 153);
            this.P_lblID.Name = "P_lblID";
            this.P_lblID.Size = new System.Drawing.Size(48, 13);
            this.P_lblID.TabIndex = 54;
            this.P_lblID.Text = "ID: 1003";
            // 
            // pictEPatEdit
            // 
            this.pictEPatEdit.Enabled = false;
            this.pictEPatEdit.Image = ((System.Drawing.Image)(resources.GetObject("pictEPatEdit.Image")));
            this.pictEPatEdit.Location = new System.Drawing.Point(263, 141);
            this.pictEPatEdit.Name = "pictEPatEdit";
            this.pictEPatEdit.Size = new System.Drawing.Size(30, 30);
            this.pictEPatEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEPatEdit.TabIndex = 53;
            this.pictEPatEdit.TabStop = false;
            // 
            // btnEPatEdit
            // 
            this.btnEPatEdit.Enabled = false;
            this.btnEPatEdit.Location = new System.Drawing.Point(247, 131);
            this.btnEPatEdit.Name = "btnEPatEdit";
            this.btnEPatEdit.Size = new System.Drawing.Size(150, 50);
            this.btnEPatEdit.TabIndex = 52;
            this.btnEPatEdit.TabStop = false;
            this.btnEPatEdit.Text = "               Patient bearbeiten";
            this.btnEPatEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEPatEdit.UseVisualStyleBackColor = true;
            this.btnEPatEdit.Click += new System.EventHandler(this.btnEPatEdit_Click);
            // 
            // pictEnewPat
            // 
            this.pictEnewPat.Enabled = false;
            this.pictEnewPat.Image = ((System.Drawing.Image)(resources.GetObject("pictEnewPat.Image")));
            this.pictEnewPat.Location = new System.Drawing.Point(263, 29);
            this.pictEnewPat.Name = "pictEnewPat";
            this.pictEnewPat.Size = new System.Drawing.Size(30, 30);
            this.pictEnewPat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEnewPat.TabIndex = 51;
            this.pictEnewPat.TabStop = false;
            // 
            // btnEnewPat
            // 
            this.btnEnewPat.Enabled = false;
            this.btnEnewPat.Location = new System.Drawing.Point(247, 19);
            this.btnEnewPat.Name = "btnEnewPat";
            this.btnEnewPat.Size = new System.Drawing.Size(150, 50);
            this.btnEnewPat.TabIndex = 8;
            this.btnEnewPat.Text = "                neuer Patient";
            this.btnEnewPat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnewPat.UseVisualStyleBackColor = true;
            this.btnEnewPat.Click += new System.EventHandler(this.btnEnewPat_Click);
            // 
            // lbxPatienten
            // 
            this.lbxPatienten.Enabled = false;
            this.lbxPatienten.FormattingEnabled = true;
            this.lbxPatienten.HorizontalScrollbar = true;
            this.lbxPatienten.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbxPatienten.Location = new System.Drawing.Point(6, 19);
            this.lbxPatienten.Name = "lbxPatienten";
            this.lbxPatienten.Size = new System.Drawing.Size(235, 108);
            this.lbxPatienten.TabIndex = 0;
            this.lbxPatienten.TabStop = false;
            this.lbxPatienten.SelectedIndexChanged += new System.EventHandler(this.lbxPatienten_SelectedIndexChanged);
            // 
            // grpEinsatz
            // 
            this.grpEinsatz.Controls.Add(this.cbxAktiv);
            this.grpEinsatz.Controls.Add(this.pictEPosition);
            this.grpEinsatz.Controls.Add(this.tbxEDate);
            this.grpEinsatz.Controls.Add(this.btnEPosition);
            this.grpEinsatz.Controls.Add(this.tbxID);
            this.grpEinsatz.Controls.Add(this.lblOrt);
            this.grpEinsatz.Controls.Add(this.tbxOrt);
            this.grpEinsatz.Controls.Add(this.lblPostleitzahl);
            this.grpEinsatz.Controls.Add(this.tbxPostleitzahl);
            this.grpEinsatz.Controls.Add(this.lblStraße);
            this.grpEinsatz.Controls.Add(this.tbxStraße);
            this.grpEinsatz.Controls.Add(this.lblMelder);
            this.grpEinsatz.Controls.Add(this.tbxMelder);
            this.grpEinsatz.Controls.Add(this.lblEinsatzort);
            this.grpEinsatz.Controls.Add(this.tbxEinsatzort);
            this.grpEinsatz.Location = new System.Drawing.Point(6, 6);
            this.grpEinsatz.Name = "grpEinsatz";
            this.grpEinsatz.Size = new System.Drawing.Size(403, 165);
            this.grpEinsatz.TabIndex = 64;
            this.grpEinsatz.TabStop = false;
            this.grpEinsatz.Text = "Einsatzdaten";
            // 
            // cbxAktiv
            // 
            this.cbxAktiv.AutoSize = true;
            this.cbxAktiv.Enabled = false;
            this.cbxAktiv.Location = new System.Drawing.Point(289, 21);
            this.cbxAktiv.Name = "cbxAktiv";
            this.cbxAktiv.Size = new System.Drawing.Size(49, 17);
            this.cbxAktiv.TabIndex = 70;
            this.cbxAktiv.Text = "aktiv";
            this.cbxAktiv.UseVisualStyleBackColor = true;
            this.cbxAktiv.CheckedChanged += new System.EventHandler(this.cbxAktiv_CheckedChanged);
            // 
            // pictEPosition
            // 
            this.pictEPosition.Enabled = false;
            this.pictEPosition.Image = ((System.Drawing.Image)(resources.GetObject("pictEPosition.Image")));
            this.pictEPosition.Location = new System.Drawing.Point(354, 25);
            this.pictEPosition.Name = "pictEPosition";
            this.pictEPosition.Size = new System.Drawing.Size(30, 30);
            this.pictEPosition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEPosition.TabIndex = 70;
            this.pictEPosition.TabStop = false;
            this.pictEPosition.Click += new System.EventHandler(this.pictEPosition_Click);
            // 
            // tbxEDate
            // 
            this.tbxEDate.Location = new System.Drawing.Point(93, 19);
            this.tbxEDate.MaxLength = 255;
            this.tbxEDate.Name = "tbxEDate";
            this.tbxEDate.ReadOnly = true;
            this.tbxEDate.Size = new System.Drawing.Size(190, 20);
            this.tbxEDate.TabIndex = 56;
            this.tbxEDate.TabStop = false;
            // 
            // btnEPosition
            // 
            this.btnEPosition.Enabled = false;
            this.btnEPosition.Location = new System.Drawing.Point(344, 15);
            this.btnEPosition.Name = "btnEPosition";
            this.btnEPosition.Size = new System.Drawing.Size(50, 50);
            this.btnEPosition.TabIndex = 69;
            this.btnEPosition.TabStop = false;
            this.btnEPosition.Text = "    ";
            this.btnEPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEPosition.UseVisualStyleBackColor = true;
            this.btnEPosition.Click += new System.EventHandler(this.btnEPosition_Click);
            // 
            // tbxID
            // 
            this.tbxID.Location = new System.Drawing.Point(6, 19);
            this.tbxID.MaxLength = 255;
            this.tbxID.Name = "tbxID";
            this.tbxID.Size = new System.Drawing.Size(81, 20);
            this.tbxID.TabIndex = 1;
            this.tbxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxID_KeyDown);
            this.tbxID.Leave += new System.EventHandler(this.tbxID_Leave);
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = true;
            this.lblOrt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblOrt.Enabled = false;
            this.lblOrt.Location = new System.Drawing.Point(113, 100);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Size = new System.Drawing.Size(21, 13);
            this.lblOrt.TabIndex = 54;
            this.lblOrt.Text = "Ort";
            // 
            // tbxOrt
            // 
            this.tbxOrt.Enabled = false;
            this.tbxOrt.Location = new System.Drawing.Point(93, 97);
            this.tbxOrt.MaxLength = 255;
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Size = new System.Drawing.Size(301, 20);
            this.tbxOrt.TabIndex = 5;
            this.tbxOrt.TextChanged += new System.EventHandler(this.tbxOrt_TextChanged);
            // 
            // lblPostleitzahl
            // 
            this.lblPostleitzahl.AutoSize = true;
            this.lblPostleitzahl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPostleitzahl.Enabled = false;
            this.lblPostleitzahl.Location = new System.Drawing.Point(26, 100);
            this.lblPostleitzahl.Name = "lblPostleitzahl";
            this.lblPostleitzahl.Size = new System.Drawing.Size(27, 13);
            this.lblPostleitzahl.TabIndex = 52;
            this.lblPostleitzahl.Text = "PLZ";
            // 
            // tbxPostleitzahl
            // 
            this.tbxPostleitzahl.Enabled = false;
            this.tbxPostleitzahl.Location = new System.Drawing.Point(6, 97);
            this.tbxPostleitzahl.MaxLength = 255;
            this.tbxPostleitzahl.Name = "tbxPostleitzahl";
            this.tbxPostleitzahl.Size = new System.Drawing.Size(81, 20);
            this.tbxPostleitzahl.TabIndex = 4;
            this.tbxPostleitzahl.TextChanged += new System.EventHandler(this.tbxPostleitzahl_TextChanged);
            // 
            // lblStraße
            // 
            this.lblStraße.AutoSize = true;
            this.lblStraße.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblStraße.Enabled = false;
            this.lblStraße.Location = new System.Drawing.Point(26, 74);
            this.lblStraße.Name = "lblStraße";
            this.lblStraße.Size = new System.Drawing.Size(38, 13);
            this.lblStraße.TabIndex = 50;
            this.lblStraße.Text = "Straße";
            // 
            // tbxStraße
            // 
            this.tbxStraße.Enabled = false;
            this.tbxStraße.Location = new System.Drawing.Point(6, 71);
            this.tbxStraße.MaxLength = 255;
            this.tbxStraße.Name = "tbxStraße";
            this.tbxStraße.Size = new System.Drawing.Size(388, 20);
            this.tbxStraße.TabIndex = 3;
            this.tbxStraße.TextChanged += new System.EventHandler(this.tbxStraße_TextChanged);
            // 
            // lblMelder
            // 
            this.lblMelder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMelder.AutoSize = true;
            this.lblMelder.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMelder.Enabled = false;
            this.lblMelder.Location = new System.Drawing.Point(26, 142);
            this.lblMelder.Name = "lblMelder";
            this.lblMelder.Size = new System.Drawing.Size(63, 13);
            this.lblMelder.TabIndex = 8;
            this.lblMelder.Text = "Meldende[r]";
            // 
            // tbxMelder
            // 
            this.tbxMelder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxMelder.Enabled = false;
            this.tbxMelder.Location = new System.Drawing.Point(6, 139);
            this.tbxMelder.MaxLength = 255;
            this.tbxMelder.Name = "tbxMelder";
            this.tbxMelder.Size = new System.Drawing.Size(388, 20);
            this.tbxMelder.TabIndex = 6;
            this.tbxMelder.TextChanged += new System.EventHandler(this.tbxMelder_TextChanged);
            // 
            // lblEinsatzort
            // 
            this.lblEinsatzort.AutoSize = true;
            this.lblEinsatzort.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblEinsatzort.Enabled = false;
            this.lblEinsatzort.Location = new System.Drawing.Point(26, 48);
            this.lblEinsatzort.Name = "lblEinsatzort";
            this.lblEinsatzort.Size = new System.Drawing.Size(95, 13);
            this.lblEinsatzort.TabIndex = 4;
            this.lblEinsatzort.Text = "Einsatzort / Objekt";
            // 
            // tbxEinsatzort
            // 
            this.tbxEinsatzort.Enabled = false;
            this.tbxEinsatzort.Location = new System.Drawing.Point(6, 45);
            this.tbxEinsatzort.MaxLength = 255;
            this.tbxEinsatzort.Name = "tbxEinsatzort";
            this.tbxEinsatzort.Size = new System.Drawing.Size(332, 20);
            this.tbxEinsatzort.TabIndex = 2;
            this.tbxEinsatzort.TextChanged += new System.EventHandler(this.tbxEinsatzort_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lviEinsatzmittel);
            this.groupBox1.Controls.Add(this.E_lblZO);
            this.groupBox1.Controls.Add(this.E_lblTeamLeader);
            this.groupBox1.Controls.Add(this.E_lblStatus);
            this.groupBox1.Controls.Add(this.E_lblStatusTime);
            this.groupBox1.Controls.Add(this.E_lblName);
            this.groupBox1.Controls.Add(this.E_lblFunkruf);
            this.groupBox1.Controls.Add(this.pictEstatus);
            this.groupBox1.Controls.Add(this.btnEstatus);
            this.groupBox1.Controls.Add(this.pictEMadd);
            this.groupBox1.Controls.Add(this.btnEMadd);
            this.groupBox1.Location = new System.Drawing.Point(6, 177);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 210);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Einsatzmittel / Versorgungsstellen";
            // 
            // lviEinsatzmittel
            // 
            this.lviEinsatzmittel.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lviEinsatzmittel.AllowDrop = true;
            this.lviEinsatzmittel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lviEinsatzmittel.Enabled = false;
            this.lviEinsatzmittel.FullRowSelect = true;
            this.lviEinsatzmittel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lviEinsatzmittel.Location = new System.Drawing.Point(6, 19);
            this.lviEinsatzmittel.MultiSelect = false;
            this.lviEinsatzmittel.Name = "lviEinsatzmittel";
            this.lviEinsatzmittel.Size = new System.Drawing.Size(235, 95);
            this.lviEinsatzmittel.TabIndex = 69;
            this.lviEinsatzmittel.UseCompatibleStateImageBehavior = false;
            this.lviEinsatzmittel.View = System.Windows.Forms.View.Details;
            this.lviEinsatzmittel.DragDrop += new System.Windows.Forms.DragEventHandler(this.lviEinsatzmittel_DragDrop);
            this.lviEinsatzmittel.DragEnter += new System.Windows.Forms.DragEventHandler(this.lviEinsatzmittel_DragEnter);
            this.lviEinsatzmittel.SelectedIndexChanged += new System.EventHandler(this.lviEinsatzmittel_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 213;
            // 
            // E_lblZO
            // 
            this.E_lblZO.AutoSize = true;
            this.E_lblZO.Location = new System.Drawing.Point(7, 188);
            this.E_lblZO.Name = "E_lblZO";
            this.E_lblZO.Size = new System.Drawing.Size(105, 13);
            this.E_lblZO.TabIndex = 68;
            this.E_lblZO.Text = "ZO: MedicalCenter 1";
            // 
            // E_lblTeamLeader
            // 
            this.E_lblTeamLeader.AutoSize = true;
            this.E_lblTeamLeader.Location = new System.Drawing.Point(7, 154);
            this.E_lblTeamLeader.Name = "E_lblTeamLeader";
            this.E_lblTeamLeader.Size = new System.Drawing.Size(113, 13);
            this.E_lblTeamLeader.TabIndex = 66;
            this.E_lblTeamLeader.Text = "E. Beispiel (RettSan)";
            // 
            // E_lblStatus
            // 
            this.E_lblStatus.AutoSize = true;
            this.E_lblStatus.Location = new System.Drawing.Point(176, 126);
            this.E_lblStatus.Name = "E_lblStatus";
            this.E_lblStatus.Size = new System.Drawing.Size(46, 13);
            this.E_lblStatus.TabIndex = 62;
            this.E_lblStatus.Text = "Status 3";
            // 
            // E_lblStatusTime
            // 
            this.E_lblStatusTime.AutoSize = true;
            this.E_lblStatusTime.Location = new System.Drawing.Point(176, 140);
            this.E_lblStatusTime.Name = "E_lblStatusTime";
            this.E_lblStatusTime.Size = new System.Drawing.Size(61, 13);
            this.E_lblStatusTime.TabIndex = 63;
            this.E_lblStatusTime.Text = "-> 18:25:12";
            // 
            // E_lblName
            // 
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(7, 126);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(72, 13);
            this.E_lblName.TabIndex = 60;
            this.E_lblName.Text = "NotfallKTW";
            // 
            // E_lblFunkruf
            // 
            this.E_lblFunkruf.AutoSize = true;
            this.E_lblFunkruf.Location = new System.Drawing.Point(7, 140);
            this.E_lblFunkruf.Name = "E_lblFunkruf";
            this.E_lblFunkruf.Size = new System.Drawing.Size(45, 13);
            this.E_lblFunkruf.TabIndex = 61;
            this.E_lblFunkruf.Text = "51/26-1";
            // 
            // pictEstatus
            // 
            this.pictEstatus.Enabled = false;
            this.pictEstatus.Image = ((System.Drawing.Image)(resources.GetObject("pictEstatus.Image")));
            this.pictEstatus.Location = new System.Drawing.Point(263, 85);
            this.pictEstatus.Name = "pictEstatus";
            this.pictEstatus.Size = new System.Drawing.Size(30, 30);
            this.pictEstatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEstatus.TabIndex = 57;
            this.pictEstatus.TabStop = false;
            // 
            // btnEstatus
            // 
            this.btnEstatus.Enabled = false;
            this.btnEstatus.Location = new System.Drawing.Point(247, 75);
            this.btnEstatus.Name = "btnEstatus";
            this.btnEstatus.Size = new System.Drawing.Size(150, 50);
            this.btnEstatus.TabIndex = 56;
            this.btnEstatus.TabStop = false;
            this.btnEstatus.Text = "               Status / Ziel";
            this.btnEstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEstatus.UseVisualStyleBackColor = true;
            this.btnEstatus.Click += new System.EventHandler(this.btnEstatus_Click);
            // 
            // pictEMadd
            // 
            this.pictEMadd.Enabled = false;
            this.pictEMadd.Image = ((System.Drawing.Image)(resources.GetObject("pictEMadd.Image")));
            this.pictEMadd.Location = new System.Drawing.Point(263, 29);
            this.pictEMadd.Name = "pictEMadd";
            this.pictEMadd.Size = new System.Drawing.Size(30, 30);
            this.pictEMadd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEMadd.TabIndex = 53;
            this.pictEMadd.TabStop = false;
            // 
            // btnEMadd
            // 
            this.btnEMadd.Enabled = false;
            this.btnEMadd.Location = new System.Drawing.Point(247, 19);
            this.btnEMadd.Name = "btnEMadd";
            this.btnEMadd.Size = new System.Drawing.Size(150, 50);
            this.btnEMadd.TabIndex = 7;
            this.btnEMadd.Text = "               Einsatzmittel zuw.";
            this.btnEMadd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEMadd.UseVisualStyleBackColor = true;
            this.btnEMadd.Click += new System.EventHandler(this.btnEMadd_Click);
            // 
            // tabMedicalCenter
            // 
            this.tabMedicalCenter.Controls.Add(this.pictMPatwieder);
            this.tabMedicalCenter.Controls.Add(this.btnMPatwieder);
            this.tabMedicalCenter.Controls.Add(this.pictMbekPat);
            this.tabMedicalCenter.Controls.Add(this.btnMbekPat);
            this.tabMedicalCenter.Controls.Add(this.groupBox6);
            this.tabMedicalCenter.Controls.Add(this.pictMPatedit);
            this.tabMedicalCenter.Controls.Add(this.btnMPatedit);
            this.tabMedicalCenter.Controls.Add(this.pictMVerlegen);
            this.tabMedicalCenter.Controls.Add(this.btnMVerlegen);
            this.tabMedicalCenter.Controls.Add(this.pictMEntlassen);
            this.tabMedicalCenter.Controls.Add(this.btnMEntlassen);
            this.tabMedicalCenter.Controls.Add(this.pictMPatAdd);
            this.tabMedicalCenter.Controls.Add(this.btnMPatAdd);
            this.tabMedicalCenter.Controls.Add(this.groupBox5);
            this.tabMedicalCenter.Controls.Add(this.groupBox4);
            this.tabMedicalCenter.Location = new System.Drawing.Point(4, 22);
            this.tabMedicalCenter.Name = "tabMedicalCenter";
            this.tabMedicalCenter.Padding = new System.Windows.Forms.Padding(3);
            this.tabMedicalCenter.Size = new System.Drawing.Size(961, 395);
            this.tabMedicalCenter.TabIndex = 1;
            this.tabMedicalCenter.Text = "MedicalCenter";
            this.tabMedicalCenter.UseVisualStyleBackColor = true;
            // 
            // pictMPatwieder
            // 
            this.pictMPatwieder.Enabled = false;
            this.pictMPatwieder.Image = ((System.Drawing.Image)(resources.GetObject("pictMPatwieder.Image")));
            this.pictMPatwieder.Location = new System.Drawing.Point(821, 261);
            this.pictMPatwieder.Name = "pictMPatwieder";
            this.pictMPatwieder.Size = new System.Drawing.Size(30, 30);
            this.pictMPatwieder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMPatwieder.TabIndex = 101;
            this.pictMPatwieder.TabStop = false;
            // 
            // btnMPatwieder
            // 
            this.btnMPatwieder.Location = new System.Drawing.Point(805, 251);
            this.btnMPatwieder.Name = "btnMPatwieder";
            this.btnMPatwieder.Size = new System.Drawing.Size(150, 50);
            this.btnMPatwieder.TabIndex = 100;
            this.btnMPatwieder.Text = "               Pat. wiederaufn.";
            this.btnMPatwieder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMPatwieder.UseVisualStyleBackColor = true;
            this.btnMPatwieder.Click += new System.EventHandler(this.btnMPatwieder_Click);
            // 
            // pictMbekPat
            // 
            this.pictMbekPat.Enabled = false;
            this.pictMbekPat.Image = ((System.Drawing.Image)(resources.GetObject("pictMbekPat.Image")));
            this.pictMbekPat.Location = new System.Drawing.Point(821, 91);
            this.pictMbekPat.Name = "pictMbekPat";
            this.pictMbekPat.Size = new System.Drawing.Size(30, 30);
            this.pictMbekPat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMbekPat.TabIndex = 99;
            this.pictMbekPat.TabStop = false;
            // 
            // btnMbekPat
            // 
            this.btnMbekPat.Location = new System.Drawing.Point(805, 81);
            this.btnMbekPat.Name = "btnMbekPat";
            this.btnMbekPat.Size = new System.Drawing.Size(150, 50);
            this.btnMbekPat.TabIndex = 98;
            this.btnMbekPat.Text = "                bekannter Patient";
            this.btnMbekPat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMbekPat.UseVisualStyleBackColor = true;
            this.btnMbekPat.Click += new System.EventHandler(this.btnMbekPat_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pictMsave);
            this.groupBox6.Controls.Add(this.btnMsave);
            this.groupBox6.Controls.Add(this.textBox1);
            this.groupBox6.Location = new System.Drawing.Point(6, 275);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(403, 114);
            this.groupBox6.TabIndex = 94;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Informationen / Bemerkungen";
            // 
            // pictMsave
            // 
            this.pictMsave.BackColor = System.Drawing.Color.Transparent;
            this.pictMsave.Enabled = false;
            this.pictMsave.Image = ((System.Drawing.Image)(resources.GetObject("pictMsave.Image")));
            this.pictMsave.Location = new System.Drawing.Point(358, 68);
            this.pictMsave.Name = "pictMsave";
            this.pictMsave.Size = new System.Drawing.Size(30, 30);
            this.pictMsave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMsave.TabIndex = 51;
            this.pictMsave.TabStop = false;
            // 
            // btnMsave
            // 
            this.btnMsave.Location = new System.Drawing.Point(348, 58);
            this.btnMsave.Name = "btnMsave";
            this.btnMsave.Size = new System.Drawing.Size(50, 50);
            this.btnMsave.TabIndex = 50;
            this.btnMsave.TabStop = false;
            this.btnMsave.Text = "    ";
            this.btnMsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMsave.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 19);
            this.textBox1.MaxLength = 255;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(336, 89);
            this.textBox1.TabIndex = 10;
            // 
            // pictMPatedit
            // 
            this.pictMPatedit.Enabled = false;
            this.pictMPatedit.Image = ((System.Drawing.Image)(resources.GetObject("pictMPatedit.Image")));
            this.pictMPatedit.Location = new System.Drawing.Point(821, 176);
            this.pictMPatedit.Name = "pictMPatedit";
            this.pictMPatedit.Size = new System.Drawing.Size(30, 30);
            this.pictMPatedit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMPatedit.TabIndex = 93;
            this.pictMPatedit.TabStop = false;
            // 
            // btnMPatedit
            // 
            this.btnMPatedit.Location = new System.Drawing.Point(805, 166);
            this.btnMPatedit.Name = "btnMPatedit";
            this.btnMPatedit.Size = new System.Drawing.Size(150, 50);
            this.btnMPatedit.TabIndex = 92;
            this.btnMPatedit.Text = "               Pat. bearbeiten";
            this.btnMPatedit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMPatedit.UseVisualStyleBackColor = true;
            this.btnMPatedit.Click += new System.EventHandler(this.btnMPatedit_Click);
            // 
            // pictMVerlegen
            // 
            this.pictMVerlegen.Enabled = false;
            this.pictMVerlegen.Image = ((System.Drawing.Image)(resources.GetObject("pictMVerlegen.Image")));
            this.pictMVerlegen.Location = new System.Drawing.Point(821, 317);
            this.pictMVerlegen.Name = "pictMVerlegen";
            this.pictMVerlegen.Size = new System.Drawing.Size(30, 30);
            this.pictMVerlegen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMVerlegen.TabIndex = 74;
            this.pictMVerlegen.TabStop = false;
            // 
            // btnMVerlegen
            // 
            this.btnMVerlegen.Location = new System.Drawing.Point(805, 307);
            this.btnMVerlegen.Name = "btnMVerlegen";
            this.btnMVerlegen.Size = new System.Drawing.Size(150, 50);
            this.btnMVerlegen.TabIndex = 73;
            this.btnMVerlegen.Text = "               Pat. transportieren";
            this.btnMVerlegen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMVerlegen.UseVisualStyleBackColor = true;
            this.btnMVerlegen.Click += new System.EventHandler(this.btnMVerlegen_Click);
            // 
            // pictMEntlassen
            // 
            this.pictMEntlassen.Enabled = false;
            this.pictMEntlassen.Image = ((System.Drawing.Image)(resources.GetObject("pictMEntlassen.Image")));
            this.pictMEntlassen.Location = new System.Drawing.Point(821, 261);
            this.pictMEntlassen.Name = "pictMEntlassen";
            this.pictMEntlassen.Size = new System.Drawing.Size(30, 30);
            this.pictMEntlassen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMEntlassen.TabIndex = 72;
            this.pictMEntlassen.TabStop = false;
            // 
            // btnMEntlassen
            // 
            this.btnMEntlassen.Location = new System.Drawing.Point(805, 251);
            this.btnMEntlassen.Name = "btnMEntlassen";
            this.btnMEntlassen.Size = new System.Drawing.Size(150, 50);
            this.btnMEntlassen.TabIndex = 71;
            this.btnMEntlassen.Text = "               Pat. entlassen";
            this.btnMEntlassen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEntlassen.UseVisualStyleBackColor = true;
            this.btnMEntlassen.Click += new System.EventHandler(this.btnMEntlassen_Click);
            // 
            // pictMPatAdd
            // 
            this.pictMPatAdd.Enabled = false;
            this.pictMPatAdd.Image = ((System.Drawing.Image)(resources.GetObject("pictMPatAdd.Image")));
            this.pictMPatAdd.Location = new System.Drawing.Point(821, 35);
            this.pictMPatAdd.Name = "pictMPatAdd";
            this.pictMPatAdd.Size = new System.Drawing.Size(30, 30);
            this.pictMPatAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMPatAdd.TabIndex = 70;
            this.pictMPatAdd.TabStop = false;
            // 
            // btnMPatAdd
            // 
            this.btnMPatAdd.Location = new System.Drawing.Point(805, 25);
            this.btnMPatAdd.Name = "btnMPatAdd";
            this.btnMPatAdd.Size = new System.Drawing.Size(150, 50);
            this.btnMPatAdd.TabIndex = 69;
            this.btnMPatAdd.Text = "                neuer Patient";
            this.btnMPatAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMPatAdd.UseVisualStyleBackColor = true;
            this.btnMPatAdd.Click += new System.EventHandler(this.btnMPatAdd_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.M_lbxEntlassen);
            this.groupBox5.Controls.Add(this.panel3);
            this.groupBox5.Controls.Add(this.m_lbxGrün);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.M_lbxGelb);
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Controls.Add(this.M_lbxRot);
            this.groupBox5.Location = new System.Drawing.Point(415, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(384, 383);
            this.groupBox5.TabIndex = 68;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Patienten";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 266);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "entlassene / verlegte Patienten:";
            // 
            // M_lbxEntlassen
            // 
            this.M_lbxEntlassen.FormattingEnabled = true;
            this.M_lbxEntlassen.HorizontalScrollbar = true;
            this.M_lbxEntlassen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.M_lbxEntlassen.Location = new System.Drawing.Point(22, 282);
            this.M_lbxEntlassen.Name = "M_lbxEntlassen";
            this.M_lbxEntlassen.Size = new System.Drawing.Size(356, 95);
            this.M_lbxEntlassen.TabIndex = 7;
            this.M_lbxEntlassen.SelectedIndexChanged += new System.EventHandler(this.M_lbxEntlassen_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Green;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(6, 169);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(11, 82);
            this.panel3.TabIndex = 6;
            // 
            // m_lbxGrün
            // 
            this.m_lbxGrün.FormattingEnabled = true;
            this.m_lbxGrün.HorizontalScrollbar = true;
            this.m_lbxGrün.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_lbxGrün.Location = new System.Drawing.Point(22, 169);
            this.m_lbxGrün.Name = "m_lbxGrün";
            this.m_lbxGrün.Size = new System.Drawing.Size(356, 82);
            this.m_lbxGrün.TabIndex = 5;
            this.m_lbxGrün.SelectedIndexChanged += new System.EventHandler(this.m_lbxGrün_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Yellow;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(6, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(11, 69);
            this.panel2.TabIndex = 4;
            // 
            // M_lbxGelb
            // 
            this.M_lbxGelb.FormattingEnabled = true;
            this.M_lbxGelb.HorizontalScrollbar = true;
            this.M_lbxGelb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.M_lbxGelb.Location = new System.Drawing.Point(22, 94);
            this.M_lbxGelb.Name = "M_lbxGelb";
            this.M_lbxGelb.Size = new System.Drawing.Size(356, 69);
            this.M_lbxGelb.TabIndex = 3;
            this.M_lbxGelb.SelectedIndexChanged += new System.EventHandler(this.M_lbxGelb_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(11, 69);
            this.panel1.TabIndex = 2;
            // 
            // M_lbxRot
            // 
            this.M_lbxRot.FormattingEnabled = true;
            this.M_lbxRot.HorizontalScrollbar = true;
            this.M_lbxRot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.M_lbxRot.Location = new System.Drawing.Point(22, 19);
            this.M_lbxRot.Name = "M_lbxRot";
            this.M_lbxRot.Size = new System.Drawing.Size(356, 69);
            this.M_lbxRot.TabIndex = 1;
            this.M_lbxRot.SelectedIndexChanged += new System.EventHandler(this.M_lbxRot_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictMPosition);
            this.groupBox4.Controls.Add(this.btnMPosition);
            this.groupBox4.Controls.Add(this.M_lblPlätze3);
            this.groupBox4.Controls.Add(this.M_lblPlätze2);
            this.groupBox4.Controls.Add(this.M_lblPlätze1);
            this.groupBox4.Controls.Add(this.M_lblPlätzeG);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.M_lblFunk2);
            this.groupBox4.Controls.Add(this.M_lblFunk1);
            this.groupBox4.Controls.Add(this.M_lblFunk0);
            this.groupBox4.Controls.Add(this.M_lblFPlätze3);
            this.groupBox4.Controls.Add(this.M_lblFPlätze2);
            this.groupBox4.Controls.Add(this.M_lblFPlätze1);
            this.groupBox4.Controls.Add(this.M_lblFPlätzeG);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.M_lblLeiter);
            this.groupBox4.Controls.Add(this.M_lblName);
            this.groupBox4.Controls.Add(this.M_lbxMC);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(403, 263);
            this.groupBox4.TabIndex = 67;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "MedicalCenter";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // pictMPosition
            // 
            this.pictMPosition.Enabled = false;
            this.pictMPosition.Image = ((System.Drawing.Image)(resources.GetObject("pictMPosition.Image")));
            this.pictMPosition.Location = new System.Drawing.Point(358, 217);
            this.pictMPosition.Name = "pictMPosition";
            this.pictMPosition.Size = new System.Drawing.Size(30, 30);
            this.pictMPosition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictMPosition.TabIndex = 119;
            this.pictMPosition.TabStop = false;
            // 
            // btnMPosition
            // 
            this.btnMPosition.Location = new System.Drawing.Point(348, 207);
            this.btnMPosition.Name = "btnMPosition";
            this.btnMPosition.Size = new System.Drawing.Size(50, 50);
            this.btnMPosition.TabIndex = 118;
            this.btnMPosition.TabStop = false;
            this.btnMPosition.Text = "    ";
            this.btnMPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMPosition.UseVisualStyleBackColor = true;
            this.btnMPosition.Click += new System.EventHandler(this.btnMPosition_Click);
            // 
            // M_lblPlätze3
            // 
            this.M_lblPlätze3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblPlätze3.Location = new System.Drawing.Point(103, 238);
            this.M_lblPlätze3.Name = "M_lblPlätze3";
            this.M_lblPlätze3.Size = new System.Drawing.Size(20, 13);
            this.M_lblPlätze3.TabIndex = 117;
            this.M_lblPlätze3.Text = "2";
            this.M_lblPlätze3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // M_lblPlätze2
            // 
            this.M_lblPlätze2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblPlätze2.Location = new System.Drawing.Point(103, 224);
            this.M_lblPlätze2.Name = "M_lblPlätze2";
            this.M_lblPlätze2.Size = new System.Drawing.Size(20, 13);
            this.M_lblPlätze2.TabIndex = 116;
            this.M_lblPlätze2.Text = "2";
            this.M_lblPlätze2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // M_lblPlätze1
            // 
            this.M_lblPlätze1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblPlätze1.Location = new System.Drawing.Point(103, 210);
            this.M_lblPlätze1.Name = "M_lblPlätze1";
            this.M_lblPlätze1.Size = new System.Drawing.Size(20, 13);
            this.M_lblPlätze1.TabIndex = 115;
            this.M_lblPlätze1.Text = "1";
            this.M_lblPlätze1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // M_lblPlätzeG
            // 
            this.M_lblPlätzeG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblPlätzeG.Location = new System.Drawing.Point(103, 196);
            this.M_lblPlätzeG.Name = "M_lblPlätzeG";
            this.M_lblPlätzeG.Size = new System.Drawing.Size(20, 13);
            this.M_lblPlätzeG.TabIndex = 114;
            this.M_lblPlätzeG.Text = "5";
            this.M_lblPlätzeG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "/";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(93, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 13);
            this.label4.TabIndex = 112;
            this.label4.Text = "/";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(93, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 13);
            this.label6.TabIndex = 111;
            this.label6.Text = "/";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(93, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 13);
            this.label8.TabIndex = 110;
            this.label8.Text = "/";
            // 
            // M_lblFunk2
            // 
            this.M_lblFunk2.AutoSize = true;
            this.M_lblFunk2.Location = new System.Drawing.Point(245, 165);
            this.M_lblFunk2.Name = "M_lblFunk2";
            this.M_lblFunk2.Size = new System.Drawing.Size(38, 13);
            this.M_lblFunk2.TabIndex = 109;
            this.M_lblFunk2.Text = "51WU";
            // 
            // M_lblFunk1
            // 
            this.M_lblFunk1.AutoSize = true;
            this.M_lblFunk1.Location = new System.Drawing.Point(245, 151);
            this.M_lblFunk1.Name = "M_lblFunk1";
            this.M_lblFunk1.Size = new System.Drawing.Size(38, 13);
            this.M_lblFunk1.TabIndex = 108;
            this.M_lblFunk1.Text = "49WU";
            // 
            // M_lblFunk0
            // 
            this.M_lblFunk0.AutoSize = true;
            this.M_lblFunk0.Location = new System.Drawing.Point(211, 151);
            this.M_lblFunk0.Name = "M_lblFunk0";
            this.M_lblFunk0.Size = new System.Drawing.Size(34, 13);
            this.M_lblFunk0.TabIndex = 107;
            this.M_lblFunk0.Text = "Funk:";
            // 
            // M_lblFPlätze3
            // 
            this.M_lblFPlätze3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblFPlätze3.Location = new System.Drawing.Point(73, 238);
            this.M_lblFPlätze3.Name = "M_lblFPlätze3";
            this.M_lblFPlätze3.Size = new System.Drawing.Size(24, 13);
            this.M_lblFPlätze3.TabIndex = 106;
            this.M_lblFPlätze3.Text = "2";
            this.M_lblFPlätze3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // M_lblFPlätze2
            // 
            this.M_lblFPlätze2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblFPlätze2.Location = new System.Drawing.Point(73, 224);
            this.M_lblFPlätze2.Name = "M_lblFPlätze2";
            this.M_lblFPlätze2.Size = new System.Drawing.Size(24, 13);
            this.M_lblFPlätze2.TabIndex = 105;
            this.M_lblFPlätze2.Text = "2";
            this.M_lblFPlätze2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // M_lblFPlätze1
            // 
            this.M_lblFPlätze1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblFPlätze1.Location = new System.Drawing.Point(73, 210);
            this.M_lblFPlätze1.Name = "M_lblFPlätze1";
            this.M_lblFPlätze1.Size = new System.Drawing.Size(24, 13);
            this.M_lblFPlätze1.TabIndex = 104;
            this.M_lblFPlätze1.Text = "1";
            this.M_lblFPlätze1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // M_lblFPlätzeG
            // 
            this.M_lblFPlätzeG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M_lblFPlätzeG.Location = new System.Drawing.Point(73, 196);
            this.M_lblFPlätzeG.Name = "M_lblFPlätzeG";
            this.M_lblFPlätzeG.Size = new System.Drawing.Size(24, 13);
            this.M_lblFPlätzeG.TabIndex = 103;
            this.M_lblFPlätzeG.Text = "5";
            this.M_lblFPlätzeG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 238);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 102;
            this.label14.Text = "-> grün:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 224);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 101;
            this.label13.Text = "-> gelb:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 100;
            this.label7.Text = "-> rot:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(8, 196);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 99;
            this.label12.Text = "Belegung:";
            // 
            // M_lblLeiter
            // 
            this.M_lblLeiter.AutoSize = true;
            this.M_lblLeiter.Location = new System.Drawing.Point(8, 152);
            this.M_lblLeiter.Name = "M_lblLeiter";
            this.M_lblLeiter.Size = new System.Drawing.Size(115, 13);
            this.M_lblLeiter.TabIndex = 98;
            this.M_lblLeiter.Text = "K. Muster (RettSan)";
            // 
            // M_lblName
            // 
            this.M_lblName.AutoSize = true;
            this.M_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M_lblName.Location = new System.Drawing.Point(8, 137);
            this.M_lblName.Name = "M_lblName";
            this.M_lblName.Size = new System.Drawing.Size(99, 13);
            this.M_lblName.TabIndex = 96;
            this.M_lblName.Text = "MedicalCenter 1";
            // 
            // M_lbxMC
            // 
            this.M_lbxMC.FormattingEnabled = true;
            this.M_lbxMC.HorizontalScrollbar = true;
            this.M_lbxMC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.M_lbxMC.Location = new System.Drawing.Point(6, 19);
            this.M_lbxMC.Name = "M_lbxMC";
            this.M_lbxMC.Size = new System.Drawing.Size(391, 108);
            this.M_lbxMC.TabIndex = 1;
            this.M_lbxMC.SelectedIndexChanged += new System.EventHandler(this.M_lbxMC_SelectedIndexChanged);
            // 
            // btnSearchEinsatz
            // 
            this.btnSearchEinsatz.Location = new System.Drawing.Point(840, 548);
            this.btnSearchEinsatz.Name = "btnSearchEinsatz";
            this.btnSearchEinsatz.Size = new System.Drawing.Size(141, 50);
            this.btnSearchEinsatz.TabIndex = 64;
            this.btnSearchEinsatz.Text = "               Einsatz suchen";
            this.btnSearchEinsatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchEinsatz.UseVisualStyleBackColor = true;
            // 
            // btnSearchPatient
            // 
            this.btnSearchPatient.Location = new System.Drawing.Point(840, 704);
            this.btnSearchPatient.Name = "btnSearchPatient";
            this.btnSearchPatient.Size = new System.Drawing.Size(141, 50);
            this.btnSearchPatient.TabIndex = 67;
            this.btnSearchPatient.Text = "               Patient suchen";
            this.btnSearchPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchPatient.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextTeams
            // 
            this.contextTeams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextTeamsEinsatz,
            this.toolStripSeparator1,
            this.contextTeamsS1,
            this.contextTeamsS2,
            this.contextTeamsS3,
            this.contextTeamsS4,
            this.contextTeamsS5,
            this.contextTeamsS6,
            this.contextTeamsS7,
            this.contextTeamsS8,
            this.contextTeamsS9,
            this.contextTeamsS0,
            this.toolStripSeparator2,
            this.contextTeamsGIS});
            this.contextTeams.Name = "contextTeams";
            this.contextTeams.Size = new System.Drawing.Size(217, 280);
            this.contextTeams.Opening += new System.ComponentModel.CancelEventHandler(this.contextTeams_Opening);
            // 
            // contextTeamsEinsatz
            // 
            this.contextTeamsEinsatz.Name = "contextTeamsEinsatz";
            this.contextTeamsEinsatz.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsEinsatz.Text = "Einsatz anzeigen";
            this.contextTeamsEinsatz.Click += new System.EventHandler(this.contextTeamsEinsatz_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // contextTeamsS1
            // 
            this.contextTeamsS1.Name = "contextTeamsS1";
            this.contextTeamsS1.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS1.Text = "S1 - Funk";
            this.contextTeamsS1.Click += new System.EventHandler(this.contextTeamsS1_Click);
            // 
            // contextTeamsS2
            // 
            this.contextTeamsS2.Name = "contextTeamsS2";
            this.contextTeamsS2.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS2.Text = "S2 - Wache/MC";
            this.contextTeamsS2.Click += new System.EventHandler(this.contextTeamsS2_Click);
            // 
            // contextTeamsS3
            // 
            this.contextTeamsS3.Name = "contextTeamsS3";
            this.contextTeamsS3.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS3.Text = "S3 - Einsatz angenommen";
            this.contextTeamsS3.Click += new System.EventHandler(this.contextTeamsS3_Click);
            // 
            // contextTeamsS4
            // 
            this.contextTeamsS4.Name = "contextTeamsS4";
            this.contextTeamsS4.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS4.Text = "S4 - am Einsatzort";
            this.contextTeamsS4.Click += new System.EventHandler(this.contextTeamsS4_Click);
            // 
            // contextTeamsS5
            // 
            this.contextTeamsS5.Name = "contextTeamsS5";
            this.contextTeamsS5.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS5.Text = "S5 - Sprechwunsch";
            this.contextTeamsS5.Click += new System.EventHandler(this.contextTeamsS5_Click);
            // 
            // contextTeamsS6
            // 
            this.contextTeamsS6.ForeColor = System.Drawing.Color.Red;
            this.contextTeamsS6.Name = "contextTeamsS6";
            this.contextTeamsS6.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS6.Text = "S6 - außer Dienst";
            this.contextTeamsS6.Click += new System.EventHandler(this.contextTeamsS6_Click);
            // 
            // contextTeamsS7
            // 
            this.contextTeamsS7.Name = "contextTeamsS7";
            this.contextTeamsS7.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS7.Text = "S7 - Patient aufgenommen";
            this.contextTeamsS7.Click += new System.EventHandler(this.contextTeamsS7_Click);
            // 
            // contextTeamsS8
            // 
            this.contextTeamsS8.Name = "contextTeamsS8";
            this.contextTeamsS8.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS8.Text = "S8 - am Zielort";
            this.contextTeamsS8.Click += new System.EventHandler(this.contextTeamsS8_Click);
            // 
            // contextTeamsS9
            // 
            this.contextTeamsS9.Name = "contextTeamsS9";
            this.contextTeamsS9.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS9.Text = "S9";
            this.contextTeamsS9.Click += new System.EventHandler(this.contextTeamsS9_Click);
            // 
            // contextTeamsS0
            // 
            this.contextTeamsS0.ForeColor = System.Drawing.Color.Red;
            this.contextTeamsS0.Name = "contextTeamsS0";
            this.contextTeamsS0.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsS0.Text = "S0 - Notruf";
            this.contextTeamsS0.Click += new System.EventHandler(this.contextTeamsS0_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // contextTeamsGIS
            // 
            this.contextTeamsGIS.Name = "contextTeamsGIS";
            this.contextTeamsGIS.Size = new System.Drawing.Size(216, 22);
            this.contextTeamsGIS.Text = "-> Lagekarte / Plan";
            this.contextTeamsGIS.Click += new System.EventHandler(this.contextTeamsGIS_Click);
            // 
            // cobxAbschnitt
            // 
            this.cobxAbschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxAbschnitt.FormattingEnabled = true;
            this.cobxAbschnitt.Location = new System.Drawing.Point(711, 38);
            this.cobxAbschnitt.Name = "cobxAbschnitt";
            this.cobxAbschnitt.Size = new System.Drawing.Size(266, 21);
            this.cobxAbschnitt.TabIndex = 69;
            this.cobxAbschnitt.SelectedIndexChanged += new System.EventHandler(this.cobxAbschnitt_SelectedIndexChanged);
            // 
            // lblAbschnitt
            // 
            this.lblAbschnitt.AutoSize = true;
            this.lblAbschnitt.Location = new System.Drawing.Point(711, 22);
            this.lblAbschnitt.Name = "lblAbschnitt";
            this.lblAbschnitt.Size = new System.Drawing.Size(54, 13);
            this.lblAbschnitt.TabIndex = 70;
            this.lblAbschnitt.Text = "Abschnitt:";
            // 
            // pictSearchPatient
            // 
            this.pictSearchPatient.BackColor = System.Drawing.Color.Transparent;
            this.pictSearchPatient.Enabled = false;
            this.pictSearchPatient.Image = ((System.Drawing.Image)(resources.GetObject("pictSearchPatient.Image")));
            this.pictSearchPatient.Location = new System.Drawing.Point(856, 714);
            this.pictSearchPatient.Name = "pictSearchPatient";
            this.pictSearchPatient.Size = new System.Drawing.Size(30, 30);
            this.pictSearchPatient.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSearchPatient.TabIndex = 68;
            this.pictSearchPatient.TabStop = false;
            // 
            // pictSearchEinsatz
            // 
            this.pictSearchEinsatz.BackColor = System.Drawing.Color.Transparent;
            this.pictSearchEinsatz.Enabled = false;
            this.pictSearchEinsatz.Image = ((System.Drawing.Image)(resources.GetObject("pictSearchEinsatz.Image")));
            this.pictSearchEinsatz.Location = new System.Drawing.Point(856, 558);
            this.pictSearchEinsatz.Name = "pictSearchEinsatz";
            this.pictSearchEinsatz.Size = new System.Drawing.Size(30, 30);
            this.pictSearchEinsatz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSearchEinsatz.TabIndex = 65;
            this.pictSearchEinsatz.TabStop = false;
            // 
            // pictETB
            // 
            this.pictETB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictETB.BackColor = System.Drawing.Color.Transparent;
            this.pictETB.Enabled = false;
            this.pictETB.Image = ((System.Drawing.Image)(resources.GetObject("pictETB.Image")));
            this.pictETB.Location = new System.Drawing.Point(1246, 287);
            this.pictETB.Name = "pictETB";
            this.pictETB.Size = new System.Drawing.Size(60, 60);
            this.pictETB.TabIndex = 60;
            this.pictETB.TabStop = false;
            // 
            // pictChat
            // 
            this.pictChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictChat.BackColor = System.Drawing.Color.Transparent;
            this.pictChat.Enabled = false;
            this.pictChat.Image = ((System.Drawing.Image)(resources.GetObject("pictChat.Image")));
            this.pictChat.Location = new System.Drawing.Point(1246, 184);
            this.pictChat.Name = "pictChat";
            this.pictChat.Size = new System.Drawing.Size(90, 60);
            this.pictChat.TabIndex = 58;
            this.pictChat.TabStop = false;
            // 
            // pictMap
            // 
            this.pictMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictMap.BackColor = System.Drawing.Color.Transparent;
            this.pictMap.Enabled = false;
            this.pictMap.Image = ((System.Drawing.Image)(resources.GetObject("pictMap.Image")));
            this.pictMap.Location = new System.Drawing.Point(1246, 81);
            this.pictMap.Name = "pictMap";
            this.pictMap.Size = new System.Drawing.Size(60, 60);
            this.pictMap.TabIndex = 56;
            this.pictMap.TabStop = false;
            // 
            // pictLogin
            // 
            this.pictLogin.BackColor = System.Drawing.Color.Transparent;
            this.pictLogin.Enabled = false;
            this.pictLogin.Image = ((System.Drawing.Image)(resources.GetObject("pictLogin.Image")));
            this.pictLogin.Location = new System.Drawing.Point(376, 22);
            this.pictLogin.Name = "pictLogin";
            this.pictLogin.Size = new System.Drawing.Size(30, 30);
            this.pictLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictLogin.TabIndex = 49;
            this.pictLogin.TabStop = false;
            // 
            // pictTransport
            // 
            this.pictTransport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictTransport.BackColor = System.Drawing.Color.Transparent;
            this.pictTransport.Enabled = false;
            this.pictTransport.Image = global::ObroTia.Properties.Resources.Transport;
            this.pictTransport.Location = new System.Drawing.Point(1246, 390);
            this.pictTransport.Name = "pictTransport";
            this.pictTransport.Size = new System.Drawing.Size(90, 60);
            this.pictTransport.TabIndex = 72;
            this.pictTransport.TabStop = false;
            // 
            // btnTransport
            // 
            this.btnTransport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransport.Location = new System.Drawing.Point(1212, 377);
            this.btnTransport.Name = "btnTransport";
            this.btnTransport.Size = new System.Drawing.Size(130, 97);
            this.btnTransport.TabIndex = 71;
            this.btnTransport.Text = "Transportanforderung";
            this.btnTransport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTransport.UseVisualStyleBackColor = true;
            this.btnTransport.Click += new System.EventHandler(this.btnTransport_Click);
            // 
            // panLockExt
            // 
            this.panLockExt.Controls.Add(this.panLockInt);
            this.panLockExt.Location = new System.Drawing.Point(840, 492);
            this.panLockExt.Name = "panLockExt";
            this.panLockExt.Size = new System.Drawing.Size(337, 229);
            this.panLockExt.TabIndex = 73;
            this.panLockExt.Visible = false;
            this.panLockExt.Leave += new System.EventHandler(this.panLockExt_Leave);
            // 
            // panLockInt
            // 
            this.panLockInt.Controls.Add(this.tbxUser);
            this.panLockInt.Controls.Add(this.label10);
            this.panLockInt.Controls.Add(this.tbxPasswort);
            this.panLockInt.Controls.Add(this.label11);
            this.panLockInt.Controls.Add(this.pictAnmelden);
            this.panLockInt.Controls.Add(this.btnAnmelden);
            this.panLockInt.Location = new System.Drawing.Point(16, 19);
            this.panLockInt.Name = "panLockInt";
            this.panLockInt.Size = new System.Drawing.Size(318, 196);
            this.panLockInt.TabIndex = 0;
            // 
            // tbxUser
            // 
            this.tbxUser.Location = new System.Drawing.Point(18, 25);
            this.tbxUser.Name = "tbxUser";
            this.tbxUser.ReadOnly = true;
            this.tbxUser.Size = new System.Drawing.Size(279, 20);
            this.tbxUser.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Benutzername:";
            // 
            // tbxPasswort
            // 
            this.tbxPasswort.Location = new System.Drawing.Point(18, 64);
            this.tbxPasswort.Name = "tbxPasswort";
            this.tbxPasswort.PasswordChar = '*';
            this.tbxPasswort.Size = new System.Drawing.Size(279, 20);
            this.tbxPasswort.TabIndex = 26;
            this.tbxPasswort.UseSystemPasswordChar = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Passwort:";
            // 
            // pictAnmelden
            // 
            this.pictAnmelden.BackColor = System.Drawing.Color.Transparent;
            this.pictAnmelden.Enabled = false;
            this.pictAnmelden.Image = ((System.Drawing.Image)(resources.GetObject("pictAnmelden.Image")));
            this.pictAnmelden.Location = new System.Drawing.Point(126, 105);
            this.pictAnmelden.Name = "pictAnmelden";
            this.pictAnmelden.Size = new System.Drawing.Size(60, 60);
            this.pictAnmelden.TabIndex = 28;
            this.pictAnmelden.TabStop = false;
            // 
            // btnAnmelden
            // 
            this.btnAnmelden.Location = new System.Drawing.Point(18, 93);
            this.btnAnmelden.MaximumSize = new System.Drawing.Size(279, 97);
            this.btnAnmelden.MinimumSize = new System.Drawing.Size(279, 97);
            this.btnAnmelden.Name = "btnAnmelden";
            this.btnAnmelden.Size = new System.Drawing.Size(279, 97);
            this.btnAnmelden.TabIndex = 27;
            this.btnAnmelden.Text = "Anmelden";
            this.btnAnmelden.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAnmelden.UseVisualStyleBackColor = true;
            this.btnAnmelden.Click += new System.EventHandler(this.btnAnmelden_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1354, 733);
            this.Controls.Add(this.panLockExt);
            this.Controls.Add(this.pictTransport);
            this.Controls.Add(this.btnTransport);
            this.Controls.Add(this.lblAbschnitt);
            this.Controls.Add(this.pictSettings);
            this.Controls.Add(this.cobxAbschnitt);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.pictSearchPatient);
            this.Controls.Add(this.btnSearchPatient);
            this.Controls.Add(this.pictSearchEinsatz);
            this.Controls.Add(this.btnSearchEinsatz);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pictETB);
            this.Controls.Add(this.btnETB);
            this.Controls.Add(this.pictChat);
            this.Controls.Add(this.btnChat);
            this.Controls.Add(this.pictMap);
            this.Controls.Add(this.btnMap);
            this.Controls.Add(this.lblDisponent);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictLogin);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.gbxPatienten);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.gbxTeam);
            this.Controls.Add(this.gbxOffeneEinsätze);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1361, 726);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyEvent);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.gbxPatienten.ResumeLayout(false);
            this.panPatienten0.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbxTeam.ResumeLayout(false);
            this.panTeamsMC20.ResumeLayout(false);
            this.panTeamsMC10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictSettings)).EndInit();
            this.gbxOffeneEinsätze.ResumeLayout(false);
            this.panOffeneEinsätze0.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabEinsatz.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictESC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictNewEinsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEsave)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEbekPat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEEMzuweis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEPatEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEnewPat)).EndInit();
            this.grpEinsatz.ResumeLayout(false);
            this.grpEinsatz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEPosition)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEMadd)).EndInit();
            this.tabMedicalCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictMPatwieder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMbekPat)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMsave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPatedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMVerlegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMEntlassen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPatAdd)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMPosition)).EndInit();
            this.contextTeams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictSearchPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSearchEinsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictETB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictChat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictTransport)).EndInit();
            this.panLockExt.ResumeLayout(false);
            this.panLockInt.ResumeLayout(false);
            this.panLockInt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAnmelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
