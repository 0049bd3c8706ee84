namespace ILScript.Core
{
    /// <summary>
    /// The script side of TeachSystem's hero-data checks for teaching triggers. The script part
    /// holds no hero data, so no check passes.
    /// </summary>
    public class ILTeachingSystem
    {
        public static bool TeachingCheckHeroData(int heroType, int dataType, int checkType, int dataId, int arg)
        {
            return false;
        }
    }
}
