namespace myTradesHistory
{
    partial class InsertCommForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertCommForm));
            CommInsertSecGroupBox = new System.Windows.Forms.GroupBox();
            CommInsertClassComboBox = new System.Windows.Forms.ComboBox();
            CommInsertSecurityGroupBox = new System.Windows.Forms.GroupBox();
            CommInsertSecurityTextBox = new System.Windows.Forms.TextBox();
            CommInsertClassLabel = new System.Windows.Forms.Label();
            CommInsertAccGroupBox = new System.Windows.Forms.GroupBox();
            CommInsertClientComboBox = new System.Windows.Forms.ComboBox();
            CommInsertClientLabel = new System.Windows.Forms.Label();
            CommInsertAccComboBox = new System.Windows.Forms.ComboBox();
            CommInsertAccLabel = new System.Windows.Forms.Label();
            CommInsertComGroupBox = new System.Windows.Forms.GroupBox();
            CommInsertComTechCenterUpDown = new System.Windows.Forms.NumericUpDown();
            CommInsertComClearingUpDown = new System.Windows.Forms.NumericUpDown();
            CommInsertComTechCenterLabel = new System.Windows.Forms.Label();
            CommInsertComExchangeUpDown = new System.Windows.Forms.NumericUpDown();
            CommInsertComClearingLabel = new System.Windows.Forms.Label();
            CommInsertComBrokerUpDown = new System.Windows.Forms.NumericUpDown();
            CommInsertComExchangeLabel = new System.Windows.Forms.Label();
            CommInsertComTypeComboBox = new System.Windows.Forms.ComboBox();
            CommInsertComBrokerLabel = new System.Windows.Forms.Label();
            CommInsertComTypeLabel = new System.Windows.Forms.Label();
            CommInsertIsChangeCheckBox = new System.Windows.Forms.CheckBox();
            CancelCommissionsButton = new System.Windows.Forms.Button();
            InsertCommissionsButton = new System.Windows.Forms.Button();
            CommInsertSecGroupBox.SuspendLayout();
            CommInsertSecurityGroupBox.SuspendLayout();
            CommInsertAccGroupBox.SuspendLayout();
            CommInsertComGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CommInsertComTechCenterUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommInsertComClearingUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommInsertComExchangeUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommInsertComBrokerUpDown).BeginInit();
            SuspendLayout();
            // 
            // CommInsertSecGroupBox
            // 
            CommInsertSecGroupBox.Controls.Add(CommInsertClassComboBox);
            CommInsertSecGroupBox.Controls.Add(CommInsertSecurityGroupBox);
            CommInsertSecGroupBox.Controls.Add(CommInsertClassLabel);
            CommInsertSecGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            CommInsertSecGroupBox.Location = new System.Drawing.Point(6, 6);
            CommInsertSecGroupBox.Name = "CommInsertSecGroupBox";
            CommInsertSecGroupBox.Padding = new System.Windows.Forms.Padding(6);
            CommInsertSecGroupBox.Size = new System.Drawing.Size(322, 173);
            CommInsertSecGroupBox.TabIndex = 0;
            CommInsertSecGroupBox.TabStop = false;
            CommInsertSecGroupBox.Text = "Инструменты";
            // 
            // CommInsertClassComboBox
            // 
            CommInsertClassComboBox.FormattingEnabled = true;
            CommInsertClassComboBox.Location = new System.Drawing.Point(157, 143);
            CommInsertClassComboBox.Name = "CommInsertClassComboBox";
            CommInsertClassComboBox.Size = new System.Drawing.Size(160, 21);
            CommInsertClassComboBox.Sorted = true;
            CommInsertClassComboBox.TabIndex = 1;
            CommInsertClassComboBox.SelectedIndexChanged += CommInsertClassComboBox_SelectedIndexChanged;
            // 
            // CommInsertSecurityGroupBox
            // 
            CommInsertSecurityGroupBox.Controls.Add(CommInsertSecurityTextBox);
            CommInsertSecurityGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            CommInsertSecurityGroupBox.Location = new System.Drawing.Point(6, 19);
            CommInsertSecurityGroupBox.Name = "CommInsertSecurityGroupBox";
            CommInsertSecurityGroupBox.Padding = new System.Windows.Forms.Padding(6);
            CommInsertSecurityGroupBox.Size = new System.Drawing.Size(310, 118);
            CommInsertSecurityGroupBox.TabIndex = 0;
            CommInsertSecurityGroupBox.TabStop = false;
            CommInsertSecurityGroupBox.Text = "Коды инструментов";
            // 
            // CommInsertSecurityTextBox
            // 
            CommInsertSecurityTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            CommInsertSecurityTextBox.Location = new System.Drawing.Point(6, 19);
            CommInsertSecurityTextBox.Multiline = true;
            CommInsertSecurityTextBox.Name = "CommInsertSecurityTextBox";
            CommInsertSecurityTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            CommInsertSecurityTextBox.Size = new System.Drawing.Size(298, 93);
            CommInsertSecurityTextBox.TabIndex = 0;
            // 
            // CommInsertClassLabel
            // 
            CommInsertClassLabel.AutoSize = true;
            CommInsertClassLabel.Location = new System.Drawing.Point(7, 146);
            CommInsertClassLabel.Name = "CommInsertClassLabel";
            CommInsertClassLabel.Size = new System.Drawing.Size(68, 13);
            CommInsertClassLabel.TabIndex = 0;
            CommInsertClassLabel.Text = "Код класса:";
            // 
            // CommInsertAccGroupBox
            // 
            CommInsertAccGroupBox.Controls.Add(CommInsertClientComboBox);
            CommInsertAccGroupBox.Controls.Add(CommInsertClientLabel);
            CommInsertAccGroupBox.Controls.Add(CommInsertAccComboBox);
            CommInsertAccGroupBox.Controls.Add(CommInsertAccLabel);
            CommInsertAccGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            CommInsertAccGroupBox.Location = new System.Drawing.Point(6, 179);
            CommInsertAccGroupBox.Name = "CommInsertAccGroupBox";
            CommInsertAccGroupBox.Size = new System.Drawing.Size(322, 76);
            CommInsertAccGroupBox.TabIndex = 0;
            CommInsertAccGroupBox.TabStop = false;
            CommInsertAccGroupBox.Text = "Торговые счета";
            // 
            // CommInsertClientComboBox
            // 
            CommInsertClientComboBox.FormattingEnabled = true;
            CommInsertClientComboBox.Location = new System.Drawing.Point(157, 46);
            CommInsertClientComboBox.Name = "CommInsertClientComboBox";
            CommInsertClientComboBox.Size = new System.Drawing.Size(160, 21);
            CommInsertClientComboBox.Sorted = true;
            CommInsertClientComboBox.TabIndex = 3;
            // 
            // CommInsertClientLabel
            // 
            CommInsertClientLabel.AutoSize = true;
            CommInsertClientLabel.Location = new System.Drawing.Point(7, 49);
            CommInsertClientLabel.Name = "CommInsertClientLabel";
            CommInsertClientLabel.Size = new System.Drawing.Size(73, 13);
            CommInsertClientLabel.TabIndex = 3;
            CommInsertClientLabel.Text = "Код клиента:";
            // 
            // CommInsertAccComboBox
            // 
            CommInsertAccComboBox.FormattingEnabled = true;
            CommInsertAccComboBox.Location = new System.Drawing.Point(157, 19);
            CommInsertAccComboBox.Name = "CommInsertAccComboBox";
            CommInsertAccComboBox.Size = new System.Drawing.Size(160, 21);
            CommInsertAccComboBox.Sorted = true;
            CommInsertAccComboBox.TabIndex = 2;
            CommInsertAccComboBox.SelectedIndexChanged += CommInsertAccComboBox_SelectedIndexChanged;
            CommInsertAccComboBox.Click += CommInsertAccComboBox_Click;
            // 
            // CommInsertAccLabel
            // 
            CommInsertAccLabel.AutoSize = true;
            CommInsertAccLabel.Location = new System.Drawing.Point(7, 22);
            CommInsertAccLabel.Name = "CommInsertAccLabel";
            CommInsertAccLabel.Size = new System.Drawing.Size(33, 13);
            CommInsertAccLabel.TabIndex = 3;
            CommInsertAccLabel.Text = "Счет:";
            // 
            // CommInsertComGroupBox
            // 
            CommInsertComGroupBox.Controls.Add(CommInsertComTechCenterUpDown);
            CommInsertComGroupBox.Controls.Add(CommInsertComClearingUpDown);
            CommInsertComGroupBox.Controls.Add(CommInsertComTechCenterLabel);
            CommInsertComGroupBox.Controls.Add(CommInsertComExchangeUpDown);
            CommInsertComGroupBox.Controls.Add(CommInsertComClearingLabel);
            CommInsertComGroupBox.Controls.Add(CommInsertComBrokerUpDown);
            CommInsertComGroupBox.Controls.Add(CommInsertComExchangeLabel);
            CommInsertComGroupBox.Controls.Add(CommInsertComTypeComboBox);
            CommInsertComGroupBox.Controls.Add(CommInsertComBrokerLabel);
            CommInsertComGroupBox.Controls.Add(CommInsertComTypeLabel);
            CommInsertComGroupBox.Controls.Add(CommInsertIsChangeCheckBox);
            CommInsertComGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            CommInsertComGroupBox.Location = new System.Drawing.Point(6, 255);
            CommInsertComGroupBox.Name = "CommInsertComGroupBox";
            CommInsertComGroupBox.Size = new System.Drawing.Size(322, 177);
            CommInsertComGroupBox.TabIndex = 0;
            CommInsertComGroupBox.TabStop = false;
            CommInsertComGroupBox.Text = "Комиссии";
            // 
            // CommInsertComTechCenterUpDown
            // 
            CommInsertComTechCenterUpDown.DecimalPlaces = 5;
            CommInsertComTechCenterUpDown.Location = new System.Drawing.Point(157, 96);
            CommInsertComTechCenterUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            CommInsertComTechCenterUpDown.Name = "CommInsertComTechCenterUpDown";
            CommInsertComTechCenterUpDown.Size = new System.Drawing.Size(100, 20);
            CommInsertComTechCenterUpDown.TabIndex = 9;
            // 
            // CommInsertComClearingUpDown
            // 
            CommInsertComClearingUpDown.DecimalPlaces = 5;
            CommInsertComClearingUpDown.Location = new System.Drawing.Point(157, 70);
            CommInsertComClearingUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            CommInsertComClearingUpDown.Name = "CommInsertComClearingUpDown";
            CommInsertComClearingUpDown.Size = new System.Drawing.Size(100, 20);
            CommInsertComClearingUpDown.TabIndex = 8;
            // 
            // CommInsertComTechCenterLabel
            // 
            CommInsertComTechCenterLabel.AutoSize = true;
            CommInsertComTechCenterLabel.Location = new System.Drawing.Point(9, 98);
            CommInsertComTechCenterLabel.Name = "CommInsertComTechCenterLabel";
            CommInsertComTechCenterLabel.Size = new System.Drawing.Size(121, 13);
            CommInsertComTechCenterLabel.TabIndex = 3;
            CommInsertComTechCenterLabel.Text = "Комиссия тех. центра:";
            // 
            // CommInsertComExchangeUpDown
            // 
            CommInsertComExchangeUpDown.DecimalPlaces = 5;
            CommInsertComExchangeUpDown.Location = new System.Drawing.Point(157, 122);
            CommInsertComExchangeUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            CommInsertComExchangeUpDown.Name = "CommInsertComExchangeUpDown";
            CommInsertComExchangeUpDown.Size = new System.Drawing.Size(100, 20);
            CommInsertComExchangeUpDown.TabIndex = 7;
            // 
            // CommInsertComClearingLabel
            // 
            CommInsertComClearingLabel.AutoSize = true;
            CommInsertComClearingLabel.Location = new System.Drawing.Point(9, 72);
            CommInsertComClearingLabel.Name = "CommInsertComClearingLabel";
            CommInsertComClearingLabel.Size = new System.Drawing.Size(129, 13);
            CommInsertComClearingLabel.TabIndex = 3;
            CommInsertComClearingLabel.Text = "Клиринговая комиссия:";
            // 
            // CommInsertComBrokerUpDown
            // 
            CommInsertComBrokerUpDown.DecimalPlaces = 5;
            CommInsertComBrokerUpDown.Location = new System.Drawing.Point(157, 148);
            CommInsertComBrokerUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            CommInsertComBrokerUpDown.Name = "CommInsertComBrokerUpDown";
            CommInsertComBrokerUpDown.Size = new System.Drawing.Size(100, 20);
            CommInsertComBrokerUpDown.TabIndex = 6;
            // 
            // CommInsertComExchangeLabel
            // 
            CommInsertComExchangeLabel.AutoSize = true;
            CommInsertComExchangeLabel.Location = new System.Drawing.Point(9, 124);
            CommInsertComExchangeLabel.Name = "CommInsertComExchangeLabel";
            CommInsertComExchangeLabel.Size = new System.Drawing.Size(96, 13);
            CommInsertComExchangeLabel.TabIndex = 3;
            CommInsertComExchangeLabel.Text = "Комиссия биржи:";
            // 
            // CommInsertComTypeComboBox
            // 
            CommInsertComTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CommInsertComTypeComboBox.FormattingEnabled = true;
            CommInsertComTypeComboBox.Items.AddRange(new object[] { "% от оборота", "валюта за лот" });
            CommInsertComTypeComboBox.Location = new System.Drawing.Point(157, 43);
            CommInsertComTypeComboBox.Name = "CommInsertComTypeComboBox";
            CommInsertComTypeComboBox.Size = new System.Drawing.Size(160, 21);
            CommInsertComTypeComboBox.TabIndex = 5;
            // 
            // CommInsertComBrokerLabel
            // 
            CommInsertComBrokerLabel.AutoSize = true;
            CommInsertComBrokerLabel.Location = new System.Drawing.Point(9, 150);
            CommInsertComBrokerLabel.Name = "CommInsertComBrokerLabel";
            CommInsertComBrokerLabel.Size = new System.Drawing.Size(106, 13);
            CommInsertComBrokerLabel.TabIndex = 3;
            CommInsertComBrokerLabel.Text = "Комиссия брокера:";
            // 
            // CommInsertComTypeLabel
            // 
            CommInsertComTypeLabel.AutoSize = true;
            CommInsertComTypeLabel.Location = new System.Drawing.Point(7, 46);
            CommInsertComTypeLabel.Name = "CommInsertComTypeLabel";
            CommInsertComTypeLabel.Size = new System.Drawing.Size(82, 13);
            CommInsertComTypeLabel.TabIndex = 3;
            CommInsertComTypeLabel.Text = "Тип комиссии:";
            // 
            // CommInsertIsChangeCheckBox
            // 
            CommInsertIsChangeCheckBox.AutoSize = true;
            CommInsertIsChangeCheckBox.Checked = true;
            CommInsertIsChangeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            CommInsertIsChangeCheckBox.Location = new System.Drawing.Point(10, 20);
            CommInsertIsChangeCheckBox.Name = "CommInsertIsChangeCheckBox";
            CommInsertIsChangeCheckBox.Size = new System.Drawing.Size(212, 17);
            CommInsertIsChangeCheckBox.TabIndex = 4;
            CommInsertIsChangeCheckBox.Text = "Заменять транслируемые комиссии";
            CommInsertIsChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelCommissionsButton
            // 
            CancelCommissionsButton.Location = new System.Drawing.Point(170, 438);
            CancelCommissionsButton.Name = "CancelCommissionsButton";
            CancelCommissionsButton.Size = new System.Drawing.Size(158, 27);
            CancelCommissionsButton.TabIndex = 11;
            CancelCommissionsButton.Text = "Закрыть";
            CancelCommissionsButton.UseVisualStyleBackColor = true;
            CancelCommissionsButton.Click += CancelCommissionsButton_Click;
            // 
            // InsertCommissionsButton
            // 
            InsertCommissionsButton.Location = new System.Drawing.Point(6, 438);
            InsertCommissionsButton.Name = "InsertCommissionsButton";
            InsertCommissionsButton.Size = new System.Drawing.Size(158, 27);
            InsertCommissionsButton.TabIndex = 10;
            InsertCommissionsButton.Text = "Сохранить";
            InsertCommissionsButton.UseVisualStyleBackColor = true;
            InsertCommissionsButton.Click += InsertCommissionsButton_Click;
            // 
            // InsertCommForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(334, 471);
            Controls.Add(CancelCommissionsButton);
            Controls.Add(InsertCommissionsButton);
            Controls.Add(CommInsertComGroupBox);
            Controls.Add(CommInsertAccGroupBox);
            Controls.Add(CommInsertSecGroupBox);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InsertCommForm";
            Padding = new System.Windows.Forms.Padding(6);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Добавление комиссий";
            Load += InsertCommForm_Load;
            CommInsertSecGroupBox.ResumeLayout(false);
            CommInsertSecGroupBox.PerformLayout();
            CommInsertSecurityGroupBox.ResumeLayout(false);
            CommInsertSecurityGroupBox.PerformLayout();
            CommInsertAccGroupBox.ResumeLayout(false);
            CommInsertAccGroupBox.PerformLayout();
            CommInsertComGroupBox.ResumeLayout(false);
            CommInsertComGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CommInsertComTechCenterUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommInsertComClearingUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommInsertComExchangeUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommInsertComBrokerUpDown).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox CommInsertSecGroupBox;
        private System.Windows.Forms.ComboBox CommInsertClassComboBox;
        private System.Windows.Forms.GroupBox CommInsertSecurityGroupBox;
        private System.Windows.Forms.Label CommInsertClassLabel;
        private System.Windows.Forms.GroupBox CommInsertAccGroupBox;
        private System.Windows.Forms.ComboBox CommInsertClientComboBox;
        private System.Windows.Forms.Label CommInsertClientLabel;
        private System.Windows.Forms.ComboBox CommInsertAccComboBox;
        private System.Windows.Forms.Label CommInsertAccLabel;
        private System.Windows.Forms.GroupBox CommInsertComGroupBox;
        private System.Windows.Forms.NumericUpDown CommInsertComBrokerUpDown;
        private System.Windows.Forms.ComboBox CommInsertComTypeComboBox;
        private System.Windows.Forms.Label CommInsertComTypeLabel;
        private System.Windows.Forms.CheckBox CommInsertIsChangeCheckBox;
        private System.Windows.Forms.NumericUpDown CommInsertComExchangeUpDown;
        private System.Windows.Forms.Label CommInsertComExchangeLabel;
        private System.Windows.Forms.Label CommInsertComBrokerLabel;
        private System.Windows.Forms.Button CancelCommissionsButton;
        private System.Windows.Forms.Button InsertCommissionsButton;
        private System.Windows.Forms.TextBox CommInsertSecurityTextBox;
        private System.Windows.Forms.NumericUpDown CommInsertComTechCenterUpDown;
        private System.Windows.Forms.NumericUpDown CommInsertComClearingUpDown;
        private System.Windows.Forms.Label CommInsertComTechCenterLabel;
        private System.Windows.Forms.Label CommInsertComClearingLabel;
    }
}
