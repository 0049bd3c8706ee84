/*
 * Holds a single block number on a component, stored and returned unchanged.
 */
using UnityEngine;


public class LoadBlockUI : MonoBehaviour
{
    private int _blockNum;

    public int GetBlockNumber()
    {
        return _blockNum;
    }

    public void SetBlockNumber(int number)
    {
        _blockNum = number;
    }
}
