using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("AC6B7889-0740-4D51-8619-905994A55CC6")]
[SupportedOSPlatform("windows6.0.6000")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct IMFAsyncResult : IVTable<IMFAsyncResult, IMFAsyncResult.Vtbl>, IVTable, IComIID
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

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetState(IMFAsyncResult* pThis, IUnknown** ppunkState)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncResult, IMFAsyncResult.Interface>(pThis, out IMFAsyncResult.Interface __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetState(ppunkState);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetStatus(IMFAsyncResult* pThis)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncResult, IMFAsyncResult.Interface>(pThis, out IMFAsyncResult.Interface __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetStatus();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetStatus(IMFAsyncResult* pThis, HRESULT hrStatus)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncResult, IMFAsyncResult.Interface>(pThis, out IMFAsyncResult.Interface __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.SetStatus(hrStatus);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetObject(IMFAsyncResult* pThis, IUnknown** ppObject)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncResult, IMFAsyncResult.Interface>(pThis, out IMFAsyncResult.Interface __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetObject(ppObject);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe IUnknown* GetStateNoAddRef(IMFAsyncResult* pThis)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<IMFAsyncResult, IMFAsyncResult.Interface>(pThis, out IMFAsyncResult.Interface __object);
            __hr.ThrowOnFailure();
            return __object.GetStateNoAddRef();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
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

    internal static readonly Guid IID_Guid = new Guid(0xAC6B7889, 0x0740, 0x4D51, 0x86, 0x19, 0x90, 0x59, 0x94, 0xA5, 0x5C, 0xC6);

    [ComImport]
    [Guid("AC6B7889-0740-4D51-8619-905994A55CC6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [PreserveSig]
        unsafe HRESULT GetState(IUnknown** ppunkState);

        [PreserveSig]
        HRESULT GetStatus();

        [PreserveSig]
        HRESULT SetStatus(HRESULT hrStatus);

        [PreserveSig]
        unsafe HRESULT GetObject(IUnknown** ppObject);

        [PreserveSig]
        unsafe IUnknown* GetStateNoAddRef();
    }

    internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFAsyncResult*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal unsafe uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, uint>)lpVtbl[1])((IMFAsyncResult*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, uint>)lpVtbl[2])((IMFAsyncResult*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void GetState(IUnknown** ppunkState)
    {
        ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, IUnknown**, HRESULT>)lpVtbl[3])((IMFAsyncResult*)Unsafe.AsPointer(ref this), ppunkState).ThrowOnFailure();
    }

    internal unsafe HRESULT GetStatus()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, HRESULT>)lpVtbl[4])((IMFAsyncResult*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetStatus(HRESULT hrStatus)
    {
        ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, HRESULT, HRESULT>)lpVtbl[5])((IMFAsyncResult*)Unsafe.AsPointer(ref this), hrStatus).ThrowOnFailure();
    }

    internal unsafe void GetObject(IUnknown** ppObject)
    {
        ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, IUnknown**, HRESULT>)lpVtbl[6])((IMFAsyncResult*)Unsafe.AsPointer(ref this), ppObject).ThrowOnFailure();
    }

    internal unsafe IUnknown* GetStateNoAddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAsyncResult*, IUnknown*>)lpVtbl[7])((IMFAsyncResult*)Unsafe.AsPointer(ref this));
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static unsafe void IVTable<IMFAsyncResult, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetState_4 = &GetState;
        vtable->GetStatus_5 = &GetStatus;
        vtable->SetStatus_6 = &SetStatus;
        vtable->GetObject_7 = &GetObject;
        vtable->GetStateNoAddRef_8 = &GetStateNoAddRef;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, IUnknown**, HRESULT> GetState_4;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, HRESULT> GetStatus_5;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, HRESULT, HRESULT> SetStatus_6;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, IUnknown**, HRESULT> GetObject_7;

        internal unsafe delegate* unmanaged[Stdcall]<IMFAsyncResult*, IUnknown*> GetStateNoAddRef_8;
    }
}
