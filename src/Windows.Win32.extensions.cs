/*
 * Adapts the Media Foundation media-engine COM interfaces so callers can pass SafeHandle strings
 * and get out values instead of raw pointers. Input strings all follow one pattern. The SafeHandle
 * is reference-counted with DangerousAddRef for the length of the native call, and its raw pointer
 * is reinterpreted as a BSTR. A finally block then releases that count only if it was taken.
 * Output strings come back wrapped in SysFreeStringSafeHandle, which frees them with SysFreeString
 * on disposal, while out scalars and structs are pinned with fixed so the native method writes
 * straight into the caller's variable. No method here turns a failing HRESULT into an exception;
 * each returns the native result unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Windows.Win32
{
    /// <see href = "https://learn.microsoft.com/windows/win32/api/mfmediaengine/nn-mfmediaengine-imfmediaengine"/>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static class Media_MediaFoundation_IMFMediaEngine_Extensions
    {

        /// <inheritdoc cref="IMFMediaEngine.Interface.SetSource(BSTR)"/>
        internal static HRESULT SetSource(this IMFMediaEngine.Interface @this, SafeHandle pUrl)
        {
            // Records whether DangerousAddRef actually took a reference. It starts false, so if
            // the null check throws, or AddRef throws before succeeding, the finally block skips
            // DangerousRelease and the handle's count stays balanced.
            bool pUrlAddRef = false;
            try
            {
                BSTR pUrlLocal;
                // A null handle is rejected because this SetSource has no optional URL form. The
                // throw happens inside the try with the flag still false, so the finally block has
                // nothing to undo.
                if (pUrl is not null)
                {
                    // Raising the handle's reference count keeps the SafeHandle from releasing the
                    // string while the native call still reads it, even if another thread disposes
                    // the handle meanwhile. A handle that is already closed makes this call throw
                    // instead.
                    pUrl.DangerousAddRef(ref pUrlAddRef);
                    // The raw pointer is reinterpreted as a BSTR without any copy, so the handle
                    // must wrap memory laid out as a BSTR, for example one held by a
                    // SysFreeStringSafeHandle.
                    pUrlLocal = (BSTR)pUrl.DangerousGetHandle();
                }
                else
                {
                    throw new ArgumentNullException(nameof(pUrl));
                }
            
                // The HRESULT passes back unchanged, so a failure code is returned to the caller,
                // not thrown.
                return @this.SetSource(pUrlLocal);
            }
            finally
            {
                // Runs on success, on a failing HRESULT and on an exception alike, undoing exactly
                // the one reference taken above.
                if (pUrlAddRef)
                {
                    pUrl.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.GetCurrentSource(BSTR*)"/>
        internal static unsafe HRESULT GetCurrentSource(this IMFMediaEngine.Interface @this, out SysFreeStringSafeHandle ppUrl)
        {
            BSTR ppUrlLocal;
            // The native method writes the string pointer into this stack local. Taking its
            // address directly needs no pin because a local does not move.
            var __result = @this.GetCurrentSource(&ppUrlLocal);
            // The new handle owns the string, so disposing or finalizing it frees the string with
            // SysFreeString. It is created whatever the HRESULT is, so the caller disposes it once
            // the URL has been read.
            ppUrl = new SysFreeStringSafeHandle((nint)ppUrlLocal, true);

            return __result;
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.CanPlayType(BSTR, MF_MEDIA_ENGINE_CANPLAY*)"/>
        internal static unsafe HRESULT CanPlayType(this IMFMediaEngine.Interface @this, SafeHandle type, out MF_MEDIA_ENGINE_CANPLAY pAnswer)
        {
            bool typeAddRef = false;
            try
            {
                // Pinning pAnswer lets the native call write the answer straight into the caller's
                // variable. The pin lasts only for this block, which ends before the finally block
                // releases the type string.
                fixed (MF_MEDIA_ENGINE_CANPLAY* pAnswerLocal = &pAnswer)
                {
                    BSTR typeLocal;
                    if (type is not null)
                    {
                        type.DangerousAddRef(ref typeAddRef);
                        typeLocal = (BSTR)type.DangerousGetHandle();
                    }
                    else
                    {
                        throw new ArgumentNullException(nameof(type));
                    }
                
                    // Both the pinned answer pointer and the borrowed BSTR stay valid exactly for
                    // the duration of this call.
                    return @this.CanPlayType(typeLocal, pAnswerLocal);
                }
            }
            finally
            {
                if (typeAddRef)
                {
                    type.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.GetNativeVideoSize(uint*, uint*)"/>
        internal static unsafe HRESULT GetNativeVideoSize(this IMFMediaEngine.Interface @this, out uint cx, out uint cy)
        {
            // Both out parameters are pinned, so the native method writes its first value into cx
            // and its second into cy directly, with nothing copied afterwards.
            fixed (uint* cyLocal = &cy)
            fixed (uint* cxLocal = &cx)
            {
                return @this.GetNativeVideoSize(cxLocal, cyLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.GetNativeVideoSize(uint*, uint*)"/>
        internal static unsafe HRESULT GetNativeVideoSize(this IMFMediaEngine.Interface @this)
        {
            // Passes null for both output pointers, so only the HRESULT comes back and no size
            // reaches the caller.
            return @this.GetNativeVideoSize(null, null);
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.GetVideoAspectRatio(uint*, uint*)"/>
        internal static unsafe HRESULT GetVideoAspectRatio(this IMFMediaEngine.Interface @this, out uint cx, out uint cy)
        {
            fixed (uint* cyLocal = &cy)
            fixed (uint* cxLocal = &cx)
            {
                // Same pinning as GetNativeVideoSize, with the two values landing in cx and cy.
                return @this.GetVideoAspectRatio(cxLocal, cyLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.GetVideoAspectRatio(uint*, uint*)"/>
        internal static unsafe HRESULT GetVideoAspectRatio(this IMFMediaEngine.Interface @this)
        {
            // Null pointers again, so the caller learns only the HRESULT.
            return @this.GetVideoAspectRatio(null, null);
        }

        /// <inheritdoc cref="IMFMediaEngine.Interface.OnVideoStreamTick(long*)"/>
        internal static unsafe HRESULT OnVideoStreamTick(this IMFMediaEngine.Interface @this, out long pPts)
        {
            fixed (long* pPtsLocal = &pPts)
            {
                // Whatever the native method writes through the pinned pointer lands directly in
                // pPts. The wrapper neither initializes nor checks that value.
                return @this.OnVideoStreamTick(pPtsLocal);
            }
        }
    }
    
    /// <see href = "https://learn.microsoft.com/windows/win32/api/mfmediaengine/nn-mfmediaengine-imfmediaengineex"/>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static class Media_MediaFoundation_IMFMediaEngineEx_Extensions
    {
        /// <inheritdoc cref="IMFMediaEngineEx.Interface.SetSource(Foundation.BSTR)"/>
        internal static HRESULT SetSource(this IMFMediaEngineEx.Interface @this, SafeHandle pUrl)
        {
            // Same guarded borrow as IMFMediaEngine's SetSource: the flag records a successful
            // AddRef, so finally releases only what was taken.
            bool pUrlAddRef = false;
            try
            {
                BSTR pUrlLocal;
                if (pUrl is not null)
                {
                    pUrl.DangerousAddRef(ref pUrlAddRef);
                    pUrlLocal = (BSTR)pUrl.DangerousGetHandle();
                }
                else
                {
                    // Thrown inside the try before any reference exists, so the finally block has
                    // nothing to release.
                    throw new global::System.ArgumentNullException(nameof(pUrl));
                }
            
                return @this.SetSource(pUrlLocal);
            }
            finally
            {
                if (pUrlAddRef)
                {
                    pUrl.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetCurrentSource(Foundation.BSTR*)"/>
        internal static unsafe HRESULT GetCurrentSource(this IMFMediaEngineEx.Interface @this, out SysFreeStringSafeHandle ppUrl)
        {
            BSTR ppUrlLocal;
            var __result = @this.GetCurrentSource(&ppUrlLocal);
            // Ownership of the returned BSTR moves to the SafeHandle, which frees it once, on
            // disposal or finalization, even when the call failed.
            ppUrl = new SysFreeStringSafeHandle((nint)ppUrlLocal, true);

            return __result;
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.CanPlayType(Foundation.BSTR, Media.MediaFoundation.MF_MEDIA_ENGINE_CANPLAY*)"/>
        internal static unsafe HRESULT CanPlayType(this IMFMediaEngineEx.Interface @this, SafeHandle type, out MF_MEDIA_ENGINE_CANPLAY pAnswer)
        {
            bool typeAddRef = false;
            try
            {
                fixed (MF_MEDIA_ENGINE_CANPLAY* pAnswerLocal = &pAnswer)
                {
                    BSTR typeLocal;
                    if (type is not null)
                    {
                        // The reference is taken inside the fixed block, and the finally block
                        // that undoes it runs only after the pin on pAnswer has ended.
                        type.DangerousAddRef(ref typeAddRef);
                        typeLocal = (BSTR)type.DangerousGetHandle();
                    }
                    else
                    {
                        throw new global::System.ArgumentNullException(nameof(type));
                    }
                
                    return @this.CanPlayType(typeLocal, pAnswerLocal);
                }
            }
            finally
            {
                if (typeAddRef)
                {
                    type.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetNativeVideoSize(uint*, uint*)"/>
        internal static unsafe HRESULT GetNativeVideoSize(this IMFMediaEngineEx.Interface @this, out uint cx, out uint cy)
        {
            fixed (uint* cyLocal = &cy)
            fixed (uint* cxLocal = &cx)
            {
                // Identical to the IMFMediaEngine overload: cx and cy are pinned and filled in
                // place.
                return @this.GetNativeVideoSize(cxLocal, cyLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetNativeVideoSize(uint*, uint*)"/>
        internal static unsafe HRESULT GetNativeVideoSize(this IMFMediaEngineEx.Interface @this)
        {
            // With both pointers null the call yields only its HRESULT.
            return @this.GetNativeVideoSize(null, null);
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetVideoAspectRatio(uint*, uint*)"/>
        internal static unsafe HRESULT GetVideoAspectRatio(this IMFMediaEngineEx.Interface @this, out uint cx, out uint cy)
        {
            fixed (uint* cyLocal = &cy)
            fixed (uint* cxLocal = &cx)
            {
                return @this.GetVideoAspectRatio(cxLocal, cyLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetVideoAspectRatio(uint*, uint*)"/>
        internal static unsafe HRESULT GetVideoAspectRatio(this IMFMediaEngineEx.Interface @this)
        {
            return @this.GetVideoAspectRatio(null, null);
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.OnVideoStreamTick(long*)"/>
        internal static unsafe HRESULT OnVideoStreamTick(this IMFMediaEngineEx.Interface @this, out long pPts)
        {
            fixed (long* pPtsLocal = &pPts)
            {
                // pPts is written in place through the pin, as in the base-interface version.
                return @this.OnVideoStreamTick(pPtsLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.SetSourceFromByteStream(Media.MediaFoundation.IMFByteStream*, Foundation.BSTR)"/>
        internal static unsafe HRESULT SetSourceFromByteStream(this IMFMediaEngineEx.Interface @this, IMFByteStream* pByteStream, SafeHandle pURL)
        {
            // Only the URL handle is reference-counted here. pByteStream is a raw COM pointer
            // passed through as is, such as one from MFCreateMFByteStreamOnStream, so its lifetime
            // stays with the caller, who keeps it alive across the call.
            bool pURLAddRef = false;
            try
            {
                BSTR pURLLocal;
                if (pURL is not null)
                {
                    pURL.DangerousAddRef(ref pURLAddRef);
                    pURLLocal = (BSTR)pURL.DangerousGetHandle();
                }
                else
                {
                    // Unlike AddElement's optional strings, a null URL here is an error.
                    throw new global::System.ArgumentNullException(nameof(pURL));
                }
            
                return @this.SetSourceFromByteStream(pByteStream, pURLLocal);
            }
            finally
            {
                if (pURLAddRef)
                {
                    pURL.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetStatistics(Media.MediaFoundation.MF_MEDIA_ENGINE_STATISTIC, System.Com.StructuredStorage.PROPVARIANT*)"/>
        internal static unsafe HRESULT GetStatistics(this IMFMediaEngineEx.Interface @this, MF_MEDIA_ENGINE_STATISTIC StatisticID, out Windows.Win32.System.Com.StructuredStorage.PROPVARIANT pStatistic)
        {
            // The PROPVARIANT is pinned in place so the statistic is written into the caller's
            // struct. The wrapper never clears it, so any resources the variant holds remain the
            // caller's to release.
            fixed (Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pStatisticLocal = &pStatistic)
            {
                return @this.GetStatistics(StatisticID, pStatisticLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetResourceCharacteristics(uint*)"/>
        internal static unsafe HRESULT GetResourceCharacteristics(this IMFMediaEngineEx.Interface @this, out uint pCharacteristics)
        {
            fixed (uint* pCharacteristicsLocal = &pCharacteristics)
            {
                // The characteristics value is a plain uint written directly into the caller's
                // variable, and interpreting its bits is left to the caller.
                return @this.GetResourceCharacteristics(pCharacteristicsLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetPresentationAttribute(global::System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
        internal static unsafe HRESULT GetPresentationAttribute(this IMFMediaEngineEx.Interface @this, in global::System.Guid guidMFAttribute, out Windows.Win32.System.Com.StructuredStorage.PROPVARIANT pvValue)
        {
            // The in Guid is pinned rather than copied, so native code reads the caller's own
            // value through a pointer. Chaining both fixed statements keeps the GUID and pvValue
            // pinned together for the whole call.
            fixed (Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pvValueLocal = &pvValue)
            fixed (global::System.Guid* guidMFAttributeLocal = &guidMFAttribute)
            {
                return @this.GetPresentationAttribute(guidMFAttributeLocal, pvValueLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetNumberOfStreams(uint*)"/>
        internal static unsafe HRESULT GetNumberOfStreams(this IMFMediaEngineEx.Interface @this, out uint pdwStreamCount)
        {
            fixed (uint* pdwStreamCountLocal = &pdwStreamCount)
            {
                return @this.GetNumberOfStreams(pdwStreamCountLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetStreamAttribute(uint, global::System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
        internal static unsafe HRESULT GetStreamAttribute(this IMFMediaEngineEx.Interface @this, uint dwStreamIndex, in global::System.Guid guidMFAttribute, out Windows.Win32.System.Com.StructuredStorage.PROPVARIANT pvValue)
        {
            // dwStreamIndex goes through unchecked; any range check belongs to the native method,
            // whose HRESULT is returned as is.
            fixed (Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pvValueLocal = &pvValue)
            fixed (global::System.Guid* guidMFAttributeLocal = &guidMFAttribute)
            {
                return @this.GetStreamAttribute(dwStreamIndex, guidMFAttributeLocal, pvValueLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetStreamSelection(uint, Windows.Win32.Foundation.BOOL*)"/>
        internal static unsafe HRESULT GetStreamSelection(this IMFMediaEngineEx.Interface @this, uint dwStreamIndex, out Windows.Win32.Foundation.BOOL pEnabled)
        {
            // BOOL is the four-byte Win32 boolean, not C# bool, so pEnabled keeps the native
            // layout and any nonzero value means true.
            fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
            {
                return @this.GetStreamSelection(dwStreamIndex, pEnabledLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.IsProtected(Windows.Win32.Foundation.BOOL*)"/>
        internal static unsafe HRESULT IsProtected(this IMFMediaEngineEx.Interface @this, out Windows.Win32.Foundation.BOOL pProtected)
        {
            fixed (Windows.Win32.Foundation.BOOL* pProtectedLocal = &pProtected)
            {
                // pProtected uses the same four-byte BOOL layout, filled in place.
                return @this.IsProtected(pProtectedLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetTimelineMarkerTimer(double*)"/>
        internal static unsafe HRESULT GetTimelineMarkerTimer(this IMFMediaEngineEx.Interface @this, out double pTimeToFire)
        {
            fixed (double* pTimeToFireLocal = &pTimeToFire)
            {
                return @this.GetTimelineMarkerTimer(pTimeToFireLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetStereo3DFramePackingMode(Media.MediaFoundation.MF_MEDIA_ENGINE_S3D_PACKING_MODE*)"/>
        internal static unsafe HRESULT GetStereo3DFramePackingMode(this IMFMediaEngineEx.Interface @this, out MF_MEDIA_ENGINE_S3D_PACKING_MODE packMode)
        {
            fixed (MF_MEDIA_ENGINE_S3D_PACKING_MODE* packModeLocal = &packMode)
            {
                // Enums are pinned like any other unmanaged value. The native side writes a raw
                // integer, which C# accepts even if it matches no named member.
                return @this.GetStereo3DFramePackingMode(packModeLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetStereo3DRenderMode(Media.MediaFoundation.MF3DVideoOutputType*)"/>
        internal static unsafe HRESULT GetStereo3DRenderMode(this IMFMediaEngineEx.Interface @this, out MF3DVideoOutputType outputType)
        {
            fixed (MF3DVideoOutputType* outputTypeLocal = &outputType)
            {
                // outputType is filled the same way, so callers may see values outside the
                // declared members.
                return @this.GetStereo3DRenderMode(outputTypeLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetVideoSwapchainHandle(HANDLE*)"/>
        internal static unsafe HRESULT GetVideoSwapchainHandle(this IMFMediaEngineEx.Interface @this, out global::Microsoft.Win32.SafeHandles.SafeFileHandle phSwapchain)
        {
            HANDLE phSwapchainLocal;
            var __result = @this.GetVideoSwapchainHandle(&phSwapchainLocal);
            // The returned HANDLE is wrapped in an owning SafeFileHandle, so disposing it closes
            // the handle with CloseHandle. As with the string getters, the wrapper is created
            // whatever the HRESULT is.
            phSwapchain = new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)phSwapchainLocal, true);

            return __result;
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetAudioStreamCategory(uint*)"/>
        internal static unsafe HRESULT GetAudioStreamCategory(this IMFMediaEngineEx.Interface @this, out uint pCategory)
        {
            fixed (uint* pCategoryLocal = &pCategory)
            {
                // pCategory is a plain uint rather than an enum, so mapping its value is up to the
                // caller.
                return @this.GetAudioStreamCategory(pCategoryLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetAudioEndpointRole(uint*)"/>
        internal static unsafe HRESULT GetAudioEndpointRole(this IMFMediaEngineEx.Interface @this, out uint pRole)
        {
            fixed (uint* pRoleLocal = &pRole)
            {
                // pRole is likewise a raw uint written in place.
                return @this.GetAudioEndpointRole(pRoleLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaEngineEx.Interface.GetRealTimeMode(Windows.Win32.Foundation.BOOL*)"/>
        internal static unsafe HRESULT GetRealTimeMode(this IMFMediaEngineEx.Interface @this, out Windows.Win32.Foundation.BOOL pfEnabled)
        {
            fixed (Windows.Win32.Foundation.BOOL* pfEnabledLocal = &pfEnabled)
            {
                // pfEnabled uses the same Win32 BOOL as GetStreamSelection.
                return @this.GetRealTimeMode(pfEnabledLocal);
            }
        }
    }
}

namespace Windows.Win32
{
    /// <see href = "https://learn.microsoft.com/windows/win32/api/mfmediaengine/nn-mfmediaengine-imfmediatimerange"/>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static class Media_MediaFoundation_IMFMediaTimeRange_Extensions
    {
        /// <inheritdoc cref="IMFMediaTimeRange.Interface.GetStart(uint, double*)"/>
        internal static unsafe HRESULT GetStart(this IMFMediaTimeRange.Interface @this, uint index, out double pStart)
        {

            fixed (double* pStartLocal = &pStart)
            {
                // index is forwarded as is, and the value is written straight into pStart; no
                // bounds check is done here.
                return @this.GetStart(index, pStartLocal);
            }
        }

        /// <inheritdoc cref="IMFMediaTimeRange.Interface.GetEnd(uint, double*)"/>
        internal static unsafe HRESULT GetEnd(this IMFMediaTimeRange.Interface @this, uint index, out double pEnd)
        {

            fixed (double* pEndLocal = &pEnd)
            {
                // Mirrors GetStart, taking the same index and writing into pEnd.
                return @this.GetEnd(index, pEndLocal);
            }
        }
    }

    /// <summary>
    /// Each getter hands back an owned string handle for the element at an index. AddElement
    /// accepts up to three optional string handles, borrowing each only for the duration of the
    /// native call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static class Media_MediaFoundation_IMFMediaEngineSrcElements_Extensions
    {
        /// <inheritdoc cref="IMFMediaEngineSrcElements.Interface.GetURL(uint, Windows.Win32.Foundation.BSTR*)"/>
        internal static unsafe HRESULT GetURL(this IMFMediaEngineSrcElements.Interface @this, uint index, out SysFreeStringSafeHandle pURL)
        {
            BSTR pURLLocal;
            var __result = @this.GetURL(index, &pURLLocal);
            // Like GetCurrentSource, the BSTR becomes owned by the returned handle even when the
            // call fails.
            pURL = new SysFreeStringSafeHandle((nint)pURLLocal, true);

            return __result;
        }

        /// <inheritdoc cref="IMFMediaEngineSrcElements.Interface.GetType(uint, Windows.Win32.Foundation.BSTR*)"/>
        internal static unsafe HRESULT GetType(this IMFMediaEngineSrcElements.Interface @this, uint index, out SysFreeStringSafeHandle pType)
        {
            BSTR pTypeLocal;
            var __result = @this.GetType(index, &pTypeLocal);
            // This overload takes an index and an out handle, so it does not clash with
            // object.GetType(), which has no parameters.
            pType = new SysFreeStringSafeHandle((nint)pTypeLocal, true);

            return __result;
        }

        /// <inheritdoc cref="IMFMediaEngineSrcElements.Interface.GetMedia(uint, Windows.Win32.Foundation.BSTR*)"/>
        internal static unsafe HRESULT GetMedia(this IMFMediaEngineSrcElements.Interface @this, uint index, out SysFreeStringSafeHandle pMedia)
        {
            BSTR pMediaLocal;
            var __result = @this.GetMedia(index, &pMediaLocal);
            // Third string getter, with the same ownership rule: dispose pMedia to free the
            // string.
            pMedia = new SysFreeStringSafeHandle((nint)pMediaLocal, true);

            return __result;
        }

        /// <inheritdoc cref="IMFMediaEngineSrcElements.Interface.AddElement(Foundation.BSTR, Foundation.BSTR, Foundation.BSTR)"/>
        internal static HRESULT AddElement(this IMFMediaEngineSrcElements.Interface @this, [Optional] SafeHandle? pURL, [Optional] global::System.Runtime.InteropServices.SafeHandle? pType, [Optional] global::System.Runtime.InteropServices.SafeHandle? pMedia)
        {
            // One flag per argument lets the finally block release only the handles that were
            // actually referenced. If pType's AddRef throws, pURL is still released and pMedia is
            // left untouched.
            bool pURLAddRef = false;
            bool pTypeAddRef = false;
            bool pMediaAddRef = false;
            try
            {
                BSTR pURLLocal;
                // A null handle is allowed here and becomes a default BSTR, a null pointer,
                // instead of raising ArgumentNullException as SetSource does. For example,
                // AddElement(url, null, null) takes one reference and passes two null BSTRs.
                if (pURL is not null)
                {
                    pURL.DangerousAddRef(ref pURLAddRef);
                    pURLLocal = (BSTR)pURL.DangerousGetHandle();
                }
                else
                {
                    pURLLocal = default;
                }
                
                BSTR pTypeLocal;
                if (pType is not null)
                {
                    pType.DangerousAddRef(ref pTypeAddRef);
                    pTypeLocal = (BSTR)pType.DangerousGetHandle();
                }
                else
                {
                    pTypeLocal = default;
                }
                
                BSTR pMediaLocal;
                if (pMedia is not null)
                {
                    pMedia.DangerousAddRef(ref pMediaAddRef);
                    pMediaLocal = (BSTR)pMedia.DangerousGetHandle();
                }
                else
                {
                    pMediaLocal = default;
                }
            
                // The three borrowed pointers stay valid only until the finally block releases
                // their handles.
                return @this.AddElement(pURLLocal, pTypeLocal, pMediaLocal);
            }
            finally
            {
                // Each release is independent, so the order of these three blocks does not affect
                // the balance of reference counts.
                if (pURLAddRef)
                {
                    pURL.DangerousRelease();
                }
                
                if (pTypeAddRef)
                {
                    pType.DangerousRelease();
                }
                
                if (pMediaAddRef)
                {
                    pMedia.DangerousRelease();
                }
            }
        }
    }
}
