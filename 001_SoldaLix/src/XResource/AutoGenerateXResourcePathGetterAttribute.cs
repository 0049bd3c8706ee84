/*
 * A property attribute that only stores the Unity Resources folder flag passed to its constructor.
 */
using System;

namespace XResource
{
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoGenerateXResourcePathGetterAttribute : Attribute
    {
        public bool InUnityResourcesFolder { get; private set; }

        public AutoGenerateXResourcePathGetterAttribute(bool inUnityResourcesFolder)
        {
            InUnityResourcesFolder = inUnityResourcesFolder;
        }
    }
}
