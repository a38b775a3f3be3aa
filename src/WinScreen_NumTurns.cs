/*
 * Sets its text once at Start from EndTurnButton.NumTurns, e.g. "It took you 4 turns."
 */
using UnityEngine;
using TMPro;

public class WinScreen_NumTurns : MonoBehaviour
{
	public string Prefix = "It took you";

	private TextMeshProUGUI text;

	private void Start()
	{
		text = GetComponent<TextMeshProUGUI>();
		text.text = Prefix + " " + EndTurnButton.NumTurns + " turns.";
	}

	private void Update()
	{
	}
}
