namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// The driver's handle to a pulse, filled in by imgPulseCreate2. The owner closes it through
    /// ImaqSessionManager.DisposePulse before calling Dispose, so releasing it here does nothing.
    /// </summary>
    internal sealed class ImaqPulseHandle : global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid
    {
        public ImaqPulseHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }
}
