using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Windows.Win32.Foundation;
using Windows.Win32.System.Variant;

namespace Windows.Win32.System.Com;

/// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='struct:IDispatch']/*" />
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
[Guid("00020400-0000-0000-C000-000000000046")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct IDispatch : IComIID
{
    private void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0x00020400, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1815:Override equals and operator equals on value types", Justification="LibraryImport generated code will perform the value equality check.")]
    internal unsafe partial struct Vtbl
    {
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, Guid*, void**, HRESULT> QueryInterface_1;
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, uint> AddRef_2;
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, uint> Release_3;
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, uint*, HRESULT> GetTypeInfoCount_4;
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, uint, uint, ITypeInfo**, HRESULT> GetTypeInfo_5;
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, Guid*, PWSTR*, uint, uint, int*, HRESULT> GetIDsOfNames_6;
        public unsafe delegate* unmanaged[Stdcall]<IDispatch*, int, Guid*, uint, DISPATCH_FLAGS, DISPPARAMS*, VARIANT*, EXCEPINFO*, uint*, HRESULT> Invoke_7;
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.QueryInterface']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (Guid* priid = &riid)
        fixed (void** pppvObject = &ppvObject)
        {
            return QueryInterface(priid, pppvObject);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.GetTypeInfoCount']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe void GetTypeInfoCount(out uint pctinfo)
    {
        fixed (uint* ppctinfo = &pctinfo)
        {
            GetTypeInfoCount(ppctinfo);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.GetIDsOfNames']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe void GetIDsOfNames(in Guid riid, ReadOnlySpan<PWSTR> rgszNames, uint lcid, Span<int> rgDispId)
    {
        fixed (PWSTR* prgszNames = &rgszNames.GetPinnableReference())
        fixed (Guid* priid = &riid)
        fixed (int* prgDispId = &rgDispId.GetPinnableReference())
        {
            if (!rgszNames.IsEmpty && !rgDispId.IsEmpty && rgszNames.Length != rgDispId.Length) { throw new ArgumentException(); }
            GetIDsOfNames(priid, prgszNames, (uint)(rgDispId.IsEmpty ? rgszNames.Length : rgDispId.Length), lcid, prgDispId);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.Invoke']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe void Invoke(int dispIdMember, in Guid riid, uint lcid, DISPATCH_FLAGS wFlags, in DISPPARAMS pDispParams)
    {
        fixed (DISPPARAMS* ppDispParams = &pDispParams)
        fixed (Guid* priid = &riid)
        {
            Invoke(dispIdMember, priid, lcid, wFlags, ppDispParams, null, null, null);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.Invoke']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe void Invoke(int dispIdMember, in Guid riid, uint lcid, DISPATCH_FLAGS wFlags, in DISPPARAMS pDispParams, out VARIANT pVarResult, out EXCEPINFO pExcepInfo, out uint puArgErr)
    {
        fixed (VARIANT* ppVarResult = &pVarResult)
        fixed (EXCEPINFO* ppExcepInfo = &pExcepInfo)
        fixed (uint* ppuArgErr = &puArgErr)
        fixed (DISPPARAMS* ppDispParams = &pDispParams)
        fixed (Guid* priid = &riid)
        {
            Invoke(dispIdMember, priid, lcid, wFlags, ppDispParams, ppVarResult, ppExcepInfo, ppuArgErr);
        }
    }

    /// <inheritdoc cref="IUnknown.QueryInterface{T}(Guid*, void**)"/>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        var riid = typeof(T).GUID;
        void* pv;
        HRESULT result = QueryInterface(&riid, &pv);
        if (result.Succeeded)
        {
            ppv = (T*)pv;
        }
        else
        {
            ppv = null;
        }

        return result;
    }
}
