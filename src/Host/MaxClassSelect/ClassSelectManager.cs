/*
 * Keeps the lesson's class selection as XML in the shared settings folder. Load first creates the
 * folder and a default file if they are missing, then reads the file. StartEdit shows the
 * selection dialog bound to the data, and writes the file only when the user confirms and isSave
 * is true.
 */
using System.IO;
using QualaTo.xSyncClassroom.Common;
using QualaTo.xSyncClassroom.Common.Utility;
using QualaTo.xSyncClassroom.Host.ClassSelect.Data;

namespace QualaTo.xSyncClassroom.Host.ClassSelect {
	public class ClassSelectManager : SettingsBase<LessonData> {
		public static readonly ClassSelectManager Manager = new ClassSelectManager();

		private string FilePath => Path.Combine(CommonDefine.SettingFolderPath, this.GetDefautFilename());

		protected override string GetDefautFilename()
		{
			return "LessonData.xml";
		}

		public override LessonData GetDefualt()
		{
			return new LessonData();
		}

		public void Load(ref LessonData data)
		{
			this.InitializeDirectory(CommonDefine.SettingFolderPath, true, true);
			data = this.Load(this.FilePath);
		}

		public void StartEdit(LessonData data, bool isSave)
		{
			if (new ClassSelectWindow() { DataContext = data }.ShowDialog() == true && isSave)
			{
				// Adds a confirmed non-empty name to the list only once, so duplicates never
				// accumulate.
				if (!string.IsNullOrEmpty(data.ClassName) && !data.ClassNames.Contains(data.ClassName))
				{
					data.ClassNames.Add(data.ClassName);
				}
				this.Save(this.FilePath, data);
			}
		}
	}
}
