using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{" + nameof(DebuggerDisplay) + "}")]
internal readonly unsafe partial struct PCWSTR(char* value) : IEquatable<PCWSTR>
{
    internal readonly char* Value = value;

    public static explicit operator char*(PCWSTR value) => value.Value;

    public static implicit operator PCWSTR(char* value) => new(value);

    /// <inheritdoc />
    public bool Equals(PCWSTR other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is PCWSTR other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => ((int)Value).GetHashCode();

    internal int Length
    {
        get
        {
            for (char* p = Value; p is not null; p++)
            {
                if (*p == '\0')
                {
                    return (int)(p - Value);
                }
            }

            return 0;
        }
    }

    /// <inheritdoc />
    public override string? ToString() => Value is null ? null : new string(Value);

    internal ReadOnlySpan<char> AsSpan() => Value is null ? default : new(Value, Length);

    private string DebuggerDisplay => ToString();
}
