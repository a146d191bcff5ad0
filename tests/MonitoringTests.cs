using NS_OverclockingSdkWrapper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class MonitoringTests
{
    [Fact]
    public void MonitoringStartsAndStops()
    {
        CMonitoringLibraryImpl monitoring;
        Module1.anu(&monitoring);
        Assert.True(Module1.anw(&monitoring));
        Module1.anv(&monitoring);
        Assert.False(Module1.anw(&monitoring));
    }
}
