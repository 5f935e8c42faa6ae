// Stand-in for Windows/Media Foundation: the HRESULT values the stand-in objects give back, with the numbers of the Windows SDK.
using Windows.Win32.Foundation;

namespace MediaFoundationStandIn;

internal static class HResults
{
    internal static readonly HRESULT S_OK = (HRESULT)0;
    internal static readonly HRESULT S_FALSE = (HRESULT)1;
    internal static readonly HRESULT E_NOTIMPL = (HRESULT)unchecked((int)0x80004001);
    internal static readonly HRESULT E_POINTER = (HRESULT)unchecked((int)0x80004003);
    internal static readonly HRESULT E_INVALIDARG = (HRESULT)unchecked((int)0x80070057);
    internal static readonly HRESULT E_HANDLE = (HRESULT)unchecked((int)0x80070006);
    internal static readonly HRESULT E_NOT_SUFFICIENT_BUFFER = (HRESULT)unchecked((int)0x8007007A);
    internal static readonly HRESULT MF_E_ATTRIBUTENOTFOUND = (HRESULT)unchecked((int)0xC00D36E6);
    internal static readonly HRESULT MF_E_INVALIDTYPE = (HRESULT)unchecked((int)0xC00D36B4);
    internal static readonly HRESULT MF_E_SHUTDOWN = (HRESULT)unchecked((int)0xC00D3E85);
    // mferror.h: MF_E_DXGI_NEW_VIDEO_DEVICE is 0x80041001 (MF_E_DXGI_DEVICE_NOT_INITIALIZED 0x80041000 before it).
    internal static readonly HRESULT MF_E_DXGI_NEW_VIDEO_DEVICE = (HRESULT)unchecked((int)0x80041001);
}
