// Stand-in for UnityEngine.AnimatorStateInfo (Unity engine): the state an Animator layer is in.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal int m_FullPath, m_ShortName;
        internal float m_NormalizedTime, m_Length, m_Speed;
        internal bool m_Loop;

        public int fullPathHash => m_FullPath;
        public int shortNameHash => m_ShortName;
        public int nameHash => m_FullPath;
        public float normalizedTime => m_NormalizedTime;
        public float length => m_Length;
        public float speed => m_Speed;
        public float speedMultiplier => 1f;
        public bool loop => m_Loop;
        /// <summary>
        /// tagHash is 0 and IsTag is always false here; Unity matches the state's tag.
        /// </summary>
        public int tagHash => 0;
        public bool IsName(string name) => Animator.StringToHash(name) == m_ShortName || Animator.StringToHash(name) == m_FullPath;
        public bool IsTag(string tag) => false;
    }
}
