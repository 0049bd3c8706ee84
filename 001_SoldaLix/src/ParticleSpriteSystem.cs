/*
 * Shows a list of avatars as particles of the attached ParticleSystem, one particle per avatar,
 * each displaying a sprite from a named group of a ParticleSpriteAtlas. Initialize caches
 * components and, when the atlas or group changes, assigns the group's material. It also pushes
 * the group's UV and offset/size arrays to the renderer through a property block. UpdateAvatars
 * then sizes the particle buffer to the avatar count, rebuilds the particle of each changed
 * avatar, and writes the buffer back. Both run forced on enable and unforced every Update, in edit
 * mode too.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[RequireComponent(typeof(ParticleSystem))]
[ExecuteAlways]
public class ParticleSpriteSystem : MonoBehaviour
{
    [Header("圖集資源檔")]
    public ParticleSpriteAtlas atlas;

    [Header("圖集資源檔中的群組名稱")]
    public string groupName;

    public List<Avatar> avatars = new List<Avatar>();

    /// <summary>
    /// The public fields are inputs. The private m_ copies hold the values last applied to the
    /// particle, so Dirty can detect edits.
    /// </summary>
    [Serializable]
    public class Avatar
    {
        public string spriteName;
        public string[] animation;
        public Vector3 position;
        public bool mirror;

        ParticleSpriteAtlas m_atlas;
        string m_spriteName;
        Vector3 m_position;
        bool m_mirror;
        int m_animationIndex;

        public int GroupIndex { get; private set; }

        public int SpriteIndex { get; private set; }

        public Vector4 OffsetAndSize { get; private set; }

        /// <summary>
        /// True when any input differs from what was last applied, or when the animation frame has
        /// advanced.
        /// </summary>
        public bool Dirty => m_spriteName != spriteName || m_mirror != mirror || m_position != position || m_animationIndex != GetAnimationIndex();

        int GetAnimationIndex()
        {
            // Advances 15 frames per second of real time. For example, at 2.3 s with 4 frames,
            // (int)34.5 = 34 and 34 % 4 = 2.
            return (animation != null && animation.Length > 0) ? ((int)(Time.realtimeSinceStartup * 15f)) % animation.Length : 0;
        }

        /// <summary>
        /// When an animation is set, the current frame's name overwrites spriteName before the
        /// sprite is resolved.
        /// </summary>
        public void BeginUpdate()
        {
            m_animationIndex = GetAnimationIndex();
            if (animation != null && animation.Length > 0)
            {
                spriteName = animation[m_animationIndex];
            }

            UpdateSpriteInfo();
        }

        /// <summary>
        /// Records the applied inputs; m_animationIndex was already stored in BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            m_spriteName = spriteName;
            m_position = position;
            m_mirror = mirror;
        }

        public void SetAtlas(ParticleSpriteAtlas atlas)
        {
            if (m_atlas != atlas)
            {
                m_atlas = atlas;
                // Forgetting the name makes the avatar dirty, so the next update looks the sprite
                // up in the new atlas and rebuilds its particle.
                m_spriteName = null;
            }
        }

        /// <summary>
        /// Resolves only on a name change. An empty or unknown name keeps the previous GroupIndex,
        /// SpriteIndex and OffsetAndSize. Because m_spriteName is already updated, the error is
        /// logged once per change.
        /// </summary>
        void UpdateSpriteInfo()
        {
            if (m_spriteName != spriteName)
            {
                m_spriteName = spriteName;
                if (string.IsNullOrEmpty(m_spriteName))
                {
                    return;
                }

                int group, index;
                if (!m_atlas.FindSprite(m_spriteName, out group, out index))
                {
                    Debug.LogError("Sprite " + m_spriteName + " is not in atlas " + m_atlas.name + ".");
                    return;
                }

                GroupIndex = group;
                SpriteIndex = index;
                OffsetAndSize = m_atlas.groups[GroupIndex].spriteOffsetAndSize[SpriteIndex];
            }
        }
    }

    /// <summary>
    /// Shader property IDs are resolved once and shared by every instance.
    /// </summary>
    readonly static int PROP_SpriteUVs = Shader.PropertyToID("_SpriteUVs");
    readonly static int PROP_SpriteOffsetAndSize = Shader.PropertyToID("_SpriteOffsetAndSize");

    /// <summary>
    /// Cached components and the property block are fetched again when missing or when forced.
    /// </summary>
    void Initialize(bool forceUpdate = false)
    {
        if (forceUpdate || !m_particleSystem)
        {
            m_particleSystem = GetComponent<ParticleSystem>();
        }
        if (forceUpdate || !m_renderer)
        {
            m_renderer = GetComponent<ParticleSystemRenderer>();
        }
        if (forceUpdate || m_propertyBlock == null)
        {
            m_propertyBlock = new MaterialPropertyBlock();
        }

        // A missing material also triggers a rebuild. If groupName matches no group, the renderer
        // is left untouched, but the new atlas and name are still recorded. No retry happens until
        // one of them changes.
        bool remakeRenderer = forceUpdate || m_atlas != atlas || m_groupName != groupName || m_renderer.sharedMaterial == null;
        if (remakeRenderer)
        {
            m_atlas = atlas;
            m_groupName = groupName;
            if (m_atlas != null)
            {
                m_groupIndex = Array.FindIndex(m_atlas.groups, obj => obj.name == m_groupName);
                if (m_groupIndex != -1)
                {
                    ParticleSpriteAtlas.Group group = m_atlas.groups[m_groupIndex];
                    m_renderer.sharedMaterial = group.material;
                    m_propertyBlock.SetVectorArray(PROP_SpriteUVs, group.spriteUVs);
                    m_propertyBlock.SetVectorArray(PROP_SpriteOffsetAndSize, group.spriteOffsetAndSize);
                    m_renderer.SetPropertyBlock(m_propertyBlock);
                    ParticleSystem.MainModule main = m_particleSystem.main;
                    // 3D start rotation is enabled so that the Y rotation of 180 used for
                    // mirroring takes effect.
                    main.startRotation3D = true;
                }
            }
        }
    }

    void UpdateAvatars(bool forceUpdate = false)
    {
        bool rebuild = false;

        // A changed avatar count forces a rebuild, and every avatar is handed the current atlas.
        if (forceUpdate || m_avatarCount != avatars.Count)
        {
            m_avatarCount = avatars.Count;
            rebuild = true;
        }
        for (int i = 0; i < m_avatarCount; i++)
        {
            avatars[i].SetAtlas(m_atlas);
        }

        if (forceUpdate || m_particles == null || m_particles.Length != m_avatarCount)
        {
            ParticleSystem.MainModule main = m_particleSystem.main;
            // Capacity equals the avatar count, so the system holds exactly one particle per
            // avatar.
            main.maxParticles = m_avatarCount;
            m_particles = new ParticleSystem.Particle[m_avatarCount];
            rebuild = true;
        }

        for (int i = 0; i < m_avatarCount; i++)
        {
            var avatar = avatars[i];
            if (forceUpdate || avatar.Dirty)
            {
                avatar.BeginUpdate();
                // The sprite index travels in the particle colour. Its low three bytes go to R, G
                // and B in BitConverter's byte order, and alpha flags mirroring. On a
                // little-endian machine, index 300 (0x12C) gives R=44, G=1, B=0.
                byte[] indexData = BitConverter.GetBytes(avatar.SpriteIndex);
                Color32 startColor = new Color32(indexData[0], indexData[1], indexData[2], avatar.mirror ? (byte)255 : (byte)0);
                ParticleSystem.Particle particle = new ParticleSystem.Particle
                {
                    rotation3D = new Vector3(0, avatar.mirror ? 180 : 0, 0),
                    angularVelocity3D = Vector3.zero,
                    position = avatar.position,
                    velocity = Vector3.zero,
                    angularVelocity = 0f,
                    axisOfRotation = Vector3.up,
                    randomSeed = 1,
                    rotation = 0f,
                    startSize = 1f,
                    startSize3D = new Vector3(avatar.OffsetAndSize.z, avatar.OffsetAndSize.w, 0),
                    startColor = startColor,
                    startLifetime = float.MaxValue,
                    remainingLifetime = float.MaxValue
                };
                m_particles[i] = particle;
                rebuild = true;

                avatar.EndUpdate();
            }
        }

        if (!m_particleSystem.IsAlive())
        {
            m_particleSystem.Simulate(0);
        }

        // Particles are written back only when the count or at least one avatar changed.
        if (rebuild && m_particles != null)
        {
            m_particleSystem.SetParticles(m_particles);
        }
    }

    /// <summary>
    /// A forced pass recreates the property block, reapplies the material and rebuilds every
    /// particle.
    /// </summary>
    void OnEnable()
    {
        Initialize(true);
        UpdateAvatars(true);
    }

    void Update()
    {
        Initialize(false);
        UpdateAvatars(false);
    }

    /// <summary>
    /// These record the inspector values last applied, so Initialize can compare against them to
    /// detect changes.
    /// </summary>
    private ParticleSpriteAtlas m_atlas;
    private string m_groupName;
    private int m_groupIndex;
    private ParticleSystem m_particleSystem;
    private ParticleSystemRenderer m_renderer;
    private ParticleSystem.Particle[] m_particles;
    private MaterialPropertyBlock m_propertyBlock;
    private int m_avatarCount;
}
