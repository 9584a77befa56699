namespace myTradesHistory
{
    partial class InsertMoneyCommentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertMoneyCommentForm));
            this.InsertMoneyCommentGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertMoneyCommentTextBox = new System.Windows.Forms.TextBox();
            this.InsertMoneyCommentButton = new System.Windows.Forms.Button();
            this.CancelMoneyCommentButton = new System.Windows.Forms.Button();
            this.InsertMoneyCommentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // InsertMoneyCommentGroupBox
            // 
            this.InsertMoneyCommentGroupBox.Controls.Add(this.InsertMoneyCommentTextBox);
            this.InsertMoneyCommentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertMoneyCommentGroupBox.Location = new System.Drawing.Point(6, 6);
            this.InsertMoneyCommentGroupBox.Name = "InsertMoneyCommentGroupBox";
            this.InsertMoneyCommentGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.InsertMoneyCommentGroupBox.Size = new System.Drawing.Size(322, 158);
            this.InsertMoneyCommentGroupBox.TabIndex = 0;
            this.InsertMoneyCommentGroupBox.TabStop = false;
            this.InsertMoneyCommentGroupBox.Text = "Комментарий";
            // 
            // InsertMoneyCommentTextBox
            // 
            this.InsertMoneyCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InsertMoneyCommentTextBox.Location = new System.Drawing.Point(6, 19);
            this.InsertMoneyCommentTextBox.Multiline = true;
            this.InsertMoneyCommentTextBox.Name = "InsertMoneyCommentTextBox";
            this.InsertMoneyCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InsertMoneyCommentTextBox.Size = new System.Drawing.Size(310, 133);
            this.InsertMoneyCommentTextBox.TabIndex = 0;
            // 
            // InsertMoneyCommentButton
            // 
            this.InsertMoneyCommentButton.Location = new System.Drawing.Point(6, 170);
            this.InsertMoneyCommentButton.Name = "InsertMoneyCommentButton";
            this.InsertMoneyCommentButton.Size = new System.Drawing.Size(158, 27);
            this.InsertMoneyCommentButton.TabIndex = 1;
            this.InsertMoneyCommentButton.Text = "Сохранить";
            this.InsertMoneyCommentButton.UseVisualStyleBackColor = true;
            this.InsertMoneyCommentButton.Click += new System.EventHandler(this.InsertMoneyCommentButton_Click);
            // 
            // CancelMoneyCommentButton
            // 
            this.CancelMoneyCommentButton.Location = new System.Drawing.Point(170, 170);
            this.CancelMoneyCommentButton.Name = "CancelMoneyCommentButton";
            this.CancelMoneyCommentButton.Size = new System.Drawing.Size(158, 27);
            this.CancelMoneyCommentButton.TabIndex = 2;
            this.CancelMoneyCommentButton.Text = "Закрыть";
            this.CancelMoneyCommentButton.UseVisualStyleBackColor = true;
            this.CancelMoneyCommentButton.Click += new System.EventHandler(this.CancelMoneyCommentButton_Click);
            // 
            // InsertMoneyCommentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 203);
            this.Controls.Add(this.CancelMoneyCommentButton);
            this.Controls.Add(this.InsertMoneyCommentButton);
            this.Controls.Add(this.InsertMoneyCommentGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertMoneyCommentForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Комментарий";
            this.InsertMoneyCommentGroupBox.ResumeLayout(false);
            this.InsertMoneyCommentGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox InsertMoneyCommentGroupBox;
        private System.Windows.Forms.TextBox InsertMoneyCommentTextBox;
        private System.Windows.Forms.Button InsertMoneyCommentButton;
        private System.Windows.Forms.Button CancelMoneyCommentButton;
    }
}
