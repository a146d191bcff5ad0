internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each static field marked with it at one address for the field's
    /// whole lifetime, so a pointer taken to the field stays valid when the garbage collector moves
    /// objects.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress progress1;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int progressValue1;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress progress2;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int progressValue2;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress progress3;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool progressFlag;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress progress4;

    /// <summary>
    /// DecodePointer reverses EncodePointer, so a value stored in encoded form must pass through
    /// this call before it is used as an address.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [global::System.Security.SecurityCritical]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    public static unsafe extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// EncodePointer returns an encoded form of the pointer that only DecodePointer turns back into
    /// a usable address.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCritical]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* EncodePointer(void* _Ptr);

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void delete(void* p0, uint p1) => global::System.Runtime.InteropServices.NativeMemory.Free(p0);

    internal static unsafe void delete(void* p0, ulong p1) => global::System.Runtime.InteropServices.NativeMemory.Free(p0);

    /// <summary>
    /// Allocates p0 bytes with NativeMemory.Alloc, the same allocator that delete and deleteArray
    /// free into, so memory must be released through those methods and not through HeapFree or
    /// free.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* @new(uint p0) => global::System.Runtime.InteropServices.NativeMemory.Alloc(p0);

    /// <summary>
    /// Casts the 64-bit size to nuint before allocating, matching the uint overload's allocator so
    /// both overloads pair with the same delete methods.
    /// </summary>
    internal static unsafe void* @new(ulong p0) => global::System.Runtime.InteropServices.NativeMemory.Alloc((nuint)p0);

    /// <summary>
    /// Releases a critical section entered by EnterCriticalSection; each Enter on a thread must be
    /// matched by one Leave on that same thread.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Blocks until the calling thread owns the section; the structure must already have been set
    /// up by InitializeCriticalSection or InitializeCriticalSectionEx and must not move in memory.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Releases the resources of an initialized section; it must come after the last Enter and
    /// Leave, and the section needs initializing again before reuse.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Prepares the structure before any Enter or Leave call on it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Array form of delete; it frees the block with NativeMemory.Free and ignores the size
    /// argument in the same way.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void deleteArray(void* p0, uint p1) => global::System.Runtime.InteropServices.NativeMemory.Free(p0);

    /// <summary>
    /// Sends a null-terminated ANSI string to an attached debugger.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OutputDebugStringA(sbyte* p0);

    /// <summary>
    /// Raises a native C++ exception whose object is p0 and whose type details are described by the
    /// _s__ThrowInfo at p1; control does not return normally from this call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxDetectRethrow(void* p0);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Widens the 32-bit count to ulong and forwards to the 64-bit overload, so both sizes share
    /// one copy path.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* memmove(void* p0, void* p1, uint p2) => memmove(p0, p1, (ulong)p2);

    /// <summary>
    /// Follows the native memmove argument order: p0 is the destination, p1 the source and p2 the
    /// number of bytes.
    /// </summary>
    internal static unsafe void* memmove(void* p0, void* p1, ulong p2)
    {
        // Buffer.MemoryCopy takes the source first, so p1 and p0 are swapped here; passing p2 as
        // the destination size as well as the copy length means its size check always passes, e.g.
        // p2 = 16 copies exactly 16 bytes.
        global::System.Buffer.MemoryCopy(p1, p0, p2, p2);
        // Returns the destination pointer, as the native memmove does, so callers can chain on the
        // result.
        return p0;
    }

    /// <summary>
    /// Reports a string length error from msvcp140; it throws a native exception and does not
    /// return normally.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void throwLengthError(sbyte* p0);

    /// <summary>
    /// Ends the process after an invalid parameter report; callers cannot rely on code after this
    /// call running.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Returns nonzero on success; p1 is the spin count and p2 the flags, and a zero result means
    /// the section was not set up and must not be entered.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    /// <summary>
    /// Returns the handle of the default process heap for use with HeapAlloc, HeapReAlloc, HeapSize
    /// and HeapFree.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetProcessHeap();

    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void free(void* p0);

    [global::System.Runtime.InteropServices.DllImport("USER32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int UnregisterClassW(char* p0, HINSTANCE__* p1);

    /// <summary>
    /// Destroys a private heap created for this process; every block allocated from it becomes
    /// invalid at once.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int HeapDestroy(void* p0);

    /// <summary>
    /// Arguments are heap handle, flags and byte count; the count is declared as uint here, which
    /// limits a single request to 4294967295 bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* HeapAlloc(void* p0, uint p1, uint p2);

    /// <summary>
    /// Raises a structured exception with code p0, flags p1 and p2 arguments read from the array at
    /// p3.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    /// <summary>
    /// Resizes block p2 in heap p0 to p3 bytes; the returned pointer replaces p2, which must not be
    /// used afterwards.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* HeapReAlloc(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Returns the byte length of a BSTR, not counting its terminator.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OLEAUT32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint SysStringByteLen(char* p0);

    /// <summary>
    /// Allocates a BSTR of p1 bytes and copies them from p0; the result must later be freed with
    /// the OLE string functions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OLEAUT32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint GetLastError();

    [global::System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// Frees any content held by the destination variant p0 and then deep-copies p1 into it; the
    /// return value is an HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OLEAUT32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// Returns the size of block p2 in heap p0; the uint return type matches the 32-bit size used
    /// by HeapAlloc here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint HeapSize(void* p0, uint p1, void* p2);

    /// <summary>
    /// Copies exception data from p0 into p1, the order used by the vcruntime helper;
    /// __std_exception_destroy later releases what the copy owns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [global::System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __ExceptionPtrCopy(void* p0, void* p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int HeapFree(void* p0, uint p1, void* p2);

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __std_exception_destroy(__std_exception_data* p0);

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* atExitLock;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int atExitLockRefCount;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Runs the registered exit-time cleanup without ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Ends the process abnormally; no managed finally blocks or exit handlers run after it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [global::System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [global::System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// The U1 marshalling returns the bool as a single byte for native callers.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBenchmarkSdkAvailable()
    {
        // Reports availability by asking the benchmark SDK helper for its interface; a null result
        // means the benchmark calls below do nothing or return their fallback value.
        return global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null;
    }

    /// <summary>
    /// Handler that SetBenchmarkFullRunCompletedListener subscribes to the SDK's full-run-completed
    /// event; its body is empty, so the event leads to no work here.
    /// </summary>
    internal static unsafe void OnBenchmarkFullRunCompleted(global::NS_IntelBenchmarkSdkWrapper.XtuBenchmarkData* data)
    {
    }

    /// <summary>
    /// Handler that SetBenchmarkPercentDoneListener subscribes to the SDK's percent-done event; its
    /// body is empty.
    /// </summary>
    internal static void OnBenchmarkPercentDone(double percent)
    {
    }

    /// <summary>
    /// Precondition: the SDK interface must be available, since GetSdkInterface's result is
    /// dereferenced with no null check and would throw NullReferenceException otherwise.
    /// </summary>
    internal static unsafe void SetBenchmarkFullRunCompletedListener(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h, global::NS_IntelBenchmarkSdkWrapper.IBenchmarkLibrary.OnBenchmarkfullRunCompletedListener* pListener)
    {
        // The listener pointer is stored in h before subscribing, so it is kept even if the
        // subscription then throws.
        h->pOnBenchmarkfullRunCompletedListener_8 = pListener;
        // Each call adds one more subscription, so calling this twice makes the handler run twice
        // per event.
        global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().BenchmarkfullRunCompleted += new global::NS_IntelBenchmarkSdkWrapper.OnBenchmarkfullRunCompletedDelegate(OnBenchmarkFullRunCompleted);
    }

    /// <summary>
    /// Same pattern as the full-run listener: the SDK interface must be available, because its
    /// result is used without a null check.
    /// </summary>
    internal static unsafe void SetBenchmarkPercentDoneListener(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h, global::NS_IntelBenchmarkSdkWrapper.IBenchmarkLibrary.OnBenchMarkPercentDoneListener* pListener)
    {
        h->pOnBenchMarkPercentDoneListener_4 = pListener;
        // Repeated calls stack further subscriptions to the percent-done event.
        global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().BenchMarkPercentDone += new global::NS_IntelBenchmarkSdkWrapper.OnBenchMarkPercentDoneDelegate(OnBenchmarkPercentDone);
    }

    /// <summary>
    /// Each benchmark wrapper below asks GetSdkInterface twice, once to test for null and once to
    /// make the call, and silently does nothing when the SDK is missing.
    /// </summary>
    internal static unsafe void InitializeBenchmark(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().Initialize();
        }
    }

    /// <summary>
    /// Same as the one-argument form but forwards independentLogging to the SDK's Initialize
    /// overload.
    /// </summary>
    internal static unsafe void InitializeBenchmark(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool independentLogging)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().Initialize(independentLogging);
        }
    }

    /// <summary>
    /// Starts the run for the given benchmark id when the SDK is present; otherwise the request is
    /// dropped without error.
    /// </summary>
    internal static unsafe void StartBenchmarkRun(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h, global::NS_IntelBenchmarkSdkWrapper.BenchmarkId benchmarkToRun)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().StartBenchmarkRun(benchmarkToRun);
        }
    }

    /// <summary>
    /// Starts a run with the SDK's default selection, chosen by the parameterless
    /// StartBenchmarkRun.
    /// </summary>
    internal static unsafe void StartBenchmarkRun(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().StartBenchmarkRun();
        }
    }

    /// <summary>
    /// Passes canceledByUser through to the SDK unchanged; nothing happens when no SDK interface
    /// exists.
    /// </summary>
    internal static unsafe void StopBenchmarkRun(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool canceledByUser)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().StopBenchmarkRun(canceledByUser);
        }
    }

    /// <summary>
    /// Returns the SDK's running state as a single marshalled byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBenchmarkRunning(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            return global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().IsBenchmarkRunning();
        }

        // A missing SDK is reported as not running, so callers cannot tell it apart from an idle
        // benchmark.
        return false;
    }

    /// <summary>
    /// profileId points to a native wide string whose characters are copied into a managed string
    /// before the SDK call.
    /// </summary>
    internal static unsafe global::NS_IntelBenchmarkSdkWrapper.HwbotProfileUploadStatus CompareOnline(global::NS_IntelBenchmarkSdkWrapper.CBenchmarkLibraryImpl* h, std.wstring* profileId)
    {
        if (global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface() is not null)
        {
            // ToManagedString reads up to the first null character, so an embedded null shortens
            // the profile id sent to the SDK.
            return global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkInterfaceHelper.GetSdkInterface().CompareOnline(ToManagedString(profileId));
        }

        // INTERNAL_FAILURE is the fallback status when no SDK interface is present.
        return global::NS_IntelBenchmarkSdkWrapper.HwbotProfileUploadStatus.INTERNAL_FAILURE;
    }

    /// <summary>
    /// Frees the inner library object and clears the pointer, so a second call finds null and
    /// returns without freeing again.
    /// </summary>
    internal static unsafe void ReleaseBenchmarkLibrary(global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkSDKWrapper* h)
    {
        void* num = h->pInner;
        // The null test makes the release idempotent.
        if (num != null)
        {
            // The size argument 4 is ignored by delete; the block is returned with
            // NativeMemory.Free, so pInner must have come from @new.
            delete(num, 4u);
            // Clearing pInner means GetBenchmarkLibrary returns null after release rather than a
            // freed address.
            h->pInner = null;
        }
    }

    /// <summary>
    /// Returns pInner as is, which is null after ReleaseBenchmarkLibrary.
    /// </summary>
    internal static unsafe global::NS_IntelBenchmarkSdkWrapper.IBenchmarkLibrary* GetBenchmarkLibrary(global::NS_IntelBenchmarkSdkWrapper.IntelBenchmarkSDKWrapper* h)
    {
        return h->pInner;
    }

    /// <summary>
    /// True when _Myres is at least 8, the same threshold GetStringPointer uses to choose where the
    /// characters live.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLargeString(std.dh* h)
    {
        // Example: _Myres 7 gives false and 8 gives true.
        return 8 <= h->_Myres;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe char* UnfancyPointer(char* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Returns the start of the characters: below the threshold they are read from the start of the
    /// structure itself, otherwise through _Ptr.
    /// </summary>
    internal static unsafe char* GetStringPointer(std.dh* h)
    {
        char* num = (char*)h;
        // Example: with _Myres 7 the result is the address of h; with _Myres 15 it is h->_Ptr.
        if (8 <= h->_Myres)
        {
            num = h->_Ptr;
        }

        return num;
    }

    /// <summary>
    /// Both AsStringValue overloads reinterpret the pointer with no conversion or check, so the
    /// result is only meaningful when the pointed-to value starts with the fields GetStringPointer
    /// reads.
    /// </summary>
    internal static unsafe std.dh* AsStringValue(std.di* h)
    {
        return (std.dh*)h;
    }

    internal static unsafe std.dh* AsStringValue(std.dj* h)
    {
        return (std.dh*)h;
    }

    /// <summary>
    /// Same threshold rule for std.wstring: with capacity below 8 the characters sit inline at the
    /// start of the structure, otherwise _Ptr points to a separate buffer.
    /// </summary>
    internal static unsafe char* GetStringPointer(std.wstring* h)
    {
        char* num = (char*)h;
        if (8 <= h->_Myres)
        {
            num = h->_Ptr;
        }

        return num;
    }

    /// <summary>
    /// Repeats the GetStringPointer logic inline and then copies the characters into a new managed
    /// string.
    /// </summary>
    internal static unsafe string ToManagedString(std.wstring* in_str)
    {
        char* num = (char*)in_str;
        // Capacity 8 or more means the text is in the separate buffer at _Ptr; below that it is
        // inside the structure.
        if (8 <= in_str->_Myres)
        {
            num = in_str->_Ptr;
        }

        // The string(char*) constructor copies up to the first null character, so the native
        // string must be null-terminated.
        return new string(num);
    }

    internal static double ToDouble(System.ValueType in_d)
    {
        // A null argument skips the conversion instead of passing null on.
        if (in_d is not null)
        {
            return System.Convert.ToDouble(in_d);
        }

        return 0.0;
    }

    /// <summary>
    /// Both the global overclocking library handle and its MonitoringLib must be non-null for
    /// monitoring to count as available.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsMonitoringLibraryAvailable()
    {
        // The && short-circuits, so MonitoringLib is only read when the handle is non-null; the
        // handle is fetched twice.
        return global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() != null && global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib != null;
    }

    /// <summary>
    /// Initializes monitoring only when IsMonitoringLibraryAvailable passes; otherwise the call
    /// does nothing.
    /// </summary>
    internal static unsafe void InitializeMonitoring(global::NS_OverclockingSdkWrapper.CMonitoringLibraryImpl* h)
    {
        // The check guards the dereference of MonitoringLib that follows.
        if (IsMonitoringLibraryAvailable())
        {
            global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.Initialize();
        }
    }
}
