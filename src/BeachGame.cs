using UnityEngine;

/// <summary>
/// Game screen that holds the names of the two open stars; an empty string is a free slot.
/// </summary>
public class BeachGame : MonoBehaviour
{
	public string AcikYildiz1 = string.Empty;
	public string AcikYildiz2 = string.Empty;
}
