/*
 * Lets managed code both call a native sequential stream and expose a managed object as one.
 * Outgoing calls go through the pointer-based Read and Write, which index lpVtbl; the span
 * overloads pin the buffer and pass its length as the byte count. Incoming calls arrive at the
 * static UnmanagedCallersOnly Read and Write, which PopulateVTable stores in a Vtbl. Each of these
 * looks up the managed Interface object behind the incoming pointer with ComHelpers.UnwrapCCW and
 * forwards to it. On that incoming path, a failed lookup or an exception is returned to the native
 * caller as an HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com;

/// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='struct:ISequentialStream']/*" />
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
[Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
[SupportedOSPlatform("windows5.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct ISequentialStream : IVTable<ISequentialStream, ISequentialStream.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Pointer to the function table: slots 0 to 2 are QueryInterface, AddRef and Release, slot 3
    /// is Read and slot 4 is Write, matching Vtbl.
    /// </summary>
    private void** lpVtbl;

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.QueryInterface']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        // Pins riid and the out slot, then calls the pointer-based QueryInterface at slot 0.
        fixed (Guid* priid = &riid)
        fixed (void** pppvObject = &ppvObject)
        {
            return QueryInterface(priid, pppvObject);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Read']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Read(Span<byte> pv, out uint pcbRead)
    {
        // An empty span pins to a null pointer with a count of 0, and casting Length to uint loses
        // nothing because a span length is never negative. The HRESULT is returned unchanged, so
        // the caller must check it together with pcbRead.
        fixed (byte* ppv = &pv.GetPinnableReference())
        fixed (uint* ppcbRead = &pcbRead)
        {
            return Read(ppv, (uint)pv.Length, ppcbRead);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Read']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Read(Span<byte> pv)
    {
        fixed (byte* ppv = &pv.GetPinnableReference())
        {
            // Passes null for the byte count, so the caller cannot tell how many bytes arrived.
            return Read(ppv, (uint)pv.Length, null);
        }
    }

    /// <summary>
    /// Entry point stored in the Read_4 slot for native callers. Because it is
    /// UnmanagedCallersOnly, it can only be reached through a function pointer, and an exception
    /// leaving it would end the process; the catch below prevents that.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Read(ISequentialStream* pThis, void* pv, uint cb, [Optional] uint* pcbRead)
    {
        try
        {
            // UnwrapCCW resolves pThis to the managed Interface object. If that fails, its HRESULT
            // goes back to the native caller and the managed Read is never called.
            HRESULT hr = ComHelpers.UnwrapCCW<ISequentialStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.Read(pv, cb, pcbRead);
        }
        catch (Exception ex)
        {
            // Any exception is turned into its HResult code, so nothing crosses back into native
            // code as an exception.
            return (HRESULT)ex.HResult;
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Write']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Write(ReadOnlySpan<byte> pv, out uint pcbWritten)
    {
        // Same pinning as Read: an empty span becomes a null pointer with cb = 0, and the written
        // count is stored through pcbWritten.
        fixed (byte* ppv = &pv.GetPinnableReference())
        fixed (uint* ppcbWritten = &pcbWritten)
        {
            return Write(ppv, (uint)pv.Length, ppcbWritten);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Write']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Write(ReadOnlySpan<byte> pv)
    {
        fixed (byte* ppv = &pv.GetPinnableReference())
        {
            return Write(ppv, (uint)pv.Length, null);
        }
    }

    /// <summary>
    /// Entry point for the Write_5 slot, with the same steps as the Read entry point: unwrap,
    /// forward to the managed Write, and convert any exception into its HResult.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Write(ISequentialStream* pThis, void* pv, uint cb, [Optional] uint* pcbWritten)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ISequentialStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.Write(pv, cb, pcbWritten);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='struct:ISequentialStream']/InterfaceImpl" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [ComImport]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.0")]
    internal partial interface Interface
    {
        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Read']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Read(void* pv, uint cb, [Optional] uint* pcbRead);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Write']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Write(void* pv, uint cb, [Optional] uint* pcbWritten);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.QueryInterface']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        // Slot 0 is called with the struct's own address. As with the other outgoing calls, the
        // instance must be at a fixed address because Unsafe.AsPointer does not pin.
        return ((delegate* unmanaged[Stdcall]<ISequentialStream*, Guid*, void**, HRESULT>)lpVtbl[0])((ISequentialStream*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.AddRef']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<ISequentialStream*, uint>)lpVtbl[1])((ISequentialStream*)Unsafe.AsPointer(ref this));
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Release']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<ISequentialStream*, uint>)lpVtbl[2])((ISequentialStream*)Unsafe.AsPointer(ref this));
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Read']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT Read(void* pv, uint cb, [Optional] uint* pcbRead)
    {
        // Slot 3. Read and Write return the HRESULT rather than passing it to a throwing helper,
        // so every code reaches the caller, including success codes other than zero.
        return ((delegate* unmanaged[Stdcall]<ISequentialStream*, void*, uint, uint*, HRESULT>)lpVtbl[3])((ISequentialStream*)Unsafe.AsPointer(ref this), pv, cb, pcbRead);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:ISequentialStream.Write']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT Write(void* pv, uint cb, [Optional] uint* pcbWritten)
    {
        return ((delegate* unmanaged[Stdcall]<ISequentialStream*, void*, uint, uint*, HRESULT>)lpVtbl[4])((ISequentialStream*)Unsafe.AsPointer(ref this), pv, cb, pcbWritten);
    }

    /// <summary>
    /// Returns a readonly reference to IID_Guid, which is declared further down the struct.
    /// </summary>
    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    /// <summary>
    /// Fills a table that makes a managed Interface object callable from native code. This method
    /// assigns only Read_4 and Write_5; the first three slots are left to
    /// ComHelpers.PopulateIUnknown, which runs first. &amp;Read and &amp;Write resolve to the
    /// static UnmanagedCallersOnly overloads, the only ones whose signatures match the slot types.
    /// </summary>
    static void IVTable<ISequentialStream, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->Read_4 = &Read;
        vtable->Write_5 = &Write;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1815:Override equals and operator equals on value types", Justification="LibraryImport generated code will perform the value equality check.")]
    internal unsafe partial struct Vtbl
    {
        /// <summary>
        /// Layout of the table PopulateVTable fills. Field order is slot order, and each suffix is
        /// the slot index plus one, so Read_4 is lpVtbl[3] and Write_5 is lpVtbl[4].
        /// </summary>
        public unsafe delegate* unmanaged[Stdcall]<ISequentialStream*, Guid*, void**, HRESULT> QueryInterface_1;
        public unsafe delegate* unmanaged[Stdcall]<ISequentialStream*, uint> AddRef_2;
        public unsafe delegate* unmanaged[Stdcall]<ISequentialStream*, uint> Release_3;
        public unsafe delegate* unmanaged[Stdcall]<ISequentialStream*, void*, uint, uint*, HRESULT> Read_4;
        public unsafe delegate* unmanaged[Stdcall]<ISequentialStream*, void*, uint, uint*, HRESULT> Write_5;
    }

    /// <summary>
    /// Built from the same value as the struct's Guid attribute.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x0C733A30, 0x2A1C, 0x11CE, 0xAD, 0xE5, 0x00, 0xAA, 0x00, 0x44, 0x77, 0x3D);

    /// <inheritdoc cref="IUnknown.QueryInterface{T}(out T*)"/>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // typeof(T).GUID reads T's Guid attribute. ppv is set from pv only on success and to null
        // otherwise, and the HRESULT is returned unchanged.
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
