/*
 * Default language files are named by culture code, so ChangeLanguage strips the extension to set
 * the UI culture; for example, en-US.xml gives en-US.
 */
using System.Globalization;
using System.IO;

namespace QualaTo.xSyncClassroom.Common.Utility
{
	public static class LanguageHelper
	{
		public const string DEFAULT_JP_FILENAME = "ja-JP.xml";

		public const string DEFAULT_EN_FILENAME = "en-US.xml";

		public static void ChangeLanguage(string fileName)
		{
			CultureInfo.CurrentUICulture = new CultureInfo(Path.GetFileNameWithoutExtension(fileName));
		}
	}
}
