using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{Value}")]
internal readonly partial struct BOOL : IEquatable<BOOL>
{
    internal readonly int Value;

    internal BOOL(int value) => Value = value;

    internal BOOL(bool value) => Value = value ? 1 : 0;

    public static implicit operator bool(BOOL value) => value.Value != 0;

    public static implicit operator BOOL(bool value) => new(value);

    public static explicit operator BOOL(int value) => new(value);

    public static bool operator ==(BOOL left, BOOL right) => left.Value == right.Value;

    public static bool operator !=(BOOL left, BOOL right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(BOOL other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is BOOL other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();
}
