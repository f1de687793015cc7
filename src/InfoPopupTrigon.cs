/*
 * Declares a window type that adds nothing to Form.
 */
namespace MELNOLIX
{
	public class InfoPopupTrigon : System.Windows.Forms.Form
	{
	}
}
