/*
 * Pins each particle of the attached system to a source point, either a live Transform or a baked
 * snapshot of one; particle i pairs with wrapper i. ChangedCheck keeps one wrapper per point, sets
 * maxParticles to that count and sizes the particle buffer. LateUpdate reads the particles and
 * handles only the ones just born. Each of those gets its wrapper's position and rotation,
 * converted into the system's simulation space for live transforms, plus an optional mesh index.
 * Particles without a usable point are shrunk to zero size. It also runs in edit mode.
 */
using UnityEngine;

/// <summary>
/// 直接將粒子的點位鎖定在指定物件的座標上。
/// </summary>
[ExecuteAlways]
[RequireComponent(typeof(ParticleSystem))]
public class ParticleAgent : MonoBehaviour
{
    [System.Serializable]
    public struct TransformInfo
    {
        public Vector3 position;
        public Vector3 rotation;
        public Vector3 up;
        public int meshIndex;
        public bool hasMeshIndex;

        /// <summary>
        /// Captures a snapshot of the transform's world position, Euler rotation, up vector and
        /// optional mesh index.
        /// </summary>
        public TransformInfo(Transform t)
        {
            position = t.position;
            rotation = t.rotation.eulerAngles;
            up = t.up;
            ParticleAgentMeshIndex meshIndex = t.GetComponent<ParticleAgentMeshIndex>();
            // The bool cast is Unity's existence check, false for a missing or destroyed
            // component.
            hasMeshIndex = (bool)meshIndex;
            this.meshIndex = (bool)meshIndex ? meshIndex.Index : 0;
        }
    }

    public class TransformWrapper
    {
        public TransformWrapper(Transform t)
        {
            SetPoint(t);
        }
        public TransformWrapper(TransformInfo t)
        {
            SetPoint(t);
        }
        public Transform transform;
        public ParticleAgentMeshIndex meshIndex;
        public TransformInfo info;
        /// <summary>
        /// True for every baked point; for a transform, true only if it was non-null when SetPoint
        /// ran.
        /// </summary>
        public bool Exist { get; private set; }

        public void SetPoint(Transform t)
        {
            this.transform = t;
            if ((bool)this.transform)
            {
                this.meshIndex = this.transform.GetComponent<ParticleAgentMeshIndex>();
            }
            this.Exist = this.transform != null;
        }
        public void SetPoint(TransformInfo t)
        {
            // Clearing the transform makes every property below fall back to the stored snapshot.
            transform = null;
            this.meshIndex = null;
            this.info = t;
            this.Exist = true;
        }

        /// <summary>
        /// These getters read the live transform while it exists, and the snapshot once it is null
        /// or destroyed.
        /// </summary>
        public Vector3 Position
        {
            get
            {
                if (!(bool)this.transform)
                {
                    return this.info.position;
                }
                return this.transform.position;
            }
        }

        public Vector3 Rotation
        {
            get
            {
                if (!(bool)this.transform)
                {
                    return this.info.rotation;
                }
                return this.transform.rotation.eulerAngles;
            }
        }

        public Vector3 Up
        {
            get
            {
                if (!(bool)this.transform)
                {
                    return this.info.up;
                }
                return this.transform.up;
            }
        }

        public bool HasMeshIndex
        {
            get
            {
                if (!(bool)this.transform)
                {
                    return this.info.hasMeshIndex;
                }
                return (bool)this.meshIndex;
            }
        }

        public int MeshIndex
        {
            get
            {
                // Keyed on the component, not the transform, so a live point without the component
                // yields the snapshot's index.
                if (!(bool)this.meshIndex)
                {
                    return this.info.meshIndex;
                }
                return this.meshIndex.Index;
            }
        }
    }

    public enum PointType
    {
        Transform, BakedPoint
    }

    [SerializeField]
    private Transform[] transforms = new Transform[0];
    [SerializeField]
    private TransformInfo[] bakedPoints = new TransformInfo[0];
    [SerializeField]
    private PointType pointType;
    [SerializeField, HideInInspector]
    private ParticleSystem ps;
    [SerializeField, HideInInspector]
    private ParticleSystemRenderer psr;
    private ParticleSystem.Particle[] particles;
    private Transform trans;
    private TransformWrapper[] wrappers;

