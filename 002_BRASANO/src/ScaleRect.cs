using UnityEngine;

/// <summary>
/// A component that marks a rectangle windows look up by name to scale it
/// (UIWndRefObjDataBase.GetRootObj&lt;ScaleRect&gt;).
/// </summary>
public class ScaleRect : MonoBehaviour
{
}
