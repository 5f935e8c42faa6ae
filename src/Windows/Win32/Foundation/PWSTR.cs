using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
internal readonly unsafe partial struct PWSTR : IEquatable<PWSTR>
{
    internal readonly char* Value;
    internal PWSTR(char* value) => Value = value;

    internal PWSTR(nint value) => Value = (char*)value;

    public static implicit operator char*(PWSTR value) => value.Value;

    public static implicit operator PWSTR(char* value) => new(value);

    public static bool operator ==(PWSTR left, PWSTR right) => left.Value == right.Value;

    public static bool operator !=(PWSTR left, PWSTR right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(PWSTR other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is PWSTR other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => ((int)Value).GetHashCode();

    public override string? ToString() => new PCWSTR(Value).ToString();

    public static implicit operator PCWSTR(PWSTR value) => new(value.Value);

    internal int Length => new PCWSTR(Value).Length;

    internal Span<char> AsSpan() => Value is null ? default : new(Value, Length);

    private string DebuggerDisplay => ToString();
}
