/*
 * Builds the built-in Japanese language model, version 1.0, with one resource group that maps
 * ClassSelectTitle to Japanese text.
 */
using QualaTo.xSyncClassroom.Common.Utility;

namespace Pioneer.xSyncManager.Settings
{
	public static class LanguageJP
	{
		public static LanguageModel GetDefualt()
		{
			return new LanguageModel() { FileVersion = "1.0", TempFileName = LanguageHelper.DEFAULT_JP_FILENAME,
				Resources = { new LanguageResource() { Items = { new LanguageItem() { Key = "ClassSelectTitle", Value = "クラス選択" } } } } };
		}
	}
}
