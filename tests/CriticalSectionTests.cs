/*
 * Checks that a critical-section lock, taken through either build's entry points, keeps a second
 * thread out while any hold remains. The main thread holds the lock twice, once through an
 * AutoLock and once directly, and releases each in turn. The other thread may finish only after
 * the last release.
 */
using System.Runtime.InteropServices;
using System.Threading;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class CriticalSectionTests
{
    // The x64 build's lock or the x86 build's: construct, Lock, AutoLock, UnLock, destruct.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void HeldLockKeepsASecondThreadOut(bool x64)
    {
        delegate*<CCriticalSectionLock*, CCriticalSectionLock*> construct = x64 ? &Module1.MimeFenMiscUtil_CCriticalSectionLock_CCriticalSectionLock : &Module1.ConstructCriticalSectionLock;
        delegate*<CCriticalSectionLock*, void> destruct = x64 ? &Module1.MimeFenMiscUtil_CCriticalSectionLock__CCriticalSectionLock : &Module1.DestroyCriticalSectionLock;
        delegate*<CCriticalSectionLock*, void> enter = x64 ? &Module1.MimeFenMiscUtil_CCriticalSectionLock_Lock : &Module1.CriticalSectionLockLock;
        delegate*<CCriticalSectionLock*, void> leave = x64 ? &Module1.MimeFenMiscUtil_CCriticalSectionLock_UnLock : &Module1.CriticalSectionLockUnLock;
        delegate*<CCriticalSectionLock.AutoLock*, CCriticalSectionLock*, CCriticalSectionLock.AutoLock*> autoLock = x64 ? &Module1.MimeFenMiscUtil_CCriticalSectionLock_AutoLock_AutoLock : &Module1.ConstructAutoLock;
        delegate*<CCriticalSectionLock.AutoLock*, void> autoUnlock = x64 ? &Module1.MimeFenMiscUtil_CCriticalSectionLock_AutoLock__AutoLock : &Module1.DestroyAutoLock;
        // Zeroed native memory is constructed in place; the constructor's returned pointer is used
        // as the lock.
        CCriticalSectionLock* section = construct((CCriticalSectionLock*)NativeMemory.AllocZeroed((nuint)sizeof(CCriticalSectionLock)));
        bool entered = false;
        Thread other = new Thread(() =>
        {
            enter(section);
            entered = true;
            leave(section);
        });

        CCriticalSectionLock.AutoLock held;
        autoLock(&held, section);
        other.Start();
        // A 200 ms join that times out shows the other thread is blocked on the held lock.
        Assert.False(other.Join(200));
        // The owning thread locks a second time, which the test expects to succeed while the
        // AutoLock still holds it.
        enter(section);
        autoUnlock(&held);
        // Ending the AutoLock releases only one hold, so the other thread must still be blocked.
        Assert.False(other.Join(100));
        leave(section);
        Assert.True(other.Join(5000));
        Assert.True(entered);
        destruct(section);
    }
}
