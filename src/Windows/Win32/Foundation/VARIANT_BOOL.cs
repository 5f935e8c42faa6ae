using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{Value}")]
internal readonly partial struct VARIANT_BOOL : IEquatable<VARIANT_BOOL>
{
    internal readonly short Value;

    internal VARIANT_BOOL(short value) => Value = value;

    public static implicit operator bool(VARIANT_BOOL value) => value.Value != 0;

    public static explicit operator VARIANT_BOOL(short value) => new(value);

    public static bool operator ==(VARIANT_BOOL left, VARIANT_BOOL right) => left.Value == right.Value;

    public static bool operator !=(VARIANT_BOOL left, VARIANT_BOOL right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(VARIANT_BOOL other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is VARIANT_BOOL other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();
}
