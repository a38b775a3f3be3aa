/*
 * Quits the application when DoExit is called, and destroys its own object at Start when running
 * as a WebGL player.
 */
using UnityEngine;

public class UI_Exit : MonoBehaviour
{
	private void Start()
	{
		// Web build, delete it
		if (Application.platform == RuntimePlatform.WebGLPlayer) {
			Destroy(gameObject);
		}
	}

	public void DoExit()
	{
		Application.Quit();
	}
}
