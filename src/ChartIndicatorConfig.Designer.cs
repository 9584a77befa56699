using myTradesHistory.Properties;

namespace myTradesHistory
{
    partial class ChartIndicatorConfig
    {
        /// <summary>
        /// Требуется переменная конструктора.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartIndicatorConfig));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage_Params = new System.Windows.Forms.TabPage();
            this.ScaleSample_GroupBox = new System.Windows.Forms.GroupBox();
            this.Sample_ComboBox2 = new System.Windows.Forms.ComboBox();
            this.Sample_ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Params_GroupBox = new System.Windows.Forms.GroupBox();
            this.TabPage_Style = new System.Windows.Forms.TabPage();
            this.Style_GroupBox = new System.Windows.Forms.GroupBox();
            this.TabPage_Description = new System.Windows.Forms.TabPage();
            this.Description_GroupBox = new System.Windows.Forms.GroupBox();
            this.Description_RichTextBox = new System.Windows.Forms.RichTextBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.EscapeButton = new System.Windows.Forms.Button();
            this.LineColorDialog = new myTradesHistory.ColorDialogExtension();
            this.tabControl1.SuspendLayout();
            this.TabPage_Params.SuspendLayout();
            this.ScaleSample_GroupBox.SuspendLayout();
            this.TabPage_Style.SuspendLayout();
            this.TabPage_Description.SuspendLayout();
            this.Description_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabPage_Params);
            this.tabControl1.Controls.Add(this.TabPage_Style);
            this.tabControl1.Controls.Add(this.TabPage_Description);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(294, 182);
            this.tabControl1.TabIndex = 0;
            // 
            // TabPage_Params
            // 
            this.TabPage_Params.Controls.Add(this.ScaleSample_GroupBox);
            this.TabPage_Params.Controls.Add(this.Params_GroupBox);
            this.TabPage_Params.Location = new System.Drawing.Point(4, 22);
            this.TabPage_Params.Name = "TabPage_Params";
            this.TabPage_Params.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Params.Size = new System.Drawing.Size(286, 156);
            this.TabPage_Params.TabIndex = 0;
            this.TabPage_Params.Text = "Параметры";
            this.TabPage_Params.UseVisualStyleBackColor = true;
            // 
            // ScaleSample_GroupBox
            // 
            this.ScaleSample_GroupBox.Controls.Add(this.Sample_ComboBox2);
            this.ScaleSample_GroupBox.Controls.Add(this.Sample_ComboBox1);
            this.ScaleSample_GroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ScaleSample_GroupBox.Location = new System.Drawing.Point(3, 53);
            this.ScaleSample_GroupBox.Name = "ScaleSample_GroupBox";
            this.ScaleSample_GroupBox.Size = new System.Drawing.Size(280, 73);
            this.ScaleSample_GroupBox.TabIndex = 1;
            this.ScaleSample_GroupBox.TabStop = false;
            this.ScaleSample_GroupBox.Text = "ScaleSample";
            this.ScaleSample_GroupBox.Visible = false;
            // 
            // Sample_ComboBox2
            // 
            this.Sample_ComboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Sample_ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sample_ComboBox2.FormattingEnabled = true;
            this.Sample_ComboBox2.Location = new System.Drawing.Point(162, 44);
            this.Sample_ComboBox2.Name = "Sample_ComboBox2";
            this.Sample_ComboBox2.Size = new System.Drawing.Size(112, 21);
            this.Sample_ComboBox2.TabIndex = 1;
            // 
            // Sample_ComboBox1
            // 
            this.Sample_ComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Sample_ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sample_ComboBox1.FormattingEnabled = true;
            this.Sample_ComboBox1.Location = new System.Drawing.Point(162, 17);
            this.Sample_ComboBox1.Name = "Sample_ComboBox1";
            this.Sample_ComboBox1.Size = new System.Drawing.Size(112, 21);
            this.Sample_ComboBox1.TabIndex = 0;
            // 
            // Params_GroupBox
            // 
            this.Params_GroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.Params_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.Params_GroupBox.Name = "Params_GroupBox";
            this.Params_GroupBox.Size = new System.Drawing.Size(280, 50);
            this.Params_GroupBox.TabIndex = 0;
            this.Params_GroupBox.TabStop = false;
            // 
            // TabPage_Style
            // 
            this.TabPage_Style.Controls.Add(this.Style_GroupBox);
            this.TabPage_Style.Location = new System.Drawing.Point(4, 22);
            this.TabPage_Style.Name = "TabPage_Style";
            this.TabPage_Style.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Style.Size = new System.Drawing.Size(286, 156);
            this.TabPage_Style.TabIndex = 1;
            this.TabPage_Style.Text = "Внешний вид";
            this.TabPage_Style.UseVisualStyleBackColor = true;
            // 
            // Style_GroupBox
            // 
            this.Style_GroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.Style_GroupBox.Name = "Style_GroupBox";
            this.Style_GroupBox.Size = new System.Drawing.Size(280, 50);
            this.Style_GroupBox.TabIndex = 0;
            this.Style_GroupBox.TabStop = false;
            // 
            // TabPage_Description
            // 
            this.TabPage_Description.Controls.Add(this.Description_GroupBox);
            this.TabPage_Description.Location = new System.Drawing.Point(4, 22);
            this.TabPage_Description.Name = "TabPage_Description";
            this.TabPage_Description.Size = new System.Drawing.Size(286, 156);
            this.TabPage_Description.TabIndex = 2;
            this.TabPage_Description.Text = "Описание";
            this.TabPage_Description.UseVisualStyleBackColor = true;
            // 
            // Description_GroupBox
            // 
            this.Description_GroupBox.Controls.Add(this.Description_RichTextBox);
            this.Description_GroupBox.Location = new System.Drawing.Point(5, 3);
            this.Description_GroupBox.Name = "Description_GroupBox";
            this.Description_GroupBox.Size = new System.Drawing.Size(275, 150);
            this.Description_GroupBox.TabIndex = 0;
            this.Description_GroupBox.TabStop = false;
            // 
            // Description_RichTextBox
            // 
            this.Description_RichTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Description_RichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Description_RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Description_RichTextBox.Location = new System.Drawing.Point(3, 16);
            this.Description_RichTextBox.Name = "Description_RichTextBox";
            this.Description_RichTextBox.ReadOnly = true;
            this.Description_RichTextBox.Size = new System.Drawing.Size(269, 131);
            this.Description_RichTextBox.TabIndex = 0;
            this.Description_RichTextBox.Text = "";
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.AddButton.Location = new System.Drawing.Point(7, 191);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(139, 27);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = "Сохранить";
            this.AddButton.UseVisualStyleBackColor = true;
            // 
            // EscapeButton
            // 
            this.EscapeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EscapeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EscapeButton.Location = new System.Drawing.Point(155, 191);
            this.EscapeButton.Name = "EscapeButton";
            this.EscapeButton.Size = new System.Drawing.Size(138, 27);
            this.EscapeButton.TabIndex = 2;
            this.EscapeButton.Text = "Закрыть";
            this.EscapeButton.UseVisualStyleBackColor = true;
            // 
            // LineColorDialog
            // 
            this.LineColorDialog.Location = new System.Drawing.Point(0, 0);
            this.LineColorDialog.ShowHelp = true;
            this.LineColorDialog.Title = "";
            // 
            // ChartIndicatorConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 224);
            this.Controls.Add(this.EscapeButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartIndicatorConfig";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChartIndicatorConfig";
            this.tabControl1.ResumeLayout(false);
            this.TabPage_Params.ResumeLayout(false);
            this.ScaleSample_GroupBox.ResumeLayout(false);
            this.TabPage_Style.ResumeLayout(false);
            this.TabPage_Description.ResumeLayout(false);
            this.Description_GroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabPage_Params;
        private System.Windows.Forms.GroupBox ScaleSample_GroupBox;
        private System.Windows.Forms.ComboBox Sample_ComboBox2;
        private System.Windows.Forms.ComboBox Sample_ComboBox1;
        private System.Windows.Forms.GroupBox Params_GroupBox;
        private System.Windows.Forms.TabPage TabPage_Style;
        private System.Windows.Forms.GroupBox Style_GroupBox;
        private System.Windows.Forms.TabPage TabPage_Description;
        private System.Windows.Forms.GroupBox Description_GroupBox;
        private System.Windows.Forms.RichTextBox Description_RichTextBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button EscapeButton;
        private ColorDialogExtension LineColorDialog;
    }
}
