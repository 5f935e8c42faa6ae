/*
 * Lets managed code call a native media engine COM object, and lets native code call a managed
 * implementation through the same table layout. For outbound calls, a pointer to this struct is
 * the COM object itself: its single field points at a table of function pointers, and each
 * instance method indexes that table and calls the slot. Most of those methods then turn a failed
 * HRESULT into an exception. For inbound calls, PopulateVTable fills a Vtbl with the static
 * UnmanagedCallersOnly methods; each one recovers the managed Interface implementation from the
 * incoming pointer and forwards the call. Slot order is shared by the lpVtbl indices, the Vtbl
 * fields and the Interface members, so all three must stay in step.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("98A1B0BB-03EB-4935-AE7C-93C1FA0E1C93")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[SupportedOSPlatform("windows8.0")]
internal unsafe partial struct IMFMediaEngine : IVTable<IMFMediaEngine, IMFMediaEngine.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, so the struct's address is the COM object's address and its first
    /// pointer-sized word is the table pointer that native code reads. A field added before it
    /// would shift that word and break every slot call below.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Interface identifier built from the same value as the Guid attributes on this struct and on
    /// Interface. IComIID.Guid hands it out by reference, so it must stay identical to both
    /// attributes.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0x98A1B0BB, 0x03EB, 0x4935, 0xAE, 0x7C, 0x93, 0xC1, 0xFA, 0x0E, 0x1C, 0x93);

    /// <summary>
    /// Native entry for table entry 3. Every HRESULT-returning entry below follows the same steps:
    /// recover the managed object, return an unwrap failure as is, otherwise forward the call, and
    /// turn any exception into its HResult. An exception escaping an UnmanagedCallersOnly method
    /// would end the process instead of giving the caller a code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetError(IMFMediaEngine* pThis, IMFMediaError** ppError)
    {
        try
        {
            // pThis is the pointer native code called through. UnwrapCCW maps it back to the
            // managed Interface object and reports failure through its HRESULT.
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                // The unwrap failure goes back unchanged, and the implementation is never called.
                return hr;
            }
            // ppError is passed through untouched; whatever the implementation writes there and
            // returns goes straight back to the native caller.
            return managed.GetError(ppError);
        }
        catch (Exception ex)
        {
            // For example, an exception whose HResult is 0x80070057 makes this entry return
            // 0x80070057 as the call's result.
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetErrorCode(IMFMediaEngine* pThis, MF_MEDIA_ENGINE_ERR error)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // The enum value is forwarded as received; nothing here checks its range, so a value
            // outside MF_MEDIA_ENGINE_ERR reaches the implementation unchanged.
            return managed.SetErrorCode(error);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetSourceElements(IMFMediaEngine* pThis, IMFMediaEngineSrcElements* pSrcElements)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // The source-elements pointer is forwarded without adding a reference. If the
            // implementation keeps it beyond this call, it must take its own reference.
            return managed.SetSourceElements(pSrcElements);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetSource(IMFMediaEngine* pThis, BSTR pUrl)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // The BSTR arrives by value and is passed on without being copied or freed, so the
            // native caller still owns that string after this entry returns.
            return managed.SetSource(pUrl);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetCurrentSource(IMFMediaEngine* pThis, BSTR* ppUrl)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // ppUrl is an out slot that the implementation fills. Whoever receives a string
            // through it owns that string, which the SysFreeStringSafeHandle overload honours on
            // the outbound side.
            return managed.GetCurrentSource(ppUrl);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry pattern for slots whose native signature has no HRESULT. Such a slot cannot report
    /// failure, so an unwrap failure is thrown and then, like any exception from the
    /// implementation, ends the process through FailFast.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static ushort GetNetworkState(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            // Throwing here routes an unwrap failure into the catch below, so it is handled
            // exactly like an exception from the implementation.
            hr.ThrowOnFailure();
            return managed.GetNetworkState();
        }
        catch (Exception ex)
        {
            // Ends the process with the exception attached; in this case the native caller never
            // receives a return value.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // Never reached, because FailFast does not return; it only closes a catch block that
            // would otherwise have to produce a value.
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static MF_MEDIA_ENGINE_PRELOAD GetPreload(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // The preload enum is returned as the implementation gives it; no value is set aside
            // to signal failure, which is why failures end the process above.
            return managed.GetPreload();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPreload(IMFMediaEngine* pThis, MF_MEDIA_ENGINE_PRELOAD Preload)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // As with the other setters, the implementation's HRESULT is the only result the
            // caller gets; nothing here records the new preload value.
            return managed.SetPreload(Preload);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBuffered(IMFMediaEngine* pThis, IMFMediaTimeRange** ppBuffered)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // The time-range pointer is written by the implementation. This entry adds no
            // reference and does not test ppBuffered for null before forwarding it.
            return managed.GetBuffered(ppBuffered);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Load(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // A parameterless call: once the managed object is recovered, the implementation's
            // code is all that comes back.
            return managed.Load();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT CanPlayType(IMFMediaEngine* pThis, BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Both the type string and the answer pointer pass straight through. The answer is
            // only meaningful if the implementation writes it before returning a success code.
            return managed.CanPlayType(type, pAnswer);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static ushort GetReadyState(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // The ushort goes back as is; whatever meaning its values carry comes from the
            // implementation alone.
            return managed.GetReadyState();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL IsSeeking(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // BOOL is a 32-bit value, so 0 reaches the native side as false and any other value,
            // such as 1 or -1, as true.
            return managed.IsSeeking();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static double GetCurrentTime(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // The double goes back unexamined, so a value such as 12.5 arrives exactly, and NaN or
            // infinity would pass through just the same.
            return managed.GetCurrentTime();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetCurrentTime(IMFMediaEngine* pThis, double seekTime)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // seekTime is forwarded without clamping. A negative value, or one past the duration,
            // is left to the implementation to reject through its HRESULT.
            return managed.SetCurrentTime(seekTime);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static double GetStartTime(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // The start time comes back as a bare double with no status beside it, so a native
            // caller cannot tell a real 0.0 from a fallback value.
            return managed.GetStartTime();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static double GetDuration(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // Same as the other double getters: the duration reaches the native caller exactly as
            // the implementation produced it.
            return managed.GetDuration();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL IsPaused(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.IsPaused();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static double GetDefaultPlaybackRate(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // Reading the default rate does not consult GetPlaybackRate; the two getters are
            // separate slots answered independently by the implementation.
            return managed.GetDefaultPlaybackRate();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetDefaultPlaybackRate(IMFMediaEngine* pThis, double Rate)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Forwards only the default rate. On the outbound side this is lpVtbl[22], while
            // SetPlaybackRate is lpVtbl[24], and this entry never touches the other value.
            return managed.SetDefaultPlaybackRate(Rate);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static double GetPlaybackRate(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.GetPlaybackRate();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPlaybackRate(IMFMediaEngine* pThis, double Rate)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Rate is passed unchanged, so 0, negative values or very large values such as 16.0
            // are accepted or refused only by the implementation.
            return managed.SetPlaybackRate(Rate);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetPlayed(IMFMediaEngine* pThis, IMFMediaTimeRange** ppPlayed)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Like GetBuffered, it writes a time-range pointer supplied by the implementation,
            // with no reference taken here.
            return managed.GetPlayed(ppPlayed);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetSeekable(IMFMediaEngine* pThis, IMFMediaTimeRange** ppSeekable)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // The seekable ranges come back through the same out-pointer convention as GetPlayed
            // and GetBuffered.
            return managed.GetSeekable(ppSeekable);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL IsEnded(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.IsEnded();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL GetAutoPlay(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.GetAutoPlay();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetAutoPlay(IMFMediaEngine* pThis, BOOL AutoPlay)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // The BOOL is not normalised, so a caller that passes 2 delivers 2 rather than 1 to
            // the implementation.
            return managed.SetAutoPlay(AutoPlay);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL GetLoop(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // Read separately from GetAutoPlay; each flag has its own slot and its own
            // implementation method.
            return managed.GetLoop();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetLoop(IMFMediaEngine* pThis, BOOL Loop)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.SetLoop(Loop);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Play(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Whatever the implementation reports is returned, so a success code other than zero,
            // such as S_FALSE (1), reaches the caller instead of being collapsed to S_OK.
            return managed.Play();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Pause(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Pause follows the same rule as Play: the implementation's own code is passed back
            // without change.
            return managed.Pause();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL GetMuted(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.GetMuted();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetMuted(IMFMediaEngine* pThis, BOOL Muted)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Muted is passed as the raw 32-bit BOOL, with the same unnormalised handling as
            // SetAutoPlay.
            return managed.SetMuted(Muted);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static double GetVolume(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // The volume double is returned directly; a failure inside the implementation ends the
            // process rather than producing a sentinel value.
            return managed.GetVolume();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetVolume(IMFMediaEngine* pThis, double Volume)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Volume is forwarded unclamped, so values such as 1.5 or -0.1 reach the
            // implementation exactly as given.
            return managed.SetVolume(Volume);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL HasVideo(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            // HasVideo and HasAudio are independent slots, and a true result from one implies
            // nothing about the other here.
            return managed.HasVideo();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static BOOL HasAudio(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.HasAudio();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Both output pointers are marked Optional, so a native caller may pass null for either one;
    /// the implementation has to test each pointer before writing to it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetNativeVideoSize(IMFMediaEngine* pThis, [Optional] uint* cx, [Optional] uint* cy)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.GetNativeVideoSize(cx, cy);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetVideoAspectRatio(IMFMediaEngine* pThis, [Optional] uint* cx, [Optional] uint* cy)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Same optional-pointer rule as GetNativeVideoSize: either argument may be null when
            // it reaches the implementation.
            return managed.GetVideoAspectRatio(cx, cy);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Shutdown(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // Forwarded like any other call; nothing in this entry marks the object as shut down
            // or blocks calls that arrive afterwards.
            return managed.Shutdown();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// pSrc and pBorderClr are optional and may be null, while pDst is not marked optional. All
    /// four pointers are forwarded unchanged, and no reference is added to the destination
    /// surface's IUnknown.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT TransferVideoFrame(IMFMediaEngine* pThis, IUnknown* pDstSurf, [Optional] MFVideoNormalizedRect* pSrc, RECT* pDst, [Optional] MFARGB* pBorderClr)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.TransferVideoFrame(pDstSurf, pSrc, pDst, pBorderClr);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT OnVideoStreamTick(IMFMediaEngine* pThis, long* pPts)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            // pPts is an out slot for the implementation. Its HRESULT, success or failure, is
            // returned unchanged, just as the outbound OnVideoStreamTick hands its code back
            // without throwing.
            return managed.OnVideoStreamTick(pPts);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Contract that a managed object implements to act as this COM interface. Every member has
    /// PreserveSig, so raw return values are kept and HRESULTs come back as values rather than
    /// exceptions. Member order must follow the table after the three IUnknown entries, with
    /// GetError at index 3.
    /// </summary>
    [ComImport, Guid("98A1B0BB-03EB-4935-AE7C-93C1FA0E1C93"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT GetError(IMFMediaError** ppError);

        [PreserveSig]
        HRESULT SetErrorCode(MF_MEDIA_ENGINE_ERR error);

        [PreserveSig]
        HRESULT SetSourceElements(IMFMediaEngineSrcElements* pSrcElements);

        [PreserveSig]
        HRESULT SetSource(BSTR pUrl);

        [PreserveSig]
        HRESULT GetCurrentSource(BSTR* ppUrl);

        [PreserveSig]
        ushort GetNetworkState();

        [PreserveSig]
        MF_MEDIA_ENGINE_PRELOAD GetPreload();

        [PreserveSig]
        HRESULT SetPreload(MF_MEDIA_ENGINE_PRELOAD Preload);

        [PreserveSig]
        HRESULT GetBuffered(IMFMediaTimeRange** ppBuffered);

        [PreserveSig]
        HRESULT Load();

        [PreserveSig]
        HRESULT CanPlayType(BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer);

        [PreserveSig]
        ushort GetReadyState();

        [PreserveSig]
        BOOL IsSeeking();

        [PreserveSig]
        double GetCurrentTime();

        [PreserveSig]
        HRESULT SetCurrentTime(double seekTime);

        [PreserveSig]
        double GetStartTime();

        [PreserveSig]
        double GetDuration();

        [PreserveSig]
        BOOL IsPaused();

        [PreserveSig]
        double GetDefaultPlaybackRate();

        [PreserveSig]
        HRESULT SetDefaultPlaybackRate(double Rate);

        [PreserveSig]
        double GetPlaybackRate();

        [PreserveSig]
        HRESULT SetPlaybackRate(double Rate);

        [PreserveSig]
        HRESULT GetPlayed(IMFMediaTimeRange** ppPlayed);

        [PreserveSig]
        HRESULT GetSeekable(IMFMediaTimeRange** ppSeekable);

        [PreserveSig]
        BOOL IsEnded();

        [PreserveSig]
        BOOL GetAutoPlay();

        [PreserveSig]
        HRESULT SetAutoPlay(BOOL AutoPlay);

        [PreserveSig]
        BOOL GetLoop();

        [PreserveSig]
        HRESULT SetLoop(BOOL Loop);

        [PreserveSig]
        HRESULT Play();

        [PreserveSig]
        HRESULT Pause();

        [PreserveSig]
        BOOL GetMuted();

        [PreserveSig]
        HRESULT SetMuted(BOOL Muted);

        [PreserveSig]
        double GetVolume();

        [PreserveSig]
        HRESULT SetVolume(double Volume);

        [PreserveSig]
        BOOL HasVideo();

        [PreserveSig]
        BOOL HasAudio();

        [PreserveSig]
        HRESULT GetNativeVideoSize([Optional] uint* cx, [Optional] uint* cy);

        [PreserveSig]
        HRESULT GetVideoAspectRatio([Optional] uint* cx, [Optional] uint* cy);

        [PreserveSig]
        HRESULT Shutdown();

        [PreserveSig]
        HRESULT TransferVideoFrame(IUnknown* pDstSurf, [Optional] MFVideoNormalizedRect* pSrc, RECT* pDst, [Optional] MFARGB* pBorderClr);

        [PreserveSig]
        HRESULT OnVideoStreamTick(long* pPts);
    }

    /// <summary>
    /// Calls slot 0. The HRESULT is returned, not thrown, so the caller must check it before
    /// trusting what ppvObject points at.
    /// </summary>
    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        // Unsafe.AsPointer(ref this) is the object's address only when the call is made on the
        // instance that lives there, such as one reached through an IMFMediaEngine* from native
        // code. A copy of the struct would pass the copy's address as the COM this pointer.
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaEngine*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal uint AddRef()
    {
        // Slot 1. The returned count is whatever the object reports, so it is suitable for
        // diagnostics but not as proof of lifetime.
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint>)lpVtbl[1])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal uint Release()
    {
        // Slot 2. Once the caller's reference is released, the memory holding this struct may be
        // freed, so no further call may go through this pointer.
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint>)lpVtbl[2])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    /// <summary>
    /// Outbound pattern for HRESULT slots: call lpVtbl[3] and pass the code to ThrowOnFailure.
    /// Because the method returns void, callers cannot tell S_OK from other success codes.
    /// </summary>
    internal void GetError(IMFMediaError** ppError)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaError**, HRESULT>)lpVtbl[3])((IMFMediaEngine*)Unsafe.AsPointer(ref this), ppError).ThrowOnFailure();
    }

    internal void SetErrorCode(MF_MEDIA_ENGINE_ERR error)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, MF_MEDIA_ENGINE_ERR, HRESULT>)lpVtbl[4])((IMFMediaEngine*)Unsafe.AsPointer(ref this), error).ThrowOnFailure();
    }

    internal void SetSourceElements(IMFMediaEngineSrcElements* pSrcElements)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaEngineSrcElements*, HRESULT>)lpVtbl[5])((IMFMediaEngine*)Unsafe.AsPointer(ref this), pSrcElements).ThrowOnFailure();
    }

    /// <summary>
    /// The BSTR is passed by value for the duration of the call; the caller keeps ownership and
    /// must keep it alive until this returns.
    /// </summary>
    internal void SetSource(BSTR pUrl)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BSTR, HRESULT>)lpVtbl[6])((IMFMediaEngine*)Unsafe.AsPointer(ref this), pUrl).ThrowOnFailure();
    }

    /// <summary>
    /// On success, *ppUrl holds a string that the caller now owns and must free. The out
    /// SysFreeStringSafeHandle overload wraps it so that freeing happens on dispose.
    /// </summary>
    internal void GetCurrentSource(BSTR* ppUrl)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BSTR*, HRESULT>)lpVtbl[7])((IMFMediaEngine*)Unsafe.AsPointer(ref this), ppUrl).ThrowOnFailure();
    }

    internal ushort GetNetworkState()
    {
        // Slot 8 has no HRESULT, so the value is returned directly and there is no failure code to
        // check.
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, ushort>)lpVtbl[8])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal MF_MEDIA_ENGINE_PRELOAD GetPreload()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, MF_MEDIA_ENGINE_PRELOAD>)lpVtbl[9])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal void SetPreload(MF_MEDIA_ENGINE_PRELOAD Preload)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, MF_MEDIA_ENGINE_PRELOAD, HRESULT>)lpVtbl[10])((IMFMediaEngine*)Unsafe.AsPointer(ref this), Preload).ThrowOnFailure();
    }

    internal void GetBuffered(IMFMediaTimeRange** ppBuffered)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaTimeRange**, HRESULT>)lpVtbl[11])((IMFMediaEngine*)Unsafe.AsPointer(ref this), ppBuffered).ThrowOnFailure();
    }

    internal void Load()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT>)lpVtbl[12])((IMFMediaEngine*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    /// <summary>
    /// pAnswer must point at writable storage. The out overload supplies a pinned local for this.
    /// </summary>
    internal void CanPlayType(BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BSTR, MF_MEDIA_ENGINE_CANPLAY*, HRESULT>)lpVtbl[13])((IMFMediaEngine*)Unsafe.AsPointer(ref this), type, pAnswer).ThrowOnFailure();
    }

    internal ushort GetReadyState()
    {
        // Read straight from slot 14, with the same no-status rule as GetNetworkState.
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, ushort>)lpVtbl[14])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal BOOL IsSeeking()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[15])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal double GetCurrentTime()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double>)lpVtbl[16])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    /// <summary>
    /// The time is forwarded unchanged to slot 17, and a refusal surfaces as an exception from
    /// ThrowOnFailure.
    /// </summary>
    internal void SetCurrentTime(double seekTime)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT>)lpVtbl[17])((IMFMediaEngine*)Unsafe.AsPointer(ref this), seekTime).ThrowOnFailure();
    }

    internal double GetStartTime()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double>)lpVtbl[18])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal double GetDuration()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double>)lpVtbl[19])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal BOOL IsPaused()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[20])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal double GetDefaultPlaybackRate()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double>)lpVtbl[21])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    /// <summary>
    /// Slot 22 takes the default rate; SetPlaybackRate uses slot 24, so swapping the indices would
    /// silently cross the two settings.
    /// </summary>
    internal void SetDefaultPlaybackRate(double Rate)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT>)lpVtbl[22])((IMFMediaEngine*)Unsafe.AsPointer(ref this), Rate).ThrowOnFailure();
    }

    internal double GetPlaybackRate()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double>)lpVtbl[23])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal void SetPlaybackRate(double Rate)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT>)lpVtbl[24])((IMFMediaEngine*)Unsafe.AsPointer(ref this), Rate).ThrowOnFailure();
    }

    internal void GetPlayed(IMFMediaTimeRange** ppPlayed)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaTimeRange**, HRESULT>)lpVtbl[25])((IMFMediaEngine*)Unsafe.AsPointer(ref this), ppPlayed).ThrowOnFailure();
    }

    internal void GetSeekable(IMFMediaTimeRange** ppSeekable)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaTimeRange**, HRESULT>)lpVtbl[26])((IMFMediaEngine*)Unsafe.AsPointer(ref this), ppSeekable).ThrowOnFailure();
    }

    internal BOOL IsEnded()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[27])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal BOOL GetAutoPlay()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[28])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal void SetAutoPlay(BOOL AutoPlay)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL, HRESULT>)lpVtbl[29])((IMFMediaEngine*)Unsafe.AsPointer(ref this), AutoPlay).ThrowOnFailure();
    }

    internal BOOL GetLoop()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[30])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal void SetLoop(BOOL Loop)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL, HRESULT>)lpVtbl[31])((IMFMediaEngine*)Unsafe.AsPointer(ref this), Loop).ThrowOnFailure();
    }

    /// <summary>
    /// Play and Pause are adjacent slots, 32 and 33, both taking only the this pointer.
    /// </summary>
    internal void Play()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT>)lpVtbl[32])((IMFMediaEngine*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal void Pause()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT>)lpVtbl[33])((IMFMediaEngine*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal BOOL GetMuted()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[34])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal void SetMuted(BOOL Muted)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL, HRESULT>)lpVtbl[35])((IMFMediaEngine*)Unsafe.AsPointer(ref this), Muted).ThrowOnFailure();
    }

    internal double GetVolume()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double>)lpVtbl[36])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal void SetVolume(double Volume)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT>)lpVtbl[37])((IMFMediaEngine*)Unsafe.AsPointer(ref this), Volume).ThrowOnFailure();
    }

    internal BOOL HasVideo()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[38])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    internal BOOL HasAudio()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL>)lpVtbl[39])((IMFMediaEngine*)Unsafe.AsPointer(ref this));
    }

    /// <summary>
    /// Either pointer may be null. The out overload and the parameterless overload are both built
    /// on this call.
    /// </summary>
    internal void GetNativeVideoSize([Optional] uint* cx, [Optional] uint* cy)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint*, uint*, HRESULT>)lpVtbl[40])((IMFMediaEngine*)Unsafe.AsPointer(ref this), cx, cy).ThrowOnFailure();
    }

    internal void GetVideoAspectRatio([Optional] uint* cx, [Optional] uint* cy)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint*, uint*, HRESULT>)lpVtbl[41])((IMFMediaEngine*)Unsafe.AsPointer(ref this), cx, cy).ThrowOnFailure();
    }

    internal void Shutdown()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT>)lpVtbl[42])((IMFMediaEngine*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    /// <summary>
    /// Slot 43 takes five arguments counting this. pDstSurf is a bare IUnknown*, so no reference is
    /// added or released across the call.
    /// </summary>
    internal void TransferVideoFrame(IUnknown* pDstSurf, [Optional] MFVideoNormalizedRect* pSrc, RECT* pDst, [Optional] MFARGB* pBorderClr)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, IUnknown*, MFVideoNormalizedRect*, RECT*, MFARGB*, HRESULT>)lpVtbl[43])((IMFMediaEngine*)Unsafe.AsPointer(ref this), pDstSurf, pSrc, pDst, pBorderClr).ThrowOnFailure();
    }

    /// <summary>
    /// Unlike the other HRESULT slots, the code is returned instead of thrown, so a failure arrives
    /// as a value the caller must test.
    /// </summary>
    internal HRESULT OnVideoStreamTick(long* pPts)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngine*, long*, HRESULT>)lpVtbl[44])((IMFMediaEngine*)Unsafe.AsPointer(ref this), pPts);
    }

    /// <summary>
    /// Satisfies IComIID by handing out a reference to IID_Guid rather than a copy of the 16-byte
    /// value.
    /// </summary>
    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    /// <summary>
    /// Fills a caller-provided table so native code can reach a managed Interface implementation.
    /// Field suffixes are one-based: GetError_4 is table index 3, which matches lpVtbl[3] on the
    /// outbound side.
    /// </summary>
    static void IVTable<IMFMediaEngine, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        // The assignments below start at GetError_4, so QueryInterface_1 through Release_3 come
        // only from this call.
        ComHelpers.PopulateIUnknown(vtable);
        vtable->GetError_4 = &GetError;
        vtable->SetErrorCode_5 = &SetErrorCode;
        vtable->SetSourceElements_6 = &SetSourceElements;
        vtable->SetSource_7 = &SetSource;
        vtable->GetCurrentSource_8 = &GetCurrentSource;
        vtable->GetNetworkState_9 = &GetNetworkState;
        vtable->GetPreload_10 = &GetPreload;
        vtable->SetPreload_11 = &SetPreload;
        vtable->GetBuffered_12 = &GetBuffered;
        vtable->Load_13 = &Load;
        vtable->CanPlayType_14 = &CanPlayType;
        vtable->GetReadyState_15 = &GetReadyState;
        vtable->IsSeeking_16 = &IsSeeking;
        vtable->GetCurrentTime_17 = &GetCurrentTime;
        vtable->SetCurrentTime_18 = &SetCurrentTime;
        vtable->GetStartTime_19 = &GetStartTime;
        vtable->GetDuration_20 = &GetDuration;
        vtable->IsPaused_21 = &IsPaused;
        vtable->GetDefaultPlaybackRate_22 = &GetDefaultPlaybackRate;
        vtable->SetDefaultPlaybackRate_23 = &SetDefaultPlaybackRate;
        vtable->GetPlaybackRate_24 = &GetPlaybackRate;
        vtable->SetPlaybackRate_25 = &SetPlaybackRate;
        vtable->GetPlayed_26 = &GetPlayed;
        vtable->GetSeekable_27 = &GetSeekable;
        vtable->IsEnded_28 = &IsEnded;
        vtable->GetAutoPlay_29 = &GetAutoPlay;
        vtable->SetAutoPlay_30 = &SetAutoPlay;
        vtable->GetLoop_31 = &GetLoop;
        vtable->SetLoop_32 = &SetLoop;
        vtable->Play_33 = &Play;
        vtable->Pause_34 = &Pause;
        vtable->GetMuted_35 = &GetMuted;
        vtable->SetMuted_36 = &SetMuted;
        vtable->GetVolume_37 = &GetVolume;
        vtable->SetVolume_38 = &SetVolume;
        vtable->HasVideo_39 = &HasVideo;
        vtable->HasAudio_40 = &HasAudio;
        vtable->GetNativeVideoSize_41 = &GetNativeVideoSize;
        vtable->GetVideoAspectRatio_42 = &GetVideoAspectRatio;
        vtable->Shutdown_43 = &Shutdown;
        vtable->TransferVideoFrame_44 = &TransferVideoFrame;
        vtable->OnVideoStreamTick_45 = &OnVideoStreamTick;
    }

    /// <summary>
    /// Layout of the native function table. Native callers find each method by its position, so
    /// field order must not change and nothing may be inserted between entries. With 45
    /// pointer-sized fields, the table is 360 bytes in a 64-bit process.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Entries 1 to 3 are the IUnknown methods that every COM table begins with.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, Guid*, void**, HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaError**, HRESULT> GetError_4;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, MF_MEDIA_ENGINE_ERR, HRESULT> SetErrorCode_5;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaEngineSrcElements*, HRESULT> SetSourceElements_6;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BSTR, HRESULT> SetSource_7;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BSTR*, HRESULT> GetCurrentSource_8;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, ushort> GetNetworkState_9;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, MF_MEDIA_ENGINE_PRELOAD> GetPreload_10;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, MF_MEDIA_ENGINE_PRELOAD, HRESULT> SetPreload_11;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaTimeRange**, HRESULT> GetBuffered_12;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT> Load_13;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BSTR, MF_MEDIA_ENGINE_CANPLAY*, HRESULT> CanPlayType_14;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, ushort> GetReadyState_15;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> IsSeeking_16;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double> GetCurrentTime_17;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT> SetCurrentTime_18;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double> GetStartTime_19;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double> GetDuration_20;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> IsPaused_21;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double> GetDefaultPlaybackRate_22;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT> SetDefaultPlaybackRate_23;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double> GetPlaybackRate_24;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT> SetPlaybackRate_25;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaTimeRange**, HRESULT> GetPlayed_26;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, IMFMediaTimeRange**, HRESULT> GetSeekable_27;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> IsEnded_28;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> GetAutoPlay_29;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL, HRESULT> SetAutoPlay_30;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> GetLoop_31;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL, HRESULT> SetLoop_32;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT> Play_33;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT> Pause_34;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> GetMuted_35;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL, HRESULT> SetMuted_36;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double> GetVolume_37;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, double, HRESULT> SetVolume_38;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> HasVideo_39;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, BOOL> HasAudio_40;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint*, uint*, HRESULT> GetNativeVideoSize_41;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, uint*, uint*, HRESULT> GetVideoAspectRatio_42;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, HRESULT> Shutdown_43;

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, IUnknown*, MFVideoNormalizedRect*, RECT*, MFARGB*, HRESULT> TransferVideoFrame_44;

        /// <summary>
        /// Last entry, number 45 at index 44, which matches the highest lpVtbl index used by the
        /// outbound methods.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, long*, HRESULT> OnVideoStreamTick_45;
    }
}
