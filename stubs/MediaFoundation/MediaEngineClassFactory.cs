// Stand-in for Media Foundation's media engine class factory (CLSID_MFMediaEngineClassFactory, what CoCreateInstance hands out):
// makes the decoder-less MediaEngine, the TimeRange and the MediaError.
using System;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed unsafe class MediaEngineClassFactory : IMFMediaEngineClassFactory.Interface
{
    public HRESULT CreateInstance(uint dwFlags, IMFAttributes* pAttr, IMFMediaEngine** ppPlayer)
    {
        if (pAttr == null || ppPlayer == null)
        {
            return E_POINTER;
        }

        // The engine reports to the MF_MEDIA_ENGINE_CALLBACK the caller put in the attributes.
        Guid key = PInvoke.MF_MEDIA_ENGINE_CALLBACK;
        Guid iid = IMFMediaEngineNotify.IID_Guid;
        void* notify;
        pAttr->GetUnknown(&key, &iid, &notify);
        try
        {
            *ppPlayer = StrideComWrappers.GetComPointer<IMFMediaEngine>(new MediaEngine((IMFMediaEngineNotify*)notify));
        }
        finally
        {
            ((IMFMediaEngineNotify*)notify)->Release();
        }

        return S_OK;
    }

    public HRESULT CreateTimeRange(IMFMediaTimeRange** ppTimeRange)
    {
        *ppTimeRange = StrideComWrappers.GetComPointer<IMFMediaTimeRange>(new TimeRange());
        return S_OK;
    }

    public HRESULT CreateError(IMFMediaError** ppError)
    {
        *ppError = StrideComWrappers.GetComPointer<IMFMediaError>(new MediaError());
        return S_OK;
    }
}
