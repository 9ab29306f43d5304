/*
 * Stores a random background color in PlayerPrefs and has the main camera reapply it at once.
 */
using UnityEngine;

public class BackgroundChangeButtonScript : MonoBehaviour {

	public void Dev_BackgroundColorChange () {
		PlayerPrefs.SetFloat("Background_r", Random.Range(0.0f,1.0f));
		PlayerPrefs.SetFloat("Background_g", Random.Range(0.0f,1.0f));
		PlayerPrefs.SetFloat("Background_b", Random.Range(0.0f,1.0f));

		GameObject.FindWithTag("MainCamera").GetComponent<CameraScript>().SetWorldColor();
	}

}
