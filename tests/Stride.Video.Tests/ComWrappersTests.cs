using System;
using System.Collections.Generic;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Xunit;

namespace Stride.Video.Tests;

public unsafe class ComWrappersTests
{
    private sealed class Notify : IMFMediaEngineNotify.Interface
    {
        public readonly List<(uint, nuint, uint)> Events = new();

        public HRESULT EventNotify(uint @event, nuint param1, uint param2)
        {
            Events.Add((@event, param1, param2));
            return default;
        }
    }

    [Fact]
    public void NotifyHandedOutAsComPointerReceivesEvents()
    {
        var notify = new Notify();
        IMFMediaEngineNotify* pointer = StrideComWrappers.GetComPointer<IMFMediaEngineNotify>(notify);

        pointer->EventNotify(12, 34, 56);
        pointer->Release();

        Assert.Equal([(12u, (nuint)34, 56u)], notify.Events);
    }
}
