using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("A27003CF-2354-4F2A-8D6A-AB7CFF15437E")]
[SupportedOSPlatform("windows6.0.6000")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct IMFAsyncCallback : IVTable<IMFAsyncCallback, IMFAsyncCallback.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** __ppvObject_local = &ppvObject)
        fixed (Guid* __riid_local = &riid)
        {
            return this.QueryInterface(__riid_local, __ppvObject_local);
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetParameters(out uint pdwFlags, out uint pdwQueue)
    {
        fixed (uint* __pdwQueue_local = &pdwQueue)
        fixed (uint* __pdwFlags_local = &pdwFlags)
        {
            this.GetParameters(__pdwFlags_local, __pdwQueue_local);
            return;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetParameters(IMFAsyncCallback* pThis, uint* pdwFlags, uint* pdwQueue)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncCallback, IMFAsyncCallback.Interface>(pThis, out IMFAsyncCallback.Interface __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetParameters(pdwFlags, pdwQueue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Invoke(IMFAsyncCallback* pThis, IMFAsyncResult* pAsyncResult)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncCallback, IMFAsyncCallback.Interface>(pThis, out IMFAsyncCallback.Interface __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.Invoke(pAsyncResult);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal unsafe HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        Guid __uuidof_T = typeof(T).GUID;
        void* __pvObject_local;
        HRESULT __result_local = this.QueryInterface(&__uuidof_T, &__pvObject_local);
        if (__result_local.Succeeded)
        {
            ppv = (T*)__pvObject_local;
        }
        else
        {
            ppv = null;
        }

        return __result_local;
    }

    internal static readonly Guid IID_Guid = new Guid(0xA27003CF, 0x2354, 0x4F2A, 0x8D, 0x6A, 0xAB, 0x7C, 0xFF, 0x15, 0x43, 0x7E);

    [ComImport]
    [Guid("A27003CF-2354-4F2A-8D6A-AB7CFF15437E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [PreserveSig]
        unsafe HRESULT GetParameters(uint* pdwFlags, uint* pdwQueue);

        [PreserveSig]
        unsafe HRESULT Invoke(IMFAsyncResult* pAsyncResult);
    }

    internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncCallback*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFAsyncCallback*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal unsafe uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncCallback*, uint>)lpVtbl[1])((IMFAsyncCallback*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncCallback*, uint>)lpVtbl[2])((IMFAsyncCallback*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void GetParameters(uint* pdwFlags, uint* pdwQueue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAsyncCallback*, uint*, uint*, HRESULT>)lpVtbl[3])((IMFAsyncCallback*)Unsafe.AsPointer(ref this), pdwFlags, pdwQueue).ThrowOnFailure();
    }

    internal unsafe void Invoke(IMFAsyncResult* pAsyncResult)
    {
        ((delegate* unmanaged[Stdcall]<IMFAsyncCallback*, IMFAsyncResult*, HRESULT>)lpVtbl[4])((IMFAsyncCallback*)Unsafe.AsPointer(ref this), pAsyncResult).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static unsafe void IVTable<IMFAsyncCallback, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetParameters_4 = &GetParameters;
        vtable->Invoke_5 = &Invoke;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncCallback*, Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncCallback*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncCallback*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncCallback*, uint*, uint*, HRESULT> GetParameters_4;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncCallback*, IMFAsyncResult*, HRESULT> Invoke_5;
    }
}
