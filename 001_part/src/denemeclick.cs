using UnityEngine;

/// <summary>
/// Every method here is empty, so this component has no behaviour.
/// </summary>
public class denemeclick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick(){
	}
}
