/*
 * ScriptableObject asset that holds static client settings, created from the Config editor menu.
 * Its constants give the asset's editor path and its Resources-relative name for runtime loading.
 * Read-only properties expose the serialized private fields.
 */
using UnityEngine;

[CreateAssetMenu(fileName = FileName, menuName = "Config/Create " + FileName)]
public class StaticGameSetting : ScriptableObject
{
    public const string Path = "Assets/Resources/Config/";  // Must Windows path using '/'
    public const string Extension = ".asset";
    public const string FileName = "StaticGameSetting";
    /// <summary>
    /// Resources paths are relative to a Resources folder and omit the extension, so this names
    /// Assets/Resources/Config/StaticGameSetting.asset.
    /// </summary>
    public const string ResourceFileName = "Config/" + FileName;    // Resources load file target no need extension. This value is target file location
    public const string FileNameWithExtension = FileName + Extension;

    [SerializeField]
    public ClientLoadType _clientLoadType;

    [SerializeField]
    [Header("其他")]
    private bool _keepScreenOn = true;

    [SerializeField]
    private bool _fatigueSystemOn = false;

    [SerializeField]
    private string _forumUrl;

    public bool KeepScreenOn { get { return _keepScreenOn; } }
    public bool FatigueSystemOn { get { return _fatigueSystemOn; } }
    public string ForumUrl { get { return _forumUrl; }}

    [SerializeField]
    [Header("設定")]
    private float _bgm;
    public float BGM { get { return _bgm; } }

    [SerializeField]
    private float _sfx;
    public float SFX { get { return _sfx; } }
}
