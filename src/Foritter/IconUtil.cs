using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Foritter
{
	/// <summary>
	/// タスクトレイのアイコンに文字数を描く
	/// </summary>
	public class IconUtil
	{
		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(IntPtr hIcon);

		private static Form owner;
		private static NotifyIcon notifyIcon;
		//数字を描く前のアイコン
		private static Icon plainIcon;
		//最後に描いた数字
		private static int lastNumber;

		/// <summary>
		/// Must be called before drawing. The icon present now is kept as the undrawn original and
		/// is never destroyed here.
		/// </summary>
		public static void Init(Form form, NotifyIcon icon)
		{
			owner = form;
			notifyIcon = icon;
			plainIcon = icon.Icon;
		}

		/// <summary>
		/// もとのアイコンに数字を描いてトレイに表示する
		/// </summary>
		public static void DrawNumberOnIcon(int number)
		{
			// Remembered so RedrawIcon can draw the same count after a settings change.
			lastNumber = number;
			// The digits are half the icon height, e.g. 8 px on a 16 px icon.
			using (Bitmap bitmap = plainIcon.ToBitmap())
			using (Graphics g = Graphics.FromImage(bitmap))
			using (Font font = new Font(owner.Font.FontFamily, bitmap.Height / 2f, GraphicsUnit.Pixel))
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				g.DrawString(number.ToString(), font, Brushes.Black, new RectangleF(0, 0, bitmap.Width, bitmap.Height), format);
				SetIcon(Icon.FromHandle(bitmap.GetHicon()));
			}
		}

		/// <summary>
		/// 設定に合わせてアイコンを描き直す
		/// </summary>
		public static void RedrawIcon()
		{
			if (Properties.Settings.Default.ShowCountOnNotifyIcon)
			{
				DrawNumberOnIcon(lastNumber);
			}
			else
			{
				SetIcon(plainIcon);
			}
		}

		/// <summary>
		/// トレイのアイコンを替え、前に描いたアイコンを破棄する
		/// </summary>
		private static void SetIcon(Icon icon)
		{
			Icon old = notifyIcon.Icon;
			notifyIcon.Icon = icon;
			// Only icons made by DrawNumberOnIcon are released; plainIcon stays usable.
			if (old != plainIcon)
			{
				DestroyIcon(old.Handle);
				old.Dispose();
			}
		}
	}
}
