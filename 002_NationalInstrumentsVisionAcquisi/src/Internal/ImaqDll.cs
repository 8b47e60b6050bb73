/*
 * Declares the P/Invoke entry points into imaq.dll. They cover opening interfaces and sessions,
 * reading and writing attributes, triggers and pulses, buffer lists, snap, grab, ring and sequence
 * acquisition, regions of interest, lookup tables, Bayer decoding and serial I/O. Every function
 * returns an int result code. imgInterfaceOpen yields the ImaqInterfaceHandle that imgSessionOpen
 * turns into the ImaqSessionHandle most other calls take, and imgClose releases either one.
 * Several native entries are declared more than once with different parameter types, so one native
 * function can accept each handle or value form.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// On .NET Framework this attribute makes calls skip the runtime's unmanaged-code permission
    /// stack walk, so the check is not repeated on every native call.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static class ImaqDll
    {
        private const string ImaqCDll = "imaq.dll";

        /// <summary>
        /// Ansi marshaling converts interfaceName to the system code page. With best-fit mapping
        /// off and ThrowOnUnmappableChar on, a character with no exact mapping raises an
        /// ArgumentException instead of being silently replaced by a look-alike that could name a
        /// different interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "imgInterfaceOpen", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int imgInterfaceOpen(
            string interfaceName,
            out ImaqInterfaceHandle pifid);

        /// <summary>
        /// psid receives the session handle that the attribute, trigger, buffer and acquisition
        /// declarations below all take as their first argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionOpen")]
        public static extern int imgSessionOpen(
            ImaqInterfaceHandle ifid,
            out ImaqSessionHandle psid);

        /// <summary>
        /// The three imgClose overloads share one native entry, so interface handles, session
        /// handles and HandleRef values are each released through the same function, with
        /// freeResources passed as a uint flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgClose")]
        public static extern int imgClose(
            ImaqInterfaceHandle void_id,
            uint freeResources);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgClose")]
        public static extern int imgClose(
            ImaqSessionHandle void_id,
            uint freeResources);

        /// <summary>
        /// A HandleRef keeps its wrapper object reachable until the native call returns, so the
        /// garbage collector cannot finalize that object while imgClose is still using the raw
        /// handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgClose")]
        public static extern int imgClose(
            global::System.Runtime.InteropServices.HandleRef void_id,
            uint freeResources);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgInterfaceReset")]
        public static extern int imgInterfaceReset(ImaqInterfaceHandle ifid);

        /// <summary>
        /// No length goes with name, so the byte array must already be large enough for whatever
        /// text the native side writes for the interface at position index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgInterfaceQueryNames")]
        public static extern int imgInterfaceQueryNames(
            uint index,
            byte[] name);

        /// <summary>
        /// The count returned here lets a caller size the uint array that
        /// niimaquGetAvailableAttributeKeys fills.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquGetAvailableAttributeKeyCount")]
        public static extern int niimaquGetAvailableAttributeKeyCount(
            ImaqSessionHandle boardid,
            uint accessMask,
            out uint numKeys);

        /// <summary>
        /// In and Out make the marshaler carry attrKeys both ways, so keys written natively reach
        /// the managed array, and numKeys comes back as a separate out value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquGetAvailableAttributeKeys")]
        public static extern int niimaquGetAvailableAttributeKeys(
            ImaqSessionHandle boardid,
            uint accessMask,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] uint[] attrKeys,
            out uint numKeys);

        /// <summary>
        /// name is passed by reference so the native side can write back a pointer to text, which
        /// the managed caller has to convert itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquGetAttributeName")]
        public static extern int niimaquGetAttributeName(
            ImaqSessionHandle boardid,
            uint attribute,
            ref global::System.IntPtr name);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquGetAttributeDisplayName")]
        public static extern int niimaquGetAttributeDisplayName(
            ImaqSessionHandle boardid,
            uint attribute,
            ref global::System.IntPtr displayName);

        /// <summary>
        /// The attribute's type comes back as a raw uint, and no mapping for it is declared in this
        /// class.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquGetAttributeType")]
        public static extern int niimaquGetAttributeType(
            ImaqSessionHandle boardid,
            uint attribute,
            out uint type);

        /// <summary>
        /// All imgGetAttribute overloads bind to one native entry that writes through a pointer, so
        /// the caller picks the storage form. If the native side writes more bytes than the chosen
        /// slot holds, for example 8 into a 4-byte int, adjacent memory is overwritten.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetAttribute")]
        public static extern int imgGetAttribute(
            ImaqSessionHandle void_id,
            uint attribute,
            out int value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetAttribute")]
        public static extern int imgGetAttribute(
            ImaqSessionHandle void_id,
            uint attribute,
            out ulong value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetAttribute")]
        public static extern int imgGetAttribute(
            ImaqSessionHandle void_id,
            uint attribute,
            out double value);

        /// <summary>
        /// byte[] and uint[] arrays are passed as pointers to their first element. Blittable arrays
        /// are pinned for the call, so native writes land in the managed array even without an Out
        /// attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetAttribute")]
        public static extern int imgGetAttribute(
            ImaqSessionHandle void_id,
            uint attribute,
            byte[] value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetAttribute")]
        public static extern int imgGetAttribute(
            ImaqSessionHandle void_id,
            uint attribute,
            uint[] value);

        /// <summary>
        /// imgSetAttribute2 is bound five ways: int, ulong, double, ANSI string and uint array
        /// pointer. No separate type argument is passed, so the form chosen must match what the
        /// attribute expects.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetAttribute2")]
        public static extern int imgSetAttribute2(
            ImaqSessionHandle void_id,
            uint attribute,
            int value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetAttribute2")]
        public static extern int imgSetAttribute2(
            ImaqSessionHandle void_id,
            uint attribute,
            ulong value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetAttribute2")]
        public static extern int imgSetAttribute2(
            ImaqSessionHandle void_id,
            uint attribute,
            double value);

        /// <summary>
        /// The string follows the same strict Ansi rules as imgInterfaceOpen, so an unmappable
        /// character throws rather than being best-fit replaced.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "imgSetAttribute2", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int imgSetAttribute2(
            ImaqSessionHandle void_id,
            uint attribute,
            string value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetAttribute2")]
        public static extern int imgSetAttribute2(
            ImaqSessionHandle void_id,
            uint attribute,
            uint[] value);

        /// <summary>
        /// Camera attributes are addressed by a name string rather than a numeric id, and that name
        /// goes through the same strict ANSI mapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "imgGetCameraAttributeNumeric", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int imgGetCameraAttributeNumeric(
            ImaqSessionHandle sid,
            string attributeString,
            out double currentValue);

        /// <summary>
        /// The native side learns the capacity only through sizeOfCurrentValue. That value has to
        /// match currentValue.Length, or the native write can run past the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "imgGetCameraAttributeString", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int imgGetCameraAttributeString(
            ImaqSessionHandle sid,
            string attributeString,
            byte[] currentValue,
            int sizeOfCurrentValue);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "imgSetCameraAttributeNumeric", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int imgSetCameraAttributeNumeric(
            ImaqSessionHandle sid,
            string attributeString,
            double newValue);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "imgSetCameraAttributeString", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int imgSetCameraAttributeString(
            ImaqSessionHandle sid,
            string attributeString,
            string newValue);

        /// <summary>
        /// The pulse is built from integer delay and width counts on a timebase, in the same form
        /// imgPulseRate returns them, and is tied to an input signal and an output line. The handle
        /// is what imgPulseStart, imgPulseUpdate, imgPulseStop and imgPulseDispose take.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseCreate2")]
        public static extern int imgPulseCreate2(
            ImaqPulseTimebase timebase,
            int delay,
            int width,
            ImaqSignalType signalType,
            int signalIdentifier,
            ImaqTriggerPolarity signalPolarity,
            ImaqSignalType outputType,
            int outputNumber,
            ImaqTriggerPolarity outputPolarity,
            ImaqPulseMode pulseMode,
            out ImaqPulseHandle plsID);

        /// <summary>
        /// Like imgClose, imgPulseDispose has one overload for the typed handle and one for a
        /// HandleRef.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseDispose")]
        public static extern int imgPulseDispose(ImaqPulseHandle plsID);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseDispose")]
        public static extern int imgPulseDispose(global::System.Runtime.InteropServices.HandleRef plsID);

        /// <summary>
        /// This call converts delay and width given as times into the integer counts and timebase
        /// that imgPulseCreate2 and imgPulseUpdate take.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseRate")]
        public static extern int imgPulseRate(
            double delayTime,
            double widthTime,
            out int delay,
            out int width,
            out ImaqPulseTimebase timebase);

        /// <summary>
        /// Start and update both take the session as well as the pulse, so the session must still
        /// be open when they are called.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseStart")]
        public static extern int imgPulseStart(
            ImaqPulseHandle pid,
            ImaqSessionHandle sid);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseUpdate")]
        public static extern int imgPulseUpdate(
            ImaqPulseHandle pid,
            ImaqSessionHandle sid,
            int delay,
            int width);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgPulseStop")]
        public static extern int imgPulseStop(ImaqPulseHandle pid);

        /// <summary>
        /// The 2-suffixed trigger calls name a line by an ImaqSignalType plus an integer number,
        /// with polarity given as a separate argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionTriggerConfigure2")]
        public static extern int imgSessionTriggerConfigure2(
            ImaqSessionHandle sid,
            ImaqSignalType triggerType,
            int triggerNumber,
            ImaqTriggerPolarity polarity,
            int timeout,
            ImaqTriggerAction action);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionLineTrigSource2")]
        public static extern int imgSessionLineTrigSource2(
            ImaqSessionHandle sid,
            ImaqSignalType triggerType,
            int triggerNumber,
            ImaqTriggerPolarity polarity,
            uint skip);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionTriggerDrive2")]
        public static extern int imgSessionTriggerDrive2(
            ImaqSessionHandle sid,
            ImaqSignalType triggerType,
            int triggerNumber,
            ImaqTriggerPolarity polarity,
            ImaqTriggerDriveSource source);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionTriggerRead2")]
        public static extern int imgSessionTriggerRead2(
            ImaqSessionHandle sid,
            ImaqSignalType triggerType,
            int triggerNumber,
            ImaqTriggerPolarity polarity,
            out uint status);

        /// <summary>
        /// The source and destination are each named by type and number, and no polarity is passed
        /// to a route.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionTriggerRoute2")]
        public static extern int imgSessionTriggerRoute2(
            ImaqSessionHandle sid,
            ImaqSignalType srcTrigType,
            int srcTrigNumber,
            ImaqSignalType dstTrigType,
            int dstTrigNumber);

        /// <summary>
        /// grImage is an untyped pointer. The native side reports the first pixel's address through
        /// startPixelPtr and a line width through lineWidth.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquReconstructImageAndMarkAsExternal")]
        public static extern int niimaquReconstructImageAndMarkAsExternal(
            ImaqSessionHandle boardid,
            global::System.IntPtr grImage,
            uint height,
            uint width,
            ref global::System.IntPtr startPixelPtr,
            out uint lineWidth);

        /// <summary>
        /// enforce is passed as a single byte flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "niimaquSet32bitPhysMemLimitEnforcement")]
        public static extern int niimaquSet32bitPhysMemLimitEnforcement(
            ImaqSessionHandle boardid,
            byte enforce);

        /// <summary>
        /// The handle written to bid is what the buffer-element, lock, configure, ring and sequence
        /// calls below consume, and numElements sets how many elements the list has.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgCreateBufList")]
        public static extern int imgCreateBufList(
            int numElements,
            out ImaqBufferListHandle bid);

        /// <summary>
        /// As with imgClose, a typed-handle overload and a HandleRef overload share the native
        /// entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgDisposeBufList")]
        public static extern int imgDisposeBufList(
            ImaqBufferListHandle bid,
            uint freeResources);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgDisposeBufList")]
        public static extern int imgDisposeBufList(
            global::System.Runtime.InteropServices.HandleRef bid,
            uint freeResources);

        /// <summary>
        /// The uint and int overloads read back the same 32-bit item and differ only in how the
        /// managed side interprets its sign; itemType selects which item of the element is fetched.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetBufferElement")]
        public static extern int imgGetBufferElement(
            ImaqBufferListHandle bufferListHandle,
            int element,
            ImaqBufferItemType itemType,
            out uint value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGetBufferElement")]
        public static extern int imgGetBufferElement(
            ImaqBufferListHandle bufferListHandle,
            int element,
            ImaqBufferItemType itemType,
            out int value);

        /// <summary>
        /// The uint and int setters pass the same 32 bits, differing only in managed signedness.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetBufferElement2")]
        public static extern int imgSetBufferElement2(
            ImaqBufferListHandle bufferListHandle,
            int element,
            ImaqBufferItemType itemType,
            uint value);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetBufferElement2")]
        public static extern int imgSetBufferElement2(
            ImaqBufferListHandle bufferListHandle,
            int element,
            ImaqBufferItemType itemType,
            int value);

        /// <summary>
        /// The Address item takes a whole pointer, which neither integer overload can carry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSetBufferElement2")]
        public static extern int imgSetBufferElement2(
            ImaqBufferListHandle bufferListHandle,
            int element,
            ImaqBufferItemType itemType,
            global::System.IntPtr value);

        /// <summary>
        /// Locking and unlocking act on the whole list, so only its handle is passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgMemLock")]
        public static extern int imgMemLock(ImaqBufferListHandle bufferListHandle);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgMemUnlock")]
        public static extern int imgMemUnlock(ImaqBufferListHandle bufferListHandle);

        /// <summary>
        /// bufAddr is passed by reference so the native call can both read the caller's address and
        /// write one back.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSnap")]
        public static extern int imgSnap(
            ImaqSessionHandle sid,
            ref global::System.IntPtr bufAddr);

        /// <summary>
        /// top, left, height and width select the captured area, and rowPixels is passed separately
        /// from width.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSnapArea")]
        public static extern int imgSnapArea(
            ImaqSessionHandle sid,
            ref global::System.IntPtr bufAddr,
            uint top,
            uint left,
            uint height,
            uint width,
            uint rowPixels);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGrabSetup")]
        public static extern int imgGrabSetup(
            ImaqSessionHandle sid,
            uint startNow);

        /// <summary>
        /// As with imgSnap, the buffer address travels through bufAddr by reference, and
        /// waitForNext is a uint flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGrab")]
        public static extern int imgGrab(
            ImaqSessionHandle sid,
            ref global::System.IntPtr bufAddr,
            uint waitForNext);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgGrabArea")]
        public static extern int imgGrabArea(
            ImaqSessionHandle sid,
            ref global::System.IntPtr bufAddr,
            uint waitForNext,
            uint top,
            uint left,
            uint height,
            uint width,
            uint rowPixels);

        /// <summary>
        /// buffers is pinned only for the duration of this call. The native side can keep the
        /// addresses it reads, but not a pointer into the managed array itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgRingSetup_dotNET")]
        public static extern int imgRingSetup_dotNET(
            ImaqSessionHandle boardid,
            uint bufCount,
            global::System.IntPtr[] buffers,
            uint skipCount,
            uint startNow,
            ImaqBufferListHandle buflistID);

        /// <summary>
        /// Unlike the ring setup, the sequence setup takes an array of skip counts instead of a
        /// single one, plus an async flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSequenceSetup_dotNET")]
        public static extern int imgSequenceSetup_dotNET(
            ImaqSessionHandle boardid,
            uint bufCount,
            global::System.IntPtr[] buffers,
            uint[] skipCounts,
            uint startNow,
            uint async,
            ImaqBufferListHandle buflistID);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionStartAcquisition")]
        public static extern int imgSessionStartAcquisition(ImaqSessionHandle sid);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionStopAcquisition")]
        public static extern int imgSessionStopAcquisition(ImaqSessionHandle sid);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionConfigure")]
        public static extern int imgSessionConfigure(
            ImaqSessionHandle sid,
            ImaqBufferListHandle buflist);

        /// <summary>
        /// When a delegate is marshaled as callback, its native function pointer stays valid only
        /// while the delegate is alive. If the native side calls it after this call returns, the
        /// caller must keep a reference to the delegate for that whole time, or the garbage
        /// collector may collect it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionAcquire")]
        public static extern int imgSessionAcquire(
            ImaqSessionHandle sid,
            uint async,
            ImaqAcquisitionEventHandler callback);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionAbort")]
        public static extern int imgSessionAbort(
            ImaqSessionHandle sid,
            out uint bufferIndex);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionReleaseBuffer")]
        public static extern int imgSessionReleaseBuffer(ImaqSessionHandle sid);

        /// <summary>
        /// The out values report which buffer number and index the native side extracted under
        /// overwriteMode.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgExtractBuffer_dotNET")]
        public static extern int imgExtractBuffer_dotNET(
            ImaqSessionHandle sessionId,
            uint bufferNum,
            ImaqOverwriteMode overwriteMode,
            out uint extractedBufferNum,
            out uint extractedBufferIndex);

        /// <summary>
        /// No capacity travels with userBuffer, so the memory it points to must already hold the
        /// copied area. copiedNumber and copiedIndex report the buffer actually copied.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionCopyAreaByNumber")]
        public static extern int imgSessionCopyAreaByNumber(
            ImaqSessionHandle boardid,
            uint bufNumber,
            uint top,
            uint left,
            uint height,
            uint width,
            global::System.IntPtr userBuffer,
            uint rowPixels,
            ImaqOverwriteMode overwriteMode,
            out uint copiedNumber,
            out uint copiedIndex);

        /// <summary>
        /// The whole buffer is copied into userBuffer, and no capacity is passed alongside it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionCopyBufferByNumber")]
        public static extern int imgSessionCopyBufferByNumber(
            ImaqSessionHandle boardid,
            uint bufNumber,
            global::System.IntPtr userBuffer,
            ImaqOverwriteMode overwriteMode,
            out uint copiedNumber,
            out uint copiedIndex);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionTriggerClear")]
        public static extern int imgSessionTriggerClear(ImaqSessionHandle sid);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionWaitSignal2")]
        public static extern int imgSessionWaitSignal2(
            ImaqSessionHandle sid,
            ImaqSignalType signalType,
            int signalIdentifier,
            ImaqSignalState state,
            int timeout);

        /// <summary>
        /// The same delegate lifetime rule as for imgSessionAcquire applies to function. data is an
        /// opaque pointer that the marshaler passes through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionWaitSignalAsync2")]
        public static extern int imgSessionWaitSignalAsync2(
            ImaqSessionHandle sid,
            ImaqSignalType signalType,
            int signalIdentifier,
            ImaqSignalState state,
            ImaqWaitForSignalEventHandler function,
            global::System.IntPtr data);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgEncoderResetPosition")]
        public static extern int imgEncoderResetPosition(ImaqSessionHandle sid);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionGetROI")]
        public static extern int imgSessionGetROI(
            ImaqSessionHandle sid,
            out uint top,
            out uint left,
            out uint height,
            out uint width);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionConfigureROI")]
        public static extern int imgSessionConfigureROI(
            ImaqSessionHandle sid,
            uint top,
            uint left,
            uint height,
            uint width);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionStatus")]
        public static extern int imgSessionStatus(
            ImaqSessionHandle sid,
            out uint status,
            out uint bufferIndex);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionGetBufferSize")]
        public static extern int imgSessionGetBufferSize(
            ImaqSessionHandle sid,
            out uint sizeNeeded);

        /// <summary>
        /// fitMode decides how the requested rectangle is adjusted. The fitted values come back
        /// through the four out parameters, in the same top, left, height and width order that
        /// imgSessionConfigureROI takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionFitROI")]
        public static extern int imgSessionFitROI(
            ImaqSessionHandle sid,
            ImaqRoiFitMode fitMode,
            uint top,
            uint left,
            uint height,
            uint width,
            out uint fittedTop,
            out uint fittedLeft,
            out uint fittedHeight,
            out uint fittedWidth);

        /// <summary>
        /// Neither LUT call passes a length, so each array must already have the full length that
        /// the lookup table type requires.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionSetUserLUT8bit")]
        public static extern int imgSessionSetUserLUT8bit(
            ImaqSessionHandle sid,
            ImaqLookupTableType lutType,
            byte[] lut);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionSetUserLUT16bit")]
        public static extern int imgSessionSetUserLUT16bit(
            ImaqSessionHandle sid,
            ImaqLookupTableType lutType,
            short[] lut);

        /// <summary>
        /// The red, green and blue tables are raw pointers, the same form in which
        /// imgBayerColorDecode takes them, so memory set up for one call can be handed to the
        /// other.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgCalculateBayerColorLUT")]
        public static extern int imgCalculateBayerColorLUT(
            double redGain,
            double greenGain,
            double blueGain,
            global::System.IntPtr redLUT,
            global::System.IntPtr greenLUT,
            global::System.IntPtr blueLUT,
            uint bitDepth);

        /// <summary>
        /// dst and src each get their own row length in pixels, so they may use different strides.
        /// bitDepth is a byte here but a uint in imgCalculateBayerColorLUT.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgBayerColorDecode")]
        public static extern int imgBayerColorDecode(
            global::System.IntPtr dst,
            global::System.IntPtr src,
            uint rows,
            uint cols,
            uint dstRowPixels,
            uint srcRowPixels,
            global::System.IntPtr redLUT,
            global::System.IntPtr greenLUT,
            global::System.IntPtr blueLUT,
            ImaqBayerPattern bayerPattern,
            byte bitDepth,
            uint reserved);

        /// <summary>
        /// bufSize goes by reference, so the native side receives a count and can write a different
        /// one back. The array must hold at least bufSize bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionSerialWrite")]
        public static extern int imgSessionSerialWrite(
            ImaqSessionHandle sid,
            byte[] buffer,
            ref int bufSize,
            int timeout);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionSerialFlush")]
        public static extern int imgSessionSerialFlush(ImaqSessionHandle sid);

        /// <summary>
        /// In and Out carry buffer both ways; Read and ReadBytes share the same signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionSerialRead")]
        public static extern int imgSessionSerialRead(
            ImaqSessionHandle sid,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] byte[] buffer,
            ref int bufSize,
            int timeout);

        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgSessionSerialReadBytes")]
        public static extern int imgSessionSerialReadBytes(
            ImaqSessionHandle sid,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] byte[] buffer,
            ref int bufSize,
            int timeout);

        /// <summary>
        /// text has no length parameter, so it must already be large enough for the message written
        /// for error.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("imaq.dll", EntryPoint = "imgShowError")]
        public static extern int imgShowError(
            int error,
            byte[] text);
    }
}
