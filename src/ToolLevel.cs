/*
 * Draws the level number in TxtLevel with digit sprites loaded from Resources under LevelSayi,
 * placed on the child sprites "1" and "2". Update applies it again every frame while TxtLevel is
 * not empty.
 */
using UnityEngine;

public class ToolLevel : MonoBehaviour
{
	public string TxtLevel = string.Empty;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(TxtLevel != string.Empty)
		{
			SetTxtLevel();
			
		}
	
	}


	public void SetTxtLevel()
	{
		if(TxtLevel != string.Empty)
		{
			// A single character goes on child "1", centred, and child "2" is hidden. Longer text
			// uses only its first two characters, so "123" shows as 12.
			if(TxtLevel.Length < 2)
			{
				transform.FindChild("1").transform.localPosition = new Vector3(0, -0.03f, 0);
				transform.FindChild("2").GetComponent<SpriteRenderer>().enabled=false;
				
				transform.FindChild("1").GetComponent<SpriteRenderer>().enabled=false;
				transform.FindChild("1").GetComponent<SpriteRenderer>().enabled=true;
				
				Sprite spr = (Sprite)Resources.Load("LevelSayi/" + TxtLevel , typeof(Sprite));
				transform.FindChild("1").GetComponent<SpriteRenderer>().sprite = spr;
			}
			else
			{
				transform.FindChild("1").transform.localPosition = new Vector3(0.14f, -0.03f, 0);
				transform.FindChild("2").transform.localPosition = new Vector3(-0.14f, -0.03f, 0);
				
				transform.FindChild("2").GetComponent<SpriteRenderer>().enabled=true;
				transform.FindChild("1").GetComponent<SpriteRenderer>().enabled=false;
				transform.FindChild("1").GetComponent<SpriteRenderer>().enabled=true;
				
				transform.FindChild("2").GetComponent<SpriteRenderer>().enabled=false;
				transform.FindChild("2").GetComponent<SpriteRenderer>().enabled=true;
				
				// For "12", the second character "2" goes on child "1" at the right and the first
				// character "1" on child "2" at the left.
				string Sayi = TxtLevel.Substring(1,1);
				Sprite spr = (Sprite)Resources.Load("LevelSayi/" + Sayi , typeof(Sprite));
				transform.FindChild("1").GetComponent<SpriteRenderer>().sprite = spr;
				
				Sayi = TxtLevel.Substring(0,1);
				spr = (Sprite)Resources.Load("LevelSayi/" + Sayi , typeof(Sprite));
				transform.FindChild("2").GetComponent<SpriteRenderer>().sprite = spr;
			}
		}
	}
}
