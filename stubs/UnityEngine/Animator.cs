// Stand-in for UnityEngine.Animator (Unity engine): keeps parameters, the state each layer was
// told to play and its normalised time (advanced by Update with speed). No poses are computed.
// A trigger whose name is a clip of the controller plays that clip (the state the trigger leads to);
// the player loop steps it each frame and the clip's events are sent to this GameObject as it passes them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();
        readonly Dictionary<int, int> m_Ints = new Dictionary<int, int>();
        readonly Dictionary<int, bool> m_Bools = new Dictionary<int, bool>();
        readonly HashSet<int> m_Triggers = new HashSet<int>();
        readonly Dictionary<int, AnimatorStateInfo> m_Layers = new Dictionary<int, AnimatorStateInfo>();
        readonly List<AnimatorControllerParameter> m_Parameters = new List<AnimatorControllerParameter>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public bool keepAnimatorStateOnDisable { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        /// <summary>
        /// One layer only: layerCount is 1, layer weights are ignored and read as 1, and
        /// GetLayerIndex knows only "Base Layer"; Unity reads these from the controller.
        /// </summary>
        public int layerCount => 1;
        public bool isInitialized => true;
        public bool hasBoundPlayables => runtimeAnimatorController != null;
        /// <summary>
        /// m_Parameters is never filled here, so parameters is empty and parameterCount is 0, where
        /// Unity lists the controller's parameters.
        /// </summary>
        public AnimatorControllerParameter[] parameters => m_Parameters.ToArray();
        public int parameterCount => m_Parameters.Count;

        /// <summary>Stable hash of a state or parameter name (same name, same number).</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name ?? "") h = (h ^ c) * 16777619;
                return h;
            }
        }

        public void SetFloat(string name, float value) => m_Floats[StringToHash(name)] = value;
        public void SetFloat(int id, float value) => m_Floats[id] = value;
        public float GetFloat(string name) => GetFloat(StringToHash(name));
        public float GetFloat(int id) => m_Floats.TryGetValue(id, out var v) ? v : 0f;
        public void SetInteger(string name, int value) => m_Ints[StringToHash(name)] = value;
        public void SetInteger(int id, int value) => m_Ints[id] = value;
        public int GetInteger(string name) => GetInteger(StringToHash(name));
        public int GetInteger(int id) => m_Ints.TryGetValue(id, out var v) ? v : 0;
        public void SetBool(string name, bool value) => m_Bools[StringToHash(name)] = value;
        public void SetBool(int id, bool value) => m_Bools[id] = value;
        public bool GetBool(string name) => GetBool(StringToHash(name));
        public bool GetBool(int id) => m_Bools.TryGetValue(id, out var v) && v;
        public void SetTrigger(string name) => SetTrigger(StringToHash(name));
        public void SetTrigger(int id)
        {
            // Unlike Unity, where a trigger only sets a parameter for transitions, a trigger named
            // like a controller clip plays that clip at once; any other id is just stored.
            AnimationClip clip = runtimeAnimatorController?.animationClips.FirstOrDefault(c => StringToHash(c.name) == id);
            if (clip == null)
            {
                m_Triggers.Add(id);
                return;
            }
            Play(id);
            m_Clip = clip;
            m_ClipTime = 0f;
        }
        public void ResetTrigger(string name) => m_Triggers.Remove(StringToHash(name));
        public void ResetTrigger(int id) => m_Triggers.Remove(id);

        public void Play(string stateName) => Play(StringToHash(stateName), -1, 0f);
        public void Play(string stateName, int layer) => Play(StringToHash(stateName), layer, 0f);
        public void Play(string stateName, int layer, float normalizedTime) => Play(StringToHash(stateName), layer, normalizedTime);
        public void Play(int stateNameHash) => Play(stateNameHash, -1, 0f);
        public void Play(int stateNameHash, int layer) => Play(stateNameHash, layer, 0f);
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            int l = layer < 0 ? 0 : layer;
            // Length is always 1 rather than the clip's seconds, so Update advances normalizedTime
            // by deltaTime * speed.
            m_Layers[l] = new AnimatorStateInfo
            {
                m_FullPath = stateNameHash,
                m_ShortName = stateNameHash,
                m_NormalizedTime = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime,
                m_Speed = speed,
                m_Length = 1f
            };
        }
        public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = 0f) => Play(stateName, layer, fixedTime);

        public void CrossFade(string stateName, float normalizedTransitionDuration) => Play(stateName);
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) => Play(stateName, layer);
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) => Play(stateName, layer, normalizedTimeOffset);
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = 0f) => Play(stateHashName, layer, normalizedTimeOffset);
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f) => Play(stateName, layer, fixedTimeOffset);

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => m_Layers.TryGetValue(layerIndex, out var s) ? s : default;
        /// <summary>
        /// No transitions exist: CrossFade switches at once, IsInTransition is false and the next
        /// state is default.
        /// </summary>
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) => default;
        public bool IsInTransition(int layerIndex) => false;
        /// <summary>
        /// True for any state whenever a controller is set; Unity checks that the state exists.
        /// </summary>
        public bool HasState(int layerIndex, int stateID) => runtimeAnimatorController != null;
        public int GetLayerIndex(string layerName) => layerName == "Base Layer" ? 0 : -1;
        public string GetLayerName(int layerIndex) => layerIndex == 0 ? "Base Layer" : null;
        public float GetLayerWeight(int layerIndex) => 1f;
        public void SetLayerWeight(int layerIndex, float weight) { }
        public void Rebind() { m_Layers.Clear(); m_Triggers.Clear(); }
        public void StopPlayback() { }
        public void StartPlayback() { }

        AnimationClip m_Clip;
        float m_ClipTime;

        /// <summary>The player loop's step: the playing clip's events passed in this frame are sent, in order.</summary>
        internal void Step(float deltaTime)
        {
            if (m_Clip == null) return;
            float from = m_ClipTime;
            m_ClipTime += deltaTime * speed;
            AnimationClip clip = m_Clip;
            if (m_ClipTime >= clip.length && !clip.isLooping) m_Clip = null;
            foreach (AnimationEvent e in clip.events.Where(e => e.time >= from && (e.time < m_ClipTime || m_Clip == null)).OrderBy(e => e.time))
                SendMessage(e.functionName, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>Advances the normalised time of each layer's state by deltaTime * speed.</summary>
        public void Update(float deltaTime)
        {
            foreach (var k in new List<int>(m_Layers.Keys))
            {
                var s = m_Layers[k];
                s.m_NormalizedTime += deltaTime * speed / (s.m_Length <= 0f ? 1f : s.m_Length);
                m_Layers[k] = s;
            }
        }
    }
}
