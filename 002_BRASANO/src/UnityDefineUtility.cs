public static class UnityDefineUtility
{
    public static bool
    IsEditor()
    {
#if UNITY_EDITOR
        return true;
#else
        return false;
#endif
    }
    public static bool
    IsIOS()
    {
#if UNITY_IOS
        return true;
#else
        return false;
#endif
    }
    public static bool
    IsAndroid()
    {
#if UNITY_ANDROID
        return true;
#else
        return false;
#endif
    }
    public static bool
    IsStanadalone()
    {
#if UNITY_STANDALONE
        return true;
#else
        return false;
#endif
    }
    public static bool
    IsEnableMarsOnEdiotr()
    {
#if MARS_ON_EDITOR
        return true;
#else
        return false;
#endif
    }
}
