/*
 * Runs a profile through its whole life against either build: initialize, add with a hash tag,
 * update values, update the tag, propose, export to a temp file, remove, then import from the
 * moved file. After each step it reads the managed ProfileLibrary and TuningLibrary that
 * FreshProfiles installs. Six calls share one signature across builds and go through the Profiles
 * pointers. Update and remove differ in shape, so each test branches on x64 for them. A second
 * test checks that a never-added name is rejected by propose, export and import.
 */
using System.Collections.Generic;
using System.IO;
using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class ProfileTests
{
    // The x86 build's calls with CProfileLibraryImpl's, or the x64 build's copies.
    private struct Profiles
    {
        /// <summary>
        /// Copy fills all six fields from the same build, so a test calls either build through one
        /// set of pointers.
        /// </summary>
        internal delegate*<CProfileLibraryImpl*, void> Initialize;
        internal delegate*<CProfileLibraryImpl*, bool> InitializeCheck;
        internal delegate*<CProfileLibraryImpl*, XtuTuningProfile*, std.wstring*, void> Add;
        internal delegate*<CProfileLibraryImpl*, std.wstring*, bool> Propose;
        internal delegate*<CProfileLibraryImpl*, std.wstring*, std.wstring*, ExportState> Export;
        internal delegate*<CProfileLibraryImpl*, std.wstring*, std.wstring*, ExportState> Import;
    }

    private static Profiles Copy(bool x64)
    {
        return x64
            ? new Profiles { Initialize = &Module1.ProfileLibrary_CProfileLibraryImpl_Initialize, InitializeCheck = &Module1.ProfileLibrary_CProfileLibraryImpl_InitializeCheck, Add = &Module1.ProfileLibrary_CProfileLibraryImpl_AddProfile, Propose = &Module1.ProfileLibrary_CProfileLibraryImpl_ProposeProfile, Export = &Module1.ProfileLibrary_CProfileLibraryImpl_ExportDefaultProfile, Import = &Module1.ProfileLibrary_CProfileLibraryImpl_ImportProfile }
            : new Profiles { Initialize = &Module1.ProfileLibraryInitialize, InitializeCheck = &Module1.ProfileLibraryInitializeCheck, Add = &Module1.ProfileLibraryAddProfile, Propose = &Module1.ProfileLibraryProposeProfile, Export = &Module1.ProfileLibraryExportDefaultProfile, Import = &Module1.ProfileLibraryImportProfile };
    }

    /// <summary>
    /// Installs a new TuningLibrary and a ProfileLibrary built over Host.Sdk, so each case starts
    /// with no profiles and no pending controls, and returns the native profile library from the
    /// shared wrapper.
    /// </summary>
    private static CProfileLibraryImpl* FreshProfiles(out ProfileLibrary sdk)
    {
        CProfileLibraryImpl* profiles = (CProfileLibraryImpl*)Module1.GetProfileLibrary(Host.Wrapper);
        Host.Sdk.TuningLib = new TuningLibrary();
        sdk = Host.Sdk.ProfileLib = new ProfileLibrary(Host.Sdk);
        return profiles;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ProfileIsAddedUpdatedProposedExportedRemovedAndImported(bool x64)
    {
        Profiles copy = Copy(x64);
        CProfileLibraryImpl* profiles = FreshProfiles(out ProfileLibrary sdk);
        // Both profiles are named "Quiet", so updating with louder replaces the values stored
        // under the same key.
        XtuTuningProfile* quiet = Host.NewProfile("Quiet", (1u, 42.0), (2u, -0.05));
        XtuTuningProfile* louder = Host.NewProfile("Quiet", (1u, 44.0));
        // The x64 flag in the file name keeps the two theory cases on separate files.
        std.wstring* file = Host.NewString(Path.Combine(Path.GetTempPath(), $"OverclockingSdkWrapper-test-{x64}.txt"));

        Assert.False(copy.InitializeCheck(profiles));
        copy.Initialize(profiles);
        Assert.True(copy.InitializeCheck(profiles));
        copy.Add(profiles, quiet, Host.NewString("quiet-v1"));
        Assert.Equal(new Dictionary<uint, decimal> { [1] = 42m, [2] = -0.05m }, sdk.Profiles["Quiet"].Values);
        Assert.Equal("quiet-v1", sdk.HashTags["Quiet"]);
        // The x86 update is an instance method called on a default struct value rather than on
        // profiles.
        if (x64)
        {
            Module1.ProfileLibrary_CProfileLibraryImpl_UpdateProfile(profiles, louder);
        }
        else
        {
            default(CProfileLibraryImpl).UpdateProfile(*louder);
        }
        Assert.Equal(new Dictionary<uint, decimal> { [1] = 44m }, sdk.Profiles["Quiet"].Values);
        if (x64)
        {
            // Updating with a new tag replaces the tag as well as the values, so the entry becomes
            // {1: 42, 2: -0.05} tagged "quiet-v2".
            Module1.ProfileLibrary_CProfileLibraryImpl_UpdateProfile(profiles, quiet, Host.NewString("quiet-v2"));
        }
        else
        {
            default(CProfileLibraryImpl).UpdateProfile(*quiet, "quiet-v2");
        }
        Assert.Equal(("quiet-v2", 42m), (sdk.HashTags["Quiet"], sdk.Profiles["Quiet"].Values[1]));
        // Proposing by name is expected to put change 1's value 42 as the pending value of tuning
        // control 1.
        Assert.True(copy.Propose(profiles, &quiet->Name));
        Assert.Equal(42m, Host.Sdk.TuningLib.Controls[1].Pending);
        Assert.Equal(ExportState.Succeeded, copy.Export(profiles, &quiet->Name, file));
        if (x64)
        {
            Module1.ProfileLibrary_CProfileLibraryImpl_RemoveProfile(profiles, &quiet->Name);
        }
        else
        {
            default(CProfileLibraryImpl).RemoveProfile("Quiet");
        }
        // Removing the only profile leaves the managed dictionary empty, so the import below must
        // rebuild it from the file alone.
        Assert.Empty(sdk.Profiles);
        // The import reads the file the caller names, here the exported file after it was moved.
        std.wstring* moved = Host.NewString(Module1.ToManagedString(file) + ".moved");
        File.Move(Module1.ToManagedString(file), Module1.ToManagedString(moved), true);
        // The name passed is "Quiet" and the file is the moved export; both tuning values must
        // come back.
        Assert.Equal(ExportState.Succeeded, copy.Import(profiles, &quiet->Name, moved));
        Assert.Equal(new Dictionary<uint, decimal> { [1] = 42m, [2] = -0.05m }, sdk.Profiles["Quiet"].Values);
        File.Delete(Module1.ToManagedString(moved));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void UnknownProfileNameIsNeitherProposedNorExportedNorImported(bool x64)
    {
        // FreshProfiles without Initialize: the ghost name was never added, so every call must
        // fail.
        Profiles copy = Copy(x64);
        CProfileLibraryImpl* profiles = FreshProfiles(out ProfileLibrary sdk);
        std.wstring* ghost = Host.NewString("Ghost");
        string file = Path.Combine(Path.GetTempPath(), "OverclockingSdkWrapper-test-ghost.txt");

        Assert.False(copy.Propose(profiles, ghost));
        Assert.Equal(ExportState.Failed, copy.Export(profiles, ghost, Host.NewString(file)));
        // A failed export must not create the file, which also ensures the import below has no
        // file to read.
        Assert.False(File.Exists(file));
        Assert.Equal(ExportState.Failed, copy.Import(profiles, ghost, Host.NewString(file)));
        Assert.Empty(sdk.Profiles);
    }
}
