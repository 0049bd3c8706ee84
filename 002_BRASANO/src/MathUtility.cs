/*
 * Pairs two numbers into one and splits it back, and finds where a line through two points meets a
 * circle on the XZ plane. For non-negative whole inputs, the unpair overloads reverse the pair
 * overloads. The circle test reads and writes only x and z.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;

public class MathUtility
{
    public const float Epsilon = 0.000001F;

    /// <summary>
    /// The larger input decides the branch, so order matters. Example: (5, 3) gives 25 + 5 + 3 =
    /// 33, while (3, 5) gives 25 + 3 = 28.
    /// </summary>
    public static float ElegantPair(float x, float y)
    {
        if(x >= y)
        {
            return x * x + x + y;
        }
        else
        {
            return y * y + x;
        }
    }
    
    public static int ElegantPair(int x, int y)
    {
        if (x < y)
        {
            return y * y + x;
        }
        else
        {
            return x * x + x + y;
        }
    }


    /// <summary>
    /// a is the larger input, and the remainder hash − a² picks the branch. Example: 33 gives a = 5
    /// and remainder 8 ≥ 5, so (5, 3). 28 gives remainder 3 &lt; 5, so (3, 5).
    /// </summary>
    public (float x, float y) ElegantUnpair(float hash)
    {
        var a = Mathf.Floor(Mathf.Sqrt(hash));
        var b = a * a;
        if (hash - b < a)
        {
            return (x: hash - b, y: a);
        }
        else
        {
            return (x: a, y: hash - b - a);
        }
    }
    
    public (int x, int y) ElegantUnpair(int hash)
    {
        var a = Mathf.Floor(Mathf.Sqrt(hash));
        var b = a * a;
        if (hash - b < a)
        {
            return ((int) (hash - b), (int) a);
        }
        else
        {
            return ((int) a, (int) (hash - b - a));
        }
    }

    /// <summary>
    /// Returns true whenever the infinite line meets the circle. Each out point is written only
    /// when its hit lies on the segment, so callers must preset both. Example: center at the
    /// origin, radius 1, points (−2,0,0) and (2,0,0) give t = 1 and t = 3, so the hits are (−1,0)
    /// and (1,0).
    /// </summary>
    public static bool GetCircleIntersectPoint(Vector3 center, float radius, 
                                               Vector3 point1, Vector3 point2, 
                                               ref Vector3 intersectPoint1, 
                                               ref Vector3 intersectPoint2)
    {
        float length = (float)Mathf.Sqrt((point2.x - point1.x) * (point2.x - point1.x)
                                       + (point2.z - point1.z) * (point2.z - point1.z));
 
        // A segment shorter than the radius is lengthened by moving point1 back along the segment.
        // The offset is diffPoint times radius/length, which has length radius, so the new length
        // is length + radius.
        if (length < radius)
        {
            float scale = radius / length;
 
            Vector3 diffPoint = new Vector3(point2.x - point1.x, 0f, point2.z - point1.z);
 
            point1 -= diffPoint * scale;
 
            length = (float)Mathf.Sqrt((point2.x - point1.x) * (point2.x - point1.x)
                                     + (point2.z - point1.z) * (point2.z - point1.z));
        }
 
        Vector3 unit = new Vector3();
        unit.x = (point2.x - point1.x) / length;
        unit.z = (point2.z - point1.z) / length;
 
 
        Vector3 diff = new Vector3();
        diff.x = center.x - point1.x;
        diff.z = center.z - point1.z;
 
 
        float posA = diff.x * diff.x + diff.z * diff.z;
        float posB = diff.x * unit.x + diff.z * unit.z;
        float posAb = posB * posB;
        float radAb = radius * radius;
        // det is r² minus the squared perpendicular distance from the center to the line; a
        // negative value means no contact.
        float det = radAb - posA + posAb;
 
        if (det < 0f)
        {
            return false;
        }
        else
        {
            float test = (float)Mathf.Sqrt(det);
            float t1 = posB - test;
 
            // Epsilon lets a hit exactly at either end of the segment, t = 0 or t = length, count
            // despite float error.
            if (t1 > -Epsilon && t1 - length < Epsilon)
            {
                intersectPoint1.x = point1.x + t1 * unit.x;
                intersectPoint1.z = point1.z + t1 * unit.z;
            }
 
            t1 = posB + test;
            if (t1 > -Epsilon && t1 - length < Epsilon)
            {
                intersectPoint2.x = point1.x + t1 * unit.x;
                intersectPoint2.z = point1.z + t1 * unit.z;
            }
 
            return true;
        }
    }
}
