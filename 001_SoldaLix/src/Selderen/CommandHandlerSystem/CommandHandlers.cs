using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Selderen.CommandHandlerSystem
{
    /// <summary>
    /// Registry of console commands. An object registers its [CommandHandler] methods under their
    /// names (matched without regard to case) and must unregister them before it goes away; a typed
    /// line is run by HandleCommand.
    /// </summary>
    public static class CommandHandlers
    {
        private class Handler
        {
            public object Target;
            public MethodInfo Method;
            public string Description;
        }

        private const BindingFlags HandlerFlags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly Dictionary<string, Handler> _handlers = new Dictionary<string, Handler>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A later registration of the same command name replaces the earlier one.
        /// </summary>
        public static void RegisterCommandHandlers(object target)
        {
            foreach (MethodInfo method in target.GetType().GetMethods(HandlerFlags))
            {
                CommandHandlerAttribute attribute = method.GetCustomAttribute<CommandHandlerAttribute>();
                if (attribute == null)
                    continue;

                _handlers[method.Name] = new Handler { Target = method.IsStatic ? null : target, Method = method, Description = attribute.Description };
            }
        }

        public static void UnregisterCommandHandlers(object target)
        {
            List<string> names = new List<string>();
            foreach (KeyValuePair<string, Handler> pair in _handlers)
            {
                if (ReferenceEquals(pair.Value.Target, target) || (pair.Value.Target == null && pair.Value.Method.DeclaringType == target.GetType()))
                    names.Add(pair.Key);
            }

            foreach (string name in names)
                _handlers.Remove(name);
        }

        public static bool HasCommand(string name)
        {
            return _handlers.ContainsKey(name);
        }

        public static string GetDescription(string name)
        {
            return _handlers.TryGetValue(name, out Handler handler) ? handler.Description : null;
        }

        /// <summary>
        /// Runs a typed line: the first word names the command, the others are its arguments,
        /// converted to the parameter types with the invariant culture. A trailing params string[]
        /// takes the remaining words; a missing optional argument takes its default. Returns what
        /// the handler returns (null for void).
        /// </summary>
        public static object HandleCommand(string commandLine)
        {
            string[] words = (commandLine ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                throw new ArgumentException("empty command");

            if (!_handlers.TryGetValue(words[0], out Handler handler))
                throw new ArgumentException("unknown command: " + words[0]);

            ParameterInfo[] parameters = handler.Method.GetParameters();
            object[] arguments = new object[parameters.Length];
            int word = 1;
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = parameters[i];
                if (parameter.IsDefined(typeof(ParamArrayAttribute)))
                {
                    Type elementType = parameter.ParameterType.GetElementType();
                    Array rest = Array.CreateInstance(elementType, Math.Max(0, words.Length - word));
                    for (int j = 0; j < rest.Length; j++)
                        rest.SetValue(ConvertArgument(words[word + j], elementType), j);
                    arguments[i] = rest;
                    word = words.Length;
                }
                else if (word < words.Length)
                {
                    arguments[i] = ConvertArgument(words[word++], parameter.ParameterType);
                }
                else if (parameter.HasDefaultValue)
                {
                    arguments[i] = parameter.DefaultValue;
                }
                else
                {
                    throw new ArgumentException(words[0] + ": missing argument '" + parameter.Name + "'. " + handler.Description);
                }
            }

            if (word < words.Length)
                throw new ArgumentException(words[0] + ": too many arguments. " + handler.Description);

            return handler.Method.Invoke(handler.Target, arguments);
        }

        private static object ConvertArgument(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
