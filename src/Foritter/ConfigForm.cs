/*
 * Loads the saved settings into the dialog's controls when the form is built and writes them back
 * when the user saves. It also runs the PIN authorization exchange through mainForm.ob. The fields
 * atoken and atokens hold the token pair as loaded, or as newly obtained. Clicking the PIN link
 * clears the tokens on mainForm.ob, and every close other than a save with DialogResult.OK copies
 * atoken and atokens back onto it. The constructor never touches mainForm, but saving, cancelling,
 * closing and both PIN handlers dereference mainForm.ob, so the caller must assign mainForm before
 * showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Foritter
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Holds the ten position check boxes so SelectPosition can uncheck the others, making them
        /// act as a single choice.
        /// </summary>
        private List<CheckBox> positionList = new List<CheckBox>();

        //アクセストークン、トークンシークレット
        private String atoken = String.Empty, atokens = String.Empty;

        /// <summary>
        /// Must be set by the caller after construction; the save, cancel, close and PIN handlers
        /// all read mainForm.ob.
        /// </summary>
        public MainForm mainForm;

        #region 開始、終了時のメソッド
        public ConfigForm()
        {
            InitializeComponent();

            // Must run before LoadSettings. The combo needs its DataSource before SelectedValue
            // can match a stored code, and checking a position box during loading raises
            // position_CheckedChanged, which walks positionList.
            Initialize();

            LoadSettings();
        }

        private void Initialize()
        {
            //文字数表示の種類の追加
            DataTable remainType = new DataTable();
            // TEXT is the label the user sees; VALUE is the code stored in ShowRemainType, for
            // example "TTLREM".
            remainType.Columns.Add("TEXT");
            remainType.Columns.Add("VALUE");
            remainType.Rows.Add("なし", "NONE");
            remainType.Rows.Add("残り文字数", "REM");
            remainType.Rows.Add("入力文字数", "TTL");
            remainType.Rows.Add("入力/残り文字数", "TTLREM");

            this.cmbRemainType.DataSource = remainType;
            this.cmbRemainType.ValueMember = "VALUE";
            this.cmbRemainType.DisplayMember = "TEXT";
            this.cmbRemainType.DropDownStyle = ComboBoxStyle.DropDownList;

            // The order follows the on-screen grid, left to right and top to bottom, with the
            // mouse option last; SelectPosition does not depend on this order.
            this.positionList.Add(positionLU);
            this.positionList.Add(positionU);
            this.positionList.Add(positionRU);
            this.positionList.Add(positionL);
            this.positionList.Add(positionC);
            this.positionList.Add(positionR);
            this.positionList.Add(positionLD);
            this.positionList.Add(positionD);
            this.positionList.Add(positionRD);
            this.positionList.Add(positionMouse);
        }

        //位置チェックボックスの排他処理
        private void SelectPosition(CheckBox o)
        {
            // Acts only when a box becomes checked. Clearing the other boxes raises their
            // CheckedChanged events, which re-enter here and return at once because those boxes
            // are now unchecked. Unchecking the active box leaves no box checked, and SaveSettings
            // then falls back to "C".
            if (o.Checked) {
                foreach (CheckBox chk in positionList) {
                    if (chk != o) {
                        chk.Checked = false;
                    }
                }
            }
        }
        #endregion

        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        private void LoadSettings()
        {
            //設定
            this.chkShowWithHotKey.Checked = Properties.Settings.Default.ShowWithHotKey;
            this.chkTrans.Checked = Properties.Settings.Default.TransWindow;
            this.cmbRemainType.SelectedValue = Properties.Settings.Default.ShowRemainType;
            this.chkTweetAndHide.Checked = Properties.Settings.Default.TweetAndHide;
            // Checking this box raises chkSavePosition_CheckedChanged, which disables positionBox
            // while a remembered position is in use.
            this.chkSavePosition.Checked = Properties.Settings.Default.SavePosition;
            // An unknown or empty PositionType selects the centre. For example, "MOUSE" checks
            // positionMouse, and SelectPosition then clears the other nine.
            switch (Properties.Settings.Default.PositionType) {
                case "LU":
                    positionLU.Checked = true;
                    break;
                case "U":
                    positionU.Checked = true;
                    break;
                case "RU":
                    positionRU.Checked = true;
                    break;
                case "L":
                    positionL.Checked = true;
                    break;
                case "C":
                    positionC.Checked = true;
                    break;
                case "R":
                    positionR.Checked = true;
                    break;
                case "LD":
                    positionLD.Checked = true;
                    break;
                case "D":
                    positionD.Checked = true;
                    break;
                case "RD":
                    positionRD.Checked = true;
                    break;
                case "MOUSE":
                    positionMouse.Checked = true;
                    break;
                default:
                    positionC.Checked = true;
                    break;
            }

            this.userIdBox.Text = Properties.Settings.Default.TwitterID;
            atoken = Properties.Settings.Default.OAuthToken;
            atokens = Properties.Settings.Default.OAuthTokenSecret;

            // Both branches hide the PIN box, the send button and the PIN label; they differ only
            // in the status text and the link caption.
            if (String.IsNullOrEmpty(atoken) || String.IsNullOrEmpty(atokens)) {
                tokenStatus.Text = "アクセストークン未取得";
                pinLink.Text = "PINを取得する。";
                pinBox.Visible = false;
                tokenButton.Visible = false;
                pinLabel.Visible = false;
            } else {
                tokenStatus.Text = "アクセストークン取得済み";
                pinLink.Text = "PINを再取得する。";
                pinBox.Visible = false;
                tokenButton.Visible = false;
                pinLabel.Visible = false;
            }

            this.chkShowBaloon.Checked = Properties.Settings.Default.ShowBaloon;

            //通信タブ
            this.chkUseProxy.Checked = !Properties.Settings.Default.UseProxy;
            // The box is first set to the opposite of the stored value and then flipped, so
            // Checked always changes. That change fires chkUseProxy_CheckedChanged, which sets the
            // proxy controls' Enabled state. For example, with UseProxy false the box goes true
            // and then false, leaving the three proxy controls disabled.
            this.chkUseProxy.Checked = !this.chkUseProxy.Checked;
            this.proxyAuto.Checked = Properties.Settings.Default.ProxyAuto;
            // These two radio buttons share tabPage3, so checking one clears the other; only one
            // of them ends up checked.
            this.proxyHand.Checked = !Properties.Settings.Default.ProxyAuto;
            this.proxyAddress.Text = Properties.Settings.Default.ProxyAddress;


            chkDialogToBaloon.Checked = Properties.Settings.Default.DialogToBaloon;
            chkSilent.Checked = Properties.Settings.Default.Silent;
            chkTopMost.Checked = Properties.Settings.Default.TopMost;
            chkHideStatusLabel.Checked = Properties.Settings.Default.HideStatusLabel;
            chkShowCount.Checked = Properties.Settings.Default.ShowCountOnNotifyIcon;
            rdoBigText.Checked = Properties.Settings.Default.UseBigText;
            rdoSmallText.Checked = !Properties.Settings.Default.UseBigText;
            chkTweetClipBoard.Checked = Properties.Settings.Default.TweetClipBoard;
            chkTransBox.Checked = Properties.Settings.Default.TransTweetBox;
            chkTransText.Checked = Properties.Settings.Default.TransText;
        }

        private void SaveSettings()
        {
            //設定
            string message = String.Empty;
            // When ValidateSettings returns false, nothing is written and its message is shown in
            // an error dialog.
            if (ValidateSettings(out message)) {
                //概用タブ
                Properties.Settings.Default.ShowWithHotKey = chkShowWithHotKey.Checked;
                Properties.Settings.Default.TransWindow = chkTrans.Checked;
                // Stores the VALUE column of the selected row, such as "REM", not its display
                // text.
                Properties.Settings.Default.ShowRemainType = cmbRemainType.SelectedValue.ToString();
                Properties.Settings.Default.TweetAndHide = chkTweetAndHide.Checked;
                Properties.Settings.Default.SavePosition = chkSavePosition.Checked;
                // The first checked box in this chain wins; if none is checked, "C" is kept.
                string positionType = "C";
                if (positionLU.Checked) { positionType = "LU"; } else
                if (positionU.Checked) { positionType = "U"; } else
                if (positionRU.Checked) { positionType = "RU"; } else
                if (positionL.Checked) { positionType = "L"; } else
                if (positionC.Checked) { positionType = "C"; } else
                if (positionR.Checked) { positionType = "R"; } else
                if (positionLD.Checked) { positionType = "LD"; } else
                if (positionD.Checked) { positionType = "D"; } else
                if (positionRD.Checked) { positionType = "RD"; } else
                if (positionMouse.Checked) { positionType = "MOUSE"; }
                Properties.Settings.Default.PositionType = positionType;
                Properties.Settings.Default.TwitterID = userIdBox.Text;

                // The chained assignment writes the same value to mainForm.ob and to the settings.
                // atoken is either the loaded token or one obtained by tokenButton_Click, so a
                // token cleared by the PIN link without finishing the exchange is put back here.
                Properties.Settings.Default.OAuthToken = mainForm.ob.Token = atoken;
                Properties.Settings.Default.OAuthTokenSecret = mainForm.ob.TokenSecret = atokens;

                Properties.Settings.Default.ShowBaloon = chkShowBaloon.Checked;

                Properties.Settings.Default.UseProxy = chkUseProxy.Checked;
                Properties.Settings.Default.ProxyAuto = proxyAuto.Checked;
                Properties.Settings.Default.ProxyAddress = proxyAddress.Text;

                Properties.Settings.Default.DialogToBaloon = chkDialogToBaloon.Checked;
                Properties.Settings.Default.Silent = chkSilent.Checked;
                Properties.Settings.Default.TopMost = chkTopMost.Checked;
                Properties.Settings.Default.HideStatusLabel = chkHideStatusLabel.Checked;
                Properties.Settings.Default.ShowCountOnNotifyIcon = chkShowCount.Checked;
                Properties.Settings.Default.UseBigText = rdoBigText.Checked;
                Properties.Settings.Default.TweetClipBoard = chkTweetClipBoard.Checked;
                Properties.Settings.Default.TransTweetBox = chkTransBox.Checked;
                Properties.Settings.Default.TransText = chkTransText.Checked;

                // The settings are persisted first, so the proxy reset, the main form updates and
                // the icon redraw that follow read the new values.
                Properties.Settings.Default.Save();

                Util.ClearProxy();

                mainForm.TopMost = Properties.Settings.Default.TopMost;
                mainForm.VisibleStatus = !Properties.Settings.Default.HideStatusLabel;

                IconUtil.RedrawIcon();

                Properties.Settings.Default.Reload();
                // Set before Close so ConfigForm_FormClosing sees OK and skips restoring the
                // tokens.
                DialogResult = DialogResult.OK;
                Close();
            } else {
                CustomMessageDialog.ShowMsgOK("エラー", message);
            }
        }

        /// <summary>
        /// msg is filled with a generic error text on every call, and chk is set to true before it
        /// is returned, so this method returns true each time.
        /// </summary>
        private Boolean ValidateSettings(out string msg)
        {
            Boolean chk = false;

            msg = "設定項目に誤りがあります。";

            chk = true;

            return chk;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing afterwards also runs ConfigForm_FormClosing, which applies the same restore
            // a second time because DialogResult is Cancel.
            mainForm.ob.Token = atoken;
            mainForm.ob.TokenSecret = atokens;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //保存せずに閉じたときは、PIN取得で消したトークンを戻す
        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers any close that is not a save, such as the title-bar button. This undoes the
            // clearing done by pinLink_LinkClicked, or applies the new pair if tokenButton_Click
            // already succeeded.
            if (DialogResult != DialogResult.OK) {
                mainForm.ob.Token = atoken;
                mainForm.ob.TokenSecret = atokens;
            }
        }

        private void position_CheckedChanged(object sender, EventArgs e)
        {
            SelectPosition((CheckBox)sender);
        }

        private void chkSavePosition_CheckedChanged(object sender, EventArgs e)
        {
            // A remembered position replaces a fixed one, so the position choice is disabled while
            // this box is checked.
            this.positionBox.Enabled = !chkSavePosition.Checked;
        }

        private void pinLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tokens are cleared before requesting the link. If the returned url is null or
            // empty, the PIN controls stay hidden, and ob keeps the empty tokens until the form
            // closes.
            mainForm.ob.Token = String.Empty;
            mainForm.ob.TokenSecret = String.Empty;
            String url = mainForm.ob.AuthorizationLinkGet();
            if (url != null && url.Length > 0) {
                pinLink.Visible = false;
                pinLabel.Visible = true;
                pinBox.Visible = true;
                tokenButton.Visible = true;

                webBrowser1.Navigate(url);
            }
        }

        private void tokenButton_Click(object sender, EventArgs e)
        {
            // Proceeds only when ob.Token is non-empty before the exchange. It counts as success
            // only when the token afterwards is non-empty and different from before. For example,
            // if the token is "abc" both before and after, nothing changes and no message is
            // shown.
            mainForm.ob.Pin = pinBox.Text;
            String beforeToken = mainForm.ob.Token;
            if (beforeToken.Length > 0) {
                mainForm.ob.AccessTokenGet();
                String newToken = mainForm.ob.Token;

                if (newToken.Length > 0 && beforeToken != newToken) {
                    // Copied into the fields so SaveSettings persists the new pair and a cancelled
                    // close restores it rather than the old one.
                    atoken = mainForm.ob.Token;
                    atokens = mainForm.ob.TokenSecret;

                    CustomMessageDialog.ShowMsgOK("完了", "アクセストークンを取得しました。");

                    pinLink.Visible = true;
                    tokenStatus.Text = "アクセストークン取得済み";
                    pinLink.Text = "PINを再取得する。";
                    pinLabel.Visible = false;
                    pinBox.Visible = false;
                    tokenButton.Visible = false;
                }
            }
        }

        private void chkUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            // All three controls follow the check box, so the address box stays enabled even when
            // the browser-settings option is selected.
            proxyHand.Enabled = chkUseProxy.Checked;
            proxyAuto.Enabled = chkUseProxy.Checked;
            proxyAddress.Enabled = chkUseProxy.Checked;
        } //chkUseProxy_CheckedChanged
    }
}
