/*
 * Wraps a native IDispatch pointer so managed code can call the object's seven methods. Each
 * pointer-based method reads one slot of the table that lpVtbl points to, casts it to a stdcall
 * function pointer and calls it with the struct's own address as the first argument. The overloads
 * that take in, out or span arguments pin those values with fixed and forward to the pointer-based
 * methods. The methods from GetTypeInfoCount on hand their HRESULT to ThrowOnFailure instead of
 * returning it. The struct has no callbacks of its own, so it only calls into an object that
 * already exists.
 */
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
    /// <summary>
    /// The struct's only field, so the struct's address is the interface pointer itself. Slot order
    /// must match the Vtbl layout below: slot 0 is QueryInterface and slot 6 is Invoke.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Built from the same value as the Guid attribute on the struct; IComIID.Guid hands out a
    /// reference to this field.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x00020400, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.QueryInterface']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        // Unsafe.AsPointer takes the address of this without pinning, so the instance must already
        // sit at a fixed address, as it does when reached through a native interface pointer; a
        // copy would hand the native method the copy's address instead of the object's.
        return ((delegate* unmanaged[Stdcall]<IDispatch*, Guid*, void**, HRESULT>)lpVtbl[0])((IDispatch*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.AddRef']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IDispatch*, uint>)lpVtbl[1])((IDispatch*)Unsafe.AsPointer(ref this));
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.Release']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IDispatch*, uint>)lpVtbl[2])((IDispatch*)Unsafe.AsPointer(ref this));
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.GetTypeInfoCount']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void GetTypeInfoCount(uint* pctinfo)
    {
        ((delegate* unmanaged[Stdcall]<IDispatch*, uint*, HRESULT>)lpVtbl[3])((IDispatch*)Unsafe.AsPointer(ref this), pctinfo).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.GetTypeInfo']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void GetTypeInfo(uint iTInfo, uint lcid, ITypeInfo** ppTInfo)
    {
        ((delegate* unmanaged[Stdcall]<IDispatch*, uint, uint, ITypeInfo**, HRESULT>)lpVtbl[4])((IDispatch*)Unsafe.AsPointer(ref this), iTInfo, lcid, ppTInfo).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.GetIDsOfNames']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void GetIDsOfNames(Guid* riid, PWSTR* rgszNames, uint cNames, uint lcid, int* rgDispId)
    {
        ((delegate* unmanaged[Stdcall]<IDispatch*, Guid*, PWSTR*, uint, uint, int*, HRESULT>)lpVtbl[5])((IDispatch*)Unsafe.AsPointer(ref this), riid, rgszNames, cNames, lcid, rgDispId).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.Invoke']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void Invoke(int dispIdMember, Guid* riid, uint lcid, DISPATCH_FLAGS wFlags, DISPPARAMS* pDispParams, [Optional] VARIANT* pVarResult, [Optional] EXCEPINFO* pExcepInfo, [Optional] uint* puArgErr)
    {
        ((delegate* unmanaged[Stdcall]<IDispatch*, int, Guid*, uint, DISPATCH_FLAGS, DISPPARAMS*, VARIANT*, EXCEPINFO*, uint*, HRESULT>)lpVtbl[6])((IDispatch*)Unsafe.AsPointer(ref this), dispIdMember, riid, lcid, wFlags, pDispParams, pVarResult, pExcepInfo, puArgErr).ThrowOnFailure();
    }

    /// <summary>
    /// Explicit static implementation of IComIID that returns a readonly reference to IID_Guid, so
    /// generic code constrained to IComIID reads the identifier without copying it.
    /// </summary>
    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1815:Override equals and operator equals on value types", Justification="LibraryImport generated code will perform the value equality check.")]
    internal unsafe partial struct Vtbl
    {
        /// <summary>
        /// Field order is the table layout: each suffix is the slot index plus one, so
        /// QueryInterface_1 sits at lpVtbl[0] and Invoke_7 at lpVtbl[6], matching the casts in the
        /// methods above.
        /// </summary>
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
        // Pins riid and the out slot so both addresses stay valid while the native method writes
        // the interface pointer into ppvObject.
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
        // On an empty span GetPinnableReference yields a null reference, so an empty name list
        // reaches the native call as a null pointer.
        fixed (PWSTR* prgszNames = &rgszNames.GetPinnableReference())
        fixed (Guid* priid = &riid)
        fixed (int* prgDispId = &rgDispId.GetPinnableReference())
        {
            // The check runs after pinning but before the call. The count passed on is taken from
            // rgDispId, so equal lengths give one output slot per name; for example, two names and
            // two slots give cNames = 2.
            if (rgszNames.Length != rgDispId.Length) { throw new ArgumentException(); }
            GetIDsOfNames(priid, prgszNames, (uint)rgDispId.Length, lcid, prgDispId);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IDispatch.Invoke']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe void Invoke(int dispIdMember, in Guid riid, uint lcid, DISPATCH_FLAGS wFlags, in DISPPARAMS pDispParams)
    {
        // Shortest Invoke form: the result, exception-info and argument-error pointers are all
        // passed as null, so any value the member returns is not received.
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
        // All five references stay pinned for the whole call so the callee can write the result,
        // the exception details and the failing argument index straight into the caller's
        // variables.
        fixed (VARIANT* ppVarResult = &pVarResult)
        fixed (EXCEPINFO* ppExcepInfo = &pExcepInfo)
        fixed (uint* ppuArgErr = &puArgErr)
        fixed (DISPPARAMS* ppDispParams = &pDispParams)
        fixed (Guid* priid = &riid)
        {
            Invoke(dispIdMember, priid, lcid, wFlags, ppDispParams, ppVarResult, ppExcepInfo, ppuArgErr);
        }
    }

    /// <inheritdoc cref="IUnknown.QueryInterface{T}(out T*)"/>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // typeof(T).GUID reads the Guid attribute on T, so T must carry the identifier of the
        // wanted interface; for example, QueryInterface<IStream> asks for the identifier on
        // IStream's attribute.
        var riid = typeof(T).GUID;
        void* pv;
        HRESULT result = QueryInterface(&riid, &pv);
        // pv is read only on success. On failure ppv is set to null, so a caller never gets a
        // leftover value from a failed query, and the HRESULT is returned either way.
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
