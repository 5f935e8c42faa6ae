// Stand-in for Media Foundation's byte stream over an IStream (what MFCreateMFByteStreamOnStream hands out):
// every call goes on to the IStream; the asynchronous reads and writes are done at once and their callback invoked then.
using System.IO;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed unsafe class ByteStream : IMFByteStream.Interface
{
    private const uint MFBYTESTREAM_IS_READABLE = 1;
    private const uint MFBYTESTREAM_IS_WRITABLE = 2;
    private const uint MFBYTESTREAM_IS_SEEKABLE = 4;

    private IStream* stream;

    /// <summary>Makes a byte stream over <paramref name="stream"/> (AddRef'd here, released by Close).</summary>
    public ByteStream(IStream* stream)
    {
        this.stream = stream;
        stream->AddRef();
    }

    public HRESULT GetCapabilities(uint* pdwCapabilities)
    {
        *pdwCapabilities = MFBYTESTREAM_IS_READABLE | MFBYTESTREAM_IS_WRITABLE | MFBYTESTREAM_IS_SEEKABLE;
        return S_OK;
    }

    public HRESULT GetLength(ulong* pqwLength)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        STATSTG stat;
        stream->Stat(&stat, (uint)STATFLAG.STATFLAG_NONAME);
        *pqwLength = stat.cbSize;
        return S_OK;
    }

    public HRESULT SetLength(ulong qwLength)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        stream->SetSize(qwLength);
        return S_OK;
    }

    public HRESULT GetCurrentPosition(ulong* pqwPosition)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        stream->Seek(0, SeekOrigin.Current, pqwPosition);
        return S_OK;
    }

    public HRESULT SetCurrentPosition(ulong qwPosition)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        stream->Seek((long)qwPosition, SeekOrigin.Begin, null);
        return S_OK;
    }

    public HRESULT IsEndOfStream(BOOL* pfEndOfStream)
    {
        ulong position;
        ulong length;
        HRESULT hr = GetCurrentPosition(&position);
        if (hr.Succeeded)
        {
            hr = GetLength(&length);
            *pfEndOfStream = position >= length;
        }

        return hr;
    }

    public HRESULT Read(byte* pb, uint cb, uint* pcbRead)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        // IStream gives S_FALSE for a short read; a byte stream gives S_OK and the count.
        HRESULT hr = stream->Read(pb, cb, pcbRead);
        return hr.Failed ? hr : S_OK;
    }

    public HRESULT Write(byte* pb, uint cb, uint* pcbWritten)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        HRESULT hr = stream->Write(pb, cb, pcbWritten);
        return hr.Failed ? hr : S_OK;
    }

    public HRESULT BeginRead(byte* pb, uint cb, IMFAsyncCallback* pCallback, IUnknown* punkState)
    {
        uint count = 0;
        HRESULT status = Read(pb, cb, &count);
        return Complete(pCallback, punkState, status, count);
    }

    public HRESULT EndRead(IMFAsyncResult* pResult, uint* pcbRead) => End(pResult, pcbRead);

    public HRESULT BeginWrite(byte* pb, uint cb, IMFAsyncCallback* pCallback, IUnknown* punkState)
    {
        uint count = 0;
        HRESULT status = Write(pb, cb, &count);
        return Complete(pCallback, punkState, status, count);
    }

    public HRESULT EndWrite(IMFAsyncResult* pResult, uint* pcbWritten) => End(pResult, pcbWritten);

    /// <summary>
    /// dwSeekFlags is ignored in this stub, unlike Media Foundation, where
    /// MFBYTESTREAM_SEEK_FLAG_CANCEL_PENDING_IO cancels pending asynchronous I/O before the seek.
    /// </summary>
    public HRESULT Seek(MFBYTESTREAM_SEEK_ORIGIN SeekOrigin, long llSeekOffset, uint dwSeekFlags, ulong* pqwCurrentPosition)
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        ulong position;
        stream->Seek(llSeekOffset, SeekOrigin == MFBYTESTREAM_SEEK_ORIGIN.msoBegin ? System.IO.SeekOrigin.Begin : System.IO.SeekOrigin.Current, &position);
        if (pqwCurrentPosition != null)
        {
            *pqwCurrentPosition = position;
        }

        return S_OK;
    }

    public HRESULT Flush()
    {
        if (stream == null)
        {
            return MF_E_SHUTDOWN;
        }

        stream->Commit(0);
        return S_OK;
    }

    public HRESULT Close()
    {
        if (stream != null)
        {
            stream->Release();
            stream = null;
        }

        return S_OK;
    }

    /// <summary>Hands the finished operation to the callback; like Media Foundation, pays no heed to what Invoke returns.</summary>
    private static HRESULT Complete(IMFAsyncCallback* callback, IUnknown* state, HRESULT status, uint count)
    {
        if (callback == null)
        {
            return E_POINTER;
        }

        IMFAsyncResult* result = StrideComWrappers.GetComPointer<IMFAsyncResult>(new AsyncResult(state, status, count));
        try
        {
            callback->Invoke(result);
        }
        catch (System.Exception)
        {
        }
        finally
        {
            result->Release();
        }

        return S_OK;
    }

    private static HRESULT End(IMFAsyncResult* result, uint* count)
    {
        HRESULT hr = ComHelpers.UnwrapCCW<IMFAsyncResult, AsyncResult>(result, out AsyncResult asyncResult);
        if (hr.Failed)
        {
            return hr;
        }

        if (count != null)
        {
            *count = asyncResult.Count;
        }

        return asyncResult.Status;
    }
}
