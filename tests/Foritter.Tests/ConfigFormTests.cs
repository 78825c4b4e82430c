/*
 * Drives the settings dialog through its own controls. Saving writes and applies settings while
 * Cancel discards them, the position and proxy controls exclude or enable each other, and the PIN
 * flow signs in against the stub server.
 */
using System.Windows.Forms;
using Foritter;
using Xunit;

public class ConfigFormTests : FormTest
{
	[Fact]
	public void SaveStoresAndAppliesTheSettingsCancelDiscardsThem()
	{
		Configure(form =>
		{
			Get<CheckBox>(form, "chkTopMost").Checked = false;
			Get<CheckBox>(form, "chkHideStatusLabel").Checked = true;
			Get<CheckBox>(form, "chkTrans").Checked = true;
			Get<ComboBox>(form, "cmbRemainType").SelectedValue = "REM";
			Get<CheckBox>(form, "positionLU").Checked = true;
			Get<TextBox>(form, "userIdBox").Text = "foritter_user";
			Click(form, "saveButton");
		});
		// The expected values are in the same order as the settings read back.
		Assert.Equal(new object[] { false, true, true, "REM", "LU", "foritter_user" },
			new object[] { S.TopMost, S.HideStatusLabel, S.TransWindow, S.ShowRemainType, S.PositionType, S.TwitterID });
		Assert.False(Main.TopMost);
		Assert.False(Main.VisibleStatus);
		Assert.Equal(Main.BackColor, Main.TransparencyKey);
		// With REM chosen and an empty box, the counter shows all 140 characters remaining.
		Assert.Equal("140", Count);

		// Reopening shows the saved ID, and Cancel must drop both the Silent tick and the new ID.
		Configure(form =>
		{
			Assert.Equal("foritter_user", Get<TextBox>(form, "userIdBox").Text);
			Get<CheckBox>(form, "chkSilent").Checked = true;
			Get<TextBox>(form, "userIdBox").Text = "someone_else";
			Click(form, "cancelButton");
		});
		Assert.False(S.Silent);
		Assert.Equal("foritter_user", S.TwitterID);
	}

	[Fact]
	public void PositionButtonsAreExclusiveAndFollowTheirSwitches()
	{
		ConfigForm form = new ConfigForm { mainForm = Main };
		// Centre is the default, and choosing another position unticks it.
		Assert.True(Get<CheckBox>(form, "positionC").Checked);
		Get<CheckBox>(form, "positionRD").Checked = true;
		Assert.False(Get<CheckBox>(form, "positionC").Checked);

		Get<CheckBox>(form, "chkSavePosition").Checked = true;
		Assert.False(Get<GroupBox>(form, "positionBox").Enabled);

		Assert.False(Get<TextBox>(form, "proxyAddress").Enabled);
		Get<CheckBox>(form, "chkUseProxy").Checked = true;
		// Turning the proxy on enables the address box and starts with the automatic choice.
		Assert.True(Get<TextBox>(form, "proxyAddress").Enabled && Get<RadioButton>(form, "proxyAuto").Checked);
		form.Dispose();
	}

	[Fact]
	public void PinSignInGetsAnAccessTokenThatSaveKeeps()
	{
		string requestToken = null;
		Configure(form =>
		{
			Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
			// Invoked directly so the link's handler runs without a real click; it fetches a
			// request token.
			Call(Get<LinkLabel>(form, "pinLink"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
			requestToken = Main.ob.Token;
			Assert.True(Get<TextBox>(form, "pinBox").Visible);
			// A wrong PIN leaves both the request token and the status text unchanged.
			Get<TextBox>(form, "pinBox").Text = "0000000";
			Click(form, "tokenButton");
			Assert.Equal(requestToken, Main.ob.Token);
			Assert.Equal("アクセストークン未取得", Get<Label>(form, "tokenStatus").Text);

			Get<TextBox>(form, "pinBox").Text = PinFromAuthorizePage();
			Click(form, "tokenButton");
			Assert.Equal("アクセストークン取得済み", Get<Label>(form, "tokenStatus").Text);
			Click(form, "saveButton");
		});
		// Saving after a sign-in shows exactly one completion dialog.
		Assert.Equal(new[] { "完了: アクセストークンを取得しました。" }, Dialogs);
		Assert.NotEqual(requestToken, S.OAuthToken);
		Assert.Equal(new[] { S.OAuthToken, S.OAuthTokenSecret }, new[] { Main.ob.Token, Main.ob.TokenSecret });

		Box.AppendText("サインインしました");
		Key(Keys.Control | Keys.Enter);
		// Ctrl+Enter with the saved access token must reach the stub server.
		Assert.Equal("サインインしました", Server.Statuses[Server.Statuses.Count - 1]);

		//a new PIN asked for, then the dialog closed without 保存: the account still posts
		Configure(form => Call(Get<LinkLabel>(form, "pinLink"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)));
		Box.Text = "閉じても使える";
		Key(Keys.Control | Keys.Enter);
		Assert.Equal("閉じても使える", Server.Statuses[Server.Statuses.Count - 1]);
	}
}
