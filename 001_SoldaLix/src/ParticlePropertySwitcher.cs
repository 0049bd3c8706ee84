/*
 * Swaps named presets of particle settings onto one or more particle systems and restores their
 * original settings when disabled. On Awake it gathers the target systems and snapshots each one
 * into originParticleProps. The targets are this object's ParticleSystem, or with affectChildren
 * the child systems that carry no switcher of their own. SwitchToProperty, by name or index,
 * writes only the enable-flagged fields of a preset into every target, while OnDisable writes back
 * every field of the snapshot. The clone helpers rebuild curves and gradients when values move
 * between systems and props, and Burst converts implicitly to and from ParticleSystem.Burst.
 */
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Playback;

public class ParticlePropertySwitcher : MonoBehaviour
{
    /// <summary>
    /// Named presets applied by SwitchToProperty. Lookup by name resolves to the first preset that
    /// has a given name.
    /// </summary>
    public ParticleProps[] props;
    /// <summary>
    /// Read only when targets are gathered at Awake, so changing it later does not change which
    /// systems are targeted.
    /// </summary>
    public bool affectChildren = false;

    /// <summary>
    /// Name-to-index cache built lazily by SwitchToProperty(string) and not rebuilt while it has
    /// entries, so names renamed or added after the first lookup are not found.
    /// </summary>
    Dictionary<string, int> propIndices;

    /// <summary>
    /// Targets gathered at Awake. An entry is null where that system was excluded, and the read and
    /// write helpers return early for null systems.
    /// </summary>
    ParticleSystem[] particleSystems;
    /// <summary>
    /// Snapshot of each target, index-aligned with particleSystems. It only grows, so it may be
    /// longer than the target list.
    /// </summary>
    ParticleProps[] originParticleProps;
    /// <summary>
    /// Reused one-slot array for the single-system case, so gathering targets does not allocate a
    /// new array.
    /// </summary>
    readonly ParticleSystem[] singleParticleSystemArray = new ParticleSystem[1];
    static readonly ParticleSystem[] emptyParticleSystemArray = new ParticleSystem[0];

    [System.Serializable]
    public class Burst
    {
        public ParticleSystem.MinMaxCurve count;
        public int cycleCount;
        public float probability;
        public float repeatInterval;
        public float time;

        bool IsCountAConstant
        {
            get { return count.mode == ParticleSystemCurveMode.Constant || count.mode == ParticleSystemCurveMode.TwoConstants; }
        }

        /// <summary>
        /// Curve modes report curveMultiplier as the maximum and constant modes report constantMax.
        /// Either value is truncated to short, so 12.9 becomes 12.
        /// </summary>
        public short MaxCount
        {
            get
            {
                if (!IsCountAConstant)
                    return (short)count.curveMultiplier;
                return (short)count.constantMax;
            }
        }

        /// <summary>
        /// Curve modes have no lower constant, so they report 0.
        /// </summary>
        public short MinCount
        {
            get
            {
                if (!IsCountAConstant)
                    return 0;
                return (short)count.constantMin;
            }
        }

        /// <summary>
        /// Both conversions clamp repeatInterval to at least 0.001, so a stored 0 becomes 0.001.
        /// </summary>
        public static implicit operator ParticleSystem.Burst(Burst b)
        {
            return new ParticleSystem.Burst()
            {
                count = CloneCurve(b.count),
                cycleCount = b.cycleCount,
                maxCount = b.MaxCount,
                minCount = b.MinCount,
                probability = b.probability,
                repeatInterval = Mathf.Max(0.001f, b.repeatInterval),
                time = b.time
            };
        }

        /// <summary>
        /// Clones the count curve, then overwrites its constantMin and constantMax with the burst's
        /// minCount and maxCount, so those two values replace whatever the clone held.
        /// </summary>
        public static implicit operator Burst(ParticleSystem.Burst b)
        {
            var burst = new Burst
            {
                count = CloneCurve(b.count),
            };
            burst.count.constantMax = b.maxCount;
            burst.count.constantMin = b.minCount;
            burst.cycleCount = b.cycleCount;
            burst.probability = b.probability;
            burst.repeatInterval = Mathf.Max(0.001f, b.repeatInterval);
            burst.time = b.time;
            return burst;
        }
    }

