// Plays a file the way Stride's video player does: Media Foundation's media engine over a managed IStream.
// Run: dotnet run --project examples/Playback -- FILE SECONDS
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using MediaFoundationStandIn;
using Playback;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: Playback FILE SECONDS");
    // Exit codes are 1 for missing arguments, 2 for a missing file and 0 after playback.
    return 1;
}

string path = Path.GetFullPath(args[0]);
// Parsed with the invariant culture so "2.5" means two and a half seconds on any locale; an
// unparsable value throws.
double seconds = double.Parse(args[1], CultureInfo.InvariantCulture);
if (!File.Exists(path))
{
    Console.Error.WriteLine($"file not found: {path}");
    return 2;
}

WindowsLoader.Setup();
unsafe
{
    // Media Foundation must be started before any other of its calls, and MFShutdown at the end
    // pairs with this.
    PInvoke.MFStartup(PInvoke.MF_VERSION, 0).ThrowOnFailure();
    using FileStream file = File.OpenRead(path);
    // The COM stream holds one reference, dropped by stream->Release; the FileStream's using
    // closes the file only after every release below.
    IStream* stream = StrideComWrappers.GetComPointer<IStream>(new ManagedStream(file));
    IMFByteStream* byteStream;
    PInvoke.MFCreateMFByteStreamOnStream(stream, &byteStream).ThrowOnFailure();

    IMFAttributes* attributes;
    // The 2 is an initial capacity hint matching the two items set below.
    PInvoke.MFCreateAttributes(&attributes, 2).ThrowOnFailure();
    IMFMediaEngineNotify* notify = StrideComWrappers.GetComPointer<IMFMediaEngineNotify>(new EventPrinter());
    // The engine finds its event sink through this key; the attribute store keeps its own
    // reference, so notify still needs its own Release below.
    attributes->SetUnknown(PInvoke.MF_MEDIA_ENGINE_CALLBACK, (IUnknown*)notify);
    attributes->SetUINT32(PInvoke.MF_MEDIA_ENGINE_VIDEO_OUTPUT_FORMAT, 87); // DXGI_FORMAT_B8G8R8A8_UNORM

    PInvoke.CoCreateInstance(PInvoke.CLSID_MFMediaEngineClassFactory, null, CLSCTX.CLSCTX_ALL, out IMFMediaEngineClassFactory* factory).ThrowOnFailure();
    IMFMediaEngine* engine;
    factory->CreateInstance(0, attributes, &engine);
    engine->QueryInterface(out IMFMediaEngineEx* engineEx).ThrowOnFailure();

    // The BSTR lives only for this call and is freed when the using block ends.
    using (var url = new SysFreeStringSafeHandle(Marshal.StringToBSTR(path)))
    {
        engineEx->SetSourceFromByteStream(byteStream, url);
    }

    engineEx->Play();
    engineEx->SetCurrentTime(seconds);
    engineEx->GetCurrentSource(out SysFreeStringSafeHandle source);
    using (source)
    {
        Console.WriteLine($"current time: {engineEx->GetCurrentTime().ToString(CultureInfo.InvariantCulture)} s");
        Console.WriteLine($"paused: {(bool)engineEx->IsPaused()}");
        Console.WriteLine($"volume: {engineEx->GetVolume().ToString(CultureInfo.InvariantCulture)}");
        Console.WriteLine($"source: {Marshal.PtrToStringBSTR(source.DangerousGetHandle())}");
    }

    // Shutdown comes before the releases; each pointer created above then gets one Release, and
    // MFShutdown closes Media Foundation last.
    engineEx->Pause();
    engineEx->Shutdown();
    engineEx->Release();
    engine->Release();
    factory->Release();
    notify->Release();
    attributes->Release();
    byteStream->Release();
    stream->Release();
    PInvoke.MFShutdown().ThrowOnFailure();
}

return 0;
