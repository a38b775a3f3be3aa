/*
 * Toggles the global AudioListener volume and shows the result in a child label.
 */
using UnityEngine;
using TMPro;

public class UI_ToggleSound : MonoBehaviour
{
	private TextMeshProUGUI text;

	private void Start()
	{
		text = GetComponentInChildren<TextMeshProUGUI>();
	}

	public void DoToggleSound()
	{
		// Any volume above zero, even a partial one, becomes 0; zero becomes 1.
		AudioListener.volume = AudioListener.volume > 0f ? 0 : 1;
		text.text = "Sound: " + (AudioListener.volume > 0f ? "On" : "Off");
	}
}
