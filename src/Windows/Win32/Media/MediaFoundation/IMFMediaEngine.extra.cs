/*
 * Adds convenience overloads on top of the raw pointer methods, turning in and out parameters,
 * SafeHandle strings and generic interface types into the pointers that the table calls expect.
 * Each overload pins or borrows its arguments only for the single raw call it makes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

unsafe partial struct IMFMediaEngine
{
    /// <summary>
    /// OverloadResolutionPriority(1) makes these overloads win when a call could bind to either the
    /// pointer form or this one.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        // Pins both arguments so their addresses stay valid during the native call.
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return this.QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    [OverloadResolutionPriority(1)]
    internal void SetSource(SafeHandle pUrl)
    {
        bool pUrlAddRefd = false;
        try
        {
            BSTR _pUrl;
            if (pUrl is not null)
            {
                // DangerousAddRef keeps the handle from being released while its raw BSTR is in
                // use, and the flag records whether the matching release in finally is owed.
                pUrl.DangerousAddRef(ref pUrlAddRefd);
                _pUrl = (BSTR)pUrl.DangerousGetHandle();
            }
            else
            {
                // A null handle is rejected before any native call; since no reference was taken,
                // the finally block releases nothing.
                throw new ArgumentNullException("pUrl");
            }
            this.SetSource(_pUrl);
            return;
        }
        finally
        {
            if (pUrlAddRefd)
            {
                pUrl!.DangerousRelease();
            }
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetCurrentSource(out SysFreeStringSafeHandle ppUrl)
    {
        BSTR _result;
        this.GetCurrentSource(&_result);
        // Wraps the returned string with ownership set to true, so disposing the handle frees it.
        // If the raw call throws, no handle is created.
        ppUrl = new SysFreeStringSafeHandle((nint)_result, true);
    }

    [OverloadResolutionPriority(1)]
    internal void CanPlayType(SafeHandle type, out MF_MEDIA_ENGINE_CANPLAY pAnswer)
    {
        bool typeAddRefd = false;
        fixed (MF_MEDIA_ENGINE_CANPLAY* pAnswerLocal = &pAnswer)
        {
            try
            {
                BSTR _type;
                if (type is not null)
                {
                    // The same add-ref and release pairing as SetSource keeps the type string
                    // alive for the raw call.
                    type.DangerousAddRef(ref typeAddRefd);
                    _type = (BSTR)type.DangerousGetHandle();
                }
                else
                {
                    throw new ArgumentNullException("type");
                }
                this.CanPlayType(_type, pAnswerLocal);
                return;
            }
            finally
            {
                if (typeAddRefd)
                {
                    type!.DangerousRelease();
                }
            }
        }
    }

    [OverloadResolutionPriority(1)]
    internal void GetNativeVideoSize(out uint cx, out uint cy)
    {
        fixed (uint* cxLocal = &cx)
        fixed (uint* cyLocal = &cy)
        {
            this.GetNativeVideoSize(cxLocal, cyLocal);
        }
    }

    internal void GetNativeVideoSize()
    {
        // Passes null for both optional pointers, so the call runs but hands back no size.
        this.GetNativeVideoSize(null, null);
    }

    [OverloadResolutionPriority(1)]
    internal void GetVideoAspectRatio(out uint cx, out uint cy)
    {
        fixed (uint* cxLocal = &cx)
        fixed (uint* cyLocal = &cy)
        {
            this.GetVideoAspectRatio(cxLocal, cyLocal);
        }
    }

    internal void GetVideoAspectRatio()
    {
        this.GetVideoAspectRatio(null, null);
    }

    [OverloadResolutionPriority(1)]
    internal HRESULT OnVideoStreamTick(out long pPts)
    {
        fixed (long* pPtsLocal = &pPts)
        {
            // The HRESULT is passed back unchanged, as in the raw overload.
            return this.OnVideoStreamTick(pPtsLocal);
        }
    }

    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // The interface id comes from typeof(T).GUID, so T must carry the Guid attribute of the
        // interface wanted.
        Guid riid = typeof(T).GUID;
        void* pv;
        var _result = this.QueryInterface(&riid, &pv);
        if (_result.Succeeded)
        {
            ppv = (T*)pv;
        }
        else
        {
            // On failure, ppv is set to null rather than being left with whatever pv held.
            ppv = default;
        }
        return _result;
    }
}
