using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32;

namespace Windows.Win32.Media.MediaFoundation;
#pragma warning disable IDE1006 // Naming Styles

[Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
[SupportedOSPlatform("windows6.0.6000")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct IMFAttributes : IVTable<IMFAttributes, IMFAttributes.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    [OverloadResolutionPriority(1)]
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
            return QueryInterface(riidLocal, ppvObjectLocal);
    }

    [OverloadResolutionPriority(1)]
    internal void GetItem(in Guid guidKey, ref PROPVARIANT pValue)
    {
        fixed (PROPVARIANT* pValueLocal = &pValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetItem(guidKeyLocal, pValueLocal);
    }

    internal void GetItem(in Guid guidKey)
    {
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetItem(guidKeyLocal, null);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetItem(IMFAttributes* pThis, Guid* guidKey, [Optional] PROPVARIANT* pValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetItem(guidKey, pValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetItemType(in Guid guidKey, out MF_ATTRIBUTE_TYPE pType)
    {
        fixed (MF_ATTRIBUTE_TYPE* pTypeLocal = &pType)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetItemType(guidKeyLocal, pTypeLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetItemType(IMFAttributes* pThis, Guid* guidKey, MF_ATTRIBUTE_TYPE* pType)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetItemType(guidKey, pType);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void CompareItem(in Guid guidKey, in PROPVARIANT Value, out BOOL pbResult)
    {
        fixed (BOOL* pbResultLocal = &pbResult)
        fixed (PROPVARIANT* valueLocal = &Value)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.CompareItem(guidKeyLocal, valueLocal, pbResultLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT CompareItem(IMFAttributes* pThis, Guid* guidKey, PROPVARIANT* Value, BOOL* pbResult)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.CompareItem(guidKey, Value, pbResult);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void Compare(
        [Optional] IMFAttributes* pTheirs,
        MF_ATTRIBUTES_MATCH_TYPE MatchType,
        out BOOL pbResult)
    {
        fixed (BOOL* pbResultLocal = &pbResult)
            this.Compare(pTheirs, MatchType, pbResultLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Compare(IMFAttributes* pThis, [Optional] IMFAttributes* pTheirs, MF_ATTRIBUTES_MATCH_TYPE MatchType, BOOL* pbResult)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.Compare(pTheirs, MatchType, pbResult);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetUINT32(in Guid guidKey, out uint punValue)
    {
        fixed (uint* punValueLocal = &punValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetUINT32(guidKeyLocal, punValueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetUINT32(IMFAttributes* pThis, Guid* guidKey, uint* punValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetUINT32(guidKey, punValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetUINT64(in Guid guidKey, out ulong punValue)
    {
        fixed (ulong* punValueLocal = &punValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetUINT64(guidKeyLocal, punValueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetUINT64(IMFAttributes* pThis, Guid* guidKey, ulong* punValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetUINT64(guidKey, punValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetDouble(in Guid guidKey, out double pfValue)
    {
        fixed (double* pfValueLocal = &pfValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetDouble(guidKeyLocal, pfValueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDouble(IMFAttributes* pThis, Guid* guidKey, double* pfValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetDouble(guidKey, pfValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetGUID(in Guid guidKey, out Guid pguidValue)
    {
        fixed (Guid* pguidValueLocal = &pguidValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetGUID(guidKeyLocal, pguidValueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetGUID(IMFAttributes* pThis, Guid* guidKey, Guid* pguidValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetGUID(guidKey, pguidValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetStringLength(in Guid guidKey, out uint pcchLength)
    {
        fixed (uint* pcchLengthLocal = &pcchLength)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetStringLength(guidKeyLocal, pcchLengthLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetStringLength(IMFAttributes* pThis, Guid* guidKey, uint* pcchLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetStringLength(guidKey, pcchLength);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void GetString(in Guid guidKey, Span<char> pwszValue, ref uint pcchLength)
    {
        fixed (uint* pcchLengthLocal = &pcchLength)
        fixed (char* pwszValueLocal = &pwszValue.GetPinnableReference())
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetString(guidKeyLocal, (PWSTR)pwszValueLocal, (uint)pwszValue.Length, pcchLengthLocal);
    }

    internal void GetString(in Guid guidKey, Span<char> pwszValue)
    {
        fixed (char* pwszValueLocal = &pwszValue.GetPinnableReference())
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetString(guidKeyLocal, (PWSTR)pwszValueLocal, (uint)pwszValue.Length, null);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetString(IMFAttributes* pThis, Guid* guidKey, PWSTR pwszValue, uint cchBufSize, [Optional] uint* pcchLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetString(guidKey, pwszValue, cchBufSize, pcchLength);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetAllocatedString(in Guid guidKey, out PWSTR ppwszValue, out uint pcchLength)
    {
        fixed (uint* pcchLengthLocal = &pcchLength)
        fixed (PWSTR* ppwszValueLocal = &ppwszValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetAllocatedString(guidKeyLocal, ppwszValueLocal, pcchLengthLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetAllocatedString(IMFAttributes* pThis, Guid* guidKey, PWSTR* ppwszValue, uint* pcchLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetAllocatedString(guidKey, ppwszValue, pcchLength);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetBlobSize(in Guid guidKey, out uint pcbBlobSize)
    {
        fixed (uint* pcbBlobSizeLocal = &pcbBlobSize)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetBlobSize(guidKeyLocal, pcbBlobSizeLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBlobSize(IMFAttributes* pThis, Guid* guidKey, uint* pcbBlobSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetBlobSize(guidKey, pcbBlobSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void GetBlob(in Guid guidKey, Span<byte> pBuf, ref uint pcbBlobSize)
    {
        fixed (uint* pcbBlobSizeLocal = &pcbBlobSize)
        fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length, pcbBlobSizeLocal);
    }

    internal void GetBlob(in Guid guidKey, Span<byte> pBuf)
    {
        fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length, null);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBlob(IMFAttributes* pThis, Guid* guidKey, byte* pBuf, uint cbBufSize, [Optional] uint* pcbBlobSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetBlob(guidKey, pBuf, cbBufSize, pcbBlobSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetAllocatedBlob(in Guid guidKey, byte** ppBuf, out uint pcbSize)
    {
        fixed (uint* pcbSizeLocal = &pcbSize)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetAllocatedBlob(guidKeyLocal, ppBuf, pcbSizeLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetAllocatedBlob(IMFAttributes* pThis, Guid* guidKey, byte** ppBuf, uint* pcbSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetAllocatedBlob(guidKey, ppBuf, pcbSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetUnknown(in Guid guidKey, in Guid riid, out void* ppv)
    {
        fixed (void** ppvLocal = &ppv)
        fixed (Guid* riidLocal = &riid)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.GetUnknown(guidKeyLocal, riidLocal, ppvLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetUnknown(IMFAttributes* pThis, Guid* guidKey, Guid* riid, void** ppv)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetUnknown(guidKey, riid, ppv);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetItem(in Guid guidKey, in PROPVARIANT Value)
    {
        fixed (PROPVARIANT* valueLocal = &Value)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetItem(guidKeyLocal, valueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetItem(IMFAttributes* pThis, Guid* guidKey, PROPVARIANT* Value)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetItem(guidKey, Value);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void DeleteItem(in Guid guidKey)
    {
        fixed (Guid* guidKeyLocal = &guidKey)
            this.DeleteItem(guidKeyLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DeleteItem(IMFAttributes* pThis, Guid* guidKey)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.DeleteItem(guidKey);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DeleteAllItems(IMFAttributes* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.DeleteAllItems();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetUINT32(in Guid guidKey, uint unValue)
    {
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetUINT32(guidKeyLocal, unValue);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetUINT32(IMFAttributes* pThis, Guid* guidKey, uint unValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetUINT32(guidKey, unValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetUINT64(in Guid guidKey, ulong unValue)
    {
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetUINT64(guidKeyLocal, unValue);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetUINT64(IMFAttributes* pThis, Guid* guidKey, ulong unValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetUINT64(guidKey, unValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetDouble(in Guid guidKey, double fValue)
    {
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetDouble(guidKeyLocal, fValue);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetDouble(IMFAttributes* pThis, Guid* guidKey, double fValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetDouble(guidKey, fValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetGUID(in Guid guidKey, in Guid guidValue)
    {
        fixed (Guid* guidValueLocal = &guidValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetGUID(guidKeyLocal, guidValueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetGUID(IMFAttributes* pThis, Guid* guidKey, Guid* guidValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetGUID(guidKey, guidValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetString(in Guid guidKey, string wszValue)
    {
        fixed (char* wszValueLocal = wszValue)
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetString(guidKeyLocal, wszValueLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetString(IMFAttributes* pThis, Guid* guidKey, PCWSTR wszValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetString(guidKey, wszValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void SetBlob(in Guid guidKey, ReadOnlySpan<byte> pBuf)
    {
        fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetBlob(IMFAttributes* pThis, Guid* guidKey, byte* pBuf, uint cbBufSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetBlob(guidKey, pBuf, cbBufSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetUnknown(in Guid guidKey, IUnknown* pUnknown)
    {
        fixed (Guid* guidKeyLocal = &guidKey)
            this.SetUnknown(guidKeyLocal, pUnknown);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetUnknown(IMFAttributes* pThis, Guid* guidKey, IUnknown* pUnknown)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.SetUnknown(guidKey, pUnknown);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT LockStore(IMFAttributes* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.LockStore();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT UnlockStore(IMFAttributes* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.UnlockStore();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetCount(out uint pcItems)
    {
        fixed (uint* pcItemsLocal = &pcItems)
            this.GetCount(pcItemsLocal);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetCount(IMFAttributes* pThis, uint* pcItems)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetCount(pcItems);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetItemByIndex(uint unIndex, out Guid pguidKey, ref PROPVARIANT pValue)
    {
        fixed (PROPVARIANT* pValueLocal = &pValue)
        fixed (Guid* pguidKeyLocal = &pguidKey)
            this.GetItemByIndex(unIndex, pguidKeyLocal, pValueLocal);
    }

    internal void GetItemByIndex(uint unIndex, out Guid pguidKey)
    {
        fixed (Guid* pguidKeyLocal = &pguidKey)
            this.GetItemByIndex(unIndex, pguidKeyLocal, null);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetItemByIndex(IMFAttributes* pThis, uint unIndex, Guid* pguidKey, [Optional] PROPVARIANT* pValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.GetItemByIndex(unIndex, pguidKey, pValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT CopyAllItems(IMFAttributes* pThis, IMFAttributes* pDest)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFAttributes, IMFAttributes.Interface>(pThis, out IMFAttributes.Interface managedObject);
            if (hr.Failed)
                return hr;
            return managedObject.CopyAllItems(pDest);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = QueryInterface(&iid, &pv);
        if (hr.Succeeded)
            ppv = (T*)pv;
        else
            ppv = null;
        return hr;
    }

    internal static readonly Guid IID_Guid = new Guid(0x2CD2D921, 0xC447, 0x44A7, 0xA1, 0x3C, 0x4A, 0xDA, 0xBF, 0xC2, 0x47, 0xE3);

    [ComImport]
    [Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT GetItem(
            Guid* guidKey,
            [Optional] PROPVARIANT* pValue);

        [PreserveSig]
        HRESULT GetItemType(
            Guid* guidKey,
            MF_ATTRIBUTE_TYPE* pType);

        [PreserveSig]
        HRESULT CompareItem(
            Guid* guidKey,
            PROPVARIANT* Value,
            BOOL* pbResult);

        [PreserveSig]
        HRESULT Compare(
            [Optional] IMFAttributes* pTheirs,
            MF_ATTRIBUTES_MATCH_TYPE MatchType,
            BOOL* pbResult);

        [PreserveSig]
        HRESULT GetUINT32(
            Guid* guidKey,
            uint* punValue);

        [PreserveSig]
        HRESULT GetUINT64(
            Guid* guidKey,
            ulong* punValue);

        [PreserveSig]
        HRESULT GetDouble(
            Guid* guidKey,
            double* pfValue);

        [PreserveSig]
        HRESULT GetGUID(
            Guid* guidKey,
            Guid* pguidValue);

        [PreserveSig]
        HRESULT GetStringLength(
            Guid* guidKey,
            uint* pcchLength);

        [PreserveSig]
        HRESULT GetString(
            Guid* guidKey,
            PWSTR pwszValue,
            uint cchBufSize,
            [Optional] uint* pcchLength);

        [PreserveSig]
        HRESULT GetAllocatedString(
            Guid* guidKey,
            PWSTR* ppwszValue,
            uint* pcchLength);

        [PreserveSig]
        HRESULT GetBlobSize(
            Guid* guidKey,
            uint* pcbBlobSize);

        [PreserveSig]
        HRESULT GetBlob(
            Guid* guidKey,
            byte* pBuf,
            uint cbBufSize,
            [Optional] uint* pcbBlobSize);

        [PreserveSig]
        HRESULT GetAllocatedBlob(
            Guid* guidKey,
            byte** ppBuf,
            uint* pcbSize);

        [PreserveSig]
        HRESULT GetUnknown(
            Guid* guidKey,
            Guid* riid,
            void** ppv);

        [PreserveSig]
        HRESULT SetItem(
            Guid* guidKey,
            PROPVARIANT* Value);

        [PreserveSig]
        HRESULT DeleteItem(
            Guid* guidKey);

        [PreserveSig]
        HRESULT DeleteAllItems();

        [PreserveSig]
        HRESULT SetUINT32(
            Guid* guidKey,
            uint unValue);

        [PreserveSig]
        HRESULT SetUINT64(
            Guid* guidKey,
            ulong unValue);

        [PreserveSig]
        HRESULT SetDouble(
            Guid* guidKey,
            double fValue);

        [PreserveSig]
        HRESULT SetGUID(
            Guid* guidKey,
            Guid* guidValue);

        [PreserveSig]
        HRESULT SetString(
            Guid* guidKey,
            PCWSTR wszValue);

        [PreserveSig]
        HRESULT SetBlob(
            Guid* guidKey,
            byte* pBuf,
            uint cbBufSize);

        [PreserveSig]
        HRESULT SetUnknown(
            Guid* guidKey,
            IUnknown* pUnknown);

        [PreserveSig]
        HRESULT LockStore();

        [PreserveSig]
        HRESULT UnlockStore();

        [PreserveSig]
        HRESULT GetCount(
            uint* pcItems);

        [PreserveSig]
        HRESULT GetItemByIndex(
            uint unIndex,
            Guid* pguidKey,
            [Optional] PROPVARIANT* pValue);

        [PreserveSig]
        HRESULT CopyAllItems(
            IMFAttributes* pDest);
    }

    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFAttributes*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAttributes*, uint>)lpVtbl[1])((IMFAttributes*)Unsafe.AsPointer(ref this));
    }

    internal uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFAttributes*, uint>)lpVtbl[2])((IMFAttributes*)Unsafe.AsPointer(ref this));
    }

    internal void GetItem(Guid* guidKey, [Optional] PROPVARIANT* pValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PROPVARIANT*, HRESULT>)lpVtbl[3])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pValue).ThrowOnFailure();
    }

    internal void GetItemType(Guid* guidKey, MF_ATTRIBUTE_TYPE* pType)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, MF_ATTRIBUTE_TYPE*, HRESULT>)lpVtbl[4])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pType).ThrowOnFailure();
    }

    internal void CompareItem(Guid* guidKey, PROPVARIANT* Value, BOOL* pbResult)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PROPVARIANT*, BOOL*, HRESULT>)lpVtbl[5])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, Value, pbResult).ThrowOnFailure();
    }

    internal void Compare([Optional] IMFAttributes* pTheirs, MF_ATTRIBUTES_MATCH_TYPE MatchType, BOOL* pbResult)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, IMFAttributes*, MF_ATTRIBUTES_MATCH_TYPE, BOOL*, HRESULT>)lpVtbl[6])((IMFAttributes*)Unsafe.AsPointer(ref this), pTheirs, MatchType, pbResult).ThrowOnFailure();
    }

    internal void GetUINT32(Guid* guidKey, uint* punValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint*, HRESULT>)lpVtbl[7])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, punValue).ThrowOnFailure();
    }

    internal void GetUINT64(Guid* guidKey, ulong* punValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, ulong*, HRESULT>)lpVtbl[8])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, punValue).ThrowOnFailure();
    }

    internal void GetDouble(Guid* guidKey, double* pfValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, double*, HRESULT>)lpVtbl[9])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pfValue).ThrowOnFailure();
    }

    internal void GetGUID(Guid* guidKey, Guid* pguidValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, Guid*, HRESULT>)lpVtbl[10])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pguidValue).ThrowOnFailure();
    }

    internal void GetStringLength(Guid* guidKey, uint* pcchLength)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint*, HRESULT>)lpVtbl[11])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pcchLength).ThrowOnFailure();
    }

    internal void GetString(Guid* guidKey, PWSTR pwszValue, uint cchBufSize, [Optional] uint* pcchLength)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PWSTR, uint, uint*, HRESULT>)lpVtbl[12])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pwszValue, cchBufSize, pcchLength).ThrowOnFailure();
    }

    internal void GetAllocatedString(Guid* guidKey, PWSTR* ppwszValue, uint* pcchLength)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PWSTR*, uint*, HRESULT>)lpVtbl[13])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, ppwszValue, pcchLength).ThrowOnFailure();
    }

    internal void GetBlobSize(Guid* guidKey, uint* pcbBlobSize)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint*, HRESULT>)lpVtbl[14])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pcbBlobSize).ThrowOnFailure();
    }

    internal void GetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize, [Optional] uint* pcbBlobSize)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, byte*, uint, uint*, HRESULT>)lpVtbl[15])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pBuf, cbBufSize, pcbBlobSize).ThrowOnFailure();
    }

    internal void GetAllocatedBlob(Guid* guidKey, byte** ppBuf, uint* pcbSize)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, byte**, uint*, HRESULT>)lpVtbl[16])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, ppBuf, pcbSize).ThrowOnFailure();
    }

    internal void GetUnknown(Guid* guidKey, Guid* riid, void** ppv)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, Guid*, void**, HRESULT>)lpVtbl[17])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, riid, ppv).ThrowOnFailure();
    }

    internal void SetItem(Guid* guidKey, PROPVARIANT* Value)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PROPVARIANT*, HRESULT>)lpVtbl[18])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, Value).ThrowOnFailure();
    }

    internal void DeleteItem(Guid* guidKey)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, HRESULT>)lpVtbl[19])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey).ThrowOnFailure();
    }

    internal void DeleteAllItems()
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT>)lpVtbl[20])((IMFAttributes*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal void SetUINT32(Guid* guidKey, uint unValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint, HRESULT>)lpVtbl[21])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, unValue).ThrowOnFailure();
    }

    internal void SetUINT64(Guid* guidKey, ulong unValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, ulong, HRESULT>)lpVtbl[22])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, unValue).ThrowOnFailure();
    }

    internal void SetDouble(Guid* guidKey, double fValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, double, HRESULT>)lpVtbl[23])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, fValue).ThrowOnFailure();
    }

    internal void SetGUID(Guid* guidKey, Guid* guidValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, Guid*, HRESULT>)lpVtbl[24])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, guidValue).ThrowOnFailure();
    }

    internal void SetString(Guid* guidKey, PCWSTR wszValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PCWSTR, HRESULT>)lpVtbl[25])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, wszValue).ThrowOnFailure();
    }

    internal void SetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, byte*, uint, HRESULT>)lpVtbl[26])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pBuf, cbBufSize).ThrowOnFailure();
    }

    internal void SetUnknown(Guid* guidKey, IUnknown* pUnknown)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, IUnknown*, HRESULT>)lpVtbl[27])((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pUnknown).ThrowOnFailure();
    }

    internal void LockStore()
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT>)lpVtbl[28])((IMFAttributes*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal void UnlockStore()
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT>)lpVtbl[29])((IMFAttributes*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal void GetCount(uint* pcItems)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, uint*, HRESULT>)lpVtbl[30])((IMFAttributes*)Unsafe.AsPointer(ref this), pcItems).ThrowOnFailure();
    }

    internal void GetItemByIndex(uint unIndex, Guid* pguidKey, [Optional] PROPVARIANT* pValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, uint, Guid*, PROPVARIANT*, HRESULT>)lpVtbl[31])((IMFAttributes*)Unsafe.AsPointer(ref this), unIndex, pguidKey, pValue).ThrowOnFailure();
    }

    internal void CopyAllItems(IMFAttributes* pDest)
    {
        ((delegate* unmanaged[Stdcall]<IMFAttributes*, IMFAttributes*, HRESULT>)lpVtbl[32])((IMFAttributes*)Unsafe.AsPointer(ref this), pDest).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static void IVTable<IMFAttributes, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetItem_4 = &GetItem;
        vtable->GetItemType_5 = &GetItemType;
        vtable->CompareItem_6 = &CompareItem;
        vtable->Compare_7 = &Compare;
        vtable->GetUINT32_8 = &GetUINT32;
        vtable->GetUINT64_9 = &GetUINT64;
        vtable->GetDouble_10 = &GetDouble;
        vtable->GetGUID_11 = &GetGUID;
        vtable->GetStringLength_12 = &GetStringLength;
        vtable->GetString_13 = &GetString;
        vtable->GetAllocatedString_14 = &GetAllocatedString;
        vtable->GetBlobSize_15 = &GetBlobSize;
        vtable->GetBlob_16 = &GetBlob;
        vtable->GetAllocatedBlob_17 = &GetAllocatedBlob;
        vtable->GetUnknown_18 = &GetUnknown;
        vtable->SetItem_19 = &SetItem;
        vtable->DeleteItem_20 = &DeleteItem;
        vtable->DeleteAllItems_21 = &DeleteAllItems;
        vtable->SetUINT32_22 = &SetUINT32;
        vtable->SetUINT64_23 = &SetUINT64;
        vtable->SetDouble_24 = &SetDouble;
        vtable->SetGUID_25 = &SetGUID;
        vtable->SetString_26 = &SetString;
        vtable->SetBlob_27 = &SetBlob;
        vtable->SetUnknown_28 = &SetUnknown;
        vtable->LockStore_29 = &LockStore;
        vtable->UnlockStore_30 = &UnlockStore;
        vtable->GetCount_31 = &GetCount;
        vtable->GetItemByIndex_32 = &GetItemByIndex;
        vtable->CopyAllItems_33 = &CopyAllItems;
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PROPVARIANT*, HRESULT> GetItem_4;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, MF_ATTRIBUTE_TYPE*, HRESULT> GetItemType_5;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PROPVARIANT*, BOOL*, HRESULT> CompareItem_6;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, IMFAttributes*, MF_ATTRIBUTES_MATCH_TYPE, BOOL*, HRESULT> Compare_7;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint*, HRESULT> GetUINT32_8;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, ulong*, HRESULT> GetUINT64_9;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, double*, HRESULT> GetDouble_10;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, Guid*, HRESULT> GetGUID_11;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint*, HRESULT> GetStringLength_12;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PWSTR, uint, uint*, HRESULT> GetString_13;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PWSTR*, uint*, HRESULT> GetAllocatedString_14;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint*, HRESULT> GetBlobSize_15;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, byte*, uint, uint*, HRESULT> GetBlob_16;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, byte**, uint*, HRESULT> GetAllocatedBlob_17;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, Guid*, void**, HRESULT> GetUnknown_18;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PROPVARIANT*, HRESULT> SetItem_19;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, HRESULT> DeleteItem_20;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT> DeleteAllItems_21;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, uint, HRESULT> SetUINT32_22;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, ulong, HRESULT> SetUINT64_23;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, double, HRESULT> SetDouble_24;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, Guid*, HRESULT> SetGUID_25;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, PCWSTR, HRESULT> SetString_26;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, byte*, uint, HRESULT> SetBlob_27;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, Guid*, IUnknown*, HRESULT> SetUnknown_28;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT> LockStore_29;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT> UnlockStore_30;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, uint*, HRESULT> GetCount_31;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, uint, Guid*, PROPVARIANT*, HRESULT> GetItemByIndex_32;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, IMFAttributes*, HRESULT> CopyAllItems_33;
    }
}
