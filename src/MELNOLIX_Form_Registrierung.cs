/*
 * Asks for a name and an unlock code and passes both to LicenceServer.Register when OK is pressed.
 * A true result sets DialogResult to OK, which closes the modal dialog and reports success to the
 * caller. A false one shows a stop message and leaves the dialog open for another try. Cancel,
 * Escape and the close box end it with DialogResult Cancel.
 */
using System.Data;
using System.Windows.Forms;

namespace MELNOLIX
{
	/// <summary>
	/// Freischaltung: Name und Freischaltcode gehen an den Lizenzserver.
	/// </summary>
	public class MELNOLIX_Form_Registrierung : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelCode;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxCode;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public MELNOLIX_Form_Registrierung(DataSet _dataSetQT)
		{
			this.labelName = new System.Windows.Forms.Label();
			this.labelCode = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxCode = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelName.Location = new System.Drawing.Point(12, 15);
			this.labelName.Size = new System.Drawing.Size(100, 20);
			this.labelName.Text = "Name:";
			this.labelCode.Location = new System.Drawing.Point(12, 45);
			this.labelCode.Size = new System.Drawing.Size(100, 20);
			this.labelCode.Text = "Freischaltcode:";
			this.textBoxName.Location = new System.Drawing.Point(120, 12);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(240, 20);
			this.textBoxCode.Location = new System.Drawing.Point(120, 42);
			this.textBoxCode.Name = "textBoxCode";
			this.textBoxCode.Size = new System.Drawing.Size(240, 20);
			this.buttonOK.Location = new System.Drawing.Point(200, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 25);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// Cancel closes the dialog through its DialogResult alone. OK has none set, so a
			// refused code does not close the form by itself.
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(285, 80);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 25);
			this.buttonCancel.Text = "Abbrechen";
			// Enter runs the same check as a click on OK, and Escape acts as Cancel.
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(374, 117);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.labelName, this.labelCode, this.textBoxName, this.textBoxCode, this.buttonOK, this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MELNOLIX_Form_Registrierung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrageTrainer freischalten";
		}

		/// <summary>
		/// Both boxes are passed exactly as typed, with no trimming and no check for empty text.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			if (LicenceServer.Register(textBoxName.Text, textBoxCode.Text))
			{
				// Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				// After a refusal the entries stay as typed, so the user can correct them and
				// press OK again.
				MessageBox.Show("Der Freischaltcode wurde nicht akzeptiert.\n\nBitte prüfen Sie Ihren Namen und den Code.", "FrageTrainer - Freischaltung", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
	}
}
