namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// The driver's handle to a buffer list, filled in by imgCreateBufList. The owner closes it through
    /// ImaqBufferManager.DisposeBufferList before calling Dispose, so releasing it here does nothing.
    /// </summary>
    internal sealed class ImaqBufferListHandle : global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid
    {
        public ImaqBufferListHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }
}
