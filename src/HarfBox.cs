/*
 * Runs a row of up to nine child boxes, Box1 to Box9, each with a sprite and a "TxtHarf" label.
 * SetBox splits Text on ':' into one part per box, writes the parts into the labels in a fixed
 * order, and hides every label. VisibleHarf then shows the first hidden label that matches a given
 * string. Update checks each frame whether all used labels are shown and, once they are, raises
 * "HarfSonu" through Events; StartHarf makes sure this fires once per round. SizeBox must be set
 * before SetBox, which also fills HarfBoxName, the list the checks walk.
 */
using UnityEngine;
using System;

public class HarfBox : MonoBehaviour {
	/// <summary>
	/// Subscribers receive a string tag and an object; inside this class the only event sent is
	/// "HarfSonu", with this box's own GameObject.
	/// </summary>
	public delegate void EventHandler(string param, UnityEngine.Object obj);
	public event EventHandler Events;
	/// <summary>
	/// Number of boxes in use. Only the values 1 to 9 have branches in SetHarf and SetSizeBox; any
	/// other value leaves every box hidden and writes no text.
	/// </summary>
	public int SizeBox;
	/// <summary>
	/// Child names in the order SetHarf wrote the parts of Text, so entry i names the box that
	/// holds part i. BoxControl and VisibleHarf walk the first SizeBox entries, so the array needs
	/// at least that many.
	/// </summary>
	public string[] HarfBoxName;
	/// <summary>
	/// Colon-separated parts, one per box, read by SetHarf. For example, "K:E:Y" with SizeBox 3
	/// gives three parts. Parts beyond SizeBox are ignored, and fewer parts than SizeBox make
	/// SetHarf throw IndexOutOfRangeException.
	/// </summary>
	public string Text=string.Empty;
	/// <summary>
	/// One-shot guard for the completion event: Update clears it when the event fires, and SetBox
	/// sets it again.
	/// </summary>
	public bool StartHarf=true;

