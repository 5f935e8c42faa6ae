/*
 * Builds native COM vtables for managed interface types, and adds overloads that let Media
 * Foundation interface methods take C# refs, spans, strings and SafeHandles in place of raw
 * pointers. On request, IVTable's static VTable property allocates unmanaged memory the size of
 * TVTable and fills it with a marker value. It then lets the implementing type write its function
 * pointers into that memory and hands the pointer to s_vtables, keyed by the interface's type
 * handle. Each extension method pins its managed arguments with fixed, passes the pointers to the
 * raw method of the same name and returns that HRESULT unchanged, without checking it. The
 * overloads that take a SafeHandle hold a reference on it for the length of the native call and
 * drop it in a finally block.
 */
using System;
using System.Runtime.InteropServices;

#region Manual Data Extensions
namespace Windows.Win32
{
/// <summary>
/// Ties a COM interface struct to its vtable struct. The self-referencing constraint on
/// TComInterface lets the static VTable getter call TComInterface.PopulateVTable without an
/// instance. Both type arguments must be unmanaged so that sizeof and pointer types over them
/// compile.
/// </summary>
internal interface IVTable<TComInterface, TVTable>
    : IVTable
    where TComInterface
    : unmanaged,
    IVTable<TComInterface, TVTable>
    where TVTable
    : unmanaged
{
    /// <summary>
    /// Implementers write their function pointers into the supplied block. It runs after every
    /// pointer-sized slot has been set to the fill value, so any slot it skips keeps that value.
    /// Being private protected and static abstract, it is reached here only through the constrained
    /// call in CreateVTable.
    /// </summary>
    private protected static abstract unsafe void PopulateVTable(TVTable* vtable);

    /// <summary>
    /// Explicit static implementation of the non-generic IVTable.VTable, so code that only knows
    /// IVTable can get the vtable as an IUnknown.Vtbl pointer. That cast is only meaningful when
    /// TVTable begins with the same entries, in the same order, as the IUnknown vtable.
    /// </summary>
    static unsafe Windows.Win32.System.Com.IUnknown.Vtbl* IVTable.VTable
    {
        get
        {
            // A static local function, so the factory lambda below can build the block without
            // capturing any state.
            static TVTable* CreateVTable()
            {
                // AllocHGlobal throws OutOfMemoryException on failure instead of returning null,
                // so the following lines can write through vtable directly. The memory it returns
                // is not zeroed, which is why the next line fills it.
                var vtable = (TVTable*)Marshal.AllocHGlobal(sizeof(TVTable));
                // Treats the block as an array of pointer-sized slots. A TVTable of five function
                // pointers in a 64-bit process is 40 bytes, and 40 / 8 gives five slots, each set
                // to the same value. Integer division drops trailing bytes that don't fill a whole
                // slot. unchecked lets the constant convert to nint even where it exceeds the
                // signed 32-bit range.
                new Span<IntPtr>(vtable, sizeof(TVTable) / sizeof(IntPtr)).Fill(unchecked((nint)0xDEADBEEF));
                // Runs after the fill, so the implementer's pointers overwrite the fill value slot
                // by slot.
                TComInterface.PopulateVTable(vtable);
                // The block goes back to the factory lambda as a raw pointer; this function keeps
                // no other reference to it.
                return vtable;
            }

            // Keyed on TComInterface's type handle, so vtables are looked up per interface type,
            // not per TVTable. The factory converts the new pointer to nint for storage, and the
            // stored value is cast back to the IUnknown vtable pointer type on return.
            return ((Windows.Win32.System.Com.IUnknown.Vtbl*)s_vtables.GetValue(typeof(TComInterface).TypeHandle, static (_) => (nint)CreateVTable()));
        }
    }
}
}
#endregion


