/*
 * xUnit tests that drive Host the way its command loop does: each starts on a freshly loaded
 * level1 played for 0.1 s, issues Run commands, and checks the timer label, active objects, time
 * scale, audio pause and logged ad calls. The constructor resets the stub statics that these tests
 * change, since statics persist from one test to the next.
 */
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using Xunit;
using static Host;

public class JobTests
{
	static T Get<T>() => MonoBehaviour.scene.OfType<T>().First();
	static TimeRequiredScript Level => Get<TimeRequiredScript>();
	/// <summary>
	/// Each ad call logs with a leading space, so this reads like "0 True hide 16 show 1".
	/// </summary>
	static string State => Time.timeScale + " " + AudioListener.pause + Appodeal.log;

	public JobTests()
	{
		Time.timeScale = 1;
		AudioListener.pause = false;
		Appodeal.loaded = -1;
		Load("level1");
		Run("0.1");
		Appodeal.log = "";
	}

	[Fact]
	public void CountdownAndHint()
	{
		Assert.Equal("1:04", Level.timerLabel.text);
		// Cumulative times: hidden at 0.9 s, shown at 1.1 and 6.9 s, hidden at 11.1 s, leaving
		// 53.9 s.
		bool[] shown = new[] { "0.8", "0.2", "5.8", "4.2" }.Select(seconds => { Run(seconds); return Level.Dialogue.activeSelf; }).ToArray();
		Assert.Equal(new[] { false, true, true, false }, shown);
		Assert.Equal("0:53", Level.timerLabel.text);
	}

	[Fact]
	public void LevelFailsOnceWhenTimeRunsOut()
	{
		// 64.9 s played is still short of 65; the next 0.2 s crosses it.
		Run("64.8");
		Assert.False(Level.levelfailedtext.activeSelf);
		Run("0.2");
		Assert.Equal((true, false, false, false), (Level.levelfailedtext.activeSelf, Level.joystick.activeSelf, Level.timeCanvas.activeSelf, Level.rester.activeSelf));
		Run("5");
		// At timeScale 0.01 these 5 s add only 0.05 game seconds; the single hide and show pair
		// shows the failure ran once.
		Assert.Equal("0.01 True hide 16 show 1", State);
	}

	[Fact]
	public void PauseAndResume()
	{
		Run("Pause.OnMouseDown");
		Run("5");
		Assert.True(Get<Pause>().pausemenu.activeSelf);
		Assert.Equal("1:04", Level.timerLabel.text);
		Assert.Equal("0 True hide 16 show 1", State);
		Run("resume.OnMouseDown");
		Assert.False(Get<Pause>().pausemenu.activeSelf);
		Assert.Equal("1 False hide 16 show 1 show 16", State);
	}

	[Fact]
	public void NextLevel()
	{
		Run("resume.nextlevel");
		Run("0.1");
		Assert.Equal("level2", PlayerPrefs.saved["savedlevel"]);
		Assert.Equal("level2 1:04", Application.loadedLevelName + " " + Level.timerLabel.text);
	}

	[Fact]
	public void RestartAfterFailure()
	{
		Run("65");
		Appodeal.log = "";
		Run("restartlevel.OnMouseDown");
		Assert.Equal("1 False hide 16 show 1", State);
		Run("0.1");
		Assert.Equal("1:04", Level.timerLabel.text);
		Assert.False(Level.levelfailedtext.activeSelf);
		Run("65");
		Assert.True(Level.levelfailedtext.activeSelf);
	}

	[Fact]
	public void Menus()
	{
		Run("65");
		Load("mainmenu");
		Run("0.1");
		Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
		Run("playgame.OnMouseDown");
		Assert.Equal("Level_selection", Application.loadedLevelName);
		Appodeal.log = "";
		Run("playgame.OnMouseDown2");
		Assert.Equal("mainmenu hide 16 show 131", Application.loadedLevelName + Appodeal.log);
	}

	[Fact]
	public void LeavingThroughExitDialog()
	{
		GameObject exitGUI = Get<backtomain>().exitGUI;
		Run("backtomain.back");
		Assert.True(exitGUI.activeSelf);
		// Zero makes isLoaded false for every type, so no is expected to log nothing; -1 sets
		// every bit.
		Appodeal.loaded = 0;
		Run("backtomain.no");
		Assert.Equal((false, ""), (exitGUI.activeSelf, Appodeal.log));
		Appodeal.loaded = -1;
		Run("backtomain.no");
		Assert.Equal(" show 130", Appodeal.log);
		Run("backtomain.yes");
		Assert.Equal("mainmenu show 130 hide 16 show 1", Application.loadedLevelName + Appodeal.log);
	}
}
