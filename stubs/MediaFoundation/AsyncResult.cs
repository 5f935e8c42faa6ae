// Stand-in for Media Foundation's asynchronous result (IMFAsyncResult) of a ByteStream read or write:
// the caller's state object, the status and the number of bytes moved.
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed unsafe class AsyncResult : IMFAsyncResult.Interface
{
    private readonly IUnknown* state;

    /// <summary>Keeps <paramref name="state"/> (AddRef'd here when not null).</summary>
    public AsyncResult(IUnknown* state, HRESULT status, uint count)
    {
        this.state = state;
        Status = status;
        Count = count;
        if (state != null)
        {
            state->AddRef();
        }
    }

    internal HRESULT Status { get; private set; }

    internal uint Count { get; }

    public HRESULT GetState(IUnknown** ppunkState)
    {
        if (state == null)
        {
            return E_POINTER;
        }

        state->AddRef();
        *ppunkState = state;
        return S_OK;
    }

    public HRESULT GetStatus() => Status;

    public HRESULT SetStatus(HRESULT hrStatus)
    {
        Status = hrStatus;
        return S_OK;
    }

    /// <summary>
    /// Always E_NOTIMPL in this stub, where Media Foundation's result hands back its object, or
    /// E_POINTER when it has none.
    /// </summary>
    public HRESULT GetObject(IUnknown** ppObject) => E_NOTIMPL;

    public IUnknown* GetStateNoAddRef() => state;
}
