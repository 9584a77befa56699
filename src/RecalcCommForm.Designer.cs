using System.CodeDom.Compiler;

namespace myTradesHistory
{
    partial class RecalcCommForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecalcCommForm));
            this.ChangeCommTradesStartLabel = new System.Windows.Forms.Label();
            this.ChangeCommissionsButton = new System.Windows.Forms.Button();
            this.CancelCommissionsButton = new System.Windows.Forms.Button();
            this.ChangeCommStartDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.CommChangePeriodGroupBox = new System.Windows.Forms.GroupBox();
            this.ChangeCommTradesEndLabel = new System.Windows.Forms.Label();
            this.ChangeCommEndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.CommChangePeriodGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChangeCommTradesStartLabel
            // 
            this.ChangeCommTradesStartLabel.AutoSize = true;
            this.ChangeCommTradesStartLabel.Location = new System.Drawing.Point(7, 22);
            this.ChangeCommTradesStartLabel.Name = "ChangeCommTradesStartLabel";
            this.ChangeCommTradesStartLabel.Size = new System.Drawing.Size(53, 13);
            this.ChangeCommTradesStartLabel.TabIndex = 0;
            this.ChangeCommTradesStartLabel.Text = "Сделки с";
            // 
            // ChangeCommissionsButton
            // 
            this.ChangeCommissionsButton.Location = new System.Drawing.Point(6, 57);
            this.ChangeCommissionsButton.Name = "ChangeCommissionsButton";
            this.ChangeCommissionsButton.Size = new System.Drawing.Size(322, 27);
            this.ChangeCommissionsButton.TabIndex = 3;
            this.ChangeCommissionsButton.Text = "Заменить комиссии сделок отмеченных инструментов";
            this.ChangeCommissionsButton.UseVisualStyleBackColor = true;
            this.ChangeCommissionsButton.Click += new System.EventHandler(this.ChangeCommissionsButton_Click);
            // 
            // CancelCommissionsButton
            // 
            this.CancelCommissionsButton.Location = new System.Drawing.Point(6, 90);
            this.CancelCommissionsButton.Name = "CancelCommissionsButton";
            this.CancelCommissionsButton.Size = new System.Drawing.Size(322, 27);
            this.CancelCommissionsButton.TabIndex = 3;
            this.CancelCommissionsButton.Text = "Закрыть";
            this.CancelCommissionsButton.UseVisualStyleBackColor = true;
            this.CancelCommissionsButton.Click += new System.EventHandler(this.CancelCommissionsButton_Click);
            // 
            // ChangeCommStartDateTimePicker
            // 
            this.ChangeCommStartDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.ChangeCommStartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ChangeCommStartDateTimePicker.Location = new System.Drawing.Point(66, 19);
            this.ChangeCommStartDateTimePicker.Name = "ChangeCommStartDateTimePicker";
            this.ChangeCommStartDateTimePicker.Size = new System.Drawing.Size(108, 20);
            this.ChangeCommStartDateTimePicker.TabIndex = 1;
            this.ChangeCommStartDateTimePicker.TabStop = false;
            // 
            // CommChangePeriodGroupBox
            // 
            this.CommChangePeriodGroupBox.Controls.Add(this.ChangeCommTradesEndLabel);
            this.CommChangePeriodGroupBox.Controls.Add(this.ChangeCommTradesStartLabel);
            this.CommChangePeriodGroupBox.Controls.Add(this.ChangeCommEndDateTimePicker);
            this.CommChangePeriodGroupBox.Controls.Add(this.ChangeCommStartDateTimePicker);
            this.CommChangePeriodGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommChangePeriodGroupBox.Location = new System.Drawing.Point(6, 6);
            this.CommChangePeriodGroupBox.Name = "CommChangePeriodGroupBox";
            this.CommChangePeriodGroupBox.Size = new System.Drawing.Size(322, 48);
            this.CommChangePeriodGroupBox.TabIndex = 0;
            this.CommChangePeriodGroupBox.TabStop = false;
            this.CommChangePeriodGroupBox.Text = "Период";
            // 
            // ChangeCommTradesEndLabel
            // 
            this.ChangeCommTradesEndLabel.AutoSize = true;
            this.ChangeCommTradesEndLabel.Location = new System.Drawing.Point(184, 22);
            this.ChangeCommTradesEndLabel.Name = "ChangeCommTradesEndLabel";
            this.ChangeCommTradesEndLabel.Size = new System.Drawing.Size(19, 13);
            this.ChangeCommTradesEndLabel.TabIndex = 0;
            this.ChangeCommTradesEndLabel.Text = "по";
            // 
            // ChangeCommEndDateTimePicker
            // 
            this.ChangeCommEndDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.ChangeCommEndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ChangeCommEndDateTimePicker.Location = new System.Drawing.Point(209, 19);
            this.ChangeCommEndDateTimePicker.Name = "ChangeCommEndDateTimePicker";
            this.ChangeCommEndDateTimePicker.Size = new System.Drawing.Size(108, 20);
            this.ChangeCommEndDateTimePicker.TabIndex = 2;
            this.ChangeCommEndDateTimePicker.TabStop = false;
            // 
            // RecalcCommForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 124);
            this.Controls.Add(this.CommChangePeriodGroupBox);
            this.Controls.Add(this.CancelCommissionsButton);
            this.Controls.Add(this.ChangeCommissionsButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecalcCommForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Замена комиссий";
            this.CommChangePeriodGroupBox.ResumeLayout(false);
            this.CommChangePeriodGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label ChangeCommTradesStartLabel;
        private System.Windows.Forms.Button ChangeCommissionsButton;
        private System.Windows.Forms.Button CancelCommissionsButton;
        private System.Windows.Forms.DateTimePicker ChangeCommStartDateTimePicker;
        private System.Windows.Forms.GroupBox CommChangePeriodGroupBox;
        private System.Windows.Forms.Label ChangeCommTradesEndLabel;
        private System.Windows.Forms.DateTimePicker ChangeCommEndDateTimePicker;
    }
}
