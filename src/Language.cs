/*
 * Attaches one handler to the "uk", "tr" and "fr" children of "Root". Any event from them stores
 * Level 1 and loads "Entry"; only an "OnClick" event also saves GameLang as "Uk", "Tr" or "Fr",
 * chosen by the sender's name.
 */
using UnityEngine;

public class Language : MonoBehaviour {

	void Start () {
		GameObject.Find("Root").transform.FindChild("uk").GetComponent<BtnClick>().Events+=BtnClickEvent;
		GameObject.Find("Root").transform.FindChild("tr").GetComponent<BtnClick>().Events+=BtnClickEvent;
		GameObject.Find("Root").transform.FindChild("fr").GetComponent<BtnClick>().Events+=BtnClickEvent;
	}
	void Update () {
	
	}
	private void BtnClickEvent(string param,UnityEngine.Object obj){
		GameObject myChild = (GameObject)obj;
		PlayerPrefs.SetInt ("Level", 1);
		if (param == "OnClick" && myChild.name=="uk") {
			PlayerPrefs.SetString("GameLang","Uk");
		}else if (param == "OnClick" && myChild.name=="tr") {
			PlayerPrefs.SetString("GameLang","Tr");
		}else if (param == "OnClick" && myChild.name=="fr") {
			PlayerPrefs.SetString("GameLang","Fr");
		}
		Application.LoadLevel("Entry");
	}
}
