/*
 * Lets managed code use a COM byte-stream object through a native pointer, and lets a managed
 * object that implements the nested Interface be called by native code. For calls out, each
 * instance method reads a function pointer from the table that lpVtbl points at and calls it,
 * passing the struct's own address as the object pointer. Most of these methods then pass the
 * returned HRESULT to ThrowOnFailure instead of returning it. Overloads that take out parameters
 * or spans pin their arguments and forward to the pointer-based methods. For calls in,
 * PopulateVTable stores the addresses of static entry points in a Vtbl. Each entry point turns the
 * native object pointer back into the managed Interface implementation, forwards the call, and
 * converts any exception into an HRESULT.
 */
namespace Windows.Win32.Media.MediaFoundation;

[global::System.Runtime.InteropServices.Guid("AD4C1B00-4BF7-422F-9175-756693D9130D")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct IMFByteStream :
	IVTable<IMFByteStream, IMFByteStream.Vtbl>,
	IVTable,
	IComIID
{
	/// <summary>
	/// This is the only instance field, so the struct is one pointer wide and matches the start of
	/// a COM object: a word holding the address of its function table. Use an instance in place,
	/// through an IMFByteStream* that points at the real object. Every call passes the address of
	/// this field as the object pointer, so a copy would hand the native method the copy's address
	/// instead.
	/// </summary>
	private void** lpVtbl;

	/// <summary>
	/// The interface identifier, with the same value as the Guid attribute above but split into its
	/// component fields. IComIID.Guid returns a reference to it, so the attribute and this field
	/// must stay identical.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0xad4c1b00, 0x4bf7, 0x422f, 0x91, 0x75, 0x75, 0x66, 0x93, 0xd9, 0x13, 0x0d);

	/// <summary>
	/// The managed form of the same interface, implemented by objects that provide the stream in
	/// managed code. PreserveSig on each method means the method returns its HRESULT as a value
	/// instead of throwing. The static entry points below rely on this and hand that value straight
	/// back to native callers.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("AD4C1B00-4BF7-422F-9175-756693D9130D")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT GetCapabilities(uint* pdwCapabilities);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT GetLength(ulong* pqwLength);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT SetLength(ulong qwLength);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT GetCurrentPosition(ulong* pqwPosition);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT SetCurrentPosition(ulong qwPosition);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT IsEndOfStream(global::Windows.Win32.Foundation.BOOL* pfEndOfStream);

		/// <summary>
		/// The implementation receives a raw buffer pointer and its size in cb, and reports the
		/// count it read through pcbRead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT Read(byte* pb, uint cb, uint* pcbRead);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT BeginRead(byte* pb, uint cb, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT EndRead(global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, uint* pcbRead);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT Write(byte* pb, uint cb, uint* pcbWritten);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT BeginWrite(byte* pb, uint cb, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT EndWrite(global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, uint* pcbWritten);

		/// <summary>
		/// llSeekOffset is signed while the resulting position is unsigned, so the offset can be
		/// negative relative to SeekOrigin. The position after the move comes back through
		/// pqwCurrentPosition.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT Seek(global::Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN SeekOrigin, long llSeekOffset, uint dwSeekFlags, ulong* pqwCurrentPosition);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT Flush();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT Close();
	}

	/// <summary>
	/// Slot 0 of the table. Unlike the wrappers from GetCapabilities on, it returns the HRESULT
	/// without throwing, so a caller can test whether an interface is supported without catching an
	/// exception.
	/// </summary>
	internal global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
	{
		return ((delegate* unmanaged[Stdcall]<IMFByteStream*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[0])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);
	}

	/// <summary>
	/// Slot 1. Returns the reference count the object reports after incrementing it.
	/// </summary>
	internal uint AddRef()
	{
		return ((delegate* unmanaged[Stdcall]<IMFByteStream*, uint>)lpVtbl[1])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this));
	}

	/// <summary>
	/// Slot 2. Under COM reference counting, each successful AddRef or QueryInterface needs one
	/// matching Release. After the final Release, the object behind this struct must not be
	/// touched.
	/// </summary>
	internal uint Release()
	{
		return ((delegate* unmanaged[Stdcall]<IMFByteStream*, uint>)lpVtbl[2])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this));
	}

	/// <summary>
	/// Slot 3. This wrapper, and every one after it through Close, passes the HRESULT to
	/// ThrowOnFailure instead of returning it. Callers therefore receive no status value.
	/// </summary>
	internal void GetCapabilities(uint* pdwCapabilities)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[3])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pdwCapabilities).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 4. pqwLength must point at writable memory for the whole call, because the native
	/// method writes the length through it.
	/// </summary>
	internal void GetLength(ulong* pqwLength)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, ulong*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[4])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pqwLength).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 5. The length goes by value, so this method needs no out or span overload further down.
	/// </summary>
	internal void SetLength(ulong qwLength)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, ulong, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[5])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), qwLength).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 6. The position is written through pqwPosition.
	/// </summary>
	internal void GetCurrentPosition(ulong* pqwPosition)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, ulong*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[6])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pqwPosition).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 7. It takes the new position by value, like SetLength.
	/// </summary>
	internal void SetCurrentPosition(ulong qwPosition)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, ulong, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[7])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), qwPosition).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 8. The answer is a Win32 BOOL, a 32-bit value, written through the pointer. It is not a
	/// C# bool.
	/// </summary>
	internal void IsEndOfStream(global::Windows.Win32.Foundation.BOOL* pfEndOfStream)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[8])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pfEndOfStream).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 9. pb must address at least cb bytes, since the native side receives only the pointer
	/// and this count.
	/// </summary>
	internal void Read(byte* pb, uint cb, uint* pcbRead)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pb, cb, pcbRead).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 10. pCallback and punkState are passed on unchanged, and nothing is read back here.
	/// </summary>
	internal void BeginRead(byte* pb, uint cb, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[10])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pb, cb, pCallback, punkState).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 11. It takes the IMFAsyncResult object and writes a byte count through pcbRead.
	/// </summary>
	internal void EndRead(global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, uint* pcbRead)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[11])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pResult, pcbRead).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 12. Mirrors Read: cb bytes at pb go out, and the count written comes back through
	/// pcbWritten.
	/// </summary>
	internal void Write(byte* pb, uint cb, uint* pcbWritten)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[12])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pb, cb, pcbWritten).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 13. It has the same shape as BeginRead, including the callback and state pointers.
	/// </summary>
	internal void BeginWrite(byte* pb, uint cb, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[13])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pb, cb, pCallback, punkState).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 14. It takes the result object and writes a byte count through pcbWritten.
	/// </summary>
	internal void EndWrite(global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, uint* pcbWritten)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[14])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pResult, pcbWritten).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 15. All four arguments are passed through exactly as given.
	/// </summary>
	internal void Seek(global::Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN SeekOrigin, long llSeekOffset, uint dwSeekFlags, ulong* pqwCurrentPosition)
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN, long, uint, ulong*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[15])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), SeekOrigin, llSeekOffset, dwSeekFlags, pqwCurrentPosition).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 16. It has no arguments besides the object pointer.
	/// </summary>
	internal void Flush()
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[16])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this)).ThrowOnFailure();
	}

	/// <summary>
	/// Slot 17, the last one. It matches Close_18, which is the eighteenth field of Vtbl.
	/// </summary>
	internal void Close()
	{
		((delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[17])((IMFByteStream*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this)).ThrowOnFailure();
	}

	/// <summary>
	/// Satisfies IComIID by returning a readonly reference to the static field. Generic code can
	/// then reach the identifier without copying the 16-byte value.
	/// </summary>
	static ref readonly global::System.Guid IComIID.Guid => ref IID_Guid;

	/// <summary>
	/// Fills a table that lets native code call a managed Interface implementation. Each &amp;Name
	/// here binds to the static UnmanagedCallersOnly overload, because only that overload's
	/// signature matches the field's unmanaged function-pointer type.
	/// </summary>
	static void IVTable<IMFByteStream, Vtbl>.PopulateVTable(Vtbl* vtable)
	{
		// QueryInterface_1, AddRef_2 and Release_3 are left to this helper; the assignments below
		// never set them.
		ComHelpers.PopulateIUnknown(vtable);
		// Field suffixes count from one while lpVtbl indexes count from zero. So GetCapabilities_4
		// is the slot the outgoing GetCapabilities reads as lpVtbl[3], and the same offset of one
		// holds down to Close_18 and lpVtbl[17].
		vtable->GetCapabilities_4 = &GetCapabilities;
		vtable->GetLength_5 = &GetLength;
		vtable->SetLength_6 = &SetLength;
		vtable->GetCurrentPosition_7 = &GetCurrentPosition;
		vtable->SetCurrentPosition_8 = &SetCurrentPosition;
		vtable->IsEndOfStream_9 = &IsEndOfStream;
		vtable->Read_10 = &Read;
		vtable->BeginRead_11 = &BeginRead;
		vtable->EndRead_12 = &EndRead;
		vtable->Write_13 = &Write;
		vtable->BeginWrite_14 = &BeginWrite;
		vtable->EndWrite_15 = &EndWrite;
		vtable->Seek_16 = &Seek;
		vtable->Flush_17 = &Flush;
		vtable->Close_18 = &Close;
	}

	/// <summary>
	/// The layout of the function table. Field order is slot order, so inserting, removing or
	/// reordering a field shifts every later slot. The lpVtbl indexes and native callers would then
	/// reach the wrong method.
	/// </summary>
	internal struct Vtbl
	{
		/// <summary>
		/// Each field's signature takes the object pointer first, in the same position where the
		/// outgoing methods pass Unsafe.AsPointer(ref this).
		/// </summary>
		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, uint> AddRef_2;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, uint> Release_3;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, uint*, global::Windows.Win32.Foundation.HRESULT> GetCapabilities_4;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, ulong*, global::Windows.Win32.Foundation.HRESULT> GetLength_5;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, ulong, global::Windows.Win32.Foundation.HRESULT> SetLength_6;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, ulong*, global::Windows.Win32.Foundation.HRESULT> GetCurrentPosition_7;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, ulong, global::Windows.Win32.Foundation.HRESULT> SetCurrentPosition_8;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> IsEndOfStream_9;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, uint*, global::Windows.Win32.Foundation.HRESULT> Read_10;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> BeginRead_11;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult*, uint*, global::Windows.Win32.Foundation.HRESULT> EndRead_12;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, uint*, global::Windows.Win32.Foundation.HRESULT> Write_13;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, byte*, uint, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> BeginWrite_14;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult*, uint*, global::Windows.Win32.Foundation.HRESULT> EndWrite_15;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN, long, uint, ulong*, global::Windows.Win32.Foundation.HRESULT> Seek_16;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Foundation.HRESULT> Flush_17;

		internal unsafe delegate* unmanaged[Stdcall]<IMFByteStream*, global::Windows.Win32.Foundation.HRESULT> Close_18;
	}

	/// <summary>
	/// OverloadResolutionPriority(1) makes the compiler choose this overload over the pointer form
	/// when a call could bind to either. The Guid arrives by in reference and is pinned there, so
	/// the native method gets the address of the caller's variable.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		// Both pins last for the whole call. The native method reads the identifier and writes the
		// interface pointer back through these addresses while it runs.
		fixed (void** pppvObject = &ppvObject)
		fixed (global::System.Guid* priid = &riid)
			return this.QueryInterface(priid, pppvObject);
	}

	/// <summary>
	/// Requests the interface identified by T's type GUID and returns the raw HRESULT without
	/// throwing. On failure, ppv is set to null rather than left with whatever the native side
	/// wrote, so callers can test either ppv or the HRESULT.
	/// </summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
	{
		// typeof(T).GUID supplies the identifier, so T must be a type whose GUID is the interface
		// wanted. The value is copied into a local so its address can be passed.
		var riid = typeof(T).GUID;
		void* ppvObject;
		var __result = this.QueryInterface(&riid, &ppvObject);
		// ppvObject is read only on success, when the native method has filled it. Otherwise the
		// local is ignored and ppv is cleared.
		if (__result.Succeeded)
			ppv = (T*)ppvObject;
		else
			ppv = default;

		return __result;
	}

	/// <summary>
	/// Lets callers write GetCapabilities(out var caps). The out variable is pinned and its address
	/// passed, so the flags land directly in the caller's variable.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void GetCapabilities(
		out uint pdwCapabilities)
	{
		fixed (uint* ppdwCapabilities = &pdwCapabilities)
			this.GetCapabilities(ppdwCapabilities);
	}

	/// <summary>
	/// The native entry point placed in GetCapabilities_4 by PopulateVTable. An
	/// UnmanagedCallersOnly method must not let a managed exception escape into the native caller,
	/// which is why the whole body sits inside try/catch.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT GetCapabilities(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, uint* pdwCapabilities)
	{
		try
		{
			// Resolves pThis, the object pointer the native caller passed, to the managed
			// Interface implementation behind it. If that lookup fails, its HRESULT is returned as
			// is and managed is never used.
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			// The implementation's own HRESULT goes back unchanged, success or failure. Nothing
			// here inspects it.
			return managed.GetCapabilities(pdwCapabilities);
		}
		catch (global::System.Exception __ex)
		{
			// Exception.HResult becomes the return value. An exception thrown inside the
			// implementation or the lookup therefore reaches the native caller as an error code
			// instead of crossing the boundary.
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Same out-variable convenience as GetCapabilities: the ulong is pinned and written in place
	/// by the native call.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void GetLength(
		out ulong pqwLength)
	{
		fixed (ulong* ppqwLength = &pqwLength)
			this.GetLength(ppqwLength);
	}

	/// <summary>
	/// Entry point for GetLength_5. It follows the same unwrap, forward and catch sequence as
	/// GetCapabilities, and the implementation writes the length through pqwLength.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT GetLength(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, ulong* pqwLength)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.GetLength(pqwLength);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Entry point for SetLength_6. qwLength arrives by value, so nothing needs pinning on either
	/// side.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT SetLength(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, ulong qwLength)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.SetLength(qwLength);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Pins the caller's out variable so the native method writes the position straight into it.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void GetCurrentPosition(
		out ulong pqwPosition)
	{
		fixed (ulong* ppqwPosition = &pqwPosition)
			this.GetCurrentPosition(ppqwPosition);
	}

	/// <summary>
	/// Entry point for GetCurrentPosition_7. Any exception from the implementation becomes the
	/// returned HRESULT.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT GetCurrentPosition(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, ulong* pqwPosition)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.GetCurrentPosition(pqwPosition);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Entry point for SetCurrentPosition_8. The position is forwarded by value.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT SetCurrentPosition(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, ulong qwPosition)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.SetCurrentPosition(qwPosition);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// The out variable is a BOOL, not a bool, because its address is handed to native code
	/// expecting the 32-bit type.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void IsEndOfStream(
		out global::Windows.Win32.Foundation.BOOL pfEndOfStream)
	{
		fixed (global::Windows.Win32.Foundation.BOOL* ppfEndOfStream = &pfEndOfStream)
			this.IsEndOfStream(ppfEndOfStream);
	}

	/// <summary>
	/// Entry point for IsEndOfStream_9. pfEndOfStream is passed straight to the implementation to
	/// fill.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT IsEndOfStream(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, global::Windows.Win32.Foundation.BOOL* pfEndOfStream)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.IsEndOfStream(pfEndOfStream);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Has no OverloadResolutionPriority because this form and the pointer form take different
	/// numbers of arguments and never compete. The span's length becomes cb. For example, a
	/// 4096-byte span passes its first element's address and 4096, while an empty span pins to a
	/// null pointer and passes 0.
	/// </summary>
	internal void Read(
		global::System.Span<byte> pb,
		out uint pcbRead)
	{
		fixed (uint* ppcbRead = &pcbRead)
		{
			// A span's Length is a non-negative int, so casting it to uint never changes the
			// value.
			fixed (byte* ppb = &pb.GetPinnableReference())
				this.Read(ppb, (uint)pb.Length, ppcbRead);
		}
	}

	/// <summary>
	/// Entry point for Read_10. pb and cb reach the implementation as the native caller gave them;
	/// no span is built around the buffer.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT Read(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, byte* pb, uint cb, uint* pcbRead)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.Read(pb, cb, pcbRead);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Converts the span to a pointer and length the same way Read does. The pin ends when this
	/// call returns.
	/// </summary>
	internal void BeginRead(
		global::System.Span<byte> pb,
		global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback,
		global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		fixed (byte* ppb = &pb.GetPinnableReference())
			this.BeginRead(ppb, (uint)pb.Length, pCallback, punkState);
	}

	/// <summary>
	/// Entry point for BeginRead_11. The callback and state pointers are forwarded as received.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT BeginRead(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, byte* pb, uint cb, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.BeginRead(pb, cb, pCallback, punkState);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Lets the byte count that completes an asynchronous read land in an out variable, while
	/// pResult is passed on unchanged.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void EndRead(
		global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult,
		out uint pcbRead)
	{
		fixed (uint* ppcbRead = &pcbRead)
			this.EndRead(pResult, ppcbRead);
	}

	/// <summary>
	/// Entry point for EndRead_12. It uses the same unwrap, forward and catch steps as the other
	/// entry points.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT EndRead(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, uint* pcbRead)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.EndRead(pResult, pcbRead);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Accepts a ReadOnlySpan, whose pinnable reference still yields a byte* for the native call.
	/// An empty span passes a null pointer with cb 0, and the count written comes back through the
	/// out variable.
	/// </summary>
	internal void Write(
		global::System.ReadOnlySpan<byte> pb,
		out uint pcbWritten)
	{
		fixed (uint* ppcbWritten = &pcbWritten)
		{
			fixed (byte* ppb = &pb.GetPinnableReference())
				this.Write(ppb, (uint)pb.Length, ppcbWritten);
		}
	}

	/// <summary>
	/// Entry point for Write_13. The byte count reported by the implementation is written through
	/// pcbWritten.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT Write(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, byte* pb, uint cb, uint* pcbWritten)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.Write(pb, cb, pcbWritten);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// The same ReadOnlySpan conversion as Write, without a count output. The pin holds only while
	/// this call runs.
	/// </summary>
	internal void BeginWrite(
		global::System.ReadOnlySpan<byte> pb,
		global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback,
		global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		fixed (byte* ppb = &pb.GetPinnableReference())
			this.BeginWrite(ppb, (uint)pb.Length, pCallback, punkState);
	}

	/// <summary>
	/// Entry point for BeginWrite_14. It forwards the buffer, length, callback and state exactly as
	/// received.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT BeginWrite(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, byte* pb, uint cb, global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback* pCallback, global::Windows.Win32.System.Com.IUnknown* punkState)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.BeginWrite(pb, cb, pCallback, punkState);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Pins the out variable so the count from EndWrite is written directly into it.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void EndWrite(
		global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult,
		out uint pcbWritten)
	{
		fixed (uint* ppcbWritten = &pcbWritten)
			this.EndWrite(pResult, ppcbWritten);
	}

	/// <summary>
	/// Entry point for EndWrite_15. It returns the implementation's HRESULT or the caught
	/// exception's HResult.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT EndWrite(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, global::Windows.Win32.Media.MediaFoundation.IMFAsyncResult* pResult, uint* pcbWritten)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.EndWrite(pResult, pcbWritten);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Only the position output becomes an out parameter. The signed offset and the flags pass
	/// through unchanged to the pointer-based Seek, which throws on failure.
	/// </summary>
	[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
	internal void Seek(
		global::Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN SeekOrigin,
		long llSeekOffset,
		uint dwSeekFlags,
		out ulong pqwCurrentPosition)
	{
		fixed (ulong* ppqwCurrentPosition = &pqwCurrentPosition)
			this.Seek(SeekOrigin, llSeekOffset, dwSeekFlags, ppqwCurrentPosition);
	}

	/// <summary>
	/// Entry point for Seek_16. All four arguments go to the implementation as the native caller
	/// supplied them.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT Seek(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis, global::Windows.Win32.Media.MediaFoundation.MFBYTESTREAM_SEEK_ORIGIN SeekOrigin, long llSeekOffset, uint dwSeekFlags, ulong* pqwCurrentPosition)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.Seek(SeekOrigin, llSeekOffset, dwSeekFlags, pqwCurrentPosition);
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Entry point for Flush_17. It has no arguments to forward besides the resolved object.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT Flush(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.Flush();
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}

	/// <summary>
	/// Entry point for Close_18, the last slot PopulateVTable fills. Like every entry point here,
	/// it returns an HRESULT and never throws.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.HRESULT Close(global::Windows.Win32.Media.MediaFoundation.IMFByteStream* pThis)
	{
		try
		{
			var __hrInternal = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMFByteStream, global::Windows.Win32.Media.MediaFoundation.IMFByteStream.Interface>(pThis, out var managed);
			if (__hrInternal.Failed)
				return __hrInternal;

			return managed.Close();
		}
		catch (global::System.Exception __ex)
		{
			return (global::Windows.Win32.Foundation.HRESULT)__ex.HResult;
		}
	}
}
