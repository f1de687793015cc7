/*
 * Runs a question-and-answer editor form. It decrypts a status file to choose between full and
 * demo mode, parses encrypted tagged question files into the TableQT table of dataSetQT, and lets
 * the user browse questions by type, group and number. The shared fields iAktType, iAktQG, iAktQ
 * and iID hold the current selection. Button handlers set these fields from the focused control's
 * Tag and then call button_Frage_Click, which scans the table rows in order and shows the matching
 * row through dataFill. Edits in the question and answer boxes are written back to the row whose
 * id equals iID, so a file must be loaded before browsing shows anything.
 */
namespace MELNOLIX
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Security.Cryptography;
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment, which STAThread on the
        /// entry point provides.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }

        /// <summary>
        /// Decrypts pdqtra.tri with the shared Key and IV and reads three lines from it: a
        /// full-version flag, the user name, and a flag for bGBA, where only the text "1" sets a
        /// flag. Any failure is swallowed and leaves the fields unchanged, so the form ends up in
        /// the demo branch unless bFullVersion was already true. Failures include a missing file, a
        /// wrong key, or a file with fewer than three lines, since ReadLine then returns null and
        /// ToString throws.
        /// </summary>
        private void startGetDataStartInfo()
        {
            try
            {
                // The path is relative, so the file is looked up in the process's current
                // directory.
                Stream inStream = new FileStream("pdqtra.tri", FileMode.Open);
                RijndaelManaged rijn = new RijndaelManaged();
                CryptoStream streamDecrypted = new CryptoStream(inStream, rijn.CreateDecryptor(Key, IV), CryptoStreamMode.Read);
                StreamReader srDecrypted = new StreamReader(streamDecrypted);
                if (srDecrypted.ReadLine().ToString() == "1") { bFullVersion = true; }
                strUser = srDecrypted.ReadLine().ToString();
                if (srDecrypted.ReadLine().ToString() == "1") { bGBA = true; }
                srDecrypted.Close();
            }

            catch
            {
            }
            // Full mode enables opening, saving, printing and new files, and hides the demo label,
            // picture and menuItem6.
            if (bFullVersion == true)
            {
                this.Text = "FrageTrainer - Lizenziert für " + strUser;
                menuItemOpen.Enabled = true;
                menuItemPrint.Enabled = true;
                menuItemSave.Enabled = true;
                menuItemNew.Enabled = true;
                buttonSave.Enabled = true;
                buttonPrint.Enabled = true;
                menuItem4.Enabled = true;
                menuItem6.Visible = false;
                demoLabel1.Visible = false;
                demoPictureBox1.Visible = false;
            }
            else
            {
                // Demo mode disables the open, new, save and print menu items, but the save and
                // print buttons stay enabled.
                this.Text = "FrageTrainer - DEMOVERSION";
                menuItemOpen.Enabled = false;
                menuItemPrint.Enabled = false;
                menuItemSave.Enabled = false;
                menuItemNew.Enabled = false;
                buttonSave.Enabled = true;
                menuItem4.Enabled = false;
                buttonPrint.Enabled = true;
                menuItem6.Visible = true;
                demoLabel1.Visible = true;
                demoPictureBox1.Visible = true;
            }
        }

        /// <summary>
        /// Parses the tagged line format. Plain lines collect in strAnswer, and each marker line
        /// stores the collected text in one column of the pending row and clears it. Unlike
        /// startFillDataSet_Data, pppEQ commits the row only when its qg differs from the last
        /// committed group. For example, with groups 1, 1, 11, the first row (qg 1) is added. The
        /// second stays pending and is overwritten field by field by the third, which is then added
        /// with qg 11.
        /// </summary>
        private void startFillDataSet_Data_Demo(string _strFile)
        {
            // The file is opened outside the try block, so a missing file throws to the caller
            // instead of showing the message box.
            Stream inStream = new FileStream(_strFile, FileMode.Open);
            RijndaelManaged rijn = new RijndaelManaged();
            CryptoStream streamDecrypted = new CryptoStream(inStream, rijn.CreateDecryptor(Key, IV), CryptoStreamMode.Read);
            StreamReader srDecrypted = new StreamReader(streamDecrypted);
            System.Data.DataTable dataTable = dataSetQT.Tables["TableQT"];
            string strTemp = "";
            string strLastQG = "";
            bool bNewRow = false;
            bool bReadFile = true;
            System.Data.DataRow drQT = dataTable.NewRow();
            string strAnswer = "";

            try
            {
                while (bReadFile == true)
                {
                    // ReadLine returns null at the end of the stream, which ends the loop just
                    // like an explicit pppEnd line.
                    strTemp = srDecrypted.ReadLine();
                    switch (strTemp)
                    {
                        case null:
                        case "pppEnd":
                            bReadFile = false;
                            break;
                        case "pppEQ":
                            drQT["answer"] = strAnswer;
                            strAnswer = "";
                            if (drQT["qg"].ToString() != strLastQG)
                            {
                                strLastQG = drQT["qg"].ToString();
                                bNewRow = true;
                            }
                            break;
                        // pppID stores nothing and does not clear strAnswer, so any text before it
                        // carries over into the next marker's column.
                        case "pppID":

                            break;
                        case "pppT":
                            // int.Parse throws a FormatException on non-numeric text, which jumps
                            // to the catch block; rows already added stay in the table.
                            drQT["id"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppG":
                            drQT["type"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppQNo":
                            drQT["qg"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppQ":
                            drQT["questionNo"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppP":
                            drQT["question"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV1":
                            drQT["popup"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV2":
                            drQT["vs1"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV3":
                            drQT["vs2"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV4":
                            drQT["vs3"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppA":
                            drQT["vs4"] = strAnswer;
                            strAnswer = "";
                            break;
                        // The first plain line of a block replaces the empty buffer, and later
                        // lines are appended after CRLF. For example, lines "a" and "b" give
                        // "a\r\nb". A blank line at the start of a block leaves the buffer empty.
                        default:
                            if (strAnswer == "")
                            {
                                strAnswer = strTemp;
                            }
                            else
                            {
                                strAnswer = strAnswer + "\r\n" + strTemp;
                            }
                            break;
                    }
                    // The row is added only after the marker that set bNewRow. NewRow then
                    // supplies a fresh row with the table's schema for the next block.
                    if (bNewRow == true)
                    {
                        dataTable.Rows.Add(drQT);
                        drQT = dataTable.NewRow();
                        bNewRow = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("error: " + ex.InnerException + "," + ex.Message + "," + ex.Source, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Text collected after the last marker, which never reached a row, is shown in the
            // question box.
            textBoxFrage.Text = strAnswer;
            srDecrypted.Close();
        }

        /// <summary>
        /// Uses the same tagged format as startFillDataSet_Data, but every pppEQ commits the
        /// pending row, and short suggestion texts are blanked. Outside full mode, the first
        /// question text must contain a "__" separator followed by "_demo". Otherwise reading stops
        /// after a message. Any exception, including a failed decrypt or a bad number, closes the
        /// raw stream and shows an invalid-file message; rows added before the failure stay in the
        /// table.
        /// </summary>
        private void startFillDataSet_Data(string _strFile)
        {
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            string strTemp = "";
            bool bNewRow = false;
            bool bReadFile = true;
            System.Data.DataRow drQT = dataTable.NewRow();
            string strAnswer = "";
            // The stream is declared outside the try block so that the catch block can close it.
            Stream inStream = null;
            try
            {
                inStream = new FileStream(_strFile, FileMode.Open);
                RijndaelManaged rijn = new RijndaelManaged();
                CryptoStream streamDecrypted = new CryptoStream(inStream, rijn.CreateDecryptor(Key, IV), CryptoStreamMode.Read);
                StreamReader srDecrypted = new StreamReader(streamDecrypted);
                bool bDemo = false;
                bool bSign = false;
                while (bReadFile == true)
                {
                    strTemp = srDecrypted.ReadLine();
                    switch (strTemp)
                    {
                        case null:
                        case "pppEnd":
                            bReadFile = false;
                            break;
                        case "pppEQ":
                            drQT["answer"] = strAnswer;
                            strAnswer = "";
                            // Each pppEQ ends a question, so each question becomes its own row.
                            bNewRow = true;
                            break;
                        case "pppID":
                            break;
                        case "pppT":
                            drQT["id"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppG":
                            drQT["type"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppQNo":
                            drQT["qg"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;
                        case "pppQ":
                            drQT["questionNo"] = int.Parse(strAnswer);
                            strAnswer = "";
                            break;

                        case "pppP":
                            //achtung hacker!
                            if (strAnswer.Length < 7)
                            {
                                // Question text shorter than 7 characters is replaced by
                                // "leer_ppp". In demo mode that placeholder has no "__" part, so a
                                // short first question fails the check below.
                                strAnswer = "leer_ppp";
                            }
                            // bSign latches after the first successful check, so only the first
                            // question's text is split. Later questions keep their full text,
                            // including any "__".
                            if (bFullVersion == false && bSign == false)
                            {
                                string[] strArray;
                                // Only the text before the first "__" is kept as the question.
                                // strArray[1] is whatever follows up to the next "__".
                                strArray = Regex.Split(strAnswer, "__");
                                strAnswer = strArray[0].ToString();
                                if (strArray.Length > 1 && strArray[1].ToString() == "_demo") { bSign = true; }
                                else
                                {
                                    MessageBox.Show("Die FrageTrainer-Installation ist beschädigt und wird jetzt geschlossen!\n\nWenden Sie sich bitte an den Support oder installieren Sie das Programm neu.",
                                    "FrageTrainer",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                                    // Stopping the loop keeps the rows already added. The pending
                                    // row still receives the question text but is never added.
                                    bReadFile = false;
                                }
                            }
                            drQT["question"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV1":
                            // Texts under 5 characters are stored as empty. dataFill then hides
                            // the matching suggestion button.
                            if (strAnswer.Length < 5)
                            {
                                strAnswer = "";
                            }
                            drQT["popup"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV2":
                            if (strAnswer.Length < 5)
                            {
                                strAnswer = "";
                            }
                            drQT["vs1"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV3":
                            if (strAnswer.Length < 5)
                            {
                                strAnswer = "";
                            }
                            drQT["vs2"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppV4":
                            if (strAnswer.Length < 5)
                            {
                                strAnswer = "";
                            }
                            drQT["vs3"] = strAnswer;
                            strAnswer = "";
                            break;
                        case "pppA":
                            if (strAnswer.Length < 5)
                            {
                                strAnswer = "";
                            }
                            drQT["vs4"] = strAnswer;
                            strAnswer = "";
                            break;
                        default:
                            if (strAnswer == "")
                            {
                                strAnswer = strTemp;
                            }
                            else
                            {
                                strAnswer = strAnswer + "\r\n" + strTemp;
                            }
                            break;
                    }
                    if (bNewRow == true)
                    {
                        dataTable.Rows.Add(drQT);
                        drQT = dataTable.NewRow();
                        bNewRow = false;
                    }
                }
                // Any text after the last marker ends up in the question box, as in the demo
                // loader.
                textBoxFrage.Text = strAnswer;
                srDecrypted.Close();
            }
            catch
            {
                // Only the raw file stream is closed here; the crypto stream and reader are left
                // to the garbage collector.
                if (inStream != null) inStream.Close();
                MessageBox.Show("Die Ausgewählte Datei ist keine gültige FrageTrainer-Datei!",
                "FrageTrainer",
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Resets all four type buttons and highlights the one for iAktType 1 to 4. Any other value
        /// leaves all four neutral.
        /// </summary>
        private void resetButtonType()
        {
            buttonTypeMA.BackColor = SystemColors.Control;
            buttonTypeFK.BackColor = SystemColors.Control;
            buttonTypeHA.BackColor = SystemColors.Control;
            buttonTypeAZ.BackColor = SystemColors.Control;

            switch (iAktType)
            {
                case 1:
                    buttonTypeMA.BackColor = Color.Yellow;
                    break;
                case 2:
                    buttonTypeFK.BackColor = Color.Yellow;
                    break;
                case 3:
                    buttonTypeHA.BackColor = Color.Yellow;
                    break;
                case 4:
                    buttonTypeAZ.BackColor = Color.Yellow;
                    break;
                default:
                    break;
            }
        }

        private void resetButtonQG()
        {
            // iQGZ is the number of group buttons to reset. iAktQG_Button must be a valid index
            // into buttonQG.
            for (int i = 0; i < iQGZ; i++)
            {
                buttonQG[i].BackColor = SystemColors.Control;
            }
            buttonQG[iAktQG_Button].BackColor = Color.Yellow;
        }

        /// <summary>
        /// Shows one question button per row that matches the current group and either the current
        /// type or type 0, up to 19 buttons. Type 0 rows therefore appear under every type. iQZ
        /// ends one past the last visible button. For example, 3 matching rows make buttons 1 to 3
        /// visible and set iQZ to 4. Buttons are used from index 1, and index 0 is not touched
        /// here.
        /// </summary>
        private void resetButtonQ()
        {
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            for (int i = 1; i <= 19; i++)
            {
                buttonQ[i].BackColor = SystemColors.Control;
                buttonQ[i].Visible = false;
            }
            // iQZ is the next button index to reveal. button_Forward_Click later uses iQZ - 1 as
            // the last question.
            iQZ = 1;
            foreach (System.Data.DataRow _DataRow in dataTable.Rows)
            {
                if (int.Parse(_DataRow["type"].ToString()) == iAktType || _DataRow["type"].ToString() == "0")
                {
                    if (int.Parse(_DataRow["qg"].ToString()) == iAktQG && iQZ <= 19)
                    {
                        buttonQ[iQZ].Visible = true;
                        iQZ++;
                    }
                }
            }
            // The current question is highlighted only if its button was revealed. After a type or
            // group change, iAktQ may point past the visible range.
            if (iAktQ < iQZ)
            {
                buttonQ[iAktQ].BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Returns the suggestion area to its default, where only textBoxVorschlag0 is visible and
        /// no suggestion button is highlighted.
        /// </summary>
        private void resetButtonVorschlag()
        {
            this.buttonVorschlag1.BackColor = System.Drawing.SystemColors.Control;
            this.buttonVorschlag2.BackColor = System.Drawing.SystemColors.Control;
            this.buttonVorschlag3.BackColor = System.Drawing.SystemColors.Control;
            this.buttonVorschlag4.BackColor = System.Drawing.SystemColors.Control;
            textBoxVorschlag1.Visible = false;
            textBoxVorschlag2.Visible = false;
            textBoxVorschlag3.Visible = false;
            textBoxVorschlag4.Visible = false;
            textBoxVorschlag0.Visible = true;
        }

        /// <summary>
        /// Setting these Text properties raises the TextChanged handlers. They write to the row
        /// matching iID only while the focused control's Tag is "edit".
        /// </summary>
        private void resetTextBox()
        {
            textBoxFrage.Text = "";
            textBoxAntwort.Text = "";
            textBoxVorschlag1.Text = "";
            textBoxVorschlag2.Text = "";
            textBoxVorschlag3.Text = "";
            textBoxVorschlag4.Text = "";
            strPopup = "";
        }

        /// <summary>
        /// Each click creates and shows a new window. The field is reassigned, and the earlier
        /// window is not closed.
        /// </summary>
        private void menuItem11_Click(object sender, System.EventArgs e)
        {
            IPBradavan = new InfoPopupBradavan();
            IPBradavan.Show();
        }

        /// <summary>
        /// The focused box's Tag (1 to 4) selects which suggestion text goes to the popup. Any
        /// other number passes an empty text, and a non-numeric Tag makes int.Parse throw.
        /// </summary>
        private void textBoxVorschlag_DoubleClick(object sender, System.EventArgs e)
        {
            int iVorschlag = int.Parse(base.ActiveControl.Tag.ToString());
            string infoVorschlag = "";
            switch (iVorschlag)
            {
                case 1:
                    infoVorschlag = textBoxVorschlag1.Text;
                    break;
                case 2:
                    infoVorschlag = textBoxVorschlag2.Text;
                    break;
                case 3:
                    infoVorschlag = textBoxVorschlag3.Text;
                    break;
                case 4:
                    infoVorschlag = textBoxVorschlag4.Text;
                    break;
            }
            IP = new InfoPopup(infoVorschlag, this.dataSetQT, iID);
            IP.Show();
        }

        /// <summary>
        /// Writes the answer into the first row whose id equals iID, but only while the focused
        /// control's Tag is "edit". Text set by dataFill while a button has focus therefore does
        /// not write back. bEdit is set on every change, including programmatic ones.
        /// </summary>
        private void textBoxAntwort_TextChanged(object sender, System.EventArgs e)
        {
            bEdit = true;
            bool bSearching = true;
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            foreach (System.Data.DataRow _DataRow in dataTable.Rows)
            {
                if (bSearching == true && _DataRow["id"].ToString() == iID.ToString() && base.ActiveControl.Tag.ToString() == "edit")
                {
                    _DataRow["answer"] = textBoxAntwort.Text;
                    bSearching = false;
                }
            }
        }

        /// <summary>
        /// Works like textBoxAntwort_TextChanged, but each row check is wrapped in try. An
        /// exception, such as a null ActiveControl or Tag, is swallowed for that row.
        /// </summary>
        private void textBoxFrage_TextChanged(object sender, System.EventArgs e)
        {
            bEdit = true;
            bool bSearching = true;
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            foreach (System.Data.DataRow _DataRow in dataTable.Rows)
            {
                try
                {
                    if (bSearching == true && _DataRow["id"].ToString() == iID.ToString() && base.ActiveControl.Tag.ToString() == "edit")
                    {
                        _DataRow["question"] = textBoxFrage.Text;
                        bSearching = false;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Loads a row's texts into the boxes and stores its popup text and id. It then shows only
        /// the suggestion buttons whose text is neither empty nor a literal pair of double quotes.
        /// bEdit is cleared last because setting the Text properties above raises TextChanged,
        /// which sets it to true.
        /// </summary>
        private void dataFill(
                string _strQuestion,
                string _strAnswer,
                string _strVs1,
                string _strVs2,
                string _strVs3,
                string _strVs4,
                string _strPopup,
                string _strId)
        {
            this.buttonVorschlag1.Visible = true;
            this.buttonVorschlag2.Visible = true;
            this.buttonVorschlag3.Visible = true;
            this.buttonVorschlag4.Visible = true;
            this.textBoxFrage.Text = _strQuestion;
            this.textBoxAntwort.Text = _strAnswer;
            this.textBoxVorschlag1.Text = _strVs1;
            this.textBoxVorschlag2.Text = _strVs2;
            this.textBoxVorschlag3.Text = _strVs3;
            this.textBoxVorschlag4.Text = _strVs4;
            strPopup = _strPopup;
            // iID links later edits, deletions and the info popup to this row. A non-numeric id
            // makes int.Parse throw.
            iID = int.Parse(_strId);
            this.buttonVorschlag1.Visible = false;
            this.buttonVorschlag2.Visible = false;
            this.buttonVorschlag3.Visible = false;
            this.buttonVorschlag4.Visible = false;

            // The first button is captioned "Vorschlag" and is renamed "Vorschlag 1" when a second
            // suggestion exists.
            if (textBoxVorschlag1.Text != "" && textBoxVorschlag1.Text != "\"\"")
            {
                this.buttonVorschlag1.Text = "Vorschlag";
                this.buttonVorschlag1.Visible = true;
            }

            if (textBoxVorschlag2.Text != "" && textBoxVorschlag2.Text != "\"\"")
            {
                this.buttonVorschlag1.Text = "Vorschlag 1";
                this.buttonVorschlag2.Visible = true;
            }

            if (textBoxVorschlag3.Text != "" && textBoxVorschlag3.Text != "\"\"")
            {
                this.buttonVorschlag3.Visible = true;
            }

            if (textBoxVorschlag4.Text != "" && textBoxVorschlag4.Text != "\"\"")
            {
                this.buttonVorschlag4.Visible = true;
            }
            bEdit = false;
        }

        /// <summary>
        /// Removes all rows but keeps the table's columns, so a later load can reuse the schema.
        /// </summary>
        private void deleteTable()
        {
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            dataTable.Rows.Clear();
        }

        private void button_Forward_Click(object sender, System.EventArgs e)
        {
            // The index stays between 1 and iQZ - 1, the last visible question button.
            if (iAktQ < iQZ - 1) { iAktQ++; }
            // Focusing the button makes it the ActiveControl. button_Frage_Click then reads the
            // question number from its Tag.
            this.buttonQ[iAktQ].Focus();
            button_Frage_Click(sender, e);
        }

        private void button_Back_Click(object sender, System.EventArgs e)
        {
            // The index does not go below 1, the first question button.
            if (iAktQ > 1) { iAktQ--; }
            this.buttonQ[iAktQ].Focus();
            button_Frage_Click(sender, e);
        }

        /// <summary>
        /// Looks up the popup text of the row with id iID. If the lookup throws, or no row matches,
        /// strPopup keeps the value dataFill last set.
        /// </summary>
        private void button_Info_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool bSearching = true;
                System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
                foreach (System.Data.DataRow _DataRow in dataTable.Rows)
                {
                    if (bSearching == true && _DataRow["id"].ToString() == iID.ToString())
                    {
                        strPopup = _DataRow["popup"].ToString();
                        bSearching = false;
                    }
                }
            }
            catch { }
            IP = new InfoPopup(strPopup, dataSetQT, iID);
            IP.Show();
        }

        /// <summary>
        /// Resets all suggestion buttons and boxes, then shows the box selected by the focused
        /// button's Tag. Tag "0" shows textBoxVorschlag0, and an unknown Tag leaves every box
        /// hidden.
        /// </summary>
        private void button_Vorschlag_Click(object sender, System.EventArgs e)
        {
            buttonVorschlag1.BackColor = System.Drawing.SystemColors.Control;
            buttonVorschlag2.BackColor = System.Drawing.SystemColors.Control;
            buttonVorschlag3.BackColor = System.Drawing.SystemColors.Control;
            buttonVorschlag4.BackColor = System.Drawing.SystemColors.Control;
            textBoxVorschlag1.Visible = false;
            textBoxVorschlag2.Visible = false;
            textBoxVorschlag3.Visible = false;
            textBoxVorschlag4.Visible = false;
            textBoxVorschlag0.Visible = false;

            switch (base.ActiveControl.Tag.ToString())
            {
                case "0":
                    textBoxVorschlag0.Visible = true;
                    break;
                case "1":
                    buttonVorschlag1.BackColor = System.Drawing.Color.Yellow;
                    textBoxVorschlag1.Visible = true;
                    break;
                case "2":
                    buttonVorschlag2.BackColor = System.Drawing.Color.Yellow;
                    textBoxVorschlag2.Visible = true;
                    break;
                case "3":
                    buttonVorschlag3.BackColor = System.Drawing.Color.Yellow;
                    textBoxVorschlag3.Visible = true;
                    break;
                case "4":
                    buttonVorschlag4.BackColor = System.Drawing.Color.Yellow;
                    textBoxVorschlag4.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The focused button's Tag holds the group number, which the switch maps to the index of
        /// that group's button. For example, Tag 32 selects button 5. A group number not listed
        /// keeps index 1. The question number is reset to 1, and buttonQ[1] is focused so that
        /// button_Frage_Click reads Tag 1.
        /// </summary>
        private void button_FragenGruppe_Click(object sender, System.EventArgs e)
        {
            iAktQG = int.Parse(base.ActiveControl.Tag.ToString());
            iAktQ = 1;
            iAktQG_Button = 1;
            switch (iAktQG)
            {
                case 1:
                    iAktQG_Button = 1;
                    break;
                case 11:
                    iAktQG_Button = 2;
                    break;
                case 21:
                    iAktQG_Button = 3;
                    break;
                case 31:
                    iAktQG_Button = 4;
                    break;
                case 32:
                    iAktQG_Button = 5;
                    break;
                case 33:
                    iAktQG_Button = 6;
                    break;
                case 34:
                    iAktQG_Button = 7;
                    break;
                case 41:
                    iAktQG_Button = 8;
                    break;
                case 51:
                    iAktQG_Button = 9;
                    break;
                case 61:
                    iAktQG_Button = 10;
                    break;
                case 71:
                    iAktQG_Button = 11;
                    break;
                case 81:
                    iAktQG_Button = 12;
                    break;
            }

            resetButtonQG();
            buttonQ[1].Focus();
            button_Frage_Click(sender, e);
        }

        /// <summary>
        /// Takes the question number from the focused control's Tag, so each caller focuses a
        /// question button first. It counts rows in table order with the same filter resetButtonQ
        /// uses and shows the iAktQ-th match. For example, with type 2, group 11 and iAktQ 3, it
        /// shows the third row whose type is 2 or 0 and whose qg is 11. With no match, the boxes
        /// stay cleared and iID stays 0.
        /// </summary>
        private void button_Frage_Click(object sender, System.EventArgs e)
        {
            iAktQ = int.Parse(base.ActiveControl.Tag.ToString());
            // iID is cleared before resetTextBox, so the TextChanged write-back it triggers
            // matches no row unless a row has id 0.
            iID = 0;
            resetButtonQ();
            resetButtonVorschlag();
            resetTextBox();

            int i = 1;
            bool bSearching = true;
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            foreach (System.Data.DataRow _DataRow in dataTable.Rows)
            {
                if (bSearching)
                {
                    if (int.Parse(_DataRow["type"].ToString()) == iAktType || _DataRow["type"].ToString() == "0")
                    {
                        if (int.Parse(_DataRow["qg"].ToString()) == iAktQG)
                        {
                            if (i == iAktQ)
                            {
                                dataFill(
                                _DataRow["question"].ToString(),
                                _DataRow["answer"].ToString(),
                                _DataRow["vs1"].ToString(),
                                _DataRow["vs2"].ToString(),
                                _DataRow["vs3"].ToString(),
                                _DataRow["vs4"].ToString(),
                                _DataRow["popup"].ToString(),
                                _DataRow["id"].ToString());
                                bSearching = false;
                            }
                            i++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When several suggestion boxes are visible, the highest-numbered one wins;
        /// button_Vorschlag_Click leaves at most one visible.
        /// </summary>
        private void button_VorschlagUebernahme_Click(object sender, System.EventArgs e)
        {
            if (this.textBoxVorschlag1.Visible == true)
            {
                this.textBoxAntwort.Text = this.textBoxVorschlag1.Text;
            }
            if (this.textBoxVorschlag2.Visible == true)
            {
                this.textBoxAntwort.Text = this.textBoxVorschlag2.Text;
            }
            if (this.textBoxVorschlag3.Visible == true)
            {
                this.textBoxAntwort.Text = this.textBoxVorschlag3.Text;
            }
            if (this.textBoxVorschlag4.Visible == true)
            {
                this.textBoxAntwort.Text = this.textBoxVorschlag4.Text;
            }
            // The handler is also called directly, in addition to the event raised by setting
            // Text. It still writes only when the focused control's Tag is "edit".
            this.textBoxAntwort_TextChanged(sender, e);
        }

        /// <summary>
        /// Clears the answer box and writes the empty answer into the row with id iID. The Tag
        /// check used by the TextChanged handler is skipped here.
        /// </summary>
        private void button_AnswerDel_Click(object sender, System.EventArgs e)
        {
            this.textBoxAntwort.Text = "";
            bool bSearching = true;
            System.Data.DataTable dataTable = this.dataSetQT.Tables["TableQT"];
            foreach (System.Data.DataRow _DataRow in dataTable.Rows)
            {
                if (bSearching == true && _DataRow["id"].ToString() == iID.ToString())
                {
                    _DataRow["answer"] = textBoxAntwort.Text;
                    bSearching = false;
                }
            }
        }

        private void button_Type_Click(object sender, System.EventArgs e)
        {
            // Index 0 is empty so that Tags 1 to 4 index the names directly. A Tag above 4 throws
            // IndexOutOfRangeException.
            string[] strArrayTypeName = { "", "Fragen für Mitarbeiter", "Fragen für Führungskräfte", "Fragen für Hochschulabsolventen", "Fragen für Schulabgänger" };
            iAktType = int.Parse(base.ActiveControl.Tag.ToString());
            labelFragenFuer.Text = strArrayTypeName[iAktType];
            resetButtonType();
            // The same question number is first tried under the new type. button_Frage_Click runs
            // resetButtonQ, which updates button visibility for the check below.
            buttonQ[iAktQ].Focus();
            button_Frage_Click(sender, e);
            // If the new type has fewer questions, that button is hidden, so the view falls back
            // to question 1.
            if (buttonQ[iAktQ].Visible == false)
            {
                iAktQ = 1;
                buttonQ[iAktQ].Focus();
                button_Frage_Click(sender, e);
            }
        }
    }
}
