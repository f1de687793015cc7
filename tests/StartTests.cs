using System.Windows.Forms;
using MELNOLIX;
using Xunit;

namespace FrageTrainer.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartsAsDemoWithFileMenusDisabled()
		{
			Form1 form = Ui.Start();
			Assert.Equal("FrageTrainer - DEMOVERSION", form.Text);
			foreach (string item in new[] { "menuItemOpen", "menuItemSave", "menuItemNew", "menuItemPrint" })
				Assert.False(Ui.C<MenuItem>(form, item).Enabled, item);
			Assert.True(Ui.C<Label>(form, "demoLabel1").Visible);
			form.Dispose();
		}
	}
}
