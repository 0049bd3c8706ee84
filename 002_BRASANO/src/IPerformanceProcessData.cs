/*
 * Work item that compares with others and executes itself. Its BasicProcessData carries priority,
 * category, serial, callback data and a callback that receives that data.
 */
using System;
using UnityEngine;


public interface IPerformanceProcessData : IComparable<IPerformanceProcessData>
{
    BasicProcessData BasicData { get; }
    string HashString { get; }
    void Execute();



    public struct BasicProcessData
    {
        public ProcessPriorityType PriorityType;
        public ProcessCategory Category;
        public IPerformanceProcessCallBackData CallBackData;

        public Action<IPerformanceProcessCallBackData> Callback;

        public ulong Serial;
    }
}
