/*
 * Manages language setting files. A default file name is chosen from two static flags and the UI
 * culture. Japanese and English files are seeded with built-in defaults when missing. Each loaded
 * model records its file name. Update swaps a stored model for the built-in default when their
 * FileVersion values differ.
 */
using QualaTo.xSyncClassroom.Common.Utility;
using System;
using System.IO;

namespace Pioneer.xSyncManager
{
	public class Language : SettingsBase<LanguageModel>
	{
		public static bool UseEnglish { set; get; }

		public static bool UseJapanese { set; get; }

		public static string DEFAULT_FILENAME { 
			get 
			{
				// With both languages enabled, a "ja" UI culture (case-insensitive) picks the
				// Japanese file; any other culture, such as en-US, picks English.
				if (UseEnglish && UseJapanese)
				{
					return String.Compare(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, "ja", true) == 0
						? LanguageHelper.DEFAULT_JP_FILENAME : LanguageHelper.DEFAULT_EN_FILENAME;
				}
				// With one flag set, that language is picked; with neither set, Japanese is the
				// fallback.
				return  (UseJapanese) ? LanguageHelper.DEFAULT_JP_FILENAME
						: (UseEnglish)? LanguageHelper.DEFAULT_EN_FILENAME  
						: LanguageHelper.DEFAULT_JP_FILENAME;
			}
		}

		protected override string GetDefautFilename()
		{
			return DEFAULT_FILENAME;
		}

		public override LanguageModel GetDefualt()
		{
			return this.GetDefualt(DEFAULT_FILENAME);
		}

		public override bool InitializeDirectory(string dirPath, bool initDefault = false, bool isEveryone = false)
		{
			bool bResult = base.InitializeDirectory(dirPath, initDefault, isEveryone);

			// A file is written only when it is missing and its flag is set, so existing files are
			// never overwritten here; the return value reflects only the base call.
			if(!File.Exists(Path.Combine(dirPath, LanguageHelper.DEFAULT_JP_FILENAME)) && UseJapanese)
			{
				var model = this.GetDefualt(LanguageHelper.DEFAULT_JP_FILENAME);
				base.Save(Path.Combine(dirPath, LanguageHelper.DEFAULT_JP_FILENAME), model);
			}

			if (!File.Exists(Path.Combine(dirPath, LanguageHelper.DEFAULT_EN_FILENAME)) && UseEnglish)
			{
				var model = this.GetDefualt(LanguageHelper.DEFAULT_EN_FILENAME);
				base.Save(Path.Combine(dirPath, LanguageHelper.DEFAULT_EN_FILENAME), model);
			}

			return bResult;
		}

		protected override void LoadedProc(LanguageModel obj, string filePath)
		{
			// Only the file name is kept, not the directory; App passes this value to
			// LanguageHelper.ChangeLanguage.
			obj.TempFileName = Path.GetFileName(filePath);
		}

		/// <summary>
		/// Names are matched case-insensitively; any other name returns null.
		/// </summary>
		public LanguageModel GetDefualt(string fileName)
		{
			if (String.Compare(fileName, LanguageHelper.DEFAULT_JP_FILENAME, true) == 0)
			{
				return Pioneer.xSyncManager.Settings.LanguageJP.GetDefualt();
			}
			else if (String.Compare(fileName, LanguageHelper.DEFAULT_EN_FILENAME, true) == 0)
			{
				return Pioneer.xSyncManager.Settings.LanguageEN.GetDefualt();
			}

			return null;
		}

		private void GetJPDefualt()
		{

		}
		
		public LanguageModel Update(string filePath, LanguageModel model)
		{
			LanguageModel compareModel = this.GetDefualt(Path.GetFileName(filePath));
			if (compareModel != null)
			{
				// Any version difference, older or newer, overwrites the file with the default.
				if(model.FileVersion == compareModel.FileVersion)
				{
					return model;
				}

				base.Save(filePath, compareModel);
				return compareModel;
			}

			// Files with no built-in default are returned unchanged.
			return model;
		}

	}

}
