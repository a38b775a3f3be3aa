/*
 * Shows the sum of every Die's GetValue as this object's text, recomputed each frame.
 */
using UnityEngine;
using TMPro;

public class TotalValue : MonoBehaviour
{
	Die[] dice;
	TextMeshProUGUI text;

	void Start()
	{
		// Dice are found once, so later dice aren't counted.
		dice = FindObjectsOfType<Die>();
		text = GetComponent<TextMeshProUGUI>();
	}

	void Update()
	{
		int total = 0;
		foreach (var die in dice) {
			total += die.GetValue();
		}
		text.text = "Total: " + total;
	}
}
