/*
 * Keeps a pool of AudioSource child objects under this object and plays clips on them slot by
 * slot. Awake caches the scene's AudioListener and builds the pool at its starting size of 32.
 * Setting Count grows the pool. Play picks a slot, positions it, applies the clip and source
 * properties, and returns that slot's id. Three parallel arrays hold each slot's transform, source
 * and id, and lookups by id scan only the first count slots. PlayAtPoint and PlayOneShot go
 * through the same private Play and discard its id.
 */
using UnityEngine;

namespace SoldaLix.Playback
{
    using Data;

    public partial class SoldaLixAudioPlayer : Singleton<SoldaLixAudioPlayer>, IAudioPlayer
    {
        public float globalVolume = 1f;
        /// <summary>
        /// Number of slots in use. Lookups and OnDestroy visit only this many entries, which can be
        /// fewer than the arrays hold after Count is lowered.
        /// </summary>
        private int count        = 32;

        public int Count
        {
            get { return count; }
            set
            {
                count = value;
                // Raising Count reallocates the arrays at the new size. Lowering it leaves
                // capacity and the arrays alone: going from 32 to 16 keeps 32 sources, but only
                // the first 16 are searched.
                SetupAudioSources();
            }
        }

        /// <summary>
        /// Length of the three parallel arrays. It is only ever raised, never lowered.
        /// </summary>
        private int      capacity;
        private Transform rootTransform;
        private Transform[]     audioTransforms;
        private AudioSource[]   audioSources;
        /// <summary>
        /// Id per slot, matched by IsInvalid and IndexOf. New slots start at int.MinValue, the same
        /// value IndexOf returns when nothing matches.
        /// </summary>
        private int[]           audioIDs;
        private Transform       audioListenerTransform;
        private int             idSerialNumber;

        #region Unity Methods

        private void Awake()
        {
            SetupAudioListener();
            SetupAudioSources();
        }

        private void OnDestroy()
        {
            for(int i = 0; i < count; ++i)
            {
                if( !audioTransforms[i] )
                {
                    continue;
                }
                Destroy(audioTransforms[i].gameObject);
            }
        }

        #endregion Unity Methods

        #region Private Methods

        private void SetupAudioListener()
        {
            rootTransform = transform;
            FindAudioListener();
        }

        private void SetupAudioSources()
        {
            // Example: with capacity 32 and Count set to 36, the existing 32 slots are copied over
            // with their ids, and four new child objects with sources are created.
            if( capacity < count )
            {
                capacity = count;
                var transforms = new Transform[capacity];
                var sources = new AudioSource[capacity];
                var ids = new int[capacity];
                for(int i = 0; i < capacity; ++i)
                {
                    Transform tr = audioTransforms != null && i < audioTransforms.Length ? audioTransforms[i] : null;
                    AudioSource src = audioSources != null && i < audioSources.Length ? audioSources[i] : null;
                    int         id = audioIDs != null && i < audioIDs.Length ? audioIDs[i] : int.MinValue;
                    // Only slots without a transform get a new GameObject. playOnAwake is off, so
                    // the source stays silent until Play assigns a clip.
                    if( tr == null )
                    {
                        GameObject go = new GameObject(string.Format("SoldaLixAudioPlayer.AudioSource"));
                        tr = go.transform;
                        tr.SetParent(rootTransform);
                        tr.localPosition = Vector3.zero;
                        tr.localRotation = Quaternion.Euler(0, 0, 0);

                        src = go.AddComponent<AudioSource>();
                        src.playOnAwake = false;
                    }
                    transforms[i] = tr;
                    sources[i] = src;
                    ids[i] = id;
                }
                audioTransforms = transforms;
                audioSources = sources;
                audioIDs = ids;
            }
        }

