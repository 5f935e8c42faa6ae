/*
 * Counted array of unsigned 16-bit integers: cElems ushort values at pElems.
 */
namespace Windows.Win32.System.Com.StructuredStorage;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe struct CAUI
{
    internal uint cElems;

    internal ushort* pElems;
}
