/*
 * Each frame scales the GUIText font as 22 times width/800, e.g. 44 at 1600 wide, and pins
 * ResultLabel at fixed viewport fractions.
 */
using UnityEngine;

public class yazicozunurluk : MonoBehaviour {

	void Update () {
		float normalFontSize = 22; // default font size in unity environment. 
		guiText.fontSize = (int)(normalFontSize * (Screen.width / 800.0f));
		if(guiText.name == "ResultLabel")
		{	
			transform.position = new Vector3(Screen.width/2f / (Screen.width),Screen.height/1.43f / (Screen.height),0);
		}
	}
}