    /// <summary>
    /// Lazily finds the components and rebuilds the wrapper and particle arrays. forceRefresh, used
    /// from OnEnable, also compacts the transform list and rebuilds every wrapper; otherwise
    /// wrappers are rebuilt only when missing or fewer than the points.
    /// </summary>
    private void ChangedCheck(bool forceRefresh)
    {
        if ( !(bool)this.ps )
        {
            this.ps = base.GetComponent<ParticleSystem>();
        }
        if ( !(bool)this.psr )
        {
            this.psr = base.GetComponent<ParticleSystemRenderer>();
        }

        if ( forceRefresh )
        {
            // Drops null or destroyed transforms, e.g. [A, null, B] becomes [A, B], so wrapper
            // indices stay dense.
            int notNullCount = 0;
            for ( int i = 0; i < this.transforms.Length; i++ )
            {
                if ( (bool)this.transforms[i] )
                {
                    notNullCount ++;
                }
            }
            if ( notNullCount != this.transforms.Length )
            {
                Transform[] newTransforms = new Transform[notNullCount];
                int j = 0;
                for ( int i = 0; i < this.transforms.Length; i++)
                {
                    if ( (bool)this.transforms[i] )
                    {
                        newTransforms[j] = this.transforms[i];
                        j++;
                    }
                }
                this.transforms = newTransforms;
            }
        }

        switch ( this.pointType )
        {
        case PointType.Transform:
            if ( forceRefresh || this.wrappers == null || this.wrappers.Length < this.transforms.Length )
            {
                TransformWrapper[] newWrappers = new TransformWrapper[this.transforms.Length];
                // When growing, the existing wrapper objects are copied over and re-pointed by
                // SetPoint instead of allocated again.
                if (this.wrappers != null && this.wrappers.Length < this.transforms.Length)
                {
                    System.Array.Copy(this.wrappers, newWrappers, this.wrappers.Length);
                }
                for ( int i = 0; i < newWrappers.Length; i++ )
                {
                    if (newWrappers[i] == null)
                    {
                        newWrappers[i] = new TransformWrapper(this.transforms[i]);
                    }
                    else
                    {
                        newWrappers[i].SetPoint(this.transforms[i]);
                    }
                }
                this.wrappers = newWrappers;
            }
            break;
        case PointType.BakedPoint:
            if ( forceRefresh || this.wrappers == null || this.wrappers.Length < this.bakedPoints.Length )
            {
                TransformWrapper[] newWrappers = new TransformWrapper[this.bakedPoints.Length];
                if (this.wrappers != null && this.wrappers.Length < this.bakedPoints.Length)
                {
                    System.Array.Copy(this.wrappers, newWrappers, this.wrappers.Length);
                }
                for ( int i = 0; i < newWrappers.Length; i++ )
                {
                    if (newWrappers[i] == null)
                    {
                        newWrappers[i] = new TransformWrapper(this.bakedPoints[i]);
                    }
                    else
                    {
                        newWrappers[i].SetPoint(this.bakedPoints[i]);
                    }
                }
                this.wrappers = newWrappers;
            }
            break;
        }
        ParticleSystem.MainModule emitter = this.ps.main;
        // Capping the particle count at the point count keeps one wrapper available for each
        // particle index that GetParticles returns.
        emitter.maxParticles = this.wrappers.Length;

        if ( this.particles == null || this.particles.Length != this.wrappers.Length )
        {
            this.particles = new ParticleSystem.Particle[this.wrappers.Length];
        }

        if ( !(bool)this.trans )
        {
            this.trans = this.transform;
        }
    }

    private void Reset()
    {
        this.ps = this.GetComponent<ParticleSystem>();
        this.psr = this.GetComponent<ParticleSystemRenderer>();
    }

    private void OnEnable()
    {
        ChangedCheck(true);
    }

    private void LateUpdate()
    {
        ChangedCheck(false);

        ParticleSystem.MainModule emitter = this.ps.main;
        Transform relativeSpace = null;

        // World space leaves relativeSpace null, so positions are used in world coordinates.
        switch ( emitter.simulationSpace )
        {
        case ParticleSystemSimulationSpace.Local:
            relativeSpace = this.trans;
            break;
        case ParticleSystemSimulationSpace.Custom:
            relativeSpace = emitter.customSimulationSpace;
            break;
        }

        int len = this.ps.GetParticles(this.particles);

        for ( int i = 0; i < len; i ++ )
        {
            ParticleSystem.Particle particle = particles[i];
            TransformWrapper wrapper = wrappers[i];

            // Only particles within about two frames of their birth are placed; after that the
            // simulation moves them freely.
            if ( Approximately(particle.remainingLifetime, particle.startLifetime) )
            {
                if (wrapper.Exist && (this.pointType == PointType.BakedPoint || (bool)wrapper.transform))
                {
                    Vector3 position;
                    Vector3 rotation;
                    // Baked points are written exactly as stored, whatever the simulation space.
                    if (relativeSpace == null || this.pointType == PointType.BakedPoint)
                    {
                        position = wrapper.Position;
                        rotation = wrapper.Rotation;
                    }
                    else
                    {
                        // Converts the world position into the local or custom space, and takes
                        // the rotation as the difference of Euler angles.
                        position = relativeSpace.InverseTransformPoint(wrapper.Position);
                        rotation = wrapper.Rotation - relativeSpace.rotation.eulerAngles;
                    }
                    particle.position = position;
                    particle.axisOfRotation = wrapper.Up;
                    // 2D rotation uses the yaw; 3D rotation takes all three Euler angles.
                    particle.rotation = rotation.y;
                    particle.rotation3D = rotation;
                }
                else
                {
                    // Zero size hides a new particle whose point is gone.
                    particle.startSize3D = Vector3.zero;
                    particle.startSize = 0f;
                }

                if (wrapper.HasMeshIndex)
                {
                    // The modulo wraps the index into the renderer's mesh list, e.g. index 3 with
                    // 2 meshes picks mesh 1.
                    particle.SetMeshIndex(wrapper.MeshIndex % this.psr.meshCount);
                }
            }
            particles[i] = particle;
        }
        this.ps.SetParticles(this.particles, len);
    }

    private bool Approximately(float a, float b)
    {
        // Tolerance is two frames, e.g. about 0.033 s at 60 fps.
        return Mathf.Abs(a - b) < Time.deltaTime * 2f;
    }
}
