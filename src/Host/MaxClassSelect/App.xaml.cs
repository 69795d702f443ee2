/*
 * Starts the class-selection host as a single-run WPF app. It first sets static language flags and
 * the settings folder, then builds the language dictionary and copies its entries into the
 * application resources. Next it loads lesson data into a fresh LessonData and starts editing it,
 * calling Shutdown right after StartEdit returns.
 */
using System.Windows;
using QualaTo.xSyncClassroom.Common;
using QualaTo.xSyncClassroom.Common.Utility;
using QualaTo.xSyncClassroom.Host.ClassSelect.Data;

namespace QualaTo.xSyncClassroom.Host.ClassSelect {
	/// <summary>
	/// App.xaml の相互作用ロジック
	/// </summary>
	public partial class App : Application {

		protected override void OnStartup(StartupEventArgs e)
		{
			// Must run first: SetLanguage depends on the Language flags set here, because
			// Language.DEFAULT_FILENAME reads them to choose the default file.
			this.InitializeDefine();

			this.SetLanguage();
			this.SetColorTheme();

			LessonData data = new LessonData();
			ClassSelectManager.Manager.Load(ref data);
			ClassSelectManager.Manager.StartEdit(data, true);

			this.Shutdown();
			base.OnStartup(e);
		}
		
		#region Language

		private void InitializeDefine()
		{
			Pioneer.xSyncManager.Language.UseEnglish = true;
			Pioneer.xSyncManager.Language.UseJapanese = true;

			CommonDefine.SettingRelativeFolderPath = @"QualaTo\xSync Classroom\Host\";
		}

		private void SetLanguage()
		{
			string languageFolder = CommonDefine.LanguageFolderPath;

			Pioneer.xSyncManager.Language manager = new Pioneer.xSyncManager.Language();
			manager.InitializeDirectory(languageFolder, false, true);

			LanguageModel model = manager.GetDefualt();
			model.InitializeDictionary();
			LanguageHelper.ChangeLanguage(model.TempFileName);

			// 各言語リソースをマージ
			foreach (var langs in model.Resources)
			{
				foreach (var lang in langs.Resource)
				{
					// The indexer overwrites existing keys, so if a key appears twice, the later
					// resource wins.
					this.Resources[lang.Key] = lang.Value;
				}
			}
		}

		#endregion Language

		#region Color Theme

		private void SetColorTheme()
		{

		}

		#endregion Color Theme
	}

}
