/*
 * Keeps the operating system awake during long work. On macOS it holds one IOKit power assertion,
 * whose ID lives in _assertionId. Elsewhere it sets the calling thread's execution state through
 * kernel32. PreventOsSleep and RevokeOsSleepPrevention choose the platform path and are meant to
 * be called as a pair. Native failures surface as NativeException.
 */
using Model;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Model.Utils;

public partial class NativeSystemFunctionsService : INativeSystemFunctionsService
{
    /// <summary>
    /// Flags passed to SetThreadExecutionState; a returned NULL (0) means the call failed.
    /// </summary>
    [Flags]
    private enum ExecutionState : uint
    {
        NULL = 0,
        EsAwaymodeRequired = 0x00000040,
        EsContinuous = 0x80000000,
        EsDisplayRequired = 0x00000002,
        EsSystemRequired = 0x00000001
    }

    // Include IOKit headers unsafe native functions to prevent os from sleeping on MacOS
    [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOPMAssertionCreateWithName")]
    private static extern int IOPMAssertionCreateWithName(nint assertionType, uint assertionLevel,
        nint assertionName, out uint assertionID);

    [DllImport("/System/Library/Frameworks/IOKit.framework/IOKit", EntryPoint = "IOPMAssertionRelease")]
    private static extern int IOPMAssertionRelease(uint assertionID);

    /// <summary>
    /// Builds the CFString arguments that IOKit takes; each string created here must be released
    /// with CFRelease.
    /// </summary>
    [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFStringCreateWithCString")]
    private static extern nint CFStringCreateWithCString(nint allocator, string str, nint encoding);

    [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation", EntryPoint = "CFRelease")]
    private static extern void CFRelease(nint cfStringRef);

    // Include windows kernel32 header for unsafe native functions to prevent os from sleeping on Windows
    [LibraryImport("kernel32.dll", SetLastError = true)]
    private static partial ExecutionState SetThreadExecutionState(ExecutionState esFlags);
    
    // IOKit Constants
    private static readonly string _kIOPMAssertionTypeNoIdleSleep = "PreventSystemSleep";
    private static readonly string _kIOPMAssertionTypeNoDisplaySleep = "PreventUserIdleDisplaySleep";
    private static readonly uint   _kCFStringEncodingUTF8 =   0x08000100;
    private static readonly uint   _kIOPMAssertionLevelOn = 255;
    private static readonly int    _kIOReturnSuccess = 0;
    private static readonly string _preventionReason = "Torvimex long-running task in progress";
    
    /// <summary>
    /// Non-zero while this instance holds a macOS assertion; 0 means none, so repeated prevent or
    /// allow calls do nothing.
    /// </summary>
    private uint _assertionId;

    public void PreventOsSleep()
    {
        if (OperatingSystem.IsMacOS())
        {
            // macOS passes true, which keeps the display awake as well; the Windows call uses its
            // default of false, which keeps only the system awake.
            PreventOsSleepMac(true);
        }
        else
        {
            PreventOsSleepWindows();
        }
    }

    public void RevokeOsSleepPrevention()
    {
        if (OperatingSystem.IsMacOS())
        {
            AllowOsSleepMac();
        }
        else
        {
            AllowOsSleepWindows();
        }
    }
    
    // Kernel32 Docs - https://learn.microsoft.com/en-us/windows/win32/api/winbase/nf-winbase-setthreadexecutionstate
    private static void PreventOsSleepWindows(bool keepScreenActive = false)
    {
        // EsContinuous keeps the setting until it is changed. The bool becomes bit 1: true gives
        // 1<<1 = 2, which is EsDisplayRequired, for flags 0x80000003; false leaves 0x80000001.
        var result = SetThreadExecutionState((ExecutionState)((uint)ExecutionState.EsContinuous | (uint)ExecutionState.EsSystemRequired | (Convert.ToInt32(keepScreenActive)<<1)));

        if (result == ExecutionState.NULL)
        {
            throw new NativeException("SetThreadExecutionState failed. No error coed exists 💀");
        }
    }

    private static void AllowOsSleepWindows()
    {
        // Setting only EsContinuous clears the system and display flags set earlier, so the system
        // may sleep again.
        var result = SetThreadExecutionState(ExecutionState.EsContinuous);

        if (result == ExecutionState.NULL)
        {
            throw new NativeException("SetThreadExecutionState failed. No error coed exists 💀");
        }
    }

    private void PreventOsSleepMac(bool keepScreenActive = false)
    {
        if (_assertionId != 0)
        {
            return;
        }
        // The assertion type is chosen by keepScreenActive: display sleep or idle system sleep.
        IntPtr assertionType = AllocateCFString(keepScreenActive ? _kIOPMAssertionTypeNoDisplaySleep : _kIOPMAssertionTypeNoIdleSleep);
        IntPtr assertionReason = AllocateCFString(_preventionReason);

        var errorCode = IOPMAssertionCreateWithName(assertionType, _kIOPMAssertionLevelOn, assertionReason, out _assertionId);
        
        // Both strings are released before the error check, so they are freed even when the call
        // fails and this method throws.
        CFRelease(assertionType);
        CFRelease(assertionReason);
        
        if (errorCode != _kIOReturnSuccess)
        {
            throw new NativeException($"IOPMAssertionCreateWithName failed with code: {errorCode}");
        }
    }

    private void AllowOsSleepMac()
    {
        if (_assertionId == 0)
        {
            return;
        }
        
        // Uses the ID stored by PreventOsSleepMac; no new CFStrings are needed to release an
        // assertion.
        var errorCode = IOPMAssertionRelease(_assertionId);

        if (errorCode != 0)
        {
            throw new NativeException($"IOPMAssertionRelease failed with code: {errorCode}");
        }

        // Cleared only after a successful release, so a failed release keeps the ID and a later
        // call tries again.
        _assertionId = 0;
    }
    
    private static nint AllocateCFString(string str)
    {
        // IntPtr.Zero as allocator selects the default allocator; a zero handle means creation
        // failed.
        var hndl = CFStringCreateWithCString(IntPtr.Zero, str, (IntPtr)_kCFStringEncodingUTF8);
        
        if (hndl == IntPtr.Zero)
        {
            throw new NativeException("Couldn't allocate CFString");
        }
        
        return hndl;
    }
}
