using System.Windows.Forms;

namespace MELNOLIX
{
	/// <summary>
	/// Das Info-Fenster des Programms: Titel und Version.
	/// </summary>
	public class InfoPopupBradavan : InfoPopup
	{
		public InfoPopupBradavan()
			: base("FrageTrainer\r\n\r\nVersion " + Application.ProductVersion, null, 0)
		{
			this.Name = "InfoPopupBradavan";
			this.Text = "Info über FrageTrainer";
		}
	}
}
