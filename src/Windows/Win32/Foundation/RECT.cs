using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal partial struct RECT
{
    internal int left;

    internal int top;

    internal int right;

    internal int bottom;
}
