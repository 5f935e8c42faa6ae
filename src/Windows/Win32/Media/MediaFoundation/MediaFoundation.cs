using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("FEE7C112-E776-42B5-9BBF-0048524E2BD5")]
[SupportedOSPlatform("windows8.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct IMFMediaEngineNotify : IVTable<IMFMediaEngineNotify, IMFMediaEngineNotify.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0xFEE7C112u, 0xE776, 0x42B5, 0x9B, 0xBF, 0x00, 0x48, 0x52, 0x4E, 0x2B, 0xD5);

    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    internal unsafe HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = QueryInterface(&iid, &pv);
        ppv = hr.Succeeded ? (T*)pv : null;
        return hr;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT EventNotify(IMFMediaEngineNotify* pThis, uint @event, nuint param1, uint param2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineNotify, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.EventNotify(@event, param1, param2);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [ComImport]
    [Guid("FEE7C112-E776-42B5-9BBF-0048524E2BD5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT EventNotify(uint @event, nuint param1, uint param2);
    }

    internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaEngineNotify*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal unsafe uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, uint>)lpVtbl[1])((IMFMediaEngineNotify*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, uint>)lpVtbl[2])((IMFMediaEngineNotify*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void EventNotify(uint @event, nuint param1, uint param2)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, uint, nuint, uint, HRESULT>)lpVtbl[3])((IMFMediaEngineNotify*)Unsafe.AsPointer(ref this), @event, param1, param2).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static unsafe void IVTable<IMFMediaEngineNotify, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->EventNotify_4 = &EventNotify;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineNotify*, uint, nuint, uint, HRESULT> EventNotify_4;
    }
}

[Guid("7A5E5354-B114-4C72-B991-3131D75032EA")]
[SupportedOSPlatform("windows8.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct IMFMediaEngineSrcElements : IVTable<IMFMediaEngineSrcElements, IMFMediaEngineSrcElements.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0x7A5E5354u, 0xB114, 0x4C72, 0xB9, 0x91, 0x31, 0x31, 0xD7, 0x50, 0x32, 0xEA);

    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    internal unsafe HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = QueryInterface(&iid, &pv);
        ppv = hr.Succeeded ? (T*)pv : null;
        return hr;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe uint GetLength(IMFMediaEngineSrcElements* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineSrcElements, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.GetLength();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetURL(uint index, out SysFreeStringSafeHandle pURL)
    {
        BSTR url;
        this.GetURL(index, &url);
        pURL = new SysFreeStringSafeHandle((nint)url, true);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetURL(IMFMediaEngineSrcElements* pThis, uint index, BSTR* pURL)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineSrcElements, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.GetURL(index, pURL);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetType(uint index, out SysFreeStringSafeHandle pType)
    {
        BSTR type;
        this.GetType(index, &type);
        pType = new SysFreeStringSafeHandle((nint)type, true);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetType(IMFMediaEngineSrcElements* pThis, uint index, BSTR* pType)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineSrcElements, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.GetType(index, pType);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetMedia(uint index, out SysFreeStringSafeHandle pMedia)
    {
        BSTR media;
        this.GetMedia(index, &media);
        pMedia = new SysFreeStringSafeHandle((nint)media, true);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetMedia(IMFMediaEngineSrcElements* pThis, uint index, BSTR* pMedia)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineSrcElements, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.GetMedia(index, pMedia);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void AddElement([Optional] SafeHandle pURL, [Optional] SafeHandle pType, [Optional] SafeHandle pMedia)
    {
        bool urlAddRef = false;
        bool typeAddRef = false;
        bool mediaAddRef = false;
        try
        {
            BSTR url = default;
            if (pURL != null)
            {
                pURL.DangerousAddRef(ref urlAddRef);
                url = (BSTR)pURL.DangerousGetHandle();
            }

            BSTR type = default;
            if (pType != null)
            {
                pType.DangerousAddRef(ref typeAddRef);
                type = (BSTR)pType.DangerousGetHandle();
            }

            BSTR media = default;
            if (pMedia != null)
            {
                pMedia.DangerousAddRef(ref mediaAddRef);
                media = (BSTR)pMedia.DangerousGetHandle();
            }

            this.AddElement(url, type, media);
        }
        finally
        {
            if (urlAddRef)
            {
                pURL.DangerousRelease();
            }
            if (typeAddRef)
            {
                pType.DangerousRelease();
            }
            if (mediaAddRef)
            {
                pMedia.DangerousRelease();
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT AddElement(IMFMediaEngineSrcElements* pThis, [Optional] BSTR pURL, [Optional] BSTR pType, [Optional] BSTR pMedia)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineSrcElements, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.AddElement(pURL, pType, pMedia);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT RemoveAllElements(IMFMediaEngineSrcElements* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineSrcElements, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.RemoveAllElements();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [ComImport]
    [Guid("7A5E5354-B114-4C72-B991-3131D75032EA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        [PreserveSig]
        uint GetLength();

        [PreserveSig]
        unsafe HRESULT GetURL(uint index, BSTR* pURL);

        [PreserveSig]
        unsafe HRESULT GetType(uint index, BSTR* pType);

        [PreserveSig]
        unsafe HRESULT GetMedia(uint index, BSTR* pMedia);

        [PreserveSig]
        HRESULT AddElement([Optional] BSTR pURL, [Optional] BSTR pType, [Optional] BSTR pMedia);

        [PreserveSig]
        HRESULT RemoveAllElements();
    }

    internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal unsafe uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint>)lpVtbl[1])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint>)lpVtbl[2])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint GetLength()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint>)lpVtbl[3])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void GetURL(uint index, BSTR* pURL)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint, BSTR*, HRESULT>)lpVtbl[4])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this), index, pURL).ThrowOnFailure();
    }

    internal unsafe void GetType(uint index, BSTR* pType)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint, BSTR*, HRESULT>)lpVtbl[5])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this), index, pType).ThrowOnFailure();
    }

    internal unsafe void GetMedia(uint index, BSTR* pMedia)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint, BSTR*, HRESULT>)lpVtbl[6])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this), index, pMedia).ThrowOnFailure();
    }

    internal unsafe void AddElement([Optional] BSTR pURL, [Optional] BSTR pType, [Optional] BSTR pMedia)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, BSTR, BSTR, BSTR, HRESULT>)lpVtbl[7])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this), pURL, pType, pMedia).ThrowOnFailure();
    }

    internal unsafe void RemoveAllElements()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, HRESULT>)lpVtbl[8])((IMFMediaEngineSrcElements*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static unsafe void IVTable<IMFMediaEngineSrcElements, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetLength_4 = &GetLength;
        vtable->GetURL_5 = &GetURL;
        vtable->GetType_6 = &GetType;
        vtable->GetMedia_7 = &GetMedia;
        vtable->AddElement_8 = &AddElement;
        vtable->RemoveAllElements_9 = &RemoveAllElements;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint> GetLength_4;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint, BSTR*, HRESULT> GetURL_5;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint, BSTR*, HRESULT> GetType_6;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, uint, BSTR*, HRESULT> GetMedia_7;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, BSTR, BSTR, BSTR, HRESULT> AddElement_8;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineSrcElements*, HRESULT> RemoveAllElements_9;
    }
}

