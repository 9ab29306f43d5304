/*
 * Loads the named scene after delay seconds; a second call before then overwrites the stored name.
 */
using UnityEngine;


public class LoadSceneScript : MonoBehaviour {
	
	public float delay;
	private string sceneName;

	public void LoadScene(string sceneName){
		this.sceneName = sceneName;
		Invoke("AfterDelay",delay);
	}

	void AfterDelay(){
		Application.LoadLevel(this.sceneName);
	}

}
