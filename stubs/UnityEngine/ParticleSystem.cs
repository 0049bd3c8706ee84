// Stand-in for UnityEngine.ParticleSystem. Nothing is drawn: the system holds its module settings,
// keeps the particles that Emit and SetParticles hand it, ages them with Time.time while it plays
// (a particle whose remaining lifetime runs out is gone) and tells whether it is playing or alive.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        sealed class MainData
        {
            public float duration = 5f;
            public bool loop = true;
            public int maxParticles = 1000;
            public float simulationSpeed = 1f;
            public MinMaxGradient startColor = new MinMaxGradient(Color.white);
            public MinMaxCurve startDelay = new MinMaxCurve(0f);
            public MinMaxCurve startLifetime = new MinMaxCurve(5f);
            public MinMaxCurve startSize = new MinMaxCurve(1f);
            public MinMaxCurve startSpeed = new MinMaxCurve(5f);
            public bool startRotation3D;
            public ParticleSystemSimulationSpace simulationSpace = ParticleSystemSimulationSpace.Local;
            public Transform customSimulationSpace;
            /// <summary>
            /// playOnAwake is only stored in this stub and nothing starts the system when it is
            /// created or enabled, unlike Unity, which starts playing a system with playOnAwake set
            /// as soon as it is enabled.
            /// </summary>
            public bool playOnAwake = true;
        }

        sealed class EmissionData
        {
            public bool enabled = true;
            /// <summary>
            /// In this stub the rates and the bursts below are only stored and never spawn
            /// particles, so particles come only from Emit or SetParticles; Unity spawns particles
            /// from rateOverTime, rateOverDistance and bursts while the system plays.
            /// </summary>
            public MinMaxCurve rateOverTime = new MinMaxCurve(10f);
            public MinMaxCurve rateOverDistance = new MinMaxCurve(0f);
            public Burst[] bursts = new Burst[0];
        }

        sealed class ShapeData
        {
            public bool enabled = true;
            public float arc = 360f;
            public float radius = 1f;
            public Vector3 position;
            public Vector3 rotation;
            public Vector3 scale = Vector3.one;
        }

        sealed class ColorOverLifetimeData
        {
            public bool enabled;
            public MinMaxGradient color = new MinMaxGradient(Color.white);
        }

        readonly MainData m_main = new MainData();
        readonly EmissionData m_emission = new EmissionData();
        readonly ShapeData m_shape = new ShapeData();
        readonly ColorOverLifetimeData m_colorOverLifetime = new ColorOverLifetimeData();
        readonly List<Particle> m_particles = new List<Particle>();
        bool m_playing;
        bool m_emitting;
        bool m_paused;
        float m_pausedElapsed;
        float m_playTime;
        float m_agedTime;

        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);
        public ShapeModule shape => new ShapeModule(this);
        public ColorOverLifetimeModule colorOverLifetime => new ColorOverLifetimeModule(this);

        /// <summary>Seconds of simulation since Play, scaled by simulationSpeed.</summary>
        public float time => m_playing ? (Time.time - m_playTime) * m_main.simulationSpeed : m_paused ? m_pausedElapsed : 0f;

        public bool isPlaying
        {
            get { UpdateState(); return m_playing; }
        }

        public bool isEmitting
        {
            get { UpdateState(); return m_emitting; }
        }

        public bool isStopped => !isPlaying && particleCount == 0;

        public int particleCount
        {
            get { Age(); return m_particles.Count; }
        }

        // A non-looping system stops emitting once startDelay + duration have run.
        void UpdateState()
        {
            if (m_emitting && !m_main.loop && time >= m_main.startDelay.Evaluate(0f) + m_main.duration)
                m_emitting = false;
            if (m_playing && !m_emitting)
            {
                Age();
                if (m_particles.Count == 0)
                    m_playing = false;
            }
        }

        // Ages the held particles by the time passed since the last look.
        void Age()
        {
            float now = Time.time;
            float dt = (now - m_agedTime) * m_main.simulationSpeed;
            m_agedTime = now;
            if (!m_playing || dt <= 0f)
                return;
            for (int i = m_particles.Count - 1; i >= 0; i--)
            {
                var p = m_particles[i];
                p.remainingLifetime -= dt;
                p.position += p.velocity * dt;
                if (p.remainingLifetime <= 0f)
                    m_particles.RemoveAt(i);
                else
                    m_particles[i] = p;
            }
        }

        public void Play() => Play(true);

        public void Play(bool withChildren)
        {
            if (withChildren)
            {
                foreach (var ps in GetComponentsInChildren<ParticleSystem>(true))
                    ps.PlaySelf();
            }
            else
            {
                PlaySelf();
            }
        }

        void PlaySelf()
        {
            Age();
            if (m_paused)
            {
                // Resumes where Pause or Simulate left it.
                m_paused = false;
                m_playing = true;
                m_playTime = Time.time - m_pausedElapsed / (m_main.simulationSpeed > 0f ? m_main.simulationSpeed : 1f);
                m_agedTime = Time.time;
                return;
            }
            if (m_playing && m_emitting)
                return;
            m_playing = true;
            m_emitting = true;
            m_playTime = Time.time;
            m_agedTime = m_playTime;
        }

        public void Stop() => Stop(true, ParticleSystemStopBehavior.StopEmitting);

        public void Stop(bool withChildren) => Stop(withChildren, ParticleSystemStopBehavior.StopEmitting);

        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (var ps in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
            {
                ps.Age();
                ps.m_emitting = false;
                ps.m_paused = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear)
                    ps.m_particles.Clear();
                ps.UpdateState();
            }
        }

        public void Pause() => Pause(true);

        public void Pause(bool withChildren)
        {
            foreach (var ps in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
            {
                ps.Age();
                if (!ps.m_playing)
                    continue;
                ps.m_pausedElapsed = ps.time;
                ps.m_paused = true;
                ps.m_playing = false;
            }
        }

        public void Clear() => Clear(true);

        public void Clear(bool withChildren)
        {
            foreach (var ps in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
                ps.m_particles.Clear();
        }

        public bool IsAlive() => IsAlive(true);

        public bool IsAlive(bool withChildren)
        {
            foreach (var ps in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
            {
                ps.UpdateState();
                if (ps.m_emitting || ps.m_particles.Count > 0)
                    return true;
            }
            return false;
        }

        /// <summary>Emits count particles at once with the main module's start values.</summary>
        public void Emit(int count)
        {
            if (!m_playing)
                PlaySelf();
            Age();
            // Each particle here takes the upper end of startLifetime and startSize, only colorMax
            // of startColor whatever its mode, and shape.position with zero velocity, so it never
            // moves in Age; Unity picks random values inside two-constant ranges, spreads new
            // particles over the shape and sends them off at startSpeed.
            for (int i = 0; i < count && m_particles.Count < m_main.maxParticles; i++)
            {
                float lifetime = m_main.startLifetime.Evaluate(0f);
                m_particles.Add(new Particle
                {
                    position = m_shape.position,
                    startSize = m_main.startSize.Evaluate(0f),
                    startColor = m_main.startColor.color,
                    startLifetime = lifetime,
                    remainingLifetime = lifetime,
                });
            }
        }

        /// <summary>Restarts the system and runs it t seconds ahead.</summary>
        public void Simulate(float t) => Simulate(t, true, true);

        public void Simulate(float t, bool withChildren) => Simulate(t, withChildren, true);

        public void Simulate(float t, bool withChildren, bool restart)
        {
            foreach (var ps in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
            {
                if (restart)
                    ps.m_particles.Clear();
                ps.m_paused = false;
                ps.m_playing = true;
                ps.m_emitting = true;
                float speed = ps.m_main.simulationSpeed > 0f ? ps.m_main.simulationSpeed : 1f;
                ps.m_playTime = (restart ? Time.time : ps.m_playTime) - t / speed;
                ps.m_agedTime = Time.time - t / speed;
                ps.Age();
                ps.Pause(false);
            }
        }

        public int GetParticles(Particle[] particles)
        {
            Age();
            int count = Mathf.Min(particles.Length, m_particles.Count);
            for (int i = 0; i < count; i++)
                particles[i] = m_particles[i];
            return count;
        }

        public void SetParticles(Particle[] particles) => SetParticles(particles, particles.Length);

        /// <summary>Replaces the particles by the first size ones; those with no lifetime left are dropped.</summary>
        public void SetParticles(Particle[] particles, int size)
        {
            Age();
            m_particles.Clear();
            for (int i = 0; i < size && i < particles.Length && m_particles.Count < m_main.maxParticles; i++)
            {
                if (particles[i].remainingLifetime > 0f)
                    m_particles.Add(particles[i]);
            }
        }

        public struct MainModule
        {
            readonly ParticleSystem m_ps;
            internal MainModule(ParticleSystem ps) { m_ps = ps; }

            public float duration { get => m_ps.m_main.duration; set => m_ps.m_main.duration = value; }
            public bool loop { get => m_ps.m_main.loop; set => m_ps.m_main.loop = value; }
            public int maxParticles { get => m_ps.m_main.maxParticles; set => m_ps.m_main.maxParticles = value; }
            public float simulationSpeed
            {
                get => m_ps.m_main.simulationSpeed;
                set { m_ps.Age(); m_ps.m_main.simulationSpeed = value; }
            }
            public MinMaxGradient startColor { get => m_ps.m_main.startColor; set => m_ps.m_main.startColor = value; }
            public MinMaxCurve startDelay { get => m_ps.m_main.startDelay; set => m_ps.m_main.startDelay = value; }
            public MinMaxCurve startLifetime { get => m_ps.m_main.startLifetime; set => m_ps.m_main.startLifetime = value; }
            public MinMaxCurve startSize { get => m_ps.m_main.startSize; set => m_ps.m_main.startSize = value; }
            public MinMaxCurve startSpeed { get => m_ps.m_main.startSpeed; set => m_ps.m_main.startSpeed = value; }
            public bool startRotation3D { get => m_ps.m_main.startRotation3D; set => m_ps.m_main.startRotation3D = value; }
            public ParticleSystemSimulationSpace simulationSpace { get => m_ps.m_main.simulationSpace; set => m_ps.m_main.simulationSpace = value; }
            public Transform customSimulationSpace { get => m_ps.m_main.customSimulationSpace; set => m_ps.m_main.customSimulationSpace = value; }
            public bool playOnAwake { get => m_ps.m_main.playOnAwake; set => m_ps.m_main.playOnAwake = value; }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_ps;
            internal EmissionModule(ParticleSystem ps) { m_ps = ps; }

            public bool enabled { get => m_ps.m_emission.enabled; set => m_ps.m_emission.enabled = value; }
            public MinMaxCurve rateOverTime { get => m_ps.m_emission.rateOverTime; set => m_ps.m_emission.rateOverTime = value; }
            public MinMaxCurve rateOverDistance { get => m_ps.m_emission.rateOverDistance; set => m_ps.m_emission.rateOverDistance = value; }
            public float rateOverTimeMultiplier
            {
                get => m_ps.m_emission.rateOverTime.Multiplier;
                set => m_ps.m_emission.rateOverTime.Multiplier = value;
            }
            public float rateOverDistanceMultiplier
            {
                get => m_ps.m_emission.rateOverDistance.Multiplier;
                set => m_ps.m_emission.rateOverDistance.Multiplier = value;
            }

            public int burstCount
            {
                get => m_ps.m_emission.bursts.Length;
                set => System.Array.Resize(ref m_ps.m_emission.bursts, Mathf.Max(0, value));
            }

            public Burst GetBurst(int index) => m_ps.m_emission.bursts[index];

            public void SetBurst(int index, Burst burst) => m_ps.m_emission.bursts[index] = burst;

            /// <summary>Copies as many bursts as fit into bursts and returns how many were copied.</summary>
            public int GetBursts(Burst[] bursts)
            {
                int count = Mathf.Min(bursts.Length, m_ps.m_emission.bursts.Length);
                System.Array.Copy(m_ps.m_emission.bursts, bursts, count);
                return count;
            }

            public void SetBursts(Burst[] bursts) => SetBursts(bursts, bursts.Length);

            public void SetBursts(Burst[] bursts, int size)
            {
                var copy = new Burst[size];
                System.Array.Copy(bursts, copy, Mathf.Min(size, bursts.Length));
                m_ps.m_emission.bursts = copy;
            }
        }

        public struct ShapeModule
        {
            readonly ParticleSystem m_ps;
            internal ShapeModule(ParticleSystem ps) { m_ps = ps; }

            public bool enabled { get => m_ps.m_shape.enabled; set => m_ps.m_shape.enabled = value; }
            public float arc { get => m_ps.m_shape.arc; set => m_ps.m_shape.arc = value; }
            public float radius { get => m_ps.m_shape.radius; set => m_ps.m_shape.radius = value; }
            public Vector3 position { get => m_ps.m_shape.position; set => m_ps.m_shape.position = value; }
            public Vector3 rotation { get => m_ps.m_shape.rotation; set => m_ps.m_shape.rotation = value; }
            public Vector3 scale { get => m_ps.m_shape.scale; set => m_ps.m_shape.scale = value; }
        }

        public struct ColorOverLifetimeModule
        {
            readonly ParticleSystem m_ps;
            internal ColorOverLifetimeModule(ParticleSystem ps) { m_ps = ps; }

            public bool enabled { get => m_ps.m_colorOverLifetime.enabled; set => m_ps.m_colorOverLifetime.enabled = value; }
            public MinMaxGradient color { get => m_ps.m_colorOverLifetime.color; set => m_ps.m_colorOverLifetime.color = value; }
        }

        /// <summary>
        /// A value that is a constant, a random pick between two constants, a curve or a random
        /// pick between two curves (curves are scaled by curveMultiplier).
        /// </summary>
        [System.Serializable]
        public struct MinMaxCurve
        {
            public ParticleSystemCurveMode mode;
            public float constantMin;
            public float constantMax;
            public float curveMultiplier;
            public AnimationCurve curveMin;
            public AnimationCurve curveMax;

            public MinMaxCurve(float constant) : this()
            {
                mode = ParticleSystemCurveMode.Constant;
                constantMin = constantMax = constant;
                curveMultiplier = 1f;
            }

            public MinMaxCurve(float min, float max) : this()
            {
                mode = ParticleSystemCurveMode.TwoConstants;
                constantMin = min;
                constantMax = max;
                curveMultiplier = 1f;
            }

            public MinMaxCurve(float multiplier, AnimationCurve curve) : this()
            {
                mode = ParticleSystemCurveMode.Curve;
                curveMultiplier = multiplier;
                curveMax = curve;
            }

            public MinMaxCurve(float multiplier, AnimationCurve min, AnimationCurve max) : this()
            {
                mode = ParticleSystemCurveMode.TwoCurves;
                curveMultiplier = multiplier;
                curveMin = min;
                curveMax = max;
            }

            /// <summary>The single constant; the same value as constantMax.</summary>
            public float constant { get => constantMax; set => constantMax = value; }
            public AnimationCurve curve { get => curveMax; set => curveMax = value; }

            // What a module's ...Multiplier member reads and writes: the constant(s), else the
            // curve multiplier.
            internal float Multiplier
            {
                get => mode == ParticleSystemCurveMode.Constant || mode == ParticleSystemCurveMode.TwoConstants ? constantMax : curveMultiplier;
                set
                {
                    if (mode == ParticleSystemCurveMode.Constant)
                    {
                        constantMin = constantMax = value;
                    }
                    else if (mode == ParticleSystemCurveMode.TwoConstants)
                    {
                        constantMin = constantMax != 0f ? constantMin * value / constantMax : value;
                        constantMax = value;
                    }
                    else
                    {
                        curveMultiplier = value;
                    }
                }
            }

            /// <summary>The value at time (0..1), at the upper end of a random range.</summary>
            public float Evaluate(float time) => Evaluate(time, 1f);

            public float Evaluate(float time, float lerpFactor)
            {
                switch (mode)
                {
                    case ParticleSystemCurveMode.Constant:
                        return constantMax;
                    case ParticleSystemCurveMode.TwoConstants:
                        return Mathf.Lerp(constantMin, constantMax, lerpFactor);
                    case ParticleSystemCurveMode.Curve:
                        return curveMax != null ? curveMax.Evaluate(time) * curveMultiplier : 0f;
                    default:
                        float min = curveMin != null ? curveMin.Evaluate(time) : 0f;
                        float max = curveMax != null ? curveMax.Evaluate(time) : 0f;
                        return Mathf.Lerp(min, max, lerpFactor) * curveMultiplier;
                }
            }

            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        /// <summary>A colour, a random pick between two colours, a gradient or between two gradients.</summary>
        [System.Serializable]
        public struct MinMaxGradient
        {
            public ParticleSystemGradientMode mode;
            public Color colorMin;
            public Color colorMax;
            public Gradient gradientMin;
            public Gradient gradientMax;

            public MinMaxGradient(Color color) : this()
            {
                mode = ParticleSystemGradientMode.Color;
                colorMin = colorMax = color;
            }

            public MinMaxGradient(Color min, Color max) : this()
            {
                mode = ParticleSystemGradientMode.TwoColors;
                colorMin = min;
                colorMax = max;
            }

            public MinMaxGradient(Gradient gradient) : this()
            {
                mode = ParticleSystemGradientMode.Gradient;
                gradientMax = gradient;
            }

            public MinMaxGradient(Gradient min, Gradient max) : this()
            {
                mode = ParticleSystemGradientMode.TwoGradients;
                gradientMin = min;
                gradientMax = max;
            }

            public Color color { get => colorMax; set => colorMax = value; }
            public Gradient gradient { get => gradientMax; set => gradientMax = value; }

            public Color Evaluate(float time) => Evaluate(time, 1f);

            public Color Evaluate(float time, float lerpFactor)
            {
                switch (mode)
                {
                    case ParticleSystemGradientMode.Color:
                        return colorMax;
                    case ParticleSystemGradientMode.TwoColors:
                        return Color.Lerp(colorMin, colorMax, lerpFactor);
                    case ParticleSystemGradientMode.TwoGradients:
                        Color min = gradientMin != null ? gradientMin.Evaluate(time) : Color.white;
                        Color max = gradientMax != null ? gradientMax.Evaluate(time) : Color.white;
                        return Color.Lerp(min, max, lerpFactor);
                    default:
                        return gradientMax != null ? gradientMax.Evaluate(time) : Color.white;
                }
            }

            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
            public static implicit operator MinMaxGradient(Gradient gradient) => new MinMaxGradient(gradient);
        }

        /// <summary>Particles emitted at a time after Play, repeated cycleCount times (0: for ever).</summary>
        [System.Serializable]
        public struct Burst
        {
            public float time;
            public MinMaxCurve count;
            public int cycleCount;
            public float repeatInterval;
            public float probability;

            public Burst(float time, short count) : this()
            {
                this.time = time;
                this.count = new MinMaxCurve(count);
                cycleCount = 1;
                repeatInterval = 0.01f;
                probability = 1f;
            }

            public Burst(float time, short minCount, short maxCount) : this()
            {
                this.time = time;
                count = new MinMaxCurve(minCount, maxCount);
                cycleCount = 1;
                repeatInterval = 0.01f;
                probability = 1f;
            }

            /// <summary>The lower count; setting it apart from maxCount makes count a range.</summary>
            public short minCount
            {
                get => (short)count.constantMin;
                set
                {
                    count.constantMin = value;
                    if (count.mode == ParticleSystemCurveMode.Constant && count.constantMin != count.constantMax)
                        count.mode = ParticleSystemCurveMode.TwoConstants;
                }
            }

            public short maxCount
            {
                get => (short)count.constantMax;
                set
                {
                    count.constantMax = value;
                    if (count.mode == ParticleSystemCurveMode.Constant && count.constantMin != count.constantMax)
                        count.mode = ParticleSystemCurveMode.TwoConstants;
                }
            }
        }

        public struct Particle
        {
            public Vector3 position;
            public Vector3 velocity;
            public Vector3 axisOfRotation;
            public Vector3 rotation3D;
            public Vector3 angularVelocity3D;
            public Vector3 startSize3D;
            public float rotation;
            public float angularVelocity;
            public float startSize;
            public float startLifetime;
            public float remainingLifetime;
            public Color32 startColor;
            public uint randomSeed;
            internal int meshIndex;

            public void SetMeshIndex(int index) => meshIndex = index;
        }
    }
}
