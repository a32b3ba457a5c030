/*
 * On click, logs one of two messages depending on whether dill reads exactly "Mouse".
 */
using UnityEngine;

public class MouseAnswerChecker : MonoBehaviour
{
	
	public UILabel dill; 
	
	void OnClick()
	{
		if(dill.text == "Mouse")
		{
			
			Debug.Log("dogru");
		}
		else
		{
			Debug.Log("yanlis");
		}
	}
	
	void Start () 
	{
	}
	
	void Update ()
	{
	}
}
