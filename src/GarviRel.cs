/*
 * Tries to get a static instance from an Android Java plugin class and ignores any failure, then
 * after two seconds loads the "Language" scene if no "GameLang" preference exists, otherwise
 * "Entry".
 */
using UnityEngine;
using System.Collections;

public class GarviRel : MonoBehaviour {
	private static AndroidJavaObject andPlugin;
	// Use this for initialization
	void Start () {
		try{
			AndroidJavaClass jc = new AndroidJavaClass("com.pg.wordexplorer.PluginAndroid");
			andPlugin = jc.CallStatic<AndroidJavaObject>("instance");
		}
		catch{
		}
		StartCoroutine("Waiting");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator Waiting(){
		yield return new WaitForSeconds (2.0f);
		if (PlayerPrefs.HasKey ("GameLang") == false) {
			Application.LoadLevel ("Language");
		} else {
			Application.LoadLevel("Entry");
		}
	}
}
