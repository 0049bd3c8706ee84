/*
 * Base for a HUD piece that shows or hides its Root object; an icon recorder is created in Awake,
 * and its icons are released each time the root is hidden.
 */
using UnityEngine;

public class HUDComponentBase : MonoBehaviour
{
    public GameObject Root;

    protected SimpleIconRecorder IconRecorder;
    
    public virtual void ChangeActive(bool isActive)
    {
        // An unchanged state returns early, so icons are never released twice.
        if(Root.activeSelf == isActive) return;
        
        Root.SetActive(isActive);
        if(!isActive)
        {
            SimpleIconLoaderAdapt.Release(IconRecorder);
        }
    }

    private void Awake()
    {
        IconRecorder = new SimpleIconRecorder("HUDComponent", gameObject);
        OnAwake();
    }

    private void OnEnable()
    {
        DoOnEnable();
    }

    protected virtual void OnAwake() { }
    protected virtual void DoOnEnable() { }
}
