using UnityEngine;
using TMPro;

public class TurnCounter : MonoBehaviour
{
	private TextMeshProUGUI text;

	// Use this for initialization
	void Start()
	{
		text = GetComponent<TextMeshProUGUI>();
	}

	// Update is called once per frame
	void Update()
	{
		// Shows NumTurns plus one; with NumTurns 0 the text reads Turn: 1.
		text.text = "Turn: " + (EndTurnButton.NumTurns + 1);
	}
}
