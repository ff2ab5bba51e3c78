/*
 * Checks pause through the Scene the example builds: each test makes a Scene, which fills pause's
 * fields and runs Start, then runs Update with or without Escape or calls a button method, and
 * asserts on the static engine state and PlayerPrefs. The constructor resets that shared state
 * before each test.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs of pause, through the scene as the example builds it. PlayerPrefs and the engine's
/// state are static, so every test starts from a cleared state and the tests stay in one class.
/// </summary>
public class PauseTests
{
	public PauseTests ()
	{
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1f;
		AudioListener.pause = false;
		// Clearing levelAsked keeps a load asked for in an earlier test from satisfying a later
		// assertion.
		Application.levelAsked = null;
	}

	/// <summary>
	/// Paused means time at 0, audio paused, the panel shown, and pauseButton and radardisb hidden;
	/// running is the reverse of each.
	/// </summary>
	static void AssertPaused (pause script, bool paused)
	{
		Assert.Equal (paused ? 0f : 1f, Time.timeScale);
		Assert.Equal (paused, AudioListener.pause);
		Assert.Equal (paused, script.pausepanel.activeSelf);
		Assert.Equal (!paused, script.pauseButton.activeSelf);
		Assert.Equal (!paused, script.radardisb.activeSelf);
	}

	[Theory]
	[InlineData (null, 1)]
	[InlineData (2, 2)]
	[InlineData (3, 3)]
	[InlineData (4, 4)]
	[InlineData (5, 5)]
	[InlineData (6, 6)]
	public void StartShowsTheStoredLevelHidesTheLowerOnesAndMarksItClear (int? stored, int played)
	{
		if (stored != null) {
			PlayerPrefs.SetInt ("level", stored.Value);
		}
		Scene scene = new Scene ();
		GameObject[] levels = { scene.script.level1, scene.script.level2, scene.script.level3,
			scene.script.level4, scene.script.level5, scene.script.level6 };
		// Scene's constructor ran Start with the level objects hidden, so they are all shown and
		// Start runs again to see which ones it hides.
		foreach (GameObject level in levels) {
			level.SetActive (true);
		}
		scene.Call ("Start", null);

		// With stored 3, level1 and level2 must end hidden and level3 shown.
		for (int i = 1; i <= played; i++) {
			Assert.Equal (i == played, levels[i - 1].activeSelf);
		}
		Assert.Equal ("clear", PlayerPrefs.GetString ("level" + played));
		Assert.Equal (played != 5, scene.script.boatextra.activeSelf);
	}

	[Fact]
	public void EscapePausesAndASecondEscapeResumes ()
	{
		Scene scene = new Scene ();
		scene.Call ("Update", KeyCode.Escape);
		AssertPaused (scene.script, true);
		// A frame with no key press must leave the pause in place.
		scene.Call ("Update", null);
		AssertPaused (scene.script, true);
		scene.Call ("Update", KeyCode.Escape);
		AssertPaused (scene.script, false);
	}

	[Fact]
	public void PauseButtonPausesAndResumeButtonResumes ()
	{
		Scene scene = new Scene ();
		scene.script.showPasuepanel ();
		AssertPaused (scene.script, true);
		scene.script.resumeButton ();
		AssertPaused (scene.script, false);
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void RestartAndMenuUnfreezeShowTheLoadingImageAndLoad (bool menu)
	{
		Scene scene = new Scene ();
		scene.script.showPasuepanel ();
		if (menu) {
			scene.script.manuButton ();
		}
		else {
			scene.script.restartButton ();
		}
		Assert.Equal (1f, Time.timeScale);
		Assert.False (AudioListener.pause);
		Assert.True (scene.script.loadingimg.activeSelf);
		Assert.Equal (menu ? "mainmenu" : Application.loadedLevel, Application.levelAsked);
	}

	[Theory]
	[InlineData (null, true, 0, 2, 2)]
	[InlineData (2, true, 1, 3, 3)]
	[InlineData (3, true, 1, 4, 4)]
	[InlineData (4, true, 1, 5, 5)]
	[InlineData (5, true, 1, 6, 6)]
	[InlineData (2, true, 5, 3, 5)]
	[InlineData (3, false, 3, 3, 3)]
	[InlineData (6, true, 6, 6, 6)]
	public void NextLoadsScene1AndAdvancesFromAClearLevelRaisingLock (int? level, bool clear, int lockBefore, int levelAfter, int lockAfter)
	{
		if (level != null) {
			PlayerPrefs.SetInt ("level", level.Value);
		}
		PlayerPrefs.SetInt ("lock", lockBefore);
		Scene scene = new Scene ();
		// Emptying the mark Start set makes the level not clear, so level and lock stay as stored.
		if (!clear) {
			PlayerPrefs.SetString ("level" + level, "");
		}
		scene.script.next2 ();

		Assert.Equal ("scene1", Application.levelAsked);
		Assert.True (scene.script.loadingimg.activeSelf);
		Assert.Equal (levelAfter, PlayerPrefs.GetInt ("level"));
		Assert.Equal (lockAfter, PlayerPrefs.GetInt ("lock"));
	}
}
