#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0649 // Field is never assigned

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com.StructuredStorage;

[Guid("0000000B-0000-0000-C000-000000000046")]
[SupportedOSPlatform("windows5.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct IStorage : IVTable<IStorage, IStorage.Vtbl>, IComIID
{
    private void** lpVtbl;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000000B-0000-0000-C000-000000000046")]
    [SupportedOSPlatform("windows5.0")]
    internal interface Interface
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateStream(PCWSTR pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStream** ppstm);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT OpenStream(PCWSTR pwcsName, [Optional] void* reserved1, STGM grfMode, uint reserved2, IStream** ppstm);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateStorage(PCWSTR pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStorage** ppstg);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT OpenStorage(PCWSTR pwcsName, IStorage* pstgPriority, STGM grfMode, ushort** snbExclude, uint reserved, IStorage** ppstg);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CopyTo(uint ciidExclude, [Optional] Guid* rgiidExclude, [Optional] ushort** snbExclude, IStorage* pstgDest);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT MoveElementTo(PCWSTR pwcsName, IStorage* pstgDest, PCWSTR pwcsNewName, uint grfFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Commit(uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Revert();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT EnumElements([Optional] uint reserved1, [Optional] void* reserved2, [Optional] uint reserved3, IEnumSTATSTG** ppenum);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT DestroyElement(PCWSTR pwcsName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT RenameElement(PCWSTR pwcsOldName, PCWSTR pwcsNewName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetElementTimes(PCWSTR pwcsName, FILETIME* pctime, FILETIME* patime, FILETIME* pmtime);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetClass(Guid* clsid);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetStateBits(uint grfStateBits, uint grfMask);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Stat(STATSTG* pstatstg, uint grfStatFlag);
    }

    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IStorage*, Guid*, void**, HRESULT>)lpVtbl[0])((IStorage*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IStorage*, uint>)lpVtbl[1])((IStorage*)Unsafe.AsPointer(ref this));
    }

    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IStorage*, uint>)lpVtbl[2])((IStorage*)Unsafe.AsPointer(ref this));
    }

    internal void CreateStream(PCWSTR pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStream** ppstm)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, STGM, uint, uint, IStream**, HRESULT>)lpVtbl[3])((IStorage*)Unsafe.AsPointer(ref this), pwcsName, grfMode, reserved1, reserved2, ppstm).ThrowOnFailure();
    }

    internal void OpenStream(PCWSTR pwcsName, [Optional] void* reserved1, STGM grfMode, uint reserved2, IStream** ppstm)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, void*, STGM, uint, IStream**, HRESULT>)lpVtbl[4])((IStorage*)Unsafe.AsPointer(ref this), pwcsName, reserved1, grfMode, reserved2, ppstm).ThrowOnFailure();
    }

    internal void CreateStorage(PCWSTR pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStorage** ppstg)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, STGM, uint, uint, IStorage**, HRESULT>)lpVtbl[5])((IStorage*)Unsafe.AsPointer(ref this), pwcsName, grfMode, reserved1, reserved2, ppstg).ThrowOnFailure();
    }

    internal void OpenStorage(PCWSTR pwcsName, IStorage* pstgPriority, STGM grfMode, ushort** snbExclude, uint reserved, IStorage** ppstg)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, IStorage*, STGM, ushort**, uint, IStorage**, HRESULT>)lpVtbl[6])((IStorage*)Unsafe.AsPointer(ref this), pwcsName, pstgPriority, grfMode, snbExclude, reserved, ppstg).ThrowOnFailure();
    }

    internal void CopyTo(uint ciidExclude, [Optional] Guid* rgiidExclude, [Optional] ushort** snbExclude, IStorage* pstgDest)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, uint, Guid*, ushort**, IStorage*, HRESULT>)lpVtbl[7])((IStorage*)Unsafe.AsPointer(ref this), ciidExclude, rgiidExclude, snbExclude, pstgDest).ThrowOnFailure();
    }

    internal void MoveElementTo(PCWSTR pwcsName, IStorage* pstgDest, PCWSTR pwcsNewName, uint grfFlags)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, IStorage*, PCWSTR, uint, HRESULT>)lpVtbl[8])((IStorage*)Unsafe.AsPointer(ref this), pwcsName, pstgDest, pwcsNewName, grfFlags).ThrowOnFailure();
    }

    internal void Commit(uint grfCommitFlags)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, uint, HRESULT>)lpVtbl[9])((IStorage*)Unsafe.AsPointer(ref this), grfCommitFlags).ThrowOnFailure();
    }

    internal void Revert()
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, HRESULT>)lpVtbl[10])((IStorage*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal void EnumElements([Optional] uint reserved1, [Optional] void* reserved2, [Optional] uint reserved3, IEnumSTATSTG** ppenum)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, uint, void*, uint, IEnumSTATSTG**, HRESULT>)lpVtbl[11])((IStorage*)Unsafe.AsPointer(ref this), reserved1, reserved2, reserved3, ppenum).ThrowOnFailure();
    }

    internal void DestroyElement(PCWSTR pwcsName)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, HRESULT>)lpVtbl[12])((IStorage*)Unsafe.AsPointer(ref this), pwcsName).ThrowOnFailure();
    }

    internal void RenameElement(PCWSTR pwcsOldName, PCWSTR pwcsNewName)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, PCWSTR, HRESULT>)lpVtbl[13])((IStorage*)Unsafe.AsPointer(ref this), pwcsOldName, pwcsNewName).ThrowOnFailure();
    }

    internal void SetElementTimes(PCWSTR pwcsName, FILETIME* pctime, FILETIME* patime, FILETIME* pmtime)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, FILETIME*, FILETIME*, FILETIME*, HRESULT>)lpVtbl[14])((IStorage*)Unsafe.AsPointer(ref this), pwcsName, pctime, patime, pmtime).ThrowOnFailure();
    }

    internal void SetClass(Guid* clsid)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, Guid*, HRESULT>)lpVtbl[15])((IStorage*)Unsafe.AsPointer(ref this), clsid).ThrowOnFailure();
    }

    internal void SetStateBits(uint grfStateBits, uint grfMask)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, uint, uint, HRESULT>)lpVtbl[16])((IStorage*)Unsafe.AsPointer(ref this), grfStateBits, grfMask).ThrowOnFailure();
    }

    internal void Stat(STATSTG* pstatstg, uint grfStatFlag)
    {
        ((delegate* unmanaged[Stdcall]<IStorage*, STATSTG*, uint, HRESULT>)lpVtbl[17])((IStorage*)Unsafe.AsPointer(ref this), pstatstg, grfStatFlag).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static void IVTable<IStorage, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->CreateStream_4 = &CreateStream;
        vtable->OpenStream_5 = &OpenStream;
        vtable->CreateStorage_6 = &CreateStorage;
        vtable->OpenStorage_7 = &OpenStorage;
        vtable->CopyTo_8 = &CopyTo;
        vtable->MoveElementTo_9 = &MoveElementTo;
        vtable->Commit_10 = &Commit;
        vtable->Revert_11 = &Revert;
        vtable->EnumElements_12 = &EnumElements;
        vtable->DestroyElement_13 = &DestroyElement;
        vtable->RenameElement_14 = &RenameElement;
        vtable->SetElementTimes_15 = &SetElementTimes;
        vtable->SetClass_16 = &SetClass;
        vtable->SetStateBits_17 = &SetStateBits;
        vtable->Stat_18 = &Stat;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IStorage*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IStorage*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IStorage*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, STGM, uint, uint, IStream**, HRESULT> CreateStream_4;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, void*, STGM, uint, IStream**, HRESULT> OpenStream_5;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, STGM, uint, uint, IStorage**, HRESULT> CreateStorage_6;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, IStorage*, STGM, ushort**, uint, IStorage**, HRESULT> OpenStorage_7;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, uint, Guid*, ushort**, IStorage*, HRESULT> CopyTo_8;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, IStorage*, PCWSTR, uint, HRESULT> MoveElementTo_9;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, uint, HRESULT> Commit_10;
        internal delegate* unmanaged[Stdcall]<IStorage*, HRESULT> Revert_11;
        internal delegate* unmanaged[Stdcall]<IStorage*, uint, void*, uint, IEnumSTATSTG**, HRESULT> EnumElements_12;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, HRESULT> DestroyElement_13;
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, PCWSTR, HRESULT> RenameElement_14;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, PCWSTR, FILETIME*, FILETIME*, FILETIME*, HRESULT> SetElementTimes_15;
        
        internal delegate* unmanaged[Stdcall]<IStorage*, Guid*, HRESULT> SetClass_16;
        internal delegate* unmanaged[Stdcall]<IStorage*, uint, uint, HRESULT> SetStateBits_17;
        internal delegate* unmanaged[Stdcall]<IStorage*, STATSTG*, uint, HRESULT> Stat_18;
        
    }

    internal static readonly Guid IID_Guid = new Guid(0x0000000B, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    /// <inheritdoc cref="IUnknown.QueryInterface(Guid*, void**)"/>
    [OverloadResolutionPriority(1)]
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    /// <inheritdoc cref="IStorage.CreateStream(PCWSTR, STGM, uint, uint, IStream**)"/>
    [OverloadResolutionPriority(1)]
    internal void CreateStream(string pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStream** ppstm)
    {
        fixed (char* pwcsNameLocal = pwcsName)
        {
            CreateStream(pwcsNameLocal, grfMode, reserved1, reserved2, ppstm);
            return;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateStream(IStorage* pThis, PCWSTR pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStream** ppstm)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.CreateStream(pwcsName, grfMode, reserved1, reserved2, ppstm);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.OpenStream(PCWSTR, void*, STGM, uint, IStream**)"/>
    internal void OpenStream(string pwcsName, STGM grfMode, uint reserved2, IStream** ppstm)
    {
        fixed (char* pwcsNameLocal = pwcsName)
        {
            OpenStream(pwcsNameLocal, null, grfMode, reserved2, ppstm);
            return;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT OpenStream(IStorage* pThis, PCWSTR pwcsName, [Optional] void* reserved1, STGM grfMode, uint reserved2, IStream** ppstm)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.OpenStream(pwcsName, reserved1, grfMode, reserved2, ppstm);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.CreateStorage(PCWSTR, STGM, uint, uint, IStorage**)"/>
    [OverloadResolutionPriority(1)]
    internal void CreateStorage(string pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStorage** ppstg)
    {
        fixed (char* pwcsNameLocal = pwcsName)
        {
            CreateStorage(pwcsNameLocal, grfMode, reserved1, reserved2, ppstg);
            return;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateStorage(IStorage* pThis, PCWSTR pwcsName, STGM grfMode, uint reserved1, uint reserved2, IStorage** ppstg)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.CreateStorage(pwcsName, grfMode, reserved1, reserved2, ppstg);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.OpenStorage(PCWSTR, IStorage*, STGM, ushort**, uint, IStorage**)"/>
    [OverloadResolutionPriority(1)]
    internal void OpenStorage(string pwcsName, IStorage* pstgPriority, STGM grfMode, in ushort* snbExclude, uint reserved, IStorage** ppstg)
    {
        fixed (ushort** snbExcludeLocal = &snbExclude)
        {
            fixed (char* pwcsNameLocal = pwcsName)
            {
                OpenStorage(pwcsNameLocal, pstgPriority, grfMode, snbExcludeLocal, reserved, ppstg);
                return;
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT OpenStorage(IStorage* pThis, PCWSTR pwcsName, IStorage* pstgPriority, STGM grfMode, ushort** snbExclude, uint reserved, IStorage** ppstg)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.OpenStorage(pwcsName, pstgPriority, grfMode, snbExclude, reserved, ppstg);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.CopyTo(uint, Guid*, ushort**, IStorage*)"/>
    internal void CopyTo([Optional] ReadOnlySpan<Guid> rgiidExclude, in ushort* snbExclude, IStorage* pstgDest)
    {
        fixed (ushort** snbExcludeLocal = &snbExclude)
        {
            fixed (Guid* rgiidExcludeLocal = &rgiidExclude.GetPinnableReference())
            {
                CopyTo((uint)rgiidExclude.Length, rgiidExcludeLocal, snbExcludeLocal, pstgDest);
                return;
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CopyTo(IStorage* pThis, uint ciidExclude, [Optional] Guid* rgiidExclude, [Optional] ushort** snbExclude, IStorage* pstgDest)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.CopyTo(ciidExclude, rgiidExclude, snbExclude, pstgDest);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.MoveElementTo(PCWSTR, IStorage*, PCWSTR, uint)"/>
    [OverloadResolutionPriority(1)]
    internal void MoveElementTo(string pwcsName, IStorage* pstgDest, string pwcsNewName, uint grfFlags)
    {
        fixed (char* pwcsNewNameLocal = pwcsNewName)
        {
            fixed (char* pwcsNameLocal = pwcsName)
            {
                MoveElementTo(pwcsNameLocal, pstgDest, pwcsNewNameLocal, grfFlags);
                return;
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT MoveElementTo(IStorage* pThis, PCWSTR pwcsName, IStorage* pstgDest, PCWSTR pwcsNewName, uint grfFlags)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.MoveElementTo(pwcsName, pstgDest, pwcsNewName, grfFlags);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.Commit(uint)"/>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Commit(IStorage* pThis, uint grfCommitFlags)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.Commit(grfCommitFlags);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.Revert()"/>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Revert(IStorage* pThis)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.Revert();
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.EnumElements(uint, void*, uint, IEnumSTATSTG**)"/>
    internal void EnumElements(IEnumSTATSTG** ppenum)
    {
        EnumElements(0, null, 0, ppenum);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT EnumElements(IStorage* pThis, [Optional] uint reserved1, [Optional] void* reserved2, [Optional] uint reserved3, IEnumSTATSTG** ppenum)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.EnumElements(reserved1, reserved2, reserved3, ppenum);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.DestroyElement(PCWSTR)"/>
    [OverloadResolutionPriority(1)]
    internal void DestroyElement(string pwcsName)
    {
        fixed (char* pwcsNameLocal = pwcsName)
        {
            DestroyElement(pwcsNameLocal);
            return;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT DestroyElement(IStorage* pThis, PCWSTR pwcsName)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.DestroyElement(pwcsName);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.RenameElement(PCWSTR, PCWSTR)"/>
    [OverloadResolutionPriority(1)]
    internal void RenameElement(string pwcsOldName, string pwcsNewName)
    {
        fixed (char* pwcsNewNameLocal = pwcsNewName)
        {
            fixed (char* pwcsOldNameLocal = pwcsOldName)
            {
                RenameElement(pwcsOldNameLocal, pwcsNewNameLocal);
                return;
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT RenameElement(IStorage* pThis, PCWSTR pwcsOldName, PCWSTR pwcsNewName)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.RenameElement(pwcsOldName, pwcsNewName);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.SetElementTimes(PCWSTR, FILETIME*, FILETIME*, FILETIME*)"/>
    [OverloadResolutionPriority(1)]
    internal void SetElementTimes(string pwcsName, in FILETIME pctime, in FILETIME patime, in FILETIME pmtime)
    {
        fixed (FILETIME* pmtimeLocal = &pmtime)
        {
            fixed (FILETIME* patimeLocal = &patime)
            {
                fixed (FILETIME* pctimeLocal = &pctime)
                {
                    fixed (char* pwcsNameLocal = pwcsName)
                    {
                        SetElementTimes(pwcsNameLocal, pctimeLocal, patimeLocal, pmtimeLocal);
                        return;
                    }
                }
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetElementTimes(IStorage* pThis, PCWSTR pwcsName, FILETIME* pctime, FILETIME* patime, FILETIME* pmtime)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.SetElementTimes(pwcsName, pctime, patime, pmtime);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.SetClass(Guid*)"/>
    [OverloadResolutionPriority(1)]
    internal void SetClass(in Guid clsid)
    {
        fixed (Guid* clsidLocal = &clsid)
        {
            SetClass(clsidLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetClass(IStorage* pThis, Guid* clsid)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.SetClass(clsid);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.SetStateBits(uint, uint)"/>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetStateBits(IStorage* pThis, uint grfStateBits, uint grfMask)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.SetStateBits(grfStateBits, grfMask);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IStorage.Stat(STATSTG*, uint)"/>
    [OverloadResolutionPriority(1)]
    internal void Stat(out STATSTG pstatstg, uint grfStatFlag)
    {
        fixed (STATSTG* pstatstgLocal = &pstatstg)
        {
            Stat(pstatstgLocal, grfStatFlag);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Stat(IStorage* pThis, STATSTG* pstatstg, uint grfStatFlag)
    {
        // If we're being invoked, we are already marshalled or in a non-CCW scenario.
        // Either way, we can just forward to the normally generated casting approach.
        try
        {
            HRESULT __HR = ComHelpers.UnwrapCCW<IStorage, IStorage.Interface>(pThis, out var __unwrapped);
            if (__HR.Failed)
            {
                return __HR;
            }
            return __unwrapped.Stat(pstatstg, grfStatFlag);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <inheritdoc cref="IUnknown.QueryInterface(Guid*, void**)"/>
    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pCom;
        var retVal = QueryInterface(&iid, &pCom);
        if (retVal.Succeeded)
        {
            ppv = (T*)pCom;
        }
        else
        {
            ppv = null;
        }

        return retVal;
    }
}
