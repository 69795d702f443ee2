/*
 * Builds the built-in English language model, version 1.0, with one resource group that maps
 * ClassSelectTitle to its display text.
 */
using QualaTo.xSyncClassroom.Common.Utility;

namespace Pioneer.xSyncManager.Settings
{
	public static class LanguageEN
	{
		public static LanguageModel GetDefualt()
		{
			return new LanguageModel() { FileVersion = "1.0", TempFileName = LanguageHelper.DEFAULT_EN_FILENAME,
				Resources = { new LanguageResource() { Items = { new LanguageItem() { Key = "ClassSelectTitle", Value = "Class Select" } } } } };
		}
	}
}
