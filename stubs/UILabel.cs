// Stand-in for NGUI's UILabel: the text that it would draw, shown while the label is enabled.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}
