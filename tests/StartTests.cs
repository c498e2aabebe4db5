/*
 * Tests of the start flow: splash timing, the choice between the Language and Entry scenes, and a
 * flag tap. The constructor resets the engine and wires SceneLoaded to Scenes.Build, so a loaded
 * Language scene gets its flags.
 */
using UnityEngine;
using Xunit;

// The engine stand-in keeps its objects, clock and prefs in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	public StartTests()
	{
		Engine.Reset();
		Engine.SceneLoaded = Scenes.Build;
	}

	[Fact]
	public void SplashWaitsTwoSecondsThenAsksForALanguage()
	{
		Scenes.Splash();
		// No scene is loaded at 1.9 seconds, but one is by 2.1 seconds.
		Engine.Run(1.9);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2);
		Assert.Equal("Language", Application.loadedLevelName);
	}

	[Fact]
	public void SplashGoesToEntryOnceALanguageIsSaved()
	{
		// A saved language makes the splash go to Entry instead of Language.
		PlayerPrefs.SetString("GameLang", "Fr");
		Scenes.Splash();
		Engine.Run(2.1);
		Assert.Equal("Entry", Application.loadedLevelName);
	}

	[Fact]
	public void FlagTapSavesItsLanguageAndRestartsAtLevelOne()
	{
		// The saved level 5 must be reset to 1 by the flag tap, and "tr" saves "Tr".
		PlayerPrefs.SetInt("Level", 5);
		GameObject root = Scenes.Language();
		Engine.Frame();
		Scenes.Tap(root.transform.FindChild("tr").gameObject);
		Engine.Frame();
		Assert.Equal("Tr", PlayerPrefs.GetString("GameLang"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Assert.Equal("Entry", Application.loadedLevelName);
	}
}
