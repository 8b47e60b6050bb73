/*
 * Cdecl callback signature taking a session handle, error, signal and user-data pointer, returning
 * uint.
 */
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate uint ImaqAcquisitionEventHandler(uint sessionHandle, int err, int signal, IntPtr userdata);
}