#region Generated Data Extensions
namespace Windows.Win32
{
    /// <summary>
    /// Gives IMFAsyncCallback.GetParameters an overload that returns its two values as out uints
    /// instead of through pointers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal static class Media_MediaFoundation_IMFAsyncCallback_Extensions
{
	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAsyncCallback.GetParameters(uint*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetParameters(this Windows.Win32.Media.MediaFoundation.IMFAsyncCallback.Interface @this, out uint pdwFlags, out uint pdwQueue)
	{
		// Pinning the out variables gives the native call fixed addresses to write the flags and
		// queue values into. The pins end with this statement, so callers read the results from
		// the out arguments.
		fixed (uint* pdwQueueLocal = &pdwQueue)
		fixed (uint* pdwFlagsLocal = &pdwFlags)
			return @this.GetParameters(pdwFlagsLocal, pdwQueueLocal);
	}
}

}
#endregion

#region Generated Data Extensions
namespace Windows.Win32
{
    /// <summary>
    /// IMFAttributes overloads in which each pins its in, out and ref arguments and forwards to the
    /// pointer-taking method of the same name. Each returns the HRESULT untouched, so callers still
    /// have to test it before trusting any out value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal static class Media_MediaFoundation_IMFAttributes_Extensions
{
	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetItem(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, ref Windows.Win32.System.Com.StructuredStorage.PROPVARIANT pValue)
	{
		// pValue is ref, not out, so the PROPVARIANT the caller passes in is what the native
		// method receives to write the item into.
		fixed (Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pValueLocal = &pValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetItem(guidKeyLocal, pValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT GetItem(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey)
	{
		// Passes null for the value pointer, so no PROPVARIANT is written and only the HRESULT
		// comes back.
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetItem(guidKeyLocal, null);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItemType(System.Guid*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetItemType(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE pType)
	{
		// The attribute type arrives through the pinned out variable. This wrapper doesn't clear
		// pType on failure, so read it only after checking the HRESULT.
		fixed (Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE* pTypeLocal = &pType)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetItemType(guidKeyLocal, pTypeLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.CompareItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*, Windows.Win32.Foundation.BOOL*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT CompareItem(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value, out Windows.Win32.Foundation.BOOL pbResult)
	{
		// Value is passed by in and pinned, so the PROPVARIANT compared is the caller's own, and
		// the BOOL outcome is written into pbResult.
		fixed (Windows.Win32.Foundation.BOOL* pbResultLocal = &pbResult)
		fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* ValueLocal = &Value)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.CompareItem(guidKeyLocal, ValueLocal, pbResultLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.Compare(Windows.Win32.Media.MediaFoundation.IMFAttributes*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE, Windows.Win32.Foundation.BOOL*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT Compare(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Media.MediaFoundation.IMFAttributes* pTheirs, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE MatchType, out Windows.Win32.Foundation.BOOL pbResult)
	{
		// pTheirs is forwarded exactly as given and may be null, as the Optional attribute marks.
		// Only the BOOL result needs pinning.
		fixed (Windows.Win32.Foundation.BOOL* pbResultLocal = &pbResult)
			return @this.Compare(pTheirs, MatchType, pbResultLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetUINT32(System.Guid*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetUINT32(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out uint punValue)
	{
		// The native method writes the 32-bit value through the pinned address of punValue;
		// nothing is converted here.
		fixed (uint* punValueLocal = &punValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetUINT32(guidKeyLocal, punValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetUINT64(System.Guid*, ulong*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetUINT64(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out ulong punValue)
	{
		// 64-bit counterpart of GetUINT32: the ulong out variable is pinned so the native call can
		// write all eight bytes in place.
		fixed (ulong* punValueLocal = &punValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetUINT64(guidKeyLocal, punValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetDouble(System.Guid*, double*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetDouble(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out double pfValue)
	{
		// The double is written straight through the pinned pfValue address.
		fixed (double* pfValueLocal = &pfValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetDouble(guidKeyLocal, pfValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetGUID(System.Guid*, System.Guid*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetGUID(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out global::System.Guid pguidValue)
	{
		// Two Guids are pinned: the key to look up and the out variable that receives the stored
		// Guid value.
		fixed (global::System.Guid* pguidValueLocal = &pguidValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetGUID(guidKeyLocal, pguidValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetStringLength(System.Guid*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetStringLength(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out uint pcchLength)
	{
		// The length comes back through pinned pcchLength and can be used to size the Span<char>
		// later passed to GetString.
		fixed (uint* pcchLengthLocal = &pcchLength)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetStringLength(guidKeyLocal, pcchLengthLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetString(System.Guid*, Windows.Win32.Foundation.PWSTR, uint, uint*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT GetString(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.Span<char> pwszValue, ref uint pcchLength)
	{
		// The span's length goes to the native side as the buffer capacity, so a 64-char span
		// passes 64, and pcchLength is pinned by ref so a length can come back. An empty span pins
		// a null reference, so the buffer pointer passed is null. The unchecked cast cannot change
		// the value, since a span length is never negative.
		fixed (uint* pcchLengthLocal = &pcchLength)
		fixed (char* pwszValueLocal = &pwszValue.GetPinnableReference())
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetString(guidKeyLocal, (Windows.Win32.Foundation.PWSTR)pwszValueLocal, unchecked((uint)pwszValue.Length), pcchLengthLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetString(System.Guid*, Windows.Win32.Foundation.PWSTR, uint, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetString(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.Span<char> pwszValue)
	{
		// Passes null in place of the length pointer, so the span's length is the only size
		// information sent and no length is reported back.
		fixed (char* pwszValueLocal = &pwszValue.GetPinnableReference())
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetString(guidKeyLocal, (Windows.Win32.Foundation.PWSTR)pwszValueLocal, unchecked((uint)pwszValue.Length), null);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetAllocatedString(System.Guid*, Windows.Win32.Foundation.PWSTR*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetAllocatedString(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out global::Windows.Win32.Foundation.PWSTR ppwszValue, out uint pcchLength)
	{
		// The string buffer and its length come back through the pinned out variables. This
		// wrapper does not free the returned PWSTR; that is left to the caller.
		fixed (uint* pcchLengthLocal = &pcchLength)
		fixed (global::Windows.Win32.Foundation.PWSTR* ppwszValueLocal = &ppwszValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetAllocatedString(guidKeyLocal, ppwszValueLocal, pcchLengthLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetBlobSize(System.Guid*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetBlobSize(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out uint pcbBlobSize)
	{
		// The size comes back through pinned pcbBlobSize and can be used to size the span given to
		// GetBlob.
		fixed (uint* pcbBlobSizeLocal = &pcbBlobSize)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetBlobSize(guidKeyLocal, pcbBlobSizeLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetBlob(System.Guid*, byte*, uint, uint*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT GetBlob(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.Span<byte> pBuf, ref uint pcbBlobSize)
	{
		// Works like the span form of GetString: the capacity is pBuf.Length, so a 256-byte span
		// passes 256, and pcbBlobSize is pinned by ref so a size can come back.
		fixed (uint* pcbBlobSizeLocal = &pcbBlobSize)
		fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetBlob(guidKeyLocal, pBufLocal, unchecked((uint)pBuf.Length), pcbBlobSizeLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetBlob(System.Guid*, byte*, uint, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetBlob(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.Span<byte> pBuf)
	{
		// Passes null instead of a size pointer, so pBuf.Length is the only size sent and none is
		// returned.
		fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetBlob(guidKeyLocal, pBufLocal, unchecked((uint)pBuf.Length), null);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetAllocatedBlob(System.Guid*, byte**, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetAllocatedBlob(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, byte** ppBuf, out uint pcbSize)
	{
		// ppBuf is neither pinned nor wrapped. The caller supplies the address that receives the
		// buffer pointer, and only the size becomes an out parameter.
		fixed (uint* pcbSizeLocal = &pcbSize)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetAllocatedBlob(guidKeyLocal, ppBuf, pcbSizeLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetUnknown(System.Guid*, System.Guid*, void**)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetUnknown(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::System.Guid riid, out void* ppv)
	{
		// Both the key and the requested interface id are pinned. The interface pointer comes back
		// as a raw void* in ppv, and this wrapper neither casts it nor changes its reference
		// count.
		fixed (void** ppvLocal = &ppv)
		fixed (global::System.Guid* riidLocal = &riid)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.GetUnknown(guidKeyLocal, riidLocal, ppvLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetItem(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value)
	{
		// The PROPVARIANT is taken by in and pinned, so the caller's own value is the one the
		// native call reads.
		fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* ValueLocal = &Value)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetItem(guidKeyLocal, ValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.DeleteItem(System.Guid*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT DeleteItem(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey)
	{
		// Only the key needs pinning, since no other argument is passed.
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.DeleteItem(guidKeyLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetUINT32(System.Guid*, uint)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetUINT32(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, uint unValue)
	{
		// Value arguments such as unValue go through by value; only the Guid key needs a pointer.
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetUINT32(guidKeyLocal, unValue);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetUINT64(System.Guid*, ulong)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetUINT64(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, ulong unValue)
	{
		// Same shape as SetUINT32, with a 64-bit value passed by value.
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetUINT64(guidKeyLocal, unValue);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetDouble(System.Guid*, double)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetDouble(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, double fValue)
	{
		// Same shape as SetUINT32; the double is passed by value.
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetDouble(guidKeyLocal, fValue);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetGUID(System.Guid*, System.Guid*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetGUID(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::System.Guid guidValue)
	{
		// Key and value are both Guids taken by in, and both are pinned, so the caller needs no
		// pointers.
		fixed (global::System.Guid* guidValueLocal = &guidValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetGUID(guidKeyLocal, guidValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetString(System.Guid*, Windows.Win32.Foundation.PCWSTR)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetString(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, string wszValue)
	{
		// fixed on a string pins its characters and yields a pointer to the first one; a null
		// string gives a null pointer, passed on as a null PCWSTR. The characters of a .NET string
		// are followed in memory by a terminating null char, which the native side can rely on.
		fixed (char* wszValueLocal = wszValue)
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetString(guidKeyLocal, (Windows.Win32.Foundation.PCWSTR)wszValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetBlob(System.Guid*, byte*, uint)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetBlob(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.ReadOnlySpan<byte> pBuf)
	{
		// Sends pBuf.Length as the byte count, so a 16-byte span passes 16. An empty span pins a
		// null reference, so a null buffer with a count of 0 is passed.
		fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetBlob(guidKeyLocal, pBufLocal, unchecked((uint)pBuf.Length));
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetUnknown(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetUnknown(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.IUnknown* pUnknown)
	{
		// pUnknown is forwarded as given, and its reference count is not touched here.
		fixed (global::System.Guid* guidKeyLocal = &guidKey)
			return @this.SetUnknown(guidKeyLocal, pUnknown);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetCount(uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetCount(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, out uint pcItems)
	{
		// The item count is written through the pinned out variable.
		fixed (uint* pcItemsLocal = &pcItems)
			return @this.GetCount(pcItemsLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItemByIndex(uint, System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetItemByIndex(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, uint unIndex, out global::System.Guid pguidKey, ref Windows.Win32.System.Com.StructuredStorage.PROPVARIANT pValue)
	{
		// Both outputs are pinned: the Guid key of the item at unIndex and the PROPVARIANT passed
		// by ref.
		fixed (Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pValueLocal = &pValue)
		fixed (global::System.Guid* pguidKeyLocal = &pguidKey)
			return @this.GetItemByIndex(unIndex, pguidKeyLocal, pValueLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItemByIndex(uint, System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT GetItemByIndex(this Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, uint unIndex, out global::System.Guid pguidKey)
	{
		// Passes null for the value pointer, so only the key of the item at unIndex is written
		// back.
		fixed (global::System.Guid* pguidKeyLocal = &pguidKey)
			return @this.GetItemByIndex(unIndex, pguidKeyLocal, null);
	}
}

}
#endregion

#region Generated Data Extensions
namespace Windows.Win32
{
    /// <summary>
    /// IMFByteStream overloads in which spans replace buffer-pointer-and-length pairs and out
    /// parameters replace result pointers. HRESULTs are returned exactly as received.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal static class Media_MediaFoundation_IMFByteStream_Extensions
{
	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.GetCapabilities(uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetCapabilities(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, out uint pdwCapabilities)
	{
		// The capability flags are written through the pinned out variable.
		fixed (uint* pdwCapabilitiesLocal = &pdwCapabilities)
			return @this.GetCapabilities(pdwCapabilitiesLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.GetLength(ulong*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetLength(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, out ulong pqwLength)
	{
		// The stream length comes back through pinned pqwLength as a ulong.
		fixed (ulong* pqwLengthLocal = &pqwLength)
			return @this.GetLength(pqwLengthLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.GetCurrentPosition(ulong*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetCurrentPosition(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, out ulong pqwPosition)
	{
		// The position comes back the same way as GetLength, through a pinned ulong.
		fixed (ulong* pqwPositionLocal = &pqwPosition)
			return @this.GetCurrentPosition(pqwPositionLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.IsEndOfStream(Windows.Win32.Foundation.BOOL*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT IsEndOfStream(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, out Windows.Win32.Foundation.BOOL pfEndOfStream)
	{
		// The end-of-stream BOOL is written through the pinned address of pfEndOfStream.
		fixed (Windows.Win32.Foundation.BOOL* pfEndOfStreamLocal = &pfEndOfStream)
			return @this.IsEndOfStream(pfEndOfStreamLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.Read(byte*, uint, uint*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT Read(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, global::System.Span<byte> pb, out uint pcbRead)
	{
		// The capacity comes from pb.Length, so an 8192-byte span passes 8192. The number of bytes
		// actually filled comes back in pcbRead, so check it before using pb's contents.
		fixed (uint* pcbReadLocal = &pcbRead)
		fixed (byte* pbLocal = &pb.GetPinnableReference())
			return @this.Read(pbLocal, unchecked((uint)pb.Length), pcbReadLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.BeginRead(byte*, uint, Windows.Win32.Media.MediaFoundation.IMFAsyncCallback*, Windows.Win32.System.Com.IUnknown*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT BeginRead(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, global::System.Span<byte> pb, Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		// The pin on pb ends when this method returns, while the read it starts finishes later
		// through pCallback. The span therefore has to point at memory that does not move and
		// outlives the operation, such as natively allocated memory.
		fixed (byte* pbLocal = &pb.GetPinnableReference())
			return @this.BeginRead(pbLocal, unchecked((uint)pb.Length), pCallback, punkState);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.EndRead(Windows.Win32.Media.MediaFoundation.IMFAsyncResult*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT EndRead(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, out uint pcbRead)
	{
		// pResult is the async result for the read; the byte count arrives through pinned pcbRead.
		fixed (uint* pcbReadLocal = &pcbRead)
			return @this.EndRead(pResult, pcbReadLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.Write(byte*, uint, uint*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT Write(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, global::System.ReadOnlySpan<byte> pb, out uint pcbWritten)
	{
		// The byte count comes from pb.Length, and the count written comes back through pinned
		// pcbWritten.
		fixed (uint* pcbWrittenLocal = &pcbWritten)
		fixed (byte* pbLocal = &pb.GetPinnableReference())
			return @this.Write(pbLocal, unchecked((uint)pb.Length), pcbWrittenLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.BeginWrite(byte*, uint, Windows.Win32.Media.MediaFoundation.IMFAsyncCallback*, Windows.Win32.System.Com.IUnknown*)"/>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT BeginWrite(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, global::System.ReadOnlySpan<byte> pb, Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		// Same rule as BeginRead: the pin ends on return, so pb's memory must stay in place until
		// the write completes.
		fixed (byte* pbLocal = &pb.GetPinnableReference())
			return @this.BeginWrite(pbLocal, unchecked((uint)pb.Length), pCallback, punkState);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.EndWrite(Windows.Win32.Media.MediaFoundation.IMFAsyncResult*, uint*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT EndWrite(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, out uint pcbWritten)
	{
		// The written byte count for the async write arrives through pinned pcbWritten.
		fixed (uint* pcbWrittenLocal = &pcbWritten)
			return @this.EndWrite(pResult, pcbWrittenLocal);
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFByteStream.Seek(Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN, long, uint, ulong*)"/>
	internal static unsafe Windows.Win32.Foundation.HRESULT Seek(this Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface @this, Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN SeekOrigin, long llSeekOffset, uint dwSeekFlags, out ulong pqwCurrentPosition)
	{
		// The origin, offset and flags pass by value, and the resulting position comes back
		// through the pinned ulong.
		fixed (ulong* pqwCurrentPositionLocal = &pqwCurrentPosition)
			return @this.Seek(SeekOrigin, llSeekOffset, dwSeekFlags, pqwCurrentPositionLocal);
	}
}

}
#endregion

#region Generated Data Extensions
namespace Windows.Win32
{
    /// <summary>
    /// IMFDXGIDeviceManager overloads that take the device handle as a SafeHandle. Each adds a
    /// reference around the native call and throws ArgumentNullException for a null handle.
    /// OpenDeviceHandle instead wraps its output in a SafeFileHandle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal static class Media_MediaFoundation_IMFDXGIDeviceManager_Extensions
{
	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.CloseDeviceHandle(Windows.Win32.Foundation.HANDLE)"/>
	internal static global::Windows.Win32.Foundation.HRESULT CloseDeviceHandle(this Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.Interface @this, global::System.Runtime.InteropServices.SafeHandle hDevice)
	{
		// Records whether DangerousAddRef succeeded, so the finally block releases only a
		// reference that was actually taken.
		bool hDevice_addRef = false;
		// The try starts before the add-ref, so an exception from DangerousAddRef, the null check
		// or the native call still reaches the finally block.
		try
		{
			global::Windows.Win32.Foundation.HANDLE hDeviceLocal;
			// A null hDevice throws before any native call and leaves hDevice_addRef false.
			if (hDevice is not null)
			{
				// Raises the SafeHandle's reference count so that disposing it elsewhere during
				// the call cannot close the handle under the native method. It throws
				// ObjectDisposedException if the handle was already closed.
				hDevice.DangerousAddRef(ref hDevice_addRef);
				// The raw value is read only after the add-ref, so it stays valid for the whole
				// native call.
				hDeviceLocal = (global::Windows.Win32.Foundation.HANDLE)hDevice.DangerousGetHandle();
			}
			else
			{
				throw new global::System.ArgumentNullException(nameof(hDevice));
			}

			// Returned from inside try, so the reference is released only after the native call
			// has finished.
			return @this.CloseDeviceHandle(hDeviceLocal);
		}
		finally
		{
			// Skipped when no reference was taken, as with a null hDevice or a failed add-ref,
			// which keeps the count balanced.
			if (hDevice_addRef)
			{
				// Drops the reference taken above. If the handle was disposed in the meantime,
				// this is the point where it is really released.
				hDevice.DangerousRelease();
			}
		}
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.GetVideoService(Windows.Win32.Foundation.HANDLE, System.Guid*, void**)"/>
	internal static unsafe global::Windows.Win32.Foundation.HRESULT GetVideoService(this Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.Interface @this, global::System.Runtime.InteropServices.SafeHandle hDevice, in global::System.Guid riid, out void* ppService)
	{
		// Same reference guard as CloseDeviceHandle, with riid and ppService also pinned inside
		// the try.
		bool hDevice_addRef = false;
		try
		{
			// The pins are nested inside try around the handle setup, so they are gone before the
			// finally block drops the handle reference.
			fixed (void** ppServiceLocal = &ppService)
			fixed (global::System.Guid* riidLocal = &riid)
			{
				global::Windows.Win32.Foundation.HANDLE hDeviceLocal;
				if (hDevice is not null)
				{
					hDevice.DangerousAddRef(ref hDevice_addRef);
					hDeviceLocal = (global::Windows.Win32.Foundation.HANDLE)hDevice.DangerousGetHandle();
				}
				else
				{
					throw new global::System.ArgumentNullException(nameof(hDevice));
				}

				// The service pointer comes back raw in ppService, and its reference count is not
				// changed here.
				return @this.GetVideoService(hDeviceLocal, riidLocal, ppServiceLocal);
			}
		}
		finally
		{
			if (hDevice_addRef)
			{
				hDevice.DangerousRelease();
			}
		}
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.LockDevice(Windows.Win32.Foundation.HANDLE, System.Guid*, void**, Windows.Win32.Foundation.BOOL)"/>
	internal static unsafe global::Windows.Win32.Foundation.HRESULT LockDevice(this Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.Interface @this, global::System.Runtime.InteropServices.SafeHandle hDevice, in global::System.Guid riid, out void* ppUnkDevice, global::Windows.Win32.Foundation.BOOL fBlock)
	{
		// Same reference guard as GetVideoService; fBlock passes by value.
		bool hDevice_addRef = false;
		try
		{
			fixed (void** ppUnkDeviceLocal = &ppUnkDevice)
			fixed (global::System.Guid* riidLocal = &riid)
			{
				global::Windows.Win32.Foundation.HANDLE hDeviceLocal;
				if (hDevice is not null)
				{
					hDevice.DangerousAddRef(ref hDevice_addRef);
					hDeviceLocal = (global::Windows.Win32.Foundation.HANDLE)hDevice.DangerousGetHandle();
				}
				else
				{
					throw new global::System.ArgumentNullException(nameof(hDevice));
				}

				// The device pointer comes back raw in ppUnkDevice, and its reference count is not
				// changed here.
				return @this.LockDevice(hDeviceLocal, riidLocal, ppUnkDeviceLocal, fBlock);
			}
		}
		finally
		{
			if (hDevice_addRef)
			{
				hDevice.DangerousRelease();
			}
		}
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.OpenDeviceHandle(Windows.Win32.Foundation.HANDLE*)"/>
	internal static unsafe global::Windows.Win32.Foundation.HRESULT OpenDeviceHandle(this Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.Interface @this, out global::Microsoft.Win32.SafeHandles.SafeFileHandle phDevice)
	{
		// Receives the raw handle written by the native call.
		global::Windows.Win32.Foundation.HANDLE phDeviceLocal;
		// The HRESULT is held in __result instead of being returned at once, so the handle can be
		// wrapped first.
		global::Windows.Win32.Foundation.HRESULT __result = @this.OpenDeviceHandle(&phDeviceLocal);
		// Wraps with ownsHandle set to true, so disposing phDevice releases the handle through
		// SafeFileHandle. The wrap happens whether or not __result reports success.
		phDevice = new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)phDeviceLocal, true);
		// The caller gets both the HRESULT and the wrapper and must check the HRESULT before using
		// phDevice.
		return __result;
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.TestDevice(Windows.Win32.Foundation.HANDLE)"/>
	internal static global::Windows.Win32.Foundation.HRESULT TestDevice(this Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.Interface @this, global::System.Runtime.InteropServices.SafeHandle hDevice)
	{
		// Same reference guard as CloseDeviceHandle; no pointers need pinning here.
		bool hDevice_addRef = false;
		try
		{
			global::Windows.Win32.Foundation.HANDLE hDeviceLocal;
			if (hDevice is not null)
			{
				hDevice.DangerousAddRef(ref hDevice_addRef);
				hDeviceLocal = (global::Windows.Win32.Foundation.HANDLE)hDevice.DangerousGetHandle();
			}
			else
			{
				throw new global::System.ArgumentNullException(nameof(hDevice));
			}

			// The handle value is valid here because the reference taken above is held until the
			// finally block.
			return @this.TestDevice(hDeviceLocal);
		}
		finally
		{
			if (hDevice_addRef)
			{
				hDevice.DangerousRelease();
			}
		}
	}

	/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.UnlockDevice(Windows.Win32.Foundation.HANDLE, Windows.Win32.Foundation.BOOL)"/>
	internal static global::Windows.Win32.Foundation.HRESULT UnlockDevice(this Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager.Interface @this, global::System.Runtime.InteropServices.SafeHandle hDevice, global::Windows.Win32.Foundation.BOOL fSaveState)
	{
		// Same reference guard again; fSaveState passes by value.
		bool hDevice_addRef = false;
		try
		{
			global::Windows.Win32.Foundation.HANDLE hDeviceLocal;
			if (hDevice is not null)
			{
				hDevice.DangerousAddRef(ref hDevice_addRef);
				hDeviceLocal = (global::Windows.Win32.Foundation.HANDLE)hDevice.DangerousGetHandle();
			}
			else
			{
				throw new global::System.ArgumentNullException(nameof(hDevice));
			}

			// Returned from inside try, so the handle reference is held until the native unlock
			// call has returned.
			return @this.UnlockDevice(hDeviceLocal, fSaveState);
		}
		finally
		{
			if (hDevice_addRef)
			{
				hDevice.DangerousRelease();
			}
		}
	}
}

}
#endregion
