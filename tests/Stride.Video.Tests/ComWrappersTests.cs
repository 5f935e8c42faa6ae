/*
 * Managed implementations are handed out as native COM pointers through
 * StrideComWrappers.GetComPointer and then called back through those pointers, as native code
 * would call them. The tests check that arguments arrive, that a thrown exception returns as its
 * HRESULT, and that non-HRESULT and S_FALSE returns come back unchanged. They also check that
 * QueryInterface answers only for implemented interfaces and that every vtable slot holds a
 * function. Each test releases the pointer it obtained, so the reference from GetComPointer is
 * balanced by one Release.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Playback;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Xunit;

namespace Stride.Video.Tests;

public unsafe class ComWrappersTests
{
    /// <summary>
    /// Records every EventNotify call in arrival order; once Failure is set, each call throws it
    /// instead of recording, which lets a test see how an exception crosses the native boundary.
    /// </summary>
    internal sealed class Notify : IMFMediaEngineNotify.Interface
    {
        public readonly List<(uint Event, nuint Param1, uint Param2)> Events = new();

        public Exception? Failure { get; set; }

        public HRESULT EventNotify(uint @event, nuint param1, uint param2)
        {
            if (Failure is not null)
            {
                throw Failure;
            }

            Events.Add((@event, param1, param2));
            return default;
        }
    }

    /// <summary>
    /// Serves only a count and URLs from the constructor's list; the remaining members return
    /// E_NOTIMPL.
    /// </summary>
    internal sealed class SourceElements(params string[] urls) : IMFMediaEngineSrcElements.Interface
    {
        private static readonly HRESULT E_NOTIMPL = (HRESULT)unchecked((int)0x80004001);

        public uint GetLength() => (uint)urls.Length;

        /// <summary>
        /// Each call allocates a fresh BSTR for the URL at that index, and the caller is left to
        /// free it.
        /// </summary>
        public HRESULT GetURL(uint index, BSTR* pURL)
        {
            *pURL = (BSTR)Marshal.StringToBSTR(urls[index]);
            return default;
        }

        public HRESULT GetType(uint index, BSTR* pType) => E_NOTIMPL;

        public HRESULT GetMedia(uint index, BSTR* pMedia) => E_NOTIMPL;

        public HRESULT AddElement(BSTR pURL, BSTR pType, BSTR pMedia) => E_NOTIMPL;

        public HRESULT RemoveAllElements() => E_NOTIMPL;
    }

    [Fact]
    public void NotifyHandedOutAsComPointerReceivesEvents()
    {
        var notify = new Notify();
        // The test owns the reference returned here and gives it back with the single Release
        // below.
        IMFMediaEngineNotify* pointer = StrideComWrappers.GetComPointer<IMFMediaEngineNotify>(notify);

        pointer->EventNotify(12, 34, 56);
        pointer->Release();

        // The collection expression holds one tuple, and 34 becomes an nuint to match the recorded
        // field type.
        Assert.Equal([(12u, (nuint)34, 56u)], notify.Events);
    }

    [Fact]
    public void ExceptionOfTheManagedImplementationComesBackAsItsHresult()
    {
        var notify = new Notify { Failure = new InvalidOperationException() };
        IMFMediaEngineNotify* pointer = StrideComWrappers.GetComPointer<IMFMediaEngineNotify>(notify);
        try
        {
            // The exception thrown inside EventNotify reaches the caller as a failing HRESULT,
            // which the calling wrapper raises again; comparing against a fresh
            // InvalidOperationException's HResult shows that the code survived the round trip.
            var exception = Assert.ThrowsAny<Exception>(() => pointer->EventNotify(1, 0, 0));
            Assert.Equal(new InvalidOperationException().HResult, exception.HResult);
        }
        finally
        {
            pointer->Release();
        }
    }

    [Fact]
    public void SlotWithoutHresultReturnsItsValue()
    {
        // GetLength returns a plain uint rather than an HRESULT, so this checks that such a slot
        // hands its value straight back; three URLs give 3.
        IMFMediaEngineSrcElements* pointer = StrideComWrappers.GetComPointer<IMFMediaEngineSrcElements>(new SourceElements("a.mp4", "b.mp4", "c.mp4"));

        Assert.Equal(3u, pointer->GetLength());
        pointer->Release();
    }

    /// <summary>
    /// Behaves as an enumerator that is already exhausted: Next and Skip report S_FALSE, and Reset
    /// succeeds without changing anything.
    /// </summary>
    internal sealed class EndedEnumerator : IEnumSTATSTG.Interface
    {
        public HRESULT Next(uint celt, STATSTG* rgelt, uint* pceltFetched) => (HRESULT)1; // S_FALSE: no element left

        public HRESULT Skip(uint celt) => (HRESULT)1;

        public HRESULT Reset() => default;

        public HRESULT Clone(IEnumSTATSTG** ppenum) => (HRESULT)unchecked((int)0x80004001);
    }

    [Fact]
    public void EnumeratorEndComesBackAsSFalse()
    {
        IEnumSTATSTG* pointer = StrideComWrappers.GetComPointer<IEnumSTATSTG>(new EndedEnumerator());

        // S_FALSE is a success code, so it is not turned into an exception; the value 1 must
        // arrive unchanged.
        Assert.Equal(1, (int)pointer->Next(new STATSTG[1]));
        pointer->Release();
    }

    [Fact]
    public void QueryInterfaceAnswersEveryImplementedInterfaceAndNoOther()
    {
        var memory = new MemoryStream();
        IStream* stream = StrideComWrappers.GetComPointer<IStream>(new ManagedStream(memory));
        try
        {
            // ISequentialStream and IUnknown both succeed because IStream derives from them; each
            // success adds a reference, which is why sequential and unknown are released
            // separately further down.
            Assert.True(stream->QueryInterface(out ISequentialStream* sequential).Succeeded);
            Assert.True(stream->QueryInterface(out IUnknown* unknown).Succeeded);
            // Asking for an unrelated interface must fail with this code and also null the out
            // pointer.
            Assert.Equal(unchecked((int)0x80004002), (int)stream->QueryInterface(out IMFAttributes* attributes));
            Assert.True(attributes == null);
            byte[] data = [1, 2, 3];
            // Writing through the ISequentialStream pointer lands in the same MemoryStream, which
            // shows that both pointers dispatch to the one managed object.
            Assert.True(sequential->Write(data).Succeeded);
            Assert.Equal(data, memory.ToArray());
            sequential->Release();
            unknown->Release();
        }
        finally
        {
            stream->Release();
        }
    }

    [Fact]
    public void EveryTableHasEverySlotFilled()
    {
        // Collects every struct in IVTable's assembly that implements it; each one of these
        // structs supplies a static vtable to check.
        var comStructs = typeof(IVTable).Assembly.GetTypes().Where(t => t.IsValueType && typeof(IVTable).IsAssignableFrom(t)).ToList();
        // UnfilledSlots depends on T.VTable, a static interface member, so it has to be invoked
        // once for each struct through MakeGenericMethod.
        var method = typeof(ComWrappersTests).GetMethod(nameof(UnfilledSlots), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!;

        var unfilled = comStructs.SelectMany(t => (IEnumerable<string>)method.MakeGenericMethod(t).Invoke(null, null)!).ToList();

        // Pinning the count at 17 means that adding or removing a COM struct fails this test until
        // the number is updated.
        Assert.Equal(17, comStructs.Count);
        Assert.Empty(unfilled);
    }

    private static IEnumerable<string> UnfilledSlots<T>()
        where T : unmanaged, IVTable
    {
        // Each field of the nested Vtbl struct counts as one slot, so the field count gives the
        // number of pointers to read from the table.
        Type vtbl = typeof(T).GetNestedType("Vtbl", System.Reflection.BindingFlags.NonPublic)!;
        int slots = vtbl.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Length;
        nint* table = (nint*)T.VTable;
        // A slot counts as unfilled when it is zero or holds this marker value; each one is
        // reported as a name such as "IStream[3]".
        return Enumerable.Range(0, slots).Where(i => table[i] == 0 || table[i] == unchecked((nint)0xDEADBEEF)).Select(i => $"{typeof(T).Name}[{i}]").ToList();
    }
}
