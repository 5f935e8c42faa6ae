// Stand-in for Media Foundation's media engine (IMFMediaEngine / IMFMediaEngineEx) with no decoder and no renderer:
// it keeps the source and the playback state it is given and raises the events a real engine would, at once, through its notify.
using System;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

/// <summary>MF_MEDIA_ENGINE_EVENT, with the numbers of mfmediaengine.h.</summary>
internal enum MediaEngineEvent : uint
{
    LoadStart = 1,
    Progress = 2,
    Suspend = 3,
    Abort = 4,
    Error = 5,
    Emptied = 6,
    Stalled = 7,
    Play = 8,
    Pause = 9,
    LoadedMetadata = 10,
    LoadedData = 11,
    Waiting = 12,
    Playing = 13,
    CanPlay = 14,
    CanPlayThrough = 15,
    Seeking = 16,
    Seeked = 17,
    TimeUpdate = 18,
    Ended = 19,
    RateChange = 20,
    DurationChange = 21,
    VolumeChange = 22,
}

internal sealed unsafe class MediaEngine : IMFMediaEngineEx.Interface
{
    private IMFMediaEngineNotify* notify;
    private bool shutdown;
    private string? source;
    private bool sourceSet;
    private bool paused = true;
    private double currentTime;
    private double playbackRate = 1.0;
    private double defaultPlaybackRate = 1.0;
    private double volume = 1.0;
    private bool muted;
    private bool loop;
    private bool autoPlay;
    private MF_MEDIA_ENGINE_ERR errorCode;

    /// <summary>Makes an engine that reports to <paramref name="notify"/> (AddRef'd here, released by Shutdown).</summary>
    public MediaEngine(IMFMediaEngineNotify* notify)
    {
        this.notify = notify;
        notify->AddRef();
    }

    /// <summary>The length the byte stream given to SetSourceFromByteStream reported.</summary>
    internal ulong SourceLength { get; private set; }

    public HRESULT GetError(IMFMediaError** ppError)
    {
        if (shutdown)
        {
            return MF_E_SHUTDOWN;
        }

        *ppError = errorCode == MF_MEDIA_ENGINE_ERR.MF_MEDIA_ENGINE_ERR_NOERROR
            ? null
            : StrideComWrappers.GetComPointer<IMFMediaError>(new MediaError(errorCode));
        return S_OK;
    }

    public HRESULT SetErrorCode(MF_MEDIA_ENGINE_ERR error) => Change(() => errorCode = error);

    public HRESULT SetSourceElements(IMFMediaEngineSrcElements* pSrcElements)
    {
        if (shutdown)
        {
            return MF_E_SHUTDOWN;
        }

        BSTR url;
        // Only the URL of element 0 is read; Media Foundation's engine tries the source elements
        // in turn until one of them loads.
        pSrcElements->GetURL(0, &url);
        try
        {
            return ChangeSource(url.ToString());
        }
        finally
        {
            Marshal.FreeBSTR(url);
        }
    }

    public HRESULT SetSource(BSTR pUrl) => shutdown ? MF_E_SHUTDOWN : ChangeSource(pUrl.ToString());

    public HRESULT SetSourceFromByteStream(IMFByteStream* pByteStream, BSTR pURL)
    {
        if (shutdown)
        {
            return MF_E_SHUTDOWN;
        }

        ulong length;
        // Only the stream's length is read, never its bytes; a real engine opens the media from
        // the stream.
        pByteStream->GetLength(&length);
        SourceLength = length;
        return ChangeSource(pURL.ToString());
    }

    public HRESULT GetCurrentSource(BSTR* ppUrl)
    {
        if (shutdown)
        {
            return MF_E_SHUTDOWN;
        }

        *ppUrl = source is null ? default : (BSTR)Marshal.StringToBSTR(source);
        return S_OK;
    }

    /// <summary>
    /// Always false, since Seeking and Seeked are raised within the same SetCurrentTime call; a
    /// real engine reports true while a seek is still pending.
    /// </summary>
    public BOOL IsSeeking() => false;

    public double GetCurrentTime() => currentTime;

    public HRESULT SetCurrentTime(double seekTime) => Change(() => currentTime = seekTime, MediaEngineEvent.Seeking, MediaEngineEvent.Seeked);

