/*
 * Resolves transforms under a Root by name, by path relative to Root, or by hardpoint index;
 * subclasses supply the hardpoint lookup and position updates. SetupChildren builds the lookup
 * tables lazily, from ChildrenPreset when set, otherwise from every descendant of Root gathered
 * depth-first into a shared static list. GetTransform(string) tries the name table first and the
 * relative-path table second.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Playback
{
    public abstract class TransformHolderBase
    {
        public Transform Root {
            get;
            protected set;
        }

        /// <summary>
        /// When names repeat, the first transform in scan order keeps the name entry, and later
        /// ones are reachable only through their path in childrenFullPath.
        /// </summary>
        Dictionary<string, Transform> children;
        Dictionary<string, Transform> childrenFullPath;

        protected Transform[] ChildrenPreset {
            get;
            set;
        }

        public abstract void UpdatePositions();
        public abstract Transform GetTransform(int hardpoint);
        public virtual bool FirstHardpointIDIsCustom { 
            get {
                return true;
            }
        }

        /// <summary>
        /// Called for every scanned transform, including ones whose name or path key was already
        /// taken.
        /// </summary>
        protected virtual void ForEachActionOnSetupChildren(string childName, Transform child) { }

        /// <summary>
        /// A subclass can set this back to false to force the tables to be rebuilt on the next
        /// lookup.
        /// </summary>
        protected bool ChildrenIsSet {
            get; 
            set;
        }

        /// <summary>
        /// Builds both lookup tables on first use only; ChildrenIsSet stays false while Root is
        /// missing, so a Root assigned afterwards is scanned on the next lookup.
        /// </summary>
        protected virtual void SetupChildren()
        {
            if (ChildrenIsSet)
            {
                return;
            }

            if (Root)
            {
                IList<Transform> c;

                if (ChildrenPreset != null)
                {
                    c = ChildrenPreset;
                }
                else
                {
                    c = GetChildrenTemporary(Root);
                }

                children = new Dictionary<string, Transform>();
                childrenFullPath = new Dictionary<string, Transform>();
                foreach(var child in c)
                {
                    var key = child.name;
                    var fullPathKey = GetRelativePath(Root, child, true);

                    if (!children.ContainsKey(key))
                    {
                        children.Add(key, child);
                    }
                    if (!childrenFullPath.ContainsKey(fullPathKey))
                    {
                        childrenFullPath.Add(fullPathKey, child);
                    }

                    ForEachActionOnSetupChildren(key, child);
                }

                ChildrenIsSet = true;
            }
        }

        /// <summary>
        /// Scratch list shared by every GetChildrenTemporary call across all instances.
        /// </summary>
        static readonly List<Transform> alloc_GetChildren = new List<Transform>();

        /// <summary>
        /// get transform.
        /// </summary>
        /// <param name="hardpoint">hardpoint index.</param>
        /// <param name="customChildName">child object name.</param>
        /// <returns>Transform</returns>
        public Transform GetTransform(int hardpoint, string customChildName)
        {
            // Hardpoint 0 resolves by child name only while FirstHardpointIDIsCustom is true,
            // which is its default; any other index goes to the subclass's abstract overload.
            if(hardpoint == 0 && FirstHardpointIDIsCustom)
            {
                return GetTransform(customChildName);
            }
            else
            {
                return GetTransform(hardpoint);
            }
        }

        /// <summary>
        /// Get a child object of Root by the specified path.
        /// When the path is null or empty, returns Root.
        /// </summary>
        /// <param name="path">the path of child object.</param>
        public virtual Transform GetTransform(string path)
        {
            if(string.IsNullOrWhiteSpace(path))
            {
                return Root;
            }

            SetupChildren();

            // Still null when Root is missing, since SetupChildren then builds nothing.
            if (children == null)
            {
                return null;
            }

            Transform result;

            if(children.TryGetValue(path, out result))
            {
                return result;
            }
            else
            {
                // If neither table matches, TryGetValue leaves result null.
                childrenFullPath.TryGetValue(path, out result);
            }

            return result;
        }

        /// <summary>
        /// Walks parents upward from t, prepending each name. Example with hierarchy R/A/B: for (R,
        /// B, true) the loop stops once A's parent is R and returns A/B; with excludeRoot false it
        /// prepends R and returns R/A/B. If t is root, the result is empty; if root is not an
        /// ancestor, the walk runs to the top of the hierarchy.
        /// </summary>
        public static string GetRelativePath(Transform root, Transform t, bool excludeRoot)
        {
            if(t == root)
            {
                return "";
            }

            var path = t.name;

            while (t.parent != null)
            {
                if(t.parent == root && excludeRoot)
                {
                    break;
                }

                path = t.parent.name + "/" + path;
                t = t.parent;

                if(t == root)
                {
                    break;
                }
            }

            return path;
        }

        /// <summary>
        /// Returns the shared static list, which the next call clears and refills, so it must be
        /// consumed first, as SetupChildren does. Root itself is not included.
        /// </summary>
        protected static List<Transform> GetChildrenTemporary(Transform root)
        {
            alloc_GetChildren.Clear();
            GetChildrenInternal(root, alloc_GetChildren);
            return alloc_GetChildren;
        }

        /// <summary>
        /// Pre-order: each child is added before its own descendants.
        /// </summary>
        protected static void GetChildrenInternal(Transform root, List<Transform> alloc)
        {
            for (int i = 0; i < root.childCount; i++)
            {
                var child = root.GetChild(i);
                alloc.Add(child);
                GetChildrenInternal(child, alloc);
            }
        }

        protected void DrawDebugIcon(GameObject gameObject, int idx)
        {
        }
    }
}
