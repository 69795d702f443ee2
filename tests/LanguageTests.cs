/*
 * xUnit tests for the Language settings manager. Each test gets its own random temporary folder.
 * The first test checks that with only English enabled, initializing writes no Japanese file, the
 * English file loads with its title text, and its file name switches the UI culture. The second
 * saves a version 0.9 Japanese file, then checks that Update rewrites it as 1.0 and returns an
 * already current model as the same instance.
 */
using System.Globalization;
using System.IO;
using Pioneer.xSyncManager;
using QualaTo.xSyncClassroom.Common.Utility;
using Xunit;

public class LanguageTests
{
	private readonly Language manager = new Language();

	private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	[Fact]
	public void StartWritesAndLoadsLanguage()
	{
		// These flags are static, so they persist into other tests in the same process.
		Language.UseEnglish = true;
		Language.UseJapanese = false;
		this.manager.InitializeDirectory(this.dir, false, true);
		Assert.False(File.Exists(Path.Combine(this.dir, LanguageHelper.DEFAULT_JP_FILENAME)));

		LanguageModel model = this.manager.Load(Path.Combine(this.dir, LanguageHelper.DEFAULT_EN_FILENAME));
		// Required before reading Resource, which stays null until the dictionaries are built.
		model.InitializeDictionary();
		Assert.Equal("en-US.xml", model.TempFileName);
		Assert.Equal("Class Select", model.Resources[0].Resource["ClassSelectTitle"]);

		LanguageHelper.ChangeLanguage(this.manager.GetDefualt().TempFileName);
		Assert.Equal("en-US", CultureInfo.CurrentUICulture.Name);
	}

	[Fact]
	public void UpdateRewritesOlderFile()
	{
		string file = Path.Combine(Directory.CreateDirectory(this.dir).FullName, LanguageHelper.DEFAULT_JP_FILENAME);
		LanguageModel old = this.manager.GetDefualt(LanguageHelper.DEFAULT_JP_FILENAME);
		old.FileVersion = "0.9";
		this.manager.Save(file, old);

		LanguageModel updated = this.manager.Update(file, old);
		Assert.Equal("1.0", updated.FileVersion);
		Assert.Equal("1.0", this.manager.Load(file).FileVersion);
		Assert.Same(updated, this.manager.Update(file, updated));
	}
}
