/*
 * Holds a GameObject paired with the active state it should have, and applies that state on
 * request; a null object is ignored.
 */
using UnityEngine;

public class ActiveGameObject
{
    public GameObject GameObject;
    public bool Active;

    public ActiveGameObject(GameObject gameObject, bool active)
    {
        GameObject = gameObject;
        Active = active;
    }

    public void InvokeActive()
	{
        if (GameObject == null)
            return;

        // Comparing first skips the SetActive call when the object already has the wanted state.
        if (GameObject.activeSelf != Active)
		{
			GameObject.SetActive(Active);
        }
    }
}
