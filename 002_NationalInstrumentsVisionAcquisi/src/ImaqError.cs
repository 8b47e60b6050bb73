/*
 * Names the error codes as int members. Success is 0. Every other member is written as a hex
 * literal above int.MaxValue, so unchecked((int)...) keeps its bits and the member is negative. A
 * result can therefore be tested with == Success, and any named failure also satisfies < 0. Values
 * rise with declaration order but skip a few steps, so casting an arbitrary code can give an
 * unnamed ImaqError whose ToString() is just the number.
 */
using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Generic error code.
    /// </summary>
    public enum ImaqError
    {
        /// <summary>
        /// The operation completed successfully.
        /// </summary>
        Success = 0,
        /// <summary>
        /// Hardware does not support the current feature or attribute.
        /// </summary>
        NotSupported = unchecked((int)0xBFF60001),
        /// <summary>
        /// Too many frame grabbers are in the system.
        /// </summary>
        TooManyInterfaces = unchecked((int)0xBFF60002),
        /// <summary>
        /// System memory is full.
        /// </summary>
        SystemMemoryFull = unchecked((int)0xBFF60003),
        /// <summary>
        /// Operating system error.
        /// </summary>
        OperatingSystemError = unchecked((int)0xBFF60004),
        /// <summary>
        /// BadParameter1 through BadParameter7 take the consecutive values 0xBFF60005 to
        /// 0xBFF6000B, so parameter position n maps to (ImaqError)((int)BadParameter1 + n - 1). For
        /// n = 3 that gives 0xBFF60007, which is BadParameter3. Positions above 7 land on
        /// TooManyBuffersAllocated and later members, not on another BadParameter value.
        /// </summary>
        BadParameter1 = unchecked((int)0xBFF60005),
        BadParameter2 = unchecked((int)0xBFF60006),
        BadParameter3 = unchecked((int)0xBFF60007),
        BadParameter4 = unchecked((int)0xBFF60008),
        BadParameter5 = unchecked((int)0xBFF60009),
        BadParameter6 = unchecked((int)0xBFF6000A),
        BadParameter7 = unchecked((int)0xBFF6000B),
        /// <summary>
        /// Too many buffers are already allocated.
        /// </summary>
        TooManyBuffersAllocated = unchecked((int)0xBFF6000C),
        /// <summary>
        /// InternalErrorDllE, InternalErrorNever (0xBFF6003E) and InternalErrorNE (0xBFF60107) are
        /// three distinct members far apart in value, so a check for all of them has to name each
        /// one.
        /// </summary>
        InternalErrorDllE = unchecked((int)0xBFF6000D),
        /// <summary>
        /// Buffer is smaller than the requested size.
        /// </summary>
        BufferSizeTooSmall = unchecked((int)0xBFF6000E),
        /// <summary>
        /// No more buffer IDs are available.
        /// </summary>
        NoBufferIdsAvailable = unchecked((int)0xBFF6000F),
        /// <summary>
        /// MemoryLockFault and MemoryPageLockFault (0xBFF6002D) are separate members, and comparing
        /// against one does not match the other.
        /// </summary>
        MemoryLockFault = unchecked((int)0xBFF60010),
        ImageReleaseFailed = unchecked((int)0xBFF60011),
        /// <summary>
        /// Bad buffer pointers are reported under four members, each with its own value:
        /// BadBufferPointerInList, BadBufferPointer (0xBFF6001D), BadPointer (0xBFF6009D) and
        /// BadBufferPtr (0xBFF600A0). Code that handles a bad pointer must compare against every
        /// one it wants to catch.
        /// </summary>
        BadBufferPointerInList = unchecked((int)0xBFF60012),
        /// <summary>
        /// BufferListNotLocked is paired with BufferListAlreadyLocked (0xBFF600A1), the opposite
        /// lock state under a different value.
        /// </summary>
        BufferListNotLocked = unchecked((int)0xBFF60013),
        NoCameraDefined = unchecked((int)0xBFF60014),
        BadInterfaceFile = unchecked((int)0xBFF60015),
        BadBytesPerRow = unchecked((int)0xBFF60016),
        BadUserRect = unchecked((int)0xBFF60017),
        BadCameraFile = unchecked((int)0xBFF60018),
        HardwareLimitation = unchecked((int)0xBFF60019),
        NoBuffersConfigured = unchecked((int)0xBFF6001A),
        /// <summary>
        /// BadBufferListFinalCommand and BadBufferListCommand are adjacent, but the related
        /// BadBufferList and BadBufferListIndex come much later, at 0xBFF60089 and 0xBFF6009E.
        /// </summary>
        BadBufferListFinalCommand = unchecked((int)0xBFF6001B),
        BadBufferListCommand = unchecked((int)0xBFF6001C),
        BadBufferPointer = unchecked((int)0xBFF6001D),
        /// <summary>
        /// BoardNotRunning (0xBFF6001E) and BoardRunning (0xBFF60021) are opposite states three
        /// values apart, so they must be told apart by member, not by a value range.
        /// </summary>
        BoardNotRunning = unchecked((int)0xBFF6001E),
        /// <summary>
        /// No video signal was detected.
        /// </summary>
        VideoLock = unchecked((int)0xBFF6001F),
        /// <summary>
        /// Bad DMA transfer. Could be a hardware, driver, or system problem.
        /// </summary>
        BadDmaTransfer = unchecked((int)0xBFF60020),
        /// <summary>
        /// Attempted an operation on a running board.
        /// </summary>
        BoardRunning = unchecked((int)0xBFF60021),
        /// <summary>
        /// Timeout is the general code. SerialTimeout, SerialReadTimeout, SerialWriteTimeout,
        /// AfeConfigTimeout, LightingArmTimeout and LightingAbortTimeout are separate members, so a
        /// test against Timeout alone does not catch them.
        /// </summary>
        Timeout = unchecked((int)0xBFF60022),
        /// <summary>
        /// No buffers are available for acquisition.
        /// </summary>
        NoBuffersAvailable = unchecked((int)0xBFF60023),
        /// <summary>
        /// Buffer size is zero.
        /// </summary>
        ZeroBufferSize = unchecked((int)0xBFF60024),
        /// <summary>
        /// ParameterTooLow and OutOfRange (0xBFF6004B) are distinct members with unrelated values.
        /// </summary>
        ParameterTooLow = unchecked((int)0xBFF60025),
        /// <summary>
        /// Trigger and its test signal cannot match on the same trigger line.
        /// </summary>
        TriggerLoopback = unchecked((int)0xBFF60026),
        /// <summary>
        /// No frame grabber was found.
        /// </summary>
        NoInterfaceFound = unchecked((int)0xBFF60027),
        /// <summary>
        /// A required driver library could not be loaded.
        /// </summary>
        DllLoadFailure = unchecked((int)0xBFF60028),
        /// <summary>
        /// FunctionNotFound directly follows DllLoadFailure but is a separate value, so a test for
        /// DllLoadFailure alone does not match it.
        /// </summary>
        FunctionNotFound = unchecked((int)0xBFF60029),
        /// <summary>
        /// Allocation and memory failures are spread across SystemMemoryFull,
        /// SystemResourceAllocationFailure, SmallAllocationFailure, LargeAllocationFailure and
        /// OnboardMemoryFull, each a distinct value.
        /// </summary>
        SystemResourceAllocationFailure = unchecked((int)0xBFF6002A),
        /// <summary>
        /// BadTriggerAction (0xBFF6002B) and TriggerBadAction (0xBFF600A7) are different members
        /// with near-identical names, so comparisons must use the exact one.
        /// </summary>
        BadTriggerAction = unchecked((int)0xBFF6002B),
        /// <summary>
        /// One (or more) images generated may be corrupt.
        /// </summary>
        FifoOverflow = unchecked((int)0xBFF6002C),
        MemoryPageLockFault = unchecked((int)0xBFF6002D),
        /// <summary>
        /// Attempted to close/free a busy frame grabber.
        /// </summary>
        InterfaceLocked = unchecked((int)0xBFF6002E),
        /// <summary>
        /// Bad pixel clock or the camera does not have one.
        /// </summary>
        PixelClockNotDetected = unchecked((int)0xBFF6002F),
        ScalingModeNotSupported = unchecked((int)0xBFF60030),
        BadStillColorChannel = unchecked((int)0xBFF60031),
        /// <summary>
        /// SmallAllocationFailure and LargeAllocationFailure are adjacent, at 0xBFF60032 and
        /// 0xBFF60033.
        /// </summary>
        SmallAllocationFailure = unchecked((int)0xBFF60032),
        LargeAllocationFailure = unchecked((int)0xBFF60033),
        BadCameraType = unchecked((int)0xBFF60034),
        BadPixelType = unchecked((int)0xBFF60035),
        BadCameraParameter = unchecked((int)0xBFF60036),
        BadPalKey = unchecked((int)0xBFF60037),
        BadClockFrequency = unchecked((int)0xBFF60038),
        BadInterfaceType = unchecked((int)0xBFF60039),
        /// <summary>
        /// Current hardware does not support specified function.
        /// </summary>
        HardwareNotCapable = unchecked((int)0xBFF6003A),
        Serial = unchecked((int)0xBFF6003B),
        /// <summary>
        /// No triggers are available.
        /// </summary>
        PulseNoIdsAvailable = unchecked((int)0xBFF6003C),
        /// <summary>
        /// Bad trigger ID.
        /// </summary>
        BadPulseId = unchecked((int)0xBFF6003D),
        InternalErrorNever = unchecked((int)0xBFF6003E),
        /// <summary>
        /// SerialTimeout sits at 0xBFF6003F, well apart from SerialReadTimeout and
        /// SerialWriteTimeout at 0xBFF60093 and 0xBFF60094.
        /// </summary>
        SerialTimeout = unchecked((int)0xBFF6003F),
        /// <summary>
        /// TooManyPgTransitions and BadPgTransition have look-alikes with different values:
        /// PatternGenerationTooManyTransitions (0xBFF600D6) and PatternGenerationBadTransition
        /// (0xBFF600D5). Each pair compares unequal.
        /// </summary>
        TooManyPgTransitions = unchecked((int)0xBFF60040),
        BadPgTransition = unchecked((int)0xBFF60041),
        PulseNotStarted = unchecked((int)0xBFF60042),
        /// <summary>
        /// BadPulseMode (0xBFF60043) is distinct from PulseBadMode (0xBFF600B2), just as BadPulseId
        /// (0xBFF6003D) differs from PulseBadId (0xBFF600AC).
        /// </summary>
        BadPulseMode = unchecked((int)0xBFF60043),
        /// <summary>
        /// Attribute failures use several members spread from 0xBFF60044 to 0xBFF6013E:
        /// AttributeNotSettable, AttributeNotReadable, InvalidAttribute, InvalidCameraAttribute and
        /// BadCameraAttributeValue.
        /// </summary>
        AttributeNotSettable = unchecked((int)0xBFF60044),
        Hybrid = unchecked((int)0xBFF60045),
        /// <summary>
        /// Bad file format.
        /// </summary>
        BadFileFormate = unchecked((int)0xBFF60046),
        /// <summary>
        /// Bad file extension.
        /// </summary>
        BadFileExtension = unchecked((int)0xBFF60047),
        /// <summary>
        /// Attempted to acquire with too many RTSI triggers.
        /// </summary>
        TooManyRtsiTriggers = unchecked((int)0xBFF60048),
        /// <summary>
        /// OutOfTriggerResources, OutOfResources, NotEnoughResources and InvalidResource are four
        /// separate resource codes; the last two sit at 0xBFF600B3 and 0xBFF600B4.
        /// </summary>
        OutOfTriggerResources = unchecked((int)0xBFF60049),
        OutOfResources = unchecked((int)0xBFF6004A),
        OutOfRange = unchecked((int)0xBFF6004B),
        /// <summary>
        /// Trigger requested but field-programmable gate array (FPGA) is not programmed.
        /// </summary>
        FpgaNotProgrammed = unchecked((int)0xBFF6004C),
        /// <summary>
        /// Onboard memory is full.
        /// </summary>
        OnboardMemoryFull = unchecked((int)0xBFF6004D),
        BadDisplayType = unchecked((int)0xBFF6004E),
        ThreadAccessDenied = unchecked((int)0xBFF6004F),
        /// <summary>
        /// A failed file write has two members, BadFileWrite here and CannotWriteFile at
        /// 0xBFF60110, and they do not compare equal.
        /// </summary>
        BadFileWrite = unchecked((int)0xBFF60050),
        /// <summary>
        /// Requested operation will overwrite a buffer that has not yet been released.
        /// </summary>
        BufferNotReleased = unchecked((int)0xBFF60051),
        BadLutType = unchecked((int)0xBFF60052),
        AttributeNotReadable = unchecked((int)0xBFF60053),
        /// <summary>
        /// BoardNotSupported is one of several not-supported members, alongside NotSupported,
        /// HardwareNotCapable, InterfaceNotSupported and EncoderNotSupported, all with different
        /// values.
        /// </summary>
        BoardNotSupported = unchecked((int)0xBFF60054),
        BadFrameField = unchecked((int)0xBFF60055),
        /// <summary>
        /// Unknown attribute.
        /// </summary>
        InvalidAttribute = unchecked((int)0xBFF60056),
        /// <summary>
        /// BadLineMap is 0xBFF60057 and the next member, BadChannel, is 0xBFF60059. No member has
        /// 0xBFF60058, so that code casts to an unnamed value and Enum.IsDefined returns false for
        /// it.
        /// </summary>
        BadLineMap = unchecked((int)0xBFF60057),
        BadChannel = unchecked((int)0xBFF60059),
        BadChromaFilter = unchecked((int)0xBFF6005A),
        /// <summary>
        /// The value steps from BadScale (0xBFF6005B) to BadTriggerMode (0xBFF6005D), so 0xBFF6005C
        /// is likewise unnamed.
        /// </summary>
        BadScale = unchecked((int)0xBFF6005B),
        BadTriggerMode = unchecked((int)0xBFF6005D),
        BadClampStart = unchecked((int)0xBFF6005E),
        BadClampStop = unchecked((int)0xBFF6005F),
        BadBrightness = unchecked((int)0xBFF60060),
        BadContrast = unchecked((int)0xBFF60061),
        BadSaturation = unchecked((int)0xBFF60062),
        /// <summary>
        /// NTSC specific
        /// </summary>
        BadTint = unchecked((int)0xBFF60063),
        BadHueOffAngle = unchecked((int)0xBFF60064),
        BadAcquireField = unchecked((int)0xBFF60065),
        BadLumaBandwidth = unchecked((int)0xBFF60066),
        BadLumaComb = unchecked((int)0xBFF60067),
        BadChromaProcess = unchecked((int)0xBFF60068),
        BadChromaBandwidth = unchecked((int)0xBFF60069),
        BadChromaComb = unchecked((int)0xBFF6006A),
        BadRgbCoring = unchecked((int)0xBFF6006B),
        BadHueReplaceValue = unchecked((int)0xBFF6006C),
        BadRedGain = unchecked((int)0xBFF6006D),
        BadGreenGain = unchecked((int)0xBFF6006E),
        BadBlueGain = unchecked((int)0xBFF6006F),
        BadStartField = unchecked((int)0xBFF60070),
        BadTapDirection = unchecked((int)0xBFF60071),
        BadMaxImageRect = unchecked((int)0xBFF60072),
        BadTapType = unchecked((int)0xBFF60073),
        BadSyncRect = unchecked((int)0xBFF60074),
        BadAcquisitionWindowRect = unchecked((int)0xBFF60075),
        BadHslCoring = unchecked((int)0xBFF60076),
        /// <summary>
        /// BadTap0ValidRect to BadTap3ValidRect are consecutive (0xBFF60077 to 0xBFF6007A), but
        /// BadTap4ValidRect to BadTap7ValidRect start at 0xBFF6012E. Offsetting from
        /// BadTap0ValidRect works only for taps 0 to 3: tap 4 lands on BadTapRect (0xBFF6007B).
        /// </summary>
        BadTap0ValidRect = unchecked((int)0xBFF60077),
        BadTap1ValidRect = unchecked((int)0xBFF60078),
        BadTap2ValidRect = unchecked((int)0xBFF60079),
        BadTap3ValidRect = unchecked((int)0xBFF6007A),
        BadTapRect = unchecked((int)0xBFF6007B),
        BadNumTaps = unchecked((int)0xBFF6007C),
        BadTapNumber = unchecked((int)0xBFF6007D),
        BadQuadNumber = unchecked((int)0xBFF6007E),
        BadNumDataLines = unchecked((int)0xBFF6007F),
        BadBitsPerComponent = unchecked((int)0xBFF60080),
        BadNumComponents = unchecked((int)0xBFF60081),
        BadBinThresholdLow = unchecked((int)0xBFF60082),
        BadBinThresholdHigh = unchecked((int)0xBFF60083),
        BadBlackRefVolt = unchecked((int)0xBFF60084),
        BadWhiteRefVolt = unchecked((int)0xBFF60085),
        BadFreqStd = unchecked((int)0xBFF60086),
        BadHdelay = unchecked((int)0xBFF60087),
        BadLockSpeed = unchecked((int)0xBFF60088),
        /// <summary>
        /// Buffer list is invalid.
        /// </summary>
        BadBufferList = unchecked((int)0xBFF60089),
        /// <summary>
        /// BoardNotInitialized, CannotInitializeBoard (0xBFF600EB) and BoardAlreadyInitialized
        /// (0xBFF600F1) describe different initialization states under separate values.
        /// </summary>
        BoardNotInitialized = unchecked((int)0xBFF6008A),
        BadPclkSource = unchecked((int)0xBFF6008B),
        BadVideoLockChannel = unchecked((int)0xBFF6008C),
        BadLockSel = unchecked((int)0xBFF6008D),
        BadBaudRate = unchecked((int)0xBFF6008E),
        BadStopBits = unchecked((int)0xBFF6008F),
        BadDataBits = unchecked((int)0xBFF60090),
        BadParity = unchecked((int)0xBFF60091),
        TermStringNotFound = unchecked((int)0xBFF60092),
        SerialReadTimeout = unchecked((int)0xBFF60093),
        SerialWriteTimeout = unchecked((int)0xBFF60094),
        BadSynchronicity = unchecked((int)0xBFF60095),
        /// <summary>
        /// After BadInterlacingConfig (0xBFF60096) the next member is BadChipCode (0xBFF60098),
        /// leaving 0xBFF60097 without a name.
        /// </summary>
        BadInterlacingConfig = unchecked((int)0xBFF60096),
        BadChipCode = unchecked((int)0xBFF60098),
        /// <summary>
        /// Attempted to download a new look-up table (LUT) on a board which does
        /// not support downloadable LUT.
        /// </summary>
        LutNotPresent = unchecked((int)0xBFF60099),
        DspfilterNotPresent = unchecked((int)0xBFF6009A),
        DeviceNotFound = unchecked((int)0xBFF6009B),
        OnboardMemConfig = unchecked((int)0xBFF6009C),
        BadPointer = unchecked((int)0xBFF6009D),
        BadBufferListIndex = unchecked((int)0xBFF6009E),
        BadBufferAttribute = unchecked((int)0xBFF6009F),
        BadBufferPtr = unchecked((int)0xBFF600A0),
        BufferListAlreadyLocked = unchecked((int)0xBFF600A1),
        BadDeviceType = unchecked((int)0xBFF600A2),
        /// <summary>
        /// BadBarSize is 0xBFF600A3 and NoValidCounterRect is 0xBFF600A5, so 0xBFF600A4 has no
        /// member.
        /// </summary>
        BadBarSize = unchecked((int)0xBFF600A3),
        NoValidCounterRect = unchecked((int)0xBFF600A5),
        /// <summary>
        /// Acquisition has been stopped.
        /// </summary>
        AcqStopped = unchecked((int)0xBFF600A6),
        TriggerBadAction = unchecked((int)0xBFF600A7),
        TriggerBadPolarity = unchecked((int)0xBFF600A8),
        TriggerBadNumber = unchecked((int)0xBFF600A9),
        /// <summary>
        /// BufferNotAvailable (0xBFF600AA) differs from NoBuffersAvailable (0xBFF60023) and
        /// BufferNotReleased (0xBFF60051). The next member, PulseBadId, is 0xBFF600AC, so
        /// 0xBFF600AB has no name.
        /// </summary>
        BufferNotAvailable = unchecked((int)0xBFF600AA),
        /// <summary>
        /// PulseBadId through PulseBadMode run consecutively from 0xBFF600AC to 0xBFF600B2.
        /// PulseBadWidth and PulseBadDelay come much later, at 0xBFF6013F and 0xBFF60142, so a
        /// range test over this block misses them.
        /// </summary>
        PulseBadId = unchecked((int)0xBFF600AC),
        PulseBadTimebase = unchecked((int)0xBFF600AD),
        PulseBadGate = unchecked((int)0xBFF600AE),
        PulseBadGatePolarity = unchecked((int)0xBFF600AF),
        PulseBadOutput = unchecked((int)0xBFF600B0),
        PulseBadOutputPolarity = unchecked((int)0xBFF600B1),
        PulseBadMode = unchecked((int)0xBFF600B2),
        NotEnoughResources = unchecked((int)0xBFF600B3),
        InvalidResource = unchecked((int)0xBFF600B4),
        BadFvalEnable = unchecked((int)0xBFF600B5),
        BadWriteEnableMode = unchecked((int)0xBFF600B6),
        ComponentMismatch = unchecked((int)0xBFF600B7),
        /// <summary>
        /// FpgaProgrammingFailed, ControlFpgaFailed, ControlFpgaProgrammingFailed (0xBFF60103) and
        /// FpgaNotProgrammed (0xBFF6004C) are four separate FPGA-related members.
        /// </summary>
        FpgaProgrammingFailed = unchecked((int)0xBFF600B8),
        ControlFpgaFailed = unchecked((int)0xBFF600B9),
        ChipNotReadable = unchecked((int)0xBFF600BA),
        ChipNotWritable = unchecked((int)0xBFF600BB),
        I2cBusFailed = unchecked((int)0xBFF600BC),
        DeviceInUse = unchecked((int)0xBFF600BD),
        BadTapDatalanes = unchecked((int)0xBFF600BE),
        BadVideoGain = unchecked((int)0xBFF600BF),
        VhaModeNotAllowed = unchecked((int)0xBFF600C0),
        BadTrackingSpeed = unchecked((int)0xBFF600C1),
        BadColorInputSelect = unchecked((int)0xBFF600C2),
        BadHavOffset = unchecked((int)0xBFF600C3),
        BadHs1Offset = unchecked((int)0xBFF600C4),
        BadHs2Offset = unchecked((int)0xBFF600C5),
        BadIfChroma = unchecked((int)0xBFF600C6),
        BadColorOutputFormat = unchecked((int)0xBFF600C7),
        SamsungBadSchcmp = unchecked((int)0xBFF600C8),
        SamsungBadCdly = unchecked((int)0xBFF600C9),
        BadSecamDetect = unchecked((int)0xBFF600CA),
        BadFscDetect = unchecked((int)0xBFF600CB),
        SamsungBadCftc = unchecked((int)0xBFF600CC),
        /// <summary>
        /// Samsung specific
        /// </summary>
        SamsungBadCgtc = unchecked((int)0xBFF600CD),
        SamsungBadSampleRate = unchecked((int)0xBFF600CE),
        SamsungBadVsyncEdge = unchecked((int)0xBFF600CF),
        /// <summary>
        /// Samsung specific
        /// </summary>
        SamsungLumaGainCtrl = unchecked((int)0xBFF600D0),
        BadSetCombCoef = unchecked((int)0xBFF600D1),
        SamsungChromaTrack = unchecked((int)0xBFF600D2),
        /// <summary>
        /// Samsung specific
        /// </summary>
        SamsungDropLines = unchecked((int)0xBFF600D3),
        VhaOptimizationNotAllowed = unchecked((int)0xBFF600D4),
        /// <summary>
        /// PatternGeneration members run from 0xBFF600D5 to 0xBFF600DD with BadClDataConfig and
        /// BadOccurrence in between. Further PatternGeneration members appear at 0xBFF600FD,
        /// 0xBFF60143 and 0xBFF60144.
        /// </summary>
        PatternGenerationBadTransition = unchecked((int)0xBFF600D5),
        PatternGenerationTooManyTransitions = unchecked((int)0xBFF600D6),
        BadClDataConfig = unchecked((int)0xBFF600D7),
        BadOccurrence = unchecked((int)0xBFF600D8),
        PatternGenerationBadMode = unchecked((int)0xBFF600D9),
        PatternGenerationBadSource = unchecked((int)0xBFF600DA),
        PatternGenerationBadGate = unchecked((int)0xBFF600DB),
        PatternGenerationBadGatePolarity = unchecked((int)0xBFF600DC),
        PatternGenerationBadWaveformInitialState = unchecked((int)0xBFF600DD),
        /// <summary>
        /// Attribute not supported by the camera.
        /// </summary>
        InvalidCameraAttribute = unchecked((int)0xBFF600DE),
        /// <summary>
        /// From BoardClosed (0xBFF600DF) onward the values go up one step at a time through
        /// ImageBorderNonzero, with no further gaps.
        /// </summary>
        BoardClosed = unchecked((int)0xBFF600DF),
        FileNotFound = unchecked((int)0xBFF600E0),
        Bad1409DspFile = unchecked((int)0xBFF600E1),
        BadScarabxcv20032File = unchecked((int)0xBFF600E2),
        BadScarabxcv20016File = unchecked((int)0xBFF600E3),
        BadCameraLinkFile = unchecked((int)0xBFF600E4),
        Bad1411CscFile = unchecked((int)0xBFF600E5),
        BadErrorCode = unchecked((int)0xBFF600E6),
        /// <summary>
        /// DriverTooOld is separate from ControlFpgaRequiresNewerDriver,
        /// CameraFileRequiresNewerDriver and InterfaceFileRequiresNewerDriver, which are distinct
        /// members with related names.
        /// </summary>
        DriverTooOld = unchecked((int)0xBFF600E7),
        InstallationCorrupt = unchecked((int)0xBFF600E8),
        NoOnboardMemory = unchecked((int)0xBFF600E9),
        BadBayerPattern = unchecked((int)0xBFF600EA),
        CannotInitializeBoard = unchecked((int)0xBFF600EB),
        CalibrationDataCorrupt = unchecked((int)0xBFF600EC),
        DriverFault = unchecked((int)0xBFF600ED),
        AddressOutOfRange = unchecked((int)0xBFF600EE),
        /// <summary>
        /// OnboardAcquisition and NotAnOnboardAcquisition are adjacent opposites at 0xBFF600EF and
        /// 0xBFF600F0.
        /// </summary>
        OnboardAcquisition = unchecked((int)0xBFF600EF),
        NotAnOnboardAcquisition = unchecked((int)0xBFF600F0),
        BoardAlreadyInitialized = unchecked((int)0xBFF600F1),
        NoSerialPort = unchecked((int)0xBFF600F2),
        BadVenableGatingMode = unchecked((int)0xBFF600F3),
        Bad1407LutFile = unchecked((int)0xBFF600F4),
        BadSyncDetectLevel = unchecked((int)0xBFF600F5),
        Bad1405GainFile = unchecked((int)0xBFF600F6),
        ClampDacNotPresent = unchecked((int)0xBFF600F7),
        GainDacNotPresent = unchecked((int)0xBFF600F8),
        RefDacNotPresent = unchecked((int)0xBFF600F9),
        BadScarabxc2s200File = unchecked((int)0xBFF600FA),
        BadLutGain = unchecked((int)0xBFF600FB),
        BadMaxBufListIterations = unchecked((int)0xBFF600FC),
        PatternGenerationBadLineNumber = unchecked((int)0xBFF600FD),
        BadBitsPerPixel = unchecked((int)0xBFF600FE),
        TriggerAlarm = unchecked((int)0xBFF600FF),
        BadScarabxc2s20003052009File = unchecked((int)0xBFF60100),
        LutConfig = unchecked((int)0xBFF60101),
        ControlFpgaRequiresNewerDriver = unchecked((int)0xBFF60102),
        ControlFpgaProgrammingFailed = unchecked((int)0xBFF60103),
        TriggerBadSignalLevel = unchecked((int)0xBFF60104),
        CameraFileRequiresNewerDriver = unchecked((int)0xBFF60105),
        DuplicatedBuffer = unchecked((int)0xBFF60106),
        InternalErrorNE = unchecked((int)0xBFF60107),
        InterfaceNotSupported = unchecked((int)0xBFF60108),
        BadPclkPolarity = unchecked((int)0xBFF60109),
        BadEnablePolarity = unchecked((int)0xBFF6010A),
        BadPclkSignalLevel = unchecked((int)0xBFF6010B),
        BadEnableSignalLevel = unchecked((int)0xBFF6010C),
        BadDataSignalLevel = unchecked((int)0xBFF6010D),
        BadCtrlSignalLevel = unchecked((int)0xBFF6010E),
        BadWindowHandle = unchecked((int)0xBFF6010F),
        CannotWriteFile = unchecked((int)0xBFF60110),
        CannotReadFile = unchecked((int)0xBFF60111),
        BadSignalType = unchecked((int)0xBFF60112),
        BadSamplesPerLine = unchecked((int)0xBFF60113),
        BadSamplesPerLineRef = unchecked((int)0xBFF60114),
        UseExternalHsync = unchecked((int)0xBFF60115),
        BufferNotAligned = unchecked((int)0xBFF60116),
        RowpixelsTooSmall = unchecked((int)0xBFF60117),
        RowpixelsNotAligned = unchecked((int)0xBFF60118),
        RoiWidthNotAligned = unchecked((int)0xBFF60119),
        LinescanNotAllowed = unchecked((int)0xBFF6011A),
        InterfaceFileRequiresNewerDriver = unchecked((int)0xBFF6011B),
        BadSkipCount = unchecked((int)0xBFF6011C),
        BadNumXZones = unchecked((int)0xBFF6011D),
        BadNumYZones = unchecked((int)0xBFF6011E),
        BadNumTapsPerXZone = unchecked((int)0xBFF6011F),
        BadNumTapsPerYZone = unchecked((int)0xBFF60120),
        BadTestImageType = unchecked((int)0xBFF60121),
        CannotAcquireFromCamera = unchecked((int)0xBFF60122),
        BadCtrlLineSource = unchecked((int)0xBFF60123),
        BadPixelExtractor = unchecked((int)0xBFF60124),
        BadNumTimeSlots = unchecked((int)0xBFF60125),
        BadPllVcoDivider = unchecked((int)0xBFF60126),
        CriticalTemp = unchecked((int)0xBFF60127),
        BadDpaOffset = unchecked((int)0xBFF60128),
        BadNumPostTriggerBuffers = unchecked((int)0xBFF60129),
        BadDvalMode = unchecked((int)0xBFF6012A),
        BadTrigGenRearmSource = unchecked((int)0xBFF6012B),
        BadAsmGateSource = unchecked((int)0xBFF6012C),
        /// <summary>
        /// TooManyBuffers (0xBFF6012D) is separate from TooManyBuffersAllocated (0xBFF6000C).
        /// </summary>
        TooManyBuffers = unchecked((int)0xBFF6012D),
        BadTap4ValidRect = unchecked((int)0xBFF6012E),
        BadTap5ValidRect = unchecked((int)0xBFF6012F),
        BadTap6ValidRect = unchecked((int)0xBFF60130),
        BadTap7ValidRect = unchecked((int)0xBFF60131),
        FrontEndBandwidthExceeded = unchecked((int)0xBFF60132),
        BadPortNumber = unchecked((int)0xBFF60133),
        PortConfigConflict = unchecked((int)0xBFF60134),
        BitstreamIncompatible = unchecked((int)0xBFF60135),
        SerialPortInUse = unchecked((int)0xBFF60136),
        /// <summary>
        /// The Encoder members, EncoderBadDivideFactor to EncoderPositionNotSupported, run
        /// consecutively from 0xBFF60137 to 0xBFF6013B.
        /// </summary>
        EncoderBadDivideFactor = unchecked((int)0xBFF60137),
        EncoderNotSupported = unchecked((int)0xBFF60138),
        EncoderBadPolarity = unchecked((int)0xBFF60139),
        EncoderBadFilter = unchecked((int)0xBFF6013A),
        EncoderPositionNotSupported = unchecked((int)0xBFF6013B),
        ImageInUse = unchecked((int)0xBFF6013C),
        MissingScarabxl4000File = unchecked((int)0xBFF6013D),
        BadCameraAttributeValue = unchecked((int)0xBFF6013E),
        PulseBadWidth = unchecked((int)0xBFF6013F),
        FpgaFileNotFound = unchecked((int)0xBFF60140),
        FpgaFileCorrupt = unchecked((int)0xBFF60141),
        PulseBadDelay = unchecked((int)0xBFF60142),
        PatternGenerationBadIdleSignalLevel = unchecked((int)0xBFF60143),
        PatternGenerationBadWaveformIdleState = unchecked((int)0xBFF60144),
        /// <summary>
        /// SixtyfourBitMemoryNotSupported (0xBFF60145) and SixtyfourBitNotSupported (0xBFF60150)
        /// are distinct members with similar names.
        /// </summary>
        SixtyfourBitMemoryNotSupported = unchecked((int)0xBFF60145),
        SixtyfourBitMemoryUpdateAvailable = unchecked((int)0xBFF60146),
        ThirtytwoBitMemoryLimitation = unchecked((int)0xBFF60147),
        KernelNotLoaded = unchecked((int)0xBFF60148),
        /// <summary>
        /// Sensor members cover 0xBFF60149 to 0xBFF6014E, then SensorBadExposure at 0xBFF60155 and
        /// SensorBadPartialScanBinningCombination at 0xBFF60157. A range test over the first block
        /// misses the last two.
        /// </summary>
        SensorBadShutterPeriod = unchecked((int)0xBFF60149),
        SensorBadCcdType = unchecked((int)0xBFF6014A),
        SensorBadPartialScan = unchecked((int)0xBFF6014B),
        SensorBadBinning = unchecked((int)0xBFF6014C),
        SensorBadGain = unchecked((int)0xBFF6014D),
        SensorBadBrightness = unchecked((int)0xBFF6014E),
        BadLedState = unchecked((int)0xBFF6014F),
        SixtyfourBitNotSupported = unchecked((int)0xBFF60150),
        /// <summary>
        /// TriggerDelayNoSupported is spelled as declared, and references to it need that exact
        /// name.
        /// </summary>
        TriggerDelayNoSupported = unchecked((int)0xBFF60151),
        /// <summary>
        /// Lighting members are interleaved with other codes between 0xBFF60152 and 0xBFF60166, so
        /// no single contiguous range holds all of them.
        /// </summary>
        LightingCurrentExceedsLimits = unchecked((int)0xBFF60152),
        LightingBadMode = unchecked((int)0xBFF60153),
        LightingBadExternalMode = unchecked((int)0xBFF60154),
        SensorBadExposure = unchecked((int)0xBFF60155),
        BadFrameRate = unchecked((int)0xBFF60156),
        SensorBadPartialScanBinningCombination = unchecked((int)0xBFF60157),
        SoftwareTriggerNotConfigured = unchecked((int)0xBFF60158),
        FreeRunModeNotAllowed = unchecked((int)0xBFF60159),
        LightingBadRampupDelay = unchecked((int)0xBFF6015A),
        AfeConfigTimeout = unchecked((int)0xBFF6015B),
        LightingArmTimeout = unchecked((int)0xBFF6015C),
        LightingShortCircuit = unchecked((int)0xBFF6015D),
        BadBoardHealth = unchecked((int)0xBFF6015E),
        LightingBadContinuousCurrentLimit = unchecked((int)0xBFF6015F),
        LightingBadStrobeDutyCycleLimit = unchecked((int)0xBFF60160),
        LightingBadStrobeDurationLimit = unchecked((int)0xBFF60161),
        LightingBadCurrentExposureCombination = unchecked((int)0xBFF60162),
        LightingHeadConfigNotFound = unchecked((int)0xBFF60163),
        LightingHeadDataCorrupt = unchecked((int)0xBFF60164),
        LightingAbortTimeout = unchecked((int)0xBFF60165),
        LightingBadStrobeCurrentLimit = unchecked((int)0xBFF60166),
        DmaEngineUnresponsive = unchecked((int)0xBFF60167),
        ImageNot32ByteAligned = unchecked((int)0xBFF60168),
        /// <summary>
        /// ImageBorderNonzero has the highest value, 0xBFF60169. As an int it is still negative,
        /// like every member except Success.
        /// </summary>
        ImageBorderNonzero = unchecked((int)0xBFF60169),
    }
}