        private void FindAudioListener()
        {
            // Unity's null comparison treats a destroyed transform as null, so a lost listener is
            // searched for again. Play calls this each time, so a listener that appears after
            // Awake is still picked up.
            if( audioListenerTransform != null )
            {
                return;
            }
            var listener = FindObjectOfType<AudioListener>();
            if( listener )
            {
                audioListenerTransform = listener.transform;
            }
        }

        private int IndexOf(int id)
        {
            if( audioSources == null )
            {
                return int.MinValue;
            }

            for(int i = 0; i < count; ++i)
            {
                if( audioIDs[i] == id )
                {
                    return i;
                }
            }
            return int.MinValue;
        }

        #endregion Private Methods

        #region Public Methods

        public bool IsInvalid(int id)
        {
            if( audioSources == null )
            {
                return true;
            }

            for(int i = 0; i < count; ++i)
            {
                if( audioIDs[i] == id )
                {
                    return false;
                }
            }
            return true;
        }

        public bool IsPlaying(int id)
        {
            if( IsInvalid(id) )
            {
                return false;
            }
            // IsInvalid has already confirmed a matching slot, so IndexOf returns a real index
            // here.
            return audioSources[IndexOf(id)].isPlaying;
        }

        private int Play(AudioClipInfo info, AudioSourceProperties properties, bool loop, Vector3? position)
        {
            // A missing clip logs a warning and returns int.MinValue, the same value unused slots
            // carry as their id.
            var clip = AudioClipWrapper.GetAudioClip(info);
            if( clip == null )
            {
                Debug.LogWarning(string.Format("Play audio {0} failed cause clip missing!", info.assetPath));
                return int.MinValue;
            }

            // Refreshed before placing the source so the fallback position below uses a current
            // listener.
            FindAudioListener();

            int index;
            int id = GetIdleAudioSourceID(out index);
            // A negative index grows the pool by four slots through the Count setter.
            if( index < 0 )
                Count += 4;

            // An explicit position wins, then the listener's position, then the transform of the
            // player's own singleton.
            audioTransforms[index].position = position.HasValue ? position.Value 
                : audioListenerTransform != null ? audioListenerTransform.position 
                : Singleton<SoldaLixAudioPlayer>.InstanceTransform.position;

            // Stopping first ends whatever the reused slot was playing before its clip is swapped.
            audioSources[index].Stop();
            audioSources[index].clip = clip;
            audioSources[index].loop = loop;
            // Example: a properties volume of 0.5 with globalVolume 0.8 gives 0.4. Without
            // properties the source plays at globalVolume, pitch 1, centre pan, no doppler and
            // spatialBlend 0, which is fully 2D.
            audioSources[index].volume = properties != null ? properties.volume * globalVolume : globalVolume;
            audioSources[index].pitch = properties != null ? properties.pitch : 1f;
            audioSources[index].panStereo = properties != null ? properties.panStereo : 0f;
            audioSources[index].dopplerLevel = properties != null ? properties.dopplerLevel : 0f;
            audioSources[index].spatialBlend = properties != null ? properties.spatialBlend : 0f;
            audioSources[index].Play();

            return id;
        }

        public int Play(AudioClipInfo info, AudioSourceProperties properties, bool loop)
        {
            return Play(info, properties, loop, null);
        }

        public void PlayAtPoint(AudioClipInfo info, AudioSourceProperties properties, Vector3 position)
        {
            Play(info, properties, false, position);
        }

        public void PlayOneShot(AudioClipInfo info, AudioSourceProperties properties)
        {
            Play(info, properties, false, null);
        }

        public Vector3 Position
        {
            get
            {
                // Falls back from the listener to the root transform, then to this object's own
                // transform.
                if( audioListenerTransform == null )
                    return rootTransform != null ? rootTransform.position : transform.position;
                return audioListenerTransform.position;
            }
        }

        public void SetVolume(float volume)
        {
            // Play multiplies this in when a clip starts. Setting it does not change sources that
            // are already playing.
            globalVolume = volume;
        }

        #endregion Public Methods
    }
}
