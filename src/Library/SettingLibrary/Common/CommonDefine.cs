/*
 * Builds settings paths under the machine-wide application data folder. SettingRelativeFolderPath
 * must be set first, because Path.Combine throws on null.
 */
using System;
using System.IO;

namespace QualaTo.xSyncClassroom.Common
{
	public static class CommonDefine
	{
		public static string SettingRelativeFolderPath { set; get; }

		public static string SettingFolderPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), SettingRelativeFolderPath);

		public static string LanguageFolderPath => Path.Combine(SettingFolderPath, "Language");
	}
}
