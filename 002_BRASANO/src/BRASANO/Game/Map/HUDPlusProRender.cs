using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The damage number layer of the HUD text renderer: numbers waiting to be drawn over the map,
/// each with its position, kind and value. Nothing draws them in the stand-in engine; the list is
/// what a renderer would read.
/// </summary>
public class HUDNumberRender
{
    public struct HudNumber
    {
        public Vector3 Position;
        public HUDNumberRenderType Type;
        public int Value;
        public bool ShowHead;
        public bool Add;
        public bool Sub;
    }

    private static HUDNumberRender _instance;

    public static HUDNumberRender Instance => _instance ?? (_instance = new HUDNumberRender());

    public readonly List<HudNumber> Numbers = new List<HudNumber>();

    public void AddHudNumber(Vector3 position, HUDNumberRenderType type, int value, bool showHead, bool add, bool sub)
    {
        Numbers.Add(new HudNumber { Position = position, Type = type, Value = value, ShowHead = showHead, Add = add, Sub = sub });
    }
}

/// <summary>
/// One title of the HUD text renderer (a group of texts over a world position). Titles are
/// registered with HUDTitleRender, which hands out their ids.
/// </summary>
public class HUDTitleInfo
{
    public struct HudText
    {
        public string Text;
        public HUDTilteType Type;
        public int SpriteId;
        public Vector3 Position;
    }

    public class HUDTitleRender
    {
        private static HUDTitleRender _instance;

        public static HUDTitleRender Instance => _instance ?? (_instance = new HUDTitleRender());

        private readonly Dictionary<int, HUDTitleInfo> _titles = new Dictionary<int, HUDTitleInfo>();
        private int _nextId = 1;

        public int RegisterTitle(Transform target, float scale)
        {
            int id = _nextId++;
            _titles[id] = new HUDTitleInfo(id, target, scale);
            return id;
        }

        public HUDTitleInfo GetTitle(int id)
        {
            _titles.TryGetValue(id, out var title);
            return title;
        }

        public void ReleaseTitle(int id)
        {
            _titles.Remove(id);
        }
    }

    public readonly List<HudText> Texts = new List<HudText>();

    public HUDTitleInfo(int id, Transform target, float scale)
    {
        Id = id;
        Target = target;
        Scale = scale;
    }

    public int Id { get; }
    public Transform Target { get; }
    public float Scale { get; }
    public float OffsetY { get; private set; }
    public bool IsShow { get; private set; }

    public void Clear() => Texts.Clear();

    public void SetOffsetY(float offsetY) => OffsetY = offsetY;

    public void ShowTitle(bool show) => IsShow = show;

    public void AddHudText(string text, HUDTilteType type, int spriteId, Vector3 position)
    {
        Texts.Add(new HudText { Text = text, Type = type, SpriteId = spriteId, Position = position });
    }
}
