// The start: plays the engine's part for one scene of the scripts and prints what came of it.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Exactly two arguments are read as the best and last scores and saved before any script starts;
/// int.Parse throws on text that is not an integer.
/// </summary>
public static class Program {
	public static void Main(string[] args) {
		if (args.Length == 2) {
			PlayerPrefs.SetInt("BestScore", int.Parse(args[0]));
			PlayerPrefs.SetInt("LastScore", int.Parse(args[1]));
		}
		var player = new GameObject { tag = "Player" };
		var camera = new GameObject(new CameraScript { skybox = new Material() }) {
			tag = "MainCamera", transform = { position = new Vector3(0, 3, -5) }
		};
		var best = new Text { text = "Best " };
		var last = new Text { text = "Last " };
		new GameObject(best, new BestScoreTextScript());
		new GameObject(last, new LastScoreTextScript());
		new GameObject(new AdmobScript());
		var buttons = new GameObject(new BackgroundChangeButtonScript(), new LoadSceneScript { delay = 0.5f });
		// Start goes to every registered object in creation order, so each script's setup is done
		// before the calls below.
		foreach (var gameObject in GameObject.scene) gameObject.SendMessage("Start");

		buttons.GetComponent<BackgroundChangeButtonScript>().Dev_BackgroundColorChange();
		// The player moves only after Start, so the LateUpdate sent next sees this position rather
		// than the starting one.
		player.transform.position = new Vector3(1, 0, 10);
		camera.SendMessage("LateUpdate");
		Console.WriteLine($"{best.text}, {last.text}, fog {RenderSettings.fogColor}, camera {camera.transform.position}");

		for (var i = 0; i < 4; i++) buttons.GetComponent<LoadSceneScript>().LoadScene("Play");
	}
}
