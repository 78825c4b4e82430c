/*
 * Tests posting against the stub server. Ctrl+Enter posts the box after sign-in, and a refused
 * post is reported by dialog, balloon or not at all. A manual proxy carries the request until it
 * is switched off, and the tray icon shows the count without memory growing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Foritter;
using Xunit;

public class PostTests : FormTest
{
	[Fact]
	public void CtrlEnterPostsTheBoxThenTheNextKeyClearsIt()
	{
		SignIn();
		int before = Server.Statuses.Count;
		Key(Keys.Control | Keys.Enter);
		// An empty box posts nothing.
		Assert.Equal(before, Server.Statuses.Count);

		Box.AppendText("はじめての" + System.Environment.NewLine + "つぶやき");
		Key(Keys.Control | Keys.Enter);
		// The line break reaches the server as a single \n.
		Assert.Equal("はじめての\nつぶやき", Server.Statuses[before]);
		Assert.Equal("つぶやきました", Tray.BalloonTipTitle);
		// The posted text stays until the next key press, which clears it first.
		Assert.NotEqual("", Box.Text);
		Call(Box, "OnKeyPress", new KeyPressEventArgs('a'));
		Assert.Equal("", Box.Text);
		Assert.Empty(Dialogs);

		S.TweetAndHide = true;
		Box.AppendText("隠れる");
		Key(Keys.Control | Keys.Enter);
		Assert.Equal("隠れる", Server.Statuses[before + 1]);
		// With TweetAndHide set, the box hides after posting.
		Assert.False(Main.Visible);
	}

	[Fact]
	public void ARefusedPostShowsTheErrorAsDialogBalloonOrNothing()
	{
		// A token the stub does not know makes the post fail.
		Main.ob.Token = "unknown";
		Box.AppendText("届かない");
		Key(Keys.Control | Keys.Enter);
		Assert.Single(Dialogs);
		Assert.StartsWith("エラー: つぶやけませんでした。", Dialogs[0]);

		S.DialogToBaloon = true;
		// The box still holds the text, so each Ctrl+Enter tries again. With DialogToBaloon set,
		// the error goes to the balloon and no dialog is added.
		Key(Keys.Control | Keys.Enter);
		Assert.Single(Dialogs);
		Assert.Equal("エラー", Tray.BalloonTipTitle);

		S.Silent = true;
		Tray.BalloonTipTitle = "";
		Key(Keys.Control | Keys.Enter);
		S.DialogToBaloon = false;
		Key(Keys.Control | Keys.Enter);
		// Lets a pending dialog-closer tick run before the dialogs are counted.
		Application.DoEvents();
		Assert.Single(Dialogs);
		Assert.Equal("", Tray.BalloonTipTitle);
	}

	[Fact]
	public void AManualProxyCarriesThePostsUntilItIsTurnedOff()
	{
		SignIn();
		// A loopback listener takes the proxy's part and records the request it receives.
		TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
		proxy.Start();
		Configure(form =>
		{
			Get<CheckBox>(form, "chkUseProxy").Checked = true;
			Get<RadioButton>(form, "proxyHand").Checked = true;
			Get<TextBox>(form, "proxyAddress").Text = "localhost:" + ((IPEndPoint)proxy.LocalEndpoint).Port;
			Click(form, "saveButton");
		});
		//.NET never sends a loopback address through a proxy: the API is given a name only the proxy reaches
		S["ApiUrl"] = "http://api.twitter.invalid/";
		string received = null;
		Thread server = new Thread(() =>
		{
			using (TcpClient client = proxy.AcceptTcpClient())
			using (StreamReader reader = new StreamReader(client.GetStream()))
			{
				received = reader.ReadLine();
				// Reads the headers up to the blank line and notes a signed Authorization header.
				// It then answers 200 with an empty JSON object.
				for (string line = reader.ReadLine(); line != ""; line = reader.ReadLine())
				{
					received += line.StartsWith("Authorization: OAuth ") ? " (signed)" : "";
				}
				byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\n{}");
				client.GetStream().Write(answer, 0, answer.Length);
			}
		});
		server.Start();
		Box.AppendText("プロキシ経由");
		Key(Keys.Control | Keys.Enter);
		// Waits at most five seconds for the proxy thread.
		server.Join(5000);
		// A proxied request carries the absolute URL in its request line.
		Assert.Equal("POST http://api.twitter.invalid/1.1/statuses/update.json HTTP/1.1 (signed)", received);
		Assert.Empty(Dialogs);

		Configure(form =>
		{
			Get<CheckBox>(form, "chkUseProxy").Checked = false;
			Click(form, "saveButton");
		});
		Box.Text = "直接";
		Key(Keys.Control | Keys.Enter);
		// With the proxy turned off and saved, the post reaches the stub server directly.
		Assert.Equal("直接", Server.Statuses[Server.Statuses.Count - 1]);
		proxy.Stop();
	}

	[Fact]
	public void TheTrayIconShowsTheCountUntilTheSettingIsTurnedOff()
	{
		Icon plain = Tray.Icon;
		S.ShowCountOnNotifyIcon = true;
		Box.AppendText("abc");
		Assert.NotSame(plain, Tray.Icon);
		Assert.NotEqual(Pixels(plain), Pixels(Tray.Icon));

		//each redraw frees the icon it replaces: memory stays flat over thousands of them
		long before = 0, after = 0;
		// Makes 20000 redraws and samples the working set every 1000 after a full collection. The
		// sample at 2000 is the baseline, so early growth is ignored, and growth after it must
		// stay under 5 << 20 = 5,242,880 bytes.
		for (int i = 1; i <= 20000; i++)
		{
			IconUtil.RedrawIcon();
			if (i % 1000 == 0)
			{
				after = WorkingSet(); //collected often, so that only icons never freed add up
				before = i == 2000 ? after : before;
			}
		}
		Assert.InRange(after - before, long.MinValue, 5 << 20);

		Configure(form =>
		{
			Get<CheckBox>(form, "chkShowCount").Checked = false;
			Click(form, "saveButton");
		});
		// Turning the setting off restores the very icon object the tray started with.
		Assert.Same(plain, Tray.Icon);
	}

	static long WorkingSet()
	{
		GC.Collect();
		// Waiting for finalizers lets icons freed by their finalizers drop out of the sample.
		GC.WaitForPendingFinalizers();
		return Process.GetCurrentProcess().WorkingSet64;
	}

	static string Pixels(Icon icon)
	{
		StringBuilder sb = new StringBuilder();
		using (Bitmap bitmap = icon.ToBitmap())
		{
			for (int x = 0; x < bitmap.Width; x++)
			{
				for (int y = 0; y < bitmap.Height; y++)
				{
					// Appends every pixel's ARGB value in column order, so two icons can be
					// compared as strings.
					sb.Append(bitmap.GetPixel(x, y).ToArgb());
				}
			}
		}
		return sb.ToString();
	}
}
