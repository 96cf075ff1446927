/*
 * Runs the console entry point twice inside a fresh temp folder made the working directory, so
 * playerprefs.txt is written there. The first run saves the prefs it changed. The second, after
 * the in-memory prefs are cleared, must read that file back to see 4500 cash, pay 4000 for the
 * crab and keep 500. The unknown handler makes Main return 1 and print the exception. The static
 * payment switch is reset by the end of the run, and finally restores the folder.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void ARunPrintsWhatChangedAndTheNextRunGoesOnWithItsGame()
	{
		string folder = Path.Combine(Path.GetTempPath(), "beach-start-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		string before = Directory.GetCurrentDirectory();
		Directory.SetCurrentDirectory(folder);
		try
		{
			Assert.Equal(0, Program.Main(new string[] { "home", "pref:Total_Cash=4500" }));
			Assert.Contains("saved panCount_beach = 1", output.ToString());
			Assert.True(File.Exists("playerprefs.txt"));

			PlayerPrefs.DeleteAll();
			Assert.Equal(1, Program.Main(new string[] { "store_beach", "Panel_store:buy_crab", "Panel_store:no_such_handler", "static:Prime31.GoogleIAB.testPays=true" }));
			string printed = output.ToString();
			Assert.Contains("total_cash1: 4500", printed);
			Assert.Contains("Window_Panel_Food/Scroll View/UIGrid/Buy_crap/upgrade_data shown", printed);
			Assert.Contains("saved Total_Cash = 500", printed);
			Assert.Contains("error: MissingMethodException", printed);
			Assert.False(Prime31.GoogleIAB.testPays);
		}
		finally
		{
			Directory.SetCurrentDirectory(before);
			Directory.Delete(folder, true);
		}
	}
}
