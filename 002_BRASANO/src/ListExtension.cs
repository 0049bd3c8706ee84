/*
 * Reorders or inserts items in a List<T>. MoveOrder swaps an element with its neighbour and wraps
 * around at either end, and InsertByBinarySearch puts an item at its sorted position.
 */
using System.Collections.Generic;
using System;

/// <summary>
/// 改变列表的一个位置
/// 向上:返回值-1
/// 向下:返回值+1
/// </summary>
public static class ListExtension
{
    public static int MoveOrder<T>(this List<T> list, int dataIndex, bool next)
    {
        int nextDataIndex = 0;
        // An out-of-range index leaves the list untouched and returns 0.
        if (dataIndex < 0 || dataIndex >= list.Count) {
            return nextDataIndex;
        }

        T temp = list[dataIndex];
        if (next) {
            nextDataIndex = dataIndex + 1;
        } else {
            nextDataIndex = dataIndex - 1;
        }
        // Moving up from index 0 wraps to the end: with 4 items, index 0 is removed and appended,
        // and 3 is returned.
        if (nextDataIndex < 0) {
            list.RemoveAt(dataIndex);
            list.Insert(list.Count, temp);
            nextDataIndex = list.Count - 1;
        } else if (nextDataIndex >= list.Count) {
            list.RemoveAt(dataIndex);
            list.Insert(0, temp);
            nextDataIndex = 0;
        } else {
            list[dataIndex] = list[nextDataIndex];
            list[nextDataIndex] = temp;
        }
        return nextDataIndex;
    }

    public static void InsertByBinarySearch<T>(this List<T> list, T item)
    {
        int insertPos = list.BinarySearch(item);
        // The list must already be sorted by the default comparer; a negative result is the
        // complement of the insertion index, so ~ recovers it.
        if (insertPos < 0)
            insertPos = ~insertPos;
        list.Insert(insertPos, item);
    }
}
