using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;
using global::Windows.Win32.Foundation;
using global::Windows.Win32.System.Com;
using global::Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("83015EAD-B1E6-40D0-A98A-37145FFE1AD1")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct IMFMediaEngineEx : IVTable<IMFMediaEngineEx, IMFMediaEngineEx.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0x83015EAD, 0xB1E6, 0x40D0, 0xA9, 0x8A, 0x37, 0x14, 0x5F, 0xFE, 0x1A, 0xD1);

    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    internal unsafe HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = QueryInterface(&iid, &pv);
        if (hr.Succeeded)
        {
            ppv = (T*)pv;
        }
        else
        {
            ppv = null;
        }

        return hr;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetError(IMFMediaEngineEx* pThis, IMFMediaError** ppError)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetError(ppError);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetErrorCode(IMFMediaEngineEx* pThis, MF_MEDIA_ENGINE_ERR error)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetErrorCode(error);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetSourceElements(IMFMediaEngineEx* pThis, IMFMediaEngineSrcElements* pSrcElements)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetSourceElements(pSrcElements);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetSource(SafeHandle pUrl)
    {
        bool addedRef = false;
        try
        {
            BSTR url;
            if (pUrl != null)
            {
                pUrl.DangerousAddRef(ref addedRef);
                url = (BSTR)pUrl.DangerousGetHandle();
            }
            else
            {
                throw new ArgumentNullException(nameof(pUrl));
            }

            this.SetSource(url);
        }
        finally
        {
            if (addedRef)
            {
                pUrl.DangerousRelease();
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetSource(IMFMediaEngineEx* pThis, BSTR pUrl)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetSource(pUrl);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetCurrentSource(out SysFreeStringSafeHandle ppUrl)
    {
        BSTR url;
        this.GetCurrentSource(&url);
        ppUrl = new SysFreeStringSafeHandle((nint)url, true);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetCurrentSource(IMFMediaEngineEx* pThis, BSTR* ppUrl)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetCurrentSource(ppUrl);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe ushort GetNetworkState(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetNetworkState();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe MF_MEDIA_ENGINE_PRELOAD GetPreload(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetPreload();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetPreload(IMFMediaEngineEx* pThis, MF_MEDIA_ENGINE_PRELOAD Preload)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetPreload(Preload);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetBuffered(IMFMediaEngineEx* pThis, IMFMediaTimeRange** ppBuffered)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetBuffered(ppBuffered);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Load(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.Load();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void CanPlayType(SafeHandle type, out MF_MEDIA_ENGINE_CANPLAY pAnswer)
    {
        bool addedRef = false;
        try
        {
            fixed (MF_MEDIA_ENGINE_CANPLAY* pAnswerLocal = &pAnswer)
            {
                BSTR typeString;
                if (type != null)
                {
                    type.DangerousAddRef(ref addedRef);
                    typeString = (BSTR)type.DangerousGetHandle();
                }
                else
                {
                    throw new ArgumentNullException(nameof(type));
                }

                this.CanPlayType(typeString, pAnswerLocal);
            }
        }
        finally
        {
            if (addedRef)
            {
                type.DangerousRelease();
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CanPlayType(IMFMediaEngineEx* pThis, BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.CanPlayType(type, pAnswer);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe ushort GetReadyState(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetReadyState();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsSeeking(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.IsSeeking();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetCurrentTime(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetCurrentTime();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetCurrentTime(IMFMediaEngineEx* pThis, double seekTime)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetCurrentTime(seekTime);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetStartTime(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetStartTime();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetDuration(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetDuration();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsPaused(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.IsPaused();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetDefaultPlaybackRate(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetDefaultPlaybackRate();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetDefaultPlaybackRate(IMFMediaEngineEx* pThis, double Rate)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetDefaultPlaybackRate(Rate);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetPlaybackRate(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetPlaybackRate();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetPlaybackRate(IMFMediaEngineEx* pThis, double Rate)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetPlaybackRate(Rate);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetPlayed(IMFMediaEngineEx* pThis, IMFMediaTimeRange** ppPlayed)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetPlayed(ppPlayed);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetSeekable(IMFMediaEngineEx* pThis, IMFMediaTimeRange** ppSeekable)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetSeekable(ppSeekable);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsEnded(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.IsEnded();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL GetAutoPlay(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetAutoPlay();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetAutoPlay(IMFMediaEngineEx* pThis, BOOL AutoPlay)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetAutoPlay(AutoPlay);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL GetLoop(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetLoop();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetLoop(IMFMediaEngineEx* pThis, BOOL Loop)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetLoop(Loop);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Play(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.Play();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Pause(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.Pause();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL GetMuted(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetMuted();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetMuted(IMFMediaEngineEx* pThis, BOOL Muted)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetMuted(Muted);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetVolume(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetVolume();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetVolume(IMFMediaEngineEx* pThis, double Volume)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetVolume(Volume);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL HasVideo(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.HasVideo();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL HasAudio(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.HasAudio();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetNativeVideoSize(out uint cx, out uint cy)
    {
        fixed (uint* cyLocal = &cy)
        {
            fixed (uint* cxLocal = &cx)
            {
                this.GetNativeVideoSize(cxLocal, cyLocal);
            }
        }
    }

    internal unsafe void GetNativeVideoSize()
    {
        this.GetNativeVideoSize(null, null);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetNativeVideoSize(IMFMediaEngineEx* pThis, [Optional] uint* cx, [Optional] uint* cy)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetNativeVideoSize(cx, cy);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetVideoAspectRatio(out uint cx, out uint cy)
    {
        fixed (uint* cyLocal = &cy)
        {
            fixed (uint* cxLocal = &cx)
            {
                this.GetVideoAspectRatio(cxLocal, cyLocal);
            }
        }
    }

    internal unsafe void GetVideoAspectRatio()
    {
        this.GetVideoAspectRatio(null, null);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetVideoAspectRatio(IMFMediaEngineEx* pThis, [Optional] uint* cx, [Optional] uint* cy)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetVideoAspectRatio(cx, cy);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT Shutdown(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.Shutdown();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT TransferVideoFrame(IMFMediaEngineEx* pThis, IUnknown* pDstSurf, [Optional] MFVideoNormalizedRect* pSrc, RECT* pDst, [Optional] MFARGB* pBorderClr)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.TransferVideoFrame(pDstSurf, pSrc, pDst, pBorderClr);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT OnVideoStreamTick(out long pPts)
    {
        fixed (long* ptsLocal = &pPts)
        {
            return this.OnVideoStreamTick(ptsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT OnVideoStreamTick(IMFMediaEngineEx* pThis, long* pPts)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.OnVideoStreamTick(pPts);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void SetSourceFromByteStream(IMFByteStream* pByteStream, SafeHandle pURL)
    {
        bool addedRef = false;
        try
        {
            BSTR url;
            if (pURL != null)
            {
                pURL.DangerousAddRef(ref addedRef);
                url = (BSTR)pURL.DangerousGetHandle();
            }
            else
            {
                throw new ArgumentNullException(nameof(pURL));
            }

            this.SetSourceFromByteStream(pByteStream, url);
        }
        finally
        {
            if (addedRef)
            {
                pURL.DangerousRelease();
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetSourceFromByteStream(IMFMediaEngineEx* pThis, IMFByteStream* pByteStream, BSTR pURL)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetSourceFromByteStream(pByteStream, pURL);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetStatistics(MF_MEDIA_ENGINE_STATISTIC StatisticID, out PROPVARIANT pStatistic)
    {
        fixed (PROPVARIANT* statisticLocal = &pStatistic)
        {
            this.GetStatistics(StatisticID, statisticLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetStatistics(IMFMediaEngineEx* pThis, MF_MEDIA_ENGINE_STATISTIC StatisticID, PROPVARIANT* pStatistic)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetStatistics(StatisticID, pStatistic);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT UpdateVideoStream(IMFMediaEngineEx* pThis, [Optional] MFVideoNormalizedRect* pSrc, [Optional] RECT* pDst, [Optional] MFARGB* pBorderClr)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.UpdateVideoStream(pSrc, pDst, pBorderClr);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe double GetBalance(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetBalance();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetBalance(IMFMediaEngineEx* pThis, double balance)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetBalance(balance);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsPlaybackRateSupported(IMFMediaEngineEx* pThis, double rate)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.IsPlaybackRateSupported(rate);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT FrameStep(IMFMediaEngineEx* pThis, BOOL Forward)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.FrameStep(Forward);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetResourceCharacteristics(out uint pCharacteristics)
    {
        fixed (uint* characteristicsLocal = &pCharacteristics)
        {
            this.GetResourceCharacteristics(characteristicsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetResourceCharacteristics(IMFMediaEngineEx* pThis, uint* pCharacteristics)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetResourceCharacteristics(pCharacteristics);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetPresentationAttribute(in Guid guidMFAttribute, out PROPVARIANT pvValue)
    {
        fixed (PROPVARIANT* valueLocal = &pvValue)
        {
            fixed (Guid* attributeLocal = &guidMFAttribute)
            {
                this.GetPresentationAttribute(attributeLocal, valueLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetPresentationAttribute(IMFMediaEngineEx* pThis, Guid* guidMFAttribute, PROPVARIANT* pvValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetPresentationAttribute(guidMFAttribute, pvValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetNumberOfStreams(out uint pdwStreamCount)
    {
        fixed (uint* streamCountLocal = &pdwStreamCount)
        {
            this.GetNumberOfStreams(streamCountLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetNumberOfStreams(IMFMediaEngineEx* pThis, uint* pdwStreamCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetNumberOfStreams(pdwStreamCount);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetStreamAttribute(uint dwStreamIndex, in Guid guidMFAttribute, out PROPVARIANT pvValue)
    {
        fixed (PROPVARIANT* valueLocal = &pvValue)
        {
            fixed (Guid* attributeLocal = &guidMFAttribute)
            {
                this.GetStreamAttribute(dwStreamIndex, attributeLocal, valueLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetStreamAttribute(IMFMediaEngineEx* pThis, uint dwStreamIndex, Guid* guidMFAttribute, PROPVARIANT* pvValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetStreamAttribute(dwStreamIndex, guidMFAttribute, pvValue);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetStreamSelection(uint dwStreamIndex, out BOOL pEnabled)
    {
        fixed (BOOL* enabledLocal = &pEnabled)
        {
            this.GetStreamSelection(dwStreamIndex, enabledLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetStreamSelection(IMFMediaEngineEx* pThis, uint dwStreamIndex, BOOL* pEnabled)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetStreamSelection(dwStreamIndex, pEnabled);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetStreamSelection(IMFMediaEngineEx* pThis, uint dwStreamIndex, BOOL Enabled)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetStreamSelection(dwStreamIndex, Enabled);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT ApplyStreamSelections(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.ApplyStreamSelections();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void IsProtected(out BOOL pProtected)
    {
        fixed (BOOL* protectedLocal = &pProtected)
        {
            this.IsProtected(protectedLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT IsProtected(IMFMediaEngineEx* pThis, BOOL* pProtected)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.IsProtected(pProtected);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT InsertVideoEffect(IMFMediaEngineEx* pThis, IUnknown* pEffect, BOOL fOptional)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.InsertVideoEffect(pEffect, fOptional);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT InsertAudioEffect(IMFMediaEngineEx* pThis, IUnknown* pEffect, BOOL fOptional)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.InsertAudioEffect(pEffect, fOptional);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT RemoveAllEffects(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.RemoveAllEffects();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetTimelineMarkerTimer(IMFMediaEngineEx* pThis, double timeToFire)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetTimelineMarkerTimer(timeToFire);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetTimelineMarkerTimer(out double pTimeToFire)
    {
        fixed (double* timeToFireLocal = &pTimeToFire)
        {
            this.GetTimelineMarkerTimer(timeToFireLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetTimelineMarkerTimer(IMFMediaEngineEx* pThis, double* pTimeToFire)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetTimelineMarkerTimer(pTimeToFire);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CancelTimelineMarkerTimer(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.CancelTimelineMarkerTimer();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsStereo3D(IMFMediaEngineEx* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.IsStereo3D();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetStereo3DFramePackingMode(out MF_MEDIA_ENGINE_S3D_PACKING_MODE packMode)
    {
        fixed (MF_MEDIA_ENGINE_S3D_PACKING_MODE* packModeLocal = &packMode)
        {
            this.GetStereo3DFramePackingMode(packModeLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetStereo3DFramePackingMode(IMFMediaEngineEx* pThis, MF_MEDIA_ENGINE_S3D_PACKING_MODE* packMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetStereo3DFramePackingMode(packMode);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetStereo3DFramePackingMode(IMFMediaEngineEx* pThis, MF_MEDIA_ENGINE_S3D_PACKING_MODE packMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetStereo3DFramePackingMode(packMode);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetStereo3DRenderMode(out MF3DVideoOutputType outputType)
    {
        fixed (MF3DVideoOutputType* outputTypeLocal = &outputType)
        {
            this.GetStereo3DRenderMode(outputTypeLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetStereo3DRenderMode(IMFMediaEngineEx* pThis, MF3DVideoOutputType* outputType)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetStereo3DRenderMode(outputType);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetStereo3DRenderMode(IMFMediaEngineEx* pThis, MF3DVideoOutputType outputType)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetStereo3DRenderMode(outputType);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT EnableWindowlessSwapchainMode(IMFMediaEngineEx* pThis, BOOL fEnable)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.EnableWindowlessSwapchainMode(fEnable);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetVideoSwapchainHandle(out SafeFileHandle phSwapchain)
    {
        HANDLE swapchain;
        this.GetVideoSwapchainHandle(&swapchain);
        phSwapchain = new SafeFileHandle((nint)swapchain, true);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetVideoSwapchainHandle(IMFMediaEngineEx* pThis, HANDLE* phSwapchain)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetVideoSwapchainHandle(phSwapchain);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT EnableHorizontalMirrorMode(IMFMediaEngineEx* pThis, BOOL fEnable)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.EnableHorizontalMirrorMode(fEnable);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetAudioStreamCategory(out uint pCategory)
    {
        fixed (uint* categoryLocal = &pCategory)
        {
            this.GetAudioStreamCategory(categoryLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetAudioStreamCategory(IMFMediaEngineEx* pThis, uint* pCategory)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetAudioStreamCategory(pCategory);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetAudioStreamCategory(IMFMediaEngineEx* pThis, uint category)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetAudioStreamCategory(category);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetAudioEndpointRole(out uint pRole)
    {
        fixed (uint* roleLocal = &pRole)
        {
            this.GetAudioEndpointRole(roleLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetAudioEndpointRole(IMFMediaEngineEx* pThis, uint* pRole)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetAudioEndpointRole(pRole);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetAudioEndpointRole(IMFMediaEngineEx* pThis, uint role)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetAudioEndpointRole(role);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    internal unsafe void GetRealTimeMode(out BOOL pfEnabled)
    {
        fixed (BOOL* enabledLocal = &pfEnabled)
        {
            this.GetRealTimeMode(enabledLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetRealTimeMode(IMFMediaEngineEx* pThis, BOOL* pfEnabled)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.GetRealTimeMode(pfEnabled);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetRealTimeMode(IMFMediaEngineEx* pThis, BOOL fEnable)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetRealTimeMode(fEnable);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetCurrentTimeEx(IMFMediaEngineEx* pThis, double seekTime, MF_MEDIA_ENGINE_SEEK_MODE seekMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.SetCurrentTimeEx(seekTime, seekMode);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT EnableTimeUpdateTimer(IMFMediaEngineEx* pThis, BOOL fEnableTimer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaEngineEx, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }

            return obj.EnableTimeUpdateTimer(fEnableTimer);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [ComImport]
    [Guid("83015EAD-B1E6-40D0-A98A-37145FFE1AD1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : IMFMediaEngine.Interface
    {
        [PreserveSig]
        unsafe HRESULT GetError(IMFMediaError** ppError);

        [PreserveSig]
        HRESULT SetErrorCode(MF_MEDIA_ENGINE_ERR error);

        [PreserveSig]
        unsafe HRESULT SetSourceElements(IMFMediaEngineSrcElements* pSrcElements);

        [PreserveSig]
        unsafe HRESULT SetSource(BSTR pUrl);

        [PreserveSig]
        unsafe HRESULT GetCurrentSource(BSTR* ppUrl);

        [PreserveSig]
        ushort GetNetworkState();

        [PreserveSig]
        MF_MEDIA_ENGINE_PRELOAD GetPreload();

        [PreserveSig]
        HRESULT SetPreload(MF_MEDIA_ENGINE_PRELOAD Preload);

        [PreserveSig]
        unsafe HRESULT GetBuffered(IMFMediaTimeRange** ppBuffered);

        [PreserveSig]
        HRESULT Load();

        [PreserveSig]
        unsafe HRESULT CanPlayType(BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer);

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
        unsafe HRESULT GetPlayed(IMFMediaTimeRange** ppPlayed);

        [PreserveSig]
        unsafe HRESULT GetSeekable(IMFMediaTimeRange** ppSeekable);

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
        unsafe HRESULT GetNativeVideoSize([Optional] uint* cx, [Optional] uint* cy);

        [PreserveSig]
        unsafe HRESULT GetVideoAspectRatio([Optional] uint* cx, [Optional] uint* cy);

        [PreserveSig]
        HRESULT Shutdown();

        [PreserveSig]
        unsafe HRESULT TransferVideoFrame(IUnknown* pDstSurf, [Optional] MFVideoNormalizedRect* pSrc, RECT* pDst, [Optional] MFARGB* pBorderClr);

        [PreserveSig]
        unsafe HRESULT OnVideoStreamTick(long* pPts);

        [PreserveSig]
        unsafe HRESULT SetSourceFromByteStream(IMFByteStream* pByteStream, BSTR pURL);

        [PreserveSig]
        unsafe HRESULT GetStatistics(MF_MEDIA_ENGINE_STATISTIC StatisticID, PROPVARIANT* pStatistic);

        [PreserveSig]
        unsafe HRESULT UpdateVideoStream([Optional] MFVideoNormalizedRect* pSrc, [Optional] RECT* pDst, [Optional] MFARGB* pBorderClr);

        [PreserveSig]
        double GetBalance();

        [PreserveSig]
        HRESULT SetBalance(double balance);

        [PreserveSig]
        BOOL IsPlaybackRateSupported(double rate);

        [PreserveSig]
        HRESULT FrameStep(BOOL Forward);

        [PreserveSig]
        unsafe HRESULT GetResourceCharacteristics(uint* pCharacteristics);

        [PreserveSig]
        unsafe HRESULT GetPresentationAttribute(Guid* guidMFAttribute, PROPVARIANT* pvValue);

        [PreserveSig]
        unsafe HRESULT GetNumberOfStreams(uint* pdwStreamCount);

        [PreserveSig]
        unsafe HRESULT GetStreamAttribute(uint dwStreamIndex, Guid* guidMFAttribute, PROPVARIANT* pvValue);

        [PreserveSig]
        unsafe HRESULT GetStreamSelection(uint dwStreamIndex, BOOL* pEnabled);

        [PreserveSig]
        HRESULT SetStreamSelection(uint dwStreamIndex, BOOL Enabled);

        [PreserveSig]
        HRESULT ApplyStreamSelections();

        [PreserveSig]
        unsafe HRESULT IsProtected(BOOL* pProtected);

        [PreserveSig]
        unsafe HRESULT InsertVideoEffect(IUnknown* pEffect, BOOL fOptional);

        [PreserveSig]
        unsafe HRESULT InsertAudioEffect(IUnknown* pEffect, BOOL fOptional);

        [PreserveSig]
        HRESULT RemoveAllEffects();

        [PreserveSig]
        HRESULT SetTimelineMarkerTimer(double timeToFire);

        [PreserveSig]
        unsafe HRESULT GetTimelineMarkerTimer(double* pTimeToFire);

        [PreserveSig]
        HRESULT CancelTimelineMarkerTimer();

        [PreserveSig]
        BOOL IsStereo3D();

        [PreserveSig]
        unsafe HRESULT GetStereo3DFramePackingMode(MF_MEDIA_ENGINE_S3D_PACKING_MODE* packMode);

        [PreserveSig]
        HRESULT SetStereo3DFramePackingMode(MF_MEDIA_ENGINE_S3D_PACKING_MODE packMode);

        [PreserveSig]
        unsafe HRESULT GetStereo3DRenderMode(MF3DVideoOutputType* outputType);

        [PreserveSig]
        HRESULT SetStereo3DRenderMode(MF3DVideoOutputType outputType);

        [PreserveSig]
        HRESULT EnableWindowlessSwapchainMode(BOOL fEnable);

        [PreserveSig]
        unsafe HRESULT GetVideoSwapchainHandle(HANDLE* phSwapchain);

        [PreserveSig]
        HRESULT EnableHorizontalMirrorMode(BOOL fEnable);

        [PreserveSig]
        unsafe HRESULT GetAudioStreamCategory(uint* pCategory);

        [PreserveSig]
        HRESULT SetAudioStreamCategory(uint category);

        [PreserveSig]
        unsafe HRESULT GetAudioEndpointRole(uint* pRole);

        [PreserveSig]
        HRESULT SetAudioEndpointRole(uint role);

        [PreserveSig]
        unsafe HRESULT GetRealTimeMode(BOOL* pfEnabled);

        [PreserveSig]
        HRESULT SetRealTimeMode(BOOL fEnable);

        [PreserveSig]
        HRESULT SetCurrentTimeEx(double seekTime, MF_MEDIA_ENGINE_SEEK_MODE seekMode);

        [PreserveSig]
        HRESULT EnableTimeUpdateTimer(BOOL fEnableTimer);
    }

    internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, Guid*, void**, HRESULT>)lpVtbl[0])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal unsafe uint AddRef()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint>)lpVtbl[1])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe uint Release()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint>)lpVtbl[2])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void GetError(IMFMediaError** ppError)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaError**, HRESULT>)lpVtbl[3])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), ppError).ThrowOnFailure();
    }

    internal unsafe void SetErrorCode(MF_MEDIA_ENGINE_ERR error)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_ERR, HRESULT>)lpVtbl[4])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), error).ThrowOnFailure();
    }

    internal unsafe void SetSourceElements(IMFMediaEngineSrcElements* pSrcElements)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaEngineSrcElements*, HRESULT>)lpVtbl[5])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pSrcElements).ThrowOnFailure();
    }

    internal unsafe void SetSource(BSTR pUrl)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BSTR, HRESULT>)lpVtbl[6])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pUrl).ThrowOnFailure();
    }

    internal unsafe void GetCurrentSource(BSTR* ppUrl)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BSTR*, HRESULT>)lpVtbl[7])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), ppUrl).ThrowOnFailure();
    }

    internal unsafe ushort GetNetworkState()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, ushort>)lpVtbl[8])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe MF_MEDIA_ENGINE_PRELOAD GetPreload()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_PRELOAD>)lpVtbl[9])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetPreload(MF_MEDIA_ENGINE_PRELOAD Preload)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_PRELOAD, HRESULT>)lpVtbl[10])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Preload).ThrowOnFailure();
    }

    internal unsafe void GetBuffered(IMFMediaTimeRange** ppBuffered)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaTimeRange**, HRESULT>)lpVtbl[11])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), ppBuffered).ThrowOnFailure();
    }

    internal unsafe void Load()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[12])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe void CanPlayType(BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BSTR, MF_MEDIA_ENGINE_CANPLAY*, HRESULT>)lpVtbl[13])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), type, pAnswer).ThrowOnFailure();
    }

    internal unsafe ushort GetReadyState()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, ushort>)lpVtbl[14])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe BOOL IsSeeking()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[15])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe double GetCurrentTime()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[16])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetCurrentTime(double seekTime)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT>)lpVtbl[17])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), seekTime).ThrowOnFailure();
    }

    internal unsafe double GetStartTime()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[18])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe double GetDuration()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[19])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe BOOL IsPaused()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[20])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe double GetDefaultPlaybackRate()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[21])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetDefaultPlaybackRate(double Rate)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT>)lpVtbl[22])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Rate).ThrowOnFailure();
    }

    internal unsafe double GetPlaybackRate()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[23])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetPlaybackRate(double Rate)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT>)lpVtbl[24])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Rate).ThrowOnFailure();
    }

    internal unsafe void GetPlayed(IMFMediaTimeRange** ppPlayed)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaTimeRange**, HRESULT>)lpVtbl[25])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), ppPlayed).ThrowOnFailure();
    }

    internal unsafe void GetSeekable(IMFMediaTimeRange** ppSeekable)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaTimeRange**, HRESULT>)lpVtbl[26])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), ppSeekable).ThrowOnFailure();
    }

    internal unsafe BOOL IsEnded()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[27])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe BOOL GetAutoPlay()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[28])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetAutoPlay(BOOL AutoPlay)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[29])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), AutoPlay).ThrowOnFailure();
    }

    internal unsafe BOOL GetLoop()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[30])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetLoop(BOOL Loop)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[31])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Loop).ThrowOnFailure();
    }

    internal unsafe void Play()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[32])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe void Pause()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[33])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe BOOL GetMuted()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[34])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetMuted(BOOL Muted)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[35])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Muted).ThrowOnFailure();
    }

    internal unsafe double GetVolume()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[36])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetVolume(double Volume)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT>)lpVtbl[37])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Volume).ThrowOnFailure();
    }

    internal unsafe BOOL HasVideo()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[38])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe BOOL HasAudio()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[39])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void GetNativeVideoSize([Optional] uint* cx, [Optional] uint* cy)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, uint*, HRESULT>)lpVtbl[40])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), cx, cy).ThrowOnFailure();
    }

    internal unsafe void GetVideoAspectRatio([Optional] uint* cx, [Optional] uint* cy)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, uint*, HRESULT>)lpVtbl[41])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), cx, cy).ThrowOnFailure();
    }

    internal unsafe void Shutdown()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[42])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe void TransferVideoFrame(IUnknown* pDstSurf, [Optional] MFVideoNormalizedRect* pSrc, RECT* pDst, [Optional] MFARGB* pBorderClr)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IUnknown*, MFVideoNormalizedRect*, RECT*, MFARGB*, HRESULT>)lpVtbl[43])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pDstSurf, pSrc, pDst, pBorderClr).ThrowOnFailure();
    }

    internal unsafe HRESULT OnVideoStreamTick(long* pPts)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, long*, HRESULT>)lpVtbl[44])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pPts);
    }

    internal unsafe void SetSourceFromByteStream(IMFByteStream* pByteStream, BSTR pURL)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFByteStream*, BSTR, HRESULT>)lpVtbl[45])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pByteStream, pURL).ThrowOnFailure();
    }

    internal unsafe void GetStatistics(MF_MEDIA_ENGINE_STATISTIC StatisticID, PROPVARIANT* pStatistic)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_STATISTIC, PROPVARIANT*, HRESULT>)lpVtbl[46])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), StatisticID, pStatistic).ThrowOnFailure();
    }

    internal unsafe void UpdateVideoStream([Optional] MFVideoNormalizedRect* pSrc, [Optional] RECT* pDst, [Optional] MFARGB* pBorderClr)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MFVideoNormalizedRect*, RECT*, MFARGB*, HRESULT>)lpVtbl[47])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pSrc, pDst, pBorderClr).ThrowOnFailure();
    }

    internal unsafe double GetBalance()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double>)lpVtbl[48])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void SetBalance(double balance)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT>)lpVtbl[49])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), balance).ThrowOnFailure();
    }

    internal unsafe BOOL IsPlaybackRateSupported(double rate)
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, BOOL>)lpVtbl[50])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), rate);
    }

    internal unsafe void FrameStep(BOOL Forward)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[51])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), Forward).ThrowOnFailure();
    }

    internal unsafe void GetResourceCharacteristics(uint* pCharacteristics)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT>)lpVtbl[52])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pCharacteristics).ThrowOnFailure();
    }

    internal unsafe void GetPresentationAttribute(Guid* guidMFAttribute, PROPVARIANT* pvValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, Guid*, PROPVARIANT*, HRESULT>)lpVtbl[53])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), guidMFAttribute, pvValue).ThrowOnFailure();
    }

    internal unsafe void GetNumberOfStreams(uint* pdwStreamCount)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT>)lpVtbl[54])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pdwStreamCount).ThrowOnFailure();
    }

    internal unsafe void GetStreamAttribute(uint dwStreamIndex, Guid* guidMFAttribute, PROPVARIANT* pvValue)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, Guid*, PROPVARIANT*, HRESULT>)lpVtbl[55])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), dwStreamIndex, guidMFAttribute, pvValue).ThrowOnFailure();
    }

    internal unsafe void GetStreamSelection(uint dwStreamIndex, BOOL* pEnabled)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, BOOL*, HRESULT>)lpVtbl[56])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), dwStreamIndex, pEnabled).ThrowOnFailure();
    }

    internal unsafe void SetStreamSelection(uint dwStreamIndex, BOOL Enabled)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, BOOL, HRESULT>)lpVtbl[57])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), dwStreamIndex, Enabled).ThrowOnFailure();
    }

    internal unsafe void ApplyStreamSelections()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[58])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe void IsProtected(BOOL* pProtected)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL*, HRESULT>)lpVtbl[59])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pProtected).ThrowOnFailure();
    }

    internal unsafe void InsertVideoEffect(IUnknown* pEffect, BOOL fOptional)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IUnknown*, BOOL, HRESULT>)lpVtbl[60])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pEffect, fOptional).ThrowOnFailure();
    }

    internal unsafe void InsertAudioEffect(IUnknown* pEffect, BOOL fOptional)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IUnknown*, BOOL, HRESULT>)lpVtbl[61])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pEffect, fOptional).ThrowOnFailure();
    }

    internal unsafe void RemoveAllEffects()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[62])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe void SetTimelineMarkerTimer(double timeToFire)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT>)lpVtbl[63])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), timeToFire).ThrowOnFailure();
    }

    internal unsafe void GetTimelineMarkerTimer(double* pTimeToFire)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double*, HRESULT>)lpVtbl[64])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pTimeToFire).ThrowOnFailure();
    }

    internal unsafe void CancelTimelineMarkerTimer()
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT>)lpVtbl[65])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this)).ThrowOnFailure();
    }

    internal unsafe BOOL IsStereo3D()
    {
        return ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL>)lpVtbl[66])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this));
    }

    internal unsafe void GetStereo3DFramePackingMode(MF_MEDIA_ENGINE_S3D_PACKING_MODE* packMode)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_S3D_PACKING_MODE*, HRESULT>)lpVtbl[67])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), packMode).ThrowOnFailure();
    }

    internal unsafe void SetStereo3DFramePackingMode(MF_MEDIA_ENGINE_S3D_PACKING_MODE packMode)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_S3D_PACKING_MODE, HRESULT>)lpVtbl[68])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), packMode).ThrowOnFailure();
    }

    internal unsafe void GetStereo3DRenderMode(MF3DVideoOutputType* outputType)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF3DVideoOutputType*, HRESULT>)lpVtbl[69])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), outputType).ThrowOnFailure();
    }

    internal unsafe void SetStereo3DRenderMode(MF3DVideoOutputType outputType)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF3DVideoOutputType, HRESULT>)lpVtbl[70])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), outputType).ThrowOnFailure();
    }

    internal unsafe void EnableWindowlessSwapchainMode(BOOL fEnable)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[71])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), fEnable).ThrowOnFailure();
    }

    internal unsafe void GetVideoSwapchainHandle(HANDLE* phSwapchain)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HANDLE*, HRESULT>)lpVtbl[72])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), phSwapchain).ThrowOnFailure();
    }

    internal unsafe void EnableHorizontalMirrorMode(BOOL fEnable)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[73])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), fEnable).ThrowOnFailure();
    }

    internal unsafe void GetAudioStreamCategory(uint* pCategory)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT>)lpVtbl[74])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pCategory).ThrowOnFailure();
    }

    internal unsafe void SetAudioStreamCategory(uint category)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, HRESULT>)lpVtbl[75])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), category).ThrowOnFailure();
    }

    internal unsafe void GetAudioEndpointRole(uint* pRole)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT>)lpVtbl[76])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pRole).ThrowOnFailure();
    }

    internal unsafe void SetAudioEndpointRole(uint role)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, HRESULT>)lpVtbl[77])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), role).ThrowOnFailure();
    }

    internal unsafe void GetRealTimeMode(BOOL* pfEnabled)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL*, HRESULT>)lpVtbl[78])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), pfEnabled).ThrowOnFailure();
    }

    internal unsafe void SetRealTimeMode(BOOL fEnable)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[79])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), fEnable).ThrowOnFailure();
    }

    internal unsafe void SetCurrentTimeEx(double seekTime, MF_MEDIA_ENGINE_SEEK_MODE seekMode)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, MF_MEDIA_ENGINE_SEEK_MODE, HRESULT>)lpVtbl[80])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), seekTime, seekMode).ThrowOnFailure();
    }

    internal unsafe void EnableTimeUpdateTimer(BOOL fEnableTimer)
    {
        ((delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT>)lpVtbl[81])((IMFMediaEngineEx*)Unsafe.AsPointer(ref this), fEnableTimer).ThrowOnFailure();
    }

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    static unsafe void IVTable<IMFMediaEngineEx, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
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
        vtable->SetSourceFromByteStream_46 = &SetSourceFromByteStream;
        vtable->GetStatistics_47 = &GetStatistics;
        vtable->UpdateVideoStream_48 = &UpdateVideoStream;
        vtable->GetBalance_49 = &GetBalance;
        vtable->SetBalance_50 = &SetBalance;
        vtable->IsPlaybackRateSupported_51 = &IsPlaybackRateSupported;
        vtable->FrameStep_52 = &FrameStep;
        vtable->GetResourceCharacteristics_53 = &GetResourceCharacteristics;
        vtable->GetPresentationAttribute_54 = &GetPresentationAttribute;
        vtable->GetNumberOfStreams_55 = &GetNumberOfStreams;
        vtable->GetStreamAttribute_56 = &GetStreamAttribute;
        vtable->GetStreamSelection_57 = &GetStreamSelection;
        vtable->SetStreamSelection_58 = &SetStreamSelection;
        vtable->ApplyStreamSelections_59 = &ApplyStreamSelections;
        vtable->IsProtected_60 = &IsProtected;
        vtable->InsertVideoEffect_61 = &InsertVideoEffect;
        vtable->InsertAudioEffect_62 = &InsertAudioEffect;
        vtable->RemoveAllEffects_63 = &RemoveAllEffects;
        vtable->SetTimelineMarkerTimer_64 = &SetTimelineMarkerTimer;
        vtable->GetTimelineMarkerTimer_65 = &GetTimelineMarkerTimer;
        vtable->CancelTimelineMarkerTimer_66 = &CancelTimelineMarkerTimer;
        vtable->IsStereo3D_67 = &IsStereo3D;
        vtable->GetStereo3DFramePackingMode_68 = &GetStereo3DFramePackingMode;
        vtable->SetStereo3DFramePackingMode_69 = &SetStereo3DFramePackingMode;
        vtable->GetStereo3DRenderMode_70 = &GetStereo3DRenderMode;
        vtable->SetStereo3DRenderMode_71 = &SetStereo3DRenderMode;
        vtable->EnableWindowlessSwapchainMode_72 = &EnableWindowlessSwapchainMode;
        vtable->GetVideoSwapchainHandle_73 = &GetVideoSwapchainHandle;
        vtable->EnableHorizontalMirrorMode_74 = &EnableHorizontalMirrorMode;
        vtable->GetAudioStreamCategory_75 = &GetAudioStreamCategory;
        vtable->SetAudioStreamCategory_76 = &SetAudioStreamCategory;
        vtable->GetAudioEndpointRole_77 = &GetAudioEndpointRole;
        vtable->SetAudioEndpointRole_78 = &SetAudioEndpointRole;
        vtable->GetRealTimeMode_79 = &GetRealTimeMode;
        vtable->SetRealTimeMode_80 = &SetRealTimeMode;
        vtable->SetCurrentTimeEx_81 = &SetCurrentTimeEx;
        vtable->EnableTimeUpdateTimer_82 = &EnableTimeUpdateTimer;
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaError**, HRESULT> GetError_4;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_ERR, HRESULT> SetErrorCode_5;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaEngineSrcElements*, HRESULT> SetSourceElements_6;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BSTR, HRESULT> SetSource_7;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BSTR*, HRESULT> GetCurrentSource_8;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, ushort> GetNetworkState_9;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_PRELOAD> GetPreload_10;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_PRELOAD, HRESULT> SetPreload_11;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaTimeRange**, HRESULT> GetBuffered_12;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> Load_13;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BSTR, MF_MEDIA_ENGINE_CANPLAY*, HRESULT> CanPlayType_14;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, ushort> GetReadyState_15;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> IsSeeking_16;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetCurrentTime_17;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT> SetCurrentTime_18;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetStartTime_19;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetDuration_20;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> IsPaused_21;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetDefaultPlaybackRate_22;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT> SetDefaultPlaybackRate_23;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetPlaybackRate_24;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT> SetPlaybackRate_25;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaTimeRange**, HRESULT> GetPlayed_26;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFMediaTimeRange**, HRESULT> GetSeekable_27;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> IsEnded_28;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> GetAutoPlay_29;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> SetAutoPlay_30;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> GetLoop_31;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> SetLoop_32;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> Play_33;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> Pause_34;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> GetMuted_35;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> SetMuted_36;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetVolume_37;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT> SetVolume_38;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> HasVideo_39;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> HasAudio_40;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, uint*, HRESULT> GetNativeVideoSize_41;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, uint*, HRESULT> GetVideoAspectRatio_42;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> Shutdown_43;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IUnknown*, MFVideoNormalizedRect*, RECT*, MFARGB*, HRESULT> TransferVideoFrame_44;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, long*, HRESULT> OnVideoStreamTick_45;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IMFByteStream*, BSTR, HRESULT> SetSourceFromByteStream_46;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_STATISTIC, PROPVARIANT*, HRESULT> GetStatistics_47;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MFVideoNormalizedRect*, RECT*, MFARGB*, HRESULT> UpdateVideoStream_48;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double> GetBalance_49;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT> SetBalance_50;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, BOOL> IsPlaybackRateSupported_51;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> FrameStep_52;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT> GetResourceCharacteristics_53;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, Guid*, PROPVARIANT*, HRESULT> GetPresentationAttribute_54;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT> GetNumberOfStreams_55;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, Guid*, PROPVARIANT*, HRESULT> GetStreamAttribute_56;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, BOOL*, HRESULT> GetStreamSelection_57;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, BOOL, HRESULT> SetStreamSelection_58;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> ApplyStreamSelections_59;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL*, HRESULT> IsProtected_60;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IUnknown*, BOOL, HRESULT> InsertVideoEffect_61;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, IUnknown*, BOOL, HRESULT> InsertAudioEffect_62;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> RemoveAllEffects_63;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, HRESULT> SetTimelineMarkerTimer_64;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double*, HRESULT> GetTimelineMarkerTimer_65;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HRESULT> CancelTimelineMarkerTimer_66;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL> IsStereo3D_67;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_S3D_PACKING_MODE*, HRESULT> GetStereo3DFramePackingMode_68;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF_MEDIA_ENGINE_S3D_PACKING_MODE, HRESULT> SetStereo3DFramePackingMode_69;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF3DVideoOutputType*, HRESULT> GetStereo3DRenderMode_70;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, MF3DVideoOutputType, HRESULT> SetStereo3DRenderMode_71;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> EnableWindowlessSwapchainMode_72;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, HANDLE*, HRESULT> GetVideoSwapchainHandle_73;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> EnableHorizontalMirrorMode_74;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT> GetAudioStreamCategory_75;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, HRESULT> SetAudioStreamCategory_76;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint*, HRESULT> GetAudioEndpointRole_77;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, uint, HRESULT> SetAudioEndpointRole_78;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL*, HRESULT> GetRealTimeMode_79;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> SetRealTimeMode_80;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, double, MF_MEDIA_ENGINE_SEEK_MODE, HRESULT> SetCurrentTimeEx_81;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaEngineEx*, BOOL, HRESULT> EnableTimeUpdateTimer_82;
    }
}
