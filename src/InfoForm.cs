using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace myTradesHistory
{
	public partial class InfoForm : Form
	{
		public InfoForm()
		{
			InitializeComponent();
			// The version comes from the executing assembly's metadata, so it changes only when
			// the assembly version is raised.
			this.versionLabel.Text = string.Format("Версия {0} © sollanex.ru, 2021", AssemblyVersion);
			// A missing database file gives a size of zero here rather than an error.
			this.dbSizeLinkLabel.Text = string.Format("{0}", Helper.BytesToString(GetDBSize()));
			// An empty string leaves the box blank when the licence file is missing or cannot be
			// read.
			this.licenceRichTextBox.Rtf = ReadLicence();
		}
		#region private string AssemblyVersion
		private string AssemblyVersion
		{
			get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}
		#endregion
		#region public static long GetDBSize()
		/// <summary>
		/// Возвращает размер БД в байтах
		/// </summary>
		/// <returns></returns>
		public static long GetDBSize()
		{
			// Stays 0 when the file does not exist, so callers never have to handle a missing
			// database.
			long DBSize = 0;
			if (File.Exists(Program.dbFullName))
			{
				DBSize = new FileInfo(Program.dbFullName).Length;
			}
			return DBSize;
		}
		#endregion
		#region private void dbSizeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		private void dbSizeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the configuration folder, not the database file: Explorer on Windows, xdg-open elsewhere.
			System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "explorer", Program.configPath);
		}
		#endregion
		/// <summary>
		/// Обработка щелчка мыши по ссылке userGuideLinkLabel.
		/// Открытие файла руководства пользователя в pdf с помощью программы по умолчанию.
		/// </summary>
		/// <param name="sender">Ссылка userGuideLinkLabel</param>
		/// <param name="e"></param>
		private void userGuideLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The guide is looked up next to the executable, so it does not depend on the working
			// directory.
			string UserGuideFullName = Path.Combine(Application.StartupPath, "UserGuide.pdf");
			if (File.Exists(UserGuideFullName))
			{
				try
				{
					// Opens the file with its associated program, through xdg-open under Mono, which would
					// try to run the file itself; any failure is shown to the user instead of being thrown.
					Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + UserGuideFullName + "\"") : new ProcessStartInfo(UserGuideFullName));
				}
				catch (Exception Exc)
				{
					MessageBox.Show(this, Exc.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show(this, "Ошибка. Файл справки " + Path.GetFileName(UserGuideFullName) + " не найден.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#region private void WebLinkLabel_LinkClicked(object sender, EventArgs e)
		/// <summary>
		/// Обработка щелчка мыши по ссылке WebLinkLabel
		// Открпытие сайта в браузере
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Mono opens no address by itself; xdg-open hands it to the browser there.
			System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new System.Diagnostics.ProcessStartInfo("xdg-open", "http://www.sollanex.ru") : new System.Diagnostics.ProcessStartInfo("http://www.sollanex.ru"));
		}
		#endregion
		#region private string ReadLicence()
		/// <summary>
		/// Возвращает текст лицензионного соглашеия в кодировке Windows-1251
		/// </summary>
		/// <returns></returns>
		private string ReadLicence()
		{
			// A bare file name resolves against the current working directory, unlike the user
			// guide, which uses the startup path.
			string LicenceFilename = "License.rtf";
			// The file must be saved in code page 1251 for the RTF text to decode correctly.
			Encoding Win1251Encoding = Encoding.GetEncoding(1251);
			string Licence = string.Empty;
			if (File.Exists(LicenceFilename))
			{
				try
				{
					Licence = File.ReadAllText(LicenceFilename, Win1251Encoding);
				}
				catch (Exception Exc)
				{
					MessageBox.Show(this, Exc.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return Licence;
		}
		#endregion
	}
}