    [System.Serializable]
    public class ParticleProps
    {
        public string name;

        public bool enableStartLifetime;
        public ParticleSystem.MinMaxCurve startLifetime;

        public bool enableStartColor;
        public ParticleSystem.MinMaxGradient startColor;

        public bool enableRateOverTime;
        public ParticleSystem.MinMaxCurve rateOverTime;

        public bool enableRateOverDistance;
        public ParticleSystem.MinMaxCurve rateOverDistance;

        public bool enableBurst;
        [Range(0, 8)]
        public int burstCount;
        /// <summary>
        /// Sized to the eight-slot buffers of ReadBursts and WriteBursts; only the first burstCount
        /// entries are applied.
        /// </summary>
        public Burst[] bursts = new Burst[8];

        public bool enableColorOverlifetime;
        public ParticleSystem.MinMaxGradient colorOverLifetime;

        public bool enableMaterial;
        public Material material;

        public bool enableTrailMaterial;
        public Material trailMaterial;
    }

    /// <summary>
    /// All writes every field and is used when reverting. OnlyEnabled writes just the fields whose
    /// enable flag is set and is used when switching presets.
    /// </summary>
    enum ReadFromPropsRegion
    {
        All,
        OnlyEnabled,
    }

    /// <summary>
    /// Converts all eight buffer slots, unused ones included, and returns how many are real. A
    /// system with three bursts returns 3, and slots 3 to 7 hold converted default bursts.
    /// </summary>
    public static int ReadBursts(ParticleSystem.EmissionModule emissionModule, out Burst[] bursts)
    {
        var particleSystemBursts = new ParticleSystem.Burst[8];
        var burstCount = emissionModule.GetBursts(particleSystemBursts);
        var burstArray = new Burst[8];
        for (var i = 0; i < 8; i++)
        {
            burstArray[i] = particleSystemBursts[i];
        }
        bursts = burstArray;
        return burstCount;
    }

    /// <summary>
    /// The array is exactly count long, so count 0 clears every burst. At most the first eight
    /// entries are filled from the stored bursts.
    /// </summary>
    public static void WriteBursts(ParticleSystem.EmissionModule emissionModule, Burst[] bursts, int count)
    {
        var burstArray = new ParticleSystem.Burst[count];
        for (var i = 0; i < Mathf.Min(8, count); i++)
        {
            burstArray[i] = bursts[i];
        }
        emissionModule.SetBursts(burstArray);
    }

    /// <summary>
    /// Always returns a new Gradient. A null source yields an empty gradient rather than null;
    /// otherwise mode and keys are copied.
    /// </summary>
    public static Gradient CloneGradient(Gradient obj)
    {
        var clone = new Gradient();
        if (obj != null)
        {
            clone.mode = obj.mode;
            clone.SetKeys(obj.colorKeys, obj.alphaKeys);
        }
        return clone;
    }

    /// <summary>
    /// Copies every color and gradient field whatever the mode, so values the current mode ignores
    /// are kept too.
    /// </summary>
    public static ParticleSystem.MinMaxGradient CloneGradient(ParticleSystem.MinMaxGradient obj)
    {
        var clone = new ParticleSystem.MinMaxGradient
        {
            mode = obj.mode,
            color = obj.color,
            colorMin = obj.colorMin,
            colorMax = obj.colorMax,
            gradient = CloneGradient(obj.gradient),
            gradientMin = CloneGradient(obj.gradientMin),
            gradientMax = CloneGradient(obj.gradientMax),
        };
        return clone;
    }

    public static AnimationCurve CloneCurve(AnimationCurve obj)
    {
        if (obj == null)
            return null;
        return new AnimationCurve(obj.keys)
        {
            preWrapMode = obj.preWrapMode,
            postWrapMode = obj.postWrapMode,
        };
    }