[Guid("FC0E10D2-AB2A-4501-A951-06BB1075184C")]
[SupportedOSPlatform("windows8.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct IMFMediaError : IVTable<IMFMediaError, IMFMediaError.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0xFC0E10D2u, 0xAB2A, 0x4501, 0xA9, 0x51, 0x06, 0xBB, 0x10, 0x75, 0x18, 0x4C);

    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    internal unsafe HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = QueryInterface(&iid, &pv);
        ppv = hr.Succeeded ? (T*)pv : null;
        return hr;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe ushort GetErrorCode(IMFMediaError* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaError, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.GetErrorCode();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetExtendedErrorCode(IMFMediaError* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaError, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.GetExtendedErrorCode();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetErrorCode(IMFMediaError* pThis, MF_MEDIA_ENGINE_ERR error)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaError, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.SetErrorCode(error);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetExtendedErrorCode(IMFMediaError* pThis, HRESULT error)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaError, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.SetExtendedErrorCode(error);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [ComImport]
    [Guid("FC0E10D2-AB2A-4501-A951-06BB1075184C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        [PreserveSig]
        ushort GetErrorCode();

        [PreserveSig]
        HRESULT GetExtendedErrorCode();

        [PreserveSig]
        HRESULT SetErrorCode(MF_MEDIA_ENGINE_ERR error);

        [PreserveSig]
        HRESULT SetExtendedErrorCode(HRESULT error);
    }

    internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaError*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaError*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal unsafe uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaError*, uint>)lpVtbl[1])((IMFMediaError*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaError*, uint>)lpVtbl[2])((IMFMediaError*)Unsafe.AsPointer(ref this));
    }

    internal unsafe ushort GetErrorCode()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaError*, ushort>)lpVtbl[3])((IMFMediaError*)Unsafe.AsPointer(ref this));
    }

    internal unsafe HRESULT GetExtendedErrorCode()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaError*, HRESULT>)lpVtbl[4])((IMFMediaError*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetErrorCode(MF_MEDIA_ENGINE_ERR error)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaError*, MF_MEDIA_ENGINE_ERR, HRESULT>)lpVtbl[5])((IMFMediaError*)Unsafe.AsPointer(ref this), error).ThrowOnFailure();
    }

    internal unsafe void SetExtendedErrorCode(HRESULT error)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaError*, HRESULT, HRESULT>)lpVtbl[6])((IMFMediaError*)Unsafe.AsPointer(ref this), error).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static unsafe void IVTable<IMFMediaError, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetErrorCode_4 = &GetErrorCode;
        vtable->GetExtendedErrorCode_5 = &GetExtendedErrorCode;
        vtable->SetErrorCode_6 = &SetErrorCode;
        vtable->SetExtendedErrorCode_7 = &SetExtendedErrorCode;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, ushort> GetErrorCode_4;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, HRESULT> GetExtendedErrorCode_5;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, MF_MEDIA_ENGINE_ERR, HRESULT> SetErrorCode_6;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaError*, HRESULT, HRESULT> SetExtendedErrorCode_7;
    }
}
