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
