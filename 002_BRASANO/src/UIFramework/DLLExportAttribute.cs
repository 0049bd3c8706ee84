using System;

namespace UIFramework
{
    /// <summary>
    /// Marks a generated UI class ("Auto Generate" widget code) as one the script side may use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DLLExportAttribute : Attribute
    {
    }
}
