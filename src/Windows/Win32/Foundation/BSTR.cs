using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{Value}")]
internal readonly unsafe partial struct BSTR : IEquatable<BSTR>
{
    internal readonly char* Value;

    internal BSTR(char* value) => Value = value;

    internal BSTR(nint value) => Value = (char*)value;

    public static implicit operator char*(BSTR value) => value.Value;

    public static explicit operator BSTR(char* value) => new(value);

    public static bool operator ==(BSTR left, BSTR right) => left.Value == right.Value;

    public static bool operator !=(BSTR left, BSTR right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(BSTR other) => Value == other.Value;

    public override bool Equals(object? obj) => obj is BSTR other && Equals(other);

    public override int GetHashCode() => ((int)Value).GetHashCode();

    public override string? ToString() => Value is null ? null : Marshal.PtrToStringBSTR((nint)Value);

    public static implicit operator nint(BSTR value) => (nint)value.Value;

    public static explicit operator BSTR(nint value) => new((char*)value);

    public static explicit operator BSTR(nuint value) => new((char*)value);

    internal int Length => Value is null ? 0 : checked((int)(*((uint*)Value - 1) / 2));

    public static implicit operator ReadOnlySpan<char>(BSTR bstr)
        => bstr.Value is null ? default : new ReadOnlySpan<char>(bstr.Value, *((int*)bstr.Value - 1) / 2);

    internal ReadOnlySpan<char> AsSpan() => this;
}
