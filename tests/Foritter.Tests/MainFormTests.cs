/*
 * Checks the main box through its handlers. The areas covered are the start-up state via the real
 * entry point, the remaining-count label and growth with text. It also checks the 140-character
 * cap, page-mode cycling, hiding and hot-key placement, saved and dragged positions, saving on
 * exit and the transparency colours.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Foritter;
using Xunit;

public class MainFormTests : FormTest
{
	[Fact]
	public void StartShowsTheBorderlessBoxAndTheTrayMenu()
	{
		Main.Dispose(); //another open box would refuse Application.Exit
		object[] seen = null;
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			timer.Dispose();
			MainForm started = Application.OpenForms.OfType<MainForm>().Single();
			NotifyIcon tray = Get<NotifyIcon>(started, "notifyIcon1");
			seen = new object[] { started.Visible, started.FormBorderStyle, Get<Label>(started, "StatusLabel").Text,
				Get<Label>(started, "RemainCharText").Text, tray.Visible, tray.ContextMenuStrip == started.ContextMenuStrip,
				string.Join(" / ", tray.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text)) };
			Get<ToolStripMenuItem>(started, "ToolStripMenuItem_Exit").PerformClick();
		};
		timer.Start();
		// Blocks in Application.Run until the timer, firing once the form is up, records its state
		// and clicks Exit.
		typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
		// A fresh start shows the TWEET mode label and a count of 0 of 140.
		Assert.Equal(new object[] { true, FormBorderStyle.None, "つぶやく", "0/140", true, true, "設定 / 隠す / 終了" }, seen);
	}

	/// <summary>
	/// For "hello", REM shows 140 - 5 = 135, TTL the typed 5, TTLREM both, and NONE hides the
	/// label.
	/// </summary>
	[Theory]
	[InlineData("NONE", "", false)]
	[InlineData("REM", "135", true)]
	[InlineData("TTL", "5", true)]
	[InlineData("TTLREM", "5/140", true)]
	public void CountFollowsShowRemainType(string type, string expected, bool visible)
	{
		S.ShowRemainType = type;
		Box.AppendText("hello");
		Assert.Equal(expected, Count);
		Assert.Equal(visible, Get<Label>(Main, "RemainCharText").Visible);
	}

	[Fact]
	public void BoxGrowsToFitTheText()
	{
		Size before = Main.Size;
		Box.AppendText(new string('W', 80));
		// Eighty wide characters widen the form, and two added lines make it taller.
		Assert.True(Main.Width > before.Width && Box.Width > Consts.DEF_BOX_WIDTH);
		Box.AppendText(Environment.NewLine + "2" + Environment.NewLine + "3");
		Assert.True(Main.Height > before.Height && Box.Height > Consts.DEF_BOX_HEIGHT);
	}

	[Fact]
	public void InputStopsAt140WithALineBreakCountedOnce()
	{
		string nl = Environment.NewLine;
		Box.Paste(new string('a', 137) + nl + "b");
		Box.SelectionStart = 3;
		Box.Paste("XYZ");
		// Trimming drops the newest input: of "XYZ" pasted after the third 'a', only X survives.
		// The line break counts once, so the total is exactly 140.
		Assert.Equal("aaaX" + new string('a', 134) + nl + "b", Box.Text);
		Assert.Equal(140, Box.TrueLength);
		Assert.Equal("140/140", Count);

		Box.Text = new string('c', 139) + nl + "de";
		// An assignment over the cap loses its end: of 142 true characters, the 139 'c' and the
		// line break stay.
		Assert.Equal(new string('c', 139) + nl, Box.Text);
		Assert.Equal("140/140", Count);
	}

	[Fact]
	public void PageModeCyclesAndWrapsBothWays()
	{
		string[] seen = new string[4];
		for (int i = 0; i < 4; i++)
		{
			Key(Keys.Control | Keys.Right);
			seen[i] = Status;
		}
		// Ctrl+Right steps TWEET, REPLY, RETWEET, TIMELINE and back to TWEET. Ctrl+Left from TWEET
		// wraps to TIMELINE.
		Assert.Equal(new[] { "返信", "リツイート", "タイムライン", "つぶやく" }, seen);
		Key(Keys.Control | Keys.Left);
		Assert.Equal(Mode.TIMELINE, Main.PageMode);
		Assert.Equal("タイムライン", Status);
	}

	[Fact]
	public void MenuHotKeyAndCloseToggleTheBox()
	{
		Menu("Hide").PerformClick();
		Assert.False(Main.Visible);
		Assert.Equal("表示する", Menu("Hide").Text);

		S.PositionType = "RD";
		HotKey();
		Rectangle screen = Screen.PrimaryScreen.WorkingArea;
		Assert.True(Main.Visible);
		Assert.Equal("隠す", Menu("Hide").Text);
		// RD puts the box in the bottom-right corner of the working area.
		Assert.Equal(new Point(screen.Width - Main.Width, screen.Height - Main.Height), Main.Location);

		Menu("Hide").PerformClick();
		S.PositionType = "LD";
		HotKey();
		Box.AppendText("a"); //the box stays where it was shown this time
		Assert.Equal(new Point(0, screen.Height - Main.Height), Main.Location);

		// Closing hides the box instead of disposing it.
		Main.Close();
		Assert.False(Main.Visible);
		Assert.False(Main.IsDisposed);

		// With ShowWithHotKey off, the hot-key message leaves the box hidden.
		S.ShowWithHotKey = false;
		HotKey();
		Assert.False(Main.Visible);
	}

	[Fact]
	public void SavedPositionWinsOverPositionType()
	{
		S.SavePosition = true;
		Main.Location = new Point(40, 30);
		Menu("Hide").PerformClick();
		// A move made while hidden is undone, because SavePosition brings the box back to where it
		// was hidden.
		Main.Location = new Point(300, 200);
		Menu("Hide").PerformClick();
		Assert.Equal(new Point(40, 30), Main.Location);
	}

	[Fact]
	public void DraggingMovesTheBoxAndItStaysOnScreen()
	{
		Point start = Main.Location;
		// Pressing at (10,10) and moving to (60,30) shifts the form by (50,20).
		Call(Main, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
		Call(Main, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 30, 0));
		Assert.Equal(new Point(start.X + 50, start.Y + 20), Main.Location);

		// A drag far past the right edge is pulled back after the next text change, so the right
		// side meets the edge of the screen.
		Call(Main, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5000, 10, 0));
		Box.AppendText("a");
		Assert.Equal(Screen.PrimaryScreen.WorkingArea.Width, Main.Right);
	}

	[Fact]
	public void ExitSavesPageModeAndPositionForTheNextStart()
	{
		Key(Keys.Control | Keys.Right);
		Main.Location = new Point(70, 80);
		Menu("Exit").PerformClick();
		Assert.True(Main.IsDisposed);

		S.Reload();
		// PageMode is saved as the enum's index, which is 1 for REPLY.
		Assert.Equal(new[] { 1, 70, 80 }, new[] { S.PageMode, S.PosX, S.PosY });
		MainForm next = NewMain();
		Assert.Equal(Mode.REPLY, next.PageMode);

		next.Location = new Point(90, 60);
		FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
		// A Windows shutdown must not be cancelled, and it still saves the position.
		Call(next, "OnFormClosing", shutdown);
		S.Reload();
		Assert.False(shutdown.Cancel);
		Assert.Equal(new[] { 90, 60 }, new[] { S.PosX, S.PosY });
	}

	[Fact]
	public void TransparencySettingsColourTheBox()
	{
		S.TransWindow = S.TransTweetBox = S.TransText = true;
		MainForm form = NewMain();
		Color back = form.BackColor;
		IMEText box = Get<IMEText>(form, "TweetBox");
		Assert.Equal(new[] { back, back, back }, new[] { form.TransparencyKey, box.BackColor, box.ForeColor });
		// Main was created before the settings changed, so it keeps the default colours and no
		// transparency key.
		Assert.Equal(Color.Empty, Main.TransparencyKey);
		Assert.Equal(new[] { Color.White, Color.Black }, new[] { Get<IMEText>(Main, "TweetBox").BackColor, Get<IMEText>(Main, "TweetBox").ForeColor });
	}

	void HotKey()
	{
		// Builds the message these tests use as a hot-key press, with wParam 1, and hands it
		// straight to WndProc.
		Message m = Message.Create(Main.Handle, 0x312, (IntPtr)1, IntPtr.Zero);
		Call(Main, "WndProc", m);
	}
}