    /// <summary>
    /// Rebuilds through the constructor matching the mode and carries only the fields that mode
    /// uses. For example, a TwoConstants curve of 2 to 5 becomes MinMaxCurve(2, 5) with no curve
    /// data.
    /// </summary>
    public static ParticleSystem.MinMaxCurve CloneCurve(ParticleSystem.MinMaxCurve obj)
    {
        var clone = new ParticleSystem.MinMaxCurve();
        switch (obj.mode)
        {
            case ParticleSystemCurveMode.Constant:
                clone = new ParticleSystem.MinMaxCurve(obj.constant);
                break;
            case ParticleSystemCurveMode.TwoConstants:
                clone = new ParticleSystem.MinMaxCurve(obj.constantMin, obj.constantMax);
                break;
            case ParticleSystemCurveMode.Curve:
                clone = new ParticleSystem.MinMaxCurve(obj.curveMultiplier, obj.curve);
                break;
            case ParticleSystemCurveMode.TwoCurves:
                clone = new ParticleSystem.MinMaxCurve(obj.curveMultiplier, obj.curveMin, obj.curveMax);
                break;
        }
        return clone;
    }

    /// <summary>
    /// Captures the live settings of one system into props, the reverse of ReadFromProps. The
    /// enable flags are not touched.
    /// </summary>
    void WriteToProps(ParticleSystem ps, ParticleProps props)
    {
        if (ps == null || props == null)
            return;
        var main = ps.main;
        var emission = ps.emission;
        var colorOverLifetime = ps.colorOverLifetime;

        props.startLifetime = CloneCurve(main.startLifetime);
        props.rateOverTime = CloneCurve(emission.rateOverTime);
        props.rateOverDistance = CloneCurve(emission.rateOverDistance);
        // ReadBursts replaces props.bursts with a fresh eight-slot array.
        props.burstCount = ReadBursts(emission, out props.bursts);
        props.startColor = CloneGradient(main.startColor);
        props.colorOverLifetime = CloneGradient(colorOverLifetime.color);

        // Materials are kept by reference. Reading sharedMaterial avoids creating a per-renderer
        // material instance.
        var renderer = ps.GetComponent<ParticleSystemRenderer>();
        props.material = renderer.sharedMaterial;
        props.trailMaterial = renderer.trailMaterial;
    }

    void ReadFromProps(ParticleSystem ps, ParticleProps props, ReadFromPropsRegion region)
    {
        if (ps == null || props == null)
            return;

        // With All, every field is written regardless of flags, which is needed because snapshots
        // created by RecordOriginProperties have every flag false.
        var readAll = region == ReadFromPropsRegion.All;
        // Module structs act as handles on the system, so assigning through these local copies
        // changes the system itself.
        var main = ps.main;
        var emission = ps.emission;
        var colorOverLifetime = ps.colorOverLifetime;

        if (readAll || props.enableStartLifetime)
            main.startLifetime = CloneCurve(props.startLifetime);

        if (readAll || props.enableStartColor)
            main.startColor = CloneGradient(props.startColor);

        if (readAll || props.enableRateOverTime)
            emission.rateOverTime = CloneCurve(props.rateOverTime);

        if (readAll || props.enableRateOverDistance)
            emission.rateOverDistance = CloneCurve(props.rateOverDistance);

        if (readAll || props.enableBurst)
            WriteBursts(emission, props.bursts, props.burstCount);

        if (readAll || props.enableColorOverlifetime)
            colorOverLifetime.color = CloneGradient(props.colorOverLifetime);

        var renderer = ps.GetComponent<ParticleSystemRenderer>();
        if (readAll || props.enableMaterial)
            renderer.sharedMaterial = props.material;

        if (readAll || props.enableTrailMaterial)
            renderer.trailMaterial = props.trailMaterial;
    }

