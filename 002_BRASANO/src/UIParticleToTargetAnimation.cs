/*
 * Pulls the particles of the attached ParticleSystem toward a target transform near the end of
 * their lives. Emit switches on per-frame updates and records how many particles are expected.
 * Each Update reads the live particles, steers those within ToTargetWhenRemainingLifetime of death
 * toward the target, and kills those that come close enough. When enough particles have vanished
 * since the last check, the registered observer is told, and it can also supply the target's world
 * position.
 */
using UnityEngine;
[RequireComponent(typeof(ParticleSystem))]
public class UIParticleToTargetAnimation : MonoBehaviour
{
    public int MaxParticle = 100;
    public int EmitMaxCount = 20;
    public int EmitMinCount = 5;

    /// <summary>
    /// How many particles must disappear before the observer's ActiveParticleEvent is raised again.
    /// </summary>
    public int ParticleCountActiveEvent = 5;

    public float ToTargetWhenRemainingLifetime;
    public AnimationCurve Curve;
    public float KillParticleDistance;
    [SerializeField] private Transform _targetTransform;
    private ParticleSystem _system;
    private ParticleSystem.Particle[] _aliveParticles;
    private IUIParticleToTargetAnimationObserver _observer;
    private bool _updateParticle;
    /// <summary>
    /// Particle count expected to be alive, used to measure how many have vanished since the last
    /// observer event.
    /// </summary>
    private int _cacheAliveCount;
    
    private void Awake()
    {
        InitParticleSystem();
    }

    private void Update()
    {
        if (!_updateParticle)
        {
            return;
        }
        GoToTarget();
    }

    public void Emit(int emitCount)
    {
        _updateParticle = true;
        // Clamps the count to [EmitMinCount, EmitMaxCount]: with the defaults, Emit(2) emits 5 and
        // Emit(50) emits 20.
        emitCount = Mathf.Max(emitCount, EmitMinCount);
        emitCount = Mathf.Min(emitCount, EmitMaxCount);
        _cacheAliveCount += emitCount;
        _cacheAliveCount = Mathf.Min(_cacheAliveCount, MaxParticle);
        _system.Emit(emitCount);
    }

    public void SetTargetRectTransform(Transform transform)
    {
        _targetTransform = transform;
    }

    public void Register(IUIParticleToTargetAnimationObserver observer)
    {
        _observer = observer;
    }
    
    private void InitParticleSystem()
    {
        _system = gameObject.GetComponent<ParticleSystem>();
        var main = _system.main;
        // World simulation keeps emitted particles in place when the emitter moves, and a zero
        // rate with looping off means particles appear only through Emit.
        main.simulationSpace = ParticleSystemSimulationSpace.World; 
        main.maxParticles = MaxParticle;
        main.loop = false;
        var emission = _system.emission;
        emission.rateOverTime = 0f;
        // Sized to the max particle count so GetParticles can copy every live particle in one
        // call.
        _aliveParticles = new ParticleSystem.Particle[main.maxParticles];
    }

    private void GoToTarget()
    {
        if(_targetTransform == null)
        {
            return;
        }
        var aliveCount = _system.GetParticles(_aliveParticles);
        // Example: with a cached count of 20, 14 alive and a threshold of 5, six particles have
        // gone, so the event fires and the cache drops to 14.
        if (_observer != null &&  _cacheAliveCount - aliveCount >= ParticleCountActiveEvent)
        {
            _observer.ActiveParticleEvent();
            _cacheAliveCount = aliveCount;
        }
        // With no live particles, updates stop until the next Emit turns them back on.
        if (aliveCount <= 0)
        {
            _updateParticle = false;
            _cacheAliveCount = 0;
        }
        else
        {
            for (int i = 0; i < aliveCount; i++)
            {
                if (_aliveParticles[i].remainingLifetime <= 0)
                {
                    continue;
                }

                if (_aliveParticles[i].remainingLifetime <= ToTargetWhenRemainingLifetime)
                {
                    _aliveParticles[i].velocity = Vector3.zero;
                    var ratio = Curve.Evaluate(GetParticleRemainingLifetimePercent(_aliveParticles[i]));
                    var currentDistance = ParticleWithTargetDistance(_aliveParticles[i]);
                    // Distance divided by remaining lifetime is the speed that would reach the
                    // target just as the particle dies, and the curve value scales it. Example: 2
                    // units away with 0.5 s left at ratio 1 moves at 4 units per second.
                    var pace = ratio * (currentDistance /  _aliveParticles[i].remainingLifetime) * Time.deltaTime;
                    _aliveParticles[i].position = Vector3.MoveTowards(_aliveParticles[i].position, GetWorldPosition(_targetTransform), pace);

                    if (ParticleWithTargetDistance(_aliveParticles[i]) < KillParticleDistance)
                    {
                        // A zero lifetime ends the particle once written back, and the check at
                        // the top of the loop skips it on later frames.
                        _aliveParticles[i].remainingLifetime = 0f;
                    }
                }
            }
            // Writes the moved positions back, since the loop only changed the copied array.
            _system.SetParticles(_aliveParticles, aliveCount);
        }
    }

    private float GetParticleRemainingLifetimePercent(ParticleSystem.Particle particle)
    {
        // Maps remaining lifetime, from ToTargetWhenRemainingLifetime down to 0, onto 0 to 1.
        // Example: with a window of 1 s and 0.25 s left, it gives 0.75.
        return (ToTargetWhenRemainingLifetime - particle.remainingLifetime) / ToTargetWhenRemainingLifetime;
    }

    private float ParticleWithTargetDistance(ParticleSystem.Particle particle)
    {
        if(_targetTransform == null)
        {
            return 0;
        }
        return Vector3.Distance(GetWorldPosition(_targetTransform), particle.position);
    }

    private Vector3 GetWorldPosition(Transform transform)
    {
		// A registered observer decides the target position; without one, the transform's own
		// world position is used.
		if (_observer != null)
		{
			return _observer.GetWorldPosition(transform);
		}
		else
		{
			return transform.position;
		}
    }
}
