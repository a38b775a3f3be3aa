/*
 * Rolls one six-sided face at Start and returns it on request.
 */
using UnityEngine;

public class Die : MonoBehaviour
{
	private int value;

	void Start()
	{
		value = Random.Range(1, 7);
	}

	public int GetValue()
	{
		return value;
	}
}
