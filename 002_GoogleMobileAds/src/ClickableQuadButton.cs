/*
 * Each frame, casts a ray through the pointer and shows the highlight material while this object
 * is the nearest hit; a mouse press or new touch then sends messageName to target.
 */
using UnityEngine;

public class ClickableQuadButton : MonoBehaviour
{
	public Camera cam;
	public string messageName;
	public Transform target;
	public Material hiliteMaterial;
	Material orgMaterial;
	// Use this for initialization
	void Start ()
	{
		orgMaterial = renderer.material;
		if (null == cam)
			cam = Camera.main;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Restoring the cached material first means the highlight lasts only for frames where the
		// ray still hits this object.
		renderer.material=orgMaterial;
		Ray ray = cam.ScreenPointToRay(Input.mousePosition);
		bool fire = Input.GetMouseButtonDown(0);
		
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
			ClickableQuadButton cqb=hit.collider.GetComponent<ClickableQuadButton> ();
			if (cqb && cqb==this)
			{
				renderer.material=hiliteMaterial;
				if (fire)
				{
					target.SendMessage (messageName);
				}
			}
		}
	}
}
