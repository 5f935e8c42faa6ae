using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>Creates media engine objects.</summary>
    [Guid("4D645ACE-26AA-4688-9BE1-DF3516990B93")]
    [SupportedOSPlatform("windows8.0")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal partial struct IMFMediaEngineClassFactory : IVTable<IMFMediaEngineClassFactory, IMFMediaEngineClassFactory.Vtbl>, IVTable, IComIID
    {
        private unsafe void** lpVtbl;

        [OverloadResolutionPriority(1)]
        internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObjectLocal = &ppvObject)
            fixed (global::System.Guid* riidLocal = &riid)
                return QueryInterface(riidLocal, ppvObjectLocal);
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static unsafe HRESULT CreateInstance(IMFMediaEngineClassFactory* pThis, uint dwFlags, IMFAttributes* pAttr, IMFMediaEngine** ppPlayer)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineClassFactory, global::Windows.Win32.Media.MediaFoundation.IMFMediaEngineClassFactory.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }

                return managed.CreateInstance(dwFlags, pAttr, ppPlayer);
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static unsafe HRESULT CreateTimeRange(IMFMediaEngineClassFactory* pThis, IMFMediaTimeRange** ppTimeRange)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineClassFactory, global::Windows.Win32.Media.MediaFoundation.IMFMediaEngineClassFactory.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }

                return managed.CreateTimeRange(ppTimeRange);
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static unsafe HRESULT CreateError(IMFMediaEngineClassFactory* pThis, IMFMediaError** ppError)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineClassFactory, global::Windows.Win32.Media.MediaFoundation.IMFMediaEngineClassFactory.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }

                return managed.CreateError(ppError);
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        internal unsafe HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            global::System.Guid riid = typeof(T).GUID;
            void* pv;
            var hr = this.QueryInterface(&riid, &pv);
            if (hr.Succeeded)
            {
                ppv = (T*)pv;
            }
            else
            {
                ppv = default;
            }

            return hr;
        }

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x4D645ACE, 0x26AA, 0x4688, 0x9B, 0xE1, 0xDF, 0x35, 0x16, 0x99, 0x0B, 0x93);

        /// <summary>Provides methods to create media engine objects.</summary>
        [ComImport]
        [Guid("4D645ACE-26AA-4688-9BE1-DF3516990B93")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows8.0")]
        internal interface Interface
        {
            /// <summary>Creates an instance of the media engine. This method is synchronous.</summary>
            /// <param name="dwFlags">
            /// <para>Type: <b>DWORD</b> A bitwise combination of creation flags.</para>
            /// </param>
            /// <param name="pAttr">
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/desktop/api/mfobjects/nn-mfobjects-imfattributes">IMFAttributes</a>*</b> An attribute store that configures the media engine.</para>
            /// </param>
            /// <param name="ppPlayer">
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/desktop/api/mfidl/nn-mfidl-imfmediaengine">IMFMediaEngine</a>**</b> <a href="https://docs.microsoft.com/windows/desktop/api/mfidl/nn-mfidl-imfmediaengine">IMFMediaEngine</a>: instance of the media engine.</para>
            /// </param>
            /// <returns>
            /// <para>Type: <b>HRESULT</b> If the method succeeds, it returns <b><a href="/windows/desktop/api/winerror/nf-winerror-makehresult">S_OK</a></b>.  Otherwise, it returns an <a href="/windows/desktop/SecCrypto/common-hresult-values">HRESULT</a> error code.</para>
            /// </returns>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT CreateInstance(uint dwFlags, IMFAttributes* pAttr, IMFMediaEngine** ppPlayer);

            /// <summary>Creates an instance of an empty time range object.</summary>
            /// <param name="ppTimeRange">
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/desktop/api/mfidl/nn-mfidl-imfmediatimerange">IMFMediaTimeRange</a>**</b> <a href="https://docs.microsoft.com/windows/desktop/api/mfidl/nn-mfidl-imfmediatimerange">IMFMediaTimeRange</a>: receives a pointer to the media engine's media time range interface. The caller must release the interface.</para>
            /// </param>
            /// <returns>
            /// <para>Type: <b>HRESULT</b> If the method succeeds, it returns <b><a href="/windows/desktop/api/winerror/nf-winerror-makehresult">S_OK</a></b>.  Otherwise, it returns an <a href="/windows/desktop/SecCrypto/common-hresult-values">HRESULT</a> error code.</para>
            /// </returns>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT CreateTimeRange(IMFMediaTimeRange** ppTimeRange);

            /// <summary>Creates an instance of a media engine error object.</summary>
            /// <param name="ppError">
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/desktop/api/mfidl/nn-mfidl-imfmediaerror">IMFMediaError</a>**</b> <a href="https://docs.microsoft.com/windows/desktop/api/mfidl/nn-mfidl-imfmediaerror">IMFMediaError</a>: receives a pointer to the media error interface. The caller must release the interface.</para>
            /// </param>
            /// <returns>
            /// <para>Type: <b>HRESULT</b> If the method succeeds, it returns <b><a href="/windows/desktop/api/winerror/nf-winerror-makehresult">S_OK</a></b>.  Otherwise, it returns an <a href="/windows/desktop/SecCrypto/common-hresult-values">HRESULT</a> error code.</para>
            /// </returns>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT CreateError(IMFMediaError** ppError);
        }

        // Managed virtual table for this interface, combines standard IUnknown
        // methods along with the managed ABI methods provided by
        // the vtable of this interface.
        // This is used when a COM type is passed across the managed/native boundaries.
        internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
        {
            return ((delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, global::System.Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaEngineClassFactory*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        internal unsafe uint AddRef()
        {
            return ((delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, uint>)lpVtbl[1])((IMFMediaEngineClassFactory*)Unsafe.AsPointer(ref this));
        }

        internal unsafe uint Release()
        {
            return ((delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, uint>)lpVtbl[2])((IMFMediaEngineClassFactory*)Unsafe.AsPointer(ref this));
        }

        internal unsafe void CreateInstance(uint dwFlags, IMFAttributes* pAttr, IMFMediaEngine** ppPlayer)
        {
            ((delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, uint, IMFAttributes*, IMFMediaEngine**, HRESULT>)lpVtbl[3])((IMFMediaEngineClassFactory*)Unsafe.AsPointer(ref this), dwFlags, pAttr, ppPlayer).ThrowOnFailure();
        }

        internal unsafe void CreateTimeRange(IMFMediaTimeRange** ppTimeRange)
        {
            ((delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, IMFMediaTimeRange**, HRESULT>)lpVtbl[4])((IMFMediaEngineClassFactory*)Unsafe.AsPointer(ref this), ppTimeRange).ThrowOnFailure();
        }

        internal unsafe void CreateError(IMFMediaError** ppError)
        {
            ((delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, IMFMediaError**, HRESULT>)lpVtbl[5])((IMFMediaEngineClassFactory*)Unsafe.AsPointer(ref this), ppError).ThrowOnFailure();
        }

        static ref readonly Guid IComIID.Guid => ref IID_Guid;

        static unsafe void IVTable<IMFMediaEngineClassFactory, Vtbl>.PopulateVTable(Vtbl* vtable)
        {
            ComHelpers.PopulateIUnknown(vtable);
            vtable->CreateInstance_4 = &CreateInstance;
            vtable->CreateTimeRange_5 = &CreateTimeRange;
            vtable->CreateError_6 = &CreateError;
        }

        internal struct Vtbl
        {
            // From IUnknown
            internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, uint> Release_3;

            // Methods exposed by this interface

            // From IMFMediaEngineClassFactory
            internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, uint, IMFAttributes*, IMFMediaEngine**, HRESULT> CreateInstance_4;
            internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, IMFMediaTimeRange**, HRESULT> CreateTimeRange_5;
            internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineClassFactory*, IMFMediaError**, HRESULT> CreateError_6;
        }
    }
}
