/*
 * DoRestart loads the scene at build index 1, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UI_Restart : MonoBehaviour
{
	public void DoRestart()
	{
		SceneManager.LoadScene(1);
	}
}
