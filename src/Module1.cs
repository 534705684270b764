/*
 * Holds the native helper routines behind the managed wrappers, along with the module's load,
 * unload and exit plumbing. The buffer copy helpers turn element counts into byte sizes and pass
 * them either to a bounds-checked memmove or to a separate copy routine. The load path counts the
 * module in wu, keeps the current failure text in a GC handle so a thrown ModuleLoadException can
 * report it, and undoes the count on failure; OnModuleUnload undoes it once on unload. A counted
 * lock object goes with the managed exit lists that _initatexit_m and _initatexit_app_domain
 * allocate.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using std;

internal partial class Module1
{
    /// <summary>
    /// Releases whatever the variant holds through the OLE VariantClear call, reinterpreting the
    /// wrapper as the raw variant.
    /// </summary>
    internal static unsafe void ClearVariant(_variant_t* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidPropertySetDataType(tagVARIANT* variant)
    {
        // The first 16 bits of a variant are its type tag. Only these seven tags are accepted, and
        // every other tag yields false.
        return (ushort)(*(ushort*)variant) switch
        {
            1 or 2 or 3 or 5 or 8 or 11 or 8204 => true,
            _ => false,
        };
    }

    internal static unsafe SizedBlock32C* InitializeFromValue(SizedBlock32C* instance, std.j value)
    {
        // Passes a copy of value, together with instance, to xt, and returns instance so the call
        // can be chained.
        std.j copy = value;
        xt((SizedBlock32B*)instance, copy);
        return instance;
    }

    internal static unsafe SizedBlock32E* InitializeDefaultValue(SizedBlock32E* instance)
    {
        // Works like InitializeFromValue, but uses the shared fc value as the source.
        std.j value = fc;
        xt((SizedBlock32B*)instance, value);
        return instance;
    }

    /// <summary>
    /// Empty: this type needs no cleanup here.
    /// </summary>
    internal static unsafe void NoOpDisposeAi(SizedBlock24D* instance)
    {
    }

    internal static unsafe void NoOpDisposeAj(SizedBlock32D* instance)
    {
    }

    internal static unsafe AecVariant* InitializeAecVariant(AecVariant* instance)
    {
        std.j value = fc;
        xt((SizedBlock32B*)instance, value);
        return instance;
    }

    internal static unsafe void ReleaseRmString(AecRmCString* instance)
    {
        anl((ATL.aq*)instance);
    }

    internal static unsafe void CopyInt32Buffer(int* pDest, int nBufLen, int* pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        // Counts of zero or less copy nothing, which also keeps a negative count from being
        // widened into a huge byte size.
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // Sizes are in bytes at 4 per element and are computed in ulong, so large counts
                // cannot overflow int; for example, nBufLen 10 and nCount 3 give 40 and 12. When
                // bSameBuffer is set, the checked memmove path is taken.
                SafeMemmoveChecked((void*)pDest, (ulong)nBufLen * (ulong)4u, (void*)pSource, (ulong)nCount * (ulong)4u);
            }
            else
            {
                zh((void*)pDest, (ulong)nBufLen * (ulong)4u, (void*)pSource, (ulong)nCount * (ulong)4u);
            }
        }
    }

    internal static unsafe ulong GetMaxElementCount(std.at* instance)
    {
        // Fixed limit equal to ulong.MaxValue divided by 8 and rounded down, so multiplying it by
        // 8 cannot overflow a ulong.
        return 2305843009213693951uL;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        // A zero-byte request allocates nothing and yields null.
        if (_Bytes == 0)
        {
            return null;
        }

        // Requests of 4096 bytes or more go to yo; smaller ones go straight to new.
        if (_Bytes >= 4096u)
        {
            return yo(_Bytes);
        }

        return @new(_Bytes);
    }

    internal static unsafe int SafeMemmoveChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // Checks run in this order. An empty copy succeeds with 0 even for null pointers, a null
        // pointer gives 22, and a destination smaller than the source gives 34. Each error is also
        // stored in errno and reported through _invalid_parameter_noinfo before returning, and no
        // bytes are moved. For example, a 16-byte destination and a 24-byte source return 34.
        if (_SourceSize == 0)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        // memmove, unlike memcpy, copies overlapping ranges correctly.
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe void ReleaseRmStringArray(AecRmCStringArray* instance)
    {
        zi((std.at*)instance);
    }

    internal static unsafe void delete(void* pointer, void* location, c.__clr_placement_new_t placement)
    {
    }

    internal static unsafe void ReleaseBe(be* instance)
    {
        // The first 8 bytes hold a pointer; zn runs only when it is non-zero, so an empty instance
        // is left alone.
        if (*(long*)instance != 0)
        {
            zn((bf*)instance);
        }
    }

    internal static unsafe void ReleaseBj(SizedBlock16F* instance)
    {
        zq(instance);
    }

    internal static unsafe void ReleaseBq(std.bq* instance)
    {
        ReleaseBv((std.bv*)instance);
    }

    internal static unsafe void ReleaseBv(std.bv* instance)
    {
        aaf((SizedBlock16E*)instance, (std.bz*)instance);
    }

    internal static unsafe std.strong_ordering CompareAtlStrings(ATL.aq* str1, ATL.aq* str2)
    {
        std.strong_ordering result;
        // aqs compares str1 with the value aqt yields for str2, and the sign of the result picks
        // the ordering: 0 gives go, positive gives gm, negative gives gn.
        int num = aqs(str1, aqt((ATL.ap*)str2));
        if (num == 0)
        {
            result = go;
        }
        else
        {
            std.strong_ordering strong_ordering;
            if (num >= 0)
            {
                strong_ordering = gm;
            }
            else
            {
                strong_ordering = gn;
            }

            result = strong_ordering;
        }

        return result;
    }

    internal static unsafe void ReleaseCa(ca* instance)
    {
        aap(instance);
    }

    internal static unsafe void CopyFormulaDataBuffer(AecFormulaData** pDest, int nBufLen, AecFormulaData** pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // Uses the same scheme as CopyInt32Buffer at 8 bytes per element. For example,
                // nCount 5 into nBufLen 4 gives 40 source bytes against 32, so the checked path
                // returns 34 and copies nothing.
                SafeMemmoveChecked8((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                ach((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    internal static unsafe void InitializeBv(std.bv* instance)
    {
        *(long*)instance = aay((std.bz*)instance);
    }

    internal static unsafe void ReleaseBwBuffer(std.bz* _Al, std.bw* _Ptr)
    {
        // Frees a single 48-byte block through ya.
        ya((void*)_Ptr, 48uL);
    }

    /// <summary>
    /// Copies the 8-byte pointer value from instance into _Obj; nothing is freed or counted.
    /// </summary>
    internal static unsafe void AssignBwPointer(std.bw** _Obj, std.bw** instance)
    {
        *(long*)_Obj = *(long*)instance;
    }

    internal static unsafe void AssignBwPointerCopy(std.bw** _Obj, std.bw** instance)
    {
        *(long*)_Obj = *(long*)instance;
    }

    internal static unsafe ulong GetBvMaxSize(std.bv* instance)
    {
        // Equals ulong.MaxValue divided by 48 and rounded down, so multiplying it by 48 cannot
        // overflow a ulong.
        return 384307168202282325uL;
    }

    internal static unsafe void ReleaseWritableAcDbObject(WritableAcDbObject* instance)
    {
        acb(instance);
    }

    internal static unsafe int SafeMemmoveChecked8(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // Same checks, order and return codes as SafeMemmoveChecked.
        if (_SourceSize == 0)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe void CopyObjectIdBuffer(AcDbObjectId* pDest, int nBufLen, AcDbObjectId* pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // Object ids are copied as raw 8-byte values.
                SafeMemmoveChecked8((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                ach((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    internal static unsafe void CopyRxClassBuffer(AcRxClass** pDest, int nBufLen, AcRxClass** pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // The checked path uses SafeMemmoveChecked8Alt, which applies the same rules as
                // SafeMemmoveChecked.
                SafeMemmoveChecked8Alt((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                ada((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    internal static unsafe int SafeMemmoveChecked8Alt(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // Same checks, order and return codes as SafeMemmoveChecked.
        if (_SourceSize == 0)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe void CopyInt64Buffer(long* pDest, int nBufLen, long* pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // This helper is shared by the long and double copies, both of which use 8 bytes
                // per element.
                SafeMemmoveChecked8Copy((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                adm((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    internal static unsafe void CopyDoubleBuffer(double* pDest, int nBufLen, double* pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                SafeMemmoveChecked8Copy((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                adm((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    internal static unsafe int SafeMemmoveChecked8Copy(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe void ReleaseCp(SizedBlock8B* instance)
    {
        // The first 8 bytes are read as a value, and zi is called only when that value is
        // non-zero.
        ulong num = (ulong)(*(long*)instance);
        if (num != 0)
        {
            zi(num);
        }
    }

    internal static unsafe void CopyStyleHeaderNodeBuffer(AecScheduleTableStyleHeaderNode** pDest, int nBufLen, AecScheduleTableStyleHeaderNode** pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // Same scheme as the other 8-byte buffer copies, with its own checked memmove.
                SafeMemmoveChecked8Third((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                aei((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    internal static unsafe int SafeMemmoveChecked8Third(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe int SafeMemmoveChecked8Fourth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // Same checks, order and return codes as SafeMemmoveChecked.
        if (_SourceSize == 0)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe void CopyColumnOrderBuffer(AecScheduleTableColumnOrder** pDest, int nBufLen, AecScheduleTableColumnOrder** pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // The checked path uses SafeMemmoveChecked8Fourth; the other path uses aep.
                SafeMemmoveChecked8Fourth((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
            else
            {
                aep((void*)pDest, (ulong)nBufLen * (ulong)8u, (void*)pSource, (ulong)nCount * (ulong)8u);
            }
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandleCw(cw* instance)
    {
        // The first 8 bytes hold the GCHandle as an integer. After freeing, the slot is zeroed so
        // the freed handle cannot be read back from it.
        IntPtr intPtr = new(*(long*)instance);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)instance = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandleCx(cx* instance)
    {
        // Same steps as FreeGcHandleCw, applied to the cx type.
        IntPtr intPtr = new(*(long*)instance);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)instance = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckObjectFactoryAvailable(AcMgObjectFactoryBase* instance)
    {
        // Always reports false, whatever instance is given.
        return false;
    }

    internal static unsafe void ReleaseAcRxObject(AcRxObject* instance)
    {
    }

    internal static int _AfxInitManaged()
    {
        // Always returns 0.
        return 0;
    }

    internal static unsafe void RegisterAtexitCallback()
    {
        _atexit_m((delegate*<void>)(&ake));
    }

    internal static unsafe PostRawDllMain* CallRawDllMainAttach(PostRawDllMain* instance)
    {
        // Calls RawDllMain with reason 1 and a null third argument, then returns instance for
        // chaining.
        RawDllMain(0, 1u, null);
        return instance;
    }

    internal static unsafe void CallRawDllMainDetach()
    {
        // Same call as CallRawDllMainAttach, but with reason 0.
        RawDllMain(0, 0u, null);
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        // Carries both the exception that stopped the load and the one raised while cleaning up
        // after it.
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    internal static void AddUnloadHandler(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool __scrt_is_safe_for_managed_code()
    {
        // Managed code is reported unsafe while __scrt_native_dllmain_reason is 0 or 1, and safe
        // for every other value.
        return __scrt_native_dllmain_reason switch
        {
            0 or 1 => false,
            _ => true,
        };
    }

    [SecuritySafeCritical]
    internal static unsafe int KeepAliveReturnZero(void* cookie)
    {
        // Ignores cookie and always returns 0.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldDeferUnload()
    {
        // Returns true when akv holds and wt is false, or when akw holds, wz is false and native
        // startup has not begun. ExitCallbackCookie clears wt and wz and can reset the startup
        // state, which changes this result.
        return (akv() && !wt) || (akw() && !wz && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_native_startup_not_started);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRegistrationComplete()
    {
        return wr;
    }

    internal static void ResetLoadCount()
    {
        // Zeroing wv makes OnModuleUnload skip its cleanup, because that cleanup only runs while
        // wv is non-zero.
        wv = 0;
    }

    internal static void ResetUnloadFlag()
    {
        // Clearing wm lets the next OnModuleUnload call win the Interlocked.Exchange and run the
        // cleanup again.
        wm = 0;
    }

    internal static void ResetInitializedFlag()
    {
        wx = false;
    }

    internal static void ResetProgressWy()
    {
        wy = b.Progress.NotInProgress;
    }

    internal static void ResetProgressWo()
    {
        wo = b.Progress.NotInProgress;
    }

    internal static void ResetProgressXa()
    {
        xa = b.Progress.NotInProgress;
    }

    internal static void ResetProgressWq()
    {
        wq = b.Progress.NotInProgress;
    }

    [SecuritySafeCritical]
    internal static unsafe void FailLoadInitializeAppDomain(b.LanguageSupport* languageSupport)
    {
        // The message is stored in the language support GC handle, where GetGcHandleMessage can
        // read it back; LoadModuleSafely uses that text for the ModuleLoadException it throws.
        SetGcHandleTarget((ey*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        akz();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FailLoadRegisterUnloadEvents(b.LanguageSupport* languageSupport)
    {
        SetGcHandleTarget((ey*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        // OnModuleUnload is added to the module uninitializer's handlers.
        AddUnloadHandler(new EventHandler(OnModuleUnload));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    [SecurityCritical]
    internal unsafe static int ExitCallbackCookie(void* cookie)
    {
        // Runs the exit callback, then clears wt. If ww is set, the C runtime is shut down with
        // _cexit and the startup state is put back to not started. wz is cleared last, and 0 is
        // returned.
        _exit_callback();
        wt = false;
        if (ww)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_not_started;
            ww = false;
        }

        wz = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnModuleUnload(object sender, EventArgs e)
    {
        // Runs only when wv is non-zero, and Interlocked.Exchange sets wm to 1, so only the first
        // call proceeds until ResetUnloadFlag clears wm. wu is decremented before the exit
        // callback, and alq runs only when that decrement reaches zero; for example, if wu drops
        // from 2 to 1, alq is skipped.
        if (wv != 0 && Interlocked.Exchange(ref wm, 1) == 0)
        {
            bool flag = Interlocked.Decrement(ref wu) == 0;
            RunAppExitCallback();
            if (flag)
            {
                alq();
            }
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void HandleLoadFailure(b.LanguageSupport* languageSupport, Exception innerException)
    {
        try
        {
            // Undoes the increment that LoadModuleSafely made in wu and runs the same exit steps
            // as OnModuleUnload.
            bool flag = Interlocked.Decrement(ref wu) == 0;
            RunAppExitCallback();
            if (flag)
            {
                alq();
            }
        }
        catch (Exception nestedException)
        {
            // An exception raised during this cleanup is rethrown together with the original load
            // failure, so neither one is lost.
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [SecurityCritical]
    internal static unsafe b.LanguageSupport* AllocateLanguageGcHandle(b.LanguageSupport* languageSupport)
    {
        // Allocates the GC handle that the failure messages are stored in; FreeLanguageGcHandle
        // releases it.
        AllocGcHandleEy((ey*)languageSupport);
        return languageSupport;
    }

    [SecurityCritical]
    internal static unsafe void FreeLanguageGcHandle(b.LanguageSupport* languageSupport)
    {
        FreeGcHandleEy((ey*)languageSupport);
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void LoadModuleSafely(b.LanguageSupport* languageSupport)
    {
        bool flag = false;
        // The increment sits in the finally block of an empty try inside a constrained region, so
        // the increment and the flag assignment cannot be split by an asynchronous abort. The flag
        // then tells the catch blocks whether wu must be undone.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Default failure text, kept in the handle until a later step replaces it.
            SetGcHandleTarget((ey*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref wu);
                flag = true;
            }

            aln(languageSupport);
        }
        catch (Exception ex)
        {
            if (flag)
            {
                HandleLoadFailure(languageSupport, ex);
            }

            // The message is read from the handle, so it is whatever text the last step before the
            // failure stored there.
            ThrowModuleLoadException(GetGcHandleMessage((ey*)languageSupport), ex);
        }
        catch
        {
            if (flag)
            {
                HandleLoadFailure(languageSupport, null);
            }

            ThrowModuleLoadException(GetGcHandleMessage((ey*)languageSupport), null);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe string GetGcHandleMessage(ey* handle)
    {
        IntPtr intPtr = new(*(long*)handle);
        GCHandle gCHandle = (GCHandle)intPtr;
        // Returns the handle's target cast to string; a target of any other type throws
        // InvalidCastException.
        return (string)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ey* SetGcHandleTarget(ey* handle, string message)
    {
        IntPtr intPtr = new(*(long*)handle);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Target = message;
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandleEy(ey* handle)
    {
        IntPtr intPtr = new(*(long*)handle);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)handle = 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ey* AllocGcHandleEy(ey* handle)
    {
        // Allocates a normal GCHandle with no target and stores its integer value in the first 8
        // bytes. SetGcHandleTarget later fills in the target, and FreeGcHandleEy frees the handle
        // and zeroes the slot.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetManagedValueType()
    {
        // When xn is set, the value returned is the GCHandle itself boxed as a ValueType, not the
        // object it points to; otherwise the result is null.
        if (xn != null)
        {
            IntPtr intPtr = new(xn);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }

        return null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetManagedValue(object value)
    {
        // xn is zeroed before amc receives value.
        xn = 0;
        amc(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockObjectAllocated()
    {
        return amd() != null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void IncrementLockDepth()
    {
        // The lock object is created only on the first call, and the depth restarts at 0 at that
        // point, so after the call the depth is 1.
        if (!IsLockObjectAllocated())
        {
            SetManagedValue(new object());
            xo = 0;
        }

        xo++;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void DecrementLockDepth()
    {
        xo--;
        // ame runs when the depth returns to 0; for example, after two increments only the second
        // decrement reaches it.
        if (xo == 0)
        {
            ame();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterMonitor()
    {
        Monitor.Enter(amd());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitMonitor()
    {
        Monitor.Exit(amd());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterMonitor()
    {
        bool result = false;
        // The monitor is entered only when a lock object exists, and the result tells the caller
        // whether it was entered.
        if (IsLockObjectAllocated())
        {
            EnterMonitor();
            result = true;
        }

        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitMonitor()
    {
        bool result = false;
        if (IsLockObjectAllocated())
        {
            ExitMonitor();
            result = true;
        }

        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureLockObject()
    {
        // Raises the depth, creating the lock object on first use, then reports whether that
        // object now exists.
        IncrementLockDepth();
        return IsLockObjectAllocated();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseLockDepth()
    {
        DecrementLockDepth();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        // The 256 bytes hold 32 entries of 8-byte function pointers, so xm is 32. The pointer is
        // stored encoded, and xp starts equal to xl, which marks an empty list. Returns 1 only
        // when the lock object exists, and 0 otherwise.
        if (EnsureLockObject())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            xl = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            xp = xl;
            xm = 32uL;
            result = 1;
        }

        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        // Same layout as _initatexit_m, used for the app-domain list, but it returns 1 even when
        // no lock object is present and nothing was allocated.
        if (EnsureLockObject())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The pointer value is used as a metadata token in this module and resolved to a method
        // handle, and that method's function pointer is returned.
        return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
    }
}
