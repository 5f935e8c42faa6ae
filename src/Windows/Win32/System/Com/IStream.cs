/*
 * Lets managed code call a native stream and also present a managed Interface object to native
 * callers as a stream. Outgoing calls read slots 0 to 13 of lpVtbl; Read and Write return the
 * HRESULT, while Seek onward hand it to ThrowOnFailure. The overloads with out or span parameters
 * pin those arguments, or pass null for counts the caller does not request, and then forward.
 * Incoming calls land on the static UnmanagedCallersOnly methods that PopulateVTable stores in
 * Vtbl. Each one resolves the managed object with ComHelpers.UnwrapCCW, forwards to the matching
 * Interface method and turns any exception into an HRESULT.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com;

/// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='struct:IStream']/*" />
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
[Guid("0000000C-0000-0000-C000-000000000046")]
[SupportedOSPlatform("windows5.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct IStream : IVTable<IStream, IStream.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Pointer to the 14-slot function table: QueryInterface, AddRef and Release in slots 0 to 2,
    /// Read and Write in slots 3 and 4, then Seek through Clone in slots 5 to 13.
    /// </summary>
    private void** lpVtbl;

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.QueryInterface']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        // Pins riid and the out slot for the duration of the slot-0 call.
        fixed (Guid* priid = &riid)
        fixed (void** pppvObject = &ppvObject)
        {
            return QueryInterface(priid, pppvObject);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Read']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Read(Span<byte> pv, out uint pcbRead)
    {
        // An empty span pins to a null pointer and cb becomes 0. The HRESULT is returned
        // unchanged, so the caller must check both it and pcbRead, which reports how many bytes
        // were actually read.
        fixed (byte* ppv = &pv.GetPinnableReference())
        fixed (uint* ppcbRead = &pcbRead)
        {
            return Read(ppv, (uint)pv.Length, ppcbRead);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Read']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Read(Span<byte> pv)
    {
        fixed (byte* ppv = &pv.GetPinnableReference())
        {
            // The byte-count pointer is null, so only the HRESULT tells the caller how the read
            // went.
            return Read(ppv, (uint)pv.Length, null);
        }
    }

    /// <summary>
    /// Native entry for the Read_4 slot. UnmanagedCallersOnly makes it callable only through a
    /// function pointer, and an exception escaping it would end the process, so the body is wrapped
    /// in try/catch.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Read(IStream* pThis, void* pv, uint cb, [Optional] uint* pcbRead)
    {
        try
        {
            // UnwrapCCW maps pThis to the managed Interface object, and on failure that HRESULT is
            // passed straight back. The call below goes to IStream.Interface.Read, which hides the
            // inherited ISequentialStream.Interface.Read, so an object that implements the two
            // separately answers here with its IStream version.
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.Read(pv, cb, pcbRead);
        }
        catch (Exception ex)
        {
            // The exception becomes its HResult, so a managed failure reaches the native caller as
            // a failed code.
            return (HRESULT)ex.HResult;
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Write']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Write(ReadOnlySpan<byte> pv, out uint pcbWritten)
    {
        // Same as Read: the span is pinned, its length becomes the byte count, and pcbWritten
        // receives the number of bytes written.
        fixed (byte* ppv = &pv.GetPinnableReference())
        fixed (uint* ppcbWritten = &pcbWritten)
        {
            return Write(ppv, (uint)pv.Length, ppcbWritten);
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Write']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT Write(ReadOnlySpan<byte> pv)
    {
        fixed (byte* ppv = &pv.GetPinnableReference())
        {
            // The count pointer is null, so the HRESULT alone reports the outcome.
            return Write(ppv, (uint)pv.Length, null);
        }
    }

    /// <summary>
    /// Entry point for the Write_5 slot, with the same unwrap, forward and catch steps as Read.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Write(IStream* pThis, void* pv, uint cb, [Optional] uint* pcbWritten)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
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

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Seek']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe void Seek(long dlibMove, SeekOrigin dwOrigin)
    {
        // Moves the position without asking for the new one, because the position pointer is null.
        // A failure surfaces through ThrowOnFailure in the pointer-based Seek.
        Seek(dlibMove, dwOrigin, null);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Seek']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe void Seek(long dlibMove, SeekOrigin dwOrigin, out ulong plibNewPosition)
    {
        // Pins the out position so the native Seek can write the resulting offset into it.
        fixed (ulong* pplibNewPosition = &plibNewPosition)
        {
            Seek(dlibMove, dwOrigin, pplibNewPosition);
        }
    }

    /// <summary>
    /// Entry point for the Seek_6 slot. dlibMove is signed, so a move can go backwards from the
    /// origin; plibNewPosition is null when a caller skips the new position.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Seek(IStream* pThis, long dlibMove, SeekOrigin dwOrigin, [Optional] ulong* plibNewPosition)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The managed implementation must accept a null plibNewPosition, because the pointer
            // is forwarded untouched.
            return managedObject.Seek(dlibMove, dwOrigin, plibNewPosition);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry point for the SetSize_7 slot: the new size is forwarded as is to the managed object.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetSize(IStream* pThis, ulong libNewSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // Any HRESULT from the managed SetSize, success or failure, is returned as is.
            return managedObject.SetSize(libNewSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.CopyTo']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe void CopyTo(IStream* pstm, ulong cb)
    {
        // Copies cb bytes to pstm with both count pointers null, so only success or a thrown
        // failure is reported.
        CopyTo(pstm, cb, null, null);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.CopyTo']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe void CopyTo(IStream* pstm, ulong cb, out ulong pcbRead, out ulong pcbWritten)
    {
        // Both out counts are pinned for the slot-7 call, which fills them with the number of
        // bytes read from this stream and the number written to pstm.
        fixed (ulong* ppcbRead = &pcbRead)
        fixed (ulong* ppcbWritten = &pcbWritten)
        {
            CopyTo(pstm, cb, ppcbRead, ppcbWritten);
        }
    }

    /// <summary>
    /// Entry point for the CopyTo_8 slot. pstm is a raw native pointer passed through unchanged, so
    /// the managed object receives the destination as a pointer, not as a managed stream.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CopyTo(IStream* pThis, IStream* pstm, ulong cb, [Optional] ulong* pcbRead, [Optional] ulong* pcbWritten)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.CopyTo(pstm, cb, pcbRead, pcbWritten);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry point for the Commit_9 slot. grfCommitFlags is forwarded unchanged, and this code does
    /// not interpret its bits.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Commit(IStream* pThis, uint grfCommitFlags)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.Commit(grfCommitFlags);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The Revert_10 slot takes no argument beyond pThis, but the same unwrap and catch steps still
    /// apply.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Revert(IStream* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.Revert();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry point for the LockRegion_11 slot. The offset, length and lock type are forwarded
    /// without range checks, so a libOffset plus cb that overflows 64 bits is left to the managed
    /// object.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT LockRegion(IStream* pThis, ulong libOffset, ulong cb, uint dwLockType)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.LockRegion(libOffset, cb, dwLockType);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The UnlockRegion_12 slot has the same signature as LockRegion. Swapping the two assignments
    /// in PopulateVTable would still compile and would call the wrong method, so their slot order
    /// must be kept.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT UnlockRegion(IStream* pThis, ulong libOffset, ulong cb, uint dwLockType)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.UnlockRegion(libOffset, cb, dwLockType);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Stat']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [OverloadResolutionPriority(1)]
    internal unsafe void Stat(out STATSTG pstatstg, uint grfStatFlag)
    {
        // Pins the caller's STATSTG so the slot-12 call can fill it in place; grfStatFlag is
        // forwarded unchanged.
        fixed (STATSTG* ppstatstg = &pstatstg)
        {
            Stat(ppstatstg, grfStatFlag);
        }
    }

    /// <summary>
    /// Entry point for the Stat_13 slot: the managed object writes the STATSTG through the pointer
    /// it receives.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Stat(IStream* pThis, STATSTG* pstatstg, uint grfStatFlag)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // If the managed Stat throws after writing part of the STATSTG, the partly written
            // data stays in the caller's buffer while a failed code is returned.
            return managedObject.Stat(pstatstg, grfStatFlag);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry point for the Clone_14 slot. The managed object produces the new stream pointer and
    /// writes it through ppstm; this method only forwards the call.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Clone(IStream* pThis, IStream** ppstm)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IStream, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.Clone(ppstm);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='struct:IStream']/InterfaceImpl" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.0")]
    internal partial interface Interface : ISequentialStream.Interface
    {
        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Read']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Read(void* pv, uint cb, [Optional] uint* pcbRead);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Write']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Write(void* pv, uint cb, [Optional] uint* pcbWritten);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Seek']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Seek(long dlibMove, SeekOrigin dwOrigin, [Optional] ulong* plibNewPosition);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.SetSize']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        HRESULT SetSize(ulong libNewSize);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.CopyTo']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT CopyTo(IStream* pstm, ulong cb, [Optional] ulong* pcbRead, [Optional] ulong* pcbWritten);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Commit']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        HRESULT Commit(uint grfCommitFlags);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Revert']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        HRESULT Revert();

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.LockRegion']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        HRESULT LockRegion(ulong libOffset, ulong cb, uint dwLockType);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.UnlockRegion']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        HRESULT UnlockRegion(ulong libOffset, ulong cb, uint dwLockType);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Stat']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Stat(STATSTG* pstatstg, uint grfStatFlag);

        /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Clone']/*" />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
        [PreserveSig]
        unsafe HRESULT Clone(IStream** ppstm);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.QueryInterface']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        // Outgoing slot-0 call with the struct's own address. Unsafe.AsPointer does not pin, so
        // the instance must already live at a fixed address, such as behind a native pointer.
        return ((delegate* unmanaged[Stdcall]<IStream*, Guid*, void**, HRESULT>)lpVtbl[0])((IStream*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.AddRef']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IStream*, uint>)lpVtbl[1])((IStream*)Unsafe.AsPointer(ref this));
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Release']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IStream*, uint>)lpVtbl[2])((IStream*)Unsafe.AsPointer(ref this));
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Read']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT Read(void* pv, uint cb, [Optional] uint* pcbRead)
    {
        // Slot 3. The HRESULT is returned, not thrown, so failures and success codes other than
        // zero both reach the caller.
        return ((delegate* unmanaged[Stdcall]<IStream*, void*, uint, uint*, HRESULT>)lpVtbl[3])((IStream*)Unsafe.AsPointer(ref this), pv, cb, pcbRead);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Write']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal HRESULT Write(void* pv, uint cb, [Optional] uint* pcbWritten)
    {
        // Slot 4, which returns its HRESULT the same way as Read.
        return ((delegate* unmanaged[Stdcall]<IStream*, void*, uint, uint*, HRESULT>)lpVtbl[4])((IStream*)Unsafe.AsPointer(ref this), pv, cb, pcbWritten);
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Seek']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void Seek(long dlibMove, SeekOrigin dwOrigin, [Optional] ulong* plibNewPosition)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, long, SeekOrigin, ulong*, HRESULT>)lpVtbl[5])((IStream*)Unsafe.AsPointer(ref this), dlibMove, dwOrigin, plibNewPosition).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.SetSize']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void SetSize(ulong libNewSize)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, ulong, HRESULT>)lpVtbl[6])((IStream*)Unsafe.AsPointer(ref this), libNewSize).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.CopyTo']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void CopyTo(IStream* pstm, ulong cb, [Optional] ulong* pcbRead, [Optional] ulong* pcbWritten)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, IStream*, ulong, ulong*, ulong*, HRESULT>)lpVtbl[7])((IStream*)Unsafe.AsPointer(ref this), pstm, cb, pcbRead, pcbWritten).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Commit']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void Commit(uint grfCommitFlags)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, uint, HRESULT>)lpVtbl[8])((IStream*)Unsafe.AsPointer(ref this), grfCommitFlags).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Revert']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void Revert()
    {
        ((delegate* unmanaged[Stdcall]<IStream*, HRESULT>)lpVtbl[9])((IStream*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.LockRegion']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void LockRegion(ulong libOffset, ulong cb, uint dwLockType)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, ulong, ulong, uint, HRESULT>)lpVtbl[10])((IStream*)Unsafe.AsPointer(ref this), libOffset, cb, dwLockType).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.UnlockRegion']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void UnlockRegion(ulong libOffset, ulong cb, uint dwLockType)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, ulong, ulong, uint, HRESULT>)lpVtbl[11])((IStream*)Unsafe.AsPointer(ref this), libOffset, cb, dwLockType).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Stat']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void Stat(STATSTG* pstatstg, uint grfStatFlag)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, STATSTG*, uint, HRESULT>)lpVtbl[12])((IStream*)Unsafe.AsPointer(ref this), pstatstg, grfStatFlag).ThrowOnFailure();
    }

    /// <inheritdoc cref="NativeCodeGenerator" path="//member[@name='fn:IStream.Clone']/*" />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal void Clone(IStream** ppstm)
    {
        ((delegate* unmanaged[Stdcall]<IStream*, IStream**, HRESULT>)lpVtbl[13])((IStream*)Unsafe.AsPointer(ref this), ppstm).ThrowOnFailure();
    }

    /// <summary>
    /// Readonly reference to IID_Guid, which is declared after the Vtbl struct.
    /// </summary>
    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    /// <summary>
    /// Builds the table through which a managed Interface object is exposed.
    /// ComHelpers.PopulateIUnknown runs first, and this method does not touch the three IUnknown
    /// slots afterwards. Each of the remaining eleven assignments takes the static
    /// UnmanagedCallersOnly overload, the only one whose signature matches the slot's
    /// function-pointer type.
    /// </summary>
    static void IVTable<IStream, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        // Slot order must follow Vtbl: Read_4 through Clone_14 map to lpVtbl[3] through
        // lpVtbl[13], the same indices the outgoing methods use.
        vtable->Read_4 = &Read;
        vtable->Write_5 = &Write;
        // Seek_6 receives the static Seek, not either of the instance overloads with the same
        // name.
        vtable->Seek_6 = &Seek;
        vtable->SetSize_7 = &SetSize;
        vtable->CopyTo_8 = &CopyTo;
        vtable->Commit_9 = &Commit;
        vtable->Revert_10 = &Revert;
        vtable->LockRegion_11 = &LockRegion;
        vtable->UnlockRegion_12 = &UnlockRegion;
        vtable->Stat_13 = &Stat;
        vtable->Clone_14 = &Clone;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1815:Override equals and operator equals on value types", Justification="LibraryImport generated code will perform the value equality check.")]
    internal unsafe partial struct Vtbl
    {
        /// <summary>
        /// Field order is the native slot order and each suffix is the slot index plus one; for
        /// example, Seek_6 is lpVtbl[5] and Clone_14 is lpVtbl[13].
        /// </summary>
        public unsafe delegate* unmanaged[Stdcall]<IStream*, Guid*, void**, HRESULT> QueryInterface_1;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, uint> AddRef_2;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, uint> Release_3;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, void*, uint, uint*, HRESULT> Read_4;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, void*, uint, uint*, HRESULT> Write_5;
        /// <summary>
        /// The origin is typed as SeekOrigin, an int-based enum, so it is passed as a 32-bit value.
        /// </summary>
        public unsafe delegate* unmanaged[Stdcall]<IStream*, long, SeekOrigin, ulong*, HRESULT> Seek_6;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, ulong, HRESULT> SetSize_7;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, IStream*, ulong, ulong*, ulong*, HRESULT> CopyTo_8;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, uint, HRESULT> Commit_9;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, HRESULT> Revert_10;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, ulong, ulong, uint, HRESULT> LockRegion_11;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, ulong, ulong, uint, HRESULT> UnlockRegion_12;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, STATSTG*, uint, HRESULT> Stat_13;
        public unsafe delegate* unmanaged[Stdcall]<IStream*, IStream**, HRESULT> Clone_14;
    }

    /// <summary>
    /// Built from the same value as the struct's Guid attribute.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x0000000C, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    /// <inheritdoc cref="IUnknown.QueryInterface{T}(out T*)"/>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches native API.")]
    internal unsafe HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // typeof(T).GUID reads T's Guid attribute, so QueryInterface<ISequentialStream> on an
        // IStream asks for the identifier on ISequentialStream's attribute.
        var riid = typeof(T).GUID;
        void* pv;
        HRESULT result = QueryInterface(&riid, &pv);
        // ppv is set only on success and forced to null on failure; the HRESULT is returned in
        // both cases.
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
