using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[SupportedOSPlatform("windows8.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[Guid("DB71A2FC-078A-414E-9DF9-8C2531B0AA6C")]
internal unsafe partial struct IMFMediaTimeRange : IVTable<IMFMediaTimeRange, IMFMediaTimeRange.Vtbl>, IVTable, IComIID
{
    internal static readonly Guid IID_Guid = new("DB71A2FC-078A-414E-9DF9-8C2531B0AA6C");

    private void** lpVtbl;

    [OverloadResolutionPriority(1)]
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetLength(IMFMediaTimeRange* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaTimeRange, Interface>(pThis, out Interface? @object);
            hr.ThrowOnFailure();
            return @object!.GetLength();
        }
        catch (Exception exception)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
            throw;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetStart(uint index, out double pStart)
    {
        fixed (double* pStartLocal = &pStart)
        {
            GetStart(index, pStartLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetStart(IMFMediaTimeRange* pThis, uint index, double* pStart)
    {
        try
        {
            HRESULT result = ComHelpers.UnwrapCCW<IMFMediaTimeRange, Interface>(pThis, out Interface? @object);
            if (result.Failed)
            {
                return result;
            }
            return @object!.GetStart(index, pStart);
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetEnd(uint index, out double pEnd)
    {
        fixed (double* pEndLocal = &pEnd)
        {
            GetEnd(index, pEndLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetEnd(IMFMediaTimeRange* pThis, uint index, double* pEnd)
    {
        try
        {
            HRESULT result = ComHelpers.UnwrapCCW<IMFMediaTimeRange, Interface>(pThis, out Interface? @object);
            if (result.Failed)
            {
                return result;
            }
            return @object!.GetEnd(index, pEnd);
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static BOOL ContainsTime(IMFMediaTimeRange* pThis, double time)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaTimeRange, Interface>(pThis, out Interface? @object);
            hr.ThrowOnFailure();
            return @object!.ContainsTime(time);
        }
        catch (Exception exception)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT AddRange(IMFMediaTimeRange* pThis, double startTime, double endTime)
    {
        try
        {
            HRESULT result = ComHelpers.UnwrapCCW<IMFMediaTimeRange, Interface>(pThis, out Interface? @object);
            if (result.Failed)
            {
                return result;
            }
            return @object!.AddRange(startTime, endTime);
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Clear(IMFMediaTimeRange* pThis)
    {
        try
        {
            HRESULT result = ComHelpers.UnwrapCCW<IMFMediaTimeRange, Interface>(pThis, out Interface? @object);
            if (result.Failed)
            {
                return result;
            }
            return @object!.Clear();
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }

    [ComImport]
    [Guid("DB71A2FC-078A-414E-9DF9-8C2531B0AA6C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        [PreserveSig]
        uint GetLength();

        [PreserveSig]
        HRESULT GetStart(uint index, double* pStart);

        [PreserveSig]
        HRESULT GetEnd(uint index, double* pEnd);

        [PreserveSig]
        BOOL ContainsTime(double time);

        [PreserveSig]
        HRESULT AddRange(double startTime, double endTime);

        [PreserveSig]
        HRESULT Clear();
    }

    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint>)lpVtbl[1])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this));
    }

    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint>)lpVtbl[2])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this));
    }

    internal uint GetLength()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint>)lpVtbl[3])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this));
    }

    internal void GetStart(uint index, double* pStart)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint, double*, HRESULT>)lpVtbl[4])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this), index, pStart).ThrowOnFailure();
    }

    internal void GetEnd(uint index, double* pEnd)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint, double*, HRESULT>)lpVtbl[5])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this), index, pEnd).ThrowOnFailure();
    }

    internal BOOL ContainsTime(double time)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, double, BOOL>)lpVtbl[6])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this), time);
    }

    internal void AddRange(double startTime, double endTime)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, double, double, HRESULT>)lpVtbl[7])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this), startTime, endTime).ThrowOnFailure();
    }

    internal void Clear()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, HRESULT>)lpVtbl[8])((IMFMediaTimeRange*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static void IVTable<IMFMediaTimeRange, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetLength_4 = &GetLength;
        vtable->GetStart_5 = &GetStart;
        vtable->GetEnd_6 = &GetEnd;
        vtable->ContainsTime_7 = &ContainsTime;
        vtable->AddRange_8 = &AddRange;
        vtable->Clear_9 = &Clear;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint> GetLength_4;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint, double*, HRESULT> GetStart_5;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, uint, double*, HRESULT> GetEnd_6;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, double, BOOL> ContainsTime_7;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, double, double, HRESULT> AddRange_8;

        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTimeRange*, HRESULT> Clear_9;
    }

    internal HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
    {
        var guid = typeof(T).GUID;
        void* ptr;
        var result = QueryInterface(&guid, &ptr);
        if (result.Succeeded)
        {
            ppv = (T*)ptr;
        }
        else
        {
            ppv = null;
        }

        return result;
    }
}
