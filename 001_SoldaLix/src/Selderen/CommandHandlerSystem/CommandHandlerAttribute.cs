using System;

namespace Selderen.CommandHandlerSystem
{
    /// <summary>
    /// Marks a method as a console command. The command is typed as the method's name followed by
    /// its arguments; the description is the help text shown for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CommandHandlerAttribute : Attribute
    {
        public string Description { get; set; }
    }
}
