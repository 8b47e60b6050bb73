namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// The driver's handle to an interface, filled in by imgInterfaceOpen. The owner closes it through
    /// ImaqSessionManager.CloseInterface before calling Dispose, so releasing it here does nothing.
    /// </summary>
    internal sealed class ImaqInterfaceHandle : global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid
    {
        public ImaqInterfaceHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }
}
