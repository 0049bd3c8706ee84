/*
 * Reads typed values from lazily loaded XML documents, addressing each value by a lambda that
 * names a static member. An XML instance holds a file name and loads its document through
 * XData.TryReadXmlText on first access unless one was assigned. Its Read and ReadAttribute hand
 * the lambda to GetFullPath, which turns the member's declaring type chain into an XPath, fetch
 * the node text or attribute, and parse it with ParseValue into a string, a number or a
 * comma-separated array of them.
 */
using System;
using System.Linq.Expressions;
using System.Xml;

namespace XResource
{
    public static class XFile
    {
        /// <summary>
        /// The body is empty, so the log lambdas are never invoked and their use of a possibly null
        /// node cannot throw.
        /// </summary>
        private static void PrintDebugLog(Expression<Func<string>> logExpression, LogType logType = LogType.Debug)
        {
        }

        private static T ParseValue<T>(string text)
        {
            if (typeof(T).IsArray)
            {
                return ParseValueArray<T>(text);
            }
            // A type ParseSimpleValue does not handle, such as bool, arrives as null and
            // Convert.ChangeType throws for value types.
            return (T)Convert.ChangeType(ParseSimpleValue(typeof(T), text), typeof(T));
        }

        private static T ParseValueArray<T>(string text)
        {
            if (!typeof(T).IsArray)
            {
                return default(T);
            }

            // Example: "1, 2,3" for int[] gives {1,2,3}, since int.Parse allows surrounding
            // whitespace; for string[] the leading space is kept, and empty text gives one empty
            // element.
            string[] parts = text.Split(',');
            Type elementType = typeof(T).GetElementType();
            Array values = Array.CreateInstance(elementType, parts.Length);
            for (int i = 0; i < parts.Length; i++)
            {
                values.SetValue(ParseSimpleValue(elementType, parts[i]), i);
            }
            return (T)(object)values;
        }

        private static object ParseSimpleValue(Type type, string text)
        {
            if (type == typeof(string))
            {
                // Literal backslash-r, backslash-n and backslash-t sequences written in the XML
                // become real control characters.
                return Convert.ChangeType(text.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t"), type);
            }
            if (type == typeof(int))
            {
                return Convert.ChangeType(int.Parse(text), type);
            }
            if (type == typeof(uint))
            {
                return Convert.ChangeType(uint.Parse(text), type);
            }
            if (type == typeof(float))
            {
                // float, double and the integer parses use the current culture, so the decimal
                // separator follows the machine's locale.
                return Convert.ChangeType(float.Parse(text), type);
            }
            if (type == typeof(double))
            {
                return Convert.ChangeType(double.Parse(text), type);
            }
            if (type == typeof(long))
            {
                return Convert.ChangeType(long.Parse(text), type);
            }
            if (type == typeof(ulong))
            {
                return Convert.ChangeType(ulong.Parse(text), type);
            }
            return null;
        }

        private static T Read<T>(XML xmlObject, Expression<Func<T>> expression)
        {
            string xpath = GetFullPath(expression, false, out _);
            return ParseValue<T>(Read(xmlObject, xpath));
        }

        private static T ReadAttribute<T>(XML xmlObject, Expression<Func<T>> expression)
        {
            string attributeName;
            string xpath = GetFullPath(expression, true, out attributeName);
            // With getParentOnly the path stops at the declaring type and the member's name serves
            // as the attribute name.
            return ParseValue<T>(XUtil.ParseAttribute(Read(xmlObject, xpath, attributeName), out _));
        }

        private static string Read(XML xmlObject, string xpath)
        {
            // The path is tried from the document root first, then anywhere in the document
            // through the "//" prefix.
            XmlNode node = xmlObject.Document.SelectSingleNode(xpath);
            if (node == null)
            {
                node = xmlObject.Document.SelectSingleNode("//" + xpath);
            }

            PrintDebugLog(() => "<color=blue>Read InnerText From \"" + xmlObject.FileName + "\" With XPath : <b>" + xpath + "</b></color>", LogType.Debug);
            PrintDebugLog(() => "<color=green>" + xpath + "=</color>" + node.InnerText, LogType.Debug);

            if (node == null)
            {
                // A missing node yields the literal text "NULL": a string member receives it as
                // is, while a numeric parse throws FormatException.
                return "NULL";
            }
            return node.InnerText;
        }

        private static string Read(XML xmlObject, string xpath, string attributeName)
        {
            XmlNode node = xmlObject.Document.SelectSingleNode(xpath);
            if (node == null)
            {
                node = xmlObject.Document.SelectSingleNode("//" + xpath);
            }

            PrintDebugLog(() => "<color=blue>Read Attribute From \"" + xmlObject.FileName + "\" With XPath : <b>" + xpath + "</b></color>", LogType.Debug);
            PrintDebugLog(() => "<color=green>" + xpath + "[" + attributeName + "]=</color>" + node.Attributes[attributeName].Value, LogType.Debug);

            if (node == null)
            {
                return "NULL";
            }
            // If the node exists but lacks the attribute, the indexer gives null and reading Value
            // throws.
            return node.Attributes[attributeName].Value;
        }

        private static string GetFullPath<T>(Expression<Func<T>> expression, bool getParentOnly, out string memberName)
        {
            Expression body = expression.Body;
            MemberExpression memberExpression = body as MemberExpression;
            if (memberExpression != null)
            {
                memberName = memberExpression.Member.Name;
                string ns = memberExpression.Member.DeclaringType.Namespace;
                // Example: member Volume in nested class Config+Audio of namespace Game has
                // FullName "Game.Config+Audio", which becomes "Config/Audio/Volume", or
                // "Config/Audio" with getParentOnly.
                return memberExpression.Member.DeclaringType.FullName
                           .Remove(0, string.IsNullOrEmpty(ns) ? 0 : ns.Length + 1)
                           .Replace("+", "/")
                       + (getParentOnly ? "" : "/" + memberExpression.Member.Name);
            }

            // A body that is not a member access falls back to the expression's text, and
            // memberName is whatever follows its last dot.
            string expressionText = expression.Body.ToString();
            memberName = expressionText.Substring(expressionText.LastIndexOf(".") + 1);
            return expressionText;
        }

        private static XmlDocument LoadXmlDocument(string path)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            string xmlText = XData.TryReadXmlText(path);
            if (!string.IsNullOrEmpty(xmlText))
            {
                document.LoadXml(xmlText);
            }
            else
            {
                // On failure the error is logged and an empty document is returned and cached by
                // the getter, so later reads find no nodes and get "NULL".
                UnityEngine.Debug.LogError(string.Format("Cannot read xml from path \"{0}\"", path));
            }
            return document;
        }

        public sealed class XML
        {
            private XmlDocument document;

            public XML(string fileName)
            {
                FileName = fileName;
            }

            public string FileName { get; }

            /// <summary>
            /// Loaded on first get and then cached; assigning a document, as XData.SetXmlDocument
            /// does, skips the load entirely.
            /// </summary>
            public XmlDocument Document
            {
                get
                {
                    if (document == null)
                    {
                        document = LoadXmlDocument(FileName);
                    }
                    return document;
                }
                set
                {
                    document = value;
                }
            }

            public T Read<T>(Expression<Func<T>> expression)
            {
                return XFile.Read(this, expression);
            }

            public T ReadAttribute<T>(Expression<Func<T>> expression)
            {
                return XFile.ReadAttribute(this, expression);
            }
        }

        /// <summary>
        /// These levels are only passed to PrintDebugLog.
        /// </summary>
        public enum LogType
        {
            Debug = 0,
            Warning = 1,
            Error = 2,
        }
    }
}
