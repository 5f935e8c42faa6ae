/*
 * Checks that the Win32 interop value types (HRESULT, BSTR and the other native string pointers,
 * HANDLE, DECIMAL) convert to and from .NET values, and that native struct sizes match what
 * Windows reads. Each test builds its own values and shares no state with the others.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;
using Xunit;

namespace Stride.Video.Tests;

public unsafe class NativeValueTests
{
    [Fact]
    public void HresultTellsSuccessFromFailureAndThrowsTheFailure()
    {
        // A value of 1 is not zero but is non-negative, so it still counts as success, and
        // ThrowOnFailure returns it unchanged.
        var falseCode = (HRESULT)1;
        // The unchecked cast is needed because this constant exceeds int.MaxValue; its set high
        // bit makes the int negative, which marks failure.
        var notFound = (HRESULT)unchecked((int)0xC00D36E6);

        Assert.True(falseCode.Succeeded);
        Assert.False(falseCode.Failed);
        Assert.Equal(falseCode, falseCode.ThrowOnFailure());
        Assert.True(notFound.Failed);
        Assert.False(notFound.Succeeded);
        var exception = Assert.ThrowsAny<Exception>(() => notFound.ThrowOnFailure());
        // The thrown exception carries the original code in HResult.
        Assert.Equal(unchecked((int)0xC00D36E6), exception.HResult);
    }

    [Fact]
    public void NativeStringsReadAsDotNetStrings()
    {
        nint bstr = Marshal.StringToBSTR("média");
        // The trailing terminator is needed because PSTR and PCSTR read up to the first zero byte.
        byte[] utf8 = Encoding.UTF8.GetBytes("média\0");
        try
        {
            Assert.Equal("média", ((BSTR)bstr).ToString());
            Assert.Equal(5, ((BSTR)bstr).Length);
            Assert.Equal("média", ((BSTR)bstr).AsSpan().ToString());
            // A default BSTR (null pointer) yields null rather than an empty string.
            Assert.Null(default(BSTR).ToString());
            fixed (char* chars = "média")
            fixed (byte* bytes = utf8)
            {
                Assert.Equal("média", new PWSTR(chars).ToString());
                Assert.Equal(5, new PWSTR(chars).Length);
                Assert.Equal("média", new PCWSTR(chars).ToString());
                Assert.Equal(5, new PCWSTR(chars).Length);
                Assert.Equal("média", new PSTR(bytes).ToString());
                // Length counts bytes: 'é' takes two UTF-8 bytes, so 6 here against 5 UTF-16 chars
                // above.
                Assert.Equal(6, new PSTR(bytes).Length);
                Assert.Equal("média", new PCSTR(bytes).ToString());
                Assert.Equal(6, new PCSTR(bytes).Length);
            }
        }
        finally
        {
            // StringToBSTR allocates native memory, so it is freed here even when an assertion
            // fails.
            Marshal.FreeBSTR(bstr);
        }
    }

    [Fact]
    public void HandleAndDecimalConvert()
    {
        var handle = (HANDLE)(nint)0x1234;
        DECIMAL native = -12.345m;

        Assert.Equal((nint)0x1234, (nint)handle);
        Assert.False(handle.IsNull);
        Assert.True(HANDLE.Null.IsNull);
        Assert.Equal(-12.345m, (decimal)native);
        // -12.345 is stored as the integer 12345 with scale 3 (12345 / 10^3), and sign 0x80 marks
        // it as negative.
        Assert.Equal(3, native.Anonymous1.Anonymous.scale);
        Assert.Equal(0x80, native.Anonymous1.Anonymous.sign);
        Assert.Equal(12345UL, native.Anonymous2.Lo64);
    }

    [Fact]
    public void NativeLayoutsHaveTheSizesWindowsReads()
    {
        // These sizes hold only in a 64-bit process.
        Assert.Equal(8, sizeof(nint));
        Assert.Equal(24, sizeof(PROPVARIANT));
        Assert.Equal(24, sizeof(VARIANT));
        Assert.Equal(16, sizeof(DECIMAL));
        Assert.Equal(2, sizeof(VARENUM));
        Assert.Equal(4, sizeof(BOOL));
        Assert.Equal(2, sizeof(VARIANT_BOOL));
    }
}
