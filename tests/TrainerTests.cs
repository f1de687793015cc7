/*
 * Tests the demo's trainer screen on the shipped pool: choosing groups, types and questions,
 * stepping through them, suggestions, info and editing. Each test checks the result through the
 * question text, button colours, visibility and the rows of TableQT. Every test starts its own
 * form, mostly through Ui.Enter, which cancels the registration dialog. The last test instead runs
 * in a folder that holds a single copied file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNOLIX;
using Xunit;

namespace FrageTrainer.Tests
{
	/// <summary>The trainer jobs on the shipped demo pool.</summary>
	public class TrainerTests : IDisposable
	{
		Form1 form;

		public void Dispose() { if (form != null) form.Dispose(); }

		string Frage { get { return Ui.C<TextBox>(form, "textBoxFrage").Text; } }

		[Fact]
		public void ClickOnStartScreenShowsRegistrationThenDemoPool()
		{
			form = Ui.Start();
			using (Dialogs d = new Dialogs("Abbrechen"))
			{
				// A click on label6 first opens the registration dialog. Cancelling it leads into
				// the demo pool, with the start panel hidden and group 1 marked yellow.
				Ui.Click(form, "label6");
				Assert.Equal(new[] { "FrageTrainer freischalten" }, d.Seen);
			}
			Assert.False(Ui.C<Panel>(form, "panelStart").Visible);
			Assert.Equal("Sind Sie schwanger oder planen Sie, in nächster Zeit Kinder zu bekommen?", Frage);
			Assert.Equal(Color.Yellow, Ui.C<Button>(form, "buttonQG_01").BackColor);
			Assert.True(Ui.C<Button>(form, "buttonVorschlag2").Visible);
			Assert.Equal("FrageTrainer - DEMOVERSION", form.Text);
		}

		[Fact]
		public void GroupButtonShowsItsFirstQuestion()
		{
			form = Ui.Enter();
			Ui.Click(form, "buttonQG_04");
			Assert.Equal("Was sind Ihre größten Stärken?", Frage);
			Assert.Equal(Color.Yellow, Ui.C<Button>(form, "buttonQG_04").BackColor);
			Assert.NotEqual(Color.Yellow, Ui.C<Button>(form, "buttonQG_01").BackColor);
		}

		[Fact]
		public void QuestionButtonsForwardAndBack()
		{
			form = Ui.Enter();
			Assert.True(Ui.C<Button>(form, "buttonQ_04").Visible);
			// The first group shows four question buttons, and the fifth stays hidden.
			Assert.False(Ui.C<Button>(form, "buttonQ_05").Visible);
			Ui.Click(form, "buttonQ_03");
			Assert.Equal("Welcher Religion gehören Sie an?", Frage);
			// After two Forward steps, one Back step is expected to show the question chosen by
			// buttonQ_03 again.
			Ui.Click(form, "buttonForward");
			Ui.Click(form, "buttonForward");
			Assert.Equal("Haben Sie Schulden oder laufende Lohnpfändungen?", Frage);
			Ui.Click(form, "buttonBack");
			Assert.Equal("Welcher Religion gehören Sie an?", Frage);
		}

		[Fact]
		public void TypeButtonShowsQuestionsOfThatType()
		{
			form = Ui.Enter();
			// Choosing the FK type changes both the heading and the question set, so the fourth
			// question differs from the one in the default type.
			Ui.Click(form, "buttonTypeFK");
			Assert.Equal("Fragen für Führungskräfte", Ui.C<Label>(form, "labelFragenFuer").Text);
			Ui.Click(form, "buttonQ_04");
			Assert.Equal("Wie viel verdient Ihr Ehepartner?", Frage);
		}

		[Fact]
		public void SuggestionIsShownTakenOverAndOpened()
		{
			form = Ui.Enter();
			string vs2 = "Meine Familienplanung hat keinen Einfluss auf meine Arbeit.";
			// Only the chosen suggestion's box becomes visible.
			Ui.Click(form, "buttonVorschlag2");
			Assert.True(Ui.C<TextBox>(form, "textBoxVorschlag2").Visible);
			Assert.False(Ui.C<TextBox>(form, "textBoxVorschlag1").Visible);
			// Taking the suggestion over copies its text into the answer box and into row 1's
			// answer column.
			Ui.Click(form, "buttonVorschlagUebernahme");
			Assert.Equal(vs2, Ui.C<TextBox>(form, "textBoxAntwort").Text);
			Assert.Equal(vs2, Ui.Row(form, 1)["answer"]);
			TextBox box = Ui.C<TextBox>(form, "textBoxVorschlag2");
			// The control is made active first, as a user's click would do, before the event is
			// raised by reflection. Ui.Shown closes each popup after reading it, so the link opens
			// a new one.
			form.ActiveControl = box;
			Ui.Raise(box, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(vs2, Ui.Shown<InfoPopup>());
			LinkLabel link = Ui.C<LinkLabel>(form, "linkLabelVorschlag");
			form.ActiveControl = link;
			Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
			Assert.Equal(vs2, Ui.Shown<InfoPopup>());
		}

		[Fact]
		public void InfoButtonShowsTheQuestionsInfo()
		{
			form = Ui.Enter();
			Ui.Click(form, "InfoButton");
			Assert.Equal("Diese Frage ist unzulässig.\r\nDie Bewerberin darf sie unwahr beantworten, ohne dass ihr daraus Nachteile entstehen dürfen.", Ui.Shown<InfoPopup>());
		}

		[Fact]
		public void EditingChangesTheRow()
		{
			form = Ui.Enter();
			// Typing into the answer or question box writes straight into row 1, the row of the
			// question shown.
			Ui.Type(form, "textBoxAntwort", "Das geht Sie nichts an.");
			Assert.Equal("Das geht Sie nichts an.", Ui.Row(form, 1)["answer"]);
			Ui.Type(form, "textBoxFrage", "Planen Sie Kinder?");
			Assert.Equal("Planen Sie Kinder?", Ui.Row(form, 1)["question"]);
			// button1 clears the answer in both the box and the row.
			Ui.Click(form, "button1");
			Assert.Equal("", Ui.C<TextBox>(form, "textBoxAntwort").Text);
			Assert.Equal("", Ui.Row(form, 1)["answer"]);
		}

		[Fact]
		public void DemoPoolWithoutMarkIsReportedAsDamaged()
		{
			// Through Ui.Start, a fresh folder holding only the one copied file becomes the
			// current directory.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "qtd16b.tri"), Path.Combine(folder, "hhBd1.qri"));
			form = Ui.Start(false, folder);
			// After the cancelled registration, the damage message is the second window; the third
			// answer is queued for any window that follows it.
			using (Dialogs d = new Dialogs("Abbrechen", "OK", "OK"))
			{
				Ui.Click(form, "label6");
				Assert.StartsWith("Die FrageTrainer-Installation ist beschädigt", d.Seen[1]);
			}
			Assert.True(form.Visible);
			// No row of the pool is loaded, and the form stays open.
			Assert.Equal(0, form.dataSetQT.Tables["TableQT"].Rows.Count);
		}
	}
}
