namespace myTradesHistory {
    partial class InsertPaymentForm {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertPaymentForm));
            this.CancelPaymentButton = new System.Windows.Forms.Button();
            this.InsertPaymentButton = new System.Windows.Forms.Button();
            this.InsertPaymentCommentGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertPaymentCommentTextBox = new System.Windows.Forms.TextBox();
            this.InsertPaymentGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertPaymentCurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.InsertPaymentCurrencyLabel = new System.Windows.Forms.Label();
            this.InsertPaymentTypeComboBox = new System.Windows.Forms.ComboBox();
            this.InsertPaymentClassCodeComboBox = new System.Windows.Forms.ComboBox();
            this.InsertPaymentClientCodeComboBox = new System.Windows.Forms.ComboBox();
            this.InsertPaymentTypeLabel = new System.Windows.Forms.Label();
            this.InsertPaymentAccountComboBox = new System.Windows.Forms.ComboBox();
            this.InsertPaymentSecCodeLabel = new System.Windows.Forms.Label();
            this.InsertPaymentClassCodeLabel = new System.Windows.Forms.Label();
            this.InsertPaymentAmountUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertPaymentClientCodeLabel = new System.Windows.Forms.Label();
            this.InsertPaymentAccountLabel = new System.Windows.Forms.Label();
            this.InsertPaymentAmountLabel = new System.Windows.Forms.Label();
            this.InsertPaymentDateLabel = new System.Windows.Forms.Label();
            this.InsertPaymentDatetimeLabel = new System.Windows.Forms.Label();
            this.InsertPaymentDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.InsertPaymentDateTimeTimePicker = new System.Windows.Forms.DateTimePicker();
            this.InsertPaymentSeccodeComboBox = new System.Windows.Forms.ComboBox();
            this.dbInsertPaymentBS = new System.Windows.Forms.BindingSource(this.components);
            this.InsertPaymentCommentGroupBox.SuspendLayout();
            this.InsertPaymentGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertPaymentAmountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertPaymentBS)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelPaymentButton
            // 
            this.CancelPaymentButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelPaymentButton.Location = new System.Drawing.Point(170, 493);
            this.CancelPaymentButton.Name = "CancelPaymentButton";
            this.CancelPaymentButton.Size = new System.Drawing.Size(158, 27);
            this.CancelPaymentButton.TabIndex = 9;
            this.CancelPaymentButton.Text = "Закрыть";
            this.CancelPaymentButton.UseVisualStyleBackColor = true;
            this.CancelPaymentButton.Click += new System.EventHandler(this.CancelPaymentButton_Click);
            // 
            // InsertPaymentButton
            // 
            this.InsertPaymentButton.Location = new System.Drawing.Point(6, 493);
            this.InsertPaymentButton.Name = "InsertPaymentButton";
            this.InsertPaymentButton.Size = new System.Drawing.Size(158, 27);
            this.InsertPaymentButton.TabIndex = 8;
            this.InsertPaymentButton.Text = "Сохранить";
            this.InsertPaymentButton.UseVisualStyleBackColor = true;
            this.InsertPaymentButton.Click += new System.EventHandler(this.InsertPaymentButton_Click);
            // 
            // InsertPaymentCommentGroupBox
            // 
            this.InsertPaymentCommentGroupBox.Controls.Add(this.InsertPaymentCommentTextBox);
            this.InsertPaymentCommentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertPaymentCommentGroupBox.Location = new System.Drawing.Point(6, 265);
            this.InsertPaymentCommentGroupBox.Name = "InsertPaymentCommentGroupBox";
            this.InsertPaymentCommentGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.InsertPaymentCommentGroupBox.Size = new System.Drawing.Size(322, 222);
            this.InsertPaymentCommentGroupBox.TabIndex = 0;
            this.InsertPaymentCommentGroupBox.TabStop = false;
            this.InsertPaymentCommentGroupBox.Text = "Комментарий";
            // 
            // InsertPaymentCommentTextBox
            // 
            this.InsertPaymentCommentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "comment", true));
            this.InsertPaymentCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InsertPaymentCommentTextBox.Location = new System.Drawing.Point(6, 19);
            this.InsertPaymentCommentTextBox.Multiline = true;
            this.InsertPaymentCommentTextBox.Name = "InsertPaymentCommentTextBox";
            this.InsertPaymentCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InsertPaymentCommentTextBox.Size = new System.Drawing.Size(310, 197);
            this.InsertPaymentCommentTextBox.TabIndex = 7;
            // 
            // InsertPaymentGroupBox
            // 
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentCurrencyComboBox);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentCurrencyLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentTypeComboBox);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentSeccodeComboBox);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentClassCodeComboBox);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentClientCodeComboBox);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentTypeLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentAccountComboBox);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentSecCodeLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentClassCodeLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentAmountUpDown);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentClientCodeLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentAccountLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentAmountLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentDateLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentDatetimeLabel);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentDateTimePicker);
            this.InsertPaymentGroupBox.Controls.Add(this.InsertPaymentDateTimeTimePicker);
            this.InsertPaymentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertPaymentGroupBox.Location = new System.Drawing.Point(6, 6);
            this.InsertPaymentGroupBox.Name = "InsertPaymentGroupBox";
            this.InsertPaymentGroupBox.Size = new System.Drawing.Size(322, 259);
            this.InsertPaymentGroupBox.TabIndex = 0;
            this.InsertPaymentGroupBox.TabStop = false;
            this.InsertPaymentGroupBox.Text = "Выплаты";
            // 
            // InsertPaymentCurrencyComboBox
            // 
            this.InsertPaymentCurrencyComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "payment_currency", true));
            this.InsertPaymentCurrencyComboBox.FormattingEnabled = true;
            this.InsertPaymentCurrencyComboBox.Location = new System.Drawing.Point(156, 232);
            this.InsertPaymentCurrencyComboBox.Name = "InsertPaymentCurrencyComboBox";
            this.InsertPaymentCurrencyComboBox.Size = new System.Drawing.Size(120, 21);
            this.InsertPaymentCurrencyComboBox.Sorted = true;
            this.InsertPaymentCurrencyComboBox.TabIndex = 6;
            // 
            // InsertPaymentCurrencyLabel
            // 
            this.InsertPaymentCurrencyLabel.AutoSize = true;
            this.InsertPaymentCurrencyLabel.Location = new System.Drawing.Point(6, 235);
            this.InsertPaymentCurrencyLabel.Name = "InsertPaymentCurrencyLabel";
            this.InsertPaymentCurrencyLabel.Size = new System.Drawing.Size(48, 13);
            this.InsertPaymentCurrencyLabel.TabIndex = 0;
            this.InsertPaymentCurrencyLabel.Text = "Валюта:";
            // 
            // InsertPaymentTypeComboBox
            // 
            this.InsertPaymentTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "payment_name", true));
            this.InsertPaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsertPaymentTypeComboBox.FormattingEnabled = true;
            this.InsertPaymentTypeComboBox.Items.AddRange(new object[] {
            "Дивиденд",
            "Купон",
            "НДФЛ",
            "Прочее"});
            this.InsertPaymentTypeComboBox.Location = new System.Drawing.Point(156, 179);
            this.InsertPaymentTypeComboBox.Name = "InsertPaymentTypeComboBox";
            this.InsertPaymentTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.InsertPaymentTypeComboBox.Sorted = true;
            this.InsertPaymentTypeComboBox.TabIndex = 4;
            // 
            // InsertPaymentClassCodeComboBox
            // 
            this.InsertPaymentClassCodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "class_code", true));
            this.InsertPaymentClassCodeComboBox.FormattingEnabled = true;
            this.InsertPaymentClassCodeComboBox.Location = new System.Drawing.Point(156, 125);
            this.InsertPaymentClassCodeComboBox.Name = "InsertPaymentClassCodeComboBox";
            this.InsertPaymentClassCodeComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertPaymentClassCodeComboBox.Sorted = true;
            this.InsertPaymentClassCodeComboBox.TabIndex = 2;
            // 
            // InsertPaymentClientCodeComboBox
            // 
            this.InsertPaymentClientCodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "client_code", true));
            this.InsertPaymentClientCodeComboBox.FormattingEnabled = true;
            this.InsertPaymentClientCodeComboBox.Location = new System.Drawing.Point(156, 98);
            this.InsertPaymentClientCodeComboBox.Name = "InsertPaymentClientCodeComboBox";
            this.InsertPaymentClientCodeComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertPaymentClientCodeComboBox.Sorted = true;
            this.InsertPaymentClientCodeComboBox.TabIndex = 2;
            // 
            // InsertPaymentTypeLabel
            // 
            this.InsertPaymentTypeLabel.AutoSize = true;
            this.InsertPaymentTypeLabel.Location = new System.Drawing.Point(6, 182);
            this.InsertPaymentTypeLabel.Name = "InsertPaymentTypeLabel";
            this.InsertPaymentTypeLabel.Size = new System.Drawing.Size(77, 13);
            this.InsertPaymentTypeLabel.TabIndex = 0;
            this.InsertPaymentTypeLabel.Text = "Тип выплаты:";
            // 
            // InsertPaymentAccountComboBox
            // 
            this.InsertPaymentAccountComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "account", true));
            this.InsertPaymentAccountComboBox.FormattingEnabled = true;
            this.InsertPaymentAccountComboBox.Location = new System.Drawing.Point(156, 71);
            this.InsertPaymentAccountComboBox.Name = "InsertPaymentAccountComboBox";
            this.InsertPaymentAccountComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertPaymentAccountComboBox.Sorted = true;
            this.InsertPaymentAccountComboBox.TabIndex = 1;
            // 
            // InsertPaymentSecCodeLabel
            // 
            this.InsertPaymentSecCodeLabel.AutoSize = true;
            this.InsertPaymentSecCodeLabel.Location = new System.Drawing.Point(6, 155);
            this.InsertPaymentSecCodeLabel.Name = "InsertPaymentSecCodeLabel";
            this.InsertPaymentSecCodeLabel.Size = new System.Drawing.Size(97, 13);
            this.InsertPaymentSecCodeLabel.TabIndex = 0;
            this.InsertPaymentSecCodeLabel.Text = "Код инструмента:";
            // 
            // InsertPaymentClassCodeLabel
            // 
            this.InsertPaymentClassCodeLabel.AutoSize = true;
            this.InsertPaymentClassCodeLabel.Location = new System.Drawing.Point(6, 128);
            this.InsertPaymentClassCodeLabel.Name = "InsertPaymentClassCodeLabel";
            this.InsertPaymentClassCodeLabel.Size = new System.Drawing.Size(68, 13);
            this.InsertPaymentClassCodeLabel.TabIndex = 0;
            this.InsertPaymentClassCodeLabel.Text = "Код класса:";
            // 
            // InsertPaymentAmountUpDown
            // 
            this.InsertPaymentAmountUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertPaymentBS, "payment", true));
            this.InsertPaymentAmountUpDown.DecimalPlaces = 2;
            this.InsertPaymentAmountUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InsertPaymentAmountUpDown.Location = new System.Drawing.Point(156, 206);
            this.InsertPaymentAmountUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertPaymentAmountUpDown.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.InsertPaymentAmountUpDown.Name = "InsertPaymentAmountUpDown";
            this.InsertPaymentAmountUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertPaymentAmountUpDown.TabIndex = 5;
            // 
            // InsertPaymentClientCodeLabel
            // 
            this.InsertPaymentClientCodeLabel.AutoSize = true;
            this.InsertPaymentClientCodeLabel.Location = new System.Drawing.Point(6, 101);
            this.InsertPaymentClientCodeLabel.Name = "InsertPaymentClientCodeLabel";
            this.InsertPaymentClientCodeLabel.Size = new System.Drawing.Size(73, 13);
            this.InsertPaymentClientCodeLabel.TabIndex = 0;
            this.InsertPaymentClientCodeLabel.Text = "Код клиента:";
            // 
            // InsertPaymentAccountLabel
            // 
            this.InsertPaymentAccountLabel.AutoSize = true;
            this.InsertPaymentAccountLabel.Location = new System.Drawing.Point(6, 74);
            this.InsertPaymentAccountLabel.Name = "InsertPaymentAccountLabel";
            this.InsertPaymentAccountLabel.Size = new System.Drawing.Size(33, 13);
            this.InsertPaymentAccountLabel.TabIndex = 0;
            this.InsertPaymentAccountLabel.Text = "Счет:";
            // 
            // InsertPaymentAmountLabel
            // 
            this.InsertPaymentAmountLabel.AutoSize = true;
            this.InsertPaymentAmountLabel.Location = new System.Drawing.Point(6, 208);
            this.InsertPaymentAmountLabel.Name = "InsertPaymentAmountLabel";
            this.InsertPaymentAmountLabel.Size = new System.Drawing.Size(44, 13);
            this.InsertPaymentAmountLabel.TabIndex = 0;
            this.InsertPaymentAmountLabel.Text = "Сумма:";
            // 
            // InsertPaymentDateLabel
            // 
            this.InsertPaymentDateLabel.AutoSize = true;
            this.InsertPaymentDateLabel.Location = new System.Drawing.Point(6, 51);
            this.InsertPaymentDateLabel.Name = "InsertPaymentDateLabel";
            this.InsertPaymentDateLabel.Size = new System.Drawing.Size(84, 13);
            this.InsertPaymentDateLabel.TabIndex = 0;
            this.InsertPaymentDateLabel.Text = "Дата выплаты:";
            // 
            // InsertPaymentDatetimeLabel
            // 
            this.InsertPaymentDatetimeLabel.AutoSize = true;
            this.InsertPaymentDatetimeLabel.Location = new System.Drawing.Point(6, 25);
            this.InsertPaymentDatetimeLabel.Name = "InsertPaymentDatetimeLabel";
            this.InsertPaymentDatetimeLabel.Size = new System.Drawing.Size(79, 13);
            this.InsertPaymentDatetimeLabel.TabIndex = 0;
            this.InsertPaymentDatetimeLabel.Text = "Дата отсечки:";
            // 
            // InsertPaymentDateTimePicker
            // 
            this.InsertPaymentDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.InsertPaymentDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.InsertPaymentDateTimePicker.Location = new System.Drawing.Point(156, 45);
            this.InsertPaymentDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.InsertPaymentDateTimePicker.Name = "InsertPaymentDateTimePicker";
            this.InsertPaymentDateTimePicker.Size = new System.Drawing.Size(120, 20);
            this.InsertPaymentDateTimePicker.TabIndex = 0;
            this.InsertPaymentDateTimePicker.TabStop = false;
            // 
            // InsertPaymentDateTimeTimePicker
            // 
            this.InsertPaymentDateTimeTimePicker.CustomFormat = "dd.MM.yyyy";
            this.InsertPaymentDateTimeTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.InsertPaymentDateTimeTimePicker.Location = new System.Drawing.Point(156, 19);
            this.InsertPaymentDateTimeTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.InsertPaymentDateTimeTimePicker.Name = "InsertPaymentDateTimeTimePicker";
            this.InsertPaymentDateTimeTimePicker.Size = new System.Drawing.Size(120, 20);
            this.InsertPaymentDateTimeTimePicker.TabIndex = 0;
            this.InsertPaymentDateTimeTimePicker.TabStop = false;
            // 
            // InsertPaymentSeccodeComboBox
            // 
            this.InsertPaymentSeccodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertPaymentBS, "sec_code", true));
            this.InsertPaymentSeccodeComboBox.FormattingEnabled = true;
            this.InsertPaymentSeccodeComboBox.Location = new System.Drawing.Point(156, 152);
            this.InsertPaymentSeccodeComboBox.Name = "InsertPaymentSeccodeComboBox";
            this.InsertPaymentSeccodeComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertPaymentSeccodeComboBox.Sorted = true;
            this.InsertPaymentSeccodeComboBox.TabIndex = 2;
            // 
            // dbInsertPaymentBS
            // 
            this.dbInsertPaymentBS.DataSource = typeof(myTradesHistory.dbPayment);
            // 
            // InsertPaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 526);
            this.Controls.Add(this.CancelPaymentButton);
            this.Controls.Add(this.InsertPaymentButton);
            this.Controls.Add(this.InsertPaymentCommentGroupBox);
            this.Controls.Add(this.InsertPaymentGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertPaymentForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление выплаты";
            this.Load += new System.EventHandler(this.InsertPaymentForm_Load);
            this.InsertPaymentCommentGroupBox.ResumeLayout(false);
            this.InsertPaymentCommentGroupBox.PerformLayout();
            this.InsertPaymentGroupBox.ResumeLayout(false);
            this.InsertPaymentGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertPaymentAmountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertPaymentBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button CancelPaymentButton;
        private System.Windows.Forms.Button InsertPaymentButton;
        private System.Windows.Forms.GroupBox InsertPaymentCommentGroupBox;
        private System.Windows.Forms.TextBox InsertPaymentCommentTextBox;
        private System.Windows.Forms.GroupBox InsertPaymentGroupBox;
        private System.Windows.Forms.ComboBox InsertPaymentAccountComboBox;
        private System.Windows.Forms.NumericUpDown InsertPaymentAmountUpDown;
        private System.Windows.Forms.Label InsertPaymentAccountLabel;
        private System.Windows.Forms.Label InsertPaymentAmountLabel;
        private System.Windows.Forms.Label InsertPaymentDatetimeLabel;
        private System.Windows.Forms.DateTimePicker InsertPaymentDateTimeTimePicker;
        private System.Windows.Forms.ComboBox InsertPaymentClientCodeComboBox;
        private System.Windows.Forms.Label InsertPaymentSecCodeLabel;
        private System.Windows.Forms.Label InsertPaymentClientCodeLabel;
        private System.Windows.Forms.ComboBox InsertPaymentTypeComboBox;
        private System.Windows.Forms.Label InsertPaymentTypeLabel;
        private System.Windows.Forms.ComboBox InsertPaymentCurrencyComboBox;
        private System.Windows.Forms.Label InsertPaymentCurrencyLabel;
        private System.Windows.Forms.BindingSource dbInsertPaymentBS;
        private System.Windows.Forms.ComboBox InsertPaymentClassCodeComboBox;
        private System.Windows.Forms.Label InsertPaymentClassCodeLabel;
        private System.Windows.Forms.Label InsertPaymentDateLabel;
        private System.Windows.Forms.DateTimePicker InsertPaymentDateTimePicker;
        private System.Windows.Forms.ComboBox InsertPaymentSeccodeComboBox;
    }
}