    /// <summary>
    /// Must run before SwitchToProperty or RevertOriginProperties can act, since both return early
    /// while particleSystems is null or empty.
    /// </summary>
    void RecordOriginProperties()
    {
        if (affectChildren)
        {
            // GetComponentsInChildren includes this object, which carries this switcher, so its
            // own system is excluded along with any child that has its own switcher. Excluded
            // slots are set to null rather than removed.
            particleSystems = GetComponentsInChildren<ParticleSystem>();
            for (var i = 0; i < particleSystems.Length; i++)
                if (particleSystems[i].GetComponent<ParticlePropertySwitcher>())
                    particleSystems[i] = null;
        }
        else
        {
            var ps = GetComponent<ParticleSystem>();
            if (ps)
            {
                singleParticleSystemArray[0] = ps;
                particleSystems = singleParticleSystemArray;
            }
            else
            {
                particleSystems = emptyParticleSystemArray;
            }
        }

        if (particleSystems == null || particleSystems.Length == 0)
            return;

        var length = particleSystems.Length;
        // Grows the snapshot array, keeping existing objects and creating only the new slots.
        // Going from 2 to 5 keeps two snapshots and adds three.
        if (originParticleProps == null || originParticleProps.Length < length)
        {
            var newOriginParticleProps = new ParticleProps[length];
            if (originParticleProps != null)
                System.Array.Copy(originParticleProps, newOriginParticleProps, originParticleProps.Length);

            for (var i = 0; i < length; i++)
                if (newOriginParticleProps[i] == null)
                    newOriginParticleProps[i] = new ParticleProps();

            originParticleProps = newOriginParticleProps;
        }

        // Overwrites each snapshot with current settings, so this must run before any preset is
        // applied, or the preset would be recorded as the original.
        for (var i = 0; i < length; i++)
            WriteToProps(particleSystems[i], originParticleProps[i]);
    }

    void RevertOriginProperties()
    {
        // Nothing is restored unless there is a snapshot for every target.
        if (particleSystems == null || particleSystems.Length == 0
            || originParticleProps == null || originParticleProps.Length < particleSystems.Length)
            return;

        for (var i = 0; i < particleSystems.Length; i++)
            ReadFromProps(particleSystems[i], originParticleProps[i], ReadFromPropsRegion.All);
    }

    public void SwitchToProperty(string propertyName)
    {
        if (propIndices == null)
            propIndices = new Dictionary<string, int>();

        // Built only while empty. If props is empty, the cache stays empty and this loop runs
        // again on each call.
        if (propIndices.Count == 0)
        {
            // Duplicate names keep the index of the first preset.
            for (var i = 0; i < props.Length; i++)
                if (!propIndices.ContainsKey(props[i].name))
                    propIndices.Add(props[i].name, i);
        }

        int index;
        // An unknown name leaves the systems unchanged.
        if (propIndices.TryGetValue(propertyName, out index))
            SwitchToProperty(index);
    }

    public void SwitchToProperty(int index)
    {
        // An out-of-range index or a target list that was never filled leaves everything
        // unchanged.
        if (particleSystems == null || particleSystems.Length == 0 || props.Length == 0 || index < 0 || index > props.Length - 1)
            return;

        var property = props[index];

        for (var i = 0; i < particleSystems.Length; i++)
            ReadFromProps(particleSystems[i], property, ReadFromPropsRegion.OnlyEnabled);
    }


    /// <summary>
    /// Unity calls this in the editor when the component is added or reset. It looks for
    /// CachedParticleSystems on a parent first, then on this object, and calls TryUpdate on it.
    /// </summary>
    private void Reset()
    {
        // editor time initialize
        var cachedParticleSystems = GetComponentInParent<CachedParticleSystems>();
        if (!cachedParticleSystems)
            cachedParticleSystems = GetComponent<CachedParticleSystems>();

        if (cachedParticleSystems)
            cachedParticleSystems.TryUpdate();
    }

    private void Awake()
    {
        RecordOriginProperties();
    }

    /// <summary>
    /// Restores the Awake snapshot, so presets applied while enabled are undone whenever the
    /// component is disabled or destroyed.
    /// </summary>
    private void OnDisable()
    {
        RevertOriginProperties();
    }
}
