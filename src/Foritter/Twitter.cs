/*
 * Posts a status through the main form's OAuthTwitter. A failure goes to ShowMsgOK with the
 * exception text; success shows a balloon only when ShowBaloon is set. mainForm must be assigned
 * before Tweet is called.
 */
using System;
using System.Windows.Forms;

namespace Foritter
{
	public class Twitter
	{
		public static MainForm mainForm;

		/// <summary>
		/// サインインしたアカウントでつぶやく
		/// </summary>
		public static void Tweet(string status)
		{
			try
			{
				mainForm.ob.Post("1.1/statuses/update.json", "status", status);
			}
			catch (Exception e)
			{
				CustomMessageDialog.ShowMsgOK("エラー", "つぶやけませんでした。" + e.Message);
				return;
			}
			if (Properties.Settings.Default.ShowBaloon)
			{
				mainForm.ShowBaloon("つぶやきました", status, ToolTipIcon.Info, 3000);
			}
		}
	}
}
