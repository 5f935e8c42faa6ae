/*
 * Exposes a .NET Stream as a COM IStream so Media Foundation can read the player's file through
 * it. Read, Write, Seek, SetSize, Commit and Stat pass straight to the wrapped stream, while
 * CopyTo, Revert, the region locks and Clone return E_NOTIMPL. Nothing here disposes the wrapped
 * stream; its owner does.
 */
using System;
using System.IO;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Playback;

/// <summary>An IStream over a .NET stream, the way the player hands its file to Media Foundation.</summary>
internal sealed unsafe class ManagedStream(Stream stream) : IStream.Interface
{
    private static readonly HRESULT E_NOTIMPL = (HRESULT)unchecked((int)0x80004001);

    public HRESULT Read(void* pv, uint cb, uint* pcbRead)
    {
        int read = stream.Read(new Span<byte>(pv, (int)cb));
        if (pcbRead != null)
        {
            *pcbRead = (uint)read;
        }

        // A short read returns S_FALSE (1) with the real count: asking for 4096 bytes with 100
        // left stores 100 and returns 1, which the byte stream's Read turns back into S_OK.
        return read == cb ? default : (HRESULT)1;
    }

    public HRESULT Write(void* pv, uint cb, uint* pcbWritten)
    {
        // Stream.Write either writes all cb bytes or throws, which is why the full cb is reported
        // as written.
        stream.Write(new ReadOnlySpan<byte>(pv, (int)cb));
        if (pcbWritten != null)
        {
            *pcbWritten = cb;
        }

        return default;
    }

    public HRESULT Seek(long dlibMove, SeekOrigin dwOrigin, ulong* plibNewPosition)
    {
        // IStream's seek origins 0, 1 and 2 (set, current, end) have the same values as
        // SeekOrigin's Begin, Current and End, so the origin passes through unchanged.
        long position = stream.Seek(dlibMove, dwOrigin);
        if (plibNewPosition != null)
        {
            *plibNewPosition = (ulong)position;
        }

        return default;
    }

    public HRESULT SetSize(ulong libNewSize)
    {
        stream.SetLength((long)libNewSize);
        return default;
    }

    public HRESULT Commit(uint grfCommitFlags)
    {
        stream.Flush();
        return default;
    }

    public HRESULT Stat(STATSTG* pstatstg, uint grfStatFlag)
    {
        *pstatstg = default;
        // Only type and size are filled; the name and every other field stay zero from the reset
        // above.
        pstatstg->type = 2; // STGTY_STREAM
        pstatstg->cbSize = (ulong)stream.Length;
        return default;
    }

    public HRESULT CopyTo(IStream* pstm, ulong cb, ulong* pcbRead, ulong* pcbWritten) => E_NOTIMPL;

    public HRESULT Revert() => E_NOTIMPL;

    public HRESULT LockRegion(ulong libOffset, ulong cb, uint dwLockType) => E_NOTIMPL;

    public HRESULT UnlockRegion(ulong libOffset, ulong cb, uint dwLockType) => E_NOTIMPL;

    public HRESULT Clone(IStream** ppstm) => E_NOTIMPL;
}