	/// <summary>
	/// Hides every box and shows the sprites for the SizeBox value set in the inspector; it writes
	/// no label text and does not fill HarfBoxName.
	/// </summary>
	void Start () {
		SetSizeBox ();
	}
	void Update () {
		// BoxControl runs first, so it scans every frame even after the event has fired. When it
		// returns true and the guard is set, the guard is cleared before the event goes out, so a
		// handler that calls SetBox leaves the guard set again for the next round.
		if (BoxControl () && StartHarf) {
			StartHarf=false;
			EventsAction ("HarfSonu",this.gameObject);
		}
	}
	/// <summary>
	/// Returns true only if every label named in the first SizeBox entries of HarfBoxName is
	/// enabled, and stops at the first hidden one. With SizeBox 0 the loop never runs, so it
	/// returns true.
	/// </summary>
	private bool BoxControl(){
		for(int index=0;index<SizeBox;index++){
			// Looks up the box and its label by name on every pass; if a child is missing, this
			// throws NullReferenceException.
			UILabel LblHarf=this.transform.FindChild (HarfBoxName[index]).transform.FindChild ("TxtHarf").GetComponent<UILabel>();
			if(LblHarf.enabled==false)
				return false;
		}
		return true;
	}
	/// <summary>
	/// Shows one hidden label whose text equals Harf exactly (an ordinal, case-sensitive
	/// comparison) and returns true, or returns false when no hidden label matches. Only the first
	/// match in HarfBoxName order is shown, so a repeated part, such as "A" in "A:B:A", needs one
	/// call per copy.
	/// </summary>
	public bool VisibleHarf(string Harf){
		for(int index=0;index<SizeBox;index++){
			UILabel LblHarf=this.transform.FindChild (HarfBoxName[index]).transform.FindChild ("TxtHarf").GetComponent<UILabel>();
			// The enabled check stops a repeated call from matching a box that is already shown.
			if(LblHarf.text==Harf && LblHarf.enabled==false){
				LblHarf.enabled=true;
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Starts a new round; set SizeBox and Text before calling it.
	/// </summary>
	public void SetBox(){
		// Created first because SetHarf writes into it. Its length comes from SizeBox at this
		// moment, so if SizeBox changes later without another SetBox call, the array no longer
		// matches it.
		HarfBoxName = new string[SizeBox];
		// Hides all labels before their text changes, so the new parts start hidden.
		SetSizeBox ();
		SetHarf ();
		// By this point every used label is hidden, so BoxControl stays false until VisibleHarf
		// has shown each one.
		StartHarf = true;
	}
	/// <summary>
	/// Writes part i of Text into a box label and stores that box's name at HarfBoxName[i], in a
	/// fixed order for each size: odd-numbered boxes from the highest down to Box1, then
	/// even-numbered boxes upward. For SizeBox 5 and Text "A:B:C:D:E", this gives Box5=A, Box3=B,
	/// Box1=C, Box2=D and Box4=E. Only label text changes here; visibility is left to SetSizeBox
	/// and VisibleHarf.
	/// </summary>
	private void SetHarf(){
		// Split keeps empty entries, so "A::B" gives three parts with an empty middle part, and an
		// empty Text gives one empty part.
		string[] Deger = Text.Split (':');
		UILabel LblHarf;
		if (SizeBox == 1) {
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			HarfBoxName [0] = "Box1";
		} else if (SizeBox == 2) {
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			HarfBoxName [0] = "Box1";
			HarfBoxName [1] = "Box2";
		} else if (SizeBox == 3) {
			// From three boxes up, part 0 goes to the highest odd-numbered box instead of Box1.
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			HarfBoxName [0] = "Box3";
			HarfBoxName [1] = "Box1";
			HarfBoxName [2] = "Box2";
		} else if (SizeBox == 4) {
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			LblHarf = this.transform.FindChild ("Box4").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [3];
			HarfBoxName [0] = "Box3";
			HarfBoxName [1] = "Box1";
			HarfBoxName [2] = "Box2";
			HarfBoxName [3] = "Box4";
		} else if (SizeBox == 5) {
			// With an odd number of boxes, Box1 always receives the middle part; here that is
			// index 2 of 5.
			LblHarf = this.transform.FindChild ("Box5").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [3];
			LblHarf = this.transform.FindChild ("Box4").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [4];
			HarfBoxName [0] = "Box5";
			HarfBoxName [1] = "Box3";
			HarfBoxName [2] = "Box1";
			HarfBoxName [3] = "Box2";
			HarfBoxName [4] = "Box4";
		} else if (SizeBox == 6) {
			LblHarf = this.transform.FindChild ("Box5").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [3];
			LblHarf = this.transform.FindChild ("Box4").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [4];
			LblHarf = this.transform.FindChild ("Box6").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [5];
			HarfBoxName [0] = "Box5";
			HarfBoxName [1] = "Box3";
			HarfBoxName [2] = "Box1";
			HarfBoxName [3] = "Box2";
			HarfBoxName [4] = "Box4";
			HarfBoxName [5] = "Box6";
		} else if (SizeBox == 7) {
			LblHarf = this.transform.FindChild ("Box7").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box5").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [3];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [4];
			LblHarf = this.transform.FindChild ("Box4").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [5];
			LblHarf = this.transform.FindChild ("Box6").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [6];
			HarfBoxName [0] = "Box7";
			HarfBoxName [1] = "Box5";
			HarfBoxName [2] = "Box3";
			HarfBoxName [3] = "Box1";
			HarfBoxName [4] = "Box2";
			HarfBoxName [5] = "Box4";
			HarfBoxName [6] = "Box6";
		} else if (SizeBox == 8) {
			LblHarf = this.transform.FindChild ("Box7").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box5").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [3];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [4];
			LblHarf = this.transform.FindChild ("Box4").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [5];
			LblHarf = this.transform.FindChild ("Box6").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [6];
			LblHarf = this.transform.FindChild ("Box8").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [7];
			HarfBoxName [0] = "Box7";
			HarfBoxName [1] = "Box5";
			HarfBoxName [2] = "Box3";
			HarfBoxName [3] = "Box1";
			HarfBoxName [4] = "Box2";
			HarfBoxName [5] = "Box4";
			HarfBoxName [6] = "Box6";
			HarfBoxName [7] = "Box8";
		} else if (SizeBox == 9) {
			// The largest layout, which uses all nine children.
			LblHarf = this.transform.FindChild ("Box9").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [0];
			LblHarf = this.transform.FindChild ("Box7").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [1];
			LblHarf = this.transform.FindChild ("Box5").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [2];
			LblHarf = this.transform.FindChild ("Box3").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [3];
			LblHarf = this.transform.FindChild ("Box1").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [4];
			LblHarf = this.transform.FindChild ("Box2").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [5];
			LblHarf = this.transform.FindChild ("Box4").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [6];
			LblHarf = this.transform.FindChild ("Box6").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [7];
			LblHarf = this.transform.FindChild ("Box8").transform.FindChild ("TxtHarf").GetComponent<UILabel> ();
			LblHarf.text = Deger [8];
			HarfBoxName [0] = "Box9";
			HarfBoxName [1] = "Box7";
			HarfBoxName [2] = "Box5";
			HarfBoxName [3] = "Box3";
			HarfBoxName [4] = "Box1";
			HarfBoxName [5] = "Box2";
			HarfBoxName [6] = "Box4";
			HarfBoxName [7] = "Box6";
			HarfBoxName [8] = "Box8";
		}
	}
	/// <summary>
	/// Turns off the sprite and label of all nine boxes, then turns the sprites of Box1 through
	/// BoxN back on, where N is SizeBox; the labels stay off in every branch. All nine children and
	/// their "TxtHarf" labels must exist whatever SizeBox is, or the lookups throw.
	/// </summary>
	private void SetSizeBox(){
		GameObject mybox1 = this.transform.FindChild ("Box1").gameObject;
		GameObject mybox2 = this.transform.FindChild ("Box2").gameObject;
		GameObject mybox3 = this.transform.FindChild ("Box3").gameObject;
		GameObject mybox4 = this.transform.FindChild ("Box4").gameObject;
		GameObject mybox5 = this.transform.FindChild ("Box5").gameObject;
		GameObject mybox6 = this.transform.FindChild ("Box6").gameObject;
		GameObject mybox7 = this.transform.FindChild ("Box7").gameObject;
		GameObject mybox8 = this.transform.FindChild ("Box8").gameObject;
		GameObject mybox9 = this.transform.FindChild ("Box9").gameObject;

		// Resetting all nine first hides boxes left over from a larger earlier size when SizeBox
		// shrinks, for example from 7 to 4.
		mybox1.GetComponent<SpriteRenderer> ().enabled=false;
		mybox2.GetComponent<SpriteRenderer> ().enabled=false;
		mybox3.GetComponent<SpriteRenderer>().enabled=false;
		mybox4.GetComponent<SpriteRenderer> ().enabled=false;
		mybox5.GetComponent<SpriteRenderer> ().enabled=false;
		mybox6.GetComponent<SpriteRenderer> ().enabled=false;
		mybox7.GetComponent<SpriteRenderer> ().enabled=false;
		mybox8.GetComponent<SpriteRenderer> ().enabled=false;
		mybox9.GetComponent<SpriteRenderer> ().enabled=false;
		mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox5.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox6.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox7.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox8.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		mybox9.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		// The sprites here follow plain numeric names Box1 to BoxN, not the interleaved order
		// SetHarf uses; for any size, both cover the same set of boxes.
		if (SizeBox == 1) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		} else if (SizeBox == 2) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;
			mybox2.GetComponent<SpriteRenderer> ().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		} else if (SizeBox == 3) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;
			mybox2.GetComponent<SpriteRenderer> ().enabled=true;
			mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}else if (SizeBox == 4) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;
			mybox2.GetComponent<SpriteRenderer> ().enabled=true;
			mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox4.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}else if (SizeBox == 5) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;mybox2.GetComponent<SpriteRenderer> ().enabled=true;mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox4.GetComponent<SpriteRenderer>().enabled=true;mybox5.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox5.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}else if (SizeBox == 6) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;mybox2.GetComponent<SpriteRenderer> ().enabled=true;mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox4.GetComponent<SpriteRenderer>().enabled=true;mybox5.GetComponent<SpriteRenderer>().enabled=true;mybox6.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox5.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox6.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}else if (SizeBox == 7) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;mybox2.GetComponent<SpriteRenderer> ().enabled=true;mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox4.GetComponent<SpriteRenderer>().enabled=true;mybox5.GetComponent<SpriteRenderer>().enabled=true;mybox6.GetComponent<SpriteRenderer>().enabled=true;
			mybox7.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox5.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox6.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox7.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}else if (SizeBox == 8) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;mybox2.GetComponent<SpriteRenderer> ().enabled=true;mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox4.GetComponent<SpriteRenderer>().enabled=true;mybox5.GetComponent<SpriteRenderer>().enabled=true;mybox6.GetComponent<SpriteRenderer>().enabled=true;
			mybox7.GetComponent<SpriteRenderer>().enabled=true;mybox8.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox5.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox6.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox7.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox8.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}else if (SizeBox == 9) {
			mybox1.GetComponent<SpriteRenderer> ().enabled=true;mybox2.GetComponent<SpriteRenderer> ().enabled=true;mybox3.GetComponent<SpriteRenderer>().enabled=true;
			mybox4.GetComponent<SpriteRenderer>().enabled=true;mybox5.GetComponent<SpriteRenderer>().enabled=true;mybox6.GetComponent<SpriteRenderer>().enabled=true;
			mybox7.GetComponent<SpriteRenderer>().enabled=true;mybox8.GetComponent<SpriteRenderer>().enabled=true;mybox9.GetComponent<SpriteRenderer>().enabled=true;
			mybox1.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox2.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox3.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox4.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox5.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox6.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox7.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;mybox8.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
			mybox9.transform.FindChild("TxtHarf").GetComponent<UILabel>().enabled=false;
		}
	}
	/// <summary>
	/// Raises Events only when there are subscribers, because invoking a null delegate would throw.
	/// It is public, so other scripts can also send events to the same handlers.
	/// </summary>
	public void EventsAction(string param,UnityEngine.Object obj)
	{
		if (Events != null) {
			Events(param,obj);
		}
	}
}
