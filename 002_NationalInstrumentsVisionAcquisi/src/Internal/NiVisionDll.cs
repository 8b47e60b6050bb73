/*
 * Binds NiVision.dll calls for bytes per pixel, image info into ImaqImageInfo, the last error code
 * and error text. Only the error text is wrapped in managed code, which owns the native pointer
 * for its whole life.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static class NiVisionDll
    {
        private const string NiVisionCDll = "NiVision.dll";

        [global::System.Runtime.InteropServices.DllImport("NiVision.dll", EntryPoint = "imaqGetBytesPerPixel")]
        public static extern int imaqGetBytesPerPixel(
            global::System.IntPtr image,
            out int byteCount);

        [global::System.Runtime.InteropServices.DllImport("NiVision.dll", EntryPoint = "imaqGetImageInfo")]
        public static extern int imaqGetImageInfo(
            global::System.IntPtr image,
            out ImaqImageInfo info);

        [global::System.Runtime.InteropServices.DllImport("NiVision.dll", EntryPoint = "imaqGetLastError")]
        public static extern int imaqGetLastError();

        /// <summary>
        /// The string return is copied from a native char pointer, and that pointer is then
        /// released with the library's own imaqDispose.
        /// </summary>
        public static string imaqGetErrorText(int errorCode)
        {
            global::System.IntPtr text = imaqGetErrorTextNative(errorCode);
            // A null pointer returns null at once, so imaqDispose is never called with a zero
            // pointer.
            if (text == global::System.IntPtr.Zero)
            {
                return null;
            }
            try
            {
                return global::System.Runtime.InteropServices.Marshal.PtrToStringAnsi(text);
            }
            finally
            {
                // Because this runs in finally, the native text is freed even when PtrToStringAnsi
                // throws.
                imaqDispose(text);
            }
        }

        /// <summary>
        /// Kept private so outside code reaches the raw pointer only through imaqGetErrorText,
        /// which frees it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("NiVision.dll", EntryPoint = "imaqGetErrorText")]
        private static extern global::System.IntPtr imaqGetErrorTextNative(int errorCode);

        [global::System.Runtime.InteropServices.DllImport("NiVision.dll", EntryPoint = "imaqDispose")]
        private static extern int imaqDispose(global::System.IntPtr obj);
    }
}
