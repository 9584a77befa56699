namespace myTradesHistory
{
    partial class InsertSecurityForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertSecurityForm));
            this.CancelSecurityButton = new System.Windows.Forms.Button();
            this.InsertSecurityButton = new System.Windows.Forms.Button();
            this.InsertSecurityGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertSecurityCurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.dbInsertSecurityBS = new System.Windows.Forms.BindingSource(this.components);
            this.InsertSecurityClassNameTextBox = new System.Windows.Forms.TextBox();
            this.InsertSecurityShortNameTextBox = new System.Windows.Forms.TextBox();
            this.InsertSecurityNameTextBox = new System.Windows.Forms.TextBox();
            this.InsertSecuritySecCodeTextBox = new System.Windows.Forms.TextBox();
            this.InsertSecurityClassCodeComboBox = new System.Windows.Forms.ComboBox();
            this.InsertSecurityMatDateUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityScaleUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityAccruedintUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityLastUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityStepCostUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityStepPriceUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityCurrencyLabel = new System.Windows.Forms.Label();
            this.InsertSecurityLotSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertSecurityMatDateLabel = new System.Windows.Forms.Label();
            this.InsertSecurityAccruedintLabel = new System.Windows.Forms.Label();
            this.InsertSecurityLastLabel = new System.Windows.Forms.Label();
            this.InsertSecurityScaleLabel = new System.Windows.Forms.Label();
            this.InsertSecurityStepCostLabel = new System.Windows.Forms.Label();
            this.InsertSecurityClassNameLabel = new System.Windows.Forms.Label();
            this.InsertSecurityStepPriceLabel = new System.Windows.Forms.Label();
            this.InsertSecurityShortNameLabel = new System.Windows.Forms.Label();
            this.InsertSecurityClassCodeLabel = new System.Windows.Forms.Label();
            this.InsertSecurityNameLabel = new System.Windows.Forms.Label();
            this.InsertSecurityLotSizeLabel = new System.Windows.Forms.Label();
            this.InsertSecuritySecCodeLabel = new System.Windows.Forms.Label();
            this.InsertSecurityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertSecurityBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityMatDateUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityScaleUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityAccruedintUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityLastUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityStepCostUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityStepPriceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityLotSizeUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelSecurityButton
            // 
            this.CancelSecurityButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSecurityButton.Location = new System.Drawing.Point(170, 375);
            this.CancelSecurityButton.Name = "CancelSecurityButton";
            this.CancelSecurityButton.Size = new System.Drawing.Size(158, 27);
            this.CancelSecurityButton.TabIndex = 14;
            this.CancelSecurityButton.Text = "Закрыть";
            this.CancelSecurityButton.UseVisualStyleBackColor = true;
            this.CancelSecurityButton.Click += new System.EventHandler(this.CancelSecurityButton_Click);
            // 
            // InsertSecurityButton
            // 
            this.InsertSecurityButton.Location = new System.Drawing.Point(6, 375);
            this.InsertSecurityButton.Name = "InsertSecurityButton";
            this.InsertSecurityButton.Size = new System.Drawing.Size(158, 27);
            this.InsertSecurityButton.TabIndex = 13;
            this.InsertSecurityButton.Text = "Сохранить";
            this.InsertSecurityButton.UseVisualStyleBackColor = true;
            this.InsertSecurityButton.Click += new System.EventHandler(this.InsertSecurityButton_Click);
            // 
            // InsertSecurityGroupBox
            // 
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityCurrencyComboBox);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityClassNameTextBox);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityShortNameTextBox);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityNameTextBox);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecuritySecCodeTextBox);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityClassCodeComboBox);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityMatDateUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityScaleUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityAccruedintUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityLastUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityStepCostUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityStepPriceUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityCurrencyLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityLotSizeUpDown);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityMatDateLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityAccruedintLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityLastLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityScaleLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityStepCostLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityClassNameLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityStepPriceLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityShortNameLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityClassCodeLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityNameLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecurityLotSizeLabel);
            this.InsertSecurityGroupBox.Controls.Add(this.InsertSecuritySecCodeLabel);
            this.InsertSecurityGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertSecurityGroupBox.Location = new System.Drawing.Point(6, 6);
            this.InsertSecurityGroupBox.Name = "InsertSecurityGroupBox";
            this.InsertSecurityGroupBox.Size = new System.Drawing.Size(322, 363);
            this.InsertSecurityGroupBox.TabIndex = 25;
            this.InsertSecurityGroupBox.TabStop = false;
            this.InsertSecurityGroupBox.Text = "Инструмент";
            // 
            // InsertSecurityCurrencyComboBox
            // 
            this.InsertSecurityCurrencyComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertSecurityBS, "trade_currency", true));
            this.InsertSecurityCurrencyComboBox.FormattingEnabled = true;
            this.InsertSecurityCurrencyComboBox.Location = new System.Drawing.Point(156, 150);
            this.InsertSecurityCurrencyComboBox.Name = "InsertSecurityCurrencyComboBox";
            this.InsertSecurityCurrencyComboBox.Size = new System.Drawing.Size(120, 21);
            this.InsertSecurityCurrencyComboBox.Sorted = true;
            this.InsertSecurityCurrencyComboBox.TabIndex = 5;
            // 
            // dbInsertSecurityBS
            // 
            this.dbInsertSecurityBS.DataSource = typeof(myTradesHistory.dbSecurity);
            // 
            // InsertSecurityClassNameTextBox
            // 
            this.InsertSecurityClassNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertSecurityBS, "class_name", true));
            this.InsertSecurityClassNameTextBox.Location = new System.Drawing.Point(156, 124);
            this.InsertSecurityClassNameTextBox.Name = "InsertSecurityClassNameTextBox";
            this.InsertSecurityClassNameTextBox.Size = new System.Drawing.Size(160, 20);
            this.InsertSecurityClassNameTextBox.TabIndex = 4;
            // 
            // InsertSecurityShortNameTextBox
            // 
            this.InsertSecurityShortNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertSecurityBS, "short_name", true));
            this.InsertSecurityShortNameTextBox.Location = new System.Drawing.Point(156, 98);
            this.InsertSecurityShortNameTextBox.Name = "InsertSecurityShortNameTextBox";
            this.InsertSecurityShortNameTextBox.Size = new System.Drawing.Size(160, 20);
            this.InsertSecurityShortNameTextBox.TabIndex = 3;
            // 
            // InsertSecurityNameTextBox
            // 
            this.InsertSecurityNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertSecurityBS, "name", true));
            this.InsertSecurityNameTextBox.Location = new System.Drawing.Point(156, 72);
            this.InsertSecurityNameTextBox.Name = "InsertSecurityNameTextBox";
            this.InsertSecurityNameTextBox.Size = new System.Drawing.Size(160, 20);
            this.InsertSecurityNameTextBox.TabIndex = 2;
            // 
            // InsertSecuritySecCodeTextBox
            // 
            this.InsertSecuritySecCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertSecurityBS, "sec_code", true));
            this.InsertSecuritySecCodeTextBox.Location = new System.Drawing.Point(156, 19);
            this.InsertSecuritySecCodeTextBox.Name = "InsertSecuritySecCodeTextBox";
            this.InsertSecuritySecCodeTextBox.Size = new System.Drawing.Size(160, 20);
            this.InsertSecuritySecCodeTextBox.TabIndex = 0;
            // 
            // InsertSecurityClassCodeComboBox
            // 
            this.InsertSecurityClassCodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertSecurityBS, "class_code", true));
            this.InsertSecurityClassCodeComboBox.FormattingEnabled = true;
            this.InsertSecurityClassCodeComboBox.Location = new System.Drawing.Point(156, 45);
            this.InsertSecurityClassCodeComboBox.Name = "InsertSecurityClassCodeComboBox";
            this.InsertSecurityClassCodeComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertSecurityClassCodeComboBox.Sorted = true;
            this.InsertSecurityClassCodeComboBox.TabIndex = 1;
            // 
            // InsertSecurityMatDateUpDown
            // 
            this.InsertSecurityMatDateUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "mat_date", true));
            this.InsertSecurityMatDateUpDown.Location = new System.Drawing.Point(156, 306);
            this.InsertSecurityMatDateUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.InsertSecurityMatDateUpDown.Name = "InsertSecurityMatDateUpDown";
            this.InsertSecurityMatDateUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityMatDateUpDown.TabIndex = 11;
            this.InsertSecurityMatDateUpDown.Value = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            // 
            // InsertSecurityScaleUpDown
            // 
            this.InsertSecurityScaleUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "scale", true));
            this.InsertSecurityScaleUpDown.Location = new System.Drawing.Point(156, 254);
            this.InsertSecurityScaleUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.InsertSecurityScaleUpDown.Name = "InsertSecurityScaleUpDown";
            this.InsertSecurityScaleUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityScaleUpDown.TabIndex = 9;
            // 
            // InsertSecurityAccruedintUpDown
            // 
            this.InsertSecurityAccruedintUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "accruedint", true));
            this.InsertSecurityAccruedintUpDown.DecimalPlaces = 2;
            this.InsertSecurityAccruedintUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InsertSecurityAccruedintUpDown.Location = new System.Drawing.Point(156, 280);
            this.InsertSecurityAccruedintUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.InsertSecurityAccruedintUpDown.Name = "InsertSecurityAccruedintUpDown";
            this.InsertSecurityAccruedintUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityAccruedintUpDown.TabIndex = 10;
            // 
            // InsertSecurityLastUpDown
            // 
            this.InsertSecurityLastUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "last", true));
            this.InsertSecurityLastUpDown.DecimalPlaces = 6;
            this.InsertSecurityLastUpDown.Location = new System.Drawing.Point(156, 332);
            this.InsertSecurityLastUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.InsertSecurityLastUpDown.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.InsertSecurityLastUpDown.Name = "InsertSecurityLastUpDown";
            this.InsertSecurityLastUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityLastUpDown.TabIndex = 12;
            // 
            // InsertSecurityStepCostUpDown
            // 
            this.InsertSecurityStepCostUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "steppricet", true));
            this.InsertSecurityStepCostUpDown.DecimalPlaces = 6;
            this.InsertSecurityStepCostUpDown.Location = new System.Drawing.Point(156, 228);
            this.InsertSecurityStepCostUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.InsertSecurityStepCostUpDown.Name = "InsertSecurityStepCostUpDown";
            this.InsertSecurityStepCostUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityStepCostUpDown.TabIndex = 8;
            // 
            // InsertSecurityStepPriceUpDown
            // 
            this.InsertSecurityStepPriceUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "min_price_step", true));
            this.InsertSecurityStepPriceUpDown.DecimalPlaces = 6;
            this.InsertSecurityStepPriceUpDown.Location = new System.Drawing.Point(156, 202);
            this.InsertSecurityStepPriceUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.InsertSecurityStepPriceUpDown.Name = "InsertSecurityStepPriceUpDown";
            this.InsertSecurityStepPriceUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityStepPriceUpDown.TabIndex = 7;
            // 
            // InsertSecurityCurrencyLabel
            // 
            this.InsertSecurityCurrencyLabel.AutoSize = true;
            this.InsertSecurityCurrencyLabel.Location = new System.Drawing.Point(6, 153);
            this.InsertSecurityCurrencyLabel.Name = "InsertSecurityCurrencyLabel";
            this.InsertSecurityCurrencyLabel.Size = new System.Drawing.Size(48, 13);
            this.InsertSecurityCurrencyLabel.TabIndex = 0;
            this.InsertSecurityCurrencyLabel.Text = "Валюта:";
            // 
            // InsertSecurityLotSizeUpDown
            // 
            this.InsertSecurityLotSizeUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertSecurityBS, "lot_size", true));
            this.InsertSecurityLotSizeUpDown.Location = new System.Drawing.Point(156, 176);
            this.InsertSecurityLotSizeUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.InsertSecurityLotSizeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.InsertSecurityLotSizeUpDown.Name = "InsertSecurityLotSizeUpDown";
            this.InsertSecurityLotSizeUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertSecurityLotSizeUpDown.TabIndex = 6;
            this.InsertSecurityLotSizeUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // InsertSecurityMatDateLabel
            // 
            this.InsertSecurityMatDateLabel.AutoSize = true;
            this.InsertSecurityMatDateLabel.Location = new System.Drawing.Point(6, 308);
            this.InsertSecurityMatDateLabel.Name = "InsertSecurityMatDateLabel";
            this.InsertSecurityMatDateLabel.Size = new System.Drawing.Size(94, 13);
            this.InsertSecurityMatDateLabel.TabIndex = 0;
            this.InsertSecurityMatDateLabel.Text = "Дата погашения:";
            // 
            // InsertSecurityAccruedintLabel
            // 
            this.InsertSecurityAccruedintLabel.AutoSize = true;
            this.InsertSecurityAccruedintLabel.Location = new System.Drawing.Point(6, 282);
            this.InsertSecurityAccruedintLabel.Name = "InsertSecurityAccruedintLabel";
            this.InsertSecurityAccruedintLabel.Size = new System.Drawing.Size(34, 13);
            this.InsertSecurityAccruedintLabel.TabIndex = 0;
            this.InsertSecurityAccruedintLabel.Text = "НКД:";
            // 
            // InsertSecurityLastLabel
            // 
            this.InsertSecurityLastLabel.AutoSize = true;
            this.InsertSecurityLastLabel.Location = new System.Drawing.Point(6, 334);
            this.InsertSecurityLastLabel.Name = "InsertSecurityLastLabel";
            this.InsertSecurityLastLabel.Size = new System.Drawing.Size(36, 13);
            this.InsertSecurityLastLabel.TabIndex = 0;
            this.InsertSecurityLastLabel.Text = "Цена:";
            // 
            // InsertSecurityScaleLabel
            // 
            this.InsertSecurityScaleLabel.AutoSize = true;
            this.InsertSecurityScaleLabel.Location = new System.Drawing.Point(6, 256);
            this.InsertSecurityScaleLabel.Name = "InsertSecurityScaleLabel";
            this.InsertSecurityScaleLabel.Size = new System.Drawing.Size(86, 13);
            this.InsertSecurityScaleLabel.TabIndex = 0;
            this.InsertSecurityScaleLabel.Text = "Точность цены:";
            // 
            // InsertSecurityStepCostLabel
            // 
            this.InsertSecurityStepCostLabel.AutoSize = true;
            this.InsertSecurityStepCostLabel.Location = new System.Drawing.Point(6, 230);
            this.InsertSecurityStepCostLabel.Name = "InsertSecurityStepCostLabel";
            this.InsertSecurityStepCostLabel.Size = new System.Drawing.Size(122, 13);
            this.InsertSecurityStepCostLabel.TabIndex = 0;
            this.InsertSecurityStepCostLabel.Text = "Стоимость шага цены:";
            // 
            // InsertSecurityClassNameLabel
            // 
            this.InsertSecurityClassNameLabel.AutoSize = true;
            this.InsertSecurityClassNameLabel.Location = new System.Drawing.Point(6, 127);
            this.InsertSecurityClassNameLabel.Name = "InsertSecurityClassNameLabel";
            this.InsertSecurityClassNameLabel.Size = new System.Drawing.Size(99, 13);
            this.InsertSecurityClassNameLabel.TabIndex = 0;
            this.InsertSecurityClassNameLabel.Text = "Название класса:";
            // 
            // InsertSecurityStepPriceLabel
            // 
            this.InsertSecurityStepPriceLabel.AutoSize = true;
            this.InsertSecurityStepPriceLabel.Location = new System.Drawing.Point(6, 204);
            this.InsertSecurityStepPriceLabel.Name = "InsertSecurityStepPriceLabel";
            this.InsertSecurityStepPriceLabel.Size = new System.Drawing.Size(134, 13);
            this.InsertSecurityStepPriceLabel.TabIndex = 0;
            this.InsertSecurityStepPriceLabel.Text = "Минимальный шаг цены:";
            // 
            // InsertSecurityShortNameLabel
            // 
            this.InsertSecurityShortNameLabel.AutoSize = true;
            this.InsertSecurityShortNameLabel.Location = new System.Drawing.Point(6, 101);
            this.InsertSecurityShortNameLabel.Name = "InsertSecurityShortNameLabel";
            this.InsertSecurityShortNameLabel.Size = new System.Drawing.Size(103, 13);
            this.InsertSecurityShortNameLabel.TabIndex = 0;
            this.InsertSecurityShortNameLabel.Text = "Краткое название:";
            // 
            // InsertSecurityClassCodeLabel
            // 
            this.InsertSecurityClassCodeLabel.AutoSize = true;
            this.InsertSecurityClassCodeLabel.Location = new System.Drawing.Point(6, 48);
            this.InsertSecurityClassCodeLabel.Name = "InsertSecurityClassCodeLabel";
            this.InsertSecurityClassCodeLabel.Size = new System.Drawing.Size(68, 13);
            this.InsertSecurityClassCodeLabel.TabIndex = 0;
            this.InsertSecurityClassCodeLabel.Text = "Код класса:";
            // 
            // InsertSecurityNameLabel
            // 
            this.InsertSecurityNameLabel.AutoSize = true;
            this.InsertSecurityNameLabel.Location = new System.Drawing.Point(6, 75);
            this.InsertSecurityNameLabel.Name = "InsertSecurityNameLabel";
            this.InsertSecurityNameLabel.Size = new System.Drawing.Size(99, 13);
            this.InsertSecurityNameLabel.TabIndex = 0;
            this.InsertSecurityNameLabel.Text = "Полное название:";
            // 
            // InsertSecurityLotSizeLabel
            // 
            this.InsertSecurityLotSizeLabel.AutoSize = true;
            this.InsertSecurityLotSizeLabel.Location = new System.Drawing.Point(6, 178);
            this.InsertSecurityLotSizeLabel.Name = "InsertSecurityLotSizeLabel";
            this.InsertSecurityLotSizeLabel.Size = new System.Drawing.Size(75, 13);
            this.InsertSecurityLotSizeLabel.TabIndex = 0;
            this.InsertSecurityLotSizeLabel.Text = "Размер лота:";
            // 
            // InsertSecuritySecCodeLabel
            // 
            this.InsertSecuritySecCodeLabel.AutoSize = true;
            this.InsertSecuritySecCodeLabel.Location = new System.Drawing.Point(6, 22);
            this.InsertSecuritySecCodeLabel.Name = "InsertSecuritySecCodeLabel";
            this.InsertSecuritySecCodeLabel.Size = new System.Drawing.Size(97, 13);
            this.InsertSecuritySecCodeLabel.TabIndex = 0;
            this.InsertSecuritySecCodeLabel.Text = "Код инструмента:";
            // 
            // InsertSecurityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 411);
            this.Controls.Add(this.CancelSecurityButton);
            this.Controls.Add(this.InsertSecurityButton);
            this.Controls.Add(this.InsertSecurityGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertSecurityForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление инструмента";
            this.Load += new System.EventHandler(this.InsertSecurityForm_Load);
            this.InsertSecurityGroupBox.ResumeLayout(false);
            this.InsertSecurityGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertSecurityBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityMatDateUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityScaleUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityAccruedintUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityLastUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityStepCostUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityStepPriceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertSecurityLotSizeUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button CancelSecurityButton;
        private System.Windows.Forms.Button InsertSecurityButton;
        private System.Windows.Forms.GroupBox InsertSecurityGroupBox;
        private System.Windows.Forms.TextBox InsertSecurityClassNameTextBox;
        private System.Windows.Forms.TextBox InsertSecurityShortNameTextBox;
        private System.Windows.Forms.TextBox InsertSecurityNameTextBox;
        private System.Windows.Forms.TextBox InsertSecuritySecCodeTextBox;
        private System.Windows.Forms.ComboBox InsertSecurityClassCodeComboBox;
        private System.Windows.Forms.NumericUpDown InsertSecurityMatDateUpDown;
        private System.Windows.Forms.NumericUpDown InsertSecurityScaleUpDown;
        private System.Windows.Forms.NumericUpDown InsertSecurityAccruedintUpDown;
        private System.Windows.Forms.NumericUpDown InsertSecurityLastUpDown;
        private System.Windows.Forms.NumericUpDown InsertSecurityStepCostUpDown;
        private System.Windows.Forms.NumericUpDown InsertSecurityStepPriceUpDown;
        private System.Windows.Forms.Label InsertSecurityCurrencyLabel;
        private System.Windows.Forms.NumericUpDown InsertSecurityLotSizeUpDown;
        private System.Windows.Forms.Label InsertSecurityMatDateLabel;
        private System.Windows.Forms.Label InsertSecurityAccruedintLabel;
        private System.Windows.Forms.Label InsertSecurityLastLabel;
        private System.Windows.Forms.Label InsertSecurityScaleLabel;
        private System.Windows.Forms.Label InsertSecurityStepCostLabel;
        private System.Windows.Forms.Label InsertSecurityClassNameLabel;
        private System.Windows.Forms.Label InsertSecurityStepPriceLabel;
        private System.Windows.Forms.Label InsertSecurityShortNameLabel;
        private System.Windows.Forms.Label InsertSecurityClassCodeLabel;
        private System.Windows.Forms.Label InsertSecurityNameLabel;
        private System.Windows.Forms.Label InsertSecurityLotSizeLabel;
        private System.Windows.Forms.Label InsertSecuritySecCodeLabel;
        private System.Windows.Forms.ComboBox InsertSecurityCurrencyComboBox;
        private System.Windows.Forms.BindingSource dbInsertSecurityBS;
    }
}
