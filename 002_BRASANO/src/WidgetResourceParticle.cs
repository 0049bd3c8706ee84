/*
 * Ties one resource type to a particle-to-target animation on a game object. It registers itself
 * as the animation's observer and turns a resource amount into a particle count when emitting.
 * Whenever the animation reports that a batch of particles has gone, it either runs the callback
 * given at construction with the resource id or plays the effect named for that resource.
 */
using UIFramework;
using UnityEngine;

public class WidgetResourceParticle : IUIParticleToTargetAnimationObserver
{
    private Main_TableDefine.ResourceId _resourceId;
    private Transform _transform;
    private UIParticleToTargetAnimation _particle;
    private System.Action<int> _onActiveParticleEvent;
    public Main_TableDefine.ResourceId ResourceId => _resourceId;
    public WidgetResourceParticle(GameObject gameObject, Main_TableDefine.ResourceId resourceId, System.Action<int> onActiveParticleEvent)
    {
        _resourceId = resourceId;
        _transform = gameObject.FindComponentWithError<Transform>();
        _particle = gameObject.FindComponentWithError<UIParticleToTargetAnimation>();
        _onActiveParticleEvent = onActiveParticleEvent;
        // Registering replaces any earlier observer on the animation, so this object then receives
        // its arrival events and position queries.
        _particle.Register(this);
    }

    public WidgetResourceParticle(GameObject gameObject, Main_TableDefine.ResourceId resourceId)
    {
        _resourceId = resourceId;
        _transform = gameObject.FindComponentWithError<Transform>();
        _particle = gameObject.FindComponentWithError<UIParticleToTargetAnimation>();
        _onActiveParticleEvent = null;
        _particle.Register(this);
    }
    
    public void SetTransform(Transform transform)
    {
        _particle.SetTargetRectTransform(transform);
    }
    
    public void Emit(UIParticleEmitData emitData)
    {
        _transform.position = emitData.StartPosition;
        // One particle per thousand units, rounded down: 4500 gives 4, which the animation then
        // raises to its EmitMinCount.
        var particleCount = (int)(emitData.ResourceAmount / 1000f);
        _particle.Emit(particleCount);
    }

    public Vector3 GetWorldPosition(Transform transform)
    {
        // Returns the transform's own world position, matching what the animation uses when no
        // observer is set.
        return transform.position;
    }

    public void ActiveParticleEvent()
    {
        // Without a callback, each listed resource id plays its named effect, and ids not listed
        // play nothing.
        if (_onActiveParticleEvent == null)
        {
            if (_resourceId == Main_TableDefine.ResourceId.Food)
            {
                UIPerformanceManager.Play("GrainEffect");
            }
            else if (_resourceId == Main_TableDefine.ResourceId.Wood)
            {
                UIPerformanceManager.Play("WoodEffect");
            }
            else if (_resourceId == Main_TableDefine.ResourceId.Stone)
            {
                UIPerformanceManager.Play("StoneEffect");
            }
            else if (_resourceId == Main_TableDefine.ResourceId.Metal)
            {
                UIPerformanceManager.Play("MetalEffect");
            }
            else if (_resourceId == Main_TableDefine.ResourceId.Money)
            {
                UIPerformanceManager.Play("MoneyEffect");
            }
            else if (_resourceId == Main_TableDefine.ResourceId.ResourceStart)
            {
                UIPerformanceManager.Play("GoldEffect");
            }
            else if (_resourceId == Main_TableDefine.ResourceId.Silver)
            {
                UIPerformanceManager.Play("SilverEffect");
            }
        }
        else
        {
            // The id passes through uint before int, so the callback receives the enum's raw value
            // as an integer.
            _onActiveParticleEvent.Invoke((int)(uint)(this.ResourceId));
        }
    }
}
