/*
 * Shows a message as a borderless dialog with a title, the text and an OK button, or sends it
 * elsewhere by setting. ShowMsgOK picks one of three outcomes: a tray balloon on the shared
 * mainForm, a modal dialog owned by mainForm, or nothing. The constructor fills both labels and
 * then resizes the dialog so the measured message fits.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Foritter
{
	/// <summary>
	/// タイトルとメッセージとOKボタンだけのダイアログ
	/// </summary>
	public partial class CustomMessageDialog : Form
	{
		/// <summary>
		/// Shared owner for dialogs and host for balloons. While it is null, ShowMsgOK can only
		/// show a dialog, or nothing when Silent is set.
		/// </summary>
		public static MainForm mainForm;

		public CustomMessageDialog(string title, string message)
		{
			InitializeComponent();
			TitleLabel.Text = title;
			MessageLabel.Text = message;
			// Must come after the label assignments, because the size is measured from
			// MessageLabel's text.
			AdjustDialogSize();
		}

		/// <summary>
		/// メッセージを表示する。設定によってはバルーンで表示するか、何もしない
		/// </summary>
		public static void ShowMsgOK(string title, string message)
		{
			// Silent is checked only on the dialog branch. When balloons are chosen and mainForm
			// is set, the message goes to ShowBaloon whatever Silent says.
			if (Properties.Settings.Default.DialogToBaloon && mainForm != null)
			{
				mainForm.ShowBaloon(title, message, ToolTipIcon.Info, 3000);
			}
			else if (!Properties.Settings.Default.Silent)
			{
				using (CustomMessageDialog dialog = new CustomMessageDialog(title, message))
				{
					dialog.ShowDialog(mainForm);
				}
			}
		}

		/// <summary>
		/// サイズをメッセージに合わせて調整する。
		/// </summary>
		private void AdjustDialogSize()
		{
			Size size = TextRenderer.MeasureText(MessageLabel.Text, MessageLabel.Font);
			int width = Consts.DEF_MB_WIDTH;
			int height = Consts.DEF_MB_HEIGHT;
			if (size.Width > Consts.DEF_MBT_WIDTH)
			{
				// The dialog grows only by the overflow. Text 50 pixels wider than DEF_MBT_WIDTH
				// gives a width of DEF_MB_WIDTH + 50 + DEF_MB_WM.
				width += size.Width + Consts.DEF_MB_WM - Consts.DEF_MBT_WIDTH;
			}
			if (size.Height > Consts.DEF_MBT_HEIGHT)
			{
				height += size.Height + Consts.DEF_MB_HM - Consts.DEF_MBT_HEIGHT;
			}
			ClientSize = new Size(width, height);
		}
	}
}
