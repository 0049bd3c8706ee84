/*
 * Switches to whichever of the two sample scenes isn't the one loaded at index zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AssistantSampleButton : MonoBehaviour 
{
	public void LoadScene()
	{
		Scene currScene = SceneManager.GetSceneAt(0);

		if (currScene.name == "AssistantSample1")
		{
			SceneManager.LoadScene("AssistantSample2");
		}
		else
		{
			SceneManager.LoadScene("AssistantSample1");
		}
	}
}
