using System.Linq;
using Xunit;

public unsafe class WrapperTests
{
    [Fact]
    public void GetInterfaceHandsOutTheFiveLibrariesOnce()
    {
        var wrapper = Host.Wrapper;
        long[] libraries = { (long)Module1.asf(wrapper), (long)Module1.asg(wrapper), (long)Module1.ash(wrapper), (long)Module1.asi(wrapper), (long)Module1.asj(wrapper) };

        Assert.DoesNotContain(0L, libraries);
        Assert.Equal(5, libraries.Distinct().Count());
        Assert.True(wrapper == Host.Wrapper);
        Assert.Equal((long)Module1.ash(wrapper), (long)Module1.ash(Host.Wrapper));
    }
}
