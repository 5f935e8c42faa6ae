/*
 * Parameter description: flag bits, plus a pointer to a PARAMDESCEX that carries the default
 * value.
 */
namespace Windows.Win32.System.Ole;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe struct PARAMDESC
{
    internal PARAMDESCEX* pparamdescex;

    internal PARAMFLAGS wParamFlags;
}
