// Stand-in for Media Foundation's time range object (IMFMediaTimeRange): a sorted list of disjoint [start, end] ranges.
using System;
using System.Collections.Generic;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed unsafe class TimeRange : IMFMediaTimeRange.Interface
{
    private readonly List<(double Start, double End)> ranges = new();

    public uint GetLength() => (uint)ranges.Count;

    public HRESULT GetStart(uint index, double* pStart)
    {
        if (index >= ranges.Count)
        {
            return E_INVALIDARG;
        }

        *pStart = ranges[(int)index].Start;
        return S_OK;
    }

    public HRESULT GetEnd(uint index, double* pEnd)
    {
        if (index >= ranges.Count)
        {
            return E_INVALIDARG;
        }

        *pEnd = ranges[(int)index].End;
        return S_OK;
    }

    public BOOL ContainsTime(double time) => ranges.Exists(range => range.Start <= time && time <= range.End);

    public HRESULT AddRange(double startTime, double endTime)
    {
        if (startTime > endTime)
        {
            return E_INVALIDARG;
        }

        // Swallow every range that overlaps the new one, then insert the union in order.
        int index = 0;
        while (index < ranges.Count && ranges[index].End < startTime)
        {
            index++;
        }

        while (index < ranges.Count && ranges[index].Start <= endTime)
        {
            startTime = Math.Min(startTime, ranges[index].Start);
            endTime = Math.Max(endTime, ranges[index].End);
            ranges.RemoveAt(index);
        }

        ranges.Insert(index, (startTime, endTime));
        return S_OK;
    }

    public HRESULT Clear()
    {
        ranges.Clear();
        return S_OK;
    }
}
