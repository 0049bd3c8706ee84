/*
 * Exposes an ILUIInstance and its MonoBehaviour from a single implementing object.
 */
using UIFramework;
using UnityEngine;

namespace ILScript.UI
{
    public interface ILUIImp
    {
        ILUIInstance Ins();
        MonoBehaviour MonoIns();
    }
}
