using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com.StructuredStorage;

[Guid("0000000D-0000-0000-C000-000000000046")]
[SupportedOSPlatform("windows5.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct IEnumSTATSTG : IVTable<IEnumSTATSTG, IEnumSTATSTG.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    [OverloadResolutionPriority(1)]
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** pppvObject = &ppvObject)
        fixed (Guid* priid = &riid)
        {
            return QueryInterface(priid, pppvObject);
        }
    }

    internal HRESULT Next(Span<STATSTG> rgelt, out uint pceltFetched)
    {
        fixed (uint* ppceltFetched = &pceltFetched)
        fixed (STATSTG* prgelt = &rgelt.GetPinnableReference())
        {
            return this.Next((uint)rgelt.Length, prgelt, ppceltFetched);
        }
    }

    internal HRESULT Next(Span<STATSTG> rgelt)
    {
        fixed (STATSTG* prgelt = &rgelt.GetPinnableReference())
        {
            return this.Next((uint)rgelt.Length, prgelt, null);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Next(IEnumSTATSTG* pThis, uint celt, STATSTG* rgelt, [global::System.Runtime.InteropServices.Optional] uint* pceltFetched)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<IEnumSTATSTG, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.Next(celt, rgelt, pceltFetched);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Skip(IEnumSTATSTG* pThis, uint celt)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<IEnumSTATSTG, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.Skip(celt);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Reset(IEnumSTATSTG* pThis)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<IEnumSTATSTG, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.Reset();
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Clone(IEnumSTATSTG* pThis, IEnumSTATSTG** ppenum)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<IEnumSTATSTG, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.Clone(ppenum);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT __result_local = this.QueryInterface(&iid, &pv);
        ppv = __result_local.Succeeded ? (T*)pv : null;
        return __result_local;
    }

    internal static readonly Guid IID_Guid = new(0x0000000D, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    [global::System.Runtime.InteropServices.Guid("0000000D-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.0")]
    internal interface Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT Next(uint celt, STATSTG* rgelt, [global::System.Runtime.InteropServices.Optional] uint* pceltFetched);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT Skip(uint celt);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT Reset();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT Clone(IEnumSTATSTG** ppenum);
    }

    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, Guid*, void**, HRESULT>)lpVtbl[0])((IEnumSTATSTG*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint>)lpVtbl[1])((IEnumSTATSTG*)Unsafe.AsPointer(ref this));
    }

    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint>)lpVtbl[2])((IEnumSTATSTG*)Unsafe.AsPointer(ref this));
    }

    internal HRESULT Next(uint celt, STATSTG* rgelt, [global::System.Runtime.InteropServices.Optional] uint* pceltFetched)
    {
        return ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint, STATSTG*, uint*, HRESULT>)lpVtbl[3])((IEnumSTATSTG*)Unsafe.AsPointer(ref this), celt, rgelt, pceltFetched).ThrowOnFailure();
    }

    internal void Skip(uint celt)
    {
        ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint, HRESULT>)lpVtbl[4])((IEnumSTATSTG*)Unsafe.AsPointer(ref this), celt).ThrowOnFailure();
    }

    internal void Reset()
    {
        ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, HRESULT>)lpVtbl[5])((IEnumSTATSTG*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal void Clone(IEnumSTATSTG** ppenum)
    {
        ((delegate* unmanaged[Stdcall]<IEnumSTATSTG*, IEnumSTATSTG**, HRESULT>)lpVtbl[6])((IEnumSTATSTG*)Unsafe.AsPointer(ref this), ppenum).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static void IVTable<IEnumSTATSTG, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->Next_4 = &Next;
        vtable->Skip_5 = &Skip;
        vtable->Reset_6 = &Reset;
        vtable->Clone_7 = &Clone;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint, STATSTG*, uint*, HRESULT> Next_4;

        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, uint, HRESULT> Skip_5;

        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, HRESULT> Reset_6;

        internal unsafe delegate* unmanaged[Stdcall]<IEnumSTATSTG*, IEnumSTATSTG**, HRESULT> Clone_7;
    }
}
