/*
 * Caches the renderers, transforms, particle systems, trails, animators, animations and property
 * switchers under one effect so playback code can drive them as a group. TryUpdate fills these
 * arrays by rescanning the hierarchy, including inactive children. Awake calls Initialize, which
 * snapshots each renderer's enabled flag and sorting order, each transform's layer, each system's
 * simulation speed and its emission settings. The Set* methods then change things relative to that
 * snapshot, and Revert restores it, so Initialize must run before any of them. A null array logs
 * an error in the editor and turns the call into a no-op.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Playback
{
    public class CachedParticleSystems : MonoBehaviour
    {
        /// <summary>
        /// Filled by TryUpdate. Each array keeps the order GetComponentsInChildren returned, and
        /// the snapshot arrays below are indexed in parallel with it.
        /// </summary>
        public Renderer[] renderers;
        public Transform[] transforms;
        public ParticleSystem[] particleSystems;
        public TrailRenderer[] trails;
        public Animator[] animators;
        public Animation[] animations;
        public ParticlePropertySwitcher[] particlePropertySwitchers;

        public enum ParticleCountQuality
        {
            Normal = 0,
            Half = 1,
            Quarter = 2,
        }

        /// <summary>
        /// Stores a system's emission settings as they were at Initialize, plus halved and
        /// quartered copies of its bursts built up front, so a quality switch only copies prepared
        /// data.
        /// </summary>
        public struct ParticleCountQualityState
        {
            /// <summary>
            /// Left false for the default entry of a null particle system slot, so Apply skips that
            /// slot.
            /// </summary>
            public bool available;
            public float rateOverTimeMultiplier;
            public float rateOverDistanceMultiplier;
            public int burstCount;
            public ParticleSystem.Burst[] bursts;
            public ParticleSystem.Burst[] burstsHalf;
            public ParticleSystem.Burst[] burstsQuarter;

            /// <summary>
            /// Each quality scales the stored multipliers rather than the current ones, so
            /// switching back and forth never compounds: a 20 rate gives 10 at Half and 5 at
            /// Quarter, every time.
            /// </summary>
            public void Apply(ParticleSystem ps, ParticleCountQuality quality)
            {
                if (!this.available || ps == null) return;
                ParticleSystem.EmissionModule emission = ps.emission;
                switch (quality)
                {
                    // Quality values outside the three named ones leave the emission untouched.
                    default: return;
                    case ParticleCountQuality.Normal:
                        emission.rateOverTimeMultiplier = this.rateOverTimeMultiplier;
                        emission.rateOverDistanceMultiplier = this.rateOverDistanceMultiplier;
                        emission.SetBursts(bursts, burstCount);
                        break;
                    case ParticleCountQuality.Half:
                        emission.rateOverTimeMultiplier = this.rateOverTimeMultiplier * 0.5f;
                        emission.rateOverDistanceMultiplier = this.rateOverDistanceMultiplier * 0.5f;
                        emission.SetBursts(burstsHalf, burstCount);
                        break;
                    case ParticleCountQuality.Quarter:
                        emission.rateOverTimeMultiplier = this.rateOverTimeMultiplier * 0.25f;
                        emission.rateOverDistanceMultiplier = this.rateOverDistanceMultiplier * 0.25f;
                        emission.SetBursts(burstsQuarter, burstCount);
                        break;
                }
            }
        }

        public float MaxLifetime { get; private set; }

        /// <summary>
        /// Scales the gizmo to the editor's probe gizmo size.
        /// </summary>
        private float GizmoSize
        {
            get { return Gizmos.probeSize; }
        }

        /// <summary>
        /// Draws a small sphere at the origin and the local right, up and forward axes in red,
        /// green and blue. The previous gizmo colour is restored afterwards.
        /// </summary>
        private void OnDrawGizmos()
        {
            Color orig = Gizmos.color;
            Gizmos.DrawWireSphere(this.transform.position, GizmoSize * 0.1f);
            Gizmos.color = Color.red;
            Gizmos.DrawLine(this.transform.position, this.transform.position + this.transform.right * GizmoSize);
            Gizmos.color = Color.green;
            Gizmos.DrawLine(this.transform.position, this.transform.position + this.transform.up * GizmoSize);
            Gizmos.color = Color.blue;
            Gizmos.DrawLine(this.transform.position, this.transform.position + this.transform.forward * GizmoSize);
            Gizmos.color = orig;
        }

        private void Awake()
        {
            Initialize();
        }
        
        /// <summary>
        /// Unity calls Reset in the editor when the component is added or reset, so the arrays are
        /// filled straight away.
        /// </summary>
        private void Reset()
        {
            TryUpdate();
        }

        /// <summary>
        /// Lazily built cache from a child name to the first transform with that name.
        /// </summary>
        private Dictionary<string, Transform> transformMap;
        /// <summary>
        /// Scans transforms in array order, so with duplicate names the first match wins. A name
        /// that matches nothing is cached as null, so later lookups for it return null without
        /// scanning again.
        /// </summary>
        public Transform GetChild(string childName)
        {
            if (this.transformMap == null)
            {
                this.transformMap = new Dictionary<string, Transform>();
            }
            Transform val;
            if (!this.transformMap.TryGetValue(childName, out val))
            {
                foreach (Transform t in this.transforms)
                {
                    if (t == null) continue;
                    if (t.name == childName)
                    {
                        val = t;
                        break;
                    }
                }
                this.transformMap.Add(childName, val);
            }
            return val;
        }

        /// <summary>
        /// Returns checkCondition unchanged, so callers can write "if (NullCheck(x == null))
        /// return". It logs only inside the editor. The message gives each array's length, or a
        /// fixed marker in place of the length where the array is null.
        /// </summary>
        private bool NullCheck(bool checkCondition)
        {
            if (checkCondition)
            {
                if (Application.isEditor)
                {
                    Debug.LogError(this.name + " 的素材清單尚未初始化，請找到原始Prefab並開啟來初始化\n" +
                        $" * transforms : {(transforms == null ? "尚未初始化" : transforms.Length.ToString())}\n" +
                        $" * renderers : {(renderers == null ? "尚未初始化" : renderers.Length.ToString())}\n" +
                        $" * particleSystems : {(particleSystems == null ? "尚未初始化" : particleSystems.Length.ToString())}\n" +
                        $" * animators : {(animators == null ? "尚未初始化" : animators.Length.ToString())}\n" +
                        $" * animations : {(animations == null ? "尚未初始化" : animations.Length.ToString())}\n" +
                        $" * particlePropertySwitchers : {(particlePropertySwitchers == null ? "尚未初始化" : particlePropertySwitchers.Length.ToString())}"
                        );
                }
            }
            return checkCondition;
        }

        /// <summary>
        /// The order is free among the snapshot steps, but MaxLifetime comes last and reads
        /// startLifetime straight from the systems.
        /// </summary>
        public void Initialize()
        {
            InitializeRendererInformation();
            InitializeParticleCountQuality();
            InitializeLayer();
            InitializeSpeed();
            MaxLifetime = GetMaxLifetime();
        }

        /// <summary>
        /// Undoes every Set* call. Passing null to SetPropertyBlock clears any per-renderer
        /// property block.
        /// </summary>
        public void Revert()
        {
            RevertSpeed();
            SetSortingOrderOffset(0);
            RevertRendererEnabled();
            RevertParticleCountQuality();
            RevertLayer();
            SetPropertyBlock(null);
        }


        /// <summary>
        /// Snapshot arrays that run parallel to renderers, transforms and particleSystems. A slot
        /// whose component was null keeps false or 0.
        /// </summary>
        private bool[] rendererEnableds;
        private int[] layers;
        private int[] sortingOrder;

        private float[] particleSpeeds;
        private ParticleCountQualityState[] particleCountQualityStates;

        /// <summary>
        /// rendererEnableds also acts as a mask. SetRendererEnabled and SetPropertyBlock only touch
        /// renderers that were enabled here.
        /// </summary>
        private void InitializeRendererInformation()
        {
            if (NullCheck(renderers == null))
            {
                return;
            }
            int renderer_count = renderers.Length;
            rendererEnableds = new bool[renderer_count];
            sortingOrder = new int[renderer_count];
            for (int render_index = 0; render_index < renderer_count; render_index++)
            {
                if (renderers[render_index])
                {
                    rendererEnableds[render_index] = renderers[render_index].enabled;
                    sortingOrder[render_index] = renderers[render_index].sortingOrder;
                }
            }
        }

        public void RevertRendererEnabled()
        {
            if (NullCheck(renderers == null))
            {
                return;
            }
            int renderer_count = renderers.Length;
            for (int renderer_index = 0; renderer_index < renderer_count; renderer_index++)
            {
                if (renderers[renderer_index])
                {
                    renderers[renderer_index].enabled = rendererEnableds[renderer_index];
                }
            }
        }

        /// <summary>
        /// The offset applies to the snapshot order, so it does not add up over calls. With an
        /// original order of 3, offset 10 gives 13 and a later offset of 5 gives 8, not 18.
        /// </summary>
        public void SetSortingOrderOffset(int offset)
        {
            // Returns early if Initialize never ran or the renderers array changed length since
            // then.
            if (NullCheck(renderers == null || sortingOrder == null || renderers.Length != sortingOrder.Length))
            {
                return;
            }
            int renderer_count = renderers.Length;
            for (int renderer_index = 0; renderer_index < renderer_count; renderer_index++)
            {
                if (renderers[renderer_index])
                {
                    renderers[renderer_index].sortingOrder = sortingOrder[renderer_index] + offset;
                }
            }
        }

        /// <summary>
        /// Renderers that were disabled at Initialize are never switched on, so parts meant to stay
        /// hidden stay hidden.
        /// </summary>
        public void SetRendererEnabled(bool enabled)
        {
            if (NullCheck(renderers == null || rendererEnableds == null || renderers.Length != rendererEnableds.Length))
            {
                return;
            }
            int renderer_count = renderers.Length;
            for (int renderer_index = 0; renderer_index < renderer_count; renderer_index++)
            {
                if (rendererEnableds[renderer_index])
                {
                    if (renderers[renderer_index])
                    {
                        renderers[renderer_index].enabled = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Reads each live system's emission multipliers and bursts and stores them with pre-scaled
        /// copies. A null slot keeps a default state with available false.
        /// </summary>
        private void InitializeParticleCountQuality()
        {
            if (NullCheck(particleSystems == null))
            {
                return;
            }
            int particleSystem_count = particleSystems.Length;
            particleCountQualityStates = new ParticleCountQualityState[particleSystem_count];
            for (int particleSystem_index = 0; particleSystem_index < particleSystem_count; particleSystem_index++)
            {
                var ps = particleSystems[particleSystem_index];
                if (!ps)
                    continue;

                var emission = ps.emission;
                var state = new ParticleCountQualityState
                {
                    available = true,
                    rateOverDistanceMultiplier = emission.rateOverDistanceMultiplier,
                    rateOverTimeMultiplier = emission.rateOverTimeMultiplier,

                    burstCount = emission.burstCount,
                    bursts = new ParticleSystem.Burst[emission.burstCount],
                };
                // GetBursts fills the array allocated with burstCount entries just above.
                emission.GetBursts(state.bursts);
                state.burstsHalf = new ParticleSystem.Burst[state.burstCount];
                state.burstsQuarter = new ParticleSystem.Burst[state.burstCount];
                // Counts use integer division with a floor of 1, so a burst never drops to zero.
                // For minCount 5: Half gives 2 and Quarter gives 1. For minCount 1: both give 1.
                // The burst is re-read from bursts before quartering, so the quarter copy is not
                // built from the halved one.
                for (int burst_index = 0; burst_index < state.burstCount; burst_index++)
                {
                    ParticleSystem.Burst burst = state.bursts[burst_index];
                    burst.minCount = (short)Mathf.Max(1, burst.minCount / 2);
                    burst.maxCount = (short)Mathf.Max(1, burst.maxCount / 2);
                    state.burstsHalf[burst_index] = burst;

                    burst = state.bursts[burst_index];
                    burst.minCount = (short)Mathf.Max(1, burst.minCount / 4);
                    burst.maxCount = (short)Mathf.Max(1, burst.maxCount / 4);
                    state.burstsQuarter[burst_index] = burst;
                }

                this.particleCountQualityStates[particleSystem_index] = state;
            }
        }

        public void RevertParticleCountQuality()
        {
            SetParticleCountQuality(ParticleCountQuality.Normal);
        }

        public void SetParticleCountQuality(ParticleCountQuality quality)
        {
            // Only a null particleSystems array is logged. A missing or mismatched state array,
            // meaning Initialize has not run or the array has changed since, returns without a
            // message.
            if (NullCheck(particleSystems == null) || particleCountQualityStates == null || particleSystems.Length != particleCountQualityStates.Length)
            {
                return;
            }
            int particleSystem_count = particleSystems.Length;
            for (int particleSystem_index = 0; particleSystem_index < particleSystem_count; particleSystem_index++)
            {
                particleCountQualityStates[particleSystem_index].Apply(particleSystems[particleSystem_index], quality);
            }
        }

        private void InitializeLayer()
        {
            if (NullCheck(transforms == null))
            {
                return;
            }
            int transform_count = transforms.Length;
            layers = new int[transform_count];
            for (int transform_index = 0; transform_index < transform_count; transform_index++)
            {
                if (transforms[transform_index] != null )
                {
                    layers[transform_index] = this.transforms[transform_index].gameObject.layer;
                }
            }
        }

        public void RevertLayer()
        {
            if (NullCheck(transforms == null))
            {
                return;
            }
            int transform_count = transforms.Length;
            for (int transform_index = 0; transform_index < transform_count; transform_index++)
            {
                if (transforms[transform_index] != null)
                {
                    this.transforms[transform_index].gameObject.layer = layers[transform_index];
                }
            }
        }

        private void InitializeSpeed()
        {
            if (NullCheck(particleSystems == null))
            {
                return;
            }

            int system_count = particleSystems.Length;
            particleSpeeds = new float[system_count];

            for (int system_index = 0; system_index < system_count; system_index++)
            {
                ParticleSystem particleSystem = particleSystems[system_index];
                if (particleSystem)
                {
                    ParticleSystem.MainModule main = particleSystem.main;
                    particleSpeeds[system_index] = main.simulationSpeed;
                }
            }
        }

        public void RevertSpeed()
        {
            if (NullCheck(particleSystems == null))
            {
                return;
            }
            int particleSystem_count = particleSystems.Length;
            for (int particleSystem_index = 0; particleSystem_index < particleSystem_count; particleSystem_index++)
            {
                ParticleSystem particleSystem = particleSystems[particleSystem_index];
                if (particleSystem)
                {
                    ParticleSystem.MainModule main = particleSystem.main;
                    main.simulationSpeed = particleSpeeds[particleSystem_index];
                }
            }
        }

        /// <summary>
        /// A negative layer restores each transform's snapshot layer, so SetLayer(-1) acts like
        /// RevertLayer.
        /// </summary>
        public void SetLayer(int layer)
        {
            if (NullCheck(transforms == null))
            {
                return;
            }
            int transform_count = transforms.Length;
            for (int transform_index = 0; transform_index < transform_count; transform_index++)
            {
                if (transforms[transform_index] != null)
                {
                    this.transforms[transform_index].gameObject.layer = layer < 0 ? layers[transform_index] : layer;
                }
            }
        }

        /// <summary>
        /// Only transforms that are keys in layersMap change, and a negative value in the map
        /// restores that transform's snapshot layer.
        /// </summary>
        public void SetLayer(Dictionary<Transform, int> layersMap)
        {
            if (NullCheck(transforms == null))
            {
                return;
            }
            int transform_count = transforms.Length;
            for (int transform_index = 0; transform_index < transform_count; transform_index++)
            {
                if (transforms[transform_index] != null)
                {
                    int layer;
                    if (layersMap.TryGetValue(transforms[transform_index], out layer))
                    {
                        this.transforms[transform_index].gameObject.layer = layer < 0 ? layers[transform_index] : layer;
                    }
                }
            }
        }

        /// <summary>
        /// Also needs animators, animations and the speed snapshot. Negative speeds are clamped to
        /// 0, which pauses the effect.
        /// </summary>
        public void SetSpeed(float speed)
        {
            if (NullCheck(particleSystems == null || animators == null || animations == null) || particleSpeeds == null)
            {
                return;
            }
            speed = Mathf.Max(0f, speed);

            int particleSystem_count = particleSystems.Length;
            for (int particleSystem_index = 0; particleSystem_index < particleSystem_count; particleSystem_index++)
            {
                ParticleSystem particleSystem = particleSystems[particleSystem_index];
                if (particleSystem)
                {
                    ParticleSystem.MainModule main = particleSystem.main;
                    // Particle speed is relative to the snapshot: a system that started at 2 runs
                    // at 1 when speed is 0.5. Animators and animation states get the raw speed.
                    main.simulationSpeed = particleSpeeds[particleSystem_index] * speed;
                }
            }
            foreach (Animator animator in this.animators)
            {
                if (animator)
                {
                    animator.speed = speed;
                }
            }
            foreach (Animation animation in this.animations)
            {
                if (animation)
                {
                    foreach (AnimationState animationState in animation)
                    {
                        animationState.speed = speed;
                    }
                }
            }
        }

        /// <summary>
        /// Samples each system's start lifetime at time 1 and returns the largest value, with a
        /// floor of 0. An empty or all-null array gives 0.
        /// </summary>
        public float GetMaxLifetime()
        {
            if (NullCheck(particleSystems == null))
            {
                return 0f;
            }

            float max = 0f;
            for (int system_index = 0; system_index < particleSystems.Length; system_index++)
            {
                if (particleSystems[system_index] == null) continue;

                var main = particleSystems[system_index].main;
                float curLifetime = main.startLifetime.Evaluate(1f);
                if (curLifetime > max)
                {
                    max = curLifetime;
                }
            }
            return max;
        }

        /// <summary>
        /// Estimates how long the effect lasts, with float.MaxValue meaning it never ends. A system
        /// with rate-based emission counts as endless if it loops and otherwise adds its duration
        /// alone. A burst-only system adds, for each burst, cycleCount × repeatInterval + time +
        /// lifetime, and a burst with cycleCount 0 counts as endless.
        /// </summary>
        public float GetMaxDuration()
        {
            if (NullCheck(particleSystems == null))
            {
                return 0f;
            }

            float max = 0f;
            for (int system_index = 0; system_index < particleSystems.Length; system_index++)
            {
                if (particleSystems[system_index] == null) continue;

                var main = particleSystems[system_index].main;
                var emission = particleSystems[system_index].emission;
                // Checks whether the rate-over-time or rate-over-distance curve, sampled at 1 and
                // scaled by its multiplier, is positive.
                bool notBursting = emission.rateOverTime.Evaluate(1f) * emission.rateOverTimeMultiplier > 0f ||
                    emission.rateOverDistance.Evaluate(1f) * emission.rateOverDistanceMultiplier > 0f;

                float curLifetime = main.startLifetime.Evaluate(1f);
                if (notBursting)
                {
                    if (main.loop)
                    {
                        max = float.MaxValue;
                    }
                    else if (main.duration > max)
                    {
                        max = main.duration;
                    }
                }
                else
                {
                    for (int burst_index = 0; burst_index < emission.burstCount; burst_index++)
                    {
                        ParticleSystem.Burst burst = emission.GetBurst(burst_index);
                        if(burst.cycleCount == 0)
                        {
                            max = float.MaxValue;
                        }
                        else
                        {
                            // For example, cycleCount 3, repeatInterval 0.5, time 0.2 and lifetime
                            // 1 give 1.5 + 0.2 + 1 = 2.7 seconds. Once max reaches float.MaxValue,
                            // nothing later can exceed it.
                            float thisMax = burst.cycleCount * burst.repeatInterval + burst.time + curLifetime;
                            if (thisMax > max)
                            {
                                max = thisMax;
                            }
                        }
                    }
                }
            }
            return max;
        }

        /// <summary>
        /// Restarts each listed system, fast-forwards it by val seconds, then lets it keep playing
        /// from there. withChildren is false because nested systems are in the array on their own.
        /// </summary>
        public void SetTime(float val)
        {
            if (NullCheck(particleSystems == null))
            {
                return;
            }
            for (int system_index = 0; system_index < particleSystems.Length; system_index++)
            {
                if (particleSystems[system_index] == null) continue;

                particleSystems[system_index].Simulate(val, false, true);
                particleSystems[system_index].Play();
            }
        }

        /// <summary>
        /// true plays every system and lets the trails emit; false only stops emitting, so live
        /// particles finish their lifetime (callers wait MaxLifetime before recycling).
        /// </summary>
        public void SetEmission(bool emit)
        {
            // Play and Stop also use withChildren false, since every nested system has its own
            // entry in the array.
            if (NullCheck(particleSystems == null))
            {
                return;
            }
            for (int system_index = 0; system_index < particleSystems.Length; system_index++)
            {
                if (particleSystems[system_index] == null) continue;

                if (emit)
                    particleSystems[system_index].Play(false);
                else
                    particleSystems[system_index].Stop(false, ParticleSystemStopBehavior.StopEmitting);
            }
            // Trails are optional, so a null trails array skips them without logging.
            if (trails == null)
            {
                return;
            }
            foreach (TrailRenderer trail in this.trails)
            {
                if (trail)
                {
                    trail.emitting = emit;
                }
            }
        }

        /// <summary>
        /// Forwards to every enabled switcher. A null, empty or whitespace name does nothing.
        /// </summary>
        public void SwitchToParticleProperty(string name)
        {
            if (NullCheck(this.particlePropertySwitchers == null) || string.IsNullOrWhiteSpace(name))
            {
                return;
            }
            foreach (ParticlePropertySwitcher switcher in this.particlePropertySwitchers)
            {
                if (switcher && switcher.enabled)
                {
                    switcher.SwitchToProperty(name);
                }
            }
        }

        public void SwitchToParticleProperty(int index)
        {
            if (NullCheck(this.particlePropertySwitchers == null))
            {
                return;
            }
            foreach (ParticlePropertySwitcher switcher in this.particlePropertySwitchers)
            {
                if (switcher && switcher.enabled)
                {
                    switcher.SwitchToProperty(index);
                }
            }
        }

        public void SetPropertyBlock(MaterialPropertyBlock block)
        {
            if (NullCheck(this.renderers == null))
            {
                return;
            }
            // Like SetRendererEnabled, this only touches renderers that were enabled at
            // Initialize.
            int renderer_count = renderers.Length;
            for (int renderer_index = 0; renderer_index < renderer_count; renderer_index++)
            {
                if (rendererEnableds[renderer_index])
                {
                    if (renderers[renderer_index])
                    {
                        renderers[renderer_index].SetPropertyBlock(block);
                    }
                }
            }
        }

        /// <summary>
        /// True when any system's start delay, sampled at time 0, is above zero.
        /// </summary>
        public bool DelayTimeDetected
        {
            get
            {
                if (NullCheck(particleSystems == null))
                {
                    return false;
                }
                for (int system_index = 0; system_index < particleSystems.Length; system_index++)
                {
                    if (particleSystems[system_index] == null) continue;

                    if (particleSystems[system_index].main.startDelay.Evaluate(0f) > 0f)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Rescans the hierarchy, inactive objects included. If any of the seven arrays differs
        /// from the scan, all seven are replaced together. Returns true only when that replacement
        /// happened.
        /// </summary>
        public bool TryUpdate()
        {
            var transform_protos = base.GetComponentsInChildren<Transform>(true);
            var renderer_protos = base.GetComponentsInChildren<Renderer>(true);
            var trail_protos = base.GetComponentsInChildren<TrailRenderer>(true);
            var particleSystem_protos = base.GetComponentsInChildren<ParticleSystem>(true);
            var propertySwitcher_protos = base.GetComponentsInChildren<ParticlePropertySwitcher>(true);
            var animator_protos = base.GetComponentsInChildren<Animator>(true);
            var animation_protos = base.GetComponentsInChildren<Animation>(true);
            if (
                HasMissingOrDiff(transforms, transform_protos) ||
                HasMissingOrDiff(renderers, renderer_protos) ||
                HasMissingOrDiff(trails, trail_protos) ||
                HasMissingOrDiff(particleSystems, particleSystem_protos) ||
                HasMissingOrDiff(particlePropertySwitchers, propertySwitcher_protos) ||
                HasMissingOrDiff(animators, animator_protos) ||
                HasMissingOrDiff(animations, animation_protos)
            )
            {
                this.transforms = transform_protos;
                this.renderers = renderer_protos;
                this.trails = trail_protos;
                this.particleSystems = particleSystem_protos;
                this.particlePropertySwitchers = propertySwitcher_protos;
                this.animators = animator_protos;
                this.animations = animation_protos;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares two arrays by length and by element identity in order. Since Object here is
        /// UnityEngine.Object, a destroyed entry counts as null and is reported as a difference.
        /// Two null arrays count as equal.
        /// </summary>
        private bool HasMissingOrDiff(Object[] targets, Object[] comparers)
        {
            if (targets == null && comparers == null)
                return false;
            if (targets == null)
                return true;
            if (targets.Length != comparers.Length)
                return true;
            for (int index = 0; index < targets.Length; index++)
            {
                if (targets[index] == null)
                    return true;
                if (targets[index] != comparers[index])
                    return true;
            }
            return false;
        }
    }
}
