using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{Value}")]
internal readonly unsafe partial struct HANDLE : IEquatable<HANDLE>
{
    internal readonly void* Value;
    internal HANDLE(void* value) => Value = value;

    internal HANDLE(nint value) => Value = (void*)value;

    internal static HANDLE Null => default(HANDLE);

    internal bool IsNull => Value == null;

    public static implicit operator void*(HANDLE value) => value.Value;

    public static explicit operator HANDLE(void* value) => new(value);

    public static bool operator ==(HANDLE left, HANDLE right) => left.Value == right.Value;

    public static bool operator !=(HANDLE left, HANDLE right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(HANDLE other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is HANDLE other && this.Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => ((int)Value).GetHashCode();

    /// <inheritdoc />
    public override string ToString() => $"0x{(nuint)Value:x}";

    public static implicit operator nint(HANDLE value) => (nint)value.Value;

    public static explicit operator HANDLE(nint value) => new(value.ToPointer());

    public static explicit operator HANDLE(nuint value) => new(value.ToPointer());
}
