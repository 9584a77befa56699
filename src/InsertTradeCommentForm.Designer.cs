namespace myTradesHistory
{
    partial class InsertTradeCommentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertTradeCommentForm));
            this.InsertTradeCommentGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertTradeCommentTextBox = new System.Windows.Forms.TextBox();
            this.InsertTradeCommentButton = new System.Windows.Forms.Button();
            this.CancelTradeCommentButton = new System.Windows.Forms.Button();
            this.InsertTradeCommentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // InsertTradeCommentGroupBox
            // 
            this.InsertTradeCommentGroupBox.Controls.Add(this.InsertTradeCommentTextBox);
            this.InsertTradeCommentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertTradeCommentGroupBox.Location = new System.Drawing.Point(6, 6);
            this.InsertTradeCommentGroupBox.Name = "InsertTradeCommentGroupBox";
            this.InsertTradeCommentGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.InsertTradeCommentGroupBox.Size = new System.Drawing.Size(322, 158);
            this.InsertTradeCommentGroupBox.TabIndex = 0;
            this.InsertTradeCommentGroupBox.TabStop = false;
            this.InsertTradeCommentGroupBox.Text = "Комментарий";
            // 
            // InsertTradeCommentTextBox
            // 
            this.InsertTradeCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InsertTradeCommentTextBox.Location = new System.Drawing.Point(6, 19);
            this.InsertTradeCommentTextBox.Multiline = true;
            this.InsertTradeCommentTextBox.Name = "InsertTradeCommentTextBox";
            this.InsertTradeCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InsertTradeCommentTextBox.Size = new System.Drawing.Size(310, 133);
            this.InsertTradeCommentTextBox.TabIndex = 0;
            // 
            // InsertTradeCommentButton
            // 
            this.InsertTradeCommentButton.Location = new System.Drawing.Point(6, 170);
            this.InsertTradeCommentButton.Name = "InsertTradeCommentButton";
            this.InsertTradeCommentButton.Size = new System.Drawing.Size(158, 27);
            this.InsertTradeCommentButton.TabIndex = 1;
            this.InsertTradeCommentButton.Text = "Сохранить";
            this.InsertTradeCommentButton.UseVisualStyleBackColor = true;
            this.InsertTradeCommentButton.Click += new System.EventHandler(this.InsertTradeCommentButton_Click);
            // 
            // CancelTradeCommentButton
            // 
            this.CancelTradeCommentButton.Location = new System.Drawing.Point(170, 170);
            this.CancelTradeCommentButton.Name = "CancelTradeCommentButton";
            this.CancelTradeCommentButton.Size = new System.Drawing.Size(158, 27);
            this.CancelTradeCommentButton.TabIndex = 2;
            this.CancelTradeCommentButton.Text = "Закрыть";
            this.CancelTradeCommentButton.UseVisualStyleBackColor = true;
            this.CancelTradeCommentButton.Click += new System.EventHandler(this.CancelTradeCommentButton_Click);
            // 
            // InsertTradeCommentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 203);
            this.Controls.Add(this.CancelTradeCommentButton);
            this.Controls.Add(this.InsertTradeCommentButton);
            this.Controls.Add(this.InsertTradeCommentGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertTradeCommentForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Комментарий";
            this.InsertTradeCommentGroupBox.ResumeLayout(false);
            this.InsertTradeCommentGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox InsertTradeCommentGroupBox;
        private System.Windows.Forms.TextBox InsertTradeCommentTextBox;
        private System.Windows.Forms.Button InsertTradeCommentButton;
        private System.Windows.Forms.Button CancelTradeCommentButton;
    }
}
