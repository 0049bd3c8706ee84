/*
 * Holds sprite atlas data as groups. Each group has a texture, a material, and per-sprite UV
 * rectangles and offset/size vectors. Sprites are looked up by name. A group builds its
 * name-to-index dictionary lazily on its first lookup. FindSprite scans the groups in order and
 * reports the first group that contains the name, together with the sprite's index in that group.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ParticleSpriteAtlas : ScriptableObject
{
    [Serializable]
    public class ParticleSprite
    {
        public string name;
        public Rect rect;
    }

    [Serializable]
    public class Group
    {
        public string name;
        public Texture2D texture;
        public Material material;
        public string[] spriteNames;
        public Vector4[] spriteUVs;
        public Vector4[] spriteOffsetAndSize;

        Dictionary<string, int> indice;

        public Group() { }

        public Group(
          string groupName,
          Texture2D tex,
          Material mat,
          Texture2D[] sourceSpriteT2d,
          Rect[] rects,
          Rect[] offsetAndSize)
        {
            name = groupName;
            texture = tex;
            material = mat;
            spriteNames = new string[sourceSpriteT2d.Length];
            // The vector arrays always have 1000 entries, while spriteNames has one per source
            // sprite. Unused entries stay zero vectors, and a source index above 999 throws.
            spriteUVs = new Vector4[1000];
            spriteOffsetAndSize = new Vector4[1000];

            for (int i = 0; i < sourceSpriteT2d.Length; i++)
            {
                spriteNames[i] = sourceSpriteT2d[i].name;
                // Each rectangle is packed as (x, y, width, height).
                spriteUVs[i] = new Vector4(rects[i].x, rects[i].y, rects[i].width, rects[i].height);
                spriteOffsetAndSize[i] = new Vector4(offsetAndSize[i].x, offsetAndSize[i].y, offsetAndSize[i].width, offsetAndSize[i].height);
            }
        }

        public int GetSpriteIndex(string name)
        {
            // The dictionary is built only once, so later edits to spriteNames are not seen. A
            // duplicated name makes Add throw.
            if (indice == null)
            {
                indice = new Dictionary<string, int>();
                for (int i = 0; i < spriteNames.Length; i++)
                    indice.Add(spriteNames[i], i);
            }
            int index;
            if (indice.TryGetValue(name, out index))
                return index;
            return -1;
        }
    }

    public Group[] groups;

    /// <summary>
    /// The lambda records the index found in the matching group. Array.Find stops at the first
    /// match. On a miss, group is null and spriteIndex is -1.
    /// </summary>
    public bool FindSprite(string name, out Group group, out int spriteIndex)
    {
        int tmp_index = -1;
        group = Array.Find(groups, obj =>
        {
            int index = obj.GetSpriteIndex(name);
            bool find = index != -1;
            if (find)
                tmp_index = index;
            return find;
        });
        spriteIndex = tmp_index;

        return group != null && spriteIndex != -1;
    }

    /// <summary>
    /// Same search, but returns the group's position in groups, or -1 when no group has the name.
    /// </summary>
    public bool FindSprite(string name, out int groupIndex, out int spriteIndex)
    {
        int tmp_index = -1;
        groupIndex = Array.FindIndex(groups, obj =>
        {
            int index = obj.GetSpriteIndex(name);
            bool find = index != -1;
            if (find)
                tmp_index = index;
            return find;
        });
        spriteIndex = tmp_index;

        return groupIndex != -1 && spriteIndex != -1;
    }
}
