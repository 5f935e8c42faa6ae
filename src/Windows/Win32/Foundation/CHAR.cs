using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{Value}")]
internal readonly partial struct CHAR(sbyte value) : IEquatable<CHAR>
{
    internal readonly sbyte Value = value;

    public static implicit operator sbyte(CHAR value) => value.Value;

    public static explicit operator CHAR(sbyte value) => new(value);


    public static bool operator ==(CHAR left, CHAR right) => left.Value == right.Value;

    public static bool operator !=(CHAR left, CHAR right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(CHAR other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is CHAR other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => $"0x{Value:x}";
}
