// Stand-in for UnityEngine.Animation (Unity engine, legacy animation): holds clips and their play
// state; Play/Stop/Sample change the state, playing time is not advanced by the stand-in.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }

        public AnimationState this[string name] => m_States.TryGetValue(name, out var s) ? s : null;

        public bool isPlaying
        {
            get
            {
                foreach (var s in m_States.Values) if (s.enabled) return true;
                return false;
            }
        }

        public int GetClipCount() => m_States.Count;
        public AnimationClip GetClip(string name) => this[name]?.clip;

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            m_States[newName] = new AnimationState(clip, newName) { wrapMode = clip.wrapMode };
        }
        public void RemoveClip(string clipName) => m_States.Remove(clipName);
        public void RemoveClip(AnimationClip clip)
        {
            foreach (var k in new List<string>(m_States.Keys)) if (m_States[k].clip == clip) m_States.Remove(k);
        }

        AnimationState Ensure(string name)
        {
            if (name == null && clip != null) name = clip.name;
            if (name == null) return null;
            if (!m_States.TryGetValue(name, out var s) && clip != null && clip.name == name)
                m_States[name] = s = new AnimationState(clip, name);
            return s;
        }

        public bool Play() => Play(clip != null ? clip.name : null, PlayMode.StopSameLayer);
        public bool Play(PlayMode mode) => Play(clip != null ? clip.name : null, mode);
        public bool Play(string animation) => Play(animation, PlayMode.StopSameLayer);
        public bool Play(string animation, PlayMode mode)
        {
            var s = Ensure(animation);
            if (s == null) return false;
            foreach (var o in m_States.Values) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.enabled = false;
            s.enabled = true;
            s.time = 0f;
            return true;
        }

        /// <summary>
        /// Unity blends over fadeLength, but here every CrossFade is an instant Play and fadeLength
        /// is ignored.
        /// </summary>
        public void CrossFade(string animation) => Play(animation);
        public void CrossFade(string animation, float fadeLength) => Play(animation);
        public void CrossFade(string animation, float fadeLength, PlayMode mode) => Play(animation, mode);
        /// <summary>
        /// Unity queues the clip to start after the current ones end, but here it plays at once and
        /// stops clips on the same layer.
        /// </summary>
        public AnimationState PlayQueued(string animation) { Play(animation); return this[animation]; }

        public void Stop() { foreach (var s in m_States.Values) { s.enabled = false; s.time = 0f; } }
        public void Stop(string name) { var s = this[name]; if (s != null) { s.enabled = false; s.time = 0f; } }
        public void Rewind() { foreach (var s in m_States.Values) s.time = 0f; }
        public void Rewind(string name) { var s = this[name]; if (s != null) s.time = 0f; }
        /// <summary>
        /// Unity applies the current animation state to the object, but this body does nothing.
        /// </summary>
        public void Sample() { }
        public bool IsPlaying(string name) => this[name]?.enabled ?? false;

        public IEnumerator GetEnumerator() => new List<AnimationState>(m_States.Values).GetEnumerator();
    }
}
