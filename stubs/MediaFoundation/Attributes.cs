// Stand-in for Media Foundation's attribute store (what MFCreateAttributes hands out): typed values kept by GUID key.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed unsafe class Attributes : IMFAttributes.Interface
{
    private readonly Dictionary<Guid, object> items = new();

    public HRESULT GetItemType(Guid* guidKey, MF_ATTRIBUTE_TYPE* pType)
    {
        lock (items)
        {
            if (!items.TryGetValue(*guidKey, out object? value))
            {
                return MF_E_ATTRIBUTENOTFOUND;
            }

            *pType = value switch
            {
                uint => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_UINT32,
                ulong => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_UINT64,
                double => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_DOUBLE,
                Guid => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_GUID,
                string => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_STRING,
                byte[] => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_BLOB,
                _ => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_IUNKNOWN,
            };
            return S_OK;
        }
    }

    public HRESULT GetUINT32(Guid* guidKey, uint* punValue) => Get(guidKey, punValue);

    public HRESULT GetUINT64(Guid* guidKey, ulong* punValue) => Get(guidKey, punValue);

    public HRESULT GetDouble(Guid* guidKey, double* pfValue) => Get(guidKey, pfValue);

    public HRESULT GetGUID(Guid* guidKey, Guid* pguidValue) => Get(guidKey, pguidValue);

    public HRESULT GetStringLength(Guid* guidKey, uint* pcchLength)
    {
        HRESULT hr = Find(guidKey, out string? value);
        if (hr.Succeeded)
        {
            *pcchLength = (uint)value!.Length;
        }

        return hr;
    }

    public HRESULT GetString(Guid* guidKey, PWSTR pwszValue, uint cchBufSize, uint* pcchLength)
    {
        HRESULT hr = Find(guidKey, out string? value);
        if (hr.Failed)
        {
            return hr;
        }

        if (cchBufSize < (uint)value!.Length + 1)
        {
            return E_NOT_SUFFICIENT_BUFFER;
        }

        CopyString(value, pwszValue.Value);
        if (pcchLength != null)
        {
            *pcchLength = (uint)value.Length;
        }

        return S_OK;
    }

    public HRESULT GetAllocatedString(Guid* guidKey, PWSTR* ppwszValue, uint* pcchLength)
    {
        HRESULT hr = Find(guidKey, out string? value);
        if (hr.Failed)
        {
            return hr;
        }

        char* buffer = (char*)Marshal.AllocCoTaskMem((value!.Length + 1) * sizeof(char));
        CopyString(value, buffer);
        *ppwszValue = buffer;
        *pcchLength = (uint)value.Length;
        return S_OK;
    }

    public HRESULT GetBlobSize(Guid* guidKey, uint* pcbBlobSize)
    {
        HRESULT hr = Find(guidKey, out byte[]? value);
        if (hr.Succeeded)
        {
            *pcbBlobSize = (uint)value!.Length;
        }

        return hr;
    }

    public HRESULT GetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize, uint* pcbBlobSize)
    {
        HRESULT hr = Find(guidKey, out byte[]? value);
        if (hr.Failed)
        {
            return hr;
        }

        if (cbBufSize < (uint)value!.Length)
        {
            return E_NOT_SUFFICIENT_BUFFER;
        }

        value.CopyTo(new Span<byte>(pBuf, value.Length));
        if (pcbBlobSize != null)
        {
            *pcbBlobSize = (uint)value.Length;
        }

        return S_OK;
    }

    public HRESULT GetAllocatedBlob(Guid* guidKey, byte** ppBuf, uint* pcbSize)
    {
        HRESULT hr = Find(guidKey, out byte[]? value);
        if (hr.Failed)
        {
            return hr;
        }

        byte* buffer = (byte*)Marshal.AllocCoTaskMem(Math.Max(1, value!.Length));
        value.CopyTo(new Span<byte>(buffer, value.Length));
        *ppBuf = buffer;
        *pcbSize = (uint)value.Length;
        return S_OK;
    }

    public HRESULT GetUnknown(Guid* guidKey, Guid* riid, void** ppv)
    {
        lock (items)
        {
            HRESULT hr = Find(guidKey, out UnknownItem? value);
            return hr.Failed ? hr : ((IUnknown*)value!.Pointer)->QueryInterface(riid, ppv);
        }
    }

    public HRESULT DeleteItem(Guid* guidKey)
    {
        Store(*guidKey, null);
        return S_OK;
    }

    public HRESULT SetUINT32(Guid* guidKey, uint unValue) => Store(*guidKey, unValue);

    public HRESULT SetUINT64(Guid* guidKey, ulong unValue) => Store(*guidKey, unValue);

    public HRESULT SetDouble(Guid* guidKey, double fValue) => Store(*guidKey, fValue);

    public HRESULT SetGUID(Guid* guidKey, Guid* guidValue) => Store(*guidKey, *guidValue);

    public HRESULT SetString(Guid* guidKey, PCWSTR wszValue)
        => wszValue.Value == null ? E_POINTER : Store(*guidKey, wszValue.ToString());

    public HRESULT SetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize)
        => Store(*guidKey, new ReadOnlySpan<byte>(pBuf, (int)cbBufSize).ToArray());

    public HRESULT SetUnknown(Guid* guidKey, IUnknown* pUnknown)
    {
        if (pUnknown == null)
        {
            return E_POINTER;
        }

        pUnknown->AddRef();
        return Store(*guidKey, new UnknownItem((nint)pUnknown));
    }

    public HRESULT GetCount(uint* pcItems)
    {
        lock (items)
        {
            *pcItems = (uint)items.Count;
            return S_OK;
        }
    }

    /// <summary>
    /// This method and the eight after it return E_NOTIMPL in this stub, unlike Media Foundation's
    /// attribute store, which implements PROPVARIANT access, comparison, copying, clearing and
    /// store locking.
    /// </summary>
    public HRESULT GetItem(Guid* guidKey, PROPVARIANT* pValue) => E_NOTIMPL;

    public HRESULT CompareItem(Guid* guidKey, PROPVARIANT* Value, BOOL* pbResult) => E_NOTIMPL;

    public HRESULT Compare(IMFAttributes* pTheirs, MF_ATTRIBUTES_MATCH_TYPE MatchType, BOOL* pbResult) => E_NOTIMPL;

    public HRESULT SetItem(Guid* guidKey, PROPVARIANT* Value) => E_NOTIMPL;

    public HRESULT DeleteAllItems() => E_NOTIMPL;

    public HRESULT LockStore() => E_NOTIMPL;

    public HRESULT UnlockStore() => E_NOTIMPL;

    public HRESULT GetItemByIndex(uint unIndex, Guid* pguidKey, PROPVARIANT* pValue) => E_NOTIMPL;

    public HRESULT CopyAllItems(IMFAttributes* pDest) => E_NOTIMPL;

    private HRESULT Get<T>(Guid* guidKey, T* pValue)
        where T : unmanaged
    {
        HRESULT hr = Find(guidKey, out object? value);
        if (hr.Failed)
        {
            return hr;
        }

        if (value is not T typed)
        {
            return MF_E_INVALIDTYPE;
        }

        *pValue = typed;
        return S_OK;
    }

    private HRESULT Find<T>(Guid* guidKey, out T? value)
        where T : class
    {
        HRESULT hr = Find(guidKey, out object? item);
        value = item as T;
        return hr.Failed ? hr : value is null ? MF_E_INVALIDTYPE : S_OK;
    }

    private HRESULT Find(Guid* guidKey, out object? value)
    {
        lock (items)
        {
            return items.TryGetValue(*guidKey, out value) ? S_OK : MF_E_ATTRIBUTENOTFOUND;
        }
    }

    /// <summary>Sets (or, for null, deletes) an item, releasing an IUnknown it replaces.</summary>
    private HRESULT Store(Guid key, object? value)
    {
        object? old;
        lock (items)
        {
            items.Remove(key, out old);
            if (value is not null)
            {
                items[key] = value;
            }
        }

        if (old is UnknownItem unknown)
        {
            ((IUnknown*)unknown.Pointer)->Release();
        }

        return S_OK;
    }

    private static void CopyString(string value, char* buffer)
    {
        value.CopyTo(new Span<char>(buffer, value.Length));
        buffer[value.Length] = '\0';
    }

    private sealed record UnknownItem(nint Pointer);
}
