using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Foritter;
using Foritter.Properties;
using TwitterStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from the default settings with a MainForm shown as Program starts it, and drives
/// the forms through their own handlers (the designer's controls are private, so they are reached by name).
/// Every CustomMessageDialog that opens is recorded as "title: message" and closed with its OK button.
/// </summary>
public abstract class FormTest : IDisposable
{
	/// <summary>
	/// One settings object shared by every test; each constructor resets it.
	/// </summary>
	internal static readonly Settings S = Settings.Default;
	protected static readonly TwitterApiServer Server;
	/// <summary>
	/// Chosen once per process; the stub server listens there for the whole run.
	/// </summary>
	static readonly int port = FreePort();

	protected readonly MainForm Main;
	protected readonly List<string> Dialogs = new List<string>();
	/// <summary>
	/// A WinForms timer ticks only while a message loop runs, such as the loop of a modal dialog or
	/// DoEvents.
	/// </summary>
	readonly Timer dialogCloser = new Timer { Interval = 50 };

	static FormTest()
	{
		//Under Mono application-scoped settings come from the entry program's config only, so the
		//API address and the consumer are put in each time the settings are (re)loaded.
		S.SettingsLoaded += (s, e) =>
		{
			// Application-scoped settings have read-only properties, so they are set through the
			// indexer.
			S["ApiUrl"] = "http://localhost:" + port + "/";
			S["ConsumerKey"] = "foritter-key";
			S["ConsumerSecret"] = "foritter-secret";
		};
		Server = new TwitterApiServer(port, "foritter-key", "foritter-secret");
		Server.Start();
	}

	protected FormTest()
	{
		S.Reset();
		// Drops the cached proxy so no test inherits the proxy built from another test's settings.
		Util.ClearProxy();
		Main = NewMain();
		dialogCloser.Tick += (s, e) =>
		{
			// ToList first, because clicking OK closes the dialog and changes OpenForms.
			foreach (CustomMessageDialog dialog in Application.OpenForms.OfType<CustomMessageDialog>().Where(d => d.Visible).ToList())
			{
				Dialogs.Add(Get<Label>(dialog, "TitleLabel").Text + ": " + Get<Label>(dialog, "MessageLabel").Text);
				Get<Button>(dialog, "OKButton").PerformClick();
			}
		};
		dialogCloser.Start();
	}

	public void Dispose()
	{
		dialogCloser.Dispose();
		foreach (MainForm form in Application.OpenForms.OfType<MainForm>().ToList())
		{
			form.Dispose();
		}
	}

	protected static MainForm NewMain()
	{
		MainForm form = new MainForm();
		form.Show();
		// Lets the load and show handlers run before a test drives the form.
		Application.DoEvents();
		return form;
	}

	static int FreePort()
	{
		// Port 0 lets the OS choose a free port; the listener is stopped so the server can bind
		// it.
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int free = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return free;
	}

	protected static T Get<T>(object owner, string field)
	{
		// Only fields declared on the runtime type itself are found; a wrong name yields null and
		// then a NullReferenceException.
		return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	protected static void Call(object owner, string method, params object[] args)
	{
		MethodInfo found = null;
		// Walks up the base types because handlers such as OnKeyDown may be declared only in a
		// framework base class. DeclaredOnly takes the most-derived declaration first, which is
		// the override.
		for (Type type = owner.GetType(); found == null; type = type.BaseType)
		{
			found = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		}
		found.Invoke(owner, args);
	}

	protected IMEText Box { get { return Get<IMEText>(Main, "TweetBox"); } }
	protected string Status { get { return Get<Label>(Main, "StatusLabel").Text; } }
	protected string Count { get { return Get<Label>(Main, "RemainCharText").Text; } }
	protected NotifyIcon Tray { get { return Get<NotifyIcon>(Main, "notifyIcon1"); } }
	protected ToolStripMenuItem Menu(string name) { return Get<ToolStripMenuItem>(Main, "ToolStripMenuItem_" + name); }

	/// <summary>A key combination pressed in the tweet box.</summary>
	protected void Key(Keys keys)
	{
		Call(Box, "OnKeyDown", new KeyEventArgs(keys));
	}

	/// <summary>Opens the settings dialog from the menu, as the user does, and runs act inside it.</summary>
	protected void Configure(Action<ConfigForm> act)
	{
		Timer timer = new Timer { Interval = 50 };
		// The timer is started before the click because the click does not return while the dialog
		// is open; its ticks run inside that dialog's loop.
		timer.Tick += (s, e) =>
		{
			ConfigForm form = Application.OpenForms.OfType<ConfigForm>().FirstOrDefault(f => f.Visible);
			if (form != null)
			{
				// Disposed first, so act runs once even if it pumps messages itself.
				timer.Dispose();
				try
				{
					act(form);
				}
				finally
				{
					form.Close(); //a failed check must not leave the dialog to the next test
				}
			}
		};
		timer.Start();
		Menu("Config").PerformClick();
	}

	protected static void Click(ConfigForm form, string button)
	{
		Get<Button>(form, button).PerformClick();
	}

	/// <summary>The PIN that the authorize page shows for the request token the program holds.</summary>
	protected string PinFromAuthorizePage()
	{
		string page = new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(S.ApiUrl + "oauth/authorize?oauth_token=" + Main.ob.Token);
		// Without a match this returns an empty PIN.
		return Regex.Match(page, "id=\"pin\">(\\d+)<").Groups[1].Value;
	}

	/// <summary>Signs the program in with a PIN through its own OAuthTwitter, and keeps the token as 保存 does.</summary>
	protected void SignIn()
	{
		Main.ob.Token = Main.ob.TokenSecret = string.Empty;
		Main.ob.AuthorizationLinkGet();
		Main.ob.Pin = PinFromAuthorizePage();
		Main.ob.AccessTokenGet();
		S.OAuthToken = Main.ob.Token;
		S.OAuthTokenSecret = Main.ob.TokenSecret;
	}
}
