namespace Foritter
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItem_Config = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Hide = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.RemainCharText = new System.Windows.Forms.Label();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.TweetBox = new Foritter.IMEText();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "foritter";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItem_Config,
			this.ToolStripMenuItem_Hide,
			this.ToolStripMenuItem_Exit});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(101, 70);
			this.contextMenuStrip1.Text = "メニュー";
			// 
			// ToolStripMenuItem_Config
			// 
			this.ToolStripMenuItem_Config.Name = "ToolStripMenuItem_Config";
			this.ToolStripMenuItem_Config.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_Config.Text = "設定";
			this.ToolStripMenuItem_Config.Click += new System.EventHandler(this.ToolStripMenuItem_Config_Click);
			// 
			// ToolStripMenuItem_Hide
			// 
			this.ToolStripMenuItem_Hide.Name = "ToolStripMenuItem_Hide";
			this.ToolStripMenuItem_Hide.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_Hide.Text = "隠す";
			this.ToolStripMenuItem_Hide.Click += new System.EventHandler(this.ToolStripMenuItem_Hide_Click);
			// 
			// ToolStripMenuItem_Exit
			// 
			this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
			this.ToolStripMenuItem_Exit.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_Exit.Text = "終了";
			this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
			// 
			// RemainCharText
			// 
			this.RemainCharText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RemainCharText.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.RemainCharText.ForeColor = System.Drawing.Color.DarkGray;
			this.RemainCharText.Location = new System.Drawing.Point(173, 3);
			this.RemainCharText.Name = "RemainCharText";
			this.RemainCharText.Size = new System.Drawing.Size(98, 20);
			this.RemainCharText.TabIndex = 2;
			this.RemainCharText.Text = "XXX/XXX";
			this.RemainCharText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RemainCharText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
			this.RemainCharText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StatusLabel.ForeColor = System.Drawing.Color.Black;
			this.StatusLabel.Location = new System.Drawing.Point(3, 5);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(40, 12);
			this.StatusLabel.TabIndex = 3;
			this.StatusLabel.Text = "XXXXX";
			this.StatusLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
			this.StatusLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
			// 
			// TweetBox
			// 
			this.TweetBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TweetBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TweetBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.TweetBox.Location = new System.Drawing.Point(4, 24);
			this.TweetBox.MaxLength = 280;
			this.TweetBox.MaxTrueLength = 140;
			this.TweetBox.Multiline = true;
			this.TweetBox.Name = "TweetBox";
			this.TweetBox.Size = new System.Drawing.Size(270, 19);
			this.TweetBox.TabIndex = 1;
			this.TweetBox.WordWrap = false;
			this.TweetBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TweetBox_KeyDown);
			this.TweetBox.Validating += new System.ComponentModel.CancelEventHandler(this.TweetBox_Validating);
			this.TweetBox.ImeCompositedHira += new Foritter.IMEText.ImeCompositionEventHandler(this.TweetBox_ImeComposited);
			this.TweetBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TweetBox_KeyPress);
			this.TweetBox.ImeCompositionNull += new Foritter.IMEText.ImeCompositionEventHandler(this.TweetBox_ImeCompositionNull);
			this.TweetBox.ImeCompositionHira += new Foritter.IMEText.ImeCompositionEventHandler(this.TweetBox_ImeComposition);
			this.TweetBox.TextChanged += new System.EventHandler(this.TweetBox_TextChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(279, 49);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.TweetBox);
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.RemainCharText);
			this.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "foritter";
			this.TopMost = true;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
		private IMEText TweetBox;
		private System.Windows.Forms.Label RemainCharText;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Config;
		private System.Windows.Forms.Label StatusLabel;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Hide;
	}
}
