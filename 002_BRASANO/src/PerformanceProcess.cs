/*
 * Wraps queued performance-process entries: each entry keeps its basic data, runs its callback
 * with the stored callback data on Execute, and orders against other entries by priority type,
 * then category, then serial. The generator picks the entry class from a quality value, using the
 * low class for values up to 1 and the high class otherwise.
 */
using System;
using UnityEngine;

public abstract class PerformanceProcessData : IPerformanceProcessData, IComparable<IPerformanceProcessData>
{
    private IPerformanceProcessData.BasicProcessData _basicData;
    public IPerformanceProcessData.BasicProcessData BasicData
    {
        get
        {
            return _basicData;
        }
    }
    /// <summary>
    /// Joins the three ordering fields with underscores, so entries whose three fields are equal
    /// produce the same key.
    /// </summary>
    public string HashString
    {
        get
        {
            return _basicData.PriorityType.ToString() + "_" + _basicData.Category.ToString() + "_" + _basicData.Serial.ToString();
        }
    }
    public PerformanceProcessData(IPerformanceProcessData.BasicProcessData basicData)
    {
        _basicData = basicData;
    }
    public void Execute()
    {
        // Does nothing when no callback was set.
        _basicData.Callback?.Invoke(_basicData.CallBackData);
    }
    public abstract int CompareTo(IPerformanceProcessData data);
}

public class LowPerformanceProcessData : PerformanceProcessData
{
    public LowPerformanceProcessData(IPerformanceProcessData.BasicProcessData basicData) : base(basicData) {}
    /// <summary>
    /// Priority type decides first, then category; serial breaks the tie only when both are equal,
    /// e.g. equal priority and category with serials 3 and 5 give a negative result.
    /// </summary>
    public override int CompareTo(IPerformanceProcessData data)
    {
        if (BasicData.PriorityType != data.BasicData.PriorityType)
        {
            return BasicData.PriorityType.CompareTo(data.BasicData.PriorityType);
        }
        else
        {
            if (BasicData.Category != data.BasicData.Category)
            {
                return BasicData.Category.CompareTo(data.BasicData.Category);
            }
            else
            {
                return BasicData.Serial.CompareTo(data.BasicData.Serial);
            }
        }
    }
}

public class HighPerformanceProcessData : PerformanceProcessData
{
    public HighPerformanceProcessData(IPerformanceProcessData.BasicProcessData basicData) : base(basicData) { }
    /// <summary>
    /// Uses the same three-step ordering as the low-quality class.
    /// </summary>
    public override int CompareTo(IPerformanceProcessData data)
    {
        if (BasicData.PriorityType != data.BasicData.PriorityType)
        {
            return BasicData.PriorityType.CompareTo(data.BasicData.PriorityType);
        }
        else
        {
            if (BasicData.Category != data.BasicData.Category)
            {
                return BasicData.Category.CompareTo(data.BasicData.Category);
            }
            else
            {
                return BasicData.Serial.CompareTo(data.BasicData.Serial);
            }
        }
    }
}

public class PerformanceProcessDataGenerator
{
    private enum ProcessDataType
    {
        Low,
        Medium,
        High
    }
    private ProcessDataType processDataType = ProcessDataType.High;
    /// <summary>
    /// Quality values of 1 or less, including zero and negatives, select the low class; anything
    /// above selects the high class, so this constructor never sets Medium.
    /// </summary>
    public PerformanceProcessDataGenerator(int quility)
    {
        if(quility <= 1)
        {
            processDataType = ProcessDataType.Low;
        }
        else
        {
            processDataType = ProcessDataType.High;
        }
    }
    public IPerformanceProcessData GeneratePerformanceProcessData(IPerformanceProcessData.BasicProcessData basicData)
    {
        switch (processDataType)
        {
            case ProcessDataType.Low:
            {
                return new LowPerformanceProcessData(basicData);
            }
            // Medium shares the high-quality class.
            case ProcessDataType.Medium:
            case ProcessDataType.High:
            {
                return new HighPerformanceProcessData(basicData);
            }
        }
        // Reached only if the field holds a value outside the three enum members.
        return null;
    }
}
