/*
 * Handles the main form's operator actions for units, patients, medical centres and the team
 * context menu, turning them into messages for sendstring and updating the visible lists and
 * labels. Each message starts with tcpIPconnectionID and a type code, and every field is closed by
 * '°'. Several messages are joined with '^', and the whole string ends with '*'. The dialogs SZO,
 * PatEdit and zuweis are kept between calls, so each handler loads or resets their fields before
 * ShowDialog and reads their results after it. The selected row of lviEinsatzmittel is tied to
 * dataEinsazmittel through the row's Name, which holds the unit id.
 */
using ObroTia.Properties;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ObroTia
{
	public partial class MainForm : Form
	{
		#region EVENTS
		/// <summary>
		/// Does nothing without a selected row. Otherwise it loads the unit into SZO and shows it.
		/// If SZO.rmz is 1, it sends a status message, a destination message or both, then rebuilds
		/// the row and the detail labels.
		/// </summary>
		private void btnEstatus_Click(object sender, EventArgs e)
		{
			if (lviEinsatzmittel.SelectedIndices.Count > 0)
			{
				SZO.E_lblName.Text = E_lblName.Text;
				SZO.E_lblFunkruf.Text = E_lblFunkruf.Text;
				SZO.E_lblTeamLeader.Text = E_lblTeamLeader.Text;
				// Rows keep the unit id as text in Name (set further down), so the lookup compares
				// string forms of the id.
				lbxItemEinsatzmittel zw = dataEinsazmittel.Find(x => x.id.ToString() == lviEinsatzmittel.SelectedItems[0].Name);
				SZO.Statusupdate(zw.status);
				// A free-text destination of "k.A." is handled like no destination: both combo
				// boxes are cleared instead of preselected.
				if (zw.ZOtyp == 2 && zw.ZOtext == "k.A.")
				{
					SZO.cobxZOtyp.SelectedIndex = -1;
					SZO.cobxZO.SelectedIndex = -1;
				}
				else if (zw.ZOtyp == 0)
				{
					SZO.cobxZOtyp.SelectedIndex = zw.ZOtyp;
					// FindIndex gives -1 for an id missing from SZO.MClist, which leaves the combo
					// box with nothing selected.
					SZO.cobxZO.SelectedIndex = SZO.MClist.FindIndex(x => x.id == zw.ZOid);
				}
				else if (zw.ZOtyp == 1)
				{
					SZO.cobxZOtyp.SelectedIndex = zw.ZOtyp;
					SZO.cobxZO.SelectedIndex = SZO.KHlist.FindIndex(x => x.id == zw.ZOid);
				}
				else if (zw.ZOtyp == 2)
				{
					SZO.cobxZOtyp.SelectedIndex = zw.ZOtyp;
					SZO.tbxZO.Text = zw.ZOtext;
				}
				// ShowDialog blocks until the dialog closes; rmz, newStatus and the combo
				// selections are read from SZO only after that.
				SZO.ShowDialog();


				//Kontext (Log)
				DateTime dt = DateTime.Now; //dient als Ausgangspunkt für "Statuszeit"

				//Status
				if (SZO.rmz == 1)
				{
					// This item replaces the selected row further down when the status changed;
					// with the status unchanged the row stays as it is.
					ListViewItem lvi = new ListViewItem();
					List<string> logStrings = new List<string>();

					// newStatus -1 means no status was picked; then no status message is built and
					// the row is not rebuilt.
					if (SZO.newStatus != -1)
					{
						//Statusmeldung um Eintrag zu erstellen
						string statusStringLog = tcpIPconnectionID + "°15°" + einsatz.id + "°" + zw.id + "°" + SZO.newStatus + "°" + dt.Year + "°" + dt.Month + "°" + dt.Day + "°" + dt.Hour + "°" + dt.Minute + "°" + dt.Second + "°";
						// Fields are connection id, 15, incident id, unit id, new status and the
						// local time as year, month, day, hour, minute and second, without zero
						// padding. For example, 14:05:09 ends the message with "14°5°9°".
						logStrings.Add(statusStringLog);

						//Statusänderung von Einsatzmittel
						zw.status = SZO.newStatus;
						// The displayed status time and the time sent in the message both come
						// from dt, so they match.
						zw.statuszeit = dt;

						//Einsatzmittelliste lbxEinsatzmittel
						int index = dataEinsazmittel.FindIndex(x => x.id.ToString() == lviEinsatzmittel.SelectedItems[0].Name);
						// The list entry at the selected row's index is replaced with zw, so later
						// lookups by id find the new status.
						dataEinsazmittel[index] = zw;

						//ListViewItem
						lvi.Text = zw.name + " [" + zw.funkruf + "]";
						// Name again carries the id so the next click can find the unit. The
						// colour chain below has no branch for statuses 1, 2 or 6, which keep the
						// list view's default colours.
						lvi.Name = zw.id.ToString();

						//Randfarben bzw. Hintergrundfarbe, je nach Status (mit dieser Farbe ist dann die Statusvariablendefinition gemeint)
						if (zw.status == 4 || zw.status == 7) //Rot, Status wie unterstützung auf Anfahrt bzw Anfahrt
						{
							lvi.BackColor = Color.Red;
							lvi.ForeColor = Color.Black;
						}
						else if (zw.status == 3 || zw.status == 10) //Gelb, Status wie bei Gelbe Pat.Menge erreicht bzw. Einsatz gültig
						{
							lvi.BackColor = Color.Yellow;
							lvi.ForeColor = Color.Black;
						}
						else if (zw.status == 5 || zw.status == 9) //Orange, Status wie, wenn die EM im ZO sind bzw unterstützung beim Transport nach ZO
						{
							lvi.BackColor = Color.Orange;
							lvi.ForeColor = Color.Black;
						}
						else if (zw.status == 8) //Lila, Status Transport nach ZO
						{
							lvi.BackColor = Color.MediumPurple;
							lvi.ForeColor = Color.Black;
						}
						else if (zw.status == 0) //Schwarz, wenn z.B. EM außer Dienst
						{
							lvi.BackColor = Color.Black;
							lvi.ForeColor = Color.White;
						}
						else if (zw.status == 11 || zw.status == 12) //Weiß bei 11 - Einsatzabbruch bzw 12 - beendet
						{
							lvi.BackColor = Color.White;
							lvi.ForeColor = Color.Black;
						}
					}


					// Runs whenever a destination type is selected, even if it is unchanged and
					// even without a status change. Index 0 reads from the MC list, 1 from the
					// hospital list and 2 from the free-text box.
					if (SZO.cobxZOtyp.SelectedIndex != -1)
					{
						// The base message holds connection id, 16, incident id, unit id and type
						// index; each case appends the destination id or text.
						string zieloeffnung = tcpIPconnectionID + "°16°" + einsatz.id + "°" + zw.id + "°" + SZO.cobxZOtyp.SelectedIndex + "°";
						E_lblZO.Text = "ZO: ";
						switch (SZO.cobxZOtyp.SelectedIndex)
						{
							case 0:
								// With no entry picked, the message is still added without a
								// destination field, and zw keeps its old destination.
								if (SZO.cobxZO.SelectedIndex != -1)
								{
									try
									{
										MCOverview mco = (MCOverview)SZO.cobxZO.SelectedItem;
										E_lblZO.Text += mco.name + " [MC]";
										zieloeffnung += mco.id + "°";

										zw.ZOtyp = SZO.cobxZOtyp.SelectedIndex;
										zw.ZOid = mco.id;
									}
									catch
									{
										// A failed cast leaves the whole handler. Neither message
										// is sent and the row is not replaced, but a status
										// already written to zw and to the list stays.
										return;
									}
								}
								break;
							case 1:
								if (SZO.cobxZO.SelectedIndex != -1)
								{
									try
									{
										Krankenhaus kh = (Krankenhaus)SZO.cobxZO.SelectedItem;
										E_lblZO.Text += kh.name + " [KH]";
										zieloeffnung += kh.id + "°";

										zw.ZOtyp = SZO.cobxZOtyp.SelectedIndex;
										zw.ZOid = kh.id;
									}
									catch
									{
										return;
									}
								}
								break;
							case 2:
								// Free text goes into the '°'-separated message without the separators.
								zw.ZOtext = ohneTrenner(SZO.tbxZO.Text);
								E_lblZO.Text += zw.ZOtext;
								zieloeffnung += zw.ZOtext + "°";
								zw.ZOtyp = SZO.cobxZOtyp.SelectedIndex;
								break;
						}

						//Einsatzmittelliste lbxEinsatzmittel
						int index = dataEinsazmittel.FindIndex(x => x.id.ToString() == lviEinsatzmittel.SelectedItems[0].Name);
						dataEinsazmittel[index] = zw;

						//Statusmeldung um Eintrag zu erstellen
						logStrings.Add(zieloeffnung);
					}

					// lvi is only filled when the status changed; without a change the existing
					// row is left in place.
					if (SZO.newStatus != -1) lviEinsatzmittel.Items[lviEinsatzmittel.SelectedIndices[0]] = lvi;

					// Two messages A and B give "A^B*"; a single message A gives "A*".
					if (logStrings.Count != 0)
					{
						string logstring = "";
						for (int i = 0; i < (logStrings.Count - 1); i++)
						{
							logstring += logStrings[i] + "^";
						}
						logstring += logStrings[logStrings.Count - 1] + "*";
						sendstring(logstring);

					}

					// Refreshes the detail labels from zw. An exception is swallowed and leaves
					// the labels partly updated, for example when Find returns null for a
					// destination id missing from SANobjects and .name then throws.
					try
					{
						lbxItemEinsatzmittel em = zw;
						E_lblName.Text = em.name;
						E_lblFunkruf.Text = em.funkruf;
						// Statuses below 10 are shown as a number; 10 to 16 get a text; values
						// above 16 leave the label unchanged.
						if (em.status < 10)
						{
							E_lblStatus.Text = "Status: " + em.status;
						}
						else	//ANWEISUNGEN
						{
							switch (em.status)
							{
								case 1:
									E_lblStatus.Text = "Auftrag beendet";
									break;
								case 2:
									E_lblStatus.Text = "Auftrag beendet";
									break;
								case 10:
									E_lblStatus.Text = "Anweis: C - neuer Einsatz";
									break;
								case 11:
									E_lblStatus.Text = "Anweis: L - Einsatzabbruch";
									break;
								case 12:
									E_lblStatus.Text = "Auftrag beendet";
									break;
								case 13:
									E_lblStatus.Text = "Anweis: H - einrücken";
									break;
								case 14:
									E_lblStatus.Text = "Anweis: P - Position durchgeben";
									break;
								case 15:
									E_lblStatus.Text = "Anweis: J - Sprechaufforderung";
									break;
								case 16:
									E_lblStatus.Text = "Anweis: F - über Draht melden";
									break;
							}
						}

						// Time parts are padded to two digits, so 9:05:03 shows as "-> 09:05:03".
						// A date in unpadded d.M.yyyy form is added only when the status time is
						// not today.
						E_lblStatusTime.Text = "-> " + em.statuszeit.Hour.ToString().PadLeft(2, '0') + ":" + em.statuszeit.Minute.ToString().PadLeft(2, '0') + ":" + em.statuszeit.Second.ToString().PadLeft(2, '0');
						if (em.statuszeit.ToString("dd.MM.yyyy") != DateTime.Now.ToString("dd.MM.yyyy"))
						{
							E_lblStatusTime.Text += " [" + em.statuszeit.Day + "." + em.statuszeit.Month + "." + em.statuszeit.Year + "]";
						}

						E_lblTeamLeader.Text = em.FÜname + " (" + FÜqualifikationID2TXT_long(em.FÜqualifikation) + ")";

						// The destination label is built again from the global SANobjects lists by
						// type and id, not from the dialog's selection.
						E_lblZO.Text = "ZO: ";
						switch (em.ZOtyp)
						{
							case 0:
								E_lblZO.Text += SANobjects.MCOverview.Find(x => x.id == em.ZOid).name + " [MC]";
								break;
							case 1:
								E_lblZO.Text += SANobjects.krankenhäuser.Find(x => x.id == em.ZOid).name + " [KH]";
								break;
							case 2:
								E_lblZO.Text += em.ZOtext;
								break;
						}
					}
					catch { }
				}
			}
		}
		/// <summary>
		/// Every drag over the unit list is offered as a copy, whatever its data format.
		/// </summary>
		private void lbxEinsatzmittel_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}
		/// <summary>
		/// Sends one message: connection id, 14, incident id, the dropped text and the current
		/// time, ended with '*'. Nothing in the local lists changes here.
		/// </summary>
		private void lbxEinsatzmittel_DragDrop(object sender, DragEventArgs e)
		{
			DateTime dt = DateTime.Now;
			// "[neu]" in tbxID marks an incident that is not saved yet, so no message is sent.
			if (tbxID.Text == "[neu]")
			{
				MessageBox.Show("FEHLER" + "\n" + "Der Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				//General Client Connection//
				//Status0°EinsatzID°EinsatzmittelID°StatusIndex°JJJJ°MM°TT°hh°mm°ss
				string msg = tcpIPconnectionID + "°14°" + einsatz.id + "°" + e.Data.GetData(DataFormats.Text) + "°" + dt.Year + "°" + dt.Month + "°" + dt.Day + "°" + dt.Hour + "°" + dt.Minute + "°" + dt.Second + "°" + '*';
				//
				sendstring(msg);
			}
		}
		/// <summary>
		/// Checks in order: no incident open (empty or "0"), then unsaved ("[neu]"). Then it asks
		/// for up to three units in a new EMzuweisenADD, asks for patient data in PatEdit, and
		/// sends message 17.
		/// </summary>
		private void btnEnewPat_Click(object sender, EventArgs e)
		{
			if (tbxID.Text == "" || tbxID.Text == "0")
			{
				MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else if (tbxID.Text == "[neu]")
			{
				MessageBox.Show("FEHLER" + "\n" + "Der Einsatz muss zuerst gespeichert werden damit Patienten hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				//EMzuweisenADD die Form, die wegen jedem neuen Patienten aufgeht
				EMzuweisenADD emz = new EMzuweisenADD();
				emz.lblName.Text = "NEUER PATIENT";
				// When the incident has exactly one unit, that unit is preselected in the first
				// slot.
				if (einsatz.einsatzmittel.Count() == 1)
				{
					emz.cobxEM1.SelectedItem = dataEinsazmittel.Find(x => x.id == einsatz.einsatzmittel[0]);
				}
				emz.ShowDialog();
				//
				if (emz.rmz == 1)
				{
					//NewPatient-Logic//
					List<int> emzuweis = new List<int>();
					// Each slot has its own try; a failed cast or an empty slot (null.id throws)
					// only skips that slot, so up to three ids are collected.
					try
					{
						lbxItemEinsatzmittel emz1 = (lbxItemEinsatzmittel)emz.cobxEM1.SelectedItem;
						emzuweis.Add(emz1.id);
					}
					catch { }
					try
					{
						lbxItemEinsatzmittel emz2 = (lbxItemEinsatzmittel)emz.cobxEM2.SelectedItem;
						emzuweis.Add(emz2.id);
					}
					catch { }
					try
					{
						lbxItemEinsatzmittel emz3 = (lbxItemEinsatzmittel)emz.cobxEM3.SelectedItem;
						emzuweis.Add(emz3.id);
					}
					catch { }
					// PatEdit is shared between calls, so every field is reset to empty before it
					// is shown.
					PatEdit.lblID.Text = "[neu]";
					PatEdit.tbxName.Text = "";
					PatEdit.tbxVorname.Text = "";
					PatEdit.tbxGeburtsdatum.Text = "";
					PatEdit.cobxGeschlecht.SelectedIndex = -1;
					PatEdit.tbxStraße.Text = "";
					PatEdit.tbxPostleitzahl.Text = "";
					PatEdit.tbxOrt.Text = "";
					PatEdit.tbxTelefon.Text = "";
					PatEdit.nudDiagnose.Value = 0;
					PatEdit.tbxDiagnoseFreitext.Text = "";
					PatEdit.ShowDialog();

					//SQL//
					List<string> msgToSend = new List<string>();
					if (PatEdit.rmc == 1)   //erfolgreich abgeschlossen?
					{
						Patient pt = PatEdit.patient;
						// Fields follow in this order: incident id from tbxID, then name, first
						// name, birth date, sex, street, postcode, town, phone, rating, key and
						// info.
						string newsrparent = "" + tcpIPconnectionID + "°17°";
						newsrparent += tbxID.Text + "°";
						newsrparent += pt.name + "°";
						newsrparent += pt.vorname + "°";
						// The date becomes three padded fields, so 18 March 1998 gives
						// "1998°03°18°", unlike the unpadded timestamps above.
						newsrparent += pt.geburtsdatum.ToString("yyyy°MM°dd°"); //(z.B. 1998.03.18 für yyyy.MM.dd)
						newsrparent += pt.geschlecht + "°";
						newsrparent += pt.straße + "°";
						newsrparent += pt.postleitzahl + "°";
						newsrparent += pt.ort + "°";
						newsrparent += pt.telefon + "°";
						// The rating is sent plus one, so a stored 0 goes out as 1.
						newsrparent += (pt.einstufung + 1) + "°";
						newsrparent += pt.schlüssel + "°";
						newsrparent += pt.info + "°";
						// Only positive ids are kept and joined with '~'. For example, [4, 0, 9]
						// gives "4~9°", and an empty result gives "KEM°".
						List<int> emzuweisADD = emzuweis.FindAll(x => x > 0);
						if (emzuweisADD.Count > 0)
						{
							for (int j = 0; j < emzuweisADD.Count - 1; j++)
							{
								newsrparent += emzuweisADD[j] + "~";
							}
							newsrparent += emzuweisADD[emzuweisADD.Count - 1] + "°";
						}
						else
						{
							newsrparent += "KEM°";
						}
						msgToSend.Add(newsrparent);
					}
					// Only one message can be in the list here, so the result is that message
					// followed by '*'.
					if (msgToSend.Count != 0)
					{
						string newstring = "";
						for (int i = 0; i < (msgToSend.Count - 1); i++)
						{
							newstring += msgToSend[i] + "^";
						}
						newstring += msgToSend[msgToSend.Count - 1] + "*";
						sendstring(newstring);
					}
				}
			}
		}
		private void btnSettings_Click(object sender, EventArgs e)
		{
			// The form is disposed and built again on each click, so it always opens fresh; Kräfte
			// must already exist before the first click.
			Kräfte.Dispose();
			Kräfte = new Kräftemanagement();
			Kräfte.ShowDialog();
		}

		private void panPatienten1_SizeChanged(object sender, EventArgs e)
		{
		}
		private void scrPatienten_Scroll(object sender, ScrollEventArgs e)
		{
			// The panel moves 20 pixels per scroll unit, so a value of 3 sets Top to -60.
			panPatienten1.Top = -scrPatienten.Value * 20;
		}
		/// <summary>
		/// Each wheel notch moves the scroll bar by 2. A value outside its range throws
		/// ArgumentOutOfRangeException, which is swallowed, so at either end nothing moves.
		/// </summary>
		private void panPatienten1_Scroll(object sender, MouseEventArgs e)
		{
			if (e.Delta > 0)
			{
				try
				{
					scrPatienten.Value -= 2;
				}
				catch { }
			}
			if (e.Delta < 0)
			{
				try
				{
					scrPatienten.Value += 2;
				}
				catch { }
			}
		}
		#region Transmitter
		/// <summary>
		/// zuweis is shared between calls. Up to three chosen units with non-zero ids are
		/// collected, their names are written into the selected patient's versorger text, one per
		/// line, and message 28 is sent.
		/// </summary>
		private void btnEEMzuweis_Click(object sender, EventArgs e)
		{
			//EMzuweisen ist die durchscheinende Form
			zuweis.ShowDialog();
			if (zuweis.rmz == 1)
			{
				List<int> emzuweis = new List<int>();
				lbxItemEinsatzmittel emz1 = new lbxItemEinsatzmittel();
				lbxItemEinsatzmittel emz2 = new lbxItemEinsatzmittel();
				lbxItemEinsatzmittel emz3 = new lbxItemEinsatzmittel();
				string offeneEMzuweisAlt = "";
				// Each slot has its own try, so an empty or wrongly typed slot is skipped without
				// affecting the others.
				try
				{
					emz1 = (lbxItemEinsatzmittel)zuweis.cobxEM1.SelectedItem;
					if (emz1.id != 0)
					{
						emzuweis.Add(emz1.id);
						offeneEMzuweisAlt += emz1.name + "\n";
					}
				}
				catch { }
				try
				{
					emz2 = (lbxItemEinsatzmittel)zuweis.cobxEM2.SelectedItem;
					if (emz2.id != 0)
					{
						emzuweis.Add(emz2.id);
						offeneEMzuweisAlt += emz2.name + "\n";
					}
				}
				catch { }
				try
				{
					emz3 = (lbxItemEinsatzmittel)zuweis.cobxEM3.SelectedItem;
					if (emz3.id != 0)
					{
						emzuweis.Add(emz3.id);
						offeneEMzuweisAlt += emz3.name + "\n";
					}
				}
				catch { }
				if (emzuweis.Count > -1)
				{
					// Needs a selected patient. Assigning the item back to its own slot makes the
					// list box show the new versorger text.
					lbxItemPatient lbip = (lbxItemPatient)lbxPatienten.SelectedItem;

					lbip.versorger = offeneEMzuweisAlt;
					lbxPatienten.Items[lbxPatienten.SelectedIndex] = lbip;

					// The message holds connection id, 28, incident id, patient id, then the unit
					// ids joined with '~' or "KEM", and ends with '*' as a single message.
					string msg = tcpIPconnectionID + "°28°";			//senden
					msg += tbxID.Text + "°";							//des Einsatzes
					msg += lbip.id + "°";								//des Patienten (ID)
					if (emzuweis.Count > 0)									//falls EM zugewiesen
					{
						for (int j = 0; j < emzuweis.Count - 1; j++) //um die ID's der EM's anzuhängen z.B. XXX~YYY~ZZZ°
						{
							msg += emzuweis[j] + "~";
						}
						msg += emzuweis[emzuweis.Count - 1] + "°";
					}
					else                                        //falls kein EM zugewiesen KEM
					{
						msg += "KEM°";
					}
					msg += '*';
					try
					{
						sendstring(msg);
					}
					catch { }
				}
			}
		}
		#endregion
		private void scrOffeneEinsätze_Scroll(object sender, ScrollEventArgs e)
		{
			// Same 20-pixel step per scroll unit as the patient panel.
			panOffeneEinsätze1.Top = -scrOffeneEinsätze.Value * 20;
		}
		/// <summary>
		/// With no selection, it clears all details and disables the patient buttons. With a
		/// medical centre selected, it sorts that centre's patients into four lists, shows
		/// capacities against counts and remembers the centre's id.
		/// </summary>
		private void M_lbxMC_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (M_lbxMC.SelectedIndex == -1)
			{
				M_lblName.Text = "";
				M_lblFunk0.Text = "";
				M_lblFunk1.Text = "";
				M_lblFunk2.Text = "";
				M_lblLeiter.Text = "";
				M_lbxRot.Items.Clear();
				M_lbxGelb.Items.Clear();
				m_lbxGrün.Items.Clear();
				M_lbxEntlassen.Items.Clear();
				btnMVerlegen.Enabled = false;
				btnMEntlassen.Enabled = false;
				btnMPatedit.Enabled = false;
				btnMPatAdd.Enabled = false;
				btnMbekPat.Enabled = false;
				btnMPatwieder.Visible = false;
				pictMPatwieder.Visible = false;
			}
			else
			{
				MedicalCenter mc = (MedicalCenter)M_lbxMC.SelectedItem;
				M_lblName.Text = mc.name;
				M_lblFunk0.Text = "Funk: ";
				M_lblFunk1.Text = mc.funkkanal1;
				M_lblFunk2.Text = mc.funkkanal2;
				M_lblLeiter.Text = MEDqualifikationID2TXT_long(mc.qualifikation);
				M_lbxRot.Items.Clear();
				M_lbxGelb.Items.Clear();
				m_lbxGrün.Items.Clear();
				M_lbxEntlassen.Items.Clear();
				for (int i = 0; i < mc.patient.Count; i++)
				{
					// Inactive patients go to the discharged list whatever their rating. Active
					// ones with a rating other than 1, 2 or 3 appear in no list and are not
					// counted.
					if (!mc.patient[i].MCaktiv)
					{
						M_lbxEntlassen.Items.Add(mc.patient[i]);
					}
					else
					{
						if (mc.patient[i].einstufung == 1)
						{
							M_lbxRot.Items.Add(mc.patient[i]);
						}
						else if (mc.patient[i].einstufung == 2)
						{
							M_lbxGelb.Items.Add(mc.patient[i]);
						}
						else if (mc.patient[i].einstufung == 3)
						{
							m_lbxGrün.Items.Add(mc.patient[i]);
						}
					}
				}
				btnMVerlegen.Enabled = false;
				btnMEntlassen.Enabled = false;
				btnMPatedit.Enabled = false;
				// With a new centre selected no patient is selected yet, so only adding a patient
				// and the button btnMbekPat are enabled.
				btnMPatAdd.Enabled = true;
				btnMPatwieder.Visible = false;
				pictMPatwieder.Visible = false;
				btnMbekPat.Enabled = true;
				// Capacity is the sum of the three per-colour places, for example 2 + 3 + 5 gives
				// "10". The occupied counts come from the list sizes just filled.
				M_lblPlätzeG.Text = (mc.PLÄTZEgelb + mc.PLÄTZEgrün + mc.PLÄTZErot) + "";
				M_lblFPlätzeG.Text = (M_lbxRot.Items.Count + m_lbxGrün.Items.Count + M_lbxGelb.Items.Count) + "";
				M_lblPlätze1.Text = mc.PLÄTZErot + "";
				M_lblFPlätze1.Text = M_lbxRot.Items.Count + "";
				M_lblPlätze2.Text = mc.PLÄTZEgelb + "";
				M_lblFPlätze2.Text = M_lbxGelb.Items.Count + "";
				M_lblPlätze3.Text = mc.PLÄTZEgrün + "";
				M_lblFPlätze3.Text = m_lbxGrün.Items.Count + "";
				// selectedMCid is only set here, so clearing the selection keeps the previous id.
				selectedMCid = ((MedicalCenter)M_lbxMC.SelectedItem).id;
			}
		}

		/// <summary>
		/// Tid other than -1 means the patient already has a transport, so the button caption
		/// offers to show it; otherwise it offers to start one. The cast throws if the item is not
		/// a Patient.
		/// </summary>
		private void checkTransport(object selected)
		{
			Patient p = (Patient)selected;
			if (p.Tid != -1)
				btnMVerlegen.Text = "               Transportauftrag                    anzeigen";
			else
				btnMVerlegen.Text = "               Pat. transportieren";
		}

		/// <summary>
		/// The four list handlers keep only one patient selected across all lists. Setting another
		/// list to -1 fires its handler, which returns at its own != -1 check.
		/// </summary>
		private void M_lbxRot_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (M_lbxRot.SelectedIndex != -1)
			{
				//MCPatientenliste-Logik//
				M_lbxGelb.SelectedIndex = -1;
				m_lbxGrün.SelectedIndex = -1;
				M_lbxEntlassen.SelectedIndex = -1;
				btnMPatedit.Enabled = true;
				btnMVerlegen.Enabled = true;
				btnMEntlassen.Enabled = true;
				btnMPatwieder.Visible = false;
				pictMPatwieder.Visible = false;
				//
				checkTransport(M_lbxRot.SelectedItem);
			}
		}

		private void M_lbxGelb_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (M_lbxGelb.SelectedIndex != -1)
			{
				//MCPatientenliste-Logik//
				M_lbxRot.SelectedIndex = -1;
				m_lbxGrün.SelectedIndex = -1;
				M_lbxEntlassen.SelectedIndex = -1;
				btnMPatedit.Enabled = true;
				btnMVerlegen.Enabled = true;
				btnMEntlassen.Enabled = true;
				btnMPatwieder.Visible = false;
				pictMPatwieder.Visible = false;
				//
				checkTransport(M_lbxGelb.SelectedItem);
			}
		}

		private void m_lbxGrün_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_lbxGrün.SelectedIndex != -1)
			{
				//MCPatientenliste-Logik//
				M_lbxRot.SelectedIndex = -1;
				M_lbxGelb.SelectedIndex = -1;
				M_lbxEntlassen.SelectedIndex = -1;
				btnMPatedit.Enabled = true;
				btnMVerlegen.Enabled = true;
				btnMEntlassen.Enabled = true;
				btnMPatwieder.Visible = false;
				pictMPatwieder.Visible = false;
				//
				checkTransport(m_lbxGrün.SelectedItem);
			}
		}

		/// <summary>
		/// A discharged patient cannot be edited, moved or discharged again; only the button and
		/// picture for readmitting are shown.
		/// </summary>
		private void M_lbxEntlassen_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (M_lbxEntlassen.SelectedIndex != -1)
			{
				//MCPatientenliste-Logik//
				M_lbxRot.SelectedIndex = -1;
				M_lbxGelb.SelectedIndex = -1;
				m_lbxGrün.SelectedIndex = -1;
				btnMPatedit.Enabled = false;
				btnMVerlegen.Enabled = false;
				btnMEntlassen.Enabled = false;
				btnMPatwieder.Visible = true;
				pictMPatwieder.Visible = true;
				//
			}
		}

		#region SAN CENTER
		/// <summary>
		/// The clicked panel or label has a Name starting with the team id before '°', so "17°..."
		/// gives 17. If the name can't be parsed, Tid stays -1 and the menu opens with its previous
		/// enabled states.
		/// </summary>
		private void contextTeams_Opening(object sender, CancelEventArgs e)
		{
			int Tid = -1;
			try
			{
				Panel ctrl = (Panel)contextTeams.SourceControl;
				string[] splt = ctrl.Name.Split('°');
				Tid = int.Parse(splt[0]);
			}
			catch { }
			try
			{
				// Only one of the two casts succeeds; the other throws InvalidCastException and is
				// swallowed.
				Label ctrl = (Label)contextTeams.SourceControl;
				string[] splt = ctrl.Name.Split('°');
				Tid = int.Parse(splt[0]);
			}
			catch { }
			if (Tid != -1)
			{

				// Find returns null for an id that is no longer in the list; the menu then stays shut.
				Einsatzmittel e1 = SANobjects.einsatzmittel.Find(x => x.id == Tid);
				if (e1 == null) { e.Cancel = true; return; }

				// Statuses without a block here, such as 5 or 9, keep every entry enabled.
				foreach (ToolStripItem item in contextTeams.Items) item.Enabled = true;
				if (e1.status == 1 || e1.status == 2)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = false;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = true;
					contextTeamsS7.Enabled = false;
					contextTeamsS8.Enabled = false;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = true;
					contextTeamsEinsatz.Enabled = false;
				}
				if (e1.status == 3)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = true;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = true;
					contextTeamsS7.Enabled = true;
					contextTeamsS8.Enabled = true;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = true;
					contextTeamsEinsatz.Enabled = true;
				}
				if (e1.status == 4)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = false;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = true;
					contextTeamsS7.Enabled = true;
					contextTeamsS8.Enabled = true;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = true;
					contextTeamsEinsatz.Enabled = true;
				}
				if (e1.status == 6)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = false;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = false;
					contextTeamsS7.Enabled = false;
					contextTeamsS8.Enabled = false;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = true;
					contextTeamsEinsatz.Enabled = false;
				}
				if (e1.status == 7)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = false;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = true;
					contextTeamsS7.Enabled = false;
					contextTeamsS8.Enabled = true;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = true;
					contextTeamsEinsatz.Enabled = true;
				}
				if (e1.status == 8)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = false;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = true;
					contextTeamsS7.Enabled = false;
					contextTeamsS8.Enabled = false;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = true;
					contextTeamsEinsatz.Enabled = true;
				}
				if (e1.status == 0)
				{
					contextTeamsS1.Enabled = true;
					contextTeamsS2.Enabled = true;
					contextTeamsS3.Enabled = false;
					contextTeamsS4.Enabled = false;
					contextTeamsS5.Enabled = true;
					contextTeamsS6.Enabled = true;
					contextTeamsS7.Enabled = false;
					contextTeamsS8.Enabled = false;
					contextTeamsS9.Enabled = true;
					contextTeamsS0.Enabled = false;
					contextTeamsEinsatz.Enabled = false;
				}

				// The GIS entry is enabled only for status 1, including after the reset above.
				if (e1.status == 1)
				{
					contextTeamsGIS.Enabled = true;
				}
				else
				{
					contextTeamsGIS.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Reads the team id the same way as the menu opening; with a valid id it passes connection
		/// id, 29 and the team id to sendstring.
		/// </summary>
		private void contextTeamsEinsatz_Click(object sender, EventArgs e)
		{
			int Tid = -1;
			try
			{
				Panel ctrl = (Panel)contextTeams.SourceControl;
				string[] splt = ctrl.Name.Split('°');
				Tid = int.Parse(splt[0]);
			}
			catch { }
			try
			{
				Label ctrl = (Label)contextTeams.SourceControl;
				string[] splt = ctrl.Name.Split('°');
				Tid = int.Parse(splt[0]);
			}
			catch { }
			if (Tid != -1)
			{
				string msgF = tcpIPconnectionID + "°29°";
				msgF += Tid;
				sendstring(msgF);
			}
		}
		#endregion

		#endregion
	}
}
