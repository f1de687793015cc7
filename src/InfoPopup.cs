/*
 * Shows a given text in a read-only, multi-line text box that fills a window centred on the
 * screen. The constructor builds the whole layout itself, so subclasses only pass their text and
 * then change the name and title.
 */
using System.Data;
using System.Windows.Forms;

namespace MELNOLIX
{
	/// <summary>
	/// Zeigt einen Text, die Info zu einer Frage oder einen Vorschlag, in einem eigenen Fenster.
	/// </summary>
	public class InfoPopup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxInfo;

		public InfoPopup(string _strText, DataSet _dataSetQT, int _iID)
		{
			this.textBoxInfo = new System.Windows.Forms.TextBox();
			this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxInfo.Multiline = true;
			this.textBoxInfo.Name = "textBoxInfo";
			this.textBoxInfo.ReadOnly = true;
			// WordWrap keeps its default, so long lines wrap and only vertical scrolling is ever
			// needed.
			this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxInfo.Text = _strText;
			this.ClientSize = new System.Drawing.Size(460, 260);
			this.Controls.Add(this.textBoxInfo);
			this.Name = "InfoPopup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrageTrainer - Info";
		}
	}
}
