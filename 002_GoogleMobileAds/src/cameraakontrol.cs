/*
 * Pauses play when a touch begins on guitexture_pause. While pausemi is set, OnGUI draws a
 * full-screen menu to resume, reload the current scene or load anasayfa.
 */
using UnityEngine;

[System.Serializable]
public class cameraakontrol : MonoBehaviour {
	public GUITexture guitexture_pause;
 private bool pausemi = false;
	// Use this for initialization
	public void Start () {
		
	}
	public void Update() {
        // Veriye bir dokunmatik var ise
        if (Input.touchCount != 0)
        {
            // Dokunmatik verisini tarıyoruz.
            for (var i = 0; i < Input.touchCount; i++)
            {
                // Dokunmatikleri değişkene atıyoruz.
                var touch = Input.touches[i];
                // Eğer dokunmatik var ise
                if (touch.phase == TouchPhase.Began){
                if (guitexture_pause.HitTest(touch.position)){
                pausemi = true;
				// Update keeps running at timeScale 0, so touches are still read; only time-scaled
				// motion and physics stop.
				Time.timeScale = 0;
                }
                
                }
            }
        }
       
    }
	
	
	public void OnGUI (){
		int w = Screen.width , h = Screen.height;
		if (pausemi == true) {
			float fontSize = 25.0f;
		GUI.skin.button.fontSize = (int)(fontSize * (Screen.width / 800.0f));
			GUI.Box(new Rect(0,0,w,h), string.Empty);
			if(GUI.Button(new Rect(w/4, h/6, w/2,h/6), "Resume Game")){	
				Time.timeScale = 1;
				pausemi = false;
			}
			// Both scene-changing buttons store carxx (2 for restart, 1 for main menu) and reset
			// timeScale, since a zero timeScale would carry into the loaded scene.
			if(GUI.Button(new Rect(w/4, h/12*5, w/2,h/6), "Restart Game")){	
				PlayerPrefs.SetInt("carxx",2);
			Application.LoadLevel(Application.loadedLevelName);
			Time.timeScale = 1;
			pausemi = false;
			}
			 if(GUI.Button(new Rect(w/4, h/12*8, w/2,h/6), "Main Menu")){	
				PlayerPrefs.SetInt("carxx",1);
				Application.LoadLevel("anasayfa");
				Time.timeScale = 1;
				pausemi = false;
			}
	
		}
		GUI.backgroundColor= Color.clear;
	}	
	
}
