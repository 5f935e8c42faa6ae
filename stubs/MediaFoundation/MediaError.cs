// Stand-in for Media Foundation's media engine error object (IMFMediaError): an error code and an extended HRESULT.
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed class MediaError(MF_MEDIA_ENGINE_ERR errorCode = MF_MEDIA_ENGINE_ERR.MF_MEDIA_ENGINE_ERR_NOERROR) : IMFMediaError.Interface
{
    private MF_MEDIA_ENGINE_ERR errorCode = errorCode;
    private HRESULT extendedErrorCode;

    public ushort GetErrorCode() => (ushort)errorCode;

    public HRESULT GetExtendedErrorCode() => extendedErrorCode;

    public HRESULT SetErrorCode(MF_MEDIA_ENGINE_ERR error)
    {
        errorCode = error;
        return S_OK;
    }

    public HRESULT SetExtendedErrorCode(HRESULT error)
    {
        extendedErrorCode = error;
        return S_OK;
    }
}
