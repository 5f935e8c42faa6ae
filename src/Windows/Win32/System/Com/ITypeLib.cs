using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com;

[Guid("00020402-0000-0000-C000-000000000046")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct ITypeLib : IVTable<ITypeLib, ITypeLib.Vtbl>, IVTable, IComIID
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

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetTypeInfoCount(ITypeLib* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject).ThrowOnFailure();
            return comObject.GetTypeInfoCount();
        }
        catch (global::System.Exception exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetTypeInfo(ITypeLib* pThis, uint index, ITypeInfo** ppTInfo)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.GetTypeInfo(index, ppTInfo);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetTypeInfoType(uint index, out TYPEKIND pTKind)
    {
        fixed (TYPEKIND* ppTKind = &pTKind)
        {
            this.GetTypeInfoType(index, ppTKind);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetTypeInfoType(ITypeLib* pThis, uint index, TYPEKIND* pTKind)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.GetTypeInfoType(index, pTKind);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetTypeInfoOfGuid(in Guid guid, ITypeInfo** ppTinfo)
    {
        fixed (Guid* pguid = &guid)
        {
            this.GetTypeInfoOfGuid(pguid, ppTinfo);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetTypeInfoOfGuid(ITypeLib* pThis, Guid* guid, ITypeInfo** ppTinfo)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.GetTypeInfoOfGuid(guid, ppTinfo);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetLibAttr(out TLIBATTR* ppTLibAttr)
    {
        fixed (TLIBATTR** pppTLibAttr = &ppTLibAttr)
        {
            this.GetLibAttr(pppTLibAttr);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetLibAttr(ITypeLib* pThis, TLIBATTR** ppTLibAttr)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.GetLibAttr(ppTLibAttr);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetTypeComp(ITypeLib* pThis, ITypeComp** ppTComp)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.GetTypeComp(ppTComp);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetDocumentation(int index, out SysFreeStringSafeHandle pBstrName, out SysFreeStringSafeHandle pBstrDocString, out uint pdwHelpContext, out SysFreeStringSafeHandle pBstrHelpFile)
    {
        fixed (uint* ppdwHelpContext = &pdwHelpContext)
        {
            BSTR pBstrNameLocal;
            BSTR pBstrDocStringLocal;
            BSTR pBstrHelpFileLocal;
            this.GetDocumentation(index, &pBstrNameLocal, &pBstrDocStringLocal, ppdwHelpContext, &pBstrHelpFileLocal);
            pBstrName = new SysFreeStringSafeHandle((nint)pBstrNameLocal, true);
            pBstrDocString = new SysFreeStringSafeHandle((nint)pBstrDocStringLocal, true);
            pBstrHelpFile = new SysFreeStringSafeHandle((nint)pBstrHelpFileLocal, true);
        }
    }

    internal void GetDocumentation(int index, out uint pdwHelpContext)
    {
        fixed (uint* ppdwHelpContext = &pdwHelpContext)
        {
            this.GetDocumentation(index, null, null, ppdwHelpContext, null);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetDocumentation(ITypeLib* pThis, int index, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrName, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrDocString, uint* pdwHelpContext, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrHelpFile)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.GetDocumentation(index, pBstrName, pBstrDocString, pdwHelpContext, pBstrHelpFile);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void IsName(ref Span<char> szNameBuf, uint lHashVal, out BOOL pfName)
    {
        if (szNameBuf != null && szNameBuf.LastIndexOf('\0') == -1)
        {
            throw new ArgumentException("Required null terminator missing.", "szNameBuf");
        }

        fixed (BOOL* ppfName = &pfName)
        fixed (char* pszNameBuf = &szNameBuf.GetPinnableReference())
        {
            PWSTR pwszNameBuf = pszNameBuf;
            this.IsName(pwszNameBuf, lHashVal, ppfName);
            szNameBuf = szNameBuf.Slice(0, pwszNameBuf.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT IsName(ITypeLib* pThis, PWSTR szNameBuf, uint lHashVal, BOOL* pfName)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.IsName(szNameBuf, lHashVal, pfName);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void FindName(ref Span<char> szNameBuf, uint lHashVal, ITypeInfo** ppTInfo, Span<int> rgMemId, ref ushort pcFound)
    {
        if (szNameBuf != null && szNameBuf.LastIndexOf('\0') == -1)
        {
            throw new ArgumentException("Required null terminator missing.", "szNameBuf");
        }

        fixed (ushort* ppcFound = &pcFound)
        fixed (int* prgMemId = &rgMemId.GetPinnableReference())
        fixed (char* pszNameBuf = &szNameBuf.GetPinnableReference())
        {
            PWSTR pwszNameBuf = pszNameBuf;
            this.FindName(pwszNameBuf, lHashVal, ppTInfo, prgMemId, ppcFound);
            szNameBuf = szNameBuf.Slice(0, pwszNameBuf.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT FindName(ITypeLib* pThis, PWSTR szNameBuf, uint lHashVal, ITypeInfo** ppTInfo, int* rgMemId, ushort* pcFound)
    {
        try
        {
            var __hr_local = ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject);
            if (__hr_local.Failed) return __hr_local;
            return comObject.FindName(szNameBuf, lHashVal, ppTInfo, rgMemId, pcFound);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void ReleaseTLibAttr(in TLIBATTR pTLibAttr)
    {
        fixed (TLIBATTR* ppTLibAttr = &pTLibAttr)
        {
            this.ReleaseTLibAttr(ppTLibAttr);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void ReleaseTLibAttr(ITypeLib* pThis, TLIBATTR* pTLibAttr)
    {
        try
        {
            ComHelpers.UnwrapCCW<ITypeLib, Interface>(pThis, out var comObject).ThrowOnFailure();
            comObject.ReleaseTLibAttr(pTLibAttr);
        }
        catch (global::System.Exception exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
            throw;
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

    internal static readonly Guid IID_Guid = new(0x00020402, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    [global::System.Runtime.InteropServices.Guid("00020402-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetTypeInfoCount();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetTypeInfo(uint index, ITypeInfo** ppTInfo);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetTypeInfoType(uint index, TYPEKIND* pTKind);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetTypeInfoOfGuid(Guid* guid, ITypeInfo** ppTinfo);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetLibAttr(TLIBATTR** ppTLibAttr);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetTypeComp(ITypeComp** ppTComp);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetDocumentation(int index, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrName, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrDocString, uint* pdwHelpContext, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrHelpFile);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT IsName(PWSTR szNameBuf, uint lHashVal, BOOL* pfName);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT FindName(PWSTR szNameBuf, uint lHashVal, ITypeInfo** ppTInfo, int* rgMemId, ushort* pcFound);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void ReleaseTLibAttr(TLIBATTR* pTLibAttr);
    }

    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<ITypeLib*, Guid*, void**, HRESULT>)lpVtbl[0])((ITypeLib*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<ITypeLib*, uint>)lpVtbl[1])((ITypeLib*)Unsafe.AsPointer(ref this));
    }

    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<ITypeLib*, uint>)lpVtbl[2])((ITypeLib*)Unsafe.AsPointer(ref this));
    }

    internal uint GetTypeInfoCount()
    {
        return ((delegate* unmanaged[Stdcall]<ITypeLib*, uint>)lpVtbl[3])((ITypeLib*)Unsafe.AsPointer(ref this));
    }

    internal void GetTypeInfo(uint index, ITypeInfo** ppTInfo)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, uint, ITypeInfo**, HRESULT>)lpVtbl[4])((ITypeLib*)Unsafe.AsPointer(ref this), index, ppTInfo).ThrowOnFailure();
    }

    internal void GetTypeInfoType(uint index, TYPEKIND* pTKind)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, uint, TYPEKIND*, HRESULT>)lpVtbl[5])((ITypeLib*)Unsafe.AsPointer(ref this), index, pTKind).ThrowOnFailure();
    }

    internal void GetTypeInfoOfGuid(Guid* guid, ITypeInfo** ppTinfo)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, Guid*, ITypeInfo**, HRESULT>)lpVtbl[6])((ITypeLib*)Unsafe.AsPointer(ref this), guid, ppTinfo).ThrowOnFailure();
    }

    internal void GetLibAttr(TLIBATTR** ppTLibAttr)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, TLIBATTR**, HRESULT>)lpVtbl[7])((ITypeLib*)Unsafe.AsPointer(ref this), ppTLibAttr).ThrowOnFailure();
    }

    internal void GetTypeComp(ITypeComp** ppTComp)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, ITypeComp**, HRESULT>)lpVtbl[8])((ITypeLib*)Unsafe.AsPointer(ref this), ppTComp).ThrowOnFailure();
    }

    internal void GetDocumentation(int index, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrName, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrDocString, uint* pdwHelpContext, [global::System.Runtime.InteropServices.Optional] BSTR* pBstrHelpFile)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, int, BSTR*, BSTR*, uint*, BSTR*, HRESULT>)lpVtbl[9])((ITypeLib*)Unsafe.AsPointer(ref this), index, pBstrName, pBstrDocString, pdwHelpContext, pBstrHelpFile).ThrowOnFailure();
    }

    internal void IsName(PWSTR szNameBuf, uint lHashVal, BOOL* pfName)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, PWSTR, uint, BOOL*, HRESULT>)lpVtbl[10])((ITypeLib*)Unsafe.AsPointer(ref this), szNameBuf, lHashVal, pfName).ThrowOnFailure();
    }

    internal void FindName(PWSTR szNameBuf, uint lHashVal, ITypeInfo** ppTInfo, int* rgMemId, ushort* pcFound)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, PWSTR, uint, ITypeInfo**, int*, ushort*, HRESULT>)lpVtbl[11])((ITypeLib*)Unsafe.AsPointer(ref this), szNameBuf, lHashVal, ppTInfo, rgMemId, pcFound).ThrowOnFailure();
    }

    internal void ReleaseTLibAttr(TLIBATTR* pTLibAttr)
    {
        ((delegate* unmanaged[Stdcall]<ITypeLib*, TLIBATTR*, void>)lpVtbl[12])((ITypeLib*)Unsafe.AsPointer(ref this), pTLibAttr);
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static void IVTable<ITypeLib, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetTypeInfoCount_4 = &GetTypeInfoCount;
        vtable->GetTypeInfo_5 = &GetTypeInfo;
        vtable->GetTypeInfoType_6 = &GetTypeInfoType;
        vtable->GetTypeInfoOfGuid_7 = &GetTypeInfoOfGuid;
        vtable->GetLibAttr_8 = &GetLibAttr;
        vtable->GetTypeComp_9 = &GetTypeComp;
        vtable->GetDocumentation_10 = &GetDocumentation;
        vtable->IsName_11 = &IsName;
        vtable->FindName_12 = &FindName;
        vtable->ReleaseTLibAttr_13 = &ReleaseTLibAttr;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, uint> GetTypeInfoCount_4;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, uint, ITypeInfo**, HRESULT> GetTypeInfo_5;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, uint, TYPEKIND*, HRESULT> GetTypeInfoType_6;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, Guid*, ITypeInfo**, HRESULT> GetTypeInfoOfGuid_7;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, TLIBATTR**, HRESULT> GetLibAttr_8;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, ITypeComp**, HRESULT> GetTypeComp_9;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, int, BSTR*, BSTR*, uint*, BSTR*, HRESULT> GetDocumentation_10;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, PWSTR, uint, BOOL*, HRESULT> IsName_11;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, PWSTR, uint, ITypeInfo**, int*, ushort*, HRESULT> FindName_12;

        internal unsafe delegate* unmanaged[Stdcall]<ITypeLib*, TLIBATTR*, void> ReleaseTLibAttr_13;
    }
}
