using System;
using UnityEngine;

/// <summary>
/// Starts a scene on the engine stand-in and prints what a player would see.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		string command = args.Length > 0 ? args[0] : "";
		switch (command)
		{
			case "splash":
				Splash(args.Length > 1 ? args[1] : null);
				return 0;
			case "timer":
				int sure = int.Parse(args[1]);
				int? stop = args.Length > 2 ? int.Parse(args[2]) : (int?)null;
				Scenes.Countdown(Scenes.Timer(sure), stop.HasValue ? stop.Value + 3 : sure + 2, stop, Console.WriteLine);
				return 0;
			case "level":
				Level(args[1]);
				return 0;
			default:
				Console.WriteLine("usage: splash [uk|tr|fr] | timer SECONDS [STOP] | level TEXT");
				return 1;
		}
	}

	private static void Splash(string flag)
	{
		Engine.SceneLoaded = level =>
		{
			Console.WriteLine("scene " + level);
			Scenes.Build(level);
			if (level == "Entry")
			{
				Console.WriteLine("GameLang " + PlayerPrefs.GetString("GameLang"));
				Console.WriteLine("Level " + PlayerPrefs.GetInt("Level"));
			}
		};
		Scenes.Splash();
		Engine.Run(2.1);
		if (Application.loadedLevelName != "Language" || flag == null) return;
		Transform button = GameObject.Find("Root").transform.FindChild(flag);
		if (button == null)
		{
			Console.WriteLine("no flag " + flag + " on the Language screen");
			return;
		}
		Scenes.Tap(button.gameObject);
		Engine.Frame();
	}

	private static void Level(string text)
	{
		ToolLevel badge = Scenes.Level(text);
		Engine.Frame();
		foreach (string digit in new[] { "1", "2" })
		{
			Transform child = badge.transform.FindChild(digit);
			SpriteRenderer renderer = child.GetComponent<SpriteRenderer>();
			Console.WriteLine("\"{0}\": sprite {1} at {2}, {3}", digit, renderer.sprite != null ? renderer.sprite.name : "none",
				child.localPosition, renderer.enabled ? "shown" : "not shown");
		}
	}
}
