/*
 * Tests the save, open, new, print and close jobs of the full version of Form1, which is entered
 * with its licence state set by reflection. Every modal window is answered in order by a Dialogs
 * instance, and the tests compare its Seen list with the expected titles and messages. The form is
 * kept in a field so that Dispose frees whichever form is still open, even when an assertion
 * fails.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using MELNOLIX;
using Xunit;

namespace FrageTrainer.Tests
{
	/// <summary>The licensed file jobs, reached by setting the licence state as the tests may.</summary>
	public class FileJobTests : IDisposable
	{
		Form1 form;
		/// <summary>
		/// xUnit makes one instance per test, so each test writes into its own new random folder.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public FileJobTests() { Directory.CreateDirectory(folder); }

		public void Dispose() { if (form != null) form.Dispose(); }

		string Antwort { get { return Ui.C<TextBox>(form, "textBoxAntwort").Text; } }

		/// <summary>
		/// The question shown before New or Open drops unsaved edits; it is compared whole against
		/// Seen.
		/// </summary>
		const string Prompt = "Sollen die aktuellen Änderungen gespeichert werden? Sie gehen ansonsten verloren.";

		[Fact]
		public void SaveAsksForNameAndOpenGivesTheAnswersBack()
		{
			string path = Path.Combine(folder, "pool.qtd");
			form = Ui.EnterFull();
			Assert.Equal("FrageTrainer - Lizenziert für Test", form.Text);
			Ui.Type(form, "textBoxAntwort", "Zeile eins\r\nZeile zwei");
			// The file dialog of menuItemSave receives the path, and the two OKs acknowledge the
			// success messages. The first Seen entry is the dialog's title, because Dialogs
			// records Text when a window has no message field. Only three entries are expected, so
			// buttonSave must save to the known path without asking again.
			using (Dialogs d = new Dialogs(Ui.Pick(path, "Save"), "OK", "OK"))
			{
				Ui.Click(form, "menuItemSave");
				Ui.Click(form, "buttonSave");
				Assert.Equal(new[] { "FrageTrainer Datei neu", "Die Datei wurde erfolgreich gespeichert.", "Die Datei wurde erfolgreich gespeichert." }, d.Seen);
			}
			// The marker text must not appear as plain text in the saved file.
			Assert.DoesNotContain("pppID", File.ReadAllText(path));
			form.Dispose();

			// A second, freshly entered form proves that the answer comes from the file and not
			// from the first form's state.
			form = Ui.EnterFull();
			using (new Dialogs(Ui.Pick(path, "Open")))
				Ui.Click(form, "menuItemOpen");
			Assert.Equal("Zeile eins\r\nZeile zwei", Antwort);
			Assert.Contains("pool.qtd", form.Text);
		}

		[Fact]
		public void SaveAsAsksAgainAndACancelledDialogStopsTheSave()
		{
			form = Ui.EnterFull();
			// A file name is already known here, yet menuItem4 still opens the file dialog.
			// Cancelling that dialog stops the save, so no file is written at the known path.
			Ui.Set(form, "strFilePath", Path.Combine(folder, "alt.qtd"));
			using (Dialogs d = new Dialogs("Cancel", "OK"))
			{
				Ui.Click(form, "menuItem4");
				Assert.Equal(new[] { "FrageTrainer Datei neu", "Der Speichervorgang wurde abgebrochen!" }, d.Seen);
			}
			Assert.False(File.Exists(Path.Combine(folder, "alt.qtd")));
		}

		[Fact]
		public void OpenOfAFileThatIsNoPoolSaysSo()
		{
			string path = Path.Combine(folder, "kein.qtd");
			File.WriteAllText(path, "Das ist kein Fragepool.");
			form = Ui.EnterFull();
			using (Dialogs d = new Dialogs(Ui.Pick(path, "Open"), "OK"))
			{
				Ui.Click(form, "menuItemOpen");
				// Seen[0] is the file dialog's title, so the error message is the second window.
				Assert.Equal("Die Ausgewählte Datei ist keine gültige FrageTrainer-Datei!", d.Seen[1]);
			}

			// A pool that ends without its end marker is read up to its end.
			path = Path.Combine(folder, "ohneEnde.qtd");
			// The text is encrypted with Rijndael using the form's own Key and IV fields, so Open
			// decrypts it as it would a file the form saved.
			using (Stream file = File.Create(path))
			using (StreamWriter w = new StreamWriter(new CryptoStream(file, new RijndaelManaged().CreateEncryptor((byte[])Ui.Get(form, "Key"), (byte[])Ui.Get(form, "IV")), CryptoStreamMode.Write)))
				w.Write("pppID\n1\npppT\n1\npppG\n1\npppQNo\n1\npppQ\nFrage eins\npppP\npppV1\npppV2\npppV3\npppV4\npppA\nOhne Ende\npppEQ\n");
			// The window that comes before the file dialog in this second Open is answered No.
			using (new Dialogs("No", Ui.Pick(path, "Open")))
				Ui.Click(form, "menuItemOpen");
			Assert.Equal("Ohne Ende", Antwort);
		}

		[Fact]
		public void NewAndOpenAskToSaveEditsOfAPoolNeverSavedThenNewLoadsTheFullPool()
		{
			form = Ui.EnterFull();
			Ui.Click(form, "buttonQG_04");
			Ui.Type(form, "textBoxAntwort", "Ausdauer");
			// The answers are taken in order. Yes goes to the save prompt, Cancel to the file
			// dialog whose title follows, and OK to the abort message. That cancelled save also
			// stops the first New, so the typed answer stays. No then goes to the prompt of the
			// second New, which goes ahead.
			using (Dialogs d = new Dialogs("Yes", "Cancel", "OK", "No"))
			{
				Ui.Click(form, "menuItemNew");
				Assert.Equal(new[] { Prompt, "FrageTrainer Datei neu", "Der Speichervorgang wurde abgebrochen!" }, d.Seen);
				Assert.Equal("Ausdauer", Antwort);
				Ui.Click(form, "menuItemNew");
				Assert.Equal(Prompt, d.Seen[3]);
			}
			// After the second New, the first question of the full pool is shown again and row
			// 10's answer is expected to be empty.
			Assert.Equal("Sind Sie schwanger oder planen Sie, in nächster Zeit Kinder zu bekommen?", Ui.C<TextBox>(form, "textBoxFrage").Text);
			Assert.Equal("", Ui.Row(form, 10)["answer"]);

			Ui.Type(form, "textBoxAntwort", "Ausdauer");
			// Open asks in the same way. Exactly three windows are seen, so the cancelled save
			// also stops the Open before any file dialog for opening appears.
			using (Dialogs d = new Dialogs("Yes", "Cancel", "OK"))
			{
				Ui.Click(form, "menuItemOpen");
				Assert.Equal(new[] { Prompt, "FrageTrainer Datei neu", "Der Speichervorgang wurde abgebrochen!" }, d.Seen);
			}
		}

		[Fact]
		public void PrintWritesTheAnsweredQuestionsUnderTheirGroups()
		{
			form = Ui.EnterFull();
			Ui.Type(form, "textBoxAntwort", "Zeile eins\r\nZeile zwei");
			Ui.Click(form, "buttonQG_04");
			Ui.Type(form, "textBoxAntwort", "Ausdauer");
			using (new Dialogs("OK"))
				Ui.Click(form, "menuItemPrint");
			// The print job's page is read from the current directory, which Ui.Start set to the
			// program's folder.
			string page = File.ReadAllText("qt.htm");
			Assert.Contains("Unzulässige Fragen", page);
			Assert.Contains("Zeile eins<br>Zeile zwei<br>", page);
			Assert.Contains("Fragen zur Selbstwertgefühl", page);
			// Splitting on the heading yields one more part than there are matches. Two parts
			// minus one gives two answered questions, one in group 1 and one in group 4, each the
			// first of its group.
			Assert.Equal(2, page.Split(new[] { "Frage 1:" }, StringSplitOptions.None).Length - 1);
			Assert.DoesNotContain("Frage 2:", page);
			// Questions without an answer, such as the one behind buttonQ_03, must not be printed.
			Assert.DoesNotContain("Welcher Religion", page);
		}

		[Fact]
		public void DemoShowsItsMessageForSaveAndPrint()
		{
			// Ui.Enter gives the demo, in which Save and Print only show a notice.
			form = Ui.Enter();
			using (Dialogs d = new Dialogs("OK", "OK"))
			{
				Ui.Click(form, "buttonSave");
				Ui.Click(form, "buttonPrint");
				Assert.StartsWith("Die Speicherfunktion ist in der Demo-Version", d.Seen[0]);
				Assert.StartsWith("Die Druckfunktion ist in der Demo-Version", d.Seen[1]);
			}
		}

		[Fact]
		public void ClosingWithEditsAsksAndCancelOrAFailedSaveKeepsTheWindow()
		{
			form = Ui.EnterFull();
			Ui.Type(form, "textBoxAntwort", "Ausdauer");
			// The subfolder is never created, so a save to this path fails.
			Ui.Set(form, "strFilePath", Path.Combine(folder, "fehlt", "pool.qtd"));
			// On the first Close, Cancel at the prompt keeps the window. On the second Close, Yes
			// tries the save, OK acknowledges its failure, and the window stays. Finally, No on
			// buttonExit discards the edits and closes the form, for four windows in all.
			using (Dialogs d = new Dialogs("Cancel", "Yes", "OK", "No"))
			{
				form.Close();
				Assert.True(form.Visible);
				form.Close();
				Assert.True(form.Visible);
				Assert.DoesNotContain("Die Datei wurde erfolgreich gespeichert.", d.Seen);
				Ui.Click(form, "buttonExit");
				Assert.Equal(4, d.Seen.Count);
			}
			Assert.True(form.IsDisposed);
		}
	}
}
