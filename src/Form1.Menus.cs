/*
 * Handles the main window's menu and start-screen actions for the question pool in the TableQT
 * table of dataSetQT. It saves the pool as an encrypted text file, prints it as an HTML page,
 * starts a new pool from a bundled data file or opens a saved one, and launches help documents and
 * registration windows. Save, New, Open and closing share the flags bEdit, bSaved and bSaveAs and
 * the path strFilePath. New, Open and closing clear bSaved, call the save handler, then read
 * bSaved to decide whether to go on. Saving and printing run only when bFullVersion is true, and
 * startForm loads the initial data once, guarded by bStarted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace MELNOLIX
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes every row of TableQT as a tagged text record through a Rijndael encrypting stream
		/// built from the form's Key and IV. bSaved becomes true only after the streams close
		/// without an exception, so callers can tell whether to continue.
		/// </summary>
		private void menuButton_Save_Click(object sender, System.EventArgs e)
		{
			if (bFullVersion)
			{
				bool bSave = true;

				// The dialog opens when no file is set yet, or when Save As set bSaveAs. bSaveAs is
				// cleared at once, so the next plain save reuses strFilePath.
				if (strFilePath=="" || bSaveAs)
				{
					bSaveAs = false;
					SaveFileDialog dialog = new SaveFileDialog();
					dialog.DefaultExt = "qtd";
					dialog.RestoreDirectory=true;
					dialog.Title = "FrageTrainer Datei neu";
					dialog.Filter = "FrageTrainer Datendatei (*.qtd)|*.qtd";
					dialog.ShowDialog();
					
					// A cancelled dialog leaves FileNames empty, so bSave turns false and the
					// cancel warning below is shown instead of writing.
					if (dialog.FileNames.Length > 0)
					{
						// The dialog allows one file, so this loop runs once and only sets the
						// path, the short name and the title.
						foreach (string strName in dialog.FileNames)
						{
							strFilePath = strName;

							bSave = true;
							// Splitting on backslashes keeps the text after the last one:
							// C:\Daten\pool.qtd gives pool.qtd, which is shown in the window
							// title.
							string[] strSplit = Regex.Split(strName, @"\\");
							strFileName = strSplit[strSplit.Length-1];
							
							this.Text = "FrageTrainer - Lizenziert für " + strUser + "   (" + strFileName + ")";
						}
					}
					else
						bSave = false;
				}

				if (bSave)
				{
					try 
					{
						/* Delete the old data */
						File.Delete(strFilePath);

						// The chain runs writer, then CryptoStream, then file. Closing the writer
						// flushes its buffer into the CryptoStream, which writes the final padded
						// block, and without that block the file cannot be decrypted.
						FileStream fs = new FileStream(strFilePath, FileMode.Create);
						RijndaelManaged RMCrypto = new RijndaelManaged();
						CryptoStream cs = new CryptoStream(fs, RMCrypto.CreateEncryptor(Key, IV), CryptoStreamMode.Write);
						StreamWriter sw = new StreamWriter(cs);

						try
						{
							// Setting Sort on the table's DefaultView changes the shared view.
							// Rows are written ordered by type, then group, then question number.
							dataSetQT.Tables["TableQT"].DefaultView.Sort = "type,qg,questionNo";

							DataView myView = dataSetQT.Tables["TableQT"].DefaultView;

							foreach(DataRowView drf in myView) 
							{
								// Each field is preceded by a marker line, a record ends with
								// pppEQ, and the file ends with pppEnd. A question holding line
								// breaks is written as it stands, so it spans several lines
								// between its pppQ and pppP markers.
								sw.WriteLine("pppID");
								sw.WriteLine(drf["id"].ToString());
								sw.WriteLine("pppT");
								sw.WriteLine(drf["type"].ToString());
								sw.WriteLine("pppG");
								sw.WriteLine(drf["qg"].ToString());
								sw.WriteLine("pppQNo");
								sw.WriteLine(drf["questionNo"].ToString());
								sw.WriteLine("pppQ");
								sw.WriteLine(drf["question"].ToString());
								sw.WriteLine("pppP");
								sw.WriteLine(drf["popup"].ToString());
								sw.WriteLine("pppV1");
								sw.WriteLine(drf["vs1"].ToString());
								sw.WriteLine("pppV2");
								sw.WriteLine(drf["vs2"].ToString());
								sw.WriteLine("pppV3");
								sw.WriteLine(drf["vs3"].ToString());
								sw.WriteLine("pppV4");
								sw.WriteLine(drf["vs4"].ToString());
								sw.WriteLine("pppA");
								sw.WriteLine(drf["answer"].ToString());
								sw.WriteLine("pppEQ");
							}
						}
						catch(Exception ex)
						{
							// A failure inside the row loop is shown here, and the method still
							// writes the end marker, closes the streams and goes on to the success
							// message.
							MessageBox.Show("panelProfil_Start" + "" + ex.Message, "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						sw.WriteLine("pppEnd");
						sw.Close();
						cs.Close(); 
					}
					catch (Exception ee) 
					{
						// A failure in deleting, opening or the stream setup returns before bSaved
						// is set, so New, Open and closing see false and stop.
						MessageBox.Show(ee.Message);
						return;
					}

					MessageBox.Show("Die Datei wurde erfolgreich gespeichert.", "FrageTrainer - Speichern", MessageBoxButtons.OK, MessageBoxIcon.Information);

					// Clearing bEdit and setting bSaved tells New, Open and the closing handler
					// that the current pool is stored.
					bEdit = false;
					bSaved = true;
				}
				else
					MessageBox.Show("Der Speichervorgang wurde abgebrochen!", "FrageTrainer - Speichern", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
				MessageBox.Show("Die Speicherfunktion ist in der Demo-Version des FrageTrainers nicht verfügbar!\n\nNach der Freischaltung des FrageTrainers können Sie die Speicherfunktion nutzen.", "Fragetrainer - Speichern");
		}

		/// <summary>
		/// Builds qt.htm in the working directory from every row that has a non-empty answer,
		/// grouped under a heading per question group, and then hands the file to the shell to
		/// open.
		/// </summary>
		private void menuButton_Print_Click(object sender, System.EventArgs e)
		{
			string strCompetence = "";
			int iAktQGsave = 0;
			string strTypeName = "";
			int iCountQuestion = 1;

			if (bFullVersion)
			{
				try 
				{
					switch(iAktType)
					{
						case 1:
							strTypeName = "Mitarbeiter";
							break;
						case 2:
							strTypeName = "Führungskraft";
							break;
						case 3:
							strTypeName = "Hochschulabsolvent";
							break;
						case 4:
							strTypeName = "Schulabgänger";
							break;
					}

					// The delete comes first because the writer below opens in append mode.
					// Removing the old file makes each print start from an empty page.
					File.Delete("qt.htm");

					StreamWriter sw = new StreamWriter("qt.htm", true, System.Text.Encoding.UTF8, 512);
					
					sw.WriteLine("<html><head><title>FrageTrainer - Lizenziert für ");
					sw.WriteLine(strUser);
					sw.WriteLine("</title><meta http-equiv=\"Content-Script-Type\" content=\"text/javascript\"><meta http-equiv=\"Content-Style-Type\" content=\"text/css\"></head><body><img src=\"logo-fragetrainer.jpg\"  border=\"0\"  width=\"630\"  alt=\"\" align=\"center\">");
					sw.WriteLine("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td align=\"left\" valign=\"bottom\"><font face=\"verdana,sans-serif\" size=\"3\"><b>Fragepool für ");
					sw.WriteLine(strUser + "  </b>(Datei: " + strFileName + ")");
					sw.WriteLine("</font></td><td align=\"right\" valign=\"bottom\"><font face=\"verdana,sans-serif\" size=\"1\">Lizenziert für ");
					sw.WriteLine(strUser);
					sw.WriteLine("</font></td></tr></tbody></table>");

					dataSetQT.Tables["TableQT"].DefaultView.Sort = "type,qg,questionNo";

					DataView myView = dataSetQT.Tables["TableQT"].DefaultView;

					foreach(DataRowView drf in myView) 
					{
						if (drf["answer"].ToString()!="")
						{
							// A new section starts whenever the group changes. With rows in groups
							// 1, 1, 11 the output is Frage 1 and Frage 2 under one heading, then
							// Frage 1 under the next, because the counter resets. A group code
							// missing from the switch keeps the previous heading text.
							if (iAktQGsave != int.Parse(drf["qg"].ToString()))
							{
								iAktQGsave = int.Parse(drf["qg"].ToString());
								switch(iAktQGsave)
								{
									case 1:
										strCompetence = "Unzulässige Fragen";
									break;
									case 11:
										strCompetence = "Zulässige Fragen";
									break;
									case 21:
										strCompetence = "Fragen zur Biografie";
									break;
									case 31:
										strCompetence = "Fragen zur Selbstwertgefühl";
									break;
									case 32:
										strCompetence = "Fragen zur emotionalen Stabilität und Wertesystem";
									break;
									case 33:
                                        strCompetence = "Test von kognitiven Eigenschaften";
									break;
									case 34:
                                        strCompetence = "Fragen zur Motivation";
									break;
									case 41:
                                        strCompetence = "Fragen zur Sozialkompetenz";
									break;
									case 51:
                                        strCompetence = "Fragen zur Sachkompetenz";
									break;
									case 61:
                                        strCompetence = "Fragen zur Handlungskompetenz";
									break;
									case 71:
										strCompetence = "Fragen zum Unternehmen";
									break;
									case 81:
										strCompetence = "Spezielle Fragen";
									break;
								}
				
								sw.WriteLine("<table width=\"100%\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\"><tr><td valign=\"top\"><font face=\"verdana,sans-serif\" size=\"2\"><table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tbody><tr><td align=\"left\"><font face=\"verdana,sans-serif\" size=\"3\"><b><br>");
								sw.WriteLine(strCompetence);
								sw.WriteLine("</b></font></td></tr></tbody></table><hr noshade=\"noshade\" size=\"1\"><hr noshade=\"noshade\" size=\"1\">");

								iCountQuestion = 1;
							}

							sw.WriteLine("<br><b>Frage " + iCountQuestion + ":</b><br>");
							iCountQuestion ++;

							string text = drf["question"].ToString();

							// Every CRLF-separated line gets a trailing <br>, including the last:
							// "A\r\nB" becomes "A<br>B<br>".
							string[] lines = Regex.Split(text, @"\r\n");

							string strLine = "";

							for (int i=0; i<lines.Length; i++)
							{
								strLine = strLine + lines[i] + "<br>";
							}

							sw.WriteLine(strLine);
							
							sw.WriteLine("<br><b>Antwort:</b><br>");
							
							string text2 = drf["answer"].ToString();

							string[] lines2 = Regex.Split(text2, @"\r\n");
				
							string strLine2 = "";
				
							for (int j=0; j<lines2.Length; j++)
							{
								strLine2 = strLine2 + lines2[j] + "<br>";
							}
                			
							sw.WriteLine(strLine2);

							sw.WriteLine("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tbody><tr><td align=\"right\"><font face=\"verdana,sans-serif\" size=\"1\"><br>");
							sw.WriteLine(strCompetence);
							sw.WriteLine("</font></td></tr></tbody></table><hr noshade=\"noshade\" size=\"1\">");
						}
					}
					
					sw.WriteLine("</font></td></tr></table><font face=\"verdana,sans-serif\" size=\"1\">Lizenziert für ");
					sw.WriteLine(strUser);
					sw.WriteLine("</font></form></body></html>");
			
					sw.Close();

					// Passing a file name to Process.Start opens it with the program the system
					// associates with .htm files.
					Process.Start("qt.htm");
				}
				catch(Exception ex3) 
				{
					MessageBox.Show(ex3.Message);
				}
			}
			else
				MessageBox.Show("Die Druckfunktion ist in der Demo-Version des FrageTrainers nicht verfügbar!\n\nNach der Freischaltung des FrageTrainers können Sie die Druckfunktion nutzen", "Fragetrainer - Drucken");
		}

		/// <summary>
		/// After the registration dialog closes, startGetDataStartInfo runs again. If that leaves
		/// bFullVersion true, the New handler replaces the pool, asking first about unsaved edits.
		/// </summary>
		private void menuButton_Reg_Click(object sender, System.EventArgs e)
		{
			MELNOLIX_Form_Registrierung MELNOLIX_Form_Registrierung1 = new MELNOLIX_Form_Registrierung(dataSetQT);
			MELNOLIX_Form_Registrierung1.ShowDialog();
			startGetDataStartInfo();
			if (bFullVersion)
				menuButton_New_Click(sender, e);
		}

		private void menuButton_ANb_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The document is opened by relative path through the shell's associated viewer.
				// Any failure, including a missing file, shows the same message, and the other
				// document handlers below follow this pattern.
				Process.Start("ANb.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		private void menuButton_KR_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Process.Start("KR.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		private void menuButton_ViI_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Process.Start("ViI.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		private void menuButton_AAt_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Process.Start("AAt.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		private void menuButton_Info_Click(object sender, System.EventArgs e)
		{
			// Each click creates and shows a new modeless window, so several can be open. The
			// field keeps only the latest one.
			this.IPBradavan = new InfoPopupBradavan();
			this.IPBradavan.Show();
		}


		private void menuButton_DL_Click(object sender, System.EventArgs e)
		{

		}

		private void menuButton_WP_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Process.Start("Pr.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		private void menuItemAnleitung_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Process.Start("An.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		/// <summary>
		/// Asks only when bEdit is set. With no edits, answer stays empty and the pool is replaced
		/// at once, while Cancel matches neither branch and leaves everything unchanged.
		/// </summary>
		private void menuButton_New_Click(object sender, System.EventArgs e)
		{
			string answer = "";
			
			if (bEdit)
			{
				answer = MessageBox.Show("Sollen die aktuellen Änderungen gespeichert werden? Sie gehen ansonsten verloren.", "",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning).ToString();
			}

			if (answer == "Yes")
			{
				// As on closing, a save that fails or is cancelled keeps the current pool.
				bSaved = false;
				menuButton_Save_Click(sender, e);
				if (!bSaved)
					return;
				// Clearing the path after a save means the fresh pool is not written over the file
				// just saved.
				strFilePath="";
			}


			if (answer == "Yes" || answer == "No" || answer == "")
			{
				/* Lösche alle Datensätze und vorhandene Daten im Datenset */
				deleteTable();

				/* Lade die Datendatei */
				startFillDataSet_Data("qtd16b.tri");

				// The new pool has no file yet, so the next plain Save opens the file dialog.
				strFilePath="";

				// Focusing the first group button before calling the group handler with this
				// sender and args leads to the pool's first group.
				buttonQG[1].Focus();

				// Frage holen
				button_FragenGruppe_Click(sender, e);
			}
		}

		/// <summary>
		/// Replaces the pool with one read from a user-chosen file. When the user answers Yes, it
		/// first saves and stops if that save does not succeed.
		/// </summary>
		private void menuButton_Open_Click(object sender, System.EventArgs e)
		{
			string answer = "";
			
			// Asks whenever a file is set, whether or not bEdit is true, and when a pool that was
			// never saved has edits.
			if (strFilePath!="" || bEdit)
			{
				answer = MessageBox.Show("Sollen die aktuellen Änderungen gespeichert werden? Sie gehen ansonsten verloren.", "",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning).ToString();
			}

			if (answer == "Yes")
			{
				bSaved = false;
				menuButton_Save_Click(sender, e);
				if (!bSaved)
					return;
			}


			if (answer == "Yes" || answer == "No" || answer == "")
			{

				OpenFileDialog dialog = new OpenFileDialog();
				dialog.DefaultExt = "qtd";
				dialog.RestoreDirectory=true;
				dialog.Title = "FrageTrainer Datei öffnen"; 
				dialog.Filter = "FrageTrainer Datendatei (*.qtd)|*.qtd";
				dialog.ShowDialog();

				// If the dialog is cancelled, strFilePath keeps its old value. With a file already
				// set, the branch below reloads that file; with none set, nothing is loaded.
				if (dialog.FileNames.Length > 0)
				{
					foreach (string strName in dialog.FileNames)
					{
						strFilePath = strName;
						string[] strSplit = Regex.Split(strName, @"\\");
						strFileName = strSplit[strSplit.Length-1];
						this.Text = "FrageTrainer - Lizenziert für " + strUser + "   (" + strFileName + ")";
					}
				}
				if (strFilePath!="")
				{
					/* Lösche alle Datensätze und vorhandene Daten im Datenset */
					deleteTable();
				
					/* Lade die Datendatei */
					startFillDataSet_Data(strFilePath);

					buttonQG[1].Focus();
			
					// Frage holen
					button_FragenGruppe_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Close raises the Closing event, so the unsaved-changes question in Form1_Closing applies
		/// to this menu item too.
		/// </summary>
		private void menuButton_Exit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Asks only in the full version and only when bEdit is set. Yes saves and cancels the
		/// close if bSaved stays false, Cancel keeps the window open, and No lets it close without
		/// saving.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string answer = "";
			
		    if(bFullVersion && bEdit)
			{
				answer = MessageBox.Show("Das Programm wird jetzt geschlossen.\nSollen die aktuellen Änderungen gespeichert werden?", "FrageTrainer - Programm schließen",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning).ToString();


				if (answer == "Yes")
				{
					bSaved = false;
					menuButton_Save_Click(sender, e);
					if (!bSaved)
						e.Cancel = true;
				}

				if (answer == "Cancel")
					e.Cancel = true;
			}
		}

        /// <summary>
        /// In the demo, the registration dialog comes first. startForm then runs either way, and
        /// the start info is re-read. If the program now counts as full, a new pool is started.
        /// </summary>
        private void panelLogo_Click(object sender, System.EventArgs e)
        {
            // Wenn noch nicht registriert, dann Registrierungsseite anzeigen
            if (!bFullVersion)
            {
                MELNOLIX_Form_Registrierung MELNOLIX_Form_Registrierung1 = new MELNOLIX_Form_Registrierung(dataSetQT);
                MELNOLIX_Form_Registrierung1.ShowDialog();
            }

			this.startForm();

			startGetDataStartInfo();
			if (bFullVersion)
				menuButton_New_Click(sender, e);
		}

		/// <summary>
		/// Enables the menu items, hides the logo and start panels, and on its first call only
		/// loads the initial data and shows the first question. Hover handlers call it repeatedly,
		/// so bStarted keeps those calls from reloading the data and resetting the selection.
		/// </summary>
		private void startForm()
		{
			menuItem1.Enabled = true;
			menuItem12.Enabled = true;
			menuItemAAt.Enabled = true;
			menuItemViI.Enabled = true;
			menuItemKR.Enabled = true;
			menuItem6.Enabled = true;

			this.BackColor = Color.FromArgb(225, 225, 225);

			if(!bStarted)
			{
				bStarted = true;

				/* Init Dataset mit Fragen */
				if (!bFullVersion)
					startFillDataSet_Data("hhBd1.qri");
				else
					startFillDataSet_Data("qtd16b.tri");

				// Markiere erste Fragegruppe
				iAktQG = 1;
				// Markiere erste Frage
				iAktQ = 1;

				// Init 
				iID = 0;
				// The buttons and text boxes are reset before the first group's button is
				// highlighted and a question is filled in.
				resetButtonQ();
				resetButtonQG();
				buttonQG[1].BackColor = Color.Yellow;
				resetButtonVorschlag();
				resetTextBox();  //beinhaltet auch textBoxVorschlag

				int iCountFrage = 1;
				bool bSearching = true;

				//Sortierung nach type, qg, questionNo
				dataSetQT.Tables["TableQT"].DefaultView.Sort = "type,qg,questionNo";

				DataView myView = dataSetQT.Tables["TableQT"].DefaultView;

				foreach(DataRowView drf in myView) 
				{
					if (bSearching)
					{
						// Rows with type "0" count for every type, and other rows must match
						// iAktType. int.Parse throws if a type or group field holds non-numeric
						// text.
						if (int.Parse(drf["type"].ToString()) == iAktType || drf["type"].ToString()=="0")
						{
							if (int.Parse(drf["qg"].ToString())==iAktQG)
							{
								// iCountFrage counts matching rows within the group in sort
								// order. With iAktQ = 1 the first match is shown. Clearing bSearching
								// stops any later match from filling the controls again.
								if (iCountFrage==iAktQ)
								{
									dataFill(drf["question"].ToString(), drf["answer"].ToString(),
											drf["vs1"].ToString(), drf["vs2"].ToString(),
											drf["vs3"].ToString(), drf["vs4"].ToString(),
											drf["popup"].ToString(), drf["id"].ToString());
									bSearching = false;
								}
								iCountFrage ++;
							}
						}
					}
				}
			}

			this.panelLogo.Enabled = false;
			this.panelLogo.Visible = false;

			panelStart.Visible=false;
		}

		/// <summary>
		/// Setting bSaveAs makes the save handler show the file dialog even when a path is already
		/// set, so the pool can be stored under a new name.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			bSaveAs = true;
			menuButton_Save_Click(sender, e);
		}

		/// <summary>
		/// Only in the full version does hovering leave the start screen. Thanks to the bStarted
		/// guard, later hovers only hide the panels again.
		/// </summary>
		private void pictureBox1_MouseHover(object sender, System.EventArgs e)
		{
			if (bFullVersion)
				startForm();
		}

		private void panelStart_MouseHover(object sender, System.EventArgs e)
		{
			if (bFullVersion)
				startForm();
		}

		/// <summary>
		/// Puts the number of the visible suggestion box into the Tag of the control that has
		/// focus. The checks run in order, so if several boxes are visible the highest number wins.
		/// The suggestion double-click handler is then called with this sender and args.
		/// </summary>
		private void linkLabelVorschlag_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{			
			if (textBoxVorschlag1.Visible)
				this.ActiveControl.Tag = "1";
			
			if (textBoxVorschlag2.Visible)
				this.ActiveControl.Tag = "2";

			if (textBoxVorschlag3.Visible)
				this.ActiveControl.Tag = "3";

			if (textBoxVorschlag4.Visible)
				this.ActiveControl.Tag = "4";

			textBoxVorschlag_DoubleClick(sender, e);
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			// Passing a web address to Process.Start opens the page in the default browser.
			Process.Start("http://www.fragetrainer.example/berufszentrum.htm");
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.fragetrainer.example/support.htm");
		}

		private void menuItem11_Click_1(object sender, System.EventArgs e)
		{
			try 
			{
				Process.Start("DL.pdf");
			}
			catch 
			{
				MessageBox.Show("Sie müssen erst Acrobat Reader installieren!");
			}
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			// Each click opens another modeless window, and no reference to it is kept.
			MELNOLIX_bradavan_services tri = new MELNOLIX_bradavan_services();
			tri.Show();
		}

		/// <summary>
		/// Does the same as the registration menu item: it shows the dialog, re-reads the start
		/// info, and starts a new pool if the program now counts as full.
		/// </summary>
		private void buyIt_Click(object sender, System.EventArgs e)
		{
			MELNOLIX_Form_Registrierung MELNOLIX_Form_Registrierung1 = new MELNOLIX_Form_Registrierung(dataSetQT);
			MELNOLIX_Form_Registrierung1.ShowDialog();
			startGetDataStartInfo();
			if (bFullVersion)
				menuButton_New_Click(sender, e);
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

	}
}
