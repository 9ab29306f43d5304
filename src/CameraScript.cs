/*
 * Tints the skybox and fog from the background color saved in PlayerPrefs, and follows the player
 * along z only, keeping the starting offset.
 */
using UnityEngine;


public class CameraScript : MonoBehaviour {
	
	public Material skybox;

	private Transform player;
	private Vector3 diffPosition;

	// Use this for initialization
	void Start () {
		SetWorldColor();

		player = GameObject.FindWithTag("Player").transform;
		diffPosition = this.transform.position - player.position;
	}

	public void SetWorldColor(){
		Color tint = new Color(
			PlayerPrefs.GetFloat("Background_r"),
			PlayerPrefs.GetFloat("Background_g"),
			PlayerPrefs.GetFloat("Background_b"));
		this.skybox.SetColor("_Tint", tint);
		// Fog uses the same tint at half brightness.
		RenderSettings.fogColor = tint * 0.5f;
	}
	
	// Update is called once per frame
	void LateUpdate () {
		this.transform.position = new Vector3(0, 0, player.position.z) + diffPosition;
	}
}
