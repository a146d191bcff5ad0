/*
 * Checks Module1's and SdkWrapper_main's conversions between native wide strings, decimals,
 * doubles, Unix timestamps and Win32 error codes against values computed in managed code.
 */
using System;
using Xunit;

public unsafe class ConversionTests
{
    [Theory]
    [InlineData("Core")]
    [InlineData("Per-core ratio limit, active cores 1-8")]
    public void NativeStringsReadBackInEachCopy(string text)
    {
        std.wstring* value = Host.NewString(text);

        // "Core" has 4 characters and the other text more than 8, so the two cases cover both
        // storage forms of the string.
        Assert.Equal(text.Length >= 8, Module1.IsLargeString((std.dh*)value));
        Assert.Equal(text, Module1.ToManagedString(value));
        Assert.Equal(text, Module1.convert_from_cpp_str(value));
        Assert.Equal(text, SdkWrapper_main.convert_from_cpp_str(value));
    }

    // The x86 build's conversions, the x64 build's, and SdkWrapper_main's (which has no decimal conversion).
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void ValuesConvertBetweenDoubleAndDecimal(int copy)
    {
        // Copy 2 has no decimal conversion, so toDecimal is null and the decimal check is skipped.
        delegate*<ValueType, double> toDouble = copy == 0 ? &Module1.ToDouble : copy == 1 ? &Module1.convert_from_ValueType : &SdkWrapper_main.convert_from_GlobalCPUPowerLimitMax;
        delegate*<double, ValueType> toDecimal = copy == 0 ? &Module1.ToDecimalValue : copy == 1 ? &Module1.convert_from_double : null;

        Assert.Equal(-1.25, toDouble(-1.25m));
        // A null ValueType converts to 0.0.
        Assert.Equal(0.0, toDouble(null));
        Assert.True(toDecimal == null || toDecimal(2.5).Equals(2.5m));
    }

    [Fact]
    public void NativeTimestampsBecomeDates()
    {
        DateTime date = new DateTime(2026, 12, 11, 10, 30, 0, DateTimeKind.Utc);
        long seconds = new DateTimeOffset(date).ToUnixTimeSeconds();

        // Seconds since the Unix epoch must come back as the same date with Kind set to Utc.
        Assert.Equal((date, DateTimeKind.Utc), (Module1.ConvertToDateTime(seconds), Module1.ConvertToDateTime(seconds).Kind));
        Assert.Equal(date, Module1.convert_from_time_t(seconds));
    }

    [Fact]
    public void Win32ErrorsBecomeHresultsAndOverflowIsOne()
    {
        uint product = 7;

        // Zero stays 0, error 5 becomes 0x80070005 under the Win32 facility, and a value already
        // negative as an HRESULT passes through unchanged.
        Assert.Equal(0, Module1.HRESULT_FROM_WIN32(0u));
        Assert.Equal(unchecked((int)0x80070005), Module1.HRESULT_FROM_WIN32(5u));
        Assert.Equal(unchecked((int)0x80004005), Module1.HRESULT_FROM_WIN32(0x80004005u));
        // 65536 × 65536 is 2^32, one past the 32-bit range, so the call returns the
        // arithmetic-overflow HRESULT and leaves product at 7; 300 × 7 = 2100 fits and returns 0.
        Assert.Equal(unchecked((int)0x80070216), Module1.AtlMultiply(&product, 65536u, 65536u));
        Assert.Equal(7u, product);
        Assert.Equal(0, Module1.AtlMultiply(&product, 300u, 7u));
        Assert.Equal(2100u, product);
    }
}
