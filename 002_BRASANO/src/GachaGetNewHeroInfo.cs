/*
 * Tracks which hero sits under heroSpineRoot and recolors the background and edge-ink graphics by
 * that hero's level. Unless SetVauleFromWnd is set, each Update takes the root's single child and
 * matches it to a HeroInfo entry, first by transform reference and then by name. If neither
 * matches, it adds a new entry at level 0. It then indexes the three material arrays by that
 * level. It runs in edit mode too, so the list fills in as heroes are placed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[ExecuteAlways]
public class GachaGetNewHeroInfo : MonoBehaviour
{
    public Material[] levelOfBGColorMaterial;
    public Material[] levelOfEdgeInkMaterial;
    public Material[] levelOfEdgeInkBgColorMaterial;

    public List<HeroInfo> heroes = new List<HeroInfo>();

    [Serializable]
    public class HeroInfo
    {
        /// <summary>
        /// Indexes all three material arrays. A level past an array's end leaves those graphics
        /// unchanged.
        /// </summary>
        public uint level;
        public string name;
        /// <summary>
        /// A property, not a field, so Unity does not serialize it. Entries are re-bound by name
        /// when it is empty.
        /// </summary>
        public Transform Transform { get; set; }
    }

    [Header("Components")]
    public Transform heroSpineRoot;
    public Transform heroSpineRoot2;
    public Graphic bgColor;
    public Graphic[] edgeInks;
    public Graphic[] edgeInkBgs;

    /// <summary>
    /// When true, Update returns at once so values assigned by other code are not overwritten.
    /// </summary>
    bool _setVauleFromWnd = false;
    public bool SetVauleFromWnd { get => _setVauleFromWnd; set => _setVauleFromWnd = value; }

    private void Update()
    {
        if (_setVauleFromWnd)
        {
            return;
        }

        // Zero or several children give no single hero to match, so the materials stay as they
        // were.
        if (heroSpineRoot == null || heroSpineRoot.childCount != 1)
        {
            return;
        }

        var transform = heroSpineRoot.GetChild(0);
        var hero = heroes.Find(obj => obj.Transform == transform);
        if (hero != null)
        {
            // Found by reference, so the stored name follows a renamed object.
            hero.name = transform.name;
        }
        else
        {
            hero = heroes.Find(obj => obj.name == transform.name);
            if (hero != null)
            {
                // Found by name only, so the entry is re-bound, for example after its unserialized
                // Transform was lost.
                hero.Transform = transform;
            }
            else
            {
                // A new entry has level 0 and so takes the first material of each array.
                hero = new HeroInfo()
                {
                    name = transform.name,
                    Transform = transform
                };
                heroes.Add(hero);
            }
        }

        if (hero != null)
        {
            if (hero.level < levelOfBGColorMaterial.Length)
            {
                bgColor.material = levelOfBGColorMaterial[hero.level];
            }

            if (hero.level < levelOfEdgeInkMaterial.Length)
            {
                foreach (var edgeInk in edgeInks)
                {
                    edgeInk.material = levelOfEdgeInkMaterial[hero.level];
                }
            }

            if (hero.level < levelOfEdgeInkBgColorMaterial.Length)
            {
                foreach (var edgeInkBg in edgeInkBgs)
                {
                    edgeInkBg.material = levelOfEdgeInkBgColorMaterial[hero.level];
                }
            }
        }
    }
}
