/*
 * Draws the start screen, whose buttons load main_menu, open store or privacy pages, or quit, plus
 * a top-left icon button that pulses in size. Update moves the icon width genislik by 0.4 each
 * frame, with say counting the steps and durum choosing grow or shrink.
 */
using UnityEngine;
using System.Collections;

public class anasayfa : MonoBehaviour {
public Transform kapa;
	public Texture2D iconn;
	public float genislik;
	public bool durum;
	public int say;
	public void Update () {
		if(durum == true){
			StartCoroutine(wait());
			// Thirty-five steps of 0.4 make the icon 14 units wider, then it shrinks back to zero
			// steps.
			if(say==35){
				durum=false;
			}
			else{
				genislik =genislik+0.4f;
				say=say+1;
			}
		}
		else{
			StartCoroutine(wait());
			if(say==0){
				durum=true;
			}
			else{
				genislik =genislik-0.4f;
				say=say-1;
			}
		}
	}
	public void Start () {
		durum =true;
		genislik =Screen.width/6.5f;
	}
	public IEnumerator wait (){

		yield return new WaitForSeconds(5);
	}
	public void OnGUI () {
		float fontSize = 25;
		// Font size scales against an 800-pixel width: a 1600-pixel-wide screen gives 50.
		GUI.skin.button.fontSize = (int)(fontSize * (Screen.width / 800.0f));
		GUI.backgroundColor = Color.black;
		if (GUI.Button(new Rect(Screen.width/1.55f, Screen.height/5, Screen.height/1.9f, Screen.height/8), "PLAY"))
			Application.LoadLevel("main_menu");
		if (GUI.Button(new Rect(Screen.width/1.55f,Screen.height/2.6f, Screen.height/1.9f, Screen.height/8), "DRIFT PARKING"))
			Application.OpenURL("market://details?id=com.driftparking.park013d");
		if (GUI.Button(new Rect(Screen.width/1.55f,Screen.height/1.77f, Screen.height/1.9f, Screen.height/8), "MORE"))
			Application.OpenURL("market://search?q=pub:\"examplestudio\"");
		if(GUI.Button(new Rect(Screen.width - (Screen.height/4f)-5,5 , Screen.height/4f, Screen.height/15f), "Privacy"))
			Application.OpenURL("http://privacy.example/studiopolicy.html");
		if (GUI.Button(new Rect(Screen.width/1.55f, Screen.height/1.35f, Screen.height/1.9f, Screen.height/8), "EXIT"))
			Application.Quit();
		// A clear background keeps the icon button's box from showing.
		GUI.backgroundColor = Color.clear;
		if(GUI.Button(new Rect(10,10, genislik,  genislik), iconn))
		    Application.OpenURL ("market://details?id=com.nwdrftcarx.xcarracefree3ddriftt");
	}
}
