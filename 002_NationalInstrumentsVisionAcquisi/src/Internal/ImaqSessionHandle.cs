namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// The driver's handle to an acquisition session, filled in by imgSessionOpen. The owner closes it through
    /// ImaqSessionManager.CloseSession before calling Dispose, so releasing it here does nothing.
    /// </summary>
    internal sealed class ImaqSessionHandle : global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid
    {
        public ImaqSessionHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }
}
