// Stand-in for UnityEngine.ResourceRequest (Unity engine): Resources.LoadAsync's operation; loads on its first frame.
using System;

namespace UnityEngine
{
    public class ResourceRequest : AsyncOperation
    {
        internal string m_Path;
        internal Type m_Type;
        Object m_Asset;
        bool m_Loaded;

        public Object asset
        {
            get
            {
                if (!m_Loaded) Load();
                return m_Asset;
            }
        }

        void Load()
        {
            m_Loaded = true;
            m_Asset = Resources.Load(m_Path, m_Type);
        }

        internal override bool Step()
        {
            if (!m_Loaded) Load();
            return true;
        }
    }
}
