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
    private void** lpVtbl;

    internal static readonly Guid IID_Guid = new(0x98A1B0BB, 0x03EB, 0x4935, 0xAE, 0x7C, 0x93, 0xC1, 0xFA, 0x0E, 0x1C, 0x93);

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetError(IMFMediaEngine* pThis, IMFMediaError** ppError)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }
            return managed.GetError(ppError);
        }
        catch (Exception ex)
        {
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
            return managed.GetCurrentSource(ppUrl);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static ushort GetNetworkState(IMFMediaEngine* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngine, Interface>(pThis, out Interface managed);
            hr.ThrowOnFailure();
            return managed.GetNetworkState();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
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
            return managed.Shutdown();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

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
            return managed.OnVideoStreamTick(pPts);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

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

    internal struct Vtbl
    {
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

        internal delegate* unmanaged[Stdcall]<IMFMediaEngine*, long*, HRESULT> OnVideoStreamTick_45;
    }
}
