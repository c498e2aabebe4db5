using UnityEngine;
using System.Collections;

public class Yildiz : MonoBehaviour {

	private ParticleEmitter particle;
	
	private bool YildizStart;
	
	private bool KillObj;

    public bool Opened;

    public GameObject ParentGameObj;

	

	public string Harf = "A";

	// Use this for initialization
	void Start () {

		particle = (ParticleEmitter)transform.FindChild("Fireworks").GetComponent(typeof(ParticleEmitter));

		GetComponent<BtnClick>().Events += BtnClickEvent;
	}
	
	// Update is called once per frame
	void Update () {
		
		((UILabel)transform.FindChild("TxtHarf").GetComponent(typeof(UILabel))).text = Harf;
		
		if(YildizStart)
		{
			particle.emit = false;
		}

        BeachGame ParentCS = ParentGameObj.GetComponent<BeachGame>();
		
		if(!KillObj)
		{
            // Two open stars or this one already open blocks further taps; burst stars (KillObj)
            // keep their collider off.
            if ((ParentCS.AcikYildiz1 != string.Empty && ParentCS.AcikYildiz2 != string.Empty) || Opened)
			{
				GetComponent<BoxCollider>().enabled = false;
			}
			else
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}
	}

    public void StartPlay(bool StarVisible)
	{
		particle.emit = true;
		
		YildizStart = true;
		
		
		transform.FindChild("Sekil").GetComponent<SpriteRenderer>().enabled = StarVisible;
		
		transform.FindChild("YildizPuff").audio.Play();
		
		if(!StarVisible)
		{
			transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled = false;
			
			GetComponent<BoxCollider>().enabled = false;
			
			// Stops Update from re-enabling the collider on a hidden star.
			KillObj = true;
		}
	}

	public void StarDown()
	{
		// A second call within the delay replaces the first, so a double tap opens the star once.
		StopCoroutine("HarfWait");
		StartCoroutine("HarfWait");

		
		animation.Play();
	}
	
	
	
	void BtnClickEvent(string param, Object obj)
	{
		// BtnClick may report clicks for other objects, so only this star's name is handled.
		if(param == "OnClick" && obj.name == name)
		{
            BeachGame TmpGame = ParentGameObj.GetComponent<BeachGame>();
            // A new star opens only while one of the two slots is free.
            if (TmpGame.AcikYildiz1 == string.Empty || TmpGame.AcikYildiz2 == string.Empty)
			{
				StarDown();
			}
    	}
	}
	
	
	
	System.Collections.IEnumerator HarfWait()
	{
		yield return new WaitForSeconds(0.1f);
		
		UILabel LblHarf = transform.FindChild("TxtHarf").GetComponent<UILabel>();
		
		// A visible letter is hidden again and the star becomes tappable; a hidden one is revealed
		// and takes the first free slot, unless another star tapped within the delay took the last.
		if(LblHarf.enabled)
		{
			LblHarf.enabled = false;
			
			Opened = false;

			GetComponent<BoxCollider>().enabled = true;
		}
		else
		{
            BeachGame TmpGame = ParentGameObj.GetComponent<BeachGame>();

            if (TmpGame.AcikYildiz1 != string.Empty && TmpGame.AcikYildiz2 != string.Empty)
            {
                yield break;
            }

			LblHarf.enabled = true;

			Opened = true;

			GetComponent<BoxCollider>().enabled = false;

            if (TmpGame.AcikYildiz1 == string.Empty)
            {
                TmpGame.AcikYildiz1 = name;
            }
            else
            {
                TmpGame.AcikYildiz2 = name;
            }
		}
		
	}
}
