/*
 * Runs a touch-driven car HUD. Update sorts each touch by screen region into a camera-cycle
 * button, a gear toggle, brake and gas zones, or a bottom-left steering wheel. A touch that lands
 * outside all of these orbits one of two camera rigs instead. The steering angle built in
 * direksiyonaci is shared with FixedUpdate, which turns the front wheels, and with OnGUI, which
 * rotates the drawn wheel. OnGUI also draws the pause, crash and time-up menus, whose flags shut
 * off Update's input handling.
 */
using UnityEngine;
[System.Serializable]
public class cameraa : MonoBehaviour {
	
	public GUITexture guiTexture1;
	public Transform anacamera;
	public Transform ustcamera;
	public Transform arkacamera;
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	private bool pausemi;
	/// <summary>
	/// Camera cycle counter: each touch-down on guiTexture1 steps it 1, 2, 3, showing only
	/// ustcamera, then only arkacamera, then only anacamera, and on 3 it resets to 0.
	/// </summary>
	public int degertik;
	public GameObject kamerakuresi2;
	public GUIText txt;
	public Camera camera1;
	public Camera camera2;
	public Texture pause;
	public Texture frenTexture;
	public Texture gazTexture;
	public GUISkin MenuSkin;
	public Texture vites1;
	public Texture direksiyon;
	public GameObject sphere;
	public GameObject sphere2;
	private double kamerailky1;
	private double kamerailkx1;
	private int kamerailkdokunmax1;
	private int kamerailkdokunmay1;
	private int kameradokunmax1;
	private int kameradokunmay1;
	/// <summary>
	/// Picks the rig a camera drag rotates: false moves kamerakuresi and sphere, true moves
	/// kamerakuresi2 and sphere2.
	/// </summary>
	public bool tirkasasibaglimi;
	private int kamerailkdokunmax;
	private int kamerailkdokunmay;
	private int kameradokunmax;
	private int kameradokunmay;
	/// <summary>
	/// Set by a touch-down outside every control zone; only then do moving touches orbit the
	/// camera. One flag serves all fingers, so the last touch to begin in a frame decides it.
	/// </summary>
	private bool kamerailkdokunmami;
	private double kamerailky;
	private double kamerailkx;
	private double spheresayisi;
	public GameObject kamerakuresi;
	public Texture vites2;
	private bool suredoldumu;
	private int sayigeri;
	private GUIText countdown;
	private Texture hangivitesTexture ;
	// Use this for initialization
	public void  Start () {

	}
	
	public void  Awake (){
		
	}
	bool vites = true;
	bool frendugme;
	bool hizdugme;
	bool direksiyondami;
	int direksiyonparmagi;
	/// <summary>
	/// Steering angle in degrees, clamped to -360..360 while dragging; written by Update, read by
	/// FixedUpdate and OnGUI.
	/// </summary>
	double direksiyonaci;
	double hiz;
	double deger;
	bool kaza;
	/// <summary>
	/// Start point of the current steering drag and, in deger, the angle at that moment; both are
	/// rebased whenever the finger enters a new quadrant of the wheel.
	/// </summary>
	double ilkdokunmax;
	double ilkdokunmay;
	double dokunmax;
	double dokunmay;
	bool ilkkeza;
	bool ilkkezb;
	bool ilkkezc;
	bool ilkkezd;
	int ilksayi;
	int gerisesi;
	
	public void  FixedUpdate (){
		txt.text = direksiyonaci.ToString();
		// Both front wheels take the angle divided by 12, so the -360..360 wheel range maps to
		// -30..30 degrees; a 90 degree wheel turn steers 7.5.
		FrontLeftWheel.steerAngle = (float)direksiyonaci / 12f;
		FrontRightWheel.steerAngle = (float)direksiyonaci / 12f;
	}
	
