/*
 * Checks that the five library getters on Module1 return non-zero, distinct pointers and that
 * repeated calls give the same tuning library.
 */
using System.Linq;
using Xunit;

public unsafe class WrapperTests
{
    [Fact]
    public void GetInterfaceHandsOutTheFiveLibrariesOnce()
    {
        var wrapper = Host.Wrapper;
        long[] libraries = { (long)Module1.GetProfileLibrary(wrapper), (long)Module1.GetMonitoringLibrary(wrapper), (long)Module1.GetTuningLibrary(wrapper), (long)Module1.GetServiceInfoLibrary(wrapper), (long)Module1.GetProcessLibrary(wrapper) };

        Assert.DoesNotContain(0L, libraries);
        // Five distinct values means no two getters return the same object.
        Assert.Equal(5, libraries.Distinct().Count());
        Assert.True(wrapper == Host.Wrapper);
        // The same wrapper gives the same tuning pointer on repeated calls.
        Assert.Equal((long)Module1.GetTuningLibrary(wrapper), (long)Module1.GetTuningLibrary(Host.Wrapper));
    }
}
