using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the objects that each script looks up, as its scene would hold
/// them, and delivers taps.
/// </summary>
public static class Scenes
{
	/// <summary>Builds the scene that the scripts load; Entry holds nothing that they use.</summary>
	public static void Build(string level)
	{
		if (level == "Language") Language();
	}

	public static GarviRel Splash()
	{
		return new GameObject("Splash").AddComponent<GarviRel>();
	}

	public static GameObject Language()
	{
		GameObject root = new GameObject("Root");
		root.AddComponent<Language>();
		foreach (string flag in new[] { "uk", "tr", "fr" })
		{
			GameObject button = Child(root, flag);
			button.AddComponent<BtnClick>();
			button.AddComponent<BoxCollider>();
		}
		return root;
	}

	public static ToolKumSaati Timer(int sure)
	{
		GameObject timer = new GameObject("KumSaati");
		Child(timer, "TxtZaman").AddComponent<UILabel>();
		ToolKumSaati tool = timer.AddComponent<ToolKumSaati>();
		tool.Sure = sure;
		return tool;
	}

	/// <summary>
	/// Starts the countdown and runs it for SECONDS, stopping it at STOP seconds when given; hands
	/// on each label that it shows and each event that it raises, in order.
	/// </summary>
	public static void Countdown(ToolKumSaati timer, double seconds, double? stop, Action<string> show)
	{
		UILabel label = timer.transform.FindChild("TxtZaman").GetComponent<UILabel>();
		string shown = label.text;
		Action showLabel = () =>
		{
			if (label.text != shown) show(shown = label.text);
		};
		timer.Events += (param, obj) =>
		{
			showLabel();
			show(param);
		};
		timer.StartSure();
		for (double end = Engine.Time + seconds; Engine.Time < end; showLabel())
		{
			if (Engine.Time == stop) timer.StopSure();
			Engine.Frame();
		}
	}

	public static ToolLevel Level(string text)
	{
		GameObject badge = new GameObject("Level");
		Child(badge, "1").AddComponent<SpriteRenderer>();
		Child(badge, "2").AddComponent<SpriteRenderer>();
		ToolLevel tool = badge.AddComponent<ToolLevel>();
		tool.TxtLevel = text;
		return tool;
	}

	/// <summary>The word row, with SizeBox and Text set from TEXT's colon-separated letters and SetBox called.</summary>
	public static HarfBox Word(string text)
	{
		GameObject row = new GameObject("HarfBox");
		for (int box = 1; box <= 9; box++)
		{
			GameObject tile = Child(row, "Box" + box);
			tile.AddComponent<SpriteRenderer>();
			Child(tile, "TxtHarf").AddComponent<UILabel>();
		}
		HarfBox word = row.AddComponent<HarfBox>();
		word.SizeBox = text.Split(':').Length;
		word.Text = text;
		word.SetBox();
		return word;
	}

	/// <summary>One closed star, Star1, Star2 …, for each of LETTERS' colon-separated letters, on one BeachGame.</summary>
	public static Yildiz[] Stars(string letters)
	{
		GameObject game = new GameObject("BeachGame");
		game.AddComponent<BeachGame>();
		string[] harf = letters.Split(':');
		Yildiz[] stars = new Yildiz[harf.Length];
		for (int index = 0; index < harf.Length; index++)
		{
			GameObject star = new GameObject("Star" + (index + 1));
			star.AddComponent<BtnClick>();
			star.AddComponent<BoxCollider>();
			star.AddComponent<Animation>();
			Child(star, "Fireworks").AddComponent<ParticleEmitter>();
			Child(star, "TxtHarf").AddComponent<UILabel>().enabled = false;
			Child(star, "Sekil").AddComponent<SpriteRenderer>();
			Child(star, "YildizPuff").AddComponent<AudioSource>();
			stars[index] = star.AddComponent<Yildiz>();
			stars[index].Harf = harf[index];
			stars[index].ParentGameObj = game;
		}
		return stars;
	}

	public static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>A tap reaches the object only while its collider is on, as the engine's raycast would.</summary>
	public static void Tap(GameObject obj)
	{
		BoxCollider collider = obj.GetComponent<BoxCollider>();
		if (collider != null && collider.enabled) obj.SendMessage("OnClick");
	}
}
