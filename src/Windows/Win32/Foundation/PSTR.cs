using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
internal readonly unsafe partial struct PSTR : IEquatable<PSTR>
{
    internal readonly byte* Value;

    internal PSTR(byte* value) => Value = value;

    internal PSTR(nint value) => Value = (byte*)value;

    public static implicit operator byte*(PSTR value) => value.Value;

    public static implicit operator PSTR(byte* value) => new(value);

    public static bool operator ==(PSTR left, PSTR right) => left.Value == right.Value;

    public static bool operator !=(PSTR left, PSTR right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(PSTR other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is PSTR other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => ((int)Value).GetHashCode();

    public override string? ToString() => new PCSTR(Value).ToString();

    public static implicit operator PCSTR(PSTR value) => new(value.Value);

    internal int Length => new PCSTR(Value).Length;

    internal Span<byte> AsSpan() => Value is null ? default : new(Value, Length);

    private string DebuggerDisplay => ToString();
}
