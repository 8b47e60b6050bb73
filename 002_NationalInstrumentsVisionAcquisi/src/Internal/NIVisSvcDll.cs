/*
 * Binds one NIVisSvc.dll function that takes an image pointer, an int mark, and a pixel pointer
 * passed by reference.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static class NIVisSvcDll
    {
        private const string NIVisSvcCDll = "NIVisSvc.dll";

        [global::System.Runtime.InteropServices.DllImport("NIVisSvc.dll", EntryPoint = "Gen_MarkExternalBufferCVI")]
        public static extern int Gen_MarkExternalBufferCVI(
            global::System.IntPtr image,
            int mark,
            ref global::System.IntPtr pixelPtr);
    }
}
