namespace MELNOLIX
{
	/// <summary>
	/// Service und Support: nennt die Support-Seite, die menuItem8_Click öffnet.
	/// </summary>
	public class MELNOLIX_bradavan_services : InfoPopup
	{
		public MELNOLIX_bradavan_services()
			: base("Service und Support\r\n\r\nAntworten auf Ihre Fragen zum FrageTrainer, Hilfe bei der Freischaltung und unsere weiteren Dienstleistungen finden Sie auf der Support-Seite:\r\n\r\nhttp://www.fragetrainer.example/support.htm", null, 0)
		{
			this.Name = "MELNOLIX_bradavan_services";
			this.Text = "FrageTrainer - Service und Support";
		}
	}
}
