namespace myTradesHistory
{
    partial class InsertMoneyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertMoneyForm));
            this.CancelMoneyButton = new System.Windows.Forms.Button();
            this.InsertMoneyButton = new System.Windows.Forms.Button();
            this.InsertMoneyCommentGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertMoneyCommentTextBox = new System.Windows.Forms.TextBox();
            this.InsertMoneyGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertMoneyDateLabel = new System.Windows.Forms.Label();
            this.InsertMoneyDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.InsertMoneyAccountLabel = new System.Windows.Forms.Label();
            this.InsertMoneyAccountComboBox = new System.Windows.Forms.ComboBox();
            this.InsertMoneyAllAssetsLabel = new System.Windows.Forms.Label();
            this.InsertMoneyAllAssetsUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertMoneyRefillLabel = new System.Windows.Forms.Label();
            this.InsertMoneyRefillUpDown = new System.Windows.Forms.NumericUpDown();
            this.dbInsertMoneyBS = new System.Windows.Forms.BindingSource(this.components);
            this.InsertMoneyCommentGroupBox.SuspendLayout();
            this.InsertMoneyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertMoneyAllAssetsUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertMoneyRefillUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertMoneyBS)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelMoneyButton
            // 
            this.CancelMoneyButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelMoneyButton.Location = new System.Drawing.Point(170, 237);
            this.CancelMoneyButton.Name = "CancelMoneyButton";
            this.CancelMoneyButton.Size = new System.Drawing.Size(158, 27);
            this.CancelMoneyButton.TabIndex = 6;
            this.CancelMoneyButton.Text = "Закрыть";
            this.CancelMoneyButton.UseVisualStyleBackColor = true;
            this.CancelMoneyButton.Click += new System.EventHandler(this.CancelMoneyButton_Click);
            // 
            // InsertMoneyButton
            // 
            this.InsertMoneyButton.Location = new System.Drawing.Point(6, 237);
            this.InsertMoneyButton.Name = "InsertMoneyButton";
            this.InsertMoneyButton.Size = new System.Drawing.Size(158, 27);
            this.InsertMoneyButton.TabIndex = 5;
            this.InsertMoneyButton.Text = "Сохранить";
            this.InsertMoneyButton.UseVisualStyleBackColor = true;
            this.InsertMoneyButton.Click += new System.EventHandler(this.InsertMoneyButton_Click);
            // 
            // InsertMoneyCommentGroupBox
            // 
            this.InsertMoneyCommentGroupBox.Controls.Add(this.InsertMoneyCommentTextBox);
            this.InsertMoneyCommentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertMoneyCommentGroupBox.Location = new System.Drawing.Point(6, 131);
            this.InsertMoneyCommentGroupBox.Name = "InsertMoneyCommentGroupBox";
            this.InsertMoneyCommentGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.InsertMoneyCommentGroupBox.Size = new System.Drawing.Size(322, 100);
            this.InsertMoneyCommentGroupBox.TabIndex = 1;
            this.InsertMoneyCommentGroupBox.TabStop = false;
            this.InsertMoneyCommentGroupBox.Text = "Комментарий";
            // 
            // InsertMoneyCommentTextBox
            // 
            this.InsertMoneyCommentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertMoneyBS, "comment", true));
            this.InsertMoneyCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InsertMoneyCommentTextBox.Location = new System.Drawing.Point(6, 19);
            this.InsertMoneyCommentTextBox.Multiline = true;
            this.InsertMoneyCommentTextBox.Name = "InsertMoneyCommentTextBox";
            this.InsertMoneyCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InsertMoneyCommentTextBox.Size = new System.Drawing.Size(310, 75);
            this.InsertMoneyCommentTextBox.TabIndex = 4;
            // 
            // InsertMoneyGroupBox
            // 
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyDateLabel);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyDateTimePicker);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyAccountLabel);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyAccountComboBox);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyAllAssetsLabel);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyAllAssetsUpDown);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyRefillLabel);
            this.InsertMoneyGroupBox.Controls.Add(this.InsertMoneyRefillUpDown);
            this.InsertMoneyGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertMoneyGroupBox.Location = new System.Drawing.Point(6, 6);
            this.InsertMoneyGroupBox.Name = "InsertMoneyGroupBox";
            this.InsertMoneyGroupBox.Size = new System.Drawing.Size(322, 125);
            this.InsertMoneyGroupBox.TabIndex = 0;
            this.InsertMoneyGroupBox.TabStop = false;
            this.InsertMoneyGroupBox.Text = "Капитал";
            // 
            // InsertMoneyDateLabel
            // 
            this.InsertMoneyDateLabel.AutoSize = true;
            this.InsertMoneyDateLabel.Location = new System.Drawing.Point(6, 25);
            this.InsertMoneyDateLabel.Name = "InsertMoneyDateLabel";
            this.InsertMoneyDateLabel.Size = new System.Drawing.Size(36, 13);
            this.InsertMoneyDateLabel.TabIndex = 0;
            this.InsertMoneyDateLabel.Text = "Дата:";
            // 
            // InsertMoneyDateTimePicker
            // 
            this.InsertMoneyDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.InsertMoneyDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.InsertMoneyDateTimePicker.Location = new System.Drawing.Point(156, 19);
            this.InsertMoneyDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.InsertMoneyDateTimePicker.Name = "InsertMoneyDateTimePicker";
            this.InsertMoneyDateTimePicker.Size = new System.Drawing.Size(120, 20);
            this.InsertMoneyDateTimePicker.TabIndex = 0;
            // 
            // InsertMoneyAccountLabel
            // 
            this.InsertMoneyAccountLabel.AutoSize = true;
            this.InsertMoneyAccountLabel.Location = new System.Drawing.Point(6, 49);
            this.InsertMoneyAccountLabel.Name = "InsertMoneyAccountLabel";
            this.InsertMoneyAccountLabel.Size = new System.Drawing.Size(33, 13);
            this.InsertMoneyAccountLabel.TabIndex = 0;
            this.InsertMoneyAccountLabel.Text = "Счет:";
            // 
            // InsertMoneyAccountComboBox
            // 
            this.InsertMoneyAccountComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertMoneyBS, "account", true));
            this.InsertMoneyAccountComboBox.FormattingEnabled = true;
            this.InsertMoneyAccountComboBox.Location = new System.Drawing.Point(156, 46);
            this.InsertMoneyAccountComboBox.Name = "InsertMoneyAccountComboBox";
            this.InsertMoneyAccountComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertMoneyAccountComboBox.Sorted = true;
            this.InsertMoneyAccountComboBox.TabIndex = 1;
            // 
            // InsertMoneyAllAssetsLabel
            // 
            this.InsertMoneyAllAssetsLabel.AutoSize = true;
            this.InsertMoneyAllAssetsLabel.Location = new System.Drawing.Point(6, 75);
            this.InsertMoneyAllAssetsLabel.Name = "InsertMoneyAllAssetsLabel";
            this.InsertMoneyAllAssetsLabel.Size = new System.Drawing.Size(52, 13);
            this.InsertMoneyAllAssetsLabel.TabIndex = 0;
            this.InsertMoneyAllAssetsLabel.Text = "Капитал:";
            // 
            // InsertMoneyAllAssetsUpDown
            // 
            this.InsertMoneyAllAssetsUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertMoneyBS, "all_assets", true));
            this.InsertMoneyAllAssetsUpDown.DecimalPlaces = 2;
            this.InsertMoneyAllAssetsUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InsertMoneyAllAssetsUpDown.Location = new System.Drawing.Point(156, 73);
            this.InsertMoneyAllAssetsUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertMoneyAllAssetsUpDown.Name = "InsertMoneyAllAssetsUpDown";
            this.InsertMoneyAllAssetsUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertMoneyAllAssetsUpDown.TabIndex = 2;
            // 
            // InsertMoneyRefillLabel
            // 
            this.InsertMoneyRefillLabel.AutoSize = true;
            this.InsertMoneyRefillLabel.Location = new System.Drawing.Point(6, 101);
            this.InsertMoneyRefillLabel.Name = "InsertMoneyRefillLabel";
            this.InsertMoneyRefillLabel.Size = new System.Drawing.Size(117, 13);
            this.InsertMoneyRefillLabel.TabIndex = 0;
            this.InsertMoneyRefillLabel.Text = "Пополнение / снятие:";
            // 
            // InsertMoneyRefillUpDown
            // 
            this.InsertMoneyRefillUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertMoneyBS, "refill", true));
            this.InsertMoneyRefillUpDown.DecimalPlaces = 2;
            this.InsertMoneyRefillUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InsertMoneyRefillUpDown.Location = new System.Drawing.Point(156, 99);
            this.InsertMoneyRefillUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertMoneyRefillUpDown.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.InsertMoneyRefillUpDown.Name = "InsertMoneyRefillUpDown";
            this.InsertMoneyRefillUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertMoneyRefillUpDown.TabIndex = 3;
            // 
            // dbInsertMoneyBS
            // 
            this.dbInsertMoneyBS.DataSource = typeof(myTradesHistory.dbMoney);
            // 
            // InsertMoneyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 270);
            this.Controls.Add(this.CancelMoneyButton);
            this.Controls.Add(this.InsertMoneyButton);
            this.Controls.Add(this.InsertMoneyCommentGroupBox);
            this.Controls.Add(this.InsertMoneyGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertMoneyForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление капитала";
            this.Load += new System.EventHandler(this.InsertMoneyForm_Load);
            this.InsertMoneyCommentGroupBox.ResumeLayout(false);
            this.InsertMoneyCommentGroupBox.PerformLayout();
            this.InsertMoneyGroupBox.ResumeLayout(false);
            this.InsertMoneyGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertMoneyAllAssetsUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertMoneyRefillUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertMoneyBS)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button CancelMoneyButton;
        private System.Windows.Forms.Button InsertMoneyButton;
        private System.Windows.Forms.GroupBox InsertMoneyCommentGroupBox;
        private System.Windows.Forms.TextBox InsertMoneyCommentTextBox;
        private System.Windows.Forms.GroupBox InsertMoneyGroupBox;
        private System.Windows.Forms.Label InsertMoneyDateLabel;
        private System.Windows.Forms.DateTimePicker InsertMoneyDateTimePicker;
        private System.Windows.Forms.Label InsertMoneyAccountLabel;
        private System.Windows.Forms.ComboBox InsertMoneyAccountComboBox;
        private System.Windows.Forms.Label InsertMoneyAllAssetsLabel;
        private System.Windows.Forms.NumericUpDown InsertMoneyAllAssetsUpDown;
        private System.Windows.Forms.Label InsertMoneyRefillLabel;
        private System.Windows.Forms.NumericUpDown InsertMoneyRefillUpDown;
        private System.Windows.Forms.BindingSource dbInsertMoneyBS;
    }
}
