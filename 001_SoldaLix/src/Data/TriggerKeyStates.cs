/*
 * Tracks, for each of Count data channels, the index of the current key and a set of key indices
 * already triggered, so that trigger state survives past an evaluation. SetDataSize must run first
 * (the constructor calls it), and calling it again reuses the arrays and clears all state.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data
{
  ///<summary>
  /// Evaluate 이후 까지 trigger 되었는지 is_triggered 여부를 체크하기 위해 사용되는 클래스.
  ///</summary>
  public class TriggerKeyStates
  {
    public int Count { get; private set; }

    int[] indice;
    HashSet<int>[] triggered;

    public TriggerKeyStates(int dataSize)
    {
      SetDataSize(dataSize);
    }

    public void SetDataSize(int dataSize)
    {
      Count = dataSize;

      // Arrays are reallocated only when they are too small, so a shrink keeps the larger arrays.
      // The old sets are dropped on reallocation, and on reuse they are cleared rather than
      // replaced.
      if (triggered == null || triggered.Length < dataSize)
      {
        triggered = new HashSet<int>[dataSize];
      }
      else
      {
        foreach (var trig in triggered)
        {
          if (trig != null)
            trig.Clear();
        }
      }

      if (indice == null || indice.Length < dataSize)
      {
        indice = new int[dataSize];
      }

      // Every slot is reset to -1, meaning no current key, including slots beyond Count.
      for (int i = 0; i < indice.Length; i++)
      {
        indice[i] = -1;
      }
    }

    public int GetCurrentKey(int dataIndex)
    {
      // Bounds are checked against Count, not the array length, so slots left over from a larger
      // size stay unreachable.
      if (0 > dataIndex || dataIndex >= Count)
      {
        Debug.LogError("Make sure dataIndex is in range & you call Initialize(int dataSize) at first!");
        return -1;
      }

      return indice[dataIndex];
    }

    public void SetCurrentKey(int dataIndex, int keyIndex)
    {
      if (0 > dataIndex || dataIndex >= Count)
      {
        Debug.LogError("Make sure dataIndex is in range & you call Initialize(int dataSize) at first!");
        return;
      }

      indice[dataIndex] = keyIndex;
    }

    public HashSet<int> GetTriggeredList(int dataIndex)
    {
      if (0 > dataIndex || dataIndex >= Count)
      {
        Debug.LogError("Make sure dataIndex is in range & you call Initialize(int dataSize) at first!");
        return null;
      }

      // Sets are created on first request and then reused.
      if (triggered[dataIndex] == null) triggered[dataIndex] = new HashSet<int>();


      return triggered[dataIndex];
    }
  }
}
