namespace myTradesHistory
{
	partial class DownloadForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
			this.versionLabel = new System.Windows.Forms.Label();
			this.descriptionRichTextBox = new System.Windows.Forms.RichTextBox();
			this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
			this.downloadButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.Location = new System.Drawing.Point(9, 9);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(135, 13);
			this.versionLabel.TabIndex = 0;
			this.versionLabel.Text = "Доступна новая версия";
			// 
			// descriptionRichTextBox
			// 
			this.descriptionRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.descriptionRichTextBox.Location = new System.Drawing.Point(12, 30);
			this.descriptionRichTextBox.Name = "descriptionRichTextBox";
			this.descriptionRichTextBox.ReadOnly = true;
			this.descriptionRichTextBox.Size = new System.Drawing.Size(400, 180);
			this.descriptionRichTextBox.TabIndex = 1;
			this.descriptionRichTextBox.Text = "";
			// 
			// downloadProgressBar
			// 
			this.downloadProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.downloadProgressBar.Location = new System.Drawing.Point(12, 218);
			this.downloadProgressBar.Name = "downloadProgressBar";
			this.downloadProgressBar.Size = new System.Drawing.Size(400, 18);
			this.downloadProgressBar.TabIndex = 2;
			// 
			// downloadButton
			// 
			this.downloadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.downloadButton.Location = new System.Drawing.Point(226, 244);
			this.downloadButton.Name = "downloadButton";
			this.downloadButton.Size = new System.Drawing.Size(90, 24);
			this.downloadButton.TabIndex = 3;
			this.downloadButton.Text = "Загрузить";
			this.downloadButton.UseVisualStyleBackColor = true;
			this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(322, 244);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(90, 24);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Отмена";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// DownloadForm
			// 
			this.AcceptButton = this.downloadButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(424, 280);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.descriptionRichTextBox);
			this.Controls.Add(this.downloadProgressBar);
			this.Controls.Add(this.downloadButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DownloadForm";
			this.ShowInTaskbar = false;
			this.Text = "Обновление программы";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.RichTextBox descriptionRichTextBox;
		private System.Windows.Forms.ProgressBar downloadProgressBar;
		private System.Windows.Forms.Button downloadButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
