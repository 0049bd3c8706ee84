/*
 * Names the form table a class maps to; AllowMultiple lets one class carry several table names.
 */
using System;

namespace GameEngine.Data
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class FormTableAttribute : Attribute
    {
        public string TableName { get; private set; }

        public FormTableAttribute(string tableName)
        {
            TableName = tableName;
        }
    }
}
