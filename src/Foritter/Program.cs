/*
 * Entry point. It shows the main form and runs the message loop on it, so closing that form ends
 * the application.
 */
using System;
using System.Windows.Forms;

namespace Foritter
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainForm mainForm = new MainForm();
			mainForm.Visible = true;
			Application.Run(mainForm);
		}
	}
}
