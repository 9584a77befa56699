namespace myTradesHistory
{
	partial class InfoForm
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.versionLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dbSizeLabel = new System.Windows.Forms.Label();
			this.dbSizeLinkLabel = new System.Windows.Forms.LinkLabel();
			this.webLinkLabel = new System.Windows.Forms.LinkLabel();
			this.licenceRichTextBox = new System.Windows.Forms.RichTextBox();
			this.userGuideLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::myTradesHistory.Properties.Resources.cover;
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.tableLayoutPanel1.SetRowSpan(this.pictureBox1, 4);
			this.pictureBox1.Size = new System.Drawing.Size(100, 268);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.versionLabel, 2);
			this.versionLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.versionLabel.Location = new System.Drawing.Point(109, 3);
			this.versionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(44, 17);
			this.versionLabel.TabIndex = 2;
			this.versionLabel.Text = "Версия";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
			this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.versionLabel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.dbSizeLabel, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.dbSizeLinkLabel, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.webLinkLabel, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.licenceRichTextBox, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.userGuideLinkLabel, 1, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(462, 274);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// dbSizeLabel
			// 
			this.dbSizeLabel.AutoSize = true;
			this.dbSizeLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.dbSizeLabel.Location = new System.Drawing.Point(109, 23);
			this.dbSizeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.dbSizeLabel.Name = "dbSizeLabel";
			this.dbSizeLabel.Size = new System.Drawing.Size(118, 17);
			this.dbSizeLabel.TabIndex = 5;
			this.dbSizeLabel.Text = "Размер базы данных:";
			// 
			// dbSizeLinkLabel
			// 
			this.dbSizeLinkLabel.AutoSize = true;
			this.dbSizeLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.dbSizeLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.dbSizeLinkLabel.LinkColor = System.Drawing.Color.Blue;
			this.dbSizeLinkLabel.Location = new System.Drawing.Point(231, 23);
			this.dbSizeLinkLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.dbSizeLinkLabel.Name = "dbSizeLinkLabel";
			this.dbSizeLinkLabel.Size = new System.Drawing.Size(39, 17);
			this.dbSizeLinkLabel.TabIndex = 8;
			this.dbSizeLinkLabel.TabStop = true;
			this.dbSizeLinkLabel.Text = "0 байт";
			this.dbSizeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dbSizeLinkLabel_LinkClicked);
			// 
			// webLinkLabel
			// 
			this.webLinkLabel.AutoSize = true;
			this.webLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.webLinkLabel.Location = new System.Drawing.Point(353, 3);
			this.webLinkLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.webLinkLabel.Name = "webLinkLabel";
			this.webLinkLabel.Size = new System.Drawing.Size(106, 17);
			this.webLinkLabel.TabIndex = 4;
			this.webLinkLabel.TabStop = true;
			this.webLinkLabel.Text = "www.sollanex.ru";
			this.webLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);
			// 
			// licenceRichTextBox
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.licenceRichTextBox, 3);
			this.licenceRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.licenceRichTextBox.Location = new System.Drawing.Point(109, 63);
			this.licenceRichTextBox.Name = "licenceRichTextBox";
			this.licenceRichTextBox.Size = new System.Drawing.Size(350, 208);
			this.licenceRichTextBox.TabIndex = 7;
			this.licenceRichTextBox.Text = "";
			// 
			// userGuideLinkLabel
			// 
			this.userGuideLinkLabel.AutoSize = true;
			this.userGuideLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.userGuideLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.userGuideLinkLabel.Location = new System.Drawing.Point(109, 43);
			this.userGuideLinkLabel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.userGuideLinkLabel.Name = "userGuideLinkLabel";
			this.userGuideLinkLabel.Size = new System.Drawing.Size(50, 17);
			this.userGuideLinkLabel.TabIndex = 9;
			this.userGuideLinkLabel.TabStop = true;
			this.userGuideLinkLabel.Text = "Справка";
			this.userGuideLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.userGuideLinkLabel_LinkClicked);
			// 
			// InfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(474, 286);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoForm";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "О программе";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.LinkLabel webLinkLabel;
		private System.Windows.Forms.Label dbSizeLabel;
		private System.Windows.Forms.RichTextBox licenceRichTextBox;
		private System.Windows.Forms.LinkLabel dbSizeLinkLabel;
		private System.Windows.Forms.LinkLabel userGuideLinkLabel;
	}
}
