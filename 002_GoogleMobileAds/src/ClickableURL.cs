/*
 * Turns the DynamicText into a link: a ray from the camera through the pointer tints it
 * hiliteColor while this object is the nearest hit, and a mouse press or new touch opens url.
 */
using UnityEngine;

[RequireComponent (typeof(DynamicText))]
public class ClickableURL : MonoBehaviour {
	public string url;
	public Camera cam;
	DynamicText dynText;
	Color orgColor;
	public Color hiliteColor=Color.white;
	// Use this for initialization
	void Start () {
		dynText=GetComponent<DynamicText>();
		orgColor=dynText.color;
		// An empty url falls back to the displayed text, so a label that shows an address needs no
		// separate setting.
		if (url.Equals(string.Empty))
			url=GetComponent<DynamicText>().GetText();
		if (null==cam)
			cam=Camera.main;
	}
	
	// Update is called once per frame
	void Update () {
		dynText.color=orgColor;
		Ray ray = cam.ScreenPointToRay(Input.mousePosition);
		bool fire=Input.GetMouseButtonDown(0);
		
		// Touch support.
		if (Input.touchCount>0){
			Touch touch = Input.GetTouch(0);
			if (touch.phase==TouchPhase.Began){
				ray = cam.ScreenPointToRay (new Vector3(touch.position.x,touch.position.y,0));
				fire=true;
			}
		}
		
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit))
		{
			ClickableURL cu=hit.collider.GetComponent<ClickableURL>();
			if (cu && cu==this)
			{
				dynText.color=hiliteColor;
				if (fire)
				{
					Application.OpenURL(cu.url);
				}
			}
		}
	}
}
