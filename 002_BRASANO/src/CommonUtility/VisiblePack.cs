/*
 * Holds one on/off flag per severity level and answers, through GetVisibility, whether a given
 * Severity is enabled. Instances are mutable and serializable; the constructor turns every level
 * on unless told otherwise, and All and None build fresh presets.
 */
using System;
namespace CommonUtility
{
    [Serializable]
    public class VisiblePack
    {
        public bool Info;

        public bool Warning;

        public bool Error;

        public bool Exception;
        public enum Severity
        {
            Info,
            Warning,
            Error,
            Exception
        }

        /// <summary>
        /// Every parameter defaults to true, so new VisiblePack() behaves the same as All.
        /// </summary>
        public VisiblePack(bool info = true, bool warning = true, bool error = true, bool exception = true)
        {
            Info = info;
            Warning = warning;
            Error = error;
            Exception = exception;
        }

        /// <summary>
        /// Each access returns a new instance, so changing the returned flags never alters later
        /// results of All or None.
        /// </summary>
        public static VisiblePack All
        {
            get
            {
            return new VisiblePack
            {
                Info = true,
                Warning = true,
                Error = true,
                Exception = true
            };
            }
        }

        public static VisiblePack None
        {
            get
            {
            return new VisiblePack
            {
                Info = false,
                Warning = false,
                Error = false,
                Exception = false
            };
            }
        }

        /// <summary>
        /// Maps each Severity to its matching flag; a value outside the four named members, such as
        /// (Severity)7, falls to default and reports false.
        /// </summary>
        public bool GetVisibility(Severity severity)
        {
            switch (severity)
            {
                case Severity.Info:
                    return Info;
                case Severity.Warning:
                    return Warning;
                case Severity.Error:
                    return Error;
                case Severity.Exception:
                    return Exception;
                default:
                    return false;
            }
        }
    }
}
