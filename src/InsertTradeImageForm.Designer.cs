namespace myTradesHistory
{
	partial class InsertTradeImageForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertTradeImageForm));
			this.InsertTradeImageGroupBox = new System.Windows.Forms.GroupBox();
			this.InsertTradePictureBox = new System.Windows.Forms.PictureBox();
			this.CancelTradeImageButton = new System.Windows.Forms.Button();
			this.InsertTradeImageButton = new System.Windows.Forms.Button();
			this.TradeImageOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SelectTradeImageButton = new System.Windows.Forms.Button();
			this.dbTradeImageBS = new System.Windows.Forms.BindingSource(this.components);
			this.DeleteTradeImageButton = new System.Windows.Forms.Button();
			this.InsertTradeImageGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.InsertTradePictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dbTradeImageBS)).BeginInit();
			this.SuspendLayout();
			// 
			// InsertTradeImageGroupBox
			// 
			this.InsertTradeImageGroupBox.Controls.Add(this.InsertTradePictureBox);
			this.InsertTradeImageGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.InsertTradeImageGroupBox.Location = new System.Drawing.Point(6, 6);
			this.InsertTradeImageGroupBox.Name = "InsertTradeImageGroupBox";
			this.InsertTradeImageGroupBox.Size = new System.Drawing.Size(322, 222);
			this.InsertTradeImageGroupBox.TabIndex = 3;
			this.InsertTradeImageGroupBox.TabStop = false;
			this.InsertTradeImageGroupBox.Text = "Скриншот";
			// 
			// InsertTradePictureBox
			// 
			this.InsertTradePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.InsertTradePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InsertTradePictureBox.Location = new System.Drawing.Point(3, 16);
			this.InsertTradePictureBox.Name = "InsertTradePictureBox";
			this.InsertTradePictureBox.Size = new System.Drawing.Size(316, 203);
			this.InsertTradePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.InsertTradePictureBox.TabIndex = 0;
			this.InsertTradePictureBox.TabStop = false;
			this.InsertTradePictureBox.Click += new System.EventHandler(this.ShowTradePictureBox_Click);
			// 
			// CancelTradeImageButton
			// 
			this.CancelTradeImageButton.Location = new System.Drawing.Point(250, 234);
			this.CancelTradeImageButton.Name = "CancelTradeImageButton";
			this.CancelTradeImageButton.Size = new System.Drawing.Size(75, 27);
			this.CancelTradeImageButton.TabIndex = 2;
			this.CancelTradeImageButton.Text = "Закрыть";
			this.CancelTradeImageButton.UseVisualStyleBackColor = true;
			this.CancelTradeImageButton.Click += new System.EventHandler(this.CancelTradeImageButton_Click);
			// 
			// InsertTradeImageButton
			// 
			this.InsertTradeImageButton.Location = new System.Drawing.Point(87, 234);
			this.InsertTradeImageButton.Name = "InsertTradeImageButton";
			this.InsertTradeImageButton.Size = new System.Drawing.Size(75, 27);
			this.InsertTradeImageButton.TabIndex = 1;
			this.InsertTradeImageButton.Text = "Сохранить";
			this.InsertTradeImageButton.UseVisualStyleBackColor = true;
			this.InsertTradeImageButton.Click += new System.EventHandler(this.InsertTradeImageButton_Click);
			// 
			// TradeImageOpenFileDialog
			// 
			this.TradeImageOpenFileDialog.Filter = "Точечные рисунки|*.bmp;*.gif;*.jpeg;*.jpg;*.png;*.tif;*.tiff;*.emf;*.wmf|Все файлы|*.*";
			this.TradeImageOpenFileDialog.Title = "Выбор скриншота";
			// 
			// SelectTradeImageButton
			// 
			this.SelectTradeImageButton.Location = new System.Drawing.Point(6, 234);
			this.SelectTradeImageButton.Name = "SelectTradeImageButton";
			this.SelectTradeImageButton.Size = new System.Drawing.Size(75, 27);
			this.SelectTradeImageButton.TabIndex = 0;
			this.SelectTradeImageButton.Text = "Добавить";
			this.SelectTradeImageButton.UseVisualStyleBackColor = true;
			this.SelectTradeImageButton.Click += new System.EventHandler(this.SelectTradeImageButton_Click);
			// 
			// dbTradeImageBS
			// 
			this.dbTradeImageBS.DataSource = typeof(myTradesHistory.dbTrade);
			// 
			// DeleteTradeImageButton
			// 
			this.DeleteTradeImageButton.Location = new System.Drawing.Point(169, 234);
			this.DeleteTradeImageButton.Name = "DeleteTradeImageButton";
			this.DeleteTradeImageButton.Size = new System.Drawing.Size(75, 27);
			this.DeleteTradeImageButton.TabIndex = 1;
			this.DeleteTradeImageButton.Text = "Удалить";
			this.DeleteTradeImageButton.UseVisualStyleBackColor = true;
			this.DeleteTradeImageButton.Click += new System.EventHandler(this.DeleteTradeImageButton_Click);
			// 
			// InsertTradeImageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 267);
			this.Controls.Add(this.CancelTradeImageButton);
			this.Controls.Add(this.SelectTradeImageButton);
			this.Controls.Add(this.DeleteTradeImageButton);
			this.Controls.Add(this.InsertTradeImageButton);
			this.Controls.Add(this.InsertTradeImageGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InsertTradeImageForm";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Скриншот";
			this.Load += new System.EventHandler(this.InsertTradeImageForm_Load);
			this.InsertTradeImageGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.InsertTradePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dbTradeImageBS)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.GroupBox InsertTradeImageGroupBox;
		private System.Windows.Forms.Button CancelTradeImageButton;
		private System.Windows.Forms.Button InsertTradeImageButton;
		private System.Windows.Forms.PictureBox InsertTradePictureBox;
		private System.Windows.Forms.BindingSource dbTradeImageBS;
		private System.Windows.Forms.OpenFileDialog TradeImageOpenFileDialog;
		private System.Windows.Forms.Button SelectTradeImageButton;
		private System.Windows.Forms.Button DeleteTradeImageButton;
	}
}
