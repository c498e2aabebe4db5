using UnityEngine;

/// <summary>
/// Button that passes NGUI's OnClick message on to its subscribers with its own GameObject.
/// </summary>
public class BtnClick : MonoBehaviour
{
	public delegate void EventHandler(string param, Object obj);

	public event EventHandler Events;

	void OnClick()
	{
		EventsAction("OnClick", gameObject);
	}

	public void EventsAction(string param, Object obj)
	{
		if(Events != null)
		{
			Events(param, obj);
		}
	}
}
