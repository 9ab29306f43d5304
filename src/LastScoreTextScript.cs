/*
 * Appends the saved last score, 0 if none, to the label's existing text.
 */
using UnityEngine;

using UnityEngine.UI;

public class LastScoreTextScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Text text = this.GetComponent<Text>();
		text.text = text.text + "" + PlayerPrefs.GetInt("LastScore");
	}
}
