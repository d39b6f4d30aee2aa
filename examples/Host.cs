// Does Unity's part for the scripts: builds each scene in code, plays its frames and passes on clicks.
using System;
using System.Collections.Generic;
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Main prints the names of the active ones.
	/// </summary>
	static GameObject[] objects;
	static Text label;

	public static void Load(string scene)
	{
		// Frame skips pending Invoke calls of scripts no longer listed, so this also cancels the
		// old scene's timers.
		MonoBehaviour.scene.Clear();
		Application.loadedLevelName = scene;
		// Cleared so Run doesn't load this scene a second time.
		Application.requestedLevelName = null;
		objects = new GameObject[0];
		label = new Text();
		if (scene == "mainmenu" || scene == "Level_selection")
		{
			new playgame();
			return;
		}
		// Only joystick, timeCanvas and rester start active.
		objects = "joystick timeCanvas rester Dialogue levelfailedtext pausemenu exitGUI".Split(' ').Select((name, i) => new GameObject { name = name, activeSelf = i < 3 }).ToArray();
		new TimeRequiredScript { time = 65, timerLabel = label, joystick = objects[0], timeCanvas = objects[1], rester = objects[2], Dialogue = objects[3], levelfailedtext = objects[4] };
		new Pause { pausemenu = objects[5] };
		// Substring(5) skips "level", so "level1" gives level2; a name without a number there
		// makes int.Parse throw.
		new resume { pausemenu = objects[5], levelname = "level" + (int.Parse(scene.Substring(5)) + 1) };
		new restartlevel();
		new backtomain { exitGUI = objects[6] };
	}

	// A number plays that many seconds; Script.method clicks that script's method.
	public static void Run(string line)
	{
		if (double.TryParse(line, out double seconds))
		{
			// Fixed 0.02 s real frames, so 0.1 gives 5 and 65 gives 3250; game time moves by 0.02
			// times timeScale each frame.
			for (int i = 0; i < Math.Round(seconds / 0.02); i++)
				MonoBehaviour.Frame(0.02f);
		}
		else
		{
			string[] parts = line.Split('.');
			MonoBehaviour script = MonoBehaviour.scene.First(s => s.GetType().Name == parts[0]);
			script.GetType().GetMethod(parts[1]).Invoke(script, null);
		}
		// A LoadLevel takes effect only here, so frames left in the same command still run the old
		// scene.
		if (Application.requestedLevelName != null)
			Load(Application.requestedLevelName);
	}

	public static void Main(string[] args)
	{
		Load(args.Length > 0 ? args[0] : "level1");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Run(line);
			Console.WriteLine("{0} {1} [{2}] timeScale {3} audio {4} ads:{5} savedlevel {6}", Application.loadedLevelName, label.text, string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name)), Time.timeScale, AudioListener.pause ? "paused" : "on", Appodeal.log, PlayerPrefs.saved.GetValueOrDefault("savedlevel"));
			// So each status line shows only that command's ads.
			Appodeal.log = "";
		}
	}
}
