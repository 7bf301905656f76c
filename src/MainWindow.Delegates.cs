/*
 * Declares private delegate types for MainWindow: one takes a total count, one takes a screen
 * number, and three take no arguments.
 */
using System.Windows.Forms;

namespace DOCXMigrator
{
	public partial class MainWindow : Form
	{
		private delegate void ProgressHandler(int Total);

		private delegate void ScreenHandler(int iScreenNo);

		private delegate void NotifyHandler();

		private delegate void ClosedHandler();

		private delegate void CancelHandler();
	}
}
