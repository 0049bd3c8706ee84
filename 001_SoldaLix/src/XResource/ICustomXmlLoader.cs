namespace XResource
{
    /// <summary>
    /// Loads the xml text of a path from somewhere other than Unity Resources (XData.globalXmlLoader).
    /// A null or empty result means not found here.
    /// </summary>
    public interface ICustomXmlLoader
    {
        string LoadXmlString(string path);
    }
}
