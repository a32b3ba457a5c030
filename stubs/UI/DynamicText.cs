// Stand-in for the third-party text component DynamicText: the text the scene sets, and its colour.
using UnityEngine;

public class DynamicText : MonoBehaviour {
	public string text;
	public Color color;

	public string GetText () {
		return text;
	}

	public override string ToString () {
		return "DynamicText \"" + text + "\" " + color;
	}
}
