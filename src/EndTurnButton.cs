/*
 * Counts ended turns in a shared static counter that each Start resets to zero.
 */
using UnityEngine;

public class EndTurnButton : MonoBehaviour
{
	public static int NumTurns;

	void Start()
	{
		NumTurns = 0;
	}

	public void DoEndTurn()
	{
		NumTurns++;
	}
}
