/*
 * Draws a four-button start menu with immediate-mode GUI. Start picks the button labels for the
 * language code in hangidil. OnGUI lays the buttons out as fractions of the screen size each
 * frame, and they load the main_menu scene, open store pages or quit.
 */
using UnityEngine;

public class anasayfa : MonoBehaviour {
	private string oyna;
	private string dil;
	private string more;
	private string cikis;
	string hangidil = "eng" ;
	// Use this for initialization
	void Start () {
		
		hangidil = "eng";
		if(hangidil == "eng"){oyna = "PLAY"; dil = "TRUCK DELIVERY"; more = "MORE"; cikis = "EXIT"; }
		else if(hangidil == "tr"){oyna = "OYNA"; dil = "TRUCK DELIVERY"; more = "MORE"; cikis = "CIKIS"; }
		else if(hangidil == "ru") {oyna ="играть"; dil = "ЯЗЫК"; more = "MORE"; cikis = "ВЫХОД"; }
		else if(hangidil == "alman"){oyna ="PLAY"; dil = "SPRACHE"; more = "MORE"; cikis = "AUSFAHRT"; }
	}

	
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI() {
		float fontSize = 25.0f;
		// Font size scales with screen width from 25 at an 800-pixel width, so a 1600-pixel screen
		// gives (int)(25 * 2.0) = 50.
		GUI.skin.button.fontSize = (int)(fontSize * (Screen.width / 800.0f));
		GUI.backgroundColor = Color.black;
		
		if(GUI.Button(new Rect(Screen.width / 1.6f,Screen.height / 5f,Screen.height /1.9f,Screen.height /8),oyna)){
			
			// Relabels the play button with a loading text in the current language before
			// LoadLevel is called.
			if(hangidil == "eng"){
			oyna = "LOADING.."; }
			else if(hangidil == "tr"){
			oyna = "YUKLENIYOR.."; }
			else if(hangidil == "ru"){
			oyna ="НАГРУЗКА.."; }
			else if(hangidil == "alman"){
			oyna ="LADEN.."; }
			
			
			Application.LoadLevel("main_menu");
			}
		
		if(GUI.Button(new Rect(Screen.width / 1.6f,Screen.height / 2.6f,Screen.height /1.9f,Screen.height /8),dil)){
						Application.OpenURL("market://details?id=com.example.truckdelivery");
			}
		
			if(GUI.Button(new Rect(Screen.width / 1.6f,Screen.height / 1.77f,Screen.height /1.9f,Screen.height /8),more)){
			Application.OpenURL("https://play.google.com/store/apps/developer?id=exampledeveloper");
			}
				if(GUI.Button(new Rect(Screen.width / 1.6f,Screen.height / 1.35f,Screen.height /1.9f,Screen.height /8),cikis)){
			Application.Quit();
			}
	}
}
