/*
 * Treats a flat Vector3 list as consecutive pairs, elements 2k and 2k+1. One helper averages the
 * first point of every pair. The other reorders pairs in place so that each pair's second point
 * equals the next pair's first point, forming closed chains one after another.
 */
using UnityEngine;
using System.Collections.Generic;

public static class MeshUtils
{
    /// <summary>
    /// Averages only the even-indexed points: for [A,B,C,D] the result is (A+C)/2. An empty list
    /// divides by a zero count.
    /// </summary>
    public static Vector3 FindCenter(List<Vector3> pairs)
    {
        Vector3 total = Vector3.zero;
        int count = 0;
        for (int i = 0; i < pairs.Count; i += 2)
        {
            total += pairs[i];
            count++;
        }
        Vector3 s3D = total / count;
        return s3D;
    }
    public static void ReorderList(List<Vector3> pairs)
    {
        int frontBorder = 0;
        int frontStart = 0;
        int currentIndex = 0;
        while (currentIndex < pairs.Count)
        {
            // Moves the later pair that starts where the current pair ends into the slot right
            // after it.
            for (int i = currentIndex + 2; i < pairs.Count; i += 2)
            {
                if (pairs[i] == pairs[currentIndex + 1])
                {
                    var x = pairs;
                    int pos1 = currentIndex + 2;
                    int pos2 = i;
                    SwitchPairs(x, pos1, pos2);
                    break;
                }
            }
            // The walk ends here once no full pair follows the current one, including after the
            // last chain.
            if (currentIndex + 3 >= pairs.Count)
            {
                Debug.Log("Huh?");
                return;
            }
            // When the next pair ends at the chain's first point, the loop is closed. The walk
            // then skips both pairs and starts a new chain.
            if (pairs[currentIndex + 3] == pairs[frontStart])
            {
                frontBorder = frontBorder + 1;
                currentIndex = currentIndex + 4;
                frontStart = currentIndex;
            }
            else
            {
                currentIndex = currentIndex + 2;
            }
        }
    }
    static void SwitchPairs(List<Vector3> pairs,int pos1, int pos2)
    {
        if (pos1 == pos2)
        {
            return;
        }
        else
        {
            Vector3 tempVal1 = pairs[pos1];
            Vector3 tempVal2 = pairs[pos1 + 1];
            pairs[pos1] = pairs[pos2];
            pairs[pos1 + 1] = pairs[pos2 + 1];
            pairs[pos2] = tempVal1;
            pairs[pos2 + 1] = tempVal2;
        }
    }
}
