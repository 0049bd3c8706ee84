/*
 * Marks a single property, once, as a form column, taking a ColumnAttributes value that defaults
 * to Optional.
 */
using System;

namespace GameEngine.Data
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class FormColumnAttribute : Attribute
    {
        public FormColumnAttribute(ColumnAttributes attr = ColumnAttributes.Optional)
        {
        }
    }
}
