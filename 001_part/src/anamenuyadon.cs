/*
 * Loads main_menu when this object's GUI texture is hit: by a touch that begins on it on Android
 * or iPhone, otherwise by a left click.
 */
using UnityEngine;

public class anamenuyadon : MonoBehaviour {
	public void Update () {
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
			foreach (Touch touch in Input.touches) {
				
				if(guiTexture.HitTest(touch.position) && touch.phase == TouchPhase.Began){
					Application.LoadLevel("main_menu");
				}
			    
			}

		} 
		else{
			if(Input.GetMouseButtonDown(0)){
				if(guiTexture.HitTest(Input.mousePosition)){
					Application.LoadLevel("main_menu");
				}
			}
		}
	}
}
