/*
 * Declares the Cdecl callback shape that imgSessionWaitSignalAsync2 takes when waiting on a
 * signal.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate uint ImaqWaitForSignalEventHandler(uint sessionHandle, Int32 err, ImaqSignalType signalType, int signalIdentifier, IntPtr data);
}
