/*
 * A text box that caps its length, counting a CR LF line break as one character, and reports IME
 * composition through three events. OnTextChanged trims any excess at the caret, so the newest
 * input is dropped first. WndProc reads the composition messages, fetches the pending or confirmed
 * string from the input context through GetCompositionString, and raises the matching event
 * through RaiseIme before normal handling.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Foritter
{
	/// <summary>
	/// 改行を1文字と数えて文字数を制限し、IMEの変換中の文字列を知らせるテキストボックス
	/// </summary>
	public class IMEText : TextBox
	{
		#region DLLImport
		[DllImport("imm32.dll")]
		private static extern IntPtr ImmGetContext(IntPtr hWnd);

		[DllImport("imm32.dll")]
		private static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr hIMC);

		[DllImport("imm32.dll")]
		private static extern int ImmGetCompositionStringW(IntPtr hIMC, int dwIndex, byte[] lpBuf, int dwBufLen);
		#endregion

		#region 定数
		//メッセージ定義
		private const int WM_IME_ENDCOMPOSITION = 0x10E;
		private const int WM_IME_COMPOSITION = 0x10F;

		//変換中の文字列、確定した文字列
		private const int GCS_COMPSTR = 0x8;
		private const int GCS_RESULTSTR = 0x800;
		#endregion

		#region イベント
		public class ImeCompositionEventArgs : EventArgs
		{
			public ImeCompositionEventArgs(string inputString)
			{
				InputString = inputString;
			}

			public string InputString { get; private set; }
		}

		public delegate void ImeCompositionEventHandler(object sender, ImeCompositionEventArgs e);

		//変換中の文字列が変わった
		public event ImeCompositionEventHandler ImeCompositionHira;
		//文字列が確定した
		public event ImeCompositionEventHandler ImeCompositedHira;
		//変換中の文字列がなくなった
		public event ImeCompositionEventHandler ImeCompositionNull;
		#endregion

		#region プロパティ
		/// <summary>
		/// 改行を1文字と数えた最大文字数
		/// </summary>
		public int MaxTrueLength { get; set; } = Consts.TWEET_MAX_CHAR;

		/// <summary>
		/// 改行を1文字と数えた文字数
		/// </summary>
		public int TrueLength
		{
			get { return ToTrueText(Text).Length; }
		}
		#endregion

		private static string ToTrueText(string text)
		{
			// On Windows NewLine is CR LF, so each line break shrinks by one: "a\r\nb" has a Text
			// length of 4 but a true length of 3.
			return text.Replace(Environment.NewLine, "\n");
		}

		/// <summary>
		/// 最大文字数を超えた分は、いま入力された文字（カーソルの直前）から取り除く
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			int over = TrueLength - MaxTrueLength;
			if (over > 0)
			{
				// Worked case: 137 'a', a NewLine and 'b', with XYZ pasted after the third 'a',
				// make 142 true characters with the caret at 6, so over is 2. The head "aaaXYZ" is
				// cut to "aaaX", and the 136-character tail fits whole, giving 140.
				string head = ToTrueText(Text.Substring(0, SelectionStart));
				string tail = ToTrueText(Text.Substring(SelectionStart));
				head = head.Substring(0, Math.Max(0, head.Length - over));
				// The tail is cut only when the head alone cannot absorb the excess, for example
				// with the caret at 0; then the start of the text is kept.
				tail = tail.Substring(0, MaxTrueLength - head.Length);
				Text = (head + tail).Replace("\n", Environment.NewLine);
				SelectionStart = head.Replace("\n", Environment.NewLine).Length;
				// Setting Text re-enters this method with a length that fits, and that inner call
				// reaches base.OnTextChanged. So TextChanged is raised once, for the trimmed text.
				return;
			}
			base.OnTextChanged(e);
		}

		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_IME_COMPOSITION:
					int flags = m.LParam.ToInt32();
					// A confirmed string is reported before any new composition carried in the
					// same message.
					if ((flags & GCS_RESULTSTR) != 0)
					{
						RaiseIme(ImeCompositedHira, GetCompositionString(GCS_RESULTSTR));
					}
					if ((flags & GCS_COMPSTR) != 0)
					{
						string composition = GetCompositionString(GCS_COMPSTR);
						RaiseIme(composition.Length > 0 ? ImeCompositionHira : ImeCompositionNull, composition);
					}
					break;
				case WM_IME_ENDCOMPOSITION:
					RaiseIme(ImeCompositionNull, string.Empty);
					break;
			}
			base.WndProc(ref m);
		}

		private void RaiseIme(ImeCompositionEventHandler handler, string inputString)
		{
			if (handler != null)
			{
				handler(this, new ImeCompositionEventArgs(inputString));
			}
		}

		private string GetCompositionString(int index)
		{
			IntPtr himc = ImmGetContext(Handle);
			try
			{
				// The first call, made without a buffer, returns the size in bytes. The W function
				// fills the buffer with UTF-16, hence Encoding.Unicode.
				int size = ImmGetCompositionStringW(himc, index, null, 0);
				if (size <= 0)
				{
					return string.Empty;
				}
				byte[] buffer = new byte[size];
				ImmGetCompositionStringW(himc, index, buffer, size);
				return Encoding.Unicode.GetString(buffer);
			}
			finally
			{
				// Released in finally, so a failed read still gives back the context taken by
				// ImmGetContext.
				ImmReleaseContext(Handle, himc);
			}
		}
	}
}
