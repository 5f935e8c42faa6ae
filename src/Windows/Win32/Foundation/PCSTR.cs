using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{" + nameof(DebuggerDisplay) + "}")]
internal readonly unsafe partial struct PCSTR(byte* value) : IEquatable<PCSTR>
{
    internal readonly byte* Value = value;

    public static implicit operator byte*(PCSTR value) => value.Value;

    public static explicit operator PCSTR(byte* value) => new(value);

    /// <inheritdoc />
    public bool Equals(PCSTR other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is PCSTR other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => ((int)Value).GetHashCode();

    internal int Length
    {
        get
        {
            for (byte* p = Value; p is not null; p++)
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
    public override string? ToString() => Value is null ? null : new string((sbyte*)Value, 0, Length, Encoding.Default);

    internal ReadOnlySpan<byte> AsSpan() => Value is null ? default : new(Value, Length);

    private string DebuggerDisplay => ToString();
}
