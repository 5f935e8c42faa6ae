/*
 * Declares the native Media Foundation, COM and kernel entry points that the media-engine wrappers
 * rely on. It also holds the SafeHandle type that owns returned BSTR strings and span-based
 * helpers for ISequentialStream. Extern imports load only from the system directory. Managed
 * overloads beside them pin in or out arguments with fixed and forward to the pointer form, and
 * OverloadResolutionPriority makes them preferred where a call could bind to either. Failures come
 * back as HRESULT or BOOL values rather than exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace Windows.Win32
{
    /// <summary>
    /// The class is unsafe because most signatures carry raw COM pointers, which callers must
    /// manage themselves.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static unsafe class PInvoke
    {
        internal const uint MF_VERSION = 0x00020070;

        // mfapi.h
        [DllImport("MFPlat.dll", EntryPoint = "MFStartup", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern HRESULT MFStartup(uint Version, uint dwFlags);
        [DllImport("MFPlat.dll", EntryPoint = "MFShutdown", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern HRESULT MFShutdown();

        /// <summary>
        /// cInitialSize only sizes the attribute store up front; the store returned through
        /// ppMFAttributes can still grow.
        /// </summary>
        [DllImport("MFPlat.dll", EntryPoint = "MFCreateAttributes", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern HRESULT MFCreateAttributes(IMFAttributes** ppMFAttributes, uint cInitialSize);
        
        [DllImport("MFPlat.dll", EntryPoint = "MFCreateDXGIDeviceManager", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows8.0")]
        internal static extern HRESULT MFCreateDXGIDeviceManager(uint* resetToken, IMFDXGIDeviceManager** ppDeviceManager);
        
        /// <summary>
        /// Pins resetToken so the native function writes the token into the caller's variable.
        /// Priority 1 makes this out-based overload win when a call could bind to both.
        /// </summary>
        [SupportedOSPlatform("windows8.0")]
        [OverloadResolutionPriority(1)]
        internal static HRESULT MFCreateDXGIDeviceManager(out uint resetToken, IMFDXGIDeviceManager** ppDeviceManager)
        {
            fixed (uint* resetTokenLocal = &resetToken)
            {
                return MFCreateDXGIDeviceManager(resetTokenLocal, ppDeviceManager);
            }
        }

        /// <summary>
        /// The resulting IMFByteStream is the kind of pointer SetSourceFromByteStream accepts, and
        /// that wrapper does not AddRef it.
        /// </summary>
        [DllImport("MFPlat.dll", EntryPoint = "MFCreateMFByteStreamOnStream", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.1")]
        internal static extern HRESULT MFCreateMFByteStreamOnStream(System.Com.IStream* pStream, IMFByteStream** ppByteStream);
        
        /// <summary>
        /// Called by SysFreeStringSafeHandle.ReleaseHandle. Optional lets callers pass a default
        /// BSTR.
        /// </summary>
        [DllImport("OLEAUT32.dll", EntryPoint = "SysFreeString", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern void SysFreeString([Optional] BSTR bstrString);
        
        /// <summary>
        /// Declared without SetLastError, so the runtime does not capture the error code itself;
        /// the CloseHandle wrapper below does that by hand.
        /// </summary>
        [DllImport("KERNEL32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL CloseHandleNative(HANDLE hObject);

        [SupportedOSPlatform("windows5.0")]
        internal static BOOL CloseHandle(HANDLE hObject)
        {
            // Clearing the system error first means a stale code from an earlier call cannot be
            // mistaken for this call's error.
            Marshal.SetLastSystemError(0);
            BOOL result = CloseHandleNative(hObject);
            // Copies the OS error into the slot read by Marshal.GetLastPInvokeError, so callers
            // see it as if the import had SetLastError set.
            Marshal.SetLastPInvokeError(Marshal.GetLastSystemError());
            return result;
        }

        [DllImport("OLE32.dll", EntryPoint = "CoCreateInstance", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern HRESULT CoCreateInstance(Guid* rclsid, [Optional] IUnknown* pUnkOuter, CLSCTX dwClsContext, Guid* riid, void** ppv);

        /// <summary>
        /// Pins both GUIDs and the output slot and forwards to the pointer import. Priority 1 makes
        /// this overload preferred when a call could bind to either.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static HRESULT CoCreateInstance(in Guid rclsid, [Optional] IUnknown* pUnkOuter, CLSCTX dwClsContext, in Guid riid, out void* ppv)
        {
            fixed (void** ppvLocal = &ppv)
            fixed (Guid* riidLocal = &riid)
            fixed (Guid* rclsidLocal = &rclsid)
            {
                return CoCreateInstance(rclsidLocal, pUnkOuter, dwClsContext, riidLocal, ppvLocal);
            }
        }
        
        internal static HRESULT CoCreateInstance<T>(in Guid rclsid, IUnknown* pUnkOuter, CLSCTX dwClsContext, out T* ppv) where T : unmanaged
        {
            // The interface ID comes from typeof(T).GUID, so T must be the COM interface struct
            // whose GUID is the wanted IID.
            var hr = CoCreateInstance(rclsid, pUnkOuter, dwClsContext, typeof(T).GUID, out var p);
            // The untyped result is cast to T* whatever hr is, so callers check hr before using
            // ppv.
            ppv = (T*)p;
            return hr;
        }
        
        // MediaEngine Specific Constants
        internal static readonly Guid CLSID_MFMediaEngineClassFactory = new Guid(0xB44392DA, 0x499B, 0x446B, 0xA4, 0xCB, 0x00, 0x5F, 0xEA, 0xD0, 0xE6, 0xD5);
        /// <summary>
        /// These are static readonly rather than const because Guid cannot be a compile-time
        /// constant. Each value is built once, during the class's static initialization.
        /// </summary>
        internal static readonly Guid MF_MEDIA_ENGINE_CALLBACK = new Guid(0xC60381B8, 0x83A4, 0x41F8, 0xA3, 0xD0, 0xDE, 0x05, 0x07, 0x68, 0x49, 0xA9);
        internal static readonly Guid MF_MEDIA_ENGINE_DXGI_MANAGER = new Guid(0x065702DA, 0x1094, 0x486D, 0x86, 0x17, 0xEE, 0x7C, 0xC4, 0xEE, 0x46, 0x48);
        internal static readonly Guid MF_MEDIA_ENGINE_VIDEO_OUTPUT_FORMAT = new Guid(0x5066893C, 0x8CF9, 0x42BC, 0x8B, 0x8A, 0x47, 0x22, 0x12, 0xE5, 0x27, 0x26);
    }

    /// <summary>
    /// A <see cref="SafeHandle"/> that calls <see cref="PInvoke.SysFreeString"/> to release the handle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal class SysFreeStringSafeHandle : SafeHandle
    {
        /// <summary>
        /// Zero is handed to the base class as the invalid value, and a handle made with the
        /// parameterless constructor starts with it.
        /// </summary>
        private static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(0);

        /// <summary>
        /// Initializes a new instance of the <see cref="SysFreeStringSafeHandle"/> class with <see cref="IntPtr.Zero"/> as the invalid handle value.
        /// </summary>
        internal SysFreeStringSafeHandle()
            : base(INVALID_HANDLE_VALUE, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysFreeStringSafeHandle"/> class with <see cref="IntPtr.Zero"/> as the invalid handle value.
        /// </summary>
        /// <param name="preexistingHandle">An <see cref="IntPtr"/> object that represents the pre-existing handle to use.</param>
        /// <param name="ownsHandle">
        /// <see langword="true"/> to reliably release the handle during the finalization phase;
        /// <see langword="false"/> to prevent reliable release (not recommended).
        /// </param>
        internal SysFreeStringSafeHandle(IntPtr preexistingHandle, bool ownsHandle = true)
            : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            // SetHandle stores the pointer after the base constructor has set up the zero default.
            // With ownsHandle false, this handle never frees the string.
            SetHandle(preexistingHandle);
        }

        /// <inheritdoc />
        public override bool IsInvalid => false;

        /// <inheritdoc />
        protected override bool ReleaseHandle()
        {
            // IsInvalid is fixed at false, so this runs on disposal even for a zero handle, and
            // SysFreeString on a null BSTR does nothing. The method returns true because
            // SysFreeString reports no status.
            PInvoke.SysFreeString((BSTR)handle);
            return true;
        }
    }
    
    /// <summary>
    /// Span overloads for ISequentialStream. Each pins the span and passes its length as the byte
    /// count, so the buffer size and the count cannot disagree.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static class System_Com_ISequentialStream_Extensions
    {
        /// <inheritdoc cref="ISequentialStream.Interface.Read(void*, uint, uint*)"/>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT Read(this ISequentialStream.Interface @this, global::System.Span<byte> pv, out uint pcbRead)
        {
            // Pinning an empty span yields a null pointer with a count of 0. A 4096-byte span
            // passes 4096, and pcbRead receives how many bytes the stream actually filled, which
            // may be fewer.
            fixed (uint* pcbReadLocal = &pcbRead)
            fixed (byte* pvLocal = &pv.GetPinnableReference())
            {
                return @this.Read(pvLocal, (uint)pv.Length, pcbReadLocal);
            }
        }

        /// <inheritdoc cref="ISequentialStream.Interface.Read(void*, uint, uint*)"/>
        /// <param name="pv">The span to store the data in.</param>
        internal static unsafe HRESULT Read(this ISequentialStream.Interface @this, global::System.Span<byte> pv)
        {
            fixed (byte* pvLocal = &pv.GetPinnableReference())
            {
                // With null for the read count, the caller cannot tell how many bytes arrived;
                // only the HRESULT comes back.
                return @this.Read(pvLocal, (uint)pv.Length, null);
            }
        }

        /// <inheritdoc cref="ISequentialStream.Interface.Write(void*, uint, uint*)"/>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT Write(this ISequentialStream.Interface @this, global::System.ReadOnlySpan<byte> pv, out uint pcbWritten)
        {
            fixed (uint* pcbWrittenLocal = &pcbWritten)
            fixed (byte* pvLocal = &pv.GetPinnableReference())
            {
                // The span length becomes cb through a uint cast, which is lossless since span
                // lengths are never negative. pcbWritten receives the number of bytes the stream
                // accepted.
                return @this.Write(pvLocal, (uint)pv.Length, pcbWrittenLocal);
            }
        }

        /// <inheritdoc cref="ISequentialStream.Interface.Write(void*, uint, uint*)"/>
        /// <param name="pv">The span holding the data to write.</param>
        internal static unsafe HRESULT Write(this ISequentialStream.Interface @this, global::System.ReadOnlySpan<byte> pv)
        {
            fixed (byte* pvLocal = &pv.GetPinnableReference())
            {
                // Without a count pointer, only the HRESULT shows how the write went.
                return @this.Write(pvLocal, (uint)pv.Length, null);
            }
        }
    }
}
