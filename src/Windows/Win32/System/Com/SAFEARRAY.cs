using System.CodeDom.Compiler;

namespace Windows.Win32.System.Com;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe struct SAFEARRAY
{
    internal ushort cDims;

    internal ADVANCED_FEATURE_FLAGS fFeatures;

    internal uint cbElements;

    internal uint cLocks;

    internal void* pvData;

    internal VariableLengthInlineArray<SAFEARRAYBOUND> rgsabound;

    internal static int SizeOf(int count)
    {
        int size = sizeof(SAFEARRAY);
        if (count > 1)
        {
            size += checked((count - 1) * sizeof(SAFEARRAYBOUND));
        }
        else if (count < 0)
        {
            throw new global::System.ArgumentOutOfRangeException();
        }

        return size;
    }
}
