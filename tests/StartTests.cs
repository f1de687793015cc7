/*
 * Tests the start state of the demo and the menu jobs it can reach: the disabled file menus, the
 * refused registration, the shipped PDF documents and the two info windows. The field initializer
 * starts a new Form1 for each test in the program's folder, and Dispose frees it afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MELNOLIX;
using Xunit;

namespace FrageTrainer.Tests
{
	/// <summary>The start and the jobs of the menus that the demo reaches.</summary>
	public class StartTests : IDisposable
	{
		Form1 form = Ui.Start();

		public void Dispose() { form.Dispose(); }

		[Fact]
		public void StartsAsDemoWithFileMenusDisabled()
		{
			Assert.Equal("FrageTrainer - DEMOVERSION", form.Text);
			foreach (string item in new[] { "menuItemOpen", "menuItemSave", "menuItemNew", "menuItemPrint" })
				Assert.False(Ui.C<MenuItem>(form, item).Enabled, item);
			Assert.True(Ui.C<Label>(form, "demoLabel1").Visible);
			Assert.True(Ui.C<MenuItem>(form, "menuItem6").Visible);
		}

		[Fact]
		public void RegistrationIsRefusedAndTheDemoStays()
		{
			// Fills both boxes of the registration dialog and presses OK. The refusal message
			// becomes the second window seen, after which the dialog is still open and is
			// cancelled with Abbrechen.
			Action<Form> register = dialog =>
			{
				Dialogs.Find<TextBox>(dialog, t => t.Name == "textBoxName").Text = "Max Muster";
				Dialogs.Find<TextBox>(dialog, t => t.Name == "textBoxCode").Text = "1234-5678";
				Dialogs.Find<Button>(dialog, b => b.Text == "OK").PerformClick();
			};
			foreach (string entry in new[] { "menuItem9", "demoLabel1" })
			{
				using (Dialogs d = new Dialogs(register, "OK", "Abbrechen"))
				{
					Ui.Click(form, entry);
					Assert.StartsWith("Der Freischaltcode wurde nicht akzeptiert.", d.Seen[1]);
				}
				Assert.Equal("FrageTrainer - DEMOVERSION", form.Text);
			}
		}

		[Fact]
		public void DocumentMenusOpenTheShippedPdfs()
		{
			string[,] documents = { { "menuItemAnleitung", "An.pdf" }, { "menuItemAAt", "AAt.pdf" }, { "menuItemViI", "ViI.pdf" },
				{ "menuItemKR", "KR.pdf" }, { "menuItemANb", "ANb.pdf" }, { "menuItemWP", "Pr.pdf" }, { "menuItemDL", "DL.pdf" } };
			for (int i = 0; i < documents.GetLength(0); i++)
			{
				// Each PDF must be present in the program's folder and begin with the PDF header
				// before its menu item is clicked. The OK answers any window that the click opens.
				Assert.StartsWith("%PDF", File.ReadAllText(documents[i, 1]));
				using (new Dialogs("OK"))
					Ui.Click(form, documents[i, 0]);
			}
		}

		[Fact]
		public void InfoAndServicesWindowsOpen()
		{
			Ui.Click(form, "menuItemInfo");
			Assert.StartsWith("FrageTrainer\r\n\r\nVersion ", Ui.Shown<InfoPopupBradavan>());
			Ui.Click(form, "menuItem10");
			Assert.Contains("http://www.fragetrainer.example/support.htm", Ui.Shown<MELNOLIX_bradavan_services>());
		}
	}
}