    public HRESULT SetCurrentTimeEx(double seekTime, MF_MEDIA_ENGINE_SEEK_MODE seekMode) => SetCurrentTime(seekTime);

    public BOOL IsPaused() => paused;

    public double GetDefaultPlaybackRate() => defaultPlaybackRate;

    public HRESULT SetDefaultPlaybackRate(double Rate) => Change(() => defaultPlaybackRate = Rate, MediaEngineEvent.RateChange);

    public double GetPlaybackRate() => playbackRate;

    public HRESULT SetPlaybackRate(double Rate) => Change(() => playbackRate = Rate, MediaEngineEvent.RateChange);

    public BOOL GetAutoPlay() => autoPlay;

    public HRESULT SetAutoPlay(BOOL AutoPlay) => Change(() => autoPlay = AutoPlay);

    public BOOL GetLoop() => loop;

    public HRESULT SetLoop(BOOL Loop) => Change(() => loop = Loop);

    /// <summary>
    /// Play only clears paused: nothing moves currentTime on, whereas a real engine advances it
    /// while playing.
    /// </summary>
    public HRESULT Play() => Change(() => paused = false, MediaEngineEvent.Play, MediaEngineEvent.Playing);

    public HRESULT Pause() => Change(() => paused = true, MediaEngineEvent.Pause);

    public BOOL GetMuted() => muted;

    public HRESULT SetMuted(BOOL Muted) => Change(() => muted = Muted, MediaEngineEvent.VolumeChange);

    public double GetVolume() => volume;

    public HRESULT SetVolume(double Volume) => Change(() => volume = Volume, MediaEngineEvent.VolumeChange);

    public HRESULT Shutdown()
    {
        if (shutdown)
        {
            return MF_E_SHUTDOWN;
        }

        shutdown = true;
        notify->Release();
        notify = null;
        return S_OK;
    }

    // No GPU device is rebuilt, so no frame is ever transferred.
    public HRESULT TransferVideoFrame(IUnknown* pDstSurf, MFVideoNormalizedRect* pSrc, RECT* pDst, MFARGB* pBorderClr)
        => shutdown ? MF_E_SHUTDOWN : E_NOTIMPL;

    // Nothing is decoded, so there is never a new frame to draw: S_FALSE.
    public HRESULT OnVideoStreamTick(long* pPts) => shutdown ? MF_E_SHUTDOWN : S_FALSE;

    // What neither the example nor the tests call: not implemented.
    public ushort GetNetworkState() => default;

    public MF_MEDIA_ENGINE_PRELOAD GetPreload() => default;

    public HRESULT SetPreload(MF_MEDIA_ENGINE_PRELOAD Preload) => NotImplemented();

    public HRESULT GetBuffered(IMFMediaTimeRange** ppBuffered) => NotImplemented();

    public HRESULT Load() => NotImplemented();

    public HRESULT CanPlayType(BSTR type, MF_MEDIA_ENGINE_CANPLAY* pAnswer) => NotImplemented();

    public ushort GetReadyState() => default;

    public double GetStartTime() => default;

    public double GetDuration() => default;

    public HRESULT GetPlayed(IMFMediaTimeRange** ppPlayed) => NotImplemented();

    public HRESULT GetSeekable(IMFMediaTimeRange** ppSeekable) => NotImplemented();

    public BOOL IsEnded() => default;

    public BOOL HasVideo() => default;

    public BOOL HasAudio() => default;

    public HRESULT GetNativeVideoSize(uint* cx, uint* cy) => NotImplemented();

    public HRESULT GetVideoAspectRatio(uint* cx, uint* cy) => NotImplemented();

    public HRESULT GetStatistics(MF_MEDIA_ENGINE_STATISTIC StatisticID, PROPVARIANT* pStatistic) => NotImplemented();

    public HRESULT UpdateVideoStream(MFVideoNormalizedRect* pSrc, RECT* pDst, MFARGB* pBorderClr) => NotImplemented();

    public double GetBalance() => default;

    public HRESULT SetBalance(double balance) => NotImplemented();

    public BOOL IsPlaybackRateSupported(double rate) => default;

    public HRESULT FrameStep(BOOL Forward) => NotImplemented();

    public HRESULT GetResourceCharacteristics(uint* pCharacteristics) => NotImplemented();

