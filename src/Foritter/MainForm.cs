/*
 * Runs a borderless, optionally topmost window in which a tweet is typed and then posted with
 * Ctrl+Enter. The window is shown and hidden from a Ctrl+Alt+F hotkey, the tray icon or its menu.
 * Settings are applied at construction and again after the config dialog, and are saved on hide
 * and on exit. Each text change or IME composition step recomputes the character count and grows
 * the window to fit the measured text, clamped to the primary screen. The flags ignoreTextChanged
 * and tweetClear pass state between the key, IME and text events, and lastPoint remembers where
 * the window was last placed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Foritter
{
	public partial class MainForm : Form
	{
		#region DLLImport
		/// <summary>
		/// Called with a null process-id pointer, so only the thread id it returns is used, by
		/// this_activate.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		private static extern int GetWindowThreadProcessId(
			IntPtr hWnd, IntPtr ProcessId);
 
		[DllImport("user32.dll", SetLastError = true)]
		private static extern IntPtr GetForegroundWindow();
 
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool AttachThreadInput(
			int idAttach, int idAttachTo, bool fAttach);
		
		//ホットキー登録
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int RegisterHotKey(IntPtr HWnd, int ID, int MOD_KEY, int KEY);
		
		//ホットキー解除
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int UnregisterHotKey(IntPtr HWnd, int ID);
		
		//ウィンドウ変形用
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);
		/// <summary>
		/// The region handle is passed to SetWindowRgn in AdjustBoxSize to give the window rounded
		/// corners.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.dll")]
		private static extern IntPtr CreateRoundRectRgn(
		    int x1, int y1, int x2, int y2, int cx, int cy);
		#endregion

		#region 変数
		//マウスカーソル位置記憶
		private Point mousePoint;

		/// <summary>
		/// Its token and secret are filled from the stored settings in Initialize.
		/// </summary>
		public OAuthTwitter ob = new OAuthTwitter();
		/// <summary>
		/// Point.Empty means no position recorded yet; AdjustPosition then falls back to the
		/// current Left and Top. A window recorded at exactly (0,0) is treated the same way.
		/// </summary>
		private Point lastPoint = Point.Empty;
		
		#region ページモード
		/// <summary>
		/// The page mode index wraps within 0..maxMode in TweetBox_KeyDown.
		/// </summary>
		const int maxMode = 3;
		private Mode _pageMode;
		#endregion

		#region その他
		//自動修飾キー
		private const int MOD_ALT = 0x1;     //ALTキー
		private const int MOD_CONTROL = 0x2; //CTRLキー
		private const int MOD_SHIFT = 0x4;   //SHIFTキー
		
		//メッセージ定義
		private const int WM_HOTKEY = 0x312; //ホットキー
		 
		//ホットキーID
		private const int HOTKEY_ID = 0x1;
		
		//つぶやきを一行消去するフラグ
		private bool tweetClear = false;
		//終了するか
		private bool exiting = false;
		//設定画面
		private ConfigForm cf;
		
		//テキスト変更イベントへの応答を無視する
		private bool ignoreTextChanged = false;
		#endregion
		#endregion

		#region プロパティ
		/// <summary>
		/// Assigning through SetPageMode keeps the status label text in step with the stored mode.
		/// </summary>
		public Mode PageMode
		{
			get { return _pageMode; }
			set { SetPageMode(value); }
		}

		/// <summary>
		/// The setter keeps the tray menu's hide/show item text matching the form's visibility;
		/// this only happens when the property is set through a MainForm reference.
		/// </summary>
		public bool Visible
		{
			get { return base.Visible; }
			set
			{
				base.Visible = value;
				if (base.Visible)
				{
					ToolStripMenuItem_Hide.Text = "隠す";
				}
				else
				{
					ToolStripMenuItem_Hide.Text = "表示する";
				}
			}
		}

		public bool VisibleStatus
		{
			get { return StatusLabel.Visible; }
			set { StatusLabel.Visible = value; }
		}
		#endregion

		public MainForm()
		{
			InitializeComponent();
			Initialize();
		}
		private void Initialize()
		{
			// Runs the setter once so the menu text matches the initial visibility.
			this.Visible = this.Visible;

			string msg = string.Empty;
			// These static back-references are cleared again in ToolStripMenuItem_Exit_Click.
			Twitter.mainForm = this;
			CustomMessageDialog.mainForm = this;
			ob.Token = Properties.Settings.Default.OAuthToken;
			ob.TokenSecret = Properties.Settings.Default.OAuthTokenSecret;
			IconUtil.Init(this, notifyIcon1);

			// LoadSettings uses Handle for hotkey registration, so it runs after
			// InitializeComponent.
			if (!LoadSettings(out msg))
			{
				CustomMessageDialog.ShowMsgOK("エラー", msg);
			}
		}

		#region イベント
		//アプリケーションを終了する
		private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
		{
			string msg = string.Empty;
			CloseApplication(out msg);
			Twitter.mainForm = null;
			CustomMessageDialog.mainForm = null;
			// Must be set before Application.Exit so that MainForm_FormClosing lets the close go
			// through instead of cancelling it.
			exiting = true;//終了
			Application.Exit();
		}

		//設定を開く
		private void ToolStripMenuItem_Config_Click(object sender, EventArgs e)
		{
			if (ShowConfigDialog() == DialogResult.OK)
			{
				string msg = string.Empty;
				if (!LoadSettings(out msg))
				{
					CustomMessageDialog.ShowMsgOK("エラー", msg);
				}
			}
		}

		//タブ表示を切り替える
		private void ToolStripMenuItem_Hide_Click(object sender, EventArgs e)
		{
			ToggleHideShow();
		}
		/// <summary>
		/// Unless exiting is set, a close by the user is cancelled and the window is hidden
		/// instead; a Windows shutdown saves settings and is allowed to close.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!exiting)
			{
				//Windowsの終了時は止めずに、終了と同じく設定を保存する
				if (e.CloseReason == CloseReason.WindowsShutDown)
				{
					string msg = string.Empty;
					CloseApplication(out msg);
				}
				else
				{
					CancelExit(e, false);
				}
			}
		}

		public void ShowBaloon(string title, string text, ToolTipIcon icon, int timeout)
		{
			// A balloon is shown only when Silent is off and both title and text are non-empty.
			if (!Properties.Settings.Default.Silent && !string.IsNullOrEmpty(title) && !string.IsNullOrEmpty(text))
			{
				notifyIcon1.BalloonTipTitle = title;
				notifyIcon1.BalloonTipText = text;
				notifyIcon1.BalloonTipIcon = icon;
				notifyIcon1.ShowBalloonTip(timeout);
			}
		}
		#endregion

		private void SetPageMode(Mode mode)
		{
			_pageMode = mode;
			// Any other value is still stored in _pageMode but leaves the label text unchanged.
			switch (mode)
			{
				case Mode.TWEET:
					StatusLabel.Text = Consts.STATUS_TWEET;
					break;
				case Mode.REPLY:
					StatusLabel.Text = Consts.STATUS_REPLY;
					break;
				case Mode.RETWEET:
					StatusLabel.Text = Consts.STATUS_RETWEET;
					break;
				case Mode.TIMELINE:
					StatusLabel.Text = Consts.STATUS_TIME_LINE;
					break;
			}
		}

		/// <summary>
		/// The result is false only when unregistering the hotkey fails; page mode and position are
		/// saved either way.
		/// </summary>
		private bool CloseApplication(out string msg)
		{
			msg = string.Empty;
			bool result = true;
			notifyIcon1.Visible = false;
			//ホットキー登録解除
			if (UnregisterHotKey(Handle, HOTKEY_ID) == 0)
			{
				result = false;
				msg = "ホットキー登録削除に失敗しました。";
			}

			Properties.Settings.Default.PageMode = (int)PageMode;
			Properties.Settings.Default.PosX = Left;
			Properties.Settings.Default.PosY = Top;
			Properties.Settings.Default.Save();
			return result;
		}

		private bool LoadSettings(out string msg)
		{
			msg = string.Empty;
			bool result = true;
			
			//ホットキー
			if (Properties.Settings.Default.ShowWithHotKey)
			{
				//ホットkeyを登録
				UnregisterHotKey(Handle, HOTKEY_ID);
				// Unregistering first lets this run again after the config dialog without failing
				// on the hotkey already being registered.
				if (RegisterHotKey(Handle, HOTKEY_ID, MOD_ALT | MOD_CONTROL, 'F') == 0)
				{
					result = false;
					msg = "ホットキー登録に失敗しました。";
				}
			}

			//枠透過
			if (Properties.Settings.Default.TransWindow)
			{
				// Form pixels of this colour become see-through; giving the box or the text the
				// same colour makes them vanish as well.
				TransparencyKey = BackColor;
				if (Properties.Settings.Default.TransTweetBox)
				{
					TweetBox.BackColor = BackColor;
				}
				if (Properties.Settings.Default.TransText)
				{
					TweetBox.ForeColor = BackColor;
				}
			}
			else
			{
				//フォームの背景と同じカラーを指定すると、透過処理されるみたいなので、nullで初期化する
				TransparencyKey = Color.Empty;
				TweetBox.BackColor = Color.White;
				TweetBox.ForeColor = Color.Black;
			}

			//文字数
			ShowRemainCount();
			AdjustBoxSize();
			// An out-of-range stored mode falls back to TWEET and sets msg, but result stays true,
			// so callers, which show msg only on false, do not show it.
			if (Enum.IsDefined(typeof(Mode), Properties.Settings.Default.PageMode))
			{
				PageMode = (Mode)Properties.Settings.Default.PageMode;
			}
			else
			{
				msg = "ページモードの読み込みに失敗しました。";
				PageMode = Mode.TWEET;
			}
			TopMost = Properties.Settings.Default.TopMost;
			
			//ステータスバーラベル
			VisibleStatus = !Properties.Settings.Default.HideStatusLabel;

			return result;
		}

		/// <summary>
		/// The main form is hidden while the dialog is open and its earlier visibility is then
		/// restored; if a dialog is already open, it is only activated and Cancel is returned.
		/// </summary>
		private DialogResult ShowConfigDialog()
		{
			//コンフィグダイアログの表示に備えて親フォームを隠す
			bool visible = Visible;
			this.Visible = false;

			DialogResult result = DialogResult.Cancel;
			if (cf == null || cf.IsDisposed)
			{
				cf = new ConfigForm();
				cf.mainForm = this;
				result = cf.ShowDialog(this);
				// The dialog is disposed after it returns, so the next call builds a new one.
				cf.Dispose();
			}
			else
			{
				cf.Activate();
			}
			
			//コンフィグダイアログの表示に備えて親フォームの表示をもとに戻す
			this.Visible = visible;

			return result;
		}

		private void CancelExit(FormClosingEventArgs e, bool visible)
		{
			e.Cancel = true;
			this.Visible = visible;
		}

		private void this_activate()
		{
			//他のスレッドのウィンドウをアクティブにする
			//こうしないとタスクバーで点滅するだけになる
			int targetID, nowTheadID;
			//フォアグラウンドウィンドウのスレッドを調べる
			targetID = GetWindowThreadProcessId(
				GetForegroundWindow(), IntPtr.Zero);
			//このコードを実行しているスレッドのIDを取得
			nowTheadID = AppDomain.GetCurrentThreadId();
			//スレッドのインプット状態を結び付ける
			AttachThreadInput(nowTheadID, targetID, true);
			// AppDomain.GetCurrentThreadId gives the native thread id that AttachThreadInput
			// expects.
			Activate();
			//スレッドのインプット状態を元に戻す
			AttachThreadInput(nowTheadID, targetID, false);
		}

		private void ShowActive()
		{
			Visible = true;
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Normal;
			}
			this_activate();
			TweetBox.Focus();
		}
		
		
		/// <summary>
		/// Appends the composition text to the end of the box text, counts each CRLF as one
		/// character and clamps the count to 140. For example, 150 characters shows 0 with REM and
		/// "140/140" with TTLREM.
		/// </summary>
		private void ShowRemainCount(string compositionText)
		{
			int tweetMaxChars = Consts.TWEET_MAX_CHAR;
			string tweetText = TweetBox.Text + compositionText;
			tweetText = tweetText.Replace(Environment.NewLine, "\n");
			int tweetTextChars = tweetText.Length;
			if (tweetTextChars > tweetMaxChars)
			{
				tweetTextChars = tweetMaxChars;
			}
			string remainText = string.Empty;
			bool visible = false;
			
			//文字数残りを表示するか&フォーマット
			switch (Properties.Settings.Default.ShowRemainType)
			{
				case Consts.REM_NONE:
					{
						visible = false;
						remainText = "";
						break;
					}
				case Consts.REM_REM:
					{
						visible = true;
						remainText = (tweetMaxChars - tweetTextChars).ToString();
						break;
					}
				case Consts.REM_TTL:
					{
						visible = true;
						remainText = tweetTextChars.ToString();
						break;
					}
				case Consts.REM_TTLREM:
				default:
					{
						visible = true;
						remainText = tweetTextChars + "/" + tweetMaxChars;
						break;
					}
			}
			
			RemainCharText.Visible = visible;
			RemainCharText.Text = remainText;

			if (Properties.Settings.Default.ShowCountOnNotifyIcon)
			{
				// The icon receives the clamped count, not the raw length.
				IconUtil.DrawNumberOnIcon(tweetTextChars);
			}
		}

		private void ShowRemainCount()
		{
			ShowRemainCount(string.Empty);
		}

		/// <summary>
		/// サイズを文字数に合わせて調整する。
		/// </summary>
		private void AdjustBoxSize(string compositionText)
		{
			// Grows the box and window from their defaults to fit the measured text. For example,
			// a measured width of 300 gives a window width of 9 + 300 + 6 = 315 and a box width of
			// 306, while a height of 12 keeps the default 19. The window never shrinks below the
			// defaults.
			int defBoxWidth = Consts.DEF_BOX_WIDTH;
			int defBoxHeight = Consts.DEF_BOX_HEIGHT;
			int defWidth = Consts.DEF_WIDTH;
			int defHeight = Consts.DEF_HEIGHT;
			int dfmw = defWidth - defBoxWidth;
			int dfmh = defHeight - defBoxHeight;
			
			int preWindowLeft = Left;
			int preWindowTop = Top;
			
			Size size;
			if (string.IsNullOrEmpty(compositionText)){
				size = TextRenderer.MeasureText(TweetBox.Text, TweetBox.Font);
			}else{
				// The uncommitted composition is cut to the capacity still left (MaxTrueLength
				// minus TrueLength) and inserted at the caret before measuring.
				int remain = TweetBox.MaxTrueLength - TweetBox.TrueLength;
				string composed = string.Empty;
				if(compositionText.Length > remain){
					composed = compositionText.Substring(0, remain);
				}else{
					composed = compositionText;
				}
				
				string measureTargetTweet = TweetBox.Text;
				measureTargetTweet = measureTargetTweet.Insert(TweetBox.SelectionStart, composed);
				size = TextRenderer.MeasureText(measureTargetTweet, TweetBox.Font);
			}
			if (size.Width > defBoxWidth)
			{
				defWidth = dfmw + size.Width + Consts.DEF_BOX_WM;
				defBoxWidth = size.Width + Consts.DEF_BOX_WM;
			}
			if (size.Height > defBoxHeight)
			{
				defHeight = dfmh + size.Height + Consts.DEF_BOX_HM;
				defBoxHeight = size.Height + Consts.DEF_BOX_HM;
			}
		
			this.SuspendLayout();
			
			//ウィンドウ形状を変更
			IntPtr rgn = CreateRoundRectRgn(
				0, 0,
				defWidth, defHeight, 5, 5);
			// The window's region is replaced on every call, so its shape follows the newly
			// computed size.
			SetWindowRgn(this.Handle, rgn, true);
		
			// Uses the position captured before the layout changes.
			AdjustPosition(preWindowLeft, preWindowTop, defWidth, defHeight, defBoxWidth, defBoxHeight);
			
			this.ResumeLayout(true);
		}
		private void AdjustBoxSize()
		{
			AdjustBoxSize(string.Empty);
		}
		
		/// <summary>
		/// 画面外に出ないように位置調整する
		/// </summary>
		private void AdjustPosition(int left, int top, int width, int height, int boxWidth, int boxHeight)
		{
			// Starts from lastPoint if one is set, otherwise from left/top. A negative coordinate
			// is clamped to 0; otherwise the window is shifted back by its overflow past the
			// primary working area. For example, with sw=1920, cx=1700 and width=315, dx=95 and cx
			// becomes 1605.
			Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
			int sw, sh;
			sw = workingArea.Width;
			sh = Screen.PrimaryScreen.WorkingArea.Height;
			int dx = 0;
			int dy = 0;
			int right = lastPoint != Point.Empty ? lastPoint.X + width : left + width;
			int bottom = lastPoint != Point.Empty ? lastPoint.Y + height : top + height;
			int cx = lastPoint != Point.Empty ? lastPoint.X : left;
			int cy = lastPoint != Point.Empty ? lastPoint.Y : top;
			dx = right - sw;
			dy = bottom - sh;
			if (cx < 0)
			{
				cx = 0;
			}
			else if (dx > 0)
			{
				cx -= dx;
			}
			if (cy < 0)
			{
				cy = 0;
			}
			else if (dy > 0)
			{
				cy -= dy;
			}
			SetBounds(cx, cy, width, height, BoundsSpecified.All);
			TweetBox.Width = boxWidth;
			TweetBox.Height = boxHeight;
		}
		
		/// <summary>
		/// Forcing Visible to false first means ToggleHideShow always takes its show branch here.
		/// </summary>
		private void notifyIcon1_DoubleClick(object sender, EventArgs e)
		{
			Visible = false;
			ToggleHideShow();
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			
			// The hotkey is acted on only while ShowWithHotKey is on.
			if (m.Msg == WM_HOTKEY && (int)m.WParam == HOTKEY_ID &&
				Properties.Settings.Default.ShowWithHotKey)
			{
				ToggleHideShow();
			}
		}

		private void ToggleHideShow()
		{
			// Positions are computed against the primary working area using the current size. For
			// example, with C, sw=1920, sh=1040, x=279 and y=49, the window is placed at l=820,
			// t=495. With MOUSE, the top-left corner goes at the cursor. With SavePosition on, the
			// stored PosX/PosY are used.
			if (!Visible)
			{
				//現在のプライマリスクリーン
				Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
				int sw, sh;
				sw = workingArea.Width;
				sh = Screen.PrimaryScreen.WorkingArea.Height;
				int x = Width;
				int y = Height;
				int l = 0, t = 0;
				if (!Properties.Settings.Default.SavePosition)
				{
					switch (Properties.Settings.Default.PositionType)
					{
						case Consts.POSITION_LU:
							l = 0;
							t = 0;
							break;
						case Consts.POSITION_U:
							l = (sw - x) / 2;
							t = 0;
							break;
						case Consts.POSITION_RU:
							l = sw - x;
							t = 0;
							break;
						case Consts.POSITION_L:
							l = 0;
							t = (sh - y) / 2;
							break;
						case Consts.POSITION_C:
							l = (sw - x) / 2;
							t = (sh - y) / 2;
							break;
						case Consts.POSITION_R:
							l = sw - x;
							t = (sh - y) / 2;
							break;
						case Consts.POSITION_LD:
							l = 0;
							t = sh - y;
							break;
						case Consts.POSITION_D:
							l = (sw - x) / 2;
							t = sh - y;
							break;
						case Consts.POSITION_RD:
							l = sw - x;
							t = sh - y;
							break;
						case Consts.POSITION_MOUSE:
							Point pos = Cursor.Position;
							l = pos.X;
							t = Cursor.Position.Y;
							break;
						default:
							l = (sw - x) / 2;
							t = (sh - y) / 2;
							break;
					}
				}
				else
				{
					l = Properties.Settings.Default.PosX;
					t = Properties.Settings.Default.PosY;
				}
				this.Location = new Point(l, t);
				ShowActive();
				// Recorded after showing so that later resizes keep the window at the spot it was
				// shown at.
				lastPoint = new Point(Left, Top);
			}
			else
			{
				// Hiding saves the current position, which is what SavePosition restores.
				Properties.Settings.Default.PosX = Left;
				Properties.Settings.Default.PosY = Top;
				Properties.Settings.Default.Save();
				Visible = false;
			}
		}

		private void PostTweet(string tweet)
		{
			// Line breaks in the box are CRLF and are sent as LF.
			Twitter.Tweet(tweet.Replace(Environment.NewLine, "\n"));
		}

		//キー制御
		private void TweetBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Cleared on every key down so that the TextChanged of ordinary typing recomputes size
			// and count.
			ignoreTextChanged = false;
			int _tmp_PageMode = (int)PageMode;

			// An empty box is not posted, but tweetClear is still set; the next KeyPress empties
			// the box and is marked handled, so that key's character is not inserted.
			if ((e.KeyData & Keys.Control) == Keys.Control &&
			    (e.KeyData & Keys.KeyCode) == Keys.Enter)
			{
				//Twiete
				if (TweetBox.Text.Length > 0)
				{
					PostTweet(TweetBox.Text);
				}
				//ツイートしたら一行消去
				tweetClear = true;
				if (Properties.Settings.Default.TweetAndHide)
				{
					//自動で隠す
					ToggleHideShow();
				}
			}
			else if ((e.KeyData & Keys.Control) == Keys.Control &&
					 (e.KeyData & Keys.KeyCode) == Keys.Right)
			{
				_tmp_PageMode++;
			}
			else if ((e.KeyData & Keys.Control) == Keys.Control &&
					 (e.KeyData & Keys.KeyCode) == Keys.Left)
			{
				_tmp_PageMode--;
			}
			
			//PageMode繰り返し処理
			if (_tmp_PageMode < 0)
			{
				_tmp_PageMode = maxMode;
			}
			if (_tmp_PageMode > maxMode)
			{
				_tmp_PageMode = 0;
			}
			PageMode = (Mode)_tmp_PageMode;
		}

		private void TweetBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			//一行消去
			if (tweetClear)
			{
				TweetBox.Text = string.Empty;
				tweetClear = false;
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Size and count include the uncommitted composition string; the flag stops the following
		/// TextChanged from recomputing without it.
		/// </summary>
		private void TweetBox_ImeComposition(object sender, IMEText.ImeCompositionEventArgs e)
		{
			AdjustBoxSize(e.InputString);
			ShowRemainCount(e.InputString);
			ignoreTextChanged = true;         
		}
		
		private void TweetBox_ImeComposited(object sender, IMEText.ImeCompositionEventArgs e)
		{
			AdjustBoxSize(e.InputString);
			ShowRemainCount(e.InputString);
			ignoreTextChanged = true;
		}
		
		private void TweetBox_ImeCompositionNull(object sender, IMEText.ImeCompositionEventArgs e)
		{
			AdjustBoxSize(string.Empty);
			ShowRemainCount(string.Empty);
			ignoreTextChanged = true;
		}

		/// <summary>
		/// When focus leaves, size and count are recomputed from the committed text alone and
		/// TextChanged handling is turned back on.
		/// </summary>
		private void TweetBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ShowRemainCount();
			AdjustBoxSize();
			ignoreTextChanged = false;
		}
		
		private void TweetBox_TextChanged(object sender, EventArgs e)
		{
			if (!ignoreTextChanged)
			{
				ShowRemainCount();
				AdjustBoxSize();
			}
		}

		private void MainForm_MouseDown(object sender, MouseEventArgs e)
		{
			// mousePoint is the press offset within whichever control got the press; the labels
			// share these handlers.
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				mousePoint = new Point(e.X, e.Y);
			}
		}

		private void MainForm_MouseMove(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// The move delta is added to the window position, and lastPoint is updated so
				// AdjustPosition keeps the dragged spot.
				Left += e.X - mousePoint.X;
				Top += e.Y - mousePoint.Y;
				lastPoint = new Point(Left, Top);
			}
		}
	}
}
