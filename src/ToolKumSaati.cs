/*
 * Counts down from Sure seconds and shows the remaining time as mm:ss. SureWait, started by
 * StartSure, updates KalanSure, TxtSure and the TxtZaman label once per second and then raises
 * Events with "SureSonu". StopSure stops it by the same name, so that event is not raised.
 */
using UnityEngine;

public class ToolKumSaati : MonoBehaviour
{
	public delegate void EventHandler(string param, Object obj);

	public int Sure;
	public int KalanSure;

	public string TxtSure = "00:00";

	private bool Stop;

	public event EventHandler Events;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void StartSure()
	{
		StartCoroutine("SureWait");
	}

	public void StopSure()
	{
		StopCoroutine("SureWait");
	}

	System.Collections.IEnumerator SureWait()
	{
		// For Sure = 3 this gives four one-second ticks showing 00:03, 00:02, 00:01 and 00:00. The
		// end event therefore comes about Sure+1 seconds after the start.
		for(int icnt=0; icnt<Sure+1; icnt++)
		{
			yield return new WaitForSeconds(1f);
			
			try
			{
				System.TimeSpan sp = System.TimeSpan.FromSeconds(Sure-icnt);
				
				KalanSure = Sure-icnt;
				
				TxtSure = string.Format("{0}:{1}",sp.Minutes.ToString().PadLeft(2,'0'), 
                          sp.Seconds.ToString().PadLeft(2,'0'));
				
				((UILabel)transform.FindChild("TxtZaman").GetComponent(typeof(UILabel))).text = TxtSure;
			}
			catch
			{
				
			}
		}

		EventsAction("SureSonu", gameObject);



	}

	public void EventsAction(string param, Object obj)
	{
		if(Events != null)
		{
			Events(param, obj);
		}
	}
}