    public HRESULT GetPresentationAttribute(Guid* guidMFAttribute, PROPVARIANT* pvValue) => NotImplemented();

    public HRESULT GetNumberOfStreams(uint* pdwStreamCount) => NotImplemented();

    public HRESULT GetStreamAttribute(uint dwStreamIndex, Guid* guidMFAttribute, PROPVARIANT* pvValue) => NotImplemented();

    public HRESULT GetStreamSelection(uint dwStreamIndex, BOOL* pEnabled) => NotImplemented();

    public HRESULT SetStreamSelection(uint dwStreamIndex, BOOL Enabled) => NotImplemented();

    public HRESULT ApplyStreamSelections() => NotImplemented();

    public HRESULT IsProtected(BOOL* pProtected) => NotImplemented();

    public HRESULT InsertVideoEffect(IUnknown* pEffect, BOOL fOptional) => NotImplemented();

    public HRESULT InsertAudioEffect(IUnknown* pEffect, BOOL fOptional) => NotImplemented();

    public HRESULT RemoveAllEffects() => NotImplemented();

    public HRESULT SetTimelineMarkerTimer(double timeToFire) => NotImplemented();

    public HRESULT GetTimelineMarkerTimer(double* pTimeToFire) => NotImplemented();

    public HRESULT CancelTimelineMarkerTimer() => NotImplemented();

    public BOOL IsStereo3D() => default;

    public HRESULT GetStereo3DFramePackingMode(MF_MEDIA_ENGINE_S3D_PACKING_MODE* packMode) => NotImplemented();

    public HRESULT SetStereo3DFramePackingMode(MF_MEDIA_ENGINE_S3D_PACKING_MODE packMode) => NotImplemented();

    public HRESULT GetStereo3DRenderMode(MF3DVideoOutputType* outputType) => NotImplemented();

    public HRESULT SetStereo3DRenderMode(MF3DVideoOutputType outputType) => NotImplemented();

    public HRESULT EnableWindowlessSwapchainMode(BOOL fEnable) => NotImplemented();

    public HRESULT GetVideoSwapchainHandle(HANDLE* phSwapchain) => NotImplemented();

    public HRESULT EnableHorizontalMirrorMode(BOOL fEnable) => NotImplemented();

    public HRESULT GetAudioStreamCategory(uint* pCategory) => NotImplemented();

    public HRESULT SetAudioStreamCategory(uint category) => NotImplemented();

    public HRESULT GetAudioEndpointRole(uint* pRole) => NotImplemented();

    public HRESULT SetAudioEndpointRole(uint role) => NotImplemented();

    public HRESULT GetRealTimeMode(BOOL* pfEnabled) => NotImplemented();

    public HRESULT SetRealTimeMode(BOOL fEnable) => NotImplemented();

    public HRESULT EnableTimeUpdateTimer(BOOL fEnableTimer) => NotImplemented();

    private HRESULT NotImplemented() => shutdown ? MF_E_SHUTDOWN : E_NOTIMPL;

    /// <summary>Changes the state unless the engine is shut down, then raises the events of that change.</summary>
    private HRESULT Change(Action change, params MediaEngineEvent[] events)
    {
        if (shutdown)
        {
            return MF_E_SHUTDOWN;
        }

        change();
        foreach (MediaEngineEvent @event in events)
        {
            Raise(@event);
        }

        return S_OK;
    }

    /// <summary>A set source: EMPTIED if one was set before, then LOADSTART and LOADEDMETADATA.</summary>
    private HRESULT ChangeSource(string? url)
    {
        bool hadSource = sourceSet;
        source = url;
        sourceSet = true;
        if (hadSource)
        {
            Raise(MediaEngineEvent.Emptied);
        }

        Raise(MediaEngineEvent.LoadStart);
        // LoadedMetadata follows at once with no media opened, so any URL is taken and no Error
        // event comes; a real engine raises it only after the media's metadata has been read.
        Raise(MediaEngineEvent.LoadedMetadata);
        return S_OK;
    }

    /// <summary>Tells the notify; like Media Foundation, the engine pays no heed to what the notify returns.</summary>
    private void Raise(MediaEngineEvent @event)
    {
        try
        {
            notify->EventNotify((uint)@event, 0, 0);
        }
        catch (Exception)
        {
        }
    }
}
