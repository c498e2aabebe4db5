using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Starts a scene on the engine stand-in and prints what a player would see.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		// With no arguments the command is the empty string, which falls through to the usage
		// line.
		string command = args.Length > 0 ? args[0] : "";
		switch (command)
		{
			case "splash":
				Splash(args.Length > 1 ? args[1] : null);
				return 0;
			case "timer":
				int sure = int.Parse(args[1]);
				int? stop = args.Length > 2 ? int.Parse(args[2]) : (int?)null;
				// Timer run length: with STOP it runs STOP + 3 seconds, otherwise SECONDS + 2, so
				// "timer 3" runs 5 seconds and "timer 5 2" runs 5 seconds, stopping at 2.
				Scenes.Countdown(Scenes.Timer(sure), stop.HasValue ? stop.Value + 3 : sure + 2, stop, Console.WriteLine);
				return 0;
			case "level":
				Level(args[1]);
				return 0;
			case "word":
				Word(args[1], args.Skip(2));
				return 0;
			case "stars":
				Stars(args[1], args.Skip(2).ToArray());
				return 0;
			default:
				Console.WriteLine("usage: splash [uk|tr|fr] | timer SECONDS [STOP] | level TEXT | word TEXT GUESS... | stars LETTERS STEP...");
				return 1;
		}
	}

	private static void Splash(string flag)
	{
		// This is set before the splash runs because Engine.Frame calls it at the end of the frame
		// that loads a scene. It builds the Language screen's flags and prints the saved prefs
		// once Entry is reached.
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
		// 2.1 seconds is 105 frames, which passes the two-second wait the start tests expect
		// before the splash loads its next scene.
		Engine.Run(2.1);
		// A flag is tapped only when the splash ended on Language, which happens when no language
		// was saved, and when a flag was given.
		if (Application.loadedLevelName != "Language" || flag == null) return;
		// FindChild returns null for a flag name that is not "uk", "tr" or "fr".
		Transform button = GameObject.Find("Root").transform.FindChild(flag);
		if (button == null)
		{
			Console.WriteLine("no flag " + flag + " on the Language screen");
			return;
		}
		Scenes.Tap(button.gameObject);
		// This frame lets the load that the tap asks for take effect, so SceneLoaded prints Entry.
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
			// A digit with no sprite prints "none"; for a one-digit level, child "2" has no sprite
			// and is not shown.
			Console.WriteLine("\"{0}\": sprite {1} at {2}, {3}", digit, renderer.sprite != null ? renderer.sprite.name : "none",
				child.localPosition, renderer.enabled ? "shown" : "not shown");
		}
	}

	private static string Shown(bool shown)
	{
		return shown ? "shown" : "hidden";
	}

	private static void Word(string text, IEnumerable<string> guesses)
	{
		HarfBox row = Scenes.Word(text);
		row.Events += (param, obj) => Console.WriteLine(param);
		Engine.Frame();
		foreach (string guess in guesses)
		{
			Console.WriteLine(guess + " " + (row.VisibleHarf(guess) ? "true" : "false"));
			// A frame after each guess lets the row's per-frame work and waits advance between
			// guesses.
			Engine.Frame();
		}
		// All nine boxes are printed, whatever the word's length.
		for (int box = 1; box <= 9; box++)
		{
			Transform tile = row.transform.FindChild("Box" + box);
			UILabel label = tile.FindChild("TxtHarf").GetComponent<UILabel>();
			Console.WriteLine("Box{0}: {1} {2}, tile {3}", box, label.text, Shown(label.enabled), Shown(tile.GetComponent<SpriteRenderer>().enabled));
		}
	}

	/// <summary>A step N taps star N; down N, play N and hide N call StarDown, StartPlay(true) and StartPlay(false).</summary>
	private static void Stars(string letters, string[] steps)
	{
		Yildiz[] stars = Scenes.Stars(letters);
		BeachGame game = stars[0].ParentGameObj.GetComponent<BeachGame>();
		Engine.Frame();
		for (int index = 0; index < steps.Length; index++)
		{
			// A bare number means a tap; otherwise the word is the action and index++ moves to the
			// number after it. For example, "1 down 1 play 2" taps star 1, calls StarDown on star
			// 1, then StartPlay(true) on star 2.
			string action = int.TryParse(steps[index], out _) ? "tap" : steps[index++];
			Yildiz star = stars[int.Parse(steps[index]) - 1];
			if (action == "tap") Scenes.Tap(star.gameObject);
			else if (action == "down") star.StarDown();
			else if (action == "play") star.StartPlay(true);
			else if (action == "hide") star.StartPlay(false);
			// Half a second lets each star's short delay run out before its state is printed.
			Engine.Run(0.5);
			Console.WriteLine("after {0} {1}:", action, steps[index]);
			foreach (Yildiz each in stars)
			{
				Console.WriteLine("  {0}: {1} {2}, {3}, collider {4}, shape {5}", each.name, each.Harf,
					Shown(each.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled), each.Opened ? "opened" : "closed",
					each.GetComponent<BoxCollider>().enabled ? "on" : "off", Shown(each.transform.FindChild("Sekil").GetComponent<SpriteRenderer>().enabled));
			}
			// A free slot is the empty string, so it prints as [].
			Console.WriteLine("  slots: [{0}] [{1}]", game.AcikYildiz1, game.AcikYildiz2);
		}
	}
}
