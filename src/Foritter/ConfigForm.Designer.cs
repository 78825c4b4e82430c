namespace Foritter
{
    partial class ConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.chkShowWithHotKey = new System.Windows.Forms.CheckBox();
            this.cmbRemainType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkTrans = new System.Windows.Forms.CheckBox();
            this.chkTweetAndHide = new System.Windows.Forms.CheckBox();
            this.positionBox = new System.Windows.Forms.GroupBox();
            this.positionMouse = new System.Windows.Forms.CheckBox();
            this.positionRD = new System.Windows.Forms.CheckBox();
            this.positionD = new System.Windows.Forms.CheckBox();
            this.positionLD = new System.Windows.Forms.CheckBox();
            this.positionR = new System.Windows.Forms.CheckBox();
            this.positionC = new System.Windows.Forms.CheckBox();
            this.positionL = new System.Windows.Forms.CheckBox();
            this.positionRU = new System.Windows.Forms.CheckBox();
            this.positionU = new System.Windows.Forms.CheckBox();
            this.positionLU = new System.Windows.Forms.CheckBox();
            this.chkSavePosition = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rdoSmallText = new System.Windows.Forms.RadioButton();
            this.rdoBigText = new System.Windows.Forms.RadioButton();
            this.chkTweetClipBoard = new System.Windows.Forms.CheckBox();
            this.chkShowCount = new System.Windows.Forms.CheckBox();
            this.chkHideStatusLabel = new System.Windows.Forms.CheckBox();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.chkSilent = new System.Windows.Forms.CheckBox();
            this.chkDialogToBaloon = new System.Windows.Forms.CheckBox();
            this.chkShowBaloon = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tokenButton = new System.Windows.Forms.Button();
            this.tokenStatus = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pinLink = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.pinLabel = new System.Windows.Forms.Label();
            this.userIdBox = new System.Windows.Forms.TextBox();
            this.pinBox = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.proxyAddress = new System.Windows.Forms.TextBox();
            this.proxyAuto = new System.Windows.Forms.RadioButton();
            this.proxyHand = new System.Windows.Forms.RadioButton();
            this.chkUseProxy = new System.Windows.Forms.CheckBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkTransBox = new System.Windows.Forms.CheckBox();
            this.chkTransText = new System.Windows.Forms.CheckBox();
            this.positionBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            //
            // chkShowWithHotKey
            //
            this.chkShowWithHotKey.AutoSize = true;
            this.chkShowWithHotKey.Location = new System.Drawing.Point(6, 6);
            this.chkShowWithHotKey.Name = "chkShowWithHotKey";
            this.chkShowWithHotKey.Size = new System.Drawing.Size(223, 16);
            this.chkShowWithHotKey.TabIndex = 1;
            this.chkShowWithHotKey.Text = "ホットキー(Ctrl+Alt+F)で表示を切り替える";
            this.chkShowWithHotKey.UseVisualStyleBackColor = true;
            //
            // cmbRemainType
            //
            this.cmbRemainType.FormattingEnabled = true;
            this.cmbRemainType.Location = new System.Drawing.Point(102, 227);
            this.cmbRemainType.Name = "cmbRemainType";
            this.cmbRemainType.Size = new System.Drawing.Size(121, 20);
            this.cmbRemainType.TabIndex = 15;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "文字数表示タイプ";
            //
            // chkTrans
            //
            this.chkTrans.AutoSize = true;
            this.chkTrans.Location = new System.Drawing.Point(6, 28);
            this.chkTrans.Name = "chkTrans";
            this.chkTrans.Size = new System.Drawing.Size(119, 16);
            this.chkTrans.TabIndex = 2;
            this.chkTrans.Text = "ウィンドウを透過する";
            this.chkTrans.UseVisualStyleBackColor = true;
            //
            // chkTweetAndHide
            //
            this.chkTweetAndHide.AutoSize = true;
            this.chkTweetAndHide.Location = new System.Drawing.Point(6, 50);
            this.chkTweetAndHide.Name = "chkTweetAndHide";
            this.chkTweetAndHide.Size = new System.Drawing.Size(156, 16);
            this.chkTweetAndHide.TabIndex = 3;
            this.chkTweetAndHide.Text = "つぶやいたら即座に身を隠す";
            this.chkTweetAndHide.UseVisualStyleBackColor = true;
            //
            // positionBox
            //
            this.positionBox.Controls.Add(this.positionMouse);
            this.positionBox.Controls.Add(this.positionRD);
            this.positionBox.Controls.Add(this.positionD);
            this.positionBox.Controls.Add(this.positionLD);
            this.positionBox.Controls.Add(this.positionR);
            this.positionBox.Controls.Add(this.positionC);
            this.positionBox.Controls.Add(this.positionL);
            this.positionBox.Controls.Add(this.positionRU);
            this.positionBox.Controls.Add(this.positionU);
            this.positionBox.Controls.Add(this.positionLU);
            this.positionBox.Location = new System.Drawing.Point(6, 94);
            this.positionBox.Name = "positionBox";
            this.positionBox.Size = new System.Drawing.Size(134, 125);
            this.positionBox.TabIndex = 8;
            this.positionBox.TabStop = false;
            this.positionBox.Text = "表示位置";
            //
            // positionMouse
            //
            this.positionMouse.AutoSize = true;
            this.positionMouse.Location = new System.Drawing.Point(6, 100);
            this.positionMouse.Name = "positionMouse";
            this.positionMouse.Size = new System.Drawing.Size(108, 16);
            this.positionMouse.TabIndex = 14;
            this.positionMouse.Text = "マウス位置に表示";
            this.positionMouse.UseVisualStyleBackColor = true;
            this.positionMouse.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionRD
            //
            this.positionRD.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionRD.AutoSize = true;
            this.positionRD.Location = new System.Drawing.Point(84, 72);
            this.positionRD.Name = "positionRD";
            this.positionRD.Size = new System.Drawing.Size(39, 22);
            this.positionRD.TabIndex = 13;
            this.positionRD.Text = "右下";
            this.positionRD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionRD.UseVisualStyleBackColor = true;
            this.positionRD.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionD
            //
            this.positionD.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionD.AutoSize = true;
            this.positionD.Location = new System.Drawing.Point(51, 72);
            this.positionD.Name = "positionD";
            this.positionD.Size = new System.Drawing.Size(27, 22);
            this.positionD.TabIndex = 12;
            this.positionD.Text = "下";
            this.positionD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionD.UseVisualStyleBackColor = true;
            this.positionD.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionLD
            //
            this.positionLD.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionLD.AutoSize = true;
            this.positionLD.Location = new System.Drawing.Point(6, 72);
            this.positionLD.Name = "positionLD";
            this.positionLD.Size = new System.Drawing.Size(39, 22);
            this.positionLD.TabIndex = 11;
            this.positionLD.Text = "左下";
            this.positionLD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionLD.UseVisualStyleBackColor = true;
            this.positionLD.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionR
            //
            this.positionR.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionR.AutoSize = true;
            this.positionR.Location = new System.Drawing.Point(96, 46);
            this.positionR.Name = "positionR";
            this.positionR.Size = new System.Drawing.Size(27, 22);
            this.positionR.TabIndex = 10;
            this.positionR.Text = "右";
            this.positionR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionR.UseVisualStyleBackColor = true;
            this.positionR.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionC
            //
            this.positionC.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionC.AutoSize = true;
            this.positionC.Location = new System.Drawing.Point(45, 46);
            this.positionC.Name = "positionC";
            this.positionC.Size = new System.Drawing.Size(39, 22);
            this.positionC.TabIndex = 9;
            this.positionC.Text = "中央";
            this.positionC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionC.UseVisualStyleBackColor = true;
            this.positionC.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionL
            //
            this.positionL.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionL.AutoSize = true;
            this.positionL.Location = new System.Drawing.Point(6, 46);
            this.positionL.Name = "positionL";
            this.positionL.Size = new System.Drawing.Size(27, 22);
            this.positionL.TabIndex = 8;
            this.positionL.Text = "左";
            this.positionL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionL.UseVisualStyleBackColor = true;
            this.positionL.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionRU
            //
            this.positionRU.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionRU.AutoSize = true;
            this.positionRU.Location = new System.Drawing.Point(84, 18);
            this.positionRU.Name = "positionRU";
            this.positionRU.Size = new System.Drawing.Size(39, 22);
            this.positionRU.TabIndex = 7;
            this.positionRU.Text = "右上";
            this.positionRU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionRU.UseVisualStyleBackColor = true;
            this.positionRU.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionU
            //
            this.positionU.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionU.AutoSize = true;
            this.positionU.Location = new System.Drawing.Point(51, 18);
            this.positionU.Name = "positionU";
            this.positionU.Size = new System.Drawing.Size(27, 22);
            this.positionU.TabIndex = 6;
            this.positionU.Text = "上";
            this.positionU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionU.UseVisualStyleBackColor = true;
            this.positionU.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // positionLU
            //
            this.positionLU.Appearance = System.Windows.Forms.Appearance.Button;
            this.positionLU.AutoSize = true;
            this.positionLU.Location = new System.Drawing.Point(6, 18);
            this.positionLU.Name = "positionLU";
            this.positionLU.Size = new System.Drawing.Size(39, 22);
            this.positionLU.TabIndex = 5;
            this.positionLU.Text = "左上";
            this.positionLU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.positionLU.UseVisualStyleBackColor = true;
            this.positionLU.CheckedChanged += new System.EventHandler(this.position_CheckedChanged);
            //
            // chkSavePosition
            //
            this.chkSavePosition.AutoSize = true;
            this.chkSavePosition.Location = new System.Drawing.Point(6, 72);
            this.chkSavePosition.Name = "chkSavePosition";
            this.chkSavePosition.Size = new System.Drawing.Size(148, 16);
            this.chkSavePosition.TabIndex = 4;
            this.chkSavePosition.Text = "前回表示位置を記憶する";
            this.chkSavePosition.UseVisualStyleBackColor = true;
            this.chkSavePosition.CheckedChanged += new System.EventHandler(this.chkSavePosition_CheckedChanged);
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(561, 283);
            this.tabControl1.TabIndex = 0;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.rdoSmallText);
            this.tabPage1.Controls.Add(this.rdoBigText);
            this.tabPage1.Controls.Add(this.chkTweetClipBoard);
            this.tabPage1.Controls.Add(this.chkShowCount);
            this.tabPage1.Controls.Add(this.chkHideStatusLabel);
            this.tabPage1.Controls.Add(this.chkTopMost);
            this.tabPage1.Controls.Add(this.chkSilent);
            this.tabPage1.Controls.Add(this.chkDialogToBaloon);
            this.tabPage1.Controls.Add(this.chkShowBaloon);
            this.tabPage1.Controls.Add(this.chkShowWithHotKey);
            this.tabPage1.Controls.Add(this.chkSavePosition);
            this.tabPage1.Controls.Add(this.positionBox);
            this.tabPage1.Controls.Add(this.chkTweetAndHide);
            this.tabPage1.Controls.Add(this.cmbRemainType);
            this.tabPage1.Controls.Add(this.chkTrans);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(553, 257);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一般";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // rdoSmallText
            //
            this.rdoSmallText.AutoSize = true;
            this.rdoSmallText.Location = new System.Drawing.Point(356, 140);
            this.rdoSmallText.Name = "rdoSmallText";
            this.rdoSmallText.Size = new System.Drawing.Size(35, 16);
            this.rdoSmallText.TabIndex = 23;
            this.rdoSmallText.TabStop = true;
            this.rdoSmallText.Text = "小";
            this.rdoSmallText.UseVisualStyleBackColor = true;
            //
            // rdoBigText
            //
            this.rdoBigText.AutoSize = true;
            this.rdoBigText.Location = new System.Drawing.Point(315, 140);
            this.rdoBigText.Name = "rdoBigText";
            this.rdoBigText.Size = new System.Drawing.Size(35, 16);
            this.rdoBigText.TabIndex = 23;
            this.rdoBigText.TabStop = true;
            this.rdoBigText.Text = "大";
            this.rdoBigText.UseVisualStyleBackColor = true;
            //
            // chkTweetClipBoard
            //
            this.chkTweetClipBoard.AutoSize = true;
            this.chkTweetClipBoard.Location = new System.Drawing.Point(290, 162);
            this.chkTweetClipBoard.Name = "chkTweetClipBoard";
            this.chkTweetClipBoard.Size = new System.Drawing.Size(268, 16);
            this.chkTweetClipBoard.TabIndex = 22;
            this.chkTweetClipBoard.Text = "未入力時はクリップボードの内容をつぶやく（未実装）";
            this.chkTweetClipBoard.UseVisualStyleBackColor = true;
            //
            // chkShowCount
            //
            this.chkShowCount.AutoSize = true;
            this.chkShowCount.Location = new System.Drawing.Point(290, 121);
            this.chkShowCount.Name = "chkShowCount";
            this.chkShowCount.Size = new System.Drawing.Size(241, 16);
            this.chkShowCount.TabIndex = 21;
            this.chkShowCount.Text = "タスクアイコンに未読件数を表示する（未実装）";
            this.chkShowCount.UseVisualStyleBackColor = true;
            //
            // chkHideStatusLabel
            //
            this.chkHideStatusLabel.AutoSize = true;
            this.chkHideStatusLabel.Location = new System.Drawing.Point(290, 98);
            this.chkHideStatusLabel.Name = "chkHideStatusLabel";
            this.chkHideStatusLabel.Size = new System.Drawing.Size(207, 16);
            this.chkHideStatusLabel.TabIndex = 20;
            this.chkHideStatusLabel.Text = "つぶやきダイアログのラベルを表示しない";
            this.chkHideStatusLabel.UseVisualStyleBackColor = true;
            //
            // chkTopMost
            //
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(290, 75);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(169, 16);
            this.chkTopMost.TabIndex = 19;
            this.chkTopMost.Text = "常に最前面に表示する（推奨）";
            this.chkTopMost.UseVisualStyleBackColor = true;
            //
            // chkSilent
            //
            this.chkSilent.AutoSize = true;
            this.chkSilent.Location = new System.Drawing.Point(290, 52);
            this.chkSilent.Name = "chkSilent";
            this.chkSilent.Size = new System.Drawing.Size(166, 16);
            this.chkSilent.TabIndex = 18;
            this.chkSilent.Text = "ダイアログやバルーンを黙らせる";
            this.chkSilent.UseVisualStyleBackColor = true;
            //
            // chkDialogToBaloon
            //
            this.chkDialogToBaloon.AutoSize = true;
            this.chkDialogToBaloon.Location = new System.Drawing.Point(290, 29);
            this.chkDialogToBaloon.Name = "chkDialogToBaloon";
            this.chkDialogToBaloon.Size = new System.Drawing.Size(178, 16);
            this.chkDialogToBaloon.TabIndex = 17;
            this.chkDialogToBaloon.Text = "ダイアログをバルーンで置き換える";
            this.chkDialogToBaloon.UseVisualStyleBackColor = true;
            //
            // chkShowBaloon
            //
            this.chkShowBaloon.AutoSize = true;
            this.chkShowBaloon.Location = new System.Drawing.Point(290, 6);
            this.chkShowBaloon.Name = "chkShowBaloon";
            this.chkShowBaloon.Size = new System.Drawing.Size(203, 16);
            this.chkShowBaloon.TabIndex = 16;
            this.chkShowBaloon.Text = "投稿の成功をバルーン表示で知らせる";
            this.chkShowBaloon.UseVisualStyleBackColor = true;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.tokenButton);
            this.tabPage2.Controls.Add(this.tokenStatus);
            this.tabPage2.Controls.Add(this.webBrowser1);
            this.tabPage2.Controls.Add(this.pinLink);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.pinLabel);
            this.tabPage2.Controls.Add(this.userIdBox);
            this.tabPage2.Controls.Add(this.pinBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(553, 257);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "アカウント";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // tokenButton
            //
            this.tokenButton.Location = new System.Drawing.Point(169, 39);
            this.tokenButton.Name = "tokenButton";
            this.tokenButton.Size = new System.Drawing.Size(39, 23);
            this.tokenButton.TabIndex = 19;
            this.tokenButton.Text = "送信";
            this.tokenButton.UseVisualStyleBackColor = true;
            this.tokenButton.Click += new System.EventHandler(this.tokenButton_Click);
            //
            // tokenStatus
            //
            this.tokenStatus.AutoSize = true;
            this.tokenStatus.Location = new System.Drawing.Point(169, 19);
            this.tokenStatus.Name = "tokenStatus";
            this.tokenStatus.Size = new System.Drawing.Size(112, 12);
            this.tokenStatus.TabIndex = 4;
            this.tokenStatus.Text = "アクセストークン未取得";
            //
            // webBrowser1
            //
            this.webBrowser1.Location = new System.Drawing.Point(6, 66);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(541, 185);
            this.webBrowser1.TabIndex = 20;
            //
            // pinLink
            //
            this.pinLink.AutoSize = true;
            this.pinLink.Location = new System.Drawing.Point(12, 44);
            this.pinLink.Name = "pinLink";
            this.pinLink.Size = new System.Drawing.Size(181, 12);
            this.pinLink.TabIndex = 17;
            this.pinLink.TabStop = true;
            this.pinLink.Text = "PINを取得する（ブラウザが開きます）。";
            this.pinLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pinLink_LinkClicked);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "ID";
            //
            // pinLabel
            //
            this.pinLabel.AutoSize = true;
            this.pinLabel.Location = new System.Drawing.Point(12, 44);
            this.pinLabel.Name = "pinLabel";
            this.pinLabel.Size = new System.Drawing.Size(23, 12);
            this.pinLabel.TabIndex = 1;
            this.pinLabel.Text = "PIN";
            //
            // userIdBox
            //
            this.userIdBox.Location = new System.Drawing.Point(63, 16);
            this.userIdBox.Name = "userIdBox";
            this.userIdBox.Size = new System.Drawing.Size(100, 19);
            this.userIdBox.TabIndex = 16;
            //
            // pinBox
            //
            this.pinBox.Location = new System.Drawing.Point(63, 41);
            this.pinBox.Name = "pinBox";
            this.pinBox.Size = new System.Drawing.Size(100, 19);
            this.pinBox.TabIndex = 18;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.proxyAddress);
            this.tabPage3.Controls.Add(this.proxyAuto);
            this.tabPage3.Controls.Add(this.proxyHand);
            this.tabPage3.Controls.Add(this.chkUseProxy);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(553, 257);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "通信";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // proxyAddress
            //
            this.proxyAddress.Location = new System.Drawing.Point(74, 49);
            this.proxyAddress.Name = "proxyAddress";
            this.proxyAddress.Size = new System.Drawing.Size(325, 19);
            this.proxyAddress.TabIndex = 3;
            //
            // proxyAuto
            //
            this.proxyAuto.AutoSize = true;
            this.proxyAuto.Location = new System.Drawing.Point(21, 28);
            this.proxyAuto.Name = "proxyAuto";
            this.proxyAuto.Size = new System.Drawing.Size(119, 16);
            this.proxyAuto.TabIndex = 1;
            this.proxyAuto.TabStop = true;
            this.proxyAuto.Text = "IEの設定を使用する";
            this.proxyAuto.UseVisualStyleBackColor = true;
            //
            // proxyHand
            //
            this.proxyHand.AutoSize = true;
            this.proxyHand.Location = new System.Drawing.Point(21, 50);
            this.proxyHand.Name = "proxyHand";
            this.proxyHand.Size = new System.Drawing.Size(47, 16);
            this.proxyHand.TabIndex = 2;
            this.proxyHand.TabStop = true;
            this.proxyHand.Text = "手動";
            this.proxyHand.UseVisualStyleBackColor = true;
            //
            // chkUseProxy
            //
            this.chkUseProxy.AutoSize = true;
            this.chkUseProxy.Location = new System.Drawing.Point(6, 6);
            this.chkUseProxy.Name = "chkUseProxy";
            this.chkUseProxy.Size = new System.Drawing.Size(154, 16);
            this.chkUseProxy.TabIndex = 0;
            this.chkUseProxy.Text = "プロキシサーバーを使用する";
            this.chkUseProxy.UseVisualStyleBackColor = true;
            this.chkUseProxy.CheckedChanged += new System.EventHandler(this.chkUseProxy_CheckedChanged);
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(510, 301);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(63, 23);
            this.cancelButton.TabIndex = 22;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            //
            // saveButton
            //
            this.saveButton.Location = new System.Drawing.Point(460, 301);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(44, 23);
            this.saveButton.TabIndex = 21;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.chkTransText);
            this.tabPage4.Controls.Add(this.chkTransBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(553, 257);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "上級者向け";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // chkTransBox
            //
            this.chkTransBox.AutoSize = true;
            this.chkTransBox.Location = new System.Drawing.Point(6, 6);
            this.chkTransBox.Name = "chkTransBox";
            this.chkTransBox.Size = new System.Drawing.Size(236, 16);
            this.chkTransBox.TabIndex = 0;
            this.chkTransBox.Text = "ウィンドウ透過時につぶやきボックスも透過する";
            this.chkTransBox.UseVisualStyleBackColor = true;
            //
            // chkTransText
            //
            this.chkTransText.AutoSize = true;
            this.chkTransText.Location = new System.Drawing.Point(6, 28);
            this.chkTransText.Name = "chkTransText";
            this.chkTransText.Size = new System.Drawing.Size(202, 16);
            this.chkTransText.TabIndex = 0;
            this.chkTransText.Text = "ウィンドウ透過時につぶやきも透過する";
            this.chkTransText.UseVisualStyleBackColor = true;
            //
            // ConfigForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 336);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConfigForm";
            this.Text = "設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.positionBox.ResumeLayout(false);
            this.positionBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkShowWithHotKey;
        private System.Windows.Forms.ComboBox cmbRemainType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkTrans;
        private System.Windows.Forms.CheckBox chkTweetAndHide;
        private System.Windows.Forms.GroupBox positionBox;
        private System.Windows.Forms.CheckBox positionMouse;
        private System.Windows.Forms.CheckBox positionRD;
        private System.Windows.Forms.CheckBox positionD;
        private System.Windows.Forms.CheckBox positionLD;
        private System.Windows.Forms.CheckBox positionR;
        private System.Windows.Forms.CheckBox positionC;
        private System.Windows.Forms.CheckBox positionL;
        private System.Windows.Forms.CheckBox positionRU;
        private System.Windows.Forms.CheckBox positionU;
        private System.Windows.Forms.CheckBox positionLU;
        private System.Windows.Forms.CheckBox chkSavePosition;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.LinkLabel pinLink;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label pinLabel;
        private System.Windows.Forms.TextBox userIdBox;
        private System.Windows.Forms.TextBox pinBox;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button tokenButton;
        private System.Windows.Forms.Label tokenStatus;
        private System.Windows.Forms.CheckBox chkShowBaloon;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox proxyAddress;
        private System.Windows.Forms.RadioButton proxyAuto;
        private System.Windows.Forms.RadioButton proxyHand;
        private System.Windows.Forms.CheckBox chkUseProxy;
        private System.Windows.Forms.CheckBox chkDialogToBaloon;
        private System.Windows.Forms.CheckBox chkSilent;
        private System.Windows.Forms.CheckBox chkTopMost;
        private System.Windows.Forms.CheckBox chkTweetClipBoard;
        private System.Windows.Forms.CheckBox chkShowCount;
        private System.Windows.Forms.CheckBox chkHideStatusLabel;
        private System.Windows.Forms.RadioButton rdoSmallText;
        private System.Windows.Forms.RadioButton rdoBigText;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkTransText;
        private System.Windows.Forms.CheckBox chkTransBox;
    }
}
