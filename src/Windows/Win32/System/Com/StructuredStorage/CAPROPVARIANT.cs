/*
 * Counted array of PROPVARIANT values, which lets one property value contain further nested
 * property values.
 */
namespace Windows.Win32.System.Com.StructuredStorage;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe struct CAPROPVARIANT
{
    internal uint cElems;

    internal PROPVARIANT* pElems;
}
