/*
 * Two serializable holders: one pairs a coroutine handle with a name, and the other groups such
 * pairs under one GameObject.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UIFramework
{
    [System.Serializable]
    public class NameAndCoroutine
    {
        public string Name;
        public Coroutine Coroutine;

        /// <summary>
        /// Stores the given name and handle as they are.
        /// </summary>
        public NameAndCoroutine(string corotineName, Coroutine coroutine)
        {
            Name = corotineName;
            Coroutine = coroutine;
        }
    }

    [System.Serializable]
    public class GameObjectCoroutine    
    {   
        public GameObject GameObject;
        public List<NameAndCoroutine> NameAndCoroutines;

        /// <summary>
        /// Starts the list with the given name and coroutine as its only entry.
        /// </summary>
        public GameObjectCoroutine(GameObject gameObject, string corotineName, Coroutine coroutine)
        {
            NameAndCoroutines = new List<NameAndCoroutine>();
            GameObject = gameObject;
            NameAndCoroutines.Add(new NameAndCoroutine(corotineName, coroutine));
        }
    }
}
