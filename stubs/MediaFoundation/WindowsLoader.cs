// Stand-in for Windows' loader: points Stride.Video's imports of MFPlat.dll, OLE32.dll, OLEAUT32.dll and KERNEL32.dll at the
// stand-in library libmfstandin.so, and hands that library the creators of the stand-in Media Foundation objects.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace MediaFoundationStandIn;

public static unsafe class WindowsLoader
{
    private const string LibraryFile = "libmfstandin.so";

    private static readonly string[] WindowsLibraries = ["MFPlat.dll", "OLE32.dll", "OLEAUT32.dll", "KERNEL32.dll"];

    private static readonly object Gate = new();

    private static nint library;

    /// <summary>Makes Stride.Video's Windows imports reach the stand-in; calling it again does nothing.</summary>
    public static void Setup()
    {
        lock (Gate)
        {
            if (library != 0)
            {
                return;
            }

            nint handle = NativeLibrary.Load(FindLibrary());
            NativeLibrary.SetDllImportResolver(typeof(PInvoke).Assembly, Resolve);
            var setup = (delegate* unmanaged<delegate* unmanaged<void**, int>, delegate* unmanaged<uint, void**, int>, delegate* unmanaged<IStream*, void**, int>, delegate* unmanaged<void**, int>, void>)
                NativeLibrary.GetExport(handle, "MFStandInSetup");
            setup(&CreateAttributes, &CreateDxgiDeviceManager, &CreateByteStream, &CreateClassFactory);
            library = handle;
        }
    }

    /// <summary>How many BSTRs the stand-in's SysFreeString has freed so far.</summary>
    public static int FreedStrings()
    {
        Setup();
        return ((delegate* unmanaged<int>)NativeLibrary.GetExport(library, "MFStandInFreedStrings"))();
    }

    private static string FindLibrary()
    {
        string? directory = Path.GetDirectoryName(typeof(WindowsLoader).Assembly.Location);
        string path = Path.Combine(string.IsNullOrEmpty(directory) ? AppContext.BaseDirectory : directory, LibraryFile);
        return File.Exists(path) ? path : Path.Combine(AppContext.BaseDirectory, LibraryFile);
    }

    private static nint Resolve(string name, System.Reflection.Assembly assembly, DllImportSearchPath? searchPath)
        => Array.Exists(WindowsLibraries, windows => string.Equals(windows, name, StringComparison.OrdinalIgnoreCase)) ? library : 0;

    [UnmanagedCallersOnly]
    private static int CreateAttributes(void** pp) => Hand<IMFAttributes>(new Attributes(), pp);

    [UnmanagedCallersOnly]
    private static int CreateDxgiDeviceManager(uint resetToken, void** pp) => Hand<IMFDXGIDeviceManager>(new DxgiDeviceManager(resetToken), pp);

    [UnmanagedCallersOnly]
    private static int CreateByteStream(IStream* stream, void** pp) => Hand<IMFByteStream>(new ByteStream(stream), pp);

    [UnmanagedCallersOnly]
    private static int CreateClassFactory(void** pp) => Hand<IUnknown>(new MediaEngineClassFactory(), pp);

    private static int Hand<T>(object managed, void** pp)
        where T : unmanaged, IComIID
    {
        try
        {
            *pp = StrideComWrappers.GetComPointer<T>(managed);
            return 0;
        }
        catch (Exception exception)
        {
            return exception.HResult;
        }
    }
}
