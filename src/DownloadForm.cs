using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace myTradesHistory
{
	/// <summary>
	/// Загрузка и запуск установщика новой версии программы
	/// </summary>
	public partial class DownloadForm : Form
	{
		private readonly LastVersion VersionInfo;
		private readonly WebClient webClient = new WebClient();
		private string FileName;

		public DownloadForm(LastVersion VersionInfo)
		{
			InitializeComponent();
			this.VersionInfo = VersionInfo;
			this.versionLabel.Text = string.Format("Доступна новая версия {0} (установлена {1})", VersionInfo.version, Authorization.CurrentVersion);
			this.descriptionRichTextBox.Text = VersionInfo.description;
			// The client raises its events through the UI thread's context, so the controls are
			// touched directly.
			webClient.DownloadProgressChanged += (s, e) => downloadProgressBar.Value = e.ProgressPercentage;
			webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
		}

		private void downloadButton_Click(object sender, EventArgs e)
		{
			downloadButton.Enabled = false;
			// The installer keeps its own name from the url and goes to the user's temp folder.
			Uri FileUri = new Uri(VersionInfo.url);
			FileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(FileUri.LocalPath));
			webClient.DownloadFileAsync(FileUri, FileName);
		}

		private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// Cancelled only when the dialog was closed during the download: nothing is left to do.
			if (e.Cancelled)
				return;
			if (e.Error != null)
			{
				MessageBox.Show(this, e.Error.Message, "Ошибка загрузки", MessageBoxButtons.OK, MessageBoxIcon.Error);
				downloadButton.Enabled = true;
				return;
			}
			try
			{
				Process.Start(FileName);
			}
			catch (Exception Exc)
			{
				MessageBox.Show(this, string.Format("Не удалось запустить установку: {0}\nФайл сохранён: {1}", Exc.Message, FileName), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
				return;
			}
			// The installer replaces the program's files, so the program closes for it: OK ends the
			// dialog, and the main form then closes.
			DialogResult = DialogResult.OK;
		}

		private void DownloadForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			webClient.CancelAsync();
		}
	}
}
