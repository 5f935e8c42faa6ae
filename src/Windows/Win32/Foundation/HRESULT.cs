using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
[DebuggerDisplay("{Value}")]
internal readonly partial struct HRESULT : IEquatable<HRESULT>
{
    internal readonly int Value;

    internal HRESULT(int value) => Value = value;

    public static implicit operator int(HRESULT value) => value.Value;

    public static explicit operator HRESULT(int value) => new(value);

    public static bool operator ==(HRESULT left, HRESULT right) => left.Value == right.Value;

    public static bool operator !=(HRESULT left, HRESULT right) => !(left == right);

    /// <inheritdoc />
    public bool Equals(HRESULT other) => Value == other.Value;

    /// <inheritdoc />
    public override bool Equals(object? obj) => obj is HRESULT other && Equals(other);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => $"0x{Value:X8}";

    internal bool Succeeded => Value >= 0;

    internal bool Failed => Value < 0;

    /// <summary>Throws the exception that stands for this HRESULT when it is a failure.</summary>
    /// <returns>This HRESULT, when it is a success code.</returns>
    internal HRESULT ThrowOnFailure()
    {
        Marshal.ThrowExceptionForHR(Value);
        return this;
    }
}
