/*
 * Splits a "type:value" string at a single colon. For "int:5", type becomes "int" and "5" is
 * returned. With no colon or several colons, type is null and the whole input is returned.
 */
using System;


using UnityEngine;

namespace XResource
{
    public static class XUtil
    {

        internal static string ParseAttribute(string input, out string type)
        {
            int p1 = input.IndexOf(':');
            int p2 = input.LastIndexOf(':');
            if (p1 == p2 && p1 != -1)
            {
                type = input.Remove(p1);
                return input.Substring(p1 + 1);
            }
            else
            {
                type = null;
                return input;
            }
        }
    }
}
