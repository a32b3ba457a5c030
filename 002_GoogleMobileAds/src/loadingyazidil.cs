/*
 * Shows a loading message in the language code saved under PlayerPrefs key dil; other codes leave
 * the GUIText unchanged.
 */
using UnityEngine;

public class loadingyazidil : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	string dill = PlayerPrefs.GetString("dil");
		if(dill == "eng")
		{guiText.text = "LOADING.."; }
		else if(dill == "tr")
		{guiText.text = "YUKLENIYOR.."; }
		else if(dill == "ru"){
			guiText.text = "НАГРУЗКА..";}
		else if(dill == "alman")
			{guiText.text = "LADEN.."; }
	}
}
