// Plays the Unity player: scenes, frames and the buttons typed on standard input.
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
	public static void Main()
	{
		// Index 0 is an empty scene, 1 builds the dice game and 2 the win screen; a number typed
		// on input loads the scene at that index.
		SceneManager.scenes = new System.Action[] {
			() => { },
			() => {
				Add<SoundGenerator>().Clips = new[] { new AudioClip { name = "wind", length = 4 }, new AudioClip { name = "birds", length = 9 } };
				Add<Die>();
				Add<Die>();
				Label<TotalValue>();
				Label<TurnCounter>();
				Label<UI_ToggleSound>().text = "Sound: On";
				Add<EndTurnButton>();
			},
			() => {
				Label<WinScreen_NumTurns>();
				Add<UI_Restart>();
				Add<UI_Exit>();
			},
		};
		var quit = false;
		Application.quitting += () => quit = true;
		SceneManager.LoadScene(1);
		// The first pass uses the starting value of line before any input is read, so one line is
		// printed for the state right after scene 1 loads; the loop ends when input runs out or
		// quitting fires.
		for (var line = ""; line != null && !quit; line = System.Console.ReadLine()) {
			if (int.TryParse(line, out var index)) {
				SceneManager.LoadScene(index);
			} else {
				// Any other line is taken as a method name and invoked on every behaviour that has
				// a public instance method of that name.
				Object.Call(line, BindingFlags.Public);
			}
			Object.Frame(1f);
			var labels = Object.FindObjectsOfType<TextMeshProUGUI>();
			// Each frame prints the label texts, then the clip name of every audio source, joined
			// by " | ".
			System.Console.WriteLine(string.Join(" | ", labels.Select(label => label.text).Concat(Object.FindObjectsOfType<AudioSource>().Select(source => source.clip.name))));
		}
	}

	static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

	/// <summary>
	/// The label sits on the same object as T, so T can reach it with GetComponent.
	/// </summary>
	static TextMeshProUGUI Label<T>() where T : Component, new() => Add<T>().gameObject.AddComponent<TextMeshProUGUI>();
}
