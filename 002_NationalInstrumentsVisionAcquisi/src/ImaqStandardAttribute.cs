using NationalInstruments.Vision.Acquisition.Imaq.Internal;
using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Attribute IDs are DriverConstants.BaseAddress plus an offset, so InterfaceType is
    /// 0x3FF60001. Values must stay as they are, because the driver reads them as raw IDs.
    /// </summary>
    public enum ImaqStandardAttribute
    {
        /// <summary>
        /// The type of video input the card is configured for.
        /// </summary>
        InterfaceType = DriverConstants.BaseAddress + 0x01,
        /// <summary>
        /// Determines how the color information is formatted in the acquired buffer(s).
        /// </summary>
        Color = DriverConstants.BaseAddress + 0x03,
        /// <summary>
        /// Specifies whether the default board configuration allows acquisition to onboard memory.
        /// </summary>
        HasRam = DriverConstants.BaseAddress + 0x04,
        /// <summary>
        /// Indicates the amount of onboard memory on the board.
        /// </summary>
        RamSize = DriverConstants.BaseAddress + 0x05,
        /// <summary>
        /// The particular input source of signal.
        /// </summary>
        Channel = DriverConstants.BaseAddress + 0x06,
        /// <summary>
        /// Specifies whether the grab client should interpret the buffer as containing one or two fields.
        /// </summary>
        FrameField = DriverConstants.BaseAddress + 0x07,
        /// <summary>
        /// Gets the lookup table (LUT) for the respective board.
        /// </summary>
        Lut = DriverConstants.BaseAddress + 0x0B,
        /// <summary>
        /// Indicates whether the grab client should treat the incoming data in the host/controller buffers as interlaced (<see cref="Acquisition.Imaq.Internal.DriverConstants.False"/>)
        /// or progressive scan (<see cref="Acquisition.Imaq.Internal.DriverConstants.True"/>).
        /// </summary>
        LineScan = DriverConstants.BaseAddress + 0x0C,
        /// <summary>
        /// Indicates which chroma filter is in use.
        /// </summary>
        ChromaFilter = DriverConstants.BaseAddress + 0x0E,
        /// <summary>
        /// These three read the number of external and RTSI lines, and how many RTSI lines are in
        /// use.
        /// </summary>
        NumExternalLines = DriverConstants.BaseAddress + 0x012,
        NumRtsiLines = DriverConstants.BaseAddress + 0x013,
        NumRtsiInUse = DriverConstants.BaseAddress + 0x014,
        /// <summary>
        /// Gets the number of bits per pixel in an image.
        /// </summary>
        BitsPerPixel = DriverConstants.BaseAddress + 0x66,
        /// <summary>
        /// Gets the number of bytes per pixel.
        /// </summary>
        BytesPerPixel = DriverConstants.BaseAddress + 0x0067,
        /// <summary>
        /// Gets or sets the left boundary of a buffer region that defines the user selection rectangle in pixel coordinates.
        /// </summary>
        AcquisitionWindowLeft = DriverConstants.BaseAddress + 0x68,
        /// <summary>
        /// Gets or sets the top boundary of a buffer region that defines the user selection rectangle in pixel coordinates.
        /// </summary>
        AcquisitionWindowTop = DriverConstants.BaseAddress + 0x69,
        /// <summary>
        /// Gets or sets the width of the rectangular ROI when the new values are picked up at the next acquisition session.
        /// </summary>
        AcquisitionWindowWidth = DriverConstants.BaseAddress + 0x6A,
        /// <summary>
        /// Gets or sets the height of the rectangule ROI when the new values are picked up at the next acquisition session.
        /// </summary>
        AcquisitionWindowHeight = DriverConstants.BaseAddress + 0x6B,
        /// <summary>
        /// Scaling factors between the grabbed image and the scaled image that is to be displayed.
        /// </summary>
        HScale = DriverConstants.BaseAddress + 0x72,
        /// <summary>
        /// Scaling factors between the grabbed image and the scaled image that is to be displayed.
        /// </summary>
        VScale = DriverConstants.BaseAddress + 0x73,
        /// <summary>
        /// Gets value indicating if an aquisition is in progress.
        /// </summary>
        AcquisitionInProgress = DriverConstants.BaseAddress + 0x74,
        /// <summary>
        /// Gets a value indicating what field of the signal is displayed.
        /// </summary>
        StartField = DriverConstants.BaseAddress + 0x75,
        /// <summary>
        /// Returns the number of valid frames since starting the latest acquisition.
        /// </summary>
        FrameCount = DriverConstants.BaseAddress + 0x76,
        /// <summary>
        /// Index of the most recently filled buffer in the most recently acquired ring of the buffer series.
        /// </summary>
        LastValidBuffer = DriverConstants.BaseAddress + 0x77,
        /// <summary>
        /// CurrentBufferList, FrameWait and Invert have no summary and keep their driver meanings.
        /// </summary>
        CurrentBufferList = DriverConstants.BaseAddress + 0x7C,
        FrameWait = DriverConstants.BaseAddress + 0x7D,
        Invert = DriverConstants.BaseAddress + 0x82,
        /// <summary>
        /// Number of buffers in a single ring.
        /// </summary>
        NumBuffers = DriverConstants.BaseAddress + 0x85,
        /// <summary>
        /// The Color attributes here have no summary, and the names give their only meaning.
        /// </summary>
        ColorNtscSetupEnable = DriverConstants.BaseAddress + 0x97,
        /// <summary>
        /// The brightness of the color image.
        /// </summary>
        ColorBrightness = DriverConstants.BaseAddress + 0x99,
        /// <summary>
        /// The contrast quality of the color image.
        /// </summary>
        ColorContrast = DriverConstants.BaseAddress + 0x9A,
        /// <summary>
        /// The amount of color in the image.
        /// </summary>
        ColorSaturation = DriverConstants.BaseAddress + 0x9B,
        ColorTint = DriverConstants.BaseAddress + 0x9C,
        ColorImageRepresentation = DriverConstants.BaseAddress + 0xAE,
        ColorHueOffsetAngle = DriverConstants.BaseAddress + 0xB5,
        LastValidFrame = DriverConstants.BaseAddress + 0xBA,
        /// <summary>
        /// Applicable only to digital camera interfaces.
        /// </summary>
        ClockFrequency = DriverConstants.BaseAddress + 0xBB,
        /// <summary>
        /// The black reference voltage to assume for the analog camera or applicable component signal input WITH a synchronizing (SYNC) signal available.
        /// </summary>
        BlackReferenceLevel = DriverConstants.BaseAddress + 0xBC,
        /// <summary>
        /// The white reference voltage to assume for the analog camera or applicable component signal input with a synchronizing (SYNC) signal available.
        /// </summary>
        WhiteReferenceLevel = DriverConstants.BaseAddress + 0xBD,
        /// <summary>
        /// SerialNumber is read from the board.
        /// </summary>
        SerialNumber = DriverConstants.BaseAddress + 0xC0,
        /// <summary>
        /// The number of pixels in a row about to be acquired.
        /// </summary>
        RowPixels = DriverConstants.BaseAddress + 0xC1,
        /// <summary>
        /// Offsets C2 to D9 continue in sequence without gaps.
        /// </summary>
        AcquireField = DriverConstants.BaseAddress + 0xC2,
        PClockDetect = DriverConstants.BaseAddress + 0xC3,
        VhaMode = DriverConstants.BaseAddress + 0xC4,
        BinaryThresholdLow = DriverConstants.BaseAddress + 0xC5,
        BinaryThresholdHigh = DriverConstants.BaseAddress + 0xC6,
        ColorLumaBandwidth = DriverConstants.BaseAddress + 0xC7,
        ColorChromaTrap = DriverConstants.BaseAddress + 0xC8,
        ColorLumaComb = DriverConstants.BaseAddress + 0xC9,
        ColorPeakingEnable = DriverConstants.BaseAddress + 0xCA,
        ColorChromaProcess = DriverConstants.BaseAddress + 0xCC,
        ColorChromaBandwidth = DriverConstants.BaseAddress + 0xCD,
        ColorChromaComb = DriverConstants.BaseAddress + 0xCE,
        ColorRgbCoringLevel = DriverConstants.BaseAddress + 0xD0,
        ColorHslCoringLevel = DriverConstants.BaseAddress + 0xD1,
        ColorHueReplaceValue = DriverConstants.BaseAddress + 0xD2,
        ColorGainRed = DriverConstants.BaseAddress + 0xD3,
        ColorGainGreen = DriverConstants.BaseAddress + 0xD4,
        ColorGainBlue = DriverConstants.BaseAddress + 0xD5,
        /// <summary>
        /// CalibrationDateLV and CalibrationDate are two different IDs for the calibration date.
        /// </summary>
        CalibrationDateLV = DriverConstants.BaseAddress + 0xD6,
        CalibrationDate = DriverConstants.BaseAddress + 0xD7,
        ImageType = DriverConstants.BaseAddress + 0xD8,
        DynamicRange = DriverConstants.BaseAddress + 0xD9,
        /// <summary>
        /// The offsets jump to 0x011B here, so the IDs are not a continuous range.
        /// </summary>
        AcquireToSystemMemory = DriverConstants.BaseAddress + 0x011b,
        Synchronicity = DriverConstants.BaseAddress + 0x011d,
        /// <summary>
        /// Number of the last buffer that the device filled.
        /// </summary>
        LastAcquiredBufferNum = DriverConstants.BaseAddress + 0x011E,
        /// <summary>
        /// In prebuffering mode, index of the last acquired buffer in the acquisition list.
        /// </summary>
        LastAcquiredBufferIndex = DriverConstants.BaseAddress + 0x011F,
        /// <summary>
        /// Number of the last transferred buffer that the device filled.
        /// </summary>
        LastTransferredBufferNum = DriverConstants.BaseAddress + 0x0120,
        /// <summary>
        /// The grab client has access to index of the last transferred buffer.
        /// </summary>
        LastTransferredBufferIndex = DriverConstants.BaseAddress + 0x0121,
        /// <summary>
        /// Offsets 0x0122 to 0x013B are not defined in this enum.
        /// </summary>
        ExposureTimeInternal = DriverConstants.BaseAddress + 0x013C,
        /// <summary>
        /// String that serial write function will look for as end of data.
        /// </summary>
        SerialTermString = DriverConstants.BaseAddress + 0x0150,
        /// <summary>
        /// Specifies the left boundary of a region of interest that defines the user selection rectangle in pixel coordinates.
        /// </summary>
        RoiLeft = DriverConstants.BaseAddress + 0x01A4,
        /// <summary>
        /// Specifies the top boundary of a region of interest that defines the user selection rectangle in pixel coordinates.
        /// </summary>
        RoiTop = DriverConstants.BaseAddress + 0x01A5,
        /// <summary>
        /// The width of the rectangular ROI when new values will be picked up at the next acquisition session.
        /// </summary>
        RoiWidth = DriverConstants.BaseAddress + 0x01A6,
        /// <summary>
        /// The height of the rectangule ROI when the new values will be picked up at the next acquisition session.
        /// </summary>
        RoiHeight = DriverConstants.BaseAddress + 0x01A7,
        /// <summary>
        /// The number of digital isolated input trigger lines available.
        /// </summary>
        NumIsoInLines = DriverConstants.BaseAddress + 0x01A8,
        /// <summary>
        /// The number of digital isolated output lines available.
        /// </summary>
        NumIsoOutLines = DriverConstants.BaseAddress + 0x01A9,
        /// <summary>
        /// Offsets from 0x01A4 onward are consecutive, except that 0x01BA and 0x01C5 are missing.
        /// </summary>
        NumPostTriggerBuffers = DriverConstants.BaseAddress + 0x01AA,
        /// <summary>
        /// Brief description of an external trigger line filter.
        /// </summary>
        ExternalTriggerLineFilter = DriverConstants.BaseAddress + 0x01AB,
        /// <summary>
        /// RtsiLineFilter is the RTSI counterpart of ExternalTriggerLineFilter.
        /// </summary>
        RtsiLineFilter = DriverConstants.BaseAddress + 0x01AC,
        /// <summary>
        /// NumPorts and CurrentPortNum identify the port count and the port currently selected.
        /// </summary>
        NumPorts = DriverConstants.BaseAddress + 0x01AD,
        CurrentPortNum = DriverConstants.BaseAddress + 0x01AE,
        /// <summary>
        /// These three set up the scaled encoder's input phases and filter.
        /// </summary>
        EncoderPhaseAPolarity = DriverConstants.BaseAddress + 0x01AF,
        EncoderPhaseBPolarity = DriverConstants.BaseAddress + 0x01B0,
        EncoderFilter = DriverConstants.BaseAddress + 0x01B1,
        /// <summary>
        /// This attribute is used to program the divide factor of the scaled encoder.
        /// </summary>
        EncoderDivideFactor = DriverConstants.BaseAddress + 0x01B2,
        /// <summary>
        /// This attribute gets the current position of a scaled encoder.
        /// </summary>
        EncoderPosition = DriverConstants.BaseAddress + 0x01B3,
        /// <summary>
        /// The temperature being reported by the smart camera's sensor expressed as degrees Celsius.
        /// </summary>
        Temperature = DriverConstants.BaseAddress + 0x01B4,
        /// <summary>
        /// These set the pass and fail LEDs.
        /// </summary>
        LedPass = DriverConstants.BaseAddress + 0x01B5,
        LedFail = DriverConstants.BaseAddress + 0x01B6,
        /// <summary>
        /// The sensor output region for machine vision camera.
        /// </summary>
        SensorPartialScan = DriverConstants.BaseAddress + 0x01B7,
        /// <summary>
        /// Adds sensor pixels together to create one aggregate pixel value in the controller's buffer.
        /// </summary>
        SensorBinning = DriverConstants.BaseAddress + 0x01B8,
        /// <summary>
        /// Sensor and lighting attributes control the camera head itself.
        /// </summary>
        SensorGain = DriverConstants.BaseAddress + 0x01B9,
        LightingMode = DriverConstants.BaseAddress + 0x01BB,
        LightingCurrent = DriverConstants.BaseAddress + 0x01BC,
        LightingMaxCurrent = DriverConstants.BaseAddress + 0x01BD,
        LightingExternalStrobe5V = DriverConstants.BaseAddress + 0x01BE,
        LightingExternalStrobe24V = DriverConstants.BaseAddress + 0x01BF,
        SensorExposure = DriverConstants.BaseAddress + 0x01C0,
        FrameRate = DriverConstants.BaseAddress + 0x01C1,
        MaxFrameRate = DriverConstants.BaseAddress + 0x01C2,
        /// <summary>
        /// SendSoftwareTrigger is written to fire a trigger rather than to store a value.
        /// </summary>
        SendSoftwareTrigger = DriverConstants.BaseAddress + 0x01C3,
        FixedFrameRateMode = DriverConstants.BaseAddress + 0x01C4,
        PowerOverCameraLinkStatus = DriverConstants.BaseAddress + 0x01C6,
        /// <summary>
        /// This ID has no leading zeros but still equals BaseAddress plus 0x1C9.
        /// </summary>
        PulseUpdatesSupported = DriverConstants.BaseAddress + 0x1C9,
    }
}
