/*
 * Builds an empty GameObject named after T, optionally parents it, calls Reset on its transform
 * and returns a newly added T component.
 */
using UnityEngine;

public class HUDComponentFactory
{
    public static T CreateTemplate<T>(Transform Parent = null) where T : HUDComponentTemplateBase
    {
        var gameObject = new GameObject(typeof(T).Name);

        if (Parent != null)
        {
            gameObject.transform.SetParent(Parent);
        }

        gameObject.transform.Reset();

        return gameObject.AddComponent<T>();
    }
}
