/*
 * Lets the user attach, replace, view or remove the screenshot of one trade. The form keeps the
 * trade and a current file path. Loading points that path at the stored image under
 * Program.dbImagesDirectory, and picking a file points it at that file. Saving copies the picked
 * file into the images directory and writes its name to the trades row matched by datetime and
 * trade_num, while deleting removes the stored file and clears that column. Callers read
 * DialogResult, which is OK after a save or delete and Abort on a file error, and Tag, which then
 * holds the new image name or an empty string.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace myTradesHistory
{
	public partial class InsertTradeImageForm : Form
	{
		private dbTrade Trade;
    /// <summary>
    /// Builds a blank trade stamped with the current time in the text format whose first ten
    /// characters the save handler uses as the date part of the file name.
    /// </summary>
    public InsertTradeImageForm() : this(new dbTrade(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), 0L, 0L, string.Empty, string.Empty, string.Empty, string.Empty, 1L, 0m, 1L, 0m, 0m, 0m, 0m, 0m, 0m, string.Empty, 1L, 0L, 0m, 0L, 0L, string.Empty, string.Empty, true, "Покупка", "Обычная"))
    {
    }
    /// <summary>
    /// Holds either the stored image path or the newly picked file; the preview shows whichever
    /// is current, the save copies only a newly picked file and the delete removes the stored one.
    /// </summary>
    private string FilePath = string.Empty;
		#region public InsertTradeImageForm(dbTrade Trade)
		public InsertTradeImageForm(dbTrade Trade)
		{
			InitializeComponent();
			this.Trade = Trade;
			// Tag starts empty so a caller that reads it after Cancel gets no image name.
			this.Tag = string.Empty;
		}
		#endregion
		#region private void InsertTradeImageForm_Load(object sender, EventArgs e)
		private void InsertTradeImageForm_Load(object sender, EventArgs e)
		{
			dbTradeImageBS.DataSource = this.Trade;
			// When image is empty the combined path is the directory itself, which File.Exists
			// reports as missing, so the check below covers that case too.
			FilePath = Path.Combine(Program.dbImagesDirectory, Trade.image);
			if (this.Trade.image.Equals(string.Empty) || !File.Exists(this.FilePath))
			{
				this.SelectTradeImageButton.Text = "Добавить";
				return;
			}
			this.SelectTradeImageButton.Text = "Заменить";
				try
				{
					// Image.FromFile keeps the file locked until the image is disposed, which is
					// why the select and delete handlers dispose the preview first.
					this.InsertTradePictureBox.Image = Image.FromFile(this.FilePath);
				}
        catch (FileNotFoundException Exc)
				{
					MessageBox.Show(this, Exc.Message, "Ошибка отображения скриншота", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
		}
		#endregion
		#region SelectTradeImageButton_Click
		private void SelectTradeImageButton_Click(object sender, EventArgs e)
		{
			if (this.TradeImageOpenFileDialog.ShowDialog() != DialogResult.OK) return;
			// FilePath now differs from the stored path, and that difference is what makes the
			// save handler copy the file.
			this.FilePath = this.TradeImageOpenFileDialog.FileName;
			if (!File.Exists(this.FilePath))
			{
				MessageBox.Show(this, "Файл не найден", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Disposes the previous image so its file lock is released before another file is
			// loaded.
			this.InsertTradePictureBox.Image?.Dispose();
			this.InsertTradePictureBox.Image = null;
			GC.Collect();
			this.InsertTradePictureBox.Image = Image.FromFile(this.FilePath);
		}
		#endregion
		#region InsertTradeImageButton_Click
		/// <summary>
		/// Вставка скриншота в БД
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InsertTradeImageButton_Click(object sender, EventArgs e)
		{
			// Runs only for a newly picked file; if the path is still the stored one, the form
			// closes with no copy and no database write.
			if (!FilePath.Equals(Path.Combine(Program.dbImagesDirectory, this.Trade.image)))
			{
				if (File.Exists(FilePath))
				{
					try
					{
						string SourceDirectory = Path.GetDirectoryName(FilePath);
						string SourceFilename = Path.GetFileName(FilePath);
						string SourceExtension = Path.GetExtension(FilePath);
						string DestinationDirectory = Program.dbImagesDirectory;
						// The name follows the pattern yyyy-MM-dd_N plus the extension, so trade
						// 42 with a .png file gives "yyyy-MM-dd_42.png". A replacement with the
						// same extension overwrites the stored file, whose lock the select handler
						// has already released.
						this.Trade.image = String.Format("{0}_{1}{2}", this.Trade.datetime.Substring(0, 10), this.Trade.trade_num, SourceExtension);
						string SourceFullName = Path.Combine(SourceDirectory, SourceFilename);
						string DestinationFullname = Path.Combine(DestinationDirectory, this.Trade.image);
						File.Copy(SourceFullName, DestinationFullname, true);
						StringBuilder SQLBuilder = new StringBuilder("UPDATE trades SET ");
						SQLBuilder.AppendFormat("image = '{0}'", this.Trade.image.Replace("'", "''")).Append(" ");
						// SQLite's Datetime() reduces both sides to whole seconds, so the row
						// matches even though the trade's string carries milliseconds.
						SQLBuilder.Append("WHERE Datetime(datetime) = Datetime('").AppendFormat("{0}", this.Trade.datetime.Replace("'", "''")).Append("') AND ");
						SQLBuilder.AppendFormat("trade_num = {0};", this.Trade.trade_num);
						SQLiteDatabase.ExecuteNonQuery(SQLBuilder.ToString());
						this.DialogResult = DialogResult.OK;
						// Tag hands the new image name to the caller.
						this.Tag = this.Trade.image;
					}
          catch (Exception Exc) when (Exc is IOException || Exc is UnauthorizedAccessException)
          {
            MessageBox.Show(this, Exc.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.DialogResult = DialogResult.Abort;
          }
				}
			}
			this.Close();
		}
		#endregion
		#region private void DeleteTradeImageButton_Click(object sender, EventArgs e)
		private void DeleteTradeImageButton_Click(object sender, EventArgs e)
		{
			// This always targets the stored file, so a file that was picked but never saved is
			// dropped rather than deleted.
			FilePath = Path.Combine(Program.dbImagesDirectory, this.Trade.image);
			if (!FilePath.Equals(string.Empty))
			{
				if (File.Exists(FilePath))
				{
					try
					{
						this.InsertTradePictureBox.Image?.Dispose();
						this.InsertTradePictureBox.Image = null;
						GC.Collect();
						File.Delete(FilePath);
						this.Trade.image = string.Empty;
						SQLiteDatabase.ExecuteNonQuery("UPDATE trades SET image = '' WHERE Datetime(datetime) = Datetime(@p0) AND trade_num = @p1;", new[] { this.Trade.datetime, this.Trade.trade_num.ToString() });
						this.DialogResult = DialogResult.OK;
						this.Tag = string.Empty;
					}
					catch (Exception Exc) when (Exc is IOException || Exc is UnauthorizedAccessException)
					{
						MessageBox.Show(this, Exc.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.DialogResult = DialogResult.Abort;
					}
				}
			}
			this.Close();
		}
		#endregion
		#region CancelTradeImageButton_Click
		private void CancelTradeImageButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion
		private void ShowTradePictureBox_Click(object sender, EventArgs e)
    {
      if (File.Exists(this.FilePath))
      {
        try
        {
          // Opens whichever path is current, stored or newly picked, in the program associated
          // with its type.
          Process.Start(this.FilePath);
        }
        catch (Exception Exc)
        {
          MessageBox.Show(this, Exc.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }
	}
}
