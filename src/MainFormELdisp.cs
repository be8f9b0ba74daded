/*
 * Rebuilds two lists of rows on the form: one row per shown entry in SANobjects.einsatzmittel and
 * one per shown entry in SANobjects.MCOverview. Each row is a coloured header strip, and extended
 * rows also carry nested patient lines. TeamsMCUpdate first moves itself onto the UI thread. It
 * then adds up the pixel height the visible rows will need, sizes the inner panels and scroll bars
 * from that sum, and finally clears and recreates every row control. The field rows picks the
 * layout: with 1 both lists stack in panTeamsMC11, with 2 each list gets its own container and its
 * own scroll bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json;
using System.Media;
using System.Xaml;



namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing. All input comes from SANobjects and the rows
        /// field, and all output is the rebuilt control tree. The height pass at the top and the
        /// build loops further down read the same collections and flags. They must apply the same
        /// per-row increments, because the container height and the scroll range come from the
        /// first pass while the row positions come from the second. If they drift apart, rows
        /// overlap, get clipped, or leave empty space at the bottom.
        /// </summary>
        private void TeamsMCUpdate()
        {
            // Control.Invoke is synchronous, so a background caller blocks here until the whole
            // rebuild has finished on the UI thread. The re-entrant call then sees InvokeRequired
            // as false and takes the else branch. Every control created below is therefore created
            // and parented on the thread that owns the form.
            if (this.InvokeRequired)
            {
                // Dieser Code wird im falschen Thread ausgeführt deshalb müssen wir hier mit einem MethodInvoker arbeiten.
                this.Invoke(new MethodInvoker(() => { TeamsMCUpdate(); }));
            }
            else
            {
                // Da wir hier im richtigen Thread sind und per InvokeRequired sichergestellt haben das wir "sicher" sind,
                // können wir auf die Methoden und Eigenschaften der im IF angegebenen Objekte zugreifen.
                //Referenz anlegen
                //Größenfestlegung
                int Teams1H = 0; int Teams2H = 0;
                // Pre-computes the height of the equipment list with the same increments the build
                // loops later add to the running offset. Each shown row adds 30, and an extended
                // row with patients adds a further 10 + 20 per patient. Example: three shown
                // units, one of them extended with two patients, give 30 + 30 + 30 + 10 + 40 =
                // 140. Entries with shown false add nothing here and get no row below.
                for (int i = 0; i < SANobjects.einsatzmittel.Count(); i++)
                {
                    if (SANobjects.einsatzmittel != null)
                    {
                        if (SANobjects.einsatzmittel.ElementAt(i).shown == true)
                        {
                            Teams1H += 30;
                            // An extended entry with an empty patient list adds nothing beyond its
                            // 30. This matches the build branch that draws such an entry as a bare
                            // 24-pixel header.
                            if (SANobjects.einsatzmittel.ElementAt(i).extended == true)
                            {
                                if (SANobjects.einsatzmittel.ElementAt(i).patient.Count > 0)
                                {
                                    // Together with the 30 above, this gives the 40 + 20 × count
                                    // step the build loop uses for an expanded unit. The 24-pixel
                                    // header plus the white patient panel of 10 + 20 × count is 34
                                    // + 20 × count, and the remaining 6 pixels are the gap before
                                    // the next row.
                                    Teams1H += 10 + 20 * SANobjects.einsatzmittel.ElementAt(i).patient.Count;
                                }
                            }
                        }
                    }
                }
                // Same sum for the overview list, but it is driven by betten rather than by the
                // number of patients. An extended entry reserves one 20-pixel line per bed, even
                // when fewer patients are assigned. Example: one extended entry with betten = 4
                // adds 30 + 10 + 80 = 120.
                for (int i = 0; i < SANobjects.MCOverview.Count(); i++)
                {
                    if (SANobjects.MCOverview != null)
                    {
                        if (SANobjects.MCOverview.ElementAt(i).shown == true)
                        {
                            Teams2H += 30;
                            if (SANobjects.MCOverview.ElementAt(i).extended == true)
                            {
                                // A betten of 0 adds only the 30 for the header. This matches the
                                // build branch that tests betten == 0 and draws a bare header in
                                // that case.
                                if (SANobjects.MCOverview.ElementAt(i).betten > 0)
                                {
                                    Teams2H += 10 + 20 * SANobjects.MCOverview.ElementAt(i).betten;
                                }
                            }
                        }
                    }
                }
                Panel pTM1 = panTeamsMC11;
                Panel pTM2 = panTeamsMC21;
                // With rows equal to 1, both lists share panTeamsMC11. Equipment rows come first
                // and overview rows follow below them, all positioned by one running offset,
                // HeightTexts. panTeamsMC21 is neither resized nor cleared on this path. If rows
                // is neither 1 nor 2, only the heights are computed and no panel is touched.
                if (rows == 1)
                {
                    // The combined height decides scrolling for the single container. The inner
                    // panel panTeamsMC11 is compared against the fixed height of panTeamsMC10
                    // around it, and when the content is taller, the scroll bar scrTeams1 covers
                    // the difference.
                    int Gesamt = Teams1H + Teams2H;
                    if (Gesamt > panTeamsMC10.Height)
                    {
                        scrTeams1.Visible = true;
                        // When the content overflows, the inner panel is narrowed by the scroll
                        // bar's width so the rows do not sit underneath the bar. This must happen
                        // before the build loop, because every row later copies
                        // panTeamsMC11.Width, and the expand glyph is placed relative to that
                        // width.
                        panTeamsMC11.Width = panTeamsMC10.Width - scrTeams1.Width;
                        panTeamsMC11.Height = Gesamt;
                        // Maximum is set to the overflow in pixels. Example: 500 pixels of content
                        // in a 300-pixel viewport gives Maximum = 200.
                        scrTeams1.Maximum = panTeamsMC11.Height - panTeamsMC10.Height;
                    }
                    else
                    {
                        scrTeams1.Visible = false;
                        panTeamsMC11.Width = panTeamsMC10.Width;
                        // Without overflow, the inner panel spans the viewport's full width and is
                        // exactly as tall as its content. A Gesamt of 0, with nothing shown,
                        // leaves it with zero height.
                        panTeamsMC11.Height = Gesamt;
                    }
                    // HeightTexts is the y offset of the next row inside panTeamsMC11. It must
                    // advance by the same amounts the height pass used, otherwise rows would
                    // overlap or extend past the height just assigned.
                    int HeightTexts = 0;
                    // The rows are rebuilt from scratch on every call. Without clearing, the new
                    // rows would pile on top of the old ones.
                    ZeilenFreigeben(panTeamsMC11);
                    // Builds one row per shown unit from three nested controls. The outer panel
                    // panTeam sits at the running offset. Inside it, a 24-pixel header
                    // panTeam_exte is coloured by status, and a label at (6, 5) shows status,
                    // funkruf and typ. Which of three branches runs depends on extended and on
                    // whether the unit's patient list is empty.
                    for (int j = 0; j < SANobjects.einsatzmittel.Count; j++)
                    {
                        if (SANobjects.einsatzmittel != null)
                        {
                            if (SANobjects.einsatzmittel.ElementAt(j).shown == true)
                            {
                                // Collapsed branch: only the header is drawn. The row advances the
                                // offset by 30, which leaves 6 pixels between this 24-pixel header
                                // and the next row.
                                if (SANobjects.einsatzmittel.ElementAt(j).extended == false)
                                {
                                    //Panel anlegen
                                    Panel panTeam = new Panel();
                                    panTeam.Location = new Point(0, HeightTexts);
                                    // Rows take the inner panel's width at the moment they are
                                    // built. The width chosen in the scroll step above therefore
                                    // carries into every header and into the glyph position width
                                    // - 27.
                                    panTeam.Size = new Size(panTeamsMC11.Width, 24);
                                    panTeamsMC11.Controls.Add(panTeam);
                                    //Panelname -Farbe
                                    Panel panTeam_exte = new Panel();
                                    Label llblTeamDispJetzt = new Label();
                                    panTeam_exte.Location = new Point(0, 0);
                                    panTeam_exte.Size = new Size(panTeam.Width, 24);
                                    // The header's Name joins id and status with a degree sign;
                                    // for example, id 12 and status 3 give "12°3". The label and
                                    // the glyph get the same Name, so a handler sees one identical
                                    // string whichever of the three controls raised the event.
                                    panTeam_exte.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                    // The context menu is attached to the header panel only. The
                                    // label inside it gets the mouse-move handler but no context
                                    // menu of its own.
                                    panTeam_exte.ContextMenuStrip = contextTeams;
                                    // Both the header and its label feed MouseMove into panEMdrag,
                                    // so movement over either surface reaches the same handler.
                                    // Overview rows further down get no such wiring.
                                    panTeam_exte.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                    llblTeamDispJetzt.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                    // Status picks the header's background and a text colour that
                                    // contrasts with it. A status not in this chain leaves both
                                    // colours at the controls' defaults. The chain is repeated in
                                    // all six equipment branches of this method, so any colour
                                    // change has to be made in every copy to keep collapsed and
                                    // expanded rows alike.
                                    if (SANobjects.einsatzmittel.ElementAt(j).status == 4 || SANobjects.einsatzmittel.ElementAt(j).status == 7)//Rot
                                    {
                                        panTeam_exte.BackColor = Color.Red;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 3)//Gelb
                                    {
                                        panTeam_exte.BackColor = Color.Yellow;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 1)//Grün
                                    {
                                        panTeam_exte.BackColor = Color.Lime;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 6)//Weiß
                                    {
                                        panTeam_exte.BackColor = Color.White;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 5 || SANobjects.einsatzmittel.ElementAt(j).status == 9)//Orange
                                    {
                                        panTeam_exte.BackColor = Color.Orange;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 2)//Grün
                                    {
                                        panTeam_exte.BackColor = Color.Green;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 8)//Lila
                                    {
                                        panTeam_exte.BackColor = Color.MediumPurple;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 0)//Schwarz
                                    {
                                        panTeam_exte.BackColor = Color.Black;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    panTeam.Controls.Add(panTeam_exte);
                                    //Panelname - Label
                                    llblTeamDispJetzt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                    // Example of the text: status 3, funkruf A and typ B give "3
                                    // | A [B]", with two spaces before the bar. AutoSize lets the
                                    // label widen to fit the text instead of clipping it at a
                                    // fixed size.
                                    llblTeamDispJetzt.Text = SANobjects.einsatzmittel.ElementAt(j).status + "  | " + SANobjects.einsatzmittel.ElementAt(j).funkruf + " [" + SANobjects.einsatzmittel.ElementAt(j).typ + "]";
                                    llblTeamDispJetzt.AutoSize = true;
                                    llblTeamDispJetzt.Location = new Point(6, 5);
                                    panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                    // The expand glyph and the double-click triggers are added
                                    // only when the unit has at least one patient. A collapsed row
                                    // with an empty patient list therefore offers no way to expand
                                    // it from this list.
                                    if (SANobjects.einsatzmittel.ElementAt(j).patient.Count != 0)
                                    {
                                        //Button extended
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        // Each glyph label gets its own 10-point Webdings font.
                                        // The row's state is shown by a character, not an image:
                                        // "6" on collapsed rows and "5" on expanded ones.
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        btnTeamExt.Text = "6";
                                        btnTeamExt.Size = new Size(20, 20);
                                        // The x position of width - 27 keeps the 20-pixel glyph 7
                                        // pixels inside the header's right edge. Example: a
                                        // 300-pixel row puts the glyph at x = 273. In collapsed
                                        // rows it sits at y = 0.
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 0);
                                        btnTeamExt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        // All three triggers call panTeam_extend with their own
                                        // sender. Because the header, the label and the glyph
                                        // share one Name, the handler can work from sender alone.
                                        // The lambdas are attached to freshly created controls, so
                                        // the handlers do not accumulate across rebuilds.
                                        panTeam_exte.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panTeam_extend(s, a);
                                    }
                                    HeightTexts += 30;
                                }
                                else
                                {
                                    // An extended unit with an empty patient list is drawn like a
                                    // collapsed row, but with no glyph and no double-click
                                    // triggers. Its header keeps the context menu and the
                                    // mouse-move handler.
                                    if (SANobjects.einsatzmittel.ElementAt(j).patient.Count == 0)//extended ohne patienten
                                    {
                                        //Panel anlegen
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts);
                                        panTeam.Size = new Size(panTeamsMC11.Width, 24);
                                        panTeamsMC11.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.ContextMenuStrip = contextTeams;
                                        panTeam_exte.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        llblTeamDispJetzt.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        panTeam_exte.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        //Farben setzen
                                        if (SANobjects.einsatzmittel.ElementAt(j).status == 4 || SANobjects.einsatzmittel.ElementAt(j).status == 7)//Rot
                                        {
                                            panTeam_exte.BackColor = Color.Red;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 3)//Gelb
                                        {
                                            panTeam_exte.BackColor = Color.Yellow;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 1)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Lime;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 6)//Weiß
                                        {
                                            panTeam_exte.BackColor = Color.White;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 5 || SANobjects.einsatzmittel.ElementAt(j).status == 9)//Orange
                                        {
                                            panTeam_exte.BackColor = Color.Orange;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 2)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Green;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 8)//Lila
                                        {
                                            panTeam_exte.BackColor = Color.MediumPurple;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 0)//Schwarz
                                        {
                                            panTeam_exte.BackColor = Color.Black;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        // The label text is identical to the collapsed row's, so
                                        // expanding a unit changes only the row's height and
                                        // contents, not its header wording.
                                        llblTeamDispJetzt.Text = SANobjects.einsatzmittel.ElementAt(j).status + "  | " + SANobjects.einsatzmittel.ElementAt(j).funkruf + " [" + SANobjects.einsatzmittel.ElementAt(j).typ + "]";
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        HeightTexts += 30;
                                    }
                                    else
                                    {
                                        // Expanded unit with patients. The outer panel is 34 + 20
                                        // per patient tall: 24 for the header plus the white
                                        // patient panel of 10 + 20 per patient. Example: two
                                        // patients give an outer height of 74, and the offset then
                                        // advances by 40 + 40 = 80, leaving the usual 6-pixel gap.
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts);
                                        panTeam.Size = new Size(panTeamsMC11.Width, 34 + 20 * SANobjects.einsatzmittel.ElementAt(j).patient.Count);
                                        panTeamsMC11.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.ContextMenuStrip = contextTeams;
                                        panTeam_exte.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        llblTeamDispJetzt.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        panTeam_exte.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        //Farben setzen
                                        if (SANobjects.einsatzmittel.ElementAt(j).status == 4 || SANobjects.einsatzmittel.ElementAt(j).status == 7)//Rot
                                        {
                                            panTeam_exte.BackColor = Color.Red;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 3)//Gelb
                                        {
                                            panTeam_exte.BackColor = Color.Yellow;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 1)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Lime;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 6)//Weiß
                                        {
                                            panTeam_exte.BackColor = Color.White;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 5 || SANobjects.einsatzmittel.ElementAt(j).status == 9)//Orange
                                        {
                                            panTeam_exte.BackColor = Color.Orange;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 2)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Green;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 8)//Lila
                                        {
                                            panTeam_exte.BackColor = Color.MediumPurple;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 0)//Schwarz
                                        {
                                            panTeam_exte.BackColor = Color.Black;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        llblTeamDispJetzt.Text = SANobjects.einsatzmittel.ElementAt(j).status + "  | " + SANobjects.einsatzmittel.ElementAt(j).funkruf + " [" + SANobjects.einsatzmittel.ElementAt(j).typ + "]";
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        Panel panTeamPat = new Panel();
                                        // The patient panel starts directly under the 24-pixel
                                        // header and is indented 16 pixels. Its white background
                                        // sets the patient lines apart from the coloured header
                                        // above.
                                        panTeamPat.Location = new Point(16, 24);
                                        // The height is 20 per patient plus 10 pixels of padding.
                                        // Example: two patients give 50, so the panel spans y 24
                                        // to 74, the bottom of the outer panel.
                                        panTeamPat.Size = new Size(panTeam.Width - 16, SANobjects.einsatzmittel.ElementAt(j).patient.Count * 20 + 10);
                                        panTeamPat.BackColor = Color.White;
                                        panTeam.Controls.Add(panTeamPat);
                                        // jj is the y offset of the next patient line inside the
                                        // white panel. Starting at 7 and stepping 20 puts lines at
                                        // 7, 27, 47 and so on, one per entry in the unit's patient
                                        // list, in list order.
                                        int jj = 7;
                                        for (int i = 0; i < SANobjects.einsatzmittel.ElementAt(j).patient.Count; i++)//Patienten anzeigen lassen
                                        {
                                            // The patient id is shown as a LinkLabel at x = 6 and
                                            // the name as a plain Label at x = 45. No click
                                            // handler is attached to either control here.
                                            LinkLabel llblPatNr = new LinkLabel();
                                            llblPatNr.Location = new Point(6, jj);
                                            llblPatNr.Text = SANobjects.einsatzmittel.ElementAt(j).patient.ElementAt(i).id.ToString();
                                            llblPatNr.AutoSize = true;
                                            Label lblPatName = new Label();
                                            lblPatName.Location = new Point(45, jj);
                                            lblPatName.Text = SANobjects.einsatzmittel.ElementAt(j).patient.ElementAt(i).name;
                                            lblPatName.AutoSize = true;
                                            panTeamPat.Controls.Add(llblPatNr);
                                            panTeamPat.Controls.Add(lblPatName);
                                            jj += 20;
                                        }
                                        //Button extended anfügen
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        // In the expanded state the glyph reads "5" and sits at y
                                        // = 2, 2 pixels lower than on collapsed headers.
                                        btnTeamExt.Text = "5";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 2);
                                        btnTeamExt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        // Expanded rows wire the same three triggers as collapsed
                                        // ones, so a double-click or a glyph click on an open unit
                                        // reaches panTeam_extend again, with the same shared Name.
                                        panTeam_exte.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panTeam_extend(s, a);
                                        //Höhe erweitern
                                        HeightTexts += 40 + 20 * SANobjects.einsatzmittel.ElementAt(j).patient.Count;
                                    }
                                }
                            }
                        }
                    }
                    // Overview entries follow the equipment rows in the same panel, starting from
                    // the offset where the equipment loop stopped. They reuse the row structure
                    // but get no mouse-move handler and no context menu, and their Name is the
                    // plain id without a status suffix.
                    for (int j = 0; j < SANobjects.MCOverview.Count(); j++)
                    {
                        if (SANobjects.MCOverview != null)
                        {
                            if (SANobjects.MCOverview.ElementAt(j).shown == true)
                            {
                                if (SANobjects.MCOverview.ElementAt(j).extended == false)
                                {
                                    //Panel anlegen
                                    Panel panTeam = new Panel();
                                    panTeam.Location = new Point(0, HeightTexts);
                                    panTeam.Size = new Size(panTeamsMC11.Width, 24);
                                    panTeamsMC11.Controls.Add(panTeam);
                                    //Panelname -Farbe
                                    Panel panTeam_exte = new Panel();
                                    Label llblTeamDispJetzt = new Label();
                                    panTeam_exte.Location = new Point(0, 0);
                                    panTeam_exte.Size = new Size(panTeam.Width, 24);
                                    // Name carries only the id here. For example, id 7 gives "7",
                                    // so handlers reached from overview rows get no status part to
                                    // split off.
                                    panTeam_exte.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                    // Only statuses 1 to 3 receive a blue shade; any other value
                                    // leaves the default colours. This three-way chain appears in
                                    // all six overview branches.
                                    if (SANobjects.MCOverview.ElementAt(j).status == 1)//DeepSkyBlue
                                    {
                                        panTeam_exte.BackColor = Color.DeepSkyBlue;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.MCOverview.ElementAt(j).status == 2)//Blue
                                    {
                                        panTeam_exte.BackColor = Color.Blue;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    else if (SANobjects.MCOverview.ElementAt(j).status == 3)//DarkBlue
                                    {
                                        panTeam_exte.BackColor = Color.DarkBlue;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    panTeam.Controls.Add(panTeam_exte);
                                    //Panelname - Label
                                    llblTeamDispJetzt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                    // The label shows the entry's name alone, without status or
                                    // type.
                                    llblTeamDispJetzt.Text = SANobjects.MCOverview.ElementAt(j).name;
                                    llblTeamDispJetzt.AutoSize = true;
                                    llblTeamDispJetzt.Location = new Point(6, 5);
                                    panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                    // The glyph and the expand triggers depend on betten, not on
                                    // the patient list. An entry with beds but no assigned
                                    // patients can still be expanded, and it then shows only
                                    // placeholder lines.
                                    if (SANobjects.MCOverview.ElementAt(j).betten != 0)
                                    {
                                        //Button extended
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        btnTeamExt.Text = "6";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 0);
                                        btnTeamExt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        // Overview triggers go to panMC_extend instead of
                                        // panTeam_extend, so the two kinds of rows reach different
                                        // handlers even when they share one container.
                                        panTeam_exte.DoubleClick += (s, a) => panMC_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panMC_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panMC_extend(s, a);
                                    }
                                    HeightTexts += 30;
                                }
                                else
                                {
                                    // An extended entry with betten equal to 0 is drawn as a bare
                                    // header without a glyph or expand triggers, and it advances
                                    // the offset by 30, as counted in the height pass.
                                    if (SANobjects.MCOverview.ElementAt(j).betten == 0)//extended ohne patienten
                                    {
                                        //Panel anlegen
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts);
                                        panTeam.Size = new Size(panTeamsMC11.Width, 24);
                                        panTeamsMC11.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        //Farben setzen
                                        if (SANobjects.MCOverview.ElementAt(j).status == 1)//DeepSkyBlue
                                        {
                                            panTeam_exte.BackColor = Color.DeepSkyBlue;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 2)//Blue
                                        {
                                            panTeam_exte.BackColor = Color.Blue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 3)//DarkBlue
                                        {
                                            panTeam_exte.BackColor = Color.DarkBlue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        llblTeamDispJetzt.Text = SANobjects.MCOverview.ElementAt(j).name;
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        HeightTexts += 30;
                                    }
                                    else
                                    {
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts);
                                        // The outer height comes from betten, at 34 + 20 per bed.
                                        // Example: betten = 4 gives 114, and the offset later
                                        // advances by 40 + 80 = 120, keeping the 6-pixel gap used
                                        // everywhere else.
                                        panTeam.Size = new Size(panTeamsMC11.Width, 34 + 20 * SANobjects.MCOverview.ElementAt(j).betten);
                                        panTeamsMC11.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        //Farben setzen
                                        if (SANobjects.MCOverview.ElementAt(j).status == 1)//DeepSkyBlue
                                        {
                                            panTeam_exte.BackColor = Color.DeepSkyBlue;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 2)//Blue
                                        {
                                            panTeam_exte.BackColor = Color.Blue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 3)//DarkBlue
                                        {
                                            panTeam_exte.BackColor = Color.DarkBlue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        llblTeamDispJetzt.Text = SANobjects.MCOverview.ElementAt(j).name;
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        Panel panTeamPat = new Panel();
                                        panTeamPat.Location = new Point(16, 24);
                                        // The white panel holds one 20-pixel line per bed plus 10
                                        // pixels of padding. With betten = 4 it is 90 high and
                                        // spans y 24 to 114 inside the row.
                                        panTeamPat.Size = new Size(panTeam.Width - 16, SANobjects.MCOverview.ElementAt(j).betten * 20 + 10);
                                        panTeamPat.BackColor = Color.White;
                                        panTeam.Controls.Add(panTeamPat);
                                        // Three 3-pixel-wide colour bars are stacked down the
                                        // panel's left edge from y = 4, each 20 pixels tall per
                                        // slot of its colour. Example: Brot = 1, Bgelb = 2 and
                                        // Bgrün = 1 put red at 4 to 24, yellow at 24 to 64 and
                                        // green at 64 to 84. A count of 0 yields a zero-height
                                        // bar, and the next colour starts at the same y.
                                        int jj = 4;
                                        Panel panBettenR = new Panel();
                                        panBettenR.Location = new Point(0, jj);
                                        panBettenR.Size = new Size(3, 20 * SANobjects.MCOverview.ElementAt(j).Brot);
                                        panBettenR.BackColor = Color.Red;
                                        panTeamPat.Controls.Add(panBettenR);
                                        jj += 20 * SANobjects.MCOverview.ElementAt(j).Brot;
                                        Panel panBettenY = new Panel();
                                        panBettenY.Location = new Point(0, jj);
                                        panBettenY.Size = new Size(3, 20 * SANobjects.MCOverview.ElementAt(j).Bgelb);
                                        panBettenY.BackColor = Color.Yellow;
                                        panTeamPat.Controls.Add(panBettenY);
                                        jj += 20 * SANobjects.MCOverview.ElementAt(j).Bgelb;
                                        Panel panBettenG = new Panel();
                                        panBettenG.Location = new Point(0, jj);
                                        panBettenG.Size = new Size(3, 20 * SANobjects.MCOverview.ElementAt(j).Bgrün);
                                        panBettenG.BackColor = Color.Green;
                                        panTeamPat.Controls.Add(panBettenG);
                                        jj += 20 * SANobjects.MCOverview.ElementAt(j).Bgrün;
                                        // Patients are sorted into buckets by triage: 1 goes to
                                        // RPat, 2 to YPat and 3 to GPat, keeping their original
                                        // order within each bucket. A patient with any other
                                        // triage value lands in no bucket and gets no line below.
                                        List<OverviewPatient> RPat = new List<OverviewPatient>();
                                        List<OverviewPatient> YPat = new List<OverviewPatient>();
                                        List<OverviewPatient> GPat = new List<OverviewPatient>();
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).patient.Count; i++)//Patienten einzureihen
                                        {
                                            if(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i).triage == 1)
                                            {
                                                RPat.Add(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i));
                                            }
                                            else if(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i).triage == 2)
                                            {
                                                YPat.Add(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i));
                                            }
                                            else if(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i).triage == 3)
                                            {
                                                GPat.Add(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i));
                                            }
                                        }
                                        // jjj walks the text lines from y = 7 in 20-pixel steps,
                                        // so each line sits 3 pixels below the top of the bar
                                        // segment beside it. It is not reset between the red,
                                        // yellow and green loops, so each colour block starts
                                        // right where the previous one ended.
                                        int jjj = 7;
                                        // One line per red slot, Brot of them. Slot i shows the
                                        // i-th red patient if there is one; otherwise it shows an
                                        // empty link and a "-" placeholder. Red patients beyond
                                        // Brot get no line. Example: Brot = 2 with one red patient
                                        // shows that patient and then "-".
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).Brot; i++)//Patienten R anzeigen lassen
                                        {
                                            if(i < RPat.Count)
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = RPat.ElementAt(i).id.ToString();
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = RPat.ElementAt(i).name;
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);                                               
                                            }
                                            else
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = "";
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = "-";
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);  
                                            }
                                            jjj += 20;
                                        }
                                        // Yellow slots continue directly below the red ones,
                                        // bounded by Bgelb, with the same rule of filling a slot
                                        // from YPat or showing a placeholder.
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).Bgelb; i++)//Patienten Y anzeigen lassen
                                        {
                                            if (i < YPat.Count)
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = YPat.ElementAt(i).id.ToString();
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = YPat.ElementAt(i).name;
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            else
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = "";
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = "-";
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            jjj += 20;
                                        }
                                        // Green slots finish the list, bounded by Bgrün. After
                                        // this loop, jjj has moved 20 pixels for each of the Brot
                                        // + Bgelb + Bgrün slots.
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).Bgrün; i++)//Patienten G anzeigen lassen
                                        {
                                            if (i < GPat.Count)
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = GPat.ElementAt(i).id.ToString();
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = GPat.ElementAt(i).name;
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            else
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = "";
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = "-";
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            jjj += 20;
                                        }
                                        //Button extended anfügen
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        // As on expanded equipment rows, the glyph reads "5" and
                                        // sits at y = 2. Its Name is the entry's id, so
                                        // panMC_extend gets the same string whether the header,
                                        // the label or the glyph raised the event.
                                        btnTeamExt.Text = "5";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 2);
                                        btnTeamExt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        panTeam_exte.DoubleClick += (s, a) => panMC_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panMC_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panMC_extend(s, a);
                                        //Höhe erweitern
                                        HeightTexts += 40 + 20 * SANobjects.MCOverview.ElementAt(j).betten;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (rows == 2)
                {
                    // With rows equal to 2, each list has its own container and its own running
                    // offset. Equipment rows go into panTeamsMC11 using HeightTexts1, and overview
                    // rows go into panTeamsMC21 using HeightTexts2. Each container's height and
                    // scroll bar come from its own sum, Teams1H or Teams2H, rather than from the
                    // combined total.
                    int HeightTexts1 = 0; int HeightTexts2 = 0;
                    // Same scroll rule as the single-container layout, but applied to Teams1H
                    // alone against panTeamsMC10.
                    if (Teams1H > panTeamsMC10.Height)
                    {
                        scrTeams1.Visible = true;
                        panTeamsMC11.Width = panTeamsMC10.Width - scrTeams1.Width;
                        panTeamsMC11.Height = Teams1H;
                        scrTeams1.Maximum = panTeamsMC11.Height - panTeamsMC10.Height;
                    }
                    else
                    {
                        scrTeams1.Visible = false;
                        panTeamsMC11.Width = panTeamsMC10.Width;
                        panTeamsMC11.Height = Teams1H;
                    }
                    // The second container uses its own viewport, panTeamsMC20, and its own scroll
                    // bar, scrTeams2. Example: Teams2H = 400 in a 250-pixel viewport shows
                    // scrTeams2 with Maximum = 150 and narrows panTeamsMC21 by the bar's width.
                    if (Teams2H > panTeamsMC20.Height)
                    {
                        scrTeams2.Visible = true;
                        panTeamsMC21.Width = panTeamsMC20.Width - scrTeams2.Width;
                        panTeamsMC21.Height = Teams2H;
                        scrTeams2.Maximum = panTeamsMC21.Height - panTeamsMC20.Height;
                    }
                    else
                    {
                        scrTeams2.Visible = false;
                        panTeamsMC21.Width = panTeamsMC20.Width;
                        panTeamsMC21.Height = Teams2H;
                    }
                    // Only panTeamsMC11 is cleared before the equipment loop. panTeamsMC21 is
                    // cleared separately just before the overview loop, so each container is
                    // rebuilt from nothing by its own loop.
                    ZeilenFreigeben(panTeamsMC11);
                    //Einsatzmittel
                    for (int j = 0; j < SANobjects.einsatzmittel.Count; j++)
                    {
                        if (SANobjects.einsatzmittel != null)
                        {
                            // Equipment rows here follow the single-container version exactly,
                            // except that their positions come from HeightTexts1. The overview
                            // rows therefore no longer continue in the same panel.
                            if (SANobjects.einsatzmittel.ElementAt(j).shown == true)
                            {
                                if (SANobjects.einsatzmittel.ElementAt(j).extended == false)
                                {
                                    //Panel anlegen
                                    Panel panTeam = new Panel();
                                    panTeam.Location = new Point(0, HeightTexts1);
                                    panTeam.Size = new Size(panTeamsMC11.Width, 24);
                                    panTeamsMC11.Controls.Add(panTeam);
                                    //Panelname -Farbe
                                    Panel panTeam_exte = new Panel();
                                    Label llblTeamDispJetzt = new Label();
                                    panTeam_exte.Location = new Point(0, 0);
                                    panTeam_exte.Size = new Size(panTeam.Width, 24);
                                    panTeam_exte.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                    panTeam_exte.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                    llblTeamDispJetzt.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                    panTeam_exte.ContextMenuStrip = contextTeams;
                                    // Same status-to-colour mapping as the other five equipment
                                    // copies; keep them identical when editing so the two layouts
                                    // look the same.
                                    if (SANobjects.einsatzmittel.ElementAt(j).status == 4 || SANobjects.einsatzmittel.ElementAt(j).status == 7)//Rot
                                    {
                                        panTeam_exte.BackColor = Color.Red;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 3)//Gelb
                                    {
                                        panTeam_exte.BackColor = Color.Yellow;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 1)//Grün
                                    {
                                        panTeam_exte.BackColor = Color.Lime;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 6)//Weiß
                                    {
                                        panTeam_exte.BackColor = Color.White;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 5 || SANobjects.einsatzmittel.ElementAt(j).status == 9)//Orange
                                    {
                                        panTeam_exte.BackColor = Color.Orange;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 2)//Grün
                                    {
                                        panTeam_exte.BackColor = Color.Green;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 8)//Lila
                                    {
                                        panTeam_exte.BackColor = Color.MediumPurple;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.einsatzmittel.ElementAt(j).status == 0)//Schwarz
                                    {
                                        panTeam_exte.BackColor = Color.Black;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    panTeam.Controls.Add(panTeam_exte);
                                    //Panelname - Label
                                    llblTeamDispJetzt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                    llblTeamDispJetzt.Text = SANobjects.einsatzmittel.ElementAt(j).status + "  | " + SANobjects.einsatzmittel.ElementAt(j).funkruf + " [" + SANobjects.einsatzmittel.ElementAt(j).typ + "]";
                                    llblTeamDispJetzt.AutoSize = true;
                                    llblTeamDispJetzt.Location = new Point(6, 5);
                                    panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                    // As in the single layout, only units with patients get the
                                    // "6" glyph and the double-click triggers that lead to
                                    // panTeam_extend.
                                    if (SANobjects.einsatzmittel.ElementAt(j).patient.Count != 0)
                                    {
                                        //Button extended anfügen
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        btnTeamExt.Text = "6";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 0);
                                        btnTeamExt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        panTeam_exte.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panTeam_extend(s, a);
                                    }
                                    HeightTexts1 += 30;
                                }
                                else
                                {
                                    // An extended unit without patients is drawn as a bare header
                                    // in panTeamsMC11, with no glyph and no expand triggers, and
                                    // HeightTexts1 advances by 30.
                                    if (SANobjects.einsatzmittel.ElementAt(j).patient.Count == 0)//extended ohne patienten
                                    {
                                        //Panel anlegen
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts1);
                                        panTeam.Size = new Size(panTeamsMC11.Width, 24);
                                        panTeamsMC11.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.ContextMenuStrip = contextTeams;
                                        panTeam_exte.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        llblTeamDispJetzt.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        panTeam_exte.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        //Farben setzen
                                        if (SANobjects.einsatzmittel.ElementAt(j).status == 4 || SANobjects.einsatzmittel.ElementAt(j).status == 7)//Rot
                                        {
                                            panTeam_exte.BackColor = Color.Red;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 3)//Gelb
                                        {
                                            panTeam_exte.BackColor = Color.Yellow;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 1)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Lime;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 6)//Weiß
                                        {
                                            panTeam_exte.BackColor = Color.White;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 5 || SANobjects.einsatzmittel.ElementAt(j).status == 9)//Orange
                                        {
                                            panTeam_exte.BackColor = Color.Orange;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 2)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Green;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 8)//Lila
                                        {
                                            panTeam_exte.BackColor = Color.MediumPurple;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 0)//Schwarz
                                        {
                                            panTeam_exte.BackColor = Color.Black;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        llblTeamDispJetzt.Text = SANobjects.einsatzmittel.ElementAt(j).status + "  | " + SANobjects.einsatzmittel.ElementAt(j).funkruf + " [" + SANobjects.einsatzmittel.ElementAt(j).typ + "]";
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        HeightTexts1 += 30;
                                    }
                                    else
                                    {
                                        // Expanded unit with patients in the two-container layout.
                                        // The geometry matches the single layout: the outer panel
                                        // is 34 + 20n, and a white panel of 10 + 20n sits at (16,
                                        // 24). It is positioned by HeightTexts1. Example: three
                                        // patients give an outer height of 94 and an advance of
                                        // 100.
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts1);
                                        panTeam.Size = new Size(panTeamsMC11.Width, 34 + 20 * SANobjects.einsatzmittel.ElementAt(j).patient.Count);
                                        panTeamsMC11.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.ContextMenuStrip = contextTeams;
                                        panTeam_exte.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        llblTeamDispJetzt.MouseMove += new System.Windows.Forms.MouseEventHandler(panEMdrag);
                                        panTeam_exte.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        //Farben setzen
                                        if (SANobjects.einsatzmittel.ElementAt(j).status == 4 || SANobjects.einsatzmittel.ElementAt(j).status == 7)//Rot
                                        {
                                            panTeam_exte.BackColor = Color.Red;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 3)//Gelb
                                        {
                                            panTeam_exte.BackColor = Color.Yellow;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 1)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Lime;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 6)//Weiß
                                        {
                                            panTeam_exte.BackColor = Color.White;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 5 || SANobjects.einsatzmittel.ElementAt(j).status == 9)//Orange
                                        {
                                            panTeam_exte.BackColor = Color.Orange;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 2)//Grün
                                        {
                                            panTeam_exte.BackColor = Color.Green;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 8)//Lila
                                        {
                                            panTeam_exte.BackColor = Color.MediumPurple;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.einsatzmittel.ElementAt(j).status == 0)//Schwarz
                                        {
                                            panTeam_exte.BackColor = Color.Black;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        llblTeamDispJetzt.Text = SANobjects.einsatzmittel.ElementAt(j).status + "  | " + SANobjects.einsatzmittel.ElementAt(j).funkruf + " [" + SANobjects.einsatzmittel.ElementAt(j).typ + "]";
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        Panel panTeamPat = new Panel();
                                        panTeamPat.Location = new Point(16, 24);
                                        panTeamPat.Size = new Size(panTeam.Width - 16, SANobjects.einsatzmittel.ElementAt(j).patient.Count * 20 + 10);
                                        panTeamPat.BackColor = Color.White;
                                        panTeam.Controls.Add(panTeamPat);
                                        // Patient lines again start at y = 7. With three patients
                                        // they sit at 7, 27 and 47 inside a 70-pixel white panel.
                                        int jj = 7;
                                        for (int i = 0; i < SANobjects.einsatzmittel.ElementAt(j).patient.Count; i++)//Patienten anzeigen lassen
                                        {
                                            LinkLabel llblPatNr = new LinkLabel();
                                            llblPatNr.Location = new Point(6, jj);
                                            llblPatNr.Text = SANobjects.einsatzmittel.ElementAt(j).patient.ElementAt(i).id.ToString();
                                            llblPatNr.AutoSize = true;
                                            Label lblPatName = new Label();
                                            lblPatName.Location = new Point(45, jj);
                                            lblPatName.Text = SANobjects.einsatzmittel.ElementAt(j).patient.ElementAt(i).name;
                                            lblPatName.AutoSize = true;
                                            panTeamPat.Controls.Add(llblPatNr);
                                            panTeamPat.Controls.Add(lblPatName);
                                            jj += 20;                                           
                                        }
                                        //Button extended anfügen
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        btnTeamExt.Text = "5";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 2);
                                        btnTeamExt.Name = SANobjects.einsatzmittel[j].id.ToString() + "°" + SANobjects.einsatzmittel[j].status;
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        // These triggers lead to panTeam_extend, the same handler
                                        // as in the single layout. The header, the label and the
                                        // glyph all carry the "id°status" Name.
                                        panTeam_exte.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panTeam_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panTeam_extend(s, a);
                                        //Höhe erweitern
                                        HeightTexts1 += 40 + 20 * SANobjects.einsatzmittel.ElementAt(j).patient.Count;
                                    }
                                }
                            }
                        }
                    }
                    //MC - Overview
                    ZeilenFreigeben(panTeamsMC21);
                    // Overview rows go into panTeamsMC21 and take its width. That width may have
                    // been narrowed by scrTeams2's width in the scroll step above.
                    for (int j = 0; j < SANobjects.MCOverview.Count(); j++)
                    {
                        if (SANobjects.MCOverview != null)
                        {
                            if (SANobjects.MCOverview.ElementAt(j).shown == true)
                            {
                                if (SANobjects.MCOverview.ElementAt(j).extended == false)
                                {
                                    //Panel anlegen
                                    Panel panTeam = new Panel();
                                    panTeam.Location = new Point(0, HeightTexts2);
                                    panTeam.Size = new Size(panTeamsMC21.Width, 24);
                                    panTeamsMC21.Controls.Add(panTeam);
                                    //Panelname -Farbe
                                    Panel panTeam_exte = new Panel();
                                    Label llblTeamDispJetzt = new Label();
                                    panTeam_exte.Location = new Point(0, 0);
                                    panTeam_exte.Size = new Size(panTeam.Width, 24);
                                    // As in the single layout, overview headers are named by id
                                    // only, and no context menu or mouse-move handler is attached.
                                    panTeam_exte.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                    if (SANobjects.MCOverview.ElementAt(j).status == 1)//DeepSkyBlue
                                    {
                                        panTeam_exte.BackColor = Color.DeepSkyBlue;
                                        llblTeamDispJetzt.ForeColor = Color.Black;
                                    }
                                    else if (SANobjects.MCOverview.ElementAt(j).status == 2)//Blue
                                    {
                                        panTeam_exte.BackColor = Color.Blue;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    else if (SANobjects.MCOverview.ElementAt(j).status == 3)//DarkBlue
                                    {
                                        panTeam_exte.BackColor = Color.DarkBlue;
                                        llblTeamDispJetzt.ForeColor = Color.White;
                                    }
                                    panTeam.Controls.Add(panTeam_exte);
                                    //Panelname - Label
                                    llblTeamDispJetzt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                    llblTeamDispJetzt.Text = SANobjects.MCOverview.ElementAt(j).name;
                                    llblTeamDispJetzt.AutoSize = true;
                                    llblTeamDispJetzt.Location = new Point(6, 5);
                                    panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                    // In this copy the glyph's click handler is attached before
                                    // the glyph is added to the header. The order does not change
                                    // which handler runs, because the control is only shown once
                                    // parented.
                                    if (SANobjects.MCOverview.ElementAt(j).betten != 0)
                                    {
                                        //Button extended
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        btnTeamExt.Text = "6";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 0);
                                        btnTeamExt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        panTeam_exte.DoubleClick += (s, a) => panMC_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panMC_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panMC_extend(s, a);
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                    }
                                    HeightTexts2 += 30;
                                }
                                else
                                {
                                    // A betten of 0 on an extended entry gives a bare header, and
                                    // HeightTexts2 advances by 30, matching Teams2H.
                                    if (SANobjects.MCOverview.ElementAt(j).betten == 0)//extended ohne patienten
                                    {
                                        //Panel anlegen
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts2);
                                        panTeam.Size = new Size(panTeamsMC21.Width, 24);
                                        panTeamsMC21.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        //Farben setzen
                                        if (SANobjects.MCOverview.ElementAt(j).status == 1)//DeepSkyBlue
                                        {
                                            panTeam_exte.BackColor = Color.DeepSkyBlue;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 2)//Blue
                                        {
                                            panTeam_exte.BackColor = Color.Blue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 3)//DarkBlue
                                        {
                                            panTeam_exte.BackColor = Color.DarkBlue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        llblTeamDispJetzt.Text = SANobjects.MCOverview.ElementAt(j).name;
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        HeightTexts2 += 30;
                                    }
                                    else
                                    {
                                        Panel panTeam = new Panel();
                                        panTeam.Location = new Point(0, HeightTexts2);
                                        // The outer height is 34 + 20 per bed, placed at
                                        // HeightTexts2 inside panTeamsMC21. Example: betten = 2
                                        // gives 74, followed by an advance of 80.
                                        panTeam.Size = new Size(panTeamsMC21.Width, 34 + 20 * SANobjects.MCOverview.ElementAt(j).betten);
                                        panTeamsMC21.Controls.Add(panTeam);
                                        Panel panTeam_exte = new Panel();
                                        Label llblTeamDispJetzt = new Label();
                                        panTeam_exte.Location = new Point(0, 0);
                                        panTeam_exte.Size = new Size(panTeam.Width, 24);
                                        panTeam_exte.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        //Farben setzen
                                        if (SANobjects.MCOverview.ElementAt(j).status == 1)//DeepSkyBlue
                                        {
                                            panTeam_exte.BackColor = Color.DeepSkyBlue;
                                            llblTeamDispJetzt.ForeColor = Color.Black;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 2)//Blue
                                        {
                                            panTeam_exte.BackColor = Color.Blue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        else if (SANobjects.MCOverview.ElementAt(j).status == 3)//DarkBlue
                                        {
                                            panTeam_exte.BackColor = Color.DarkBlue;
                                            llblTeamDispJetzt.ForeColor = Color.White;
                                        }
                                        panTeam.Controls.Add(panTeam_exte);
                                        llblTeamDispJetzt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        llblTeamDispJetzt.Text = SANobjects.MCOverview.ElementAt(j).name;
                                        llblTeamDispJetzt.AutoSize = true;
                                        llblTeamDispJetzt.Location = new Point(6, 5);
                                        panTeam_exte.Controls.Add(llblTeamDispJetzt);
                                        Panel panTeamPat = new Panel();
                                        panTeamPat.Location = new Point(16, 24);
                                        panTeamPat.Size = new Size(panTeam.Width - 16, SANobjects.MCOverview.ElementAt(j).betten * 20 + 10);
                                        panTeamPat.BackColor = Color.White;
                                        panTeam.Controls.Add(panTeamPat);
                                        // The bars are stacked exactly as in the single layout.
                                        // Example: with Brot = 0, the red bar has zero height and
                                        // the yellow bar starts at y = 4.
                                        int jj = 4;
                                        Panel panBettenR = new Panel();
                                        panBettenR.Location = new Point(0, jj);
                                        panBettenR.Size = new Size(3, 20 * SANobjects.MCOverview.ElementAt(j).Brot);
                                        panBettenR.BackColor = Color.Red;
                                        panTeamPat.Controls.Add(panBettenR);
                                        jj += 20 * SANobjects.MCOverview.ElementAt(j).Brot;
                                        Panel panBettenY = new Panel();
                                        panBettenY.Location = new Point(0, jj);
                                        panBettenY.Size = new Size(3, 20 * SANobjects.MCOverview.ElementAt(j).Bgelb);
                                        panBettenY.BackColor = Color.Yellow;
                                        panTeamPat.Controls.Add(panBettenY);
                                        jj += 20 * SANobjects.MCOverview.ElementAt(j).Bgelb;
                                        Panel panBettenG = new Panel();
                                        panBettenG.Location = new Point(0, jj);
                                        panBettenG.Size = new Size(3, 20 * SANobjects.MCOverview.ElementAt(j).Bgrün);
                                        panBettenG.BackColor = Color.Green;
                                        panTeamPat.Controls.Add(panBettenG);
                                        jj += 20 * SANobjects.MCOverview.ElementAt(j).Bgrün;
                                        List<OverviewPatient> RPat = new List<OverviewPatient>();
                                        List<OverviewPatient> YPat = new List<OverviewPatient>();
                                        List<OverviewPatient> GPat = new List<OverviewPatient>();
                                        // Triage bucketing is repeated here. Changing what a
                                        // triage code means, or adding a code, requires editing
                                        // both copies so the two layouts sort patients alike.
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).patient.Count; i++)//Patienten einzureihen
                                        {
                                            if (SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i).triage == 1)
                                            {
                                                RPat.Add(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i));
                                            }
                                            else if (SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i).triage == 2)
                                            {
                                                YPat.Add(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i));
                                            }
                                            else if (SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i).triage == 3)
                                            {
                                                GPat.Add(SANobjects.MCOverview.ElementAt(j).patient.ElementAt(i));
                                            }
                                        }
                                        // Text lines start at 7 as before. Example: Brot = 0,
                                        // Bgelb = 1 and Bgrün = 2 give no red lines, a yellow line
                                        // at 7, and green lines at 27 and 47.
                                        int jjj = 7;
                                        // Red slots are filled from RPat, and empty slots show
                                        // "-"; the loop runs Brot times whatever the size of RPat.
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).Brot; i++)//Patienten R anzeigen lassen
                                        {
                                            if (i < RPat.Count)
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = RPat.ElementAt(i).id.ToString();
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = RPat.ElementAt(i).name;
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            else
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = "";
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = "-";
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            jjj += 20;
                                        }
                                        // Yellow slots follow the red ones, bounded by Bgelb, and
                                        // use the same fill-or-placeholder rule.
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).Bgelb; i++)//Patienten Y anzeigen lassen
                                        {
                                            if (i < YPat.Count)
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = YPat.ElementAt(i).id.ToString();
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = YPat.ElementAt(i).name;
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            else
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = "";
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = "-";
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            jjj += 20;
                                        }
                                        // When there are more green slots than patients in GPat,
                                        // the extra slots show the "-" placeholder. A triage-3
                                        // patient beyond the Bgrün slots gets no line.
                                        for (int i = 0; i < SANobjects.MCOverview.ElementAt(j).Bgrün; i++)//Patienten G anzeigen lassen
                                        {
                                            if (i < GPat.Count)
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = GPat.ElementAt(i).id.ToString();
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = GPat.ElementAt(i).name;
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            else
                                            {
                                                LinkLabel llblPatNr = new LinkLabel();
                                                llblPatNr.Location = new Point(6, jjj);
                                                llblPatNr.Text = "";
                                                llblPatNr.AutoSize = true;
                                                Label lblPatName = new Label();
                                                lblPatName.Location = new Point(45, jjj);
                                                lblPatName.Text = "-";
                                                lblPatName.AutoSize = true;
                                                panTeamPat.Controls.Add(llblPatNr);
                                                panTeamPat.Controls.Add(lblPatName);
                                            }
                                            jjj += 20;
                                        }
                                        //Button extended anfügen
                                        Label btnTeamExt = new Label();
                                        btnTeamExt.ForeColor = llblTeamDispJetzt.ForeColor;
                                        btnTeamExt.Font = new System.Drawing.Font("Webdings", Convert.ToSingle(10.0), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
                                        // The expanded glyph reads "5" at y = 2, as in every other
                                        // expanded row, and it takes its colour from the header
                                        // label so it stays readable on the blue shades.
                                        btnTeamExt.Text = "5";
                                        btnTeamExt.Size = new Size(20, 20);
                                        btnTeamExt.Location = new Point(panTeam_exte.Width - 27, 2);
                                        btnTeamExt.Name = SANobjects.MCOverview.ElementAt(j).id.ToString();
                                        panTeam_exte.Controls.Add(btnTeamExt);
                                        // panMC_extend again receives the header, the label or the
                                        // glyph, all named with the entry's id. The handlers are
                                        // attached to new controls, so none carry over from the
                                        // previous rebuild.
                                        panTeam_exte.DoubleClick += (s, a) => panMC_extend(s, a);
                                        llblTeamDispJetzt.DoubleClick += (s, a) => panMC_extend(s, a);
                                        btnTeamExt.Click += (s, a) => panMC_extend(s, a);
                                        //Höhe erweitern
                                        HeightTexts2 += 40 + 20 * SANobjects.MCOverview.ElementAt(j).betten;
                                    }
                                }
                            }
                        }
                    }
                }
                panTeamsMC11 = pTM1;
                panTeamsMC21 = pTM2;
            }
        }
    }
}
