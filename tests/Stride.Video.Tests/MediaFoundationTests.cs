/*
 * Media Foundation and COM entry points are called through PInvoke, with the managed COM objects
 * from ComWrappersTests passed in. The tests cover startup, attributes through both raw pointers
 * and the managed interface, media engine playback and its events, a byte stream over a managed
 * IStream, errors, time ranges, DXGI device handles, BSTR freeing and CloseHandle. They keep the
 * COM rule that every pointer obtained is released exactly once. Failing calls through pointer
 * wrappers throw exceptions whose HResult is compared, while calls that return an HRESULT are
 * compared directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MediaFoundationStandIn;
using Playback;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using Xunit;
using static Stride.Video.Tests.ComWrappersTests;

namespace Stride.Video.Tests;

/// <summary>The Media Foundation calls, through PInvoke and the project's structs as the example joins them, on the stand-in.</summary>
public unsafe class MediaFoundationTests
{
    /// <summary>
    /// These are compared both with the HResult of thrown exceptions and with HRESULTs returned
    /// directly.
    /// </summary>
    private const int MF_E_ATTRIBUTENOTFOUND = unchecked((int)0xC00D36E6);
    private const int MF_E_INVALIDTYPE = unchecked((int)0xC00D36B4);

    public MediaFoundationTests()
    {
        // xUnit builds a new instance for each test, so Setup runs before every test method.
        WindowsLoader.Setup();
    }

    [Fact]
    public void PlatformStartsAndStopsAndRefusesAnotherVersion()
    {
        Assert.Equal(0, (int)PInvoke.MFStartup(PInvoke.MF_VERSION, 0));
        // Only MF_VERSION is accepted; any other version number is refused with this code, and the
        // engine still shuts down cleanly afterwards.
        Assert.Equal(unchecked((int)0xC00D36E3), (int)PInvoke.MFStartup(0x00010070, 0));
        Assert.Equal(0, (int)PInvoke.MFShutdown());
    }

    [Fact]
    public void AttributesRoundTripEveryTypeThroughTheStruct()
    {
        Guid u32 = Guid.NewGuid(), u64 = Guid.NewGuid(), real = Guid.NewGuid(), guid = Guid.NewGuid(), text = Guid.NewGuid(), blob = Guid.NewGuid(), unknown = Guid.NewGuid();
        var notify = new Notify();
        // The attributes store keeps its own reference from SetUnknown, so releasing the test's
        // reference right after leaves the Notify reachable for GetUnknown below.
        IMFMediaEngineNotify* callback = StrideComWrappers.GetComPointer<IMFMediaEngineNotify>(notify);
        IMFAttributes* created;
        // 7 is only the initial size hint; it matches the seven items set below.
        PInvoke.MFCreateAttributes(&created, 7).ThrowOnFailure();
        IMFAttributes* attributes = created;

        attributes->SetUINT32(u32, 7);
        attributes->SetUINT64(u64, 1UL << 40);
        attributes->SetDouble(real, 2.5);
        // The u32 key is reused as an arbitrary GUID value.
        attributes->SetGUID(guid, u32);
        // "vidéo" is five UTF-16 characters, so both GetStringLength and the allocated length
        // report 5, without the terminator.
        attributes->SetString(text, "vidéo");
        attributes->SetBlob(blob, [1, 2, 3]);
        attributes->SetUnknown(unknown, (IUnknown*)callback);
        callback->Release();

        attributes->GetUINT32(u32, out uint u32Value);
        attributes->GetUINT64(u64, out ulong u64Value);
        attributes->GetDouble(real, out double realValue);
        attributes->GetGUID(guid, out Guid guidValue);
        attributes->GetStringLength(text, out uint length);
        // The allocated string must be freed by the caller, which happens with FreeCoTaskMem
        // before the final Release.
        attributes->GetAllocatedString(text, out PWSTR textValue, out uint allocatedLength);
        // The blob size is queried first, then a buffer of exactly that size is filled.
        attributes->GetBlobSize(blob, out uint blobSize);
        var blobValue = new byte[blobSize];
        attributes->GetBlob(blob, blobValue);
        // GetUnknown returns a new reference to the stored callback as IMFMediaEngineNotify; the
        // call through it is recorded by the same Notify, and that reference is released next.
        attributes->GetUnknown(unknown, IMFMediaEngineNotify.IID_Guid, out void* unknownValue);
        ((IMFMediaEngineNotify*)unknownValue)->EventNotify(9, 0, 0);
        ((IMFMediaEngineNotify*)unknownValue)->Release();
        attributes->GetItemType(text, out MF_ATTRIBUTE_TYPE textType);
        // Seven items before DeleteItem and six after it.
        attributes->GetCount(out uint count);
        attributes->DeleteItem(u32);
        attributes->GetCount(out uint countAfterDelete);

        Assert.Equal((7u, 1UL << 40, 2.5, u32), (u32Value, u64Value, realValue, guidValue));
        Assert.Equal(("vidéo", 5u, 5u), (textValue.ToString(), length, allocatedLength));
        Assert.Equal([1, 2, 3], blobValue);
        Assert.Equal([(9u, (nuint)0, 0u)], notify.Events);
        Assert.Equal(MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_STRING, textType);
        Assert.Equal((7u, 6u), (count, countAfterDelete));
        // Once deleted, u32 is reported as not found; reading the string key as UINT32 gives the
        // type error instead.
        Assert.Equal(MF_E_ATTRIBUTENOTFOUND, Assert.ThrowsAny<Exception>(() => attributes->GetUINT32(u32, out _)).HResult);
        Assert.Equal(MF_E_INVALIDTYPE, Assert.ThrowsAny<Exception>(() => attributes->GetUINT32(text, out _)).HResult);
        Marshal.FreeCoTaskMem((nint)textValue.Value);
        attributes->Release();
    }

    [Fact]
    public void AttributesRoundTripSpansStringsAndBlobsThroughTheInterfaceExtensions()
    {
        // Attributes is used directly as the managed interface, with no COM pointer, so failures
        // come back as returned HRESULTs rather than thrown exceptions.
        IMFAttributes.Interface attributes = new Attributes();
        Guid text = Guid.NewGuid(), blob = Guid.NewGuid(), number = Guid.NewGuid();
        // The lengths start at 0 and receive the written counts by ref; the 16-element buffers
        // hold "stride" (6 chars) and the 4-byte blob, and the slices below use those counts.
        uint textLength = 0, blobLength = 0;
        var textValue = new char[16];
        var blobValue = new byte[16];

        Assert.True(attributes.SetString(text, "stride").Succeeded);
        Assert.True(attributes.SetBlob(blob, [4, 5, 6, 7]).Succeeded);
        Assert.True(attributes.SetUINT32(number, 42).Succeeded);
        Assert.True(attributes.GetString(text, textValue, ref textLength).Succeeded);
        Assert.True(attributes.GetBlob(blob, blobValue, ref blobLength).Succeeded);
        Assert.True(attributes.GetUINT32(number, out uint numberValue).Succeeded);

        Assert.Equal("stride", new string(textValue, 0, (int)textLength));
        Assert.Equal([4, 5, 6, 7], blobValue[..(int)blobLength]);
        Assert.Equal(42u, numberValue);
        Assert.Equal(MF_E_ATTRIBUTENOTFOUND, (int)attributes.GetDouble(Guid.NewGuid(), out _));
        Assert.Equal(MF_E_INVALIDTYPE, (int)attributes.GetDouble(number, out _));
    }

    [Fact]
    public void EngineControlsPlaybackAndRaisesItsEvents()
    {
        var notify = new Notify();
        IMFMediaEngineEx* engine = CreateEngine(notify, out IMFMediaEngineClassFactory* factory);
        // The source BSTR is freed as soon as SetSource returns, so reading the same URL back
        // through GetCurrentSource shows that the engine keeps its own copy.
        using (var url = new SysFreeStringSafeHandle(Marshal.StringToBSTR("file:///video.mp4")))
        {
            engine->SetSource(url);
        }

        // The expected event list at the end lines up with these calls in order: SetSource gives
        // LoadStart and LoadedMetadata, Play gives Play and Playing, the seek gives Seeking and
        // Seeked, the rate gives RateChange, volume and mute give one VolumeChange each, SetLoop
        // and SetAutoPlay give none, and Pause gives Pause.
        engine->Play();
        engine->SetCurrentTime(2.5);
        engine->SetPlaybackRate(2);
        engine->SetVolume(0.5);
        engine->SetMuted(true);
        engine->SetLoop(true);
        engine->SetAutoPlay(true);
        engine->Pause();
        engine->GetCurrentSource(out SysFreeStringSafeHandle source);

        using (source)
        {
            Assert.Equal("file:///video.mp4", Marshal.PtrToStringBSTR(source.DangerousGetHandle()));
        }

        Assert.True(engine->IsPaused());
        Assert.Equal((2.5, 2.0, 0.5), (engine->GetCurrentTime(), engine->GetPlaybackRate(), engine->GetVolume()));
        Assert.True(engine->GetMuted() && engine->GetLoop() && engine->GetAutoPlay());
        Assert.Equal(1, (int)engine->OnVideoStreamTick(out _)); // S_FALSE: no new frame
        Assert.Equal(
            [MediaEngineEvent.LoadStart, MediaEngineEvent.LoadedMetadata, MediaEngineEvent.Play, MediaEngineEvent.Playing, MediaEngineEvent.Seeking,
             MediaEngineEvent.Seeked, MediaEngineEvent.RateChange, MediaEngineEvent.VolumeChange, MediaEngineEvent.VolumeChange, MediaEngineEvent.Pause],
            notify.Events.ConvertAll(e => (MediaEngineEvent)e.Event));
        // After Shutdown, Play fails with this code; CoCreateInstance with an unknown random CLSID
        // returns its failure code instead of throwing.
        engine->Shutdown();
        Assert.Equal(unchecked((int)0xC00D3E85), Assert.ThrowsAny<Exception>(() => engine->Play()).HResult);
        Assert.Equal(unchecked((int)0x80040154), (int)PInvoke.CoCreateInstance(Guid.NewGuid(), null, CLSCTX.CLSCTX_ALL, out IMFMediaEngineClassFactory* _));
        // Both references are still released after shutdown.
        engine->Release();
        factory->Release();
    }

    [Fact]
    public void ByteStreamReadsWritesAndSeeksOverAnIStream()
    {
        var memory = new MemoryStream();
        IStream* stream = StrideComWrappers.GetComPointer<IStream>(new ManagedStream(memory));
        IMFByteStream* bytes;
        // The byte stream holds its own reference to the IStream, so the test's reference can be
        // dropped at once.
        PInvoke.MFCreateMFByteStreamOnStream(stream, &bytes).ThrowOnFailure();
        stream->Release();
        // The test relies on Invoke having run by the time BeginWrite or BeginRead returns, since
        // TakeResult is read straight after and its result is passed to EndWrite or EndRead.
        var callback = new AsyncCallback();
        IMFAsyncCallback* callbackPointer = StrideComWrappers.GetComPointer<IMFAsyncCallback>(callback);
        byte[] data = [1, 2, 3, 4, 5, 6, 7, 8];
        byte[] read = new byte[3];
        uint count;
        ulong position, length;

        fixed (byte* pointer = data)
        {
            // The first four bytes are written synchronously and the last four asynchronously, so
            // the MemoryStream ends up with all eight.
            bytes->Write(pointer, 4, &count);
            bytes->BeginWrite(pointer + 4, 4, callbackPointer, null);
        }

        bytes->EndWrite(callback.TakeResult(), &count);
        Assert.Equal(4u, count);
        Assert.Equal(data, memory.ToArray());
        bytes->GetLength(&length);
        // Seeking to offset 2 and reading 3 gives bytes 3, 4, 5 and leaves the position at 5; the
        // async read then takes 6, 7, 8 into the same buffer, reaching offset 8, the end, so
        // IsEndOfStream reports true.
        bytes->Seek(MFBYTESTREAM_SEEK_ORIGIN.msoBegin, 2, 0, &position);
        fixed (byte* pointer = read)
        {
            bytes->Read(pointer, 3, &count);
            Assert.Equal((8UL, 2UL, 3u), (length, position, count));
            Assert.Equal([3, 4, 5], read);
            bytes->BeginRead(pointer, 3, callbackPointer, null);
        }

        bytes->EndRead(callback.TakeResult(), &count);
        BOOL end;
        bytes->IsEndOfStream(&end);
        Assert.Equal((3u, true), (count, (bool)end));
        Assert.Equal([6, 7, 8], read);
        callbackPointer->Release();
        bytes->Release();
    }

    [Fact]
    public void EngineTakesTheFirstSourceElement()
    {
        IMFMediaEngineEx* engine = CreateEngine(new Notify(), out IMFMediaEngineClassFactory* factory);
        // Of the two elements, only the first URL becomes the current source.
        IMFMediaEngineSrcElements* elements = StrideComWrappers.GetComPointer<IMFMediaEngineSrcElements>(new SourceElements("first.mp4", "second.webm"));

        engine->SetSourceElements(elements);
        engine->GetCurrentSource(out SysFreeStringSafeHandle source);

        using (source)
        {
            Assert.Equal("first.mp4", Marshal.PtrToStringBSTR(source.DangerousGetHandle()));
        }

        elements->Release();
        engine->Shutdown();
        engine->Release();
        factory->Release();
    }

    [Fact]
    public void MediaErrorKeepsItsCodes()
    {
        IMFMediaEngineEx* engine = CreateEngine(new Notify(), out IMFMediaEngineClassFactory* factory);
        IMFMediaError* created;
        IMFMediaError* engineError;
        // CreateError makes a standalone error object, separate from the engine's own error, which
        // is set through SetErrorCode and fetched through GetError; each keeps its own code.
        factory->CreateError(&created);

        created->SetErrorCode(MF_MEDIA_ENGINE_ERR.MF_MEDIA_ENGINE_ERR_DECODE);
        created->SetExtendedErrorCode((HRESULT)unchecked((int)0x80004005));
        engine->SetErrorCode(MF_MEDIA_ENGINE_ERR.MF_MEDIA_ENGINE_ERR_NETWORK);
        engine->GetError(&engineError);

        Assert.Equal((ushort)MF_MEDIA_ENGINE_ERR.MF_MEDIA_ENGINE_ERR_DECODE, created->GetErrorCode());
        Assert.Equal(unchecked((int)0x80004005), (int)created->GetExtendedErrorCode());
        Assert.Equal((ushort)MF_MEDIA_ENGINE_ERR.MF_MEDIA_ENGINE_ERR_NETWORK, engineError->GetErrorCode());
        created->Release();
        engineError->Release();
        engine->Release();
        factory->Release();
    }

    [Fact]
    public void TimeRangeMergesRangesAndFindsTimes()
    {
        PInvoke.CoCreateInstance(PInvoke.CLSID_MFMediaEngineClassFactory, null, CLSCTX.CLSCTX_ALL, out IMFMediaEngineClassFactory* factory).ThrowOnFailure();
        IMFMediaTimeRange* created;
        factory->CreateTimeRange(&created);
        IMFMediaTimeRange* range = created;

        // [0,1] and [0.5,2] overlap and merge into [0,2], while [3,4] stays separate: so the
        // length is 2, GetStart(1) is 3 and GetEnd(0) is 2. 1.5 falls inside, 2.5 lies in the gap,
        // and index 2 is out of range and throws.
        range->AddRange(0, 1);
        range->AddRange(0.5, 2);
        range->AddRange(3, 4);
        range->GetStart(1, out double start);
        range->GetEnd(0, out double end);

        Assert.Equal((2u, 3.0, 2.0), (range->GetLength(), start, end));
        Assert.True(range->ContainsTime(1.5));
        Assert.False(range->ContainsTime(2.5));
        Assert.Equal(unchecked((int)0x80070057), Assert.ThrowsAny<Exception>(() => range->GetStart(2, out _)).HResult);
        range->Clear();
        Assert.Equal(0u, range->GetLength());
        range->Release();
        factory->Release();
    }

    [Fact]
    public void DeviceManagerHandsOutHandlesToItsDevice()
    {
        IMFDXGIDeviceManager* created;
        // The token from creation must be passed to ResetDevice; token + 1 is refused with the
        // argument error.
        PInvoke.MFCreateDXGIDeviceManager(out uint token, &created).ThrowOnFailure();
        IMFDXGIDeviceManager* manager = created;
        var device = new ManagedStream(new MemoryStream());
        // A managed stream serves as the device, since the manager only needs an IUnknown here.
        IUnknown* devicePointer = (IUnknown*)StrideComWrappers.GetComPointer<IStream>(device);
        HANDLE opened;
        void* locked;
        Guid iid = IStream.IID_Guid;

        Assert.Equal(unchecked((int)0x80070057), Assert.ThrowsAny<Exception>(() => manager->ResetDevice(devicePointer, token + 1)).HResult);
        manager->ResetDevice(devicePointer, token);
        // A handle stays valid from OpenDeviceHandle until CloseDeviceHandle; while it is open,
        // TestDevice succeeds and LockDevice yields the device for the requested IID.
        manager->OpenDeviceHandle(&opened);
        HANDLE handle = opened;
        manager->TestDevice(handle);
        manager->LockDevice(handle, &iid, &locked, true);
        manager->UnlockDevice(handle, false);
        manager->CloseDeviceHandle(handle);

        // GetInstance recovers the managed object behind a ComWrappers pointer, which proves that
        // LockDevice returned the same device; that returned pointer holds its own reference and
        // is released after. Once the handle is closed, TestDevice fails with the handle error.
        Assert.Same(device, ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)locked));
        Assert.Equal(unchecked((int)0x80070006), Assert.ThrowsAny<Exception>(() => manager->TestDevice(handle)).HResult);
        ((IUnknown*)locked)->Release();
        devicePointer->Release();
        manager->Release();
    }

    [Fact]
    public void SysFreeStringSafeHandleReleasesItsString()
    {
        // The counter kept by WindowsLoader must rise by exactly one when the handle is disposed.
        int before = WindowsLoader.FreedStrings();

        new SysFreeStringSafeHandle(Marshal.StringToBSTR("released")).Dispose();

        Assert.Equal(before + 1, WindowsLoader.FreedStrings());
    }

    [Fact]
    public void CloseHandleClosesAHandleAndRefusesABadOne()
    {
        // DeleteOnClose removes the temporary file once its handle is closed.
        var file = File.OpenHandle(Path.GetTempFileName(), FileMode.Open, FileAccess.Read, FileShare.Read, FileOptions.DeleteOnClose);

        Assert.True(PInvoke.CloseHandle((HANDLE)file.DangerousGetHandle()));
        // The handle was closed directly, so the SafeFileHandle is marked invalid to stop it from
        // closing the handle a second time.
        file.SetHandleAsInvalid();
        // Closing a handle value of -1 fails, and the last PInvoke error is set.
        Assert.False(PInvoke.CloseHandle((HANDLE)(nint)(-1)));
        Assert.NotEqual(0, Marshal.GetLastPInvokeError());
    }

    /// <summary>
    /// Registers the Notify under MF_MEDIA_ENGINE_CALLBACK in a one-item attribute store, creates
    /// the engine through the class factory, and queries it for IMFMediaEngineEx. It then drops its
    /// own references to the plain engine, the callback and the attributes, leaving the caller to
    /// release the returned engine and the factory.
    /// </summary>
    private static IMFMediaEngineEx* CreateEngine(Notify notify, out IMFMediaEngineClassFactory* factory)
    {
        IMFAttributes* attributes;
        PInvoke.MFCreateAttributes(&attributes, 1).ThrowOnFailure();
        IMFMediaEngineNotify* callback = StrideComWrappers.GetComPointer<IMFMediaEngineNotify>(notify);
        attributes->SetUnknown(PInvoke.MF_MEDIA_ENGINE_CALLBACK, (IUnknown*)callback);
        PInvoke.CoCreateInstance(PInvoke.CLSID_MFMediaEngineClassFactory, null, CLSCTX.CLSCTX_ALL, out factory).ThrowOnFailure();
        IMFMediaEngine* engine;
        // Passes no creation flags; the attributes carry the callback.
        factory->CreateInstance(0, attributes, &engine);
        engine->QueryInterface(out IMFMediaEngineEx* engineEx).ThrowOnFailure();
        engine->Release();
        callback->Release();
        attributes->Release();
        return engineEx;
    }

    /// <summary>
    /// Keeps the one async result handed to Invoke until the test takes it.
    /// </summary>
    private sealed class AsyncCallback : IMFAsyncCallback.Interface
    {
        private IMFAsyncResult* result;

        public HRESULT GetParameters(uint* pdwFlags, uint* pdwQueue) => HResults.E_NOTIMPL;

        public HRESULT Invoke(IMFAsyncResult* pAsyncResult)
        {
            // The pointer is kept after Invoke returns, so it needs its own reference.
            pAsyncResult->AddRef();
            result = pAsyncResult;
            return default;
        }

        /// <summary>
        /// Clears the field as it hands the pointer over, so a second call returns null until
        /// Invoke runs again.
        /// </summary>
        public IMFAsyncResult* TakeResult()
        {
            IMFAsyncResult* taken = result;
            result = null;
            return taken;
        }
    }
}
