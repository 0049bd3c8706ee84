/*
 * Keeps a static registry of callbacks keyed by integer, split by parameter count: slot 0 of the
 * array holds parameterless handlers, slot 1 one-parameter handlers and slot 2 two-parameter
 * handlers. Add merges a new handler into the multicast delegate already stored under the key.
 * Invoke calls that combined delegate and reports whether the key was found. Remove subtracts a
 * handler and drops the key once nothing is left. Because the registry is static, all callers
 * share one set of keys per parameter count.
 */
using System.Collections.Generic;
using UnityEngine.Events;

public class EventNote
{
    public delegate void Message();
    public delegate void Message<T>(T param);
    public delegate void Message<T, U>(T param, U param2);
    
    /// <summary>
    /// Each dictionary stores the combined delegate for a key, and its array index matches the
    /// parameter count used by the Add, Invoke and Remove overloads.
    /// </summary>
    protected static Dictionary<int, System.Delegate>[] msgs =
    {
        new Dictionary<int, System.Delegate>(),
        new Dictionary<int, System.Delegate>(),
        new Dictionary<int, System.Delegate>(),
    };
    
    public static void Add(int key, Message msg)
    {
        System.Delegate d;
        if (msgs[0].TryGetValue(key, out d))
        {
            msgs[0][key] = (Message)d + msg;
        }
        else
        {
            msgs[0].Add(key, msg);
        }
    }
    
    public static void Add<T>(int key, Message<T> msg)
    {
        System.Delegate d;
        if (msgs[1].TryGetValue(key, out d))
        {
            // A key in slot 1 must keep one T throughout, because if an earlier Add stored a
            // Message of another type, this cast throws.
            msgs[1][key] = (Message<T>)d + msg;
        }
        else
        {
            msgs[1].Add(key, msg);
        }
    }
    
    public static void Add<T,U>(int key, Message<T,U> msg)
    {
        System.Delegate d;
        if (msgs[2].TryGetValue(key, out d))
        {
            msgs[2][key] = (Message<T,U>)d + msg;
        }
        else
        {
            msgs[2].Add(key, msg);
        }
    }
    
    /// <summary>
    /// Example: after Add(1, a) and Add(1, b), Invoke(1) runs a then b and returns true.
    /// </summary>
    public static bool Invoke(int key)
    {
        System.Delegate d;
        if (msgs[0].TryGetValue(key, out d))
        {
            ((Message)d)();
            return true;
        }
        return false; //沒有事件
    }
    
    public static bool Invoke<T>(int key, T param)
    {
        System.Delegate d;
        if (msgs[1].TryGetValue(key, out d))
        {
            // DynamicInvoke binds param at run time, so the stored delegate's parameter type, not
            // T, decides whether the call succeeds.
            d.DynamicInvoke(param);
            return true;
        }
        return false;
    }

    public static bool Invoke<T, U>(int key, T param, U param2)
    {
        System.Delegate d;
        if (msgs[2].TryGetValue(key, out d))
        {
            d.DynamicInvoke(param, param2);
            return true;
        }
        return false;
    }
    
    public static void Remove(int key, Message msg)
    {
        System.Delegate d;
        if (msgs[0].TryGetValue(key, out d))
        {
            // Subtracting removes the last occurrence of msg from the call list, and a handler
            // that was never added leaves the list as it was. A null result means the list is
            // empty, so the key is removed and a later Invoke returns false.
            d = ((Message)d) - msg;
            if (d == null)
                msgs[0].Remove(key);
            else
                msgs[0][key] = d;
        }
    }
    
    public static void Remove<T>(int key, Message<T> msg)
    {
        System.Delegate d;
        if (msgs[1].TryGetValue(key, out d))
        {
            d = ((Message<T>)d) - msg;
            if (d == null)
                msgs[1].Remove(key);
            else
                msgs[1][key] = d;
        }
    }
    
    public static void Remove<T,U>(int key, Message<T,U> msg)
    {
        System.Delegate d;
        if (msgs[2].TryGetValue(key, out d))
        {
            d = ((Message<T,U>)d) - msg;
            if (d == null)
                msgs[2].Remove(key);
            else
                msgs[2][key] = d;
        }
    }

}
