using System;
using System.CodeDom.Compiler;
using Windows.Win32.Foundation;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

namespace Windows.Win32.System.Com;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal struct STATSTG
{
    internal PWSTR pwcsName;

    internal uint type;

    internal ulong cbSize;

    internal FILETIME mtime;

    internal FILETIME ctime;

    internal FILETIME atime;

    internal STGM grfMode;

    private uint _grfLocksSupported;

    internal LOCKTYPE grfLocksSupported
    {
        get => (LOCKTYPE)_grfLocksSupported;
        set => _grfLocksSupported = (uint)value;
    }

    internal Guid clsid;

    internal uint grfStateBits;

    internal uint reserved;
}
