// Stand-in for the third-party UI label UILabel: the text the scene sets.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;

	public override string ToString () {
		return "UILabel \"" + text + "\"";
	}
}
