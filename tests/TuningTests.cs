/*
 * Tests the tuning entry points on Module1 by calling them through function pointers against a
 * CTuningLibraryImpl pointer obtained from Host.Wrapper. A managed TuningLibrary placed in
 * Host.Sdk.TuningLib supplies the values the calls should report and records what they did. Copy
 * builds a Tuning table from one of two sets of Module1 functions, so each theory runs the same
 * assertions against both sets. The theories call FreshTuning before any assertion so that
 * counters and tuned values start from a new TuningLibrary.
 */
using System;
using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class TuningTests
{
    // The x86 build's calls, or the x64 build's copies.
    private struct Tuning
    {
        internal delegate*<CTuningLibraryImpl*, void> Initialize;
        internal delegate*<CTuningLibraryImpl*, bool> InitializeCheck;
        internal delegate*<CTuningLibraryImpl*, int> ProcessorFamily;
        /// <summary>
        /// Six area checks in this order: Bclk, core, graphics, ring cache, Edram and memory; the
        /// first theory requires each of them to return true.
        /// </summary>
        internal delegate*<CTuningLibraryImpl*, bool>[] Areas;
        internal delegate*<CTuningLibraryImpl*, ControlId_t, double> Value;
        internal delegate*<CTuningLibraryImpl*, ControlId_t, bool> IsTunable;
        internal delegate*<CTuningLibraryImpl*, ControlId_t, bool> IsRealTime;
        /// <summary>
        /// The bool* is where Tune can report a reboot requirement, so callers pass the address of
        /// a local bool.
        /// </summary>
        internal delegate*<CTuningLibraryImpl*, ControlId_t, double, bool*, bool> Tune;
        internal delegate*<CTuningLibraryImpl*, bool, bool> ApplyChanges;
        internal delegate*<CTuningLibraryImpl*, void> Restart;
        internal delegate*<CTuningLibraryImpl*, int, void> SetTuningDelay;
    }

    /// <summary>
    /// A true flag fills the table from the TuningLibrary_CTuningLibraryImpl_* functions and a
    /// false flag from the TuningLibrary* functions; both fill every field with matching
    /// signatures, so a test body can use either set unchanged.
    /// </summary>
    private static Tuning Copy(bool x64)
    {
        return x64 ? new Tuning
        {
            Initialize = &Module1.TuningLibrary_CTuningLibraryImpl_Initialize,
            InitializeCheck = &Module1.TuningLibrary_CTuningLibraryImpl_InitializeCheck,
            ProcessorFamily = &Module1.TuningLibrary_CTuningLibraryImpl_GetProcessorFamily,
            Areas = new delegate*<CTuningLibraryImpl*, bool>[] { &Module1.TuningLibrary_CTuningLibraryImpl_IsBclkTunable, &Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorCoreTunable, &Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorGraphicTunable, &Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorRingCacheTunable, &Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorEdramTunable, &Module1.TuningLibrary_CTuningLibraryImpl_IsMemoryTunable },
            Value = &Module1.TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID,
            IsTunable = &Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable,
            IsRealTime = &Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable_RealTime,
            Tune = &Module1.TuningLibrary_CTuningLibraryImpl_Tune,
            ApplyChanges = &Module1.TuningLibrary_CTuningLibraryImpl_ApplyChanges,
            Restart = &Module1.TuningLibrary_CTuningLibraryImpl_Restart,
            SetTuningDelay = &Module1.TuningLibrary_CTuningLibraryImpl_SetTuningDelay,
        } : new Tuning
        {
            Initialize = &Module1.TuningLibraryInitialize,
            InitializeCheck = &Module1.TuningLibraryInitializeCheck,
            ProcessorFamily = &Module1.TuningLibraryGetProcessorFamily,
            Areas = new delegate*<CTuningLibraryImpl*, bool>[] { &Module1.TuningLibraryIsBclkTunable, &Module1.TuningLibraryIsProcessorCoreTunable, &Module1.TuningLibraryIsProcessorGraphicTunable, &Module1.TuningLibraryIsProcessorRingCacheTunable, &Module1.TuningLibraryIsProcessorEdramTunable, &Module1.TuningLibraryIsMemoryTunable },
            Value = &Module1.TuningLibraryGetTuningControlValueByID,
            IsTunable = &Module1.TuningLibraryIsControlTunable,
            IsRealTime = &Module1.TuningLibraryIsControlTunableRealTime,
            Tune = &Module1.TuningLibraryTune,
            ApplyChanges = &Module1.TuningLibraryApplyChanges,
            Restart = &Module1.TuningLibraryRestart,
            SetTuningDelay = &Module1.TuningLibrarySetTuningDelay,
        };
    }

    /// <summary>
    /// Takes the pointer first, then swaps in a new TuningLibrary and hands it back through sdk, so
    /// the test sets inputs and reads counters on the object it just installed.
    /// </summary>
    private static CTuningLibraryImpl* FreshTuning(out TuningLibrary sdk)
    {
        CTuningLibraryImpl* tuning = (CTuningLibraryImpl*)Module1.GetTuningLibrary(Host.Wrapper);
        sdk = Host.Sdk.TuningLib = new TuningLibrary();
        return tuning;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TuneHoldsTheValueUntilApplyChanges(bool x64)
    {
        Tuning copy = Copy(x64);
        CTuningLibraryImpl* tuning = FreshTuning(out TuningLibrary sdk);
        sdk.ProcessorFamily = 7;
        sdk.BclkTunable = sdk.ProcessorGraphicTunable = sdk.ProcessorEdramTunable = true;
        // Only its address is passed to Tune; its value is never asserted.
        bool requiresReboot = false;

        // Checks false before Initialize and true after it.
        Assert.False(copy.InitializeCheck(tuning));
        copy.Initialize(tuning);
        Assert.True(copy.InitializeCheck(tuning));
        Assert.Equal(7, copy.ProcessorFamily(tuning));
        foreach (var area in copy.Areas)
        {
            Assert.True(area(tuning));
        }
        Assert.True(copy.IsTunable(tuning, (ControlId_t)1));
        Assert.False(copy.IsRealTime(tuning, (ControlId_t)1));
        // Control 1 reads 40.0; after Tune to 45.5 succeeds it still reads 40.0, and only after
        // ApplyChanges(false) does it read 45.5, so Tune stages the value instead of applying it.
        Assert.Equal(40.0, copy.Value(tuning, (ControlId_t)1));
        Assert.True(copy.Tune(tuning, (ControlId_t)1, 45.5, &requiresReboot));
        Assert.Equal(40.0, copy.Value(tuning, (ControlId_t)1));
        Assert.True(copy.ApplyChanges(tuning, false));
        Assert.Equal(45.5, copy.Value(tuning, (ControlId_t)1));
        copy.Restart(tuning);
        copy.SetTuningDelay(tuning, 250);
        // Restarts must be exactly 1, which holds because FreshTuning installed a new
        // TuningLibrary at the start of this run.
        Assert.Equal((1, 250), (sdk.Restarts, sdk.TuningDelay));
    }

    [Fact]
    public void ListenersAreStoredInTheLibrary()
    {
        // This test uses only the TuningLibrary* setters and reads the pointer without
        // FreshTuning.
        CTuningLibraryImpl* tuning = (CTuningLibraryImpl*)Module1.GetTuningLibrary(Host.Wrapper);
        ITuningLibrary.OnApplyChangesListener applyListener;
        ITuningLibrary.OnProposeChangesListener proposeListener;

        // The listeners are never read, only their addresses compared, so leaving them unassigned
        // is enough.
        Module1.TuningLibrarySetApplyChangesListener(tuning, &applyListener);
        // Reads the raw pointer stored at byte offset 4, and the next check reads offset 8, so a
        // change to the object's field layout breaks these assertions.
        Assert.True(*(void**)((byte*)tuning + 4) == &applyListener);
        Module1.TuningLibrarySetProposeChangesListener(tuning, &proposeListener);
        Assert.True(*(void**)((byte*)tuning + 8) == &proposeListener);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void FixedControlsRefuseTuneAndRealTimeControlsTakeItAtOnce(bool x64)
    {
        Tuning copy = Copy(x64);
        CTuningLibraryImpl* tuning = FreshTuning(out TuningLibrary sdk);
        bool requiresReboot = false;

        // Control 3 is not tunable: Tune returns false and the value stays 100.0.
        Assert.False(copy.IsTunable(tuning, (ControlId_t)3));
        Assert.False(copy.Tune(tuning, (ControlId_t)3, 90.0, &requiresReboot));
        Assert.Equal(100.0, copy.Value(tuning, (ControlId_t)3));
        // Control 2 is real-time, so -0.125 is visible at once without ApplyChanges.
        Assert.True(copy.IsRealTime(tuning, (ControlId_t)2));
        Assert.True(copy.Tune(tuning, (ControlId_t)2, -0.125, &requiresReboot));
        Assert.Equal(-0.125, copy.Value(tuning, (ControlId_t)2));
        // An unknown id (99) behaves differently per set: the true set throws
        // NullReferenceException and the false set returns 0.0.
        if (x64)
        {
            Assert.Throws<NullReferenceException>(() => copy.Value(tuning, (ControlId_t)99));
        }
        else
        {
            Assert.Equal(0.0, copy.Value(tuning, (ControlId_t)99));
        }
    }
}
