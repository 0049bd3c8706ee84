using UnityEngine;

/// <summary>
/// Empty MonoBehaviour. Attaching it to a GameObject has no effect.
/// </summary>
public class ILTest : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
