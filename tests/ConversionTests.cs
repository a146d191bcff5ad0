using Xunit;

public unsafe class ConversionTests
{
    [Theory]
    [InlineData("Core")]
    [InlineData("Per-core ratio limit, active cores 1-8")]
    public void NativeStringsReadBackInEachCopy(string text)
    {
        std.de* value = Host.NewString(text);

        Assert.Equal(text.Length >= 8, Module1.IsLargeString((std.dh*)value));
        Assert.Equal(text, Module1.ToManagedString(value));
        Assert.Equal(text, Module1.ejv(value));
        Assert.Equal(text, SdkWrapper_main.convert_from_cpp_str(value));
    }
}
