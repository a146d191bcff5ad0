/*
 * Forwards profile updates and removals to the profile library on the global overclocking library
 * handle, converting each XtuTuningProfile with Module1.ToManagedProfile first. Each call first
 * checks Module1.IsProfileLibraryAvailable(); when that is false, the request is dropped silently.
 */
using IntelOverclockingSDK;

namespace NS_OverclockingSdkWrapper
{
    struct CProfileLibraryImpl
    {
        public void UpdateProfile(XtuTuningProfile profile)
        {
            // When the library is unavailable, nothing happens and no error or result reaches the
            // caller.
            if (true == Module1.IsProfileLibraryAvailable())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.UpdateProfile(Module1.ToManagedProfile(profile));
            }
        }

        /// <summary>
        /// Same as the single-argument overload, but hashTag goes to the library unchanged.
        /// </summary>
        public void UpdateProfile(XtuTuningProfile profile, string hashTag)
        {
            if (true == Module1.IsProfileLibraryAvailable())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.UpdateProfile(Module1.ToManagedProfile(profile), hashTag);
            }
        }

        public void RemoveProfile(string profileName)
        {
            if (true == Module1.IsProfileLibraryAvailable())
            {
                // The name goes through as given; this method does no conversion or checks.
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.RemoveProfile(profileName);
            }
        }
    }
}
