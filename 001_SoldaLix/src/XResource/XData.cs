/*
 * Finds types by name through reflection over every loaded assembly, then uses them to put XML
 * documents into static XML holders or to read static member values by a dotted path.
 * TryReadXmlText supplies XML text to XFile's loader, trying a pluggable global loader first and
 * falling back to Unity Resources. Each SetXmlDocument path builds an XmlDocument with external
 * resolution off and assigns it to the target type's public static field X, which must hold an
 * XFile.XML. GetType wants exactly one match: several matches throw, none returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace XResource
{
    public static class XData
    {
        /// <summary>
        /// Optional; when set it is asked first, and its result is used only when non-empty.
        /// </summary>
        public static ICustomXmlLoader globalXmlLoader;

        internal static string TryReadXmlText(string path)
        {
            if (globalXmlLoader != null)
            {
                string xmlText = globalXmlLoader.LoadXmlString(path);
                if (!string.IsNullOrEmpty(xmlText))
                {
                    return xmlText;
                }
            }

            UnityEngine.TextAsset asset = UnityEngine.Resources.Load<UnityEngine.TextAsset>(path);
            // The asset counts only if its text starts with an XML declaration; otherwise null
            // tells the caller nothing was found.
            if (asset && asset.text.StartsWith("<?xml"))
            {
                return asset.text;
            }
            return null;
        }

        public static void SetXmlDocumentFromPath(string className, string absolutePath)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(absolutePath);
            SetXmlDocument(className, document);
        }

        public static void SetXmlDocument(string className, string xmlString)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xmlString);
            SetXmlDocument(className, document);
        }

        public static void SetXmlDocument(string className, XmlDocument xmlDocument)
        {
            Type type = GetType(className);
            if (type == null)
            {
                throw new Exception(string.Format("Cannot find type \"{0}\"", className));
            }

            // GetField sees only public fields, so a type without a public X is left untouched; if
            // X holds anything other than XFile.XML the as-cast gives null and the assignment
            // throws NullReferenceException.
            FieldInfo field = type.GetField("X");
            if (field != null)
            {
                (field.GetValue(null) as XFile.XML).Document = xmlDocument;
            }
        }

        public static T FromMemberPath<T>(string memberPath)
        {
            // Splitting at the last dot lets the type part contain dots: "Config.Audio.Volume"
            // gives type "Config.Audio" and member "Volume".
            int separatorIndex = memberPath.LastIndexOf('.');
            if (separatorIndex == -1)
            {
                throw new Exception(string.Format("Path \"{0}\" isn't match format \"[Type].[Field Name]\"!", memberPath));
            }

            string typeName = memberPath.Remove(separatorIndex);
            string memberName = memberPath.Substring(separatorIndex + 1);

            Type type = GetType(typeName);
            if (type == null)
            {
                throw new Exception(string.Format("Cannot find type \"{0}\" from path \"{1}\"", typeName, memberPath));
            }

            FieldInfo field = type.GetField(memberName);
            PropertyInfo property = type.GetProperty(memberName);
            if (field == null && property == null)
            {
                throw new Exception(string.Format("Cannot find any field or property named \"{0}\" from path \"{1}\"", memberName, memberPath));
            }

            // A field value wins; the property is read only when there is no such field or the
            // field holds null.
            object value = field == null ? null : field.GetValue(null);
            if (value == null)
            {
                value = property == null ? null : property.GetValue(null, null);
            }
            // Convert.ChangeType needs the value to be IConvertible or already of type T; a null
            // value converts to null for reference types but throws for value types.
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public static Type GetType(string typeName)
        {
            Type[] types = GetTypesByName(typeName);
            if (types.Length == 1)
            {
                return types[0];
            }
            if (types.Length > 1)
            {
                throw new Exception(string.Format("Found more than one type named \"{0}\"!!", typeName));
            }
            return null;
        }

        public static Type[] GetTypesByName(string className)
        {
            List<Type> result = new List<Type>();

            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // An exact full-name match is taken as is; only when it fails is each namespace in
                // that assembly tried.
                Type type = assembly.GetType(className);
                if (type == null)
                {
                    foreach (string ns in assembly.GetTypes().Select(t => t.Namespace).Distinct())
                    {
                        // Dots become '+' so "Outer.Inner" finds nested type Outer+Inner under any
                        // namespace; two namespaces with the same nested name both get added,
                        // which makes GetType throw.
                        Type nestedType = assembly.GetType(ns + "." + className.Replace(".", "+"));
                        if (nestedType != null)
                        {
                            result.Add(nestedType);
                        }
                    }
                }
                else
                {
                    result.Add(type);
                }
            }

            return result.ToArray();
        }
    }
}