	public void  Update (){
		// No input is read while time is up, the game is paused or the car has crashed; OnGUI
		// shows the matching menu instead.
		if (!suredoldumu && !pausemi && !kaza) {
			// With no finger on the wheel, the angle steps 4 degrees toward zero per frame until
			// it lies within -3..3: 10 becomes 6, then 2, then stays.
			if (!direksiyondami) {
				if (direksiyonaci < -3) {
					direksiyonaci += 4;
				} else if (direksiyonaci > 3) {
					direksiyonaci -= 4;
				}
			}
			if (Input.touchCount != 0) {
				for (int i = 0; i < Input.touchCount; i++) {
					Touch dokunan = Input.touches [i];
					if (dokunan.phase == TouchPhase.Began) {
						if (guiTexture1.HitTest (dokunan.position)) {
							
							degertik += 1;
							
							if (degertik == 1) {
								anacamera.active = false;
								arkacamera.active = false;
								
								ustcamera.active = true;
							} else if (degertik == 2) {
								anacamera.active = false;
								arkacamera.active = true;
								
								ustcamera.active = false;
							} else if (degertik == 3) {
								anacamera.active = true;
								
								arkacamera.active = false;
								
								ustcamera.active = false;
								
								degertik = 0;
								
							}
						}
						// Gear toggle zone: right seventh of the width, between half and three
						// quarters of the height. Bounds use integer math, so on a 1280 wide
						// screen the left edge is 1280*6/7 = 1097.
						if (dokunan.position.x > Screen.width * 6 / 7 && dokunan.position.x < Screen.width && dokunan.position.y > Screen.height / 2 && dokunan.position.y < Screen.height * 3 / 4) {
							if (vites == true) {
								vites = false;
								hangivitesTexture = vites2;
							} else {
								vites = true;
								hangivitesTexture = vites1;
							}
						}
						// Wheel zone: a square of side height/2 in the bottom-left corner,
						// measured in height on both axes to match the wheel drawn in OnGUI.
						if (dokunan.position.x > 0 && dokunan.position.y < Screen.height / 2 && dokunan.position.x < Screen.height / 2 && dokunan.position.y > 0) {
							ilkdokunmax = dokunan.position.x;
							ilkdokunmay = dokunan.position.y;
							direksiyondami = true;
							direksiyonparmagi = dokunan.fingerId;
							deger = direksiyonaci;
						}
						// Brake zone lies between 27/42 and 34/42 of the width; the gas zone below
						// is the right seventh; both use the bottom quarter of the height.
						if (dokunan.position.x < Screen.width * 34 / 42 && dokunan.position.x > Screen.width * 27 / 42 && dokunan.position.y < Screen.height / 4) {
							frendugme = true;
						}
						if (dokunan.position.x > Screen.width * 6 / 7 && dokunan.position.x < Screen.width && dokunan.position.y < Screen.height / 4) {
							hizdugme = true;
						}
						
						// True only when the touch is outside all four zones, each written as the
						// negation of its test; the starting angles of both rigs are saved so
						// either can be orbited.
						if ((dokunan.position.x <= Screen.width * 6 / 7 || dokunan.position.x >= Screen.width || dokunan.position.y <= Screen.height / 2 || dokunan.position.y >= Screen.height * 3 / 4) && (dokunan.position.x <= 0 || dokunan.position.y >= Screen.height / 2 || dokunan.position.x >= Screen.height / 2 || dokunan.position.y <= 0) && (dokunan.position.x >= Screen.width * 34 / 42 || dokunan.position.x <= Screen.width * 27 / 42 || dokunan.position.y >= Screen.height / 4) && (dokunan.position.x <= Screen.width * 6 / 7 || dokunan.position.x >= Screen.width || dokunan.position.y >= Screen.height / 4))
						{
							kamerailkdokunmami = true;
							kamerailky = sphere.transform.eulerAngles.x;
							kamerailkx = kamerakuresi.transform.localEulerAngles.y;
							kamerailkdokunmax = (int)dokunan.position.x;
							kamerailkdokunmay = (int)dokunan.position.y;
							kamerailky1 = sphere2.transform.eulerAngles.x;
							kamerailkx1 = kamerakuresi2.transform.localEulerAngles.y;
							kamerailkdokunmax1 = (int)dokunan.position.x;
							kamerailkdokunmay1 = (int)dokunan.position.y;
						} else {
							kamerailkdokunmami = false;
						}
					}
					if (dokunan.phase == TouchPhase.Moved) {
						if (kamerailkdokunmami) {
							// Moves currently over a control zone are skipped, pausing the orbit
							// without resetting its start.
							if ((dokunan.position.x > Screen.width * 6 / 7 && dokunan.position.x < Screen.width && dokunan.position.y < Screen.height * 3 / 4 && dokunan.position.y > Screen.height / 2) || (dokunan.position.x > 0 && dokunan.position.y < Screen.height / 2 && dokunan.position.x < Screen.height / 2 && dokunan.position.y > 0) || (dokunan.position.x < Screen.width * 34 / 42 && dokunan.position.x > Screen.width * 27 / 42 && dokunan.position.y < Screen.height / 4) || (dokunan.position.x > Screen.width * 6 / 7 && dokunan.position.x < Screen.width && dokunan.position.y < Screen.height / 4)) {
							} else {
								if (!tirkasasibaglimi) {
									Vector3 kureacisi = kamerakuresi.transform.localEulerAngles;
									kureacisi.y = (float)(kamerailkx + (dokunan.position.x - kamerailkdokunmax)/Screen.width * 400);
									kamerakuresi.transform.localEulerAngles = kureacisi;
									Quaternion sphereacisi = sphere.transform.rotation;
									// Pitch moves 400 degrees per full screen height against
									// vertical travel, clamped to 0..70: on a 720 high screen,
									// dragging 90 px up from pitch 60 gives 60 - 50 = 10. Yaw
									// above moves 400 degrees per screen width.
									sphereacisi.eulerAngles = new Vector3(Mathf.Clamp((int)(kamerailky - (dokunan.position.y - kamerailkdokunmay)/Screen.height * 400),0,70),sphere.transform.rotation.eulerAngles.y,sphere.transform.rotation.eulerAngles.z);
									sphere.transform.rotation = sphereacisi;
								} else if(tirkasasibaglimi){
									Vector3 kureacisi2 = kamerakuresi2.transform.localEulerAngles;
									kureacisi2.y = (float)(kamerailkx1 + (dokunan.position.x - kamerailkdokunmax1) / Screen.width * 400);
									kamerakuresi2.transform.localEulerAngles = kureacisi2;
									Quaternion sphereacisi2 = sphere2.transform.rotation;
									sphereacisi2.eulerAngles = new Vector3(Mathf.Clamp((int)(kamerailky1 - (dokunan.position.y - kamerailkdokunmay1) / Screen.height * 400), 0, 70), sphere2.transform.rotation.eulerAngles.y, sphere2.transform.rotation.eulerAngles.z);
									sphere2.transform.rotation = sphereacisi2;
								}
							}
						}
						// The wheel square is split into four quadrants of side height/4; this is
						// the upper-left one. Any moving touch inside the square steers, whichever
						// finger it is.
						if (dokunan.position.x > 0 && dokunan.position.y < Screen.height / 2 && dokunan.position.x < Screen.height / 4 && dokunan.position.y > Screen.height / 4) {
							// On entering a quadrant the other flags are cleared and the start
							// point and base angle rebased, so crossing quadrants does not make
							// the angle jump.
							if (ilkkeza == false) {
								ilkkezb = false;
								ilkkezc = false;
								ilkkezd = false;
								ilkdokunmax = dokunan.position.x;
								ilkdokunmay = dokunan.position.y;
								ilkkeza = true;
								deger = direksiyonaci;
							}
							dokunmax = dokunan.position.x;
							dokunmay = dokunan.position.y;
							// Each quadrant gives x and y travel its own signs so a clockwise
							// circular drag raises the angle everywhere; here right and up both
							// add. On a 720 high screen, 36 px right and 36 px up add 18 + 18 = 36
							// degrees.
							direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * 360 + (dokunmay - ilkdokunmay) / Screen.height * 360 + deger;
							if (direksiyonaci > 360) {
								direksiyonaci = 360;
							} else if (direksiyonaci < -360) {
								direksiyonaci = -360;
							}
						}
						else if (dokunan.position.x > Screen.height / 4 && dokunan.position.y < Screen.height / 2 && dokunan.position.x < Screen.height / 2 && dokunan.position.y > Screen.height / 4) {
							if (ilkkezb == false) {
								ilkkeza = false;
								ilkkezc = false;
								ilkkezd = false;
								ilkdokunmax = dokunan.position.x;
								ilkdokunmay = dokunan.position.y;
								ilkkezb = true;
								deger = direksiyonaci;
							}
							dokunmax = dokunan.position.x;
							dokunmay = dokunan.position.y;
							// Upper-right quadrant: right or down adds.
							direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * 360 + (dokunmay - ilkdokunmay) / Screen.height * -360 + deger;
							if (direksiyonaci > 360) {
								direksiyonaci = 360;
							} else if (direksiyonaci < -360) {
								direksiyonaci = -360;
							}
						}
						else if (dokunan.position.x > 0 && dokunan.position.y < Screen.height / 4 && dokunan.position.x < Screen.height / 4 && dokunan.position.y > 0) {
							if (ilkkezc == false) {
								ilkkeza = false;
								ilkkezb = false;
								ilkkezd = false;
								ilkdokunmax = dokunan.position.x;
								ilkdokunmay = dokunan.position.y;
								ilkkezc = true;
								deger = direksiyonaci;
							}
							dokunmax = dokunan.position.x;
							dokunmay = dokunan.position.y;
							// Lower-left quadrant: left or up adds.
							direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * -360 + (dokunmay - ilkdokunmay) / Screen.height * 360 + deger;
							if (direksiyonaci > 360) {
								direksiyonaci = 360;
							} else if (direksiyonaci < -360) {
								direksiyonaci = -360;
							}
						}
						else if (dokunan.position.x > Screen.height / 4 && dokunan.position.y < Screen.height / 4 && dokunan.position.x < Screen.height / 2 && dokunan.position.y > 0) {
							if (ilkkezd == false) {
								ilkkeza = false;
								ilkkezb = false;
								ilkkezc = false;
								ilkdokunmax = dokunan.position.x;
								ilkdokunmay = dokunan.position.y;
								ilkkezd = true;
								deger = direksiyonaci;
							}
							dokunmax = dokunan.position.x;
							dokunmay = dokunan.position.y;
							// Lower-right quadrant: left or down adds.
							direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * -360 + (dokunmay - ilkdokunmay) / Screen.height * -360 + deger;
							if (direksiyonaci > 360) {
								direksiyonaci = 360;
							} else if (direksiyonaci < -360) {
								direksiyonaci = -360;
							}
						} else {
							// Leaving the square clears all quadrant flags, so re-entering rebases
							// the drag.
							ilkkeza = false;
							ilkkezb = false;
							ilkkezc = false;
							ilkkezd = false;
						}
					}
					if (dokunan.phase == TouchPhase.Ended || dokunan.phase == TouchPhase.Canceled) {
						// Brake and gas release only if the lifted touch is still inside their
						// zone; the wheel releases by finger id, which restarts self-centring.
						if (dokunan.position.x < Screen.width * 34 / 42 && dokunan.position.x > Screen.width * 27 / 42 && dokunan.position.y < Screen.height / 4) {
							frendugme = false;
						}
						if (dokunan.position.x > Screen.width * 6 / 7 && dokunan.position.x < Screen.width && dokunan.position.y < Screen.height / 4) {
							hizdugme = false;
						}
						if (dokunan.fingerId == direksiyonparmagi) {
							direksiyondami = false;
						}
					}
				}
			}

		}
	}
	void OnGUI(){
		int genislik = Screen.width;
		int yukseklik = Screen.height;
		GUI.skin = MenuSkin;
		// One overlay at most, checked in order: crash, pause, time up.
		if (kaza) {
			
			GUI.Box (new Rect (0, 0, genislik, yukseklik), "");
			GUI.Label (new Rect (genislik / 4, yukseklik / 20, genislik / 2, yukseklik / 8), "CRASHED");
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 6, genislik / 2, yukseklik / 6), "Restart Level")) {
				Application.LoadLevel (Application.loadedLevelName);
			}
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 12 * 5, genislik / 2, yukseklik / 6), "Main Menu")) {
				Application.LoadLevel ("anasayfa");
			}
		} else if (pausemi) {
			// Sets the size on the shared skin's button style, so it stays 40 for later buttons
			// using MenuSkin.
			GUI.skin.button.fontSize = 40;
			GUI.Box (new Rect (0, 0, genislik, yukseklik), "");
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 6, genislik / 2, yukseklik / 6), "Resume Game")) {
				Time.timeScale = 1;
				pausemi = false;
			}
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 12 * 5, genislik / 2, yukseklik / 6), "Restart Game")) {
				// Stores 2 under carxx before reloading; the main-menu button stores 1.
				PlayerPrefs.SetInt ("carxx", 2);
				Application.LoadLevel (Application.loadedLevelName);
				// timeScale is global and persists across scene loads, so it is set back to 1
				// here.
				Time.timeScale = 1;
				pausemi = false;
			}
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 12 * 8, genislik / 2, yukseklik / 6), "Main Menu")) {
				PlayerPrefs.SetInt ("carxx", 1);
				Application.LoadLevel ("anasayfa");
				Time.timeScale = 1;
				pausemi = false;
			}
		} else if (suredoldumu) {
			GUI.Box (new Rect (0, 0, genislik, yukseklik), "");
			GUI.Label (new Rect (genislik / 4, yukseklik / 20, genislik / 2, yukseklik / 8), "Time is Over");
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 6, genislik / 2, yukseklik / 6), "Restart Level")) {
				Application.LoadLevel (Application.loadedLevelName);
			}
			if (GUI.Button (new Rect (genislik / 4, yukseklik / 12 * 5, genislik / 2, yukseklik / 6), "Main Menu")) {
				Application.LoadLevel ("anasayfa");
			}
		}

		
		if (!suredoldumu && !pausemi && !kaza) {
			if (GUI.Button (new Rect (10, 10, genislik / 12, genislik / 12), pause)) {
				pausemi = true;

				// Freezing time halts physics and FixedUpdate; Update's input is already shut off
				// by pausemi.
				Time.timeScale = 0;

			}
			// RotateAroundPivot alters GUI.matrix for everything drawn after it, so the wheel is
			// drawn last; the pivot (h/4, 3h/4) in GUI coordinates is the centre of the wheel
			// rect, the same square as the wheel zone.
			GUIUtility.RotateAroundPivot((float)direksiyonaci, new Vector2(yukseklik / 4, yukseklik - yukseklik / 4));
			GUI.DrawTexture ( new Rect(0, yukseklik/2, yukseklik / 2, yukseklik / 2),direksiyon);
			
	}
		
	}
}
