using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace Almerex
{
	/// <summary>
	/// The application's options, kept between runs in Almerex/Settings.xml under the user's application data folder.
	/// </summary>
	public class ApplicationSettings
	{
		private static ApplicationSettings _options;

		public ApplicationSettings()
		{
			this.ShowGrid = true;
			this.GridSize = new Size(8, 8);
			this.AutoResolveReferences = true;
			this.SearchDirs = ".";
		}

		public static ApplicationSettings Options
		{
			get
			{
				if (null == _options)
				{
					_options = Load();
				}
				return _options;
			}
		}

		public bool ShowGrid { get; set; }

		public Size GridSize { get; set; }

		public bool AutoResolveReferences { get; set; }

		/// <summary>
		/// Directories searched for the fragments a file refers to, separated by ';'.
		/// </summary>
		public string SearchDirs { get; set; }

		public static string FileName
		{
			get
			{
				string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Almerex");
				return Path.Combine(folder, "Settings.xml");
			}
		}

		/// <summary>
		/// Reads the settings file; the defaults when there is none or it cannot be read.
		/// </summary>
		public static ApplicationSettings Load()
		{
			try
			{
				using (Stream stream = File.OpenRead(FileName))
				{
					return (ApplicationSettings)new XmlSerializer(typeof(ApplicationSettings)).Deserialize(stream);
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException)
			{
				return new ApplicationSettings();
			}
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FileName));
			using (Stream stream = File.Create(FileName))
			{
				new XmlSerializer(typeof(ApplicationSettings)).Serialize(stream, this);
			}
		}
	}
}
