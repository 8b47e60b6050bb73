using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
   #region ImaqSessionManager
   
   /// <summary>
   /// Provides a set of methods that wrap the P/Invoke calls into the 
   /// NIVAL DLL.
   /// </summary>
   internal static class ImaqSessionManager
   {
      /// <summary>
      /// Attribute identifier the driver uses for the row stride, in pixels, of the buffers it
      /// fills. Set it before every acquisition into vision buffers, pixel arrays or buffer lists
      /// so the driver steps rows by the buffer's stride rather than by the image or region width.
      /// </summary>
      private const int IMG_ATTR_ROWPIXELS = 1073086657;

      #region Interface management
      /// <summary>
      /// Opens an interface
      /// </summary>
      /// <param name="interfaceName">Interface name.</param>
      public static ImaqInterfaceHandle OpenInterface(string interfaceName)
      {
         // The handle is only valid if the result check below passes. A failed open throws before
         // the handle reaches the caller.
         ImaqInterfaceHandle interfaceHandle;
         int result = ImaqDll.imgInterfaceOpen(interfaceName, out interfaceHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return interfaceHandle;
      }

      #region Session management
      /// <summary>
      /// Opens an acquisition session.
      /// </summary>
      /// <param name="interfaceHandle">Interface handle.</param>
      public static ImaqSessionHandle OpenSession(ImaqInterfaceHandle interfaceHandle)
      {
         ImaqSessionHandle sessionHandle;
         int result = ImaqDll.imgSessionOpen(interfaceHandle, out sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return sessionHandle;
      }
      #endregion

      /// <summary>
      ///  Closes an interface session.
      /// </summary>
      /// <param name="interfaceHandle">Interface handle.</param>
      public static void CloseInterface(ImaqInterfaceHandle interfaceHandle)
      {
         // Every wrapper in this class follows the same rule: a nonzero driver status becomes an
         // exception through ExceptionBuilder, so callers never see raw status codes.
         int result = ImaqDll.imgClose(interfaceHandle, DriverConstants.True);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Session management
      /// <summary>
      /// Closes an acquisition session.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void CloseSession(ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgClose(sessionHandle, DriverConstants.True);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Interface management
      /// <summary>
      /// Resets an interface.
      /// </summary>
      /// <param name="interfaceHandle">Interface handle.</param>
      public static void Reset(ImaqInterfaceHandle interfaceHandle)
      {
         int result = ImaqDll.imgInterfaceReset(interfaceHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Returns an array of all available interface names.
      /// </summary>
      public static string[] EnumerateInterfaces()
      {
         // Names are gathered in index order, so the array order matches the driver's interface
         // numbering.
         List<string> interfaceNames = new List<string>();
         int i = 0;
         int error = 0;
         // The first nonzero status from imgInterfaceQueryNames ends enumeration, and the loop
         // relies on this to find the end of the list. Any failure therefore yields a shorter list
         // rather than an exception. If index 0 fails, the result is an empty array.
         while (error == 0)
         {
            // A fresh, zero-filled 512-byte buffer is used per index, so a shorter name never
            // carries bytes left over from a longer one.
            byte[] interfaceName = new byte[DriverConstants.MaxStringLength];
            error = ImaqDll.imgInterfaceQueryNames((uint)i, interfaceName);
            if (error == 0)
               interfaceNames.Add(Utilities.ByteArrayToString(interfaceName));
            i++;
         }
         return interfaceNames.ToArray();
      }

      #endregion

      #region Pulse

      /// <summary>
      /// Creates a pulse. 
      /// </summary>
      /// <param name="timebase">timebase.</param>
      /// <param name="delay">delay.</param>
      /// <param name="width">width.</param>
      /// <param name="sourceDescriptor">Descriptor for the source signal.</param>
      /// <param name="destinationDescriptor">Descriptor for the signal on which to output the pulse.</param>
      /// <param name="pulseMode">single_pulse or single_pulse_dual_RTSI.</param>
      public static ImaqPulseHandle CreatePulse(ImaqPulseTimebase timebase, int delay, int width, ImaqSignalDescriptor sourceDescriptor, ImaqSignalDescriptor destinationDescriptor, ImaqPulseMode pulseMode)
      {
         ImaqPulseHandle pulseHandle;
         // Only the type, identifier and polarity of each descriptor are passed. The descriptors'
         // trigger numbers are not used here, unlike the trigger methods below.
         int result = ImaqDll.imgPulseCreate2(
            timebase,
            delay,
            width,
            sourceDescriptor.Type,
            sourceDescriptor.SignalIdentifier,
            sourceDescriptor.Polarity,
            destinationDescriptor.Type,
            destinationDescriptor.SignalIdentifier,
            destinationDescriptor.Polarity,
            pulseMode,
            out pulseHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return pulseHandle;
      }

      /// <summary>
      /// Removes a pulse. 
      /// </summary>
      /// <param name="pulseHandle">Pulse handle.</param>
      public static void DisposePulse(ImaqPulseHandle pulseHandle)
      {
         int result = ImaqDll.imgPulseDispose(pulseHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Rate a pulse.
      /// </summary>
      /// <param name="delayTime">Delay size in nanoseconds.</param>
      /// <param name="widthTime">Width size in nanoseconds.</param>
      /// <param name="delay">Delay to be added to the pulse.</param>
      /// <param name="width">Width to be added to the pulse.</param>
      /// <param name="timebase">Timebase resolution of the pulse.</param>
      public static void RatePulse(double delayTime, double widthTime, out int delay, out int width, out ImaqPulseTimebase timebase)
      {
         // The driver picks the timebase and converts the nanosecond times into delay and width
         // counts for that timebase. Pass all three outputs unchanged to CreatePulse.
         int result = ImaqDll.imgPulseRate(delayTime, widthTime, out delay, out width, out timebase);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Starts a pulse. 
      /// </summary>
      /// <param name="pulseHandle">Pulse handle.</param>
      /// <param name="sessionHandle">Session handle.</param>
      public static void StartPulse(ImaqPulseHandle pulseHandle, ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgPulseStart(pulseHandle, sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Updates the delay and width of a pulse while it is running.
      /// </summary>
      /// <param name="pulseHandle">Pulse handle.</param>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="delay">Delay of the pulse.</param>
      /// <param name="width">Width of the pulse.</param>
      public static void UpdatePulse(ImaqPulseHandle pulseHandle, ImaqSessionHandle sessionHandle, int delay, int width)
      {
         int result = ImaqDll.imgPulseUpdate(pulseHandle, sessionHandle, delay, width);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Stops a pulse.
      /// </summary>
      /// <param name="pulseHandle">Pulse handle.</param>
      public static void StopPulse(ImaqPulseHandle pulseHandle)
      {
         int result = ImaqDll.imgPulseStop(pulseHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Triggering

      /// <summary>
      /// Configures a trigger signal to be used as the start or continuous 
      /// trigger for an acquiring session.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the trigger signal.</param>
      /// <param name="timeout">Timeout for waiting for the trigger (in ms)</param>
      /// <param name="action">Action to occur on trigger receipt.</param>
      public static void ConfigureTrigger(ImaqSessionHandle sessionHandle, ImaqSignalDescriptor descriptor, int timeout, ImaqTriggerAction action)
      {
         // Trigger methods pass the descriptor's TriggerNumber, whereas pulse and signal-wait
         // methods pass SignalIdentifier. Keep this distinction when adding new calls.
         int result = ImaqDll.imgSessionTriggerConfigure2(sessionHandle, descriptor.Type, descriptor.TriggerNumber, descriptor.Polarity, timeout, action);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Sets the source of the start or continuous trigger to be line-based 
      /// and sets the polarity.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the trigger signal.</param>
      /// <param name="skipCount">Skip count for the line trigger</param>
      public static void ConfigureLineTrigger(ImaqSessionHandle sessionHandle, ImaqSignalDescriptor descriptor, UInt32 skipCount)
      {
         int result = ImaqDll.imgSessionLineTrigSource2(sessionHandle, descriptor.Type, descriptor.TriggerNumber, descriptor.Polarity, skipCount);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Unconfigures the line source based on the source given.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the trigger signal.</param>
      public static void UnconfigureTrigger(ImaqSessionHandle sessionHandle, ImaqSignalDescriptor descriptor)
      {
         // Unconfiguring reuses the configure call with a zero timeout and ImaqTriggerAction.None,
         // rather than calling a separate entry point.
         int result = ImaqDll.imgSessionTriggerConfigure2(sessionHandle, descriptor.Type, descriptor.TriggerNumber, descriptor.Polarity, 0, ImaqTriggerAction.None);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Drives a trigger line based on the programmatic drive source.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the trigger signal.</param>
      /// <param name="source">Programmatic drive source.</param>
      public static void DriveTrigger(ImaqSessionHandle sessionHandle, ImaqSignalDescriptor descriptor, ImaqTriggerDriveSource source)
      {
         int result = ImaqDll.imgSessionTriggerDrive2(sessionHandle, descriptor.Type, descriptor.TriggerNumber, descriptor.Polarity, source);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      /// <summary>
      /// Reads a trigger signal.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the trigger signal.</param>
      public static bool ReadTrigger(ImaqSessionHandle sessionHandle, ImaqSignalDescriptor descriptor)
      {
         UInt32 state;
         int result = ImaqDll.imgSessionTriggerRead2(sessionHandle, descriptor.Type, descriptor.TriggerNumber, descriptor.Polarity, out state);
         ExceptionBuilder.CheckErrorAndThrow(result);
         // Any nonzero line state reads as true.
         return Convert.ToBoolean(state);
      }
      /// <summary>
      /// Routes a trigger signal.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="srcDescriptor">Source signal descriptor.</param>
      /// <param name="destDescriptor">Destination signal descriptor.</param>
      public static void RouteTrigger(ImaqSessionHandle sessionHandle, ImaqSignalDescriptor srcDescriptor, ImaqSignalDescriptor destDescriptor)
      {
         int result = ImaqDll.imgSessionTriggerRoute2(sessionHandle, srcDescriptor.Type, srcDescriptor.TriggerNumber, destDescriptor.Type, destDescriptor.TriggerNumber);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Overloaded snap methods

      /// <summary>
      /// Performs a single snap.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="image">Image in which to store pixel values.</param>
      public static void Snap(ImaqSessionHandle sessionHandle, VisionImage image)
      {
         IntPtr buffer = IntPtr.Zero;
         try
         {
            // Enforcement is off here because the buffer is created below from the vision image
            // itself. The pixel-array overload turns enforcement on instead.
            ImaqBufferManager.SetBufferLimitEnforcement(sessionHandle, false);
            int rowPixels;
            buffer = ImaqBufferManager.CreateVisionBuffer(sessionHandle, image, out rowPixels);
            // The stride reported for the new buffer must reach the driver before imgSnap, or rows
            // would be written at the wrong offsets.
            ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, rowPixels);
            // The buffer pointer is passed by reference, so the driver receives the address of the
            // local copy.
            int result = ImaqDll.imgSnap(sessionHandle, ref buffer);
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            // The buffer is only marked for disposal when it was actually created. If
            // CreateVisionBuffer throws, buffer stays IntPtr.Zero and nothing is marked. A failed
            // snap still marks the buffer.
            if (buffer != IntPtr.Zero)
            {
               ImaqBufferManager.MarkDisposeVisionBuffer(image);
            }
         }
      }

      /// <summary>
      /// Performs a single snap. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="pixelArray">Pixel array in which to store pixel values.</param>
      public static void Snap(ImaqSessionHandle sessionHandle, PixelValue2D pixelArray)
      {
         ImaqBufferManager.SetBufferLimitEnforcement(sessionHandle, true);
         // The array stays pinned for the whole native call so the garbage collector cannot move
         // it while the driver writes. The finally block frees the pin even if the snap throws.
         GCHandle gCHandle = Utilities.CreatePixelArrayHandle(pixelArray);
         try
         {
            IntPtr address = gCHandle.AddrOfPinnedObject();
            ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, (int)Utilities.GetRowPixels(pixelArray));
            int result = ImaqDll.imgSnap(sessionHandle, ref address);
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            gCHandle.Free();
         }
      }
      #endregion

      #region Overloaded SnapArea methods

      /// <summary>
      /// Performs a snap into an IMAQ Vision image.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="image">Image in which to store pixel values.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      public static void SnapArea(ImaqSessionHandle sessionHandle, VisionImage image, RectangleContour roi)
      {
         IntPtr buffer = IntPtr.Zero;
         try
         {
            ImaqBufferManager.SetBufferLimitEnforcement(sessionHandle, false);
            int rowPixels;
            // The buffer is sized to the region, not the full image. The driver receives the
            // resulting stride as the last argument of imgSnapArea instead of through the
            // attribute.
            buffer = ImaqBufferManager.CreateVisionBuffer(sessionHandle, image, roi.Height, roi.Width, out rowPixels);
            // Region coordinates are cast to unsigned, so a negative top or left wraps to a very
            // large value rather than failing here.
            int result = ImaqDll.imgSnapArea(sessionHandle, ref buffer, (UInt32)roi.Top, (UInt32)roi.Left, (UInt32)roi.Height, (UInt32)roi.Width, (UInt32)rowPixels);
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            if (buffer != IntPtr.Zero)
            {
               ImaqBufferManager.MarkDisposeVisionBuffer(image);
            }
         }
      }

      /// <summary>
      /// Performs a snap and copies the resulting image into a 2D array of U8, I16, or SGL.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="pixelArray">Pixel array in which to store pixel values.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      public static void SnapArea(ImaqSessionHandle sessionHandle, PixelValue2D pixelArray, RectangleContour roi)
      {
         ImaqBufferManager.SetBufferLimitEnforcement(sessionHandle, true);
         GCHandle gCHandle = Utilities.CreatePixelArrayHandle(pixelArray);
         try
         {
            IntPtr address = gCHandle.AddrOfPinnedObject();
            // For arrays, the stride is taken from the array's row length, not from the region
            // width, so a region narrower than the array keeps the array's row layout.
            UInt32 rowPixels = Utilities.GetRowPixels(pixelArray);
            int result = ImaqDll.imgSnapArea(sessionHandle, ref address, (UInt32)roi.Top, (UInt32)roi.Left, (UInt32)roi.Height, (UInt32)roi.Width, rowPixels);
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            gCHandle.Free();
         }
      }
      #endregion

      #region Overloaded grab methods
      /// <summary>
      /// Prepares the session to perform a grab. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="startNow">Start acquisition now or wait for the first call to grab to start.</param>
      public static void GrabSetup(ImaqSessionHandle sessionHandle, bool startNow)
      {
         ImaqBufferManager.SetBufferLimitEnforcement(sessionHandle, false);
         // startNow is passed as 0 or 1.
         int result = ImaqDll.imgGrabSetup(sessionHandle, Convert.ToUInt32(startNow));
         ExceptionBuilder.CheckErrorAndThrow(result);
      }


      /// <summary>
      /// Copies an image from a live acquisition session into an IMAQ Vision image.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="image">Buffer in which to store pixel values.</param>
      /// <param name="waitForNextBuffer">Wait for the next buffer before releasing.</param>
      public static void Grab(ImaqSessionHandle sessionHandle, VisionImage image, bool waitForNextBuffer)
      {
         // As in Snap, the driver writes into the image's pixels, which CreateVisionBuffer hands
         // over and MarkDisposeVisionBuffer gives back.
         int rowPixels;
         IntPtr buffer = ImaqBufferManager.CreateVisionBuffer(sessionHandle, image, out rowPixels);
         try
         {
            ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, rowPixels);
            int result = ImaqDll.imgGrab(sessionHandle, ref buffer, Convert.ToUInt32(waitForNextBuffer));
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            ImaqBufferManager.MarkDisposeVisionBuffer(image);
         }
      }

      /// <summary>
      /// Copies an image from a live acquisition session into a 2D array of U8, I16, or SGL.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="pixelArray">Array to contain the image copied from the acquisition buffer.</param>
      /// <param name="waitForNextBuffer">Wait for the next buffer before releasing.</param>
      public static void Grab(ImaqSessionHandle sessionHandle, PixelValue2D pixelArray, bool waitForNextBuffer)
      {
         // Unlike Snap, Grab does not change buffer-limit enforcement; it relies on the setting
         // left by GrabSetup.
         GCHandle gCHandle = Utilities.CreatePixelArrayHandle(pixelArray);
         try
         {
            IntPtr address = gCHandle.AddrOfPinnedObject();
            ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, (int)Utilities.GetRowPixels(pixelArray));
            int result = ImaqDll.imgGrab(sessionHandle, ref address, Convert.ToUInt32(waitForNextBuffer));
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            gCHandle.Free();
         }
      }
      #endregion

      #region GrabArea overloads
      /// <summary>
      /// Copies an image from a live acquisition session into an IMAQ Vision image.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="image">Buffer in which to store pixel values.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      /// <param name="waitForNextBuffer">Wait for the next buffer before releasing.</param>
      public static void GrabArea(ImaqSessionHandle sessionHandle, VisionImage image, RectangleContour roi, bool waitForNextBuffer)
      {
         int rowPixels;
         IntPtr buffer = ImaqBufferManager.CreateVisionBuffer(sessionHandle, image, out rowPixels);
         try
         {
            int result = ImaqDll.imgGrabArea(sessionHandle, ref buffer, Convert.ToUInt32(waitForNextBuffer), (UInt32)roi.Top, (UInt32)roi.Left, (UInt32)roi.Height, (UInt32)roi.Width, (UInt32)rowPixels);
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            ImaqBufferManager.MarkDisposeVisionBuffer(image);
         }
      }

      /// <summary>
      /// Copies an image from a live acquisition session into a 2D array of U8, I16, or SGL.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="pixelArray">Array to contain the image copied from the acquisition buffer.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      /// <param name="waitForNextBuffer">Wait for the next buffer before releasing.</param>
      public static void GrabArea(ImaqSessionHandle sessionHandle, PixelValue2D pixelArray, RectangleContour roi, bool waitForNextBuffer)
      {
         GCHandle gCHandle = Utilities.CreatePixelArrayHandle(pixelArray);
         try
         {
            IntPtr address = gCHandle.AddrOfPinnedObject();
            UInt32 rowPixels = Utilities.GetRowPixels(pixelArray);
            int result = ImaqDll.imgGrabArea(sessionHandle, ref address, Convert.ToUInt32(waitForNextBuffer), (UInt32)roi.Top, (UInt32)roi.Left, (UInt32)roi.Height, (UInt32)roi.Width, rowPixels);
            ExceptionBuilder.CheckErrorAndThrow(result);
         }
         finally
         {
            gCHandle.Free();
         }
      }
      #endregion

      #region RingSetup

      /// <summary>
      /// Configures the buffer list for a one shot or continuous ring acquisition.
      /// </summary>
      /// <param name="sessionHandle">Session handle of the image acquisition session.</param>
      /// <param name="bufferList">BufferInfo Collection.</param>
      /// <param name="skipCount">Number of frames to be skipped between acquisitions.</param>
      /// <param name="startNow">Start acquisition now or wait for the first call to grab to start.</param>
      public static void RingSetup(ImaqSessionHandle sessionHandle, ImaqBufferCollection bufferList, UInt32 skipCount, bool startNow)
      {
         // Enforcement and locking happen before the pointers are read, so the addresses handed to
         // the driver belong to the locked buffers.
         bufferList.SetBufferLimitEnforcement(); 
         bufferList.Lock();

         // The pointer array preserves collection order; driver buffer numbers map to collection
         // indices in this order.
         IntPtr[] ptrs = new IntPtr[bufferList.Count];

         int i;
         for (i = 0; i < ptrs.Length; i++)
         {
            ptrs[i] = bufferList[i].Buffer;
         }
         // The stride comes from the first buffer only, so all buffers in the list are expected to
         // share it. An empty collection fails at this index before the driver is called.
         ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, bufferList[0].RowPixels);
         int result = ImaqDll.imgRingSetup_dotNET(sessionHandle, (UInt32)bufferList.Count, ptrs, skipCount, Convert.ToUInt32(startNow), bufferList.Handle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      #endregion

      #region SequenceSetup
      /// <summary>
      /// Configures the buffer list for a one shot or continuous sequence acquisition.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferList">BufferInfo Collection.</param>
      /// <param name="skipCount">Skip count.</param>
      /// <param name="startNow">Start acquisition now or wait for the first call to grab to start.</param>
      public static void SequenceSetup(ImaqSessionHandle sessionHandle, ImaqBufferCollection bufferList, UInt32[] skipCount, bool startNow)
      {
         bufferList.SetBufferLimitEnforcement(); 
         bufferList.Lock();

         IntPtr[] ptrs = new IntPtr[bufferList.Count];

         int i;
         for (i = 0; i < ptrs.Length; i++)
         {
            ptrs[i] = bufferList[i].Buffer;
         }

         // Same stride rule as RingSetup: the first buffer's stride is applied to the whole list,
         // and an empty list fails here.
         ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, bufferList[0].RowPixels);
         int result = ImaqDll.imgSequenceSetup_dotNET(sessionHandle, (UInt32)bufferList.Count, ptrs, skipCount, Convert.ToUInt32(startNow), 0, bufferList.Handle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Acquisition
      /// <summary>
      /// Starts an acquisition. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void Start(ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgSessionStartAcquisition(sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Stops an acquisition. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void Stop(ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgSessionStopAcquisition(sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Configures the acquisition parameters based on the buffers in the provided Buffer List.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferList">Buffer list.</param>
      public static void ConfigureAcquisition(ImaqSessionHandle sessionHandle, ImaqBufferCollection bufferList)
      {
         bufferList.SetBufferLimitEnforcement(); 
         bufferList.Lock();
         // Same as RingSetup: lock first, then the first buffer's stride applies to every buffer.
         ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, bufferList[0].RowPixels);
         int result = ImaqDll.imgSessionConfigure(sessionHandle, bufferList.Handle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Synchronously acquires images. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void Acquire(ImaqSessionHandle sessionHandle)
      {
         // A zero flag with no callback makes this the blocking form of imgSessionAcquire.
         int result = ImaqDll.imgSessionAcquire(sessionHandle, 0, null);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Configures and starts the acquisition and installs a done event handler.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="callback">Callback function to invoke when the acquisition is complete.</param>
      public static void AcquireAsync(ImaqSessionHandle sessionHandle, ImaqAcquisitionEventHandler callback)
      {
         // With the flag set and a callback, the call returns at once. The caller must keep the
         // delegate referenced until the callback has fired, since the native side holds only an
         // unmanaged pointer to it.
         int result = ImaqDll.imgSessionAcquire(sessionHandle, 1, callback);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Aborts an acquisition. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static UInt32 Abort(ImaqSessionHandle sessionHandle)
      {
         UInt32 lastAcquiredBufferNumber;
         // Returns the number of the last buffer acquired before the abort.
         int result = ImaqDll.imgSessionAbort(sessionHandle, out lastAcquiredBufferNumber);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return lastAcquiredBufferNumber;
      }

      #endregion

      /// <summary>
      /// Releases the current buffer and extracts the specified buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferNumber">Buffer number to extract.</param>
      /// <param name="extractedIndex">Buffer number actually extracted.</param>
      public static uint Extract(ImaqSessionHandle sessionHandle, uint bufferNumber, out int extractedIndex)
      {
         // The currently held buffer is released before extracting another. If the release fails,
         // the method throws and nothing is extracted.
         int result = ImaqDll.imgSessionReleaseBuffer(sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
         uint dataIndex;
         UInt32 actualStartNumber;
         // GetNewest lets the driver return a newer buffer than the one requested when the
         // requested one has been overwritten. The number actually extracted comes back in
         // actualStartNumber.
         result = ImaqDll.imgExtractBuffer_dotNET(sessionHandle,
                                          bufferNumber,
                                          ImaqOverwriteMode.GetNewest,
                                          out dataIndex,
                                          out actualStartNumber);
         ExceptionBuilder.CheckErrorAndThrow(result);

         // This can differ from bufferNumber; callers should use this value, not the requested
         // one.
         extractedIndex = (int)actualStartNumber;
         return dataIndex;
      }

      #region CopyArea methods

      /// <summary>
      /// Copies a region of an image from the specified acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferNumber">Buffer number to copy from.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      /// <param name="overwriteMode">
      /// Indicates the location in the buffer list from where to copy the images. Also, whether 
      /// previously acquired images are overwritten.
      /// </param>
      /// <param name="image">Buffer in which to store pixel values.</param>
      public static UInt32 CopyArea(ImaqSessionHandle sessionHandle, UInt32 bufferNumber, RectangleContour roi, ImaqOverwriteMode overwriteMode, VisionImage image)
      {
         // As in SnapArea, the driver writes into the image's pixels, sized to the region, which
         // CreateVisionBuffer hands over and MarkDisposeVisionBuffer gives back.
         int rowPixels;
         IntPtr buffer = ImaqBufferManager.CreateVisionBuffer(sessionHandle, image, roi.Height, roi.Width, out rowPixels);
         try
         {
            // The bottom of the copied rectangle is reported by the driver but not returned.
            UInt32 rectangleBottom, dataIndex;
            int result = ImaqDll.imgSessionCopyAreaByNumber(sessionHandle,
                                       bufferNumber,
                                       (UInt32)roi.Top,
                                       (UInt32)roi.Left,
                                       (UInt32)roi.Height,
                                       (UInt32)roi.Width,
                                       buffer,
                                       (UInt32)rowPixels,
                                       overwriteMode,
                                       out dataIndex,
                                       out rectangleBottom);
            ExceptionBuilder.CheckErrorAndThrow(result);
            return dataIndex;
         }
         finally
         {
            ImaqBufferManager.MarkDisposeVisionBuffer(image);
         }
      }

      /// <summary>
      /// Copies a region of an image from the specified acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferNumber">Buffer number to copy from.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      /// <param name="overwriteMode">
      /// Indicates the location in the buffer list from where to copy the images. Also, whether 
      /// previously acquired images are overwritten.
      /// </param>
      /// <param name="pixelArray">Array to contain the image copied from the acquisition buffer.</param>
      public static UInt32 CopyArea(ImaqSessionHandle sessionHandle, UInt32 bufferNumber, RectangleContour roi, ImaqOverwriteMode overwriteMode, PixelValue2D pixelArray)
      {
         GCHandle gCHandle = Utilities.CreatePixelArrayHandle(pixelArray);
         try
         {
            IntPtr address = gCHandle.AddrOfPinnedObject();

            UInt32 rectangleBottom, dataIndex;
            // The stride comes from the destination array, so the region is written with the
            // array's row layout.
            UInt32 rowPixels = Utilities.GetRowPixels(pixelArray);
            int result = ImaqDll.imgSessionCopyAreaByNumber(sessionHandle,
                                    bufferNumber,
                                    (UInt32)roi.Top,
                                    (UInt32)roi.Left,
                                    (UInt32)roi.Height,
                                    (UInt32)roi.Width,
                                    address,
                                    rowPixels,
                                    overwriteMode,
                                    out dataIndex,
                                    out rectangleBottom);
            ExceptionBuilder.CheckErrorAndThrow(result);
            return dataIndex;
         }
         finally
         {
            gCHandle.Free();
         }
      }
      #endregion

      #region Copy overloads

      /// <summary>
      /// Copies an image from the specified acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferNumber">Buffer number to copy from.</param>
      /// <param name="overwriteMode">indicate the location in the buffer list from where to copy the images. Also, whether previously acquired images are overwritten</param>
      /// <param name="image">Buffer in which to store pixel values</param>
      public static UInt32 Copy(ImaqSessionHandle sessionHandle, UInt32 bufferNumber, ImaqOverwriteMode overwriteMode, VisionImage image)
      {
         // As in Snap, the driver writes into the image's pixels, sized to the region of interest,
         // which CreateVisionBuffer hands over and MarkDisposeVisionBuffer gives back.
         RectangleContour roi = GetRoi(sessionHandle);
         int rowPixels;
         IntPtr buffer = ImaqBufferManager.CreateVisionBuffer(sessionHandle, image, roi.Height, roi.Width, out rowPixels);
         try
         {
            ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, rowPixels);
            // The buffer size output is ignored; only the index of the data actually copied is
            // returned.
            UInt32 bufferSize, dataIndex;
            int result = ImaqDll.imgSessionCopyBufferByNumber(sessionHandle, bufferNumber, buffer, overwriteMode, out dataIndex, out bufferSize);
            ExceptionBuilder.CheckErrorAndThrow(result);
            return dataIndex;
         }
         finally
         {
            ImaqBufferManager.MarkDisposeVisionBuffer(image);
         }
      }

      /// <summary>
      /// Copies an image from the specified acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferNumber">Buffer number to copy from.</param>
      /// <param name="overwriteMode">indicate the location in the buffer list from where to copy the images. Also, whether previously acquired images are overwritten</param>
      /// <param name="pixelArray">Array to contain the image copied from the acquisition buffer </param>
      public static UInt32 Copy(ImaqSessionHandle sessionHandle, UInt32 bufferNumber, ImaqOverwriteMode overwriteMode, PixelValue2D pixelArray)
      {
         GCHandle gCHandle = Utilities.CreatePixelArrayHandle(pixelArray);
         try
         {
            IntPtr address = gCHandle.AddrOfPinnedObject();
            UInt32 bufferSize, dataIndex;
            ImaqAttributeManager.SetAttribute(sessionHandle, IMG_ATTR_ROWPIXELS, (int)Utilities.GetRowPixels(pixelArray));
            int result = ImaqDll.imgSessionCopyBufferByNumber(sessionHandle, bufferNumber, address, overwriteMode, out dataIndex, out bufferSize);
            ExceptionBuilder.CheckErrorAndThrow(result);
            return dataIndex;
         }
         finally
         {
            gCHandle.Free();
         }
      }
      #endregion

      /// <summary>
      /// Unconfigures all trigger line sources.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void ClearTriggers(ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgSessionTriggerClear(sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Waits for signals such as IMAQ_SIG_RISING_EDGE or 
      /// IMAQ_SIG_IMAGE_DONE before continuing with the program. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the event signal.</param>
      /// <param name="timeout">Timeout for the wait (in ms).</param>
      public static void WaitForSignal(ImaqSessionHandle sessionHandle, ImaqSignalEventDescriptor descriptor, int timeout)
      {
         int result = ImaqDll.imgSessionWaitSignal2(sessionHandle, descriptor.Type, descriptor.SignalIdentifier, descriptor.State, timeout);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Waits for signals asynchronously without blocking the execution of 
      /// the program.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="descriptor">Descriptor for the event signal.</param>
      /// <param name="callback">Callback to invoke when the signal has arrived.</param>
      /// <param name="data">User data to be passed to the callback function.</param>
      public static void WaitForSignalAsync(ImaqSessionHandle sessionHandle, ImaqSignalEventDescriptor descriptor, ImaqWaitForSignalEventHandler callback, string data)
      {
         // The ANSI copy of data is what the driver passes back to the callback as user data. A
         // null string gives IntPtr.Zero.
         IntPtr pointer = Marshal.StringToHGlobalAnsi(data);
         // As with AcquireAsync, the callback delegate must stay referenced by the caller until it
         // has fired.
         int result = ImaqDll.imgSessionWaitSignalAsync2(sessionHandle, descriptor.Type, descriptor.SignalIdentifier, descriptor.State, callback, pointer);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Resets an encoder position. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void ResetEncoderPosition(ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgEncoderResetPosition(sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      #region ROI
      /// <summary>
      /// Gets the current region of interest (ROI).
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static RectangleContour GetRoi(ImaqSessionHandle sessionHandle)
      {
         UInt32 rectangleTop, rectangleLeft, rectangleHeight, rectangleWidth;
         int result = ImaqDll.imgSessionGetROI(sessionHandle,
                                    out rectangleTop,
                                    out rectangleLeft,
                                    out rectangleHeight,
                                    out rectangleWidth);
         ExceptionBuilder.CheckErrorAndThrow(result);
         // The driver reports top, left, height, width, while the constructor takes left, top,
         // width, height, so the arguments are reordered here.
         RectangleContour roi = new RectangleContour(
            rectangleLeft, // double left
            rectangleTop, // double top
            rectangleWidth, // double width
            rectangleHeight); // double height
         return roi;
      }

      /// <summary>
      /// Configures a region of interest (ROI) for a session. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      public static void ConfigureRoi(ImaqSessionHandle sessionHandle, RectangleContour roi)
      {
         int result = ImaqDll.imgSessionConfigureROI(sessionHandle,
                                     (UInt32)roi.Top,
                                     (UInt32)roi.Left,
                                     (UInt32)roi.Height,
                                    (UInt32)roi.Width);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region GetStatus
      /// <summary>
      /// Returns information about the latest image, whether or not it was
      /// copied from the acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static bool GetStatus(ImaqSessionHandle sessionHandle)
      {
         UInt32 acquisitionInProgress, bufferIndex;
         int result = ImaqDll.imgSessionStatus(sessionHandle, out acquisitionInProgress, out bufferIndex);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return Convert.ToBoolean(acquisitionInProgress);
      }

      /// <summary>
      /// Returns information about the latest image, whether or not it was
      /// copied from the acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bufferIndex">Buffer number of the most recently acquired buffer.</param>
      public static bool GetStatus(ImaqSessionHandle sessionHandle, out uint bufferIndex)
      {
         UInt32 acquisitionInProgress;
         int result = ImaqDll.imgSessionStatus(sessionHandle, out acquisitionInProgress, out bufferIndex);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return Convert.ToBoolean(acquisitionInProgress);
      }
      #endregion

      /// <summary>
      /// Gets the buffer size.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static uint GetBufferSize(ImaqSessionHandle sessionHandle)
      {
         UInt32 bytesPerBuffer;
         int result = ImaqDll.imgSessionGetBufferSize(sessionHandle, out bytesPerBuffer);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return bytesPerBuffer;
      }

      /// <summary>
      /// Fits an ROI to specific pixel boundaries. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="fitMode">Fit mode.</param>
      /// <param name="roi">Region to acquire pixel values from.</param>
      public static RectangleContour FitRegionOfInterest(ImaqSessionHandle sessionHandle, ImaqRoiFitMode fitMode, RectangleContour roi)
      {
         UInt32 fittedRectangleTop, fittedRectangleLeft, fittedRectangleHeight, fittedRectangleWidth;
         int result = ImaqDll.imgSessionFitROI(sessionHandle,
                                   fitMode,
                                   (UInt32)roi.Top,
                                   (UInt32)roi.Left,
                                   (UInt32)roi.Height,
                                   (UInt32)roi.Width,
                                   out fittedRectangleTop,
                                   out fittedRectangleLeft,
                                   out fittedRectangleHeight,
                                   out fittedRectangleWidth);
         ExceptionBuilder.CheckErrorAndThrow(result);
         // Same reordering from the driver's top/left/height/width order to the constructor's
         // left/top/width/height order.
         RectangleContour fittedRoi = new RectangleContour(
            fittedRectangleLeft, // double left
            fittedRectangleTop, // double top
            fittedRectangleWidth, // double width
            fittedRectangleHeight); // double height
         return fittedRoi;
      }

      /// <summary>
      /// Enables and downloads the user LUT to the frame grabber.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="lutType">Type of the lut array.</param>
      /// <param name="lutArray">Lut array.</param>
      public static void SetUserLookupTable(ImaqSessionHandle sessionHandle, ImaqLookupTableType lutType, byte[] lutArray)
      {
         // The array's length is not passed; the driver takes the table size from lutType.
         int result = ImaqDll.imgSessionSetUserLUT8bit(sessionHandle, lutType, lutArray);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Enables and downloads the user LUT to the frame grabber.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="lutType">Type of the lut array.</param>
      /// <param name="lutArray">Lut array.</param>
      public static void SetUserLookupTable(ImaqSessionHandle sessionHandle, ImaqLookupTableType lutType, short[] lutArray)
      {
         int result = ImaqDll.imgSessionSetUserLUT16bit(sessionHandle, lutType, lutArray);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Calculates a LUT based on color gain values and bit depth to apply to a Bayer encoded image when converting it.
      /// </summary>
      /// <param name="redGain">Red Gain.</param>
      /// <param name="greenGain">Green Gain.</param>
      /// <param name="blueGain">Blue Gain.</param>
      /// <param name="bitDepth">Bit depth of the red, green, and blue LUTs.</param>
      /// <param name="redLut">Red LUT.</param>
      /// <param name="greenLut">Green LUT.</param>
      /// <param name="blueLut">Blue LUT.</param>
      public static void CalculateBayerColorLut(double redGain, double greenGain, double blueGain, uint bitDepth, ref int[] redLut, ref int[] greenLut, ref int[] blueLut)
      {
         // All three tables are pinned so the driver can fill them in place. The finally block
         // unpins them whether or not the call succeeds.
         GCHandle redHandle = GCHandle.Alloc(redLut, GCHandleType.Pinned);
         GCHandle greenHandle = GCHandle.Alloc(greenLut, GCHandleType.Pinned);
         GCHandle blueHandle = GCHandle.Alloc(blueLut, GCHandleType.Pinned);

         try
         {

            IntPtr redPtr = redHandle.AddrOfPinnedObject();
            IntPtr greenPtr = greenHandle.AddrOfPinnedObject();
            IntPtr bluePtr = blueHandle.AddrOfPinnedObject();

            // Call the unsafe vision acquisition function to do the work for us.
            int err = ImaqDll.imgCalculateBayerColorLUT(redGain,
                                              greenGain,
                                              blueGain,
                                              redPtr,
                                              greenPtr,
                                              bluePtr,
                                              bitDepth);

            ExceptionBuilder.CheckErrorAndThrow(err);
         }
         finally
         {
            redHandle.Free();
            greenHandle.Free();
            blueHandle.Free();
         }
      }

      /// <summary>
      /// Converts a Bayer color-encoded image into an RGB image using red, green, blue LUTs.
      /// </summary>
      /// <param name="sourceImage">Bayer color encoded source image.</param>
      /// <param name="destinationImage">RGB destination image.</param>
      /// <param name="redLut">Red LUT.</param>
      /// <param name="greenLut">Green LUT.</param>
      /// <param name="blueLut">Blue LUT.</param>
      /// <param name="bayerPattern">The bayer pattern of the source image.</param>
      public static void DecodeBayerColorImage(VisionImage sourceImage, VisionImage destinationImage, int[] redLut, int[] greenLut, int[] blueLut, ImaqBayerPattern bayerPattern)
      {
         GCHandle redHandle = GCHandle.Alloc(redLut, GCHandleType.Pinned);
         GCHandle greenHandle = GCHandle.Alloc(greenLut, GCHandleType.Pinned);
         GCHandle blueHandle = GCHandle.Alloc(blueLut, GCHandleType.Pinned);
         try
         {
            // Get the address of the raw pixel array in the source image
            IntPtr sourcePtr = GetImagePtr(sourceImage); // Address of start of the raw pixel data.
            // Get the address of the raw pixel array in the destination IMAQ image
            IntPtr destPtr = GetImagePtr(destinationImage); // Address of start of the converted pixel data.

            // Write the converted color data to the RGB image
            // Since the function is writing directly to the image data, 
            // it will need the proper height, width, and pixels per line for the data.
            UInt32 rawHeight = (uint)sourceImage.Height;
            // Height and width come from the source image; the destination must be at least this
            // large.
            UInt32 rawWidth = (uint)sourceImage.Width;
            // Source and destination strides are read separately because the two images can have
            // different line lengths.
            UInt32 sourcePixelsPerLine = GetPixelsPerLine(sourceImage);
            UInt32 destPixelsPerLine = GetPixelsPerLine(destinationImage);

            // Calculate the bit depth of the image. Allow only 8 or 16 bit depths.
            byte sourceImageBitsPerPixel = (sourceImage.Type == ImageType.U8) ? (byte)8 : (byte)16;
            // Call the unsafe imaq function to do the conversion between raw and RGB
            IntPtr redLutPtr = redHandle.AddrOfPinnedObject();
            IntPtr greenLutPtr = greenHandle.AddrOfPinnedObject();
            IntPtr blueLutPtr = blueHandle.AddrOfPinnedObject();
            int err = ImaqDll.imgBayerColorDecode(destPtr,
                                          sourcePtr,
                                          rawHeight,
                                          rawWidth,
                                          destPixelsPerLine,
                                          sourcePixelsPerLine,
                                          redLutPtr,
                                          greenLutPtr,
                                          blueLutPtr,
                                          bayerPattern,
                                          sourceImageBitsPerPixel,
                                          0);

            ExceptionBuilder.CheckErrorAndThrow(err);
         }
         finally
         {
            redHandle.Free();
            greenHandle.Free();
            blueHandle.Free();
         }
      }

      /// <summary>
      /// Converts a Bayer color-encoded image into an RGB image using red, green, blue LUTs.
      /// </summary>
      /// <param name="sourcePixelArray">Bayer color encoded source image.</param>
      /// <param name="destinationPixelArray">RGB destination image.</param>
      /// <param name="redLut">Red LUT.</param>
      /// <param name="greenLut">Green LUT.</param>
      /// <param name="blueLut">Blue LUT.</param>
      /// <param name="bayerPattern">The bayer pattern of the source image.</param>
      public static void DecodeBayerColorImage(PixelValue2D sourcePixelArray, PixelValue2D destinationPixelArray, int[] redLut, int[] greenLut, int[] blueLut, ImaqBayerPattern bayerPattern)
      {
         // All five arrays are pinned for the native call and all are freed in the finally block,
         // even if the decode fails.
         GCHandle sourceHandle = Utilities.CreatePixelArrayHandle(sourcePixelArray);
         GCHandle destHandle = Utilities.CreatePixelArrayHandle(destinationPixelArray);
         GCHandle redLutHandle = GCHandle.Alloc(redLut, GCHandleType.Pinned);
         GCHandle greenLutHandle = GCHandle.Alloc(greenLut, GCHandleType.Pinned);
         GCHandle blueLutHandle = GCHandle.Alloc(blueLut, GCHandleType.Pinned);
         try
         {
            UInt32 rawHeight = Utilities.GetHeight(sourcePixelArray);
            // Width of the image - pixel boundary
            UInt32 destWidth = Utilities.GetRowPixels(sourcePixelArray);
            // Strides come from each array's own row length, so source and destination layouts may
            // differ.
            UInt32 sourceRowPixelCount = Utilities.GetRowPixels(sourcePixelArray);
            UInt32 destRowPixelCount = Utilities.GetRowPixels(destinationPixelArray);
            // As in the image overload, anything other than U8 is decoded as 16 bits per pixel.
            byte sourceImageBitsPerPixel = (sourcePixelArray.PixelType == ImageType.U8) ? (byte)8 : (byte)16;
            IntPtr sourcePtr = sourceHandle.AddrOfPinnedObject();
            IntPtr destPtr = destHandle.AddrOfPinnedObject();
            IntPtr redLutPtr = redLutHandle.AddrOfPinnedObject();
            IntPtr greenLutPtr = greenLutHandle.AddrOfPinnedObject();
            IntPtr blueLutPtr = blueLutHandle.AddrOfPinnedObject();
            int err = ImaqDll.imgBayerColorDecode(destPtr,
                                          sourcePtr,
                                          rawHeight,
                                          destWidth,
                                          destRowPixelCount,
                                          sourceRowPixelCount,
                                          redLutPtr,
                                          greenLutPtr,
                                          blueLutPtr,
                                          bayerPattern,
                                          sourceImageBitsPerPixel,
                                          0);
            ExceptionBuilder.CheckErrorAndThrow(err);
         }
         finally
         {
            sourceHandle.Free();
            destHandle.Free();
            redLutHandle.Free();
            greenLutHandle.Free();
            blueLutHandle.Free();
         }
      }

      #region Serial I/O

      /// <summary>
      /// Writes data to the serial port. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="buffer">Array of data to transmit to the serial port.</param>
      /// <param name="timeout">Timeout value.</param>
      public static void WriteSerial(ImaqSessionHandle sessionHandle, byte[] buffer, int timeout)
      {
         Int32 bytesWritten = buffer.Length;
         // bytesWritten goes in as the byte count to send and comes back as the count sent.
         int result = ImaqDll.imgSessionSerialWrite(sessionHandle, buffer, ref bytesWritten, timeout);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Removes any bytes in the serial input and output buffers.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static void FlushSerial(ImaqSessionHandle sessionHandle)
      {
         int result = ImaqDll.imgSessionSerialFlush(sessionHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads data from the serial port until the expected number of bytes 
      /// are acquired. Provides a more convenient interface for utilizing the 
      /// serial port. 
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="maxExpectedBytes">Specifies the maximum number of bytes to 
      /// be read.</param>
      /// <param name="timeout">Timeout value.</param>
      public static byte[] Read(ImaqSessionHandle sessionHandle, Int32 maxExpectedBytes, int timeout)
      {
         // The buffer is sized to the maximum expected byte count; fewer bytes may arrive before
         // the timeout.
         byte[] buffer = new byte[maxExpectedBytes];
         int result = ImaqDll.imgSessionSerialRead(sessionHandle, buffer, ref maxExpectedBytes, timeout);
         ExceptionBuilder.CheckErrorAndThrow(result);
         // Trim the buffer to only contain the data read
         return Utilities.TrimByteArray(buffer);
      }

      /// <summary>
      /// Reads a fixed number of bytes from the serial port.  <c>Read()</c> 
      /// will not always read the requested number of bytes because it assumed 
      /// that the number of bytes passed in is for the buffer, not intended to 
      /// be the requested number.  Use <c>ReadBytes()</c> to read a specific
      /// number of bytes.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="bytesToRead">The number of bytes to read.</param>
      /// <param name="timeout">Timeout value.</param>
      public static byte[] ReadBytes(ImaqSessionHandle sessionHandle, Int32 bytesToRead, int timeout)
      {
         // The returned array always has bytesToRead elements, regardless of how many bytes the
         // driver reports.
         byte[] buffer = new byte[bytesToRead];
         int result = ImaqDll.imgSessionSerialReadBytes(sessionHandle, buffer, ref bytesToRead, timeout);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return buffer;
      }
      #endregion

      #region VisionImage utilities
      /// <summary>
      /// Gets the number of bytes per pixel for one pixel in the specified 
      /// image. 
      /// </summary>
      /// <param name="image">The source image.</param>
      public static int GetBytesPerPixel(VisionImage image)
      {
         int bytesPerPixel;
         int err = NiVisionDll.imaqGetBytesPerPixel(image._image, out bytesPerPixel);
         // These helpers call the vision library, so errors go through the vision error check, not
         // the acquisition one.
         ExceptionBuilder.CheckVisionErrorAndThrow(err);
         return bytesPerPixel;
      }

      /// <summary>
      /// Gets the number of pixels per line using the IMAQ Vision function 
      /// imaqGetImageInfo.
      /// </summary>
      /// <param name="image">The source image to query.</param>
      public static uint GetPixelsPerLine(VisionImage image)
      {
         ImaqImageInfo info;
         int err = NiVisionDll.imaqGetImageInfo(image._image, out info);
         ExceptionBuilder.CheckVisionErrorAndThrow(err);
         // Pixels per line is the image's row stride, which can be larger than its width; decoders
         // need it to step rows.
         return (uint)info.PixelsPerLine;
      }

      /// <summary>
      /// Gets the pointer to an image using the IMAQ Vision function 
      /// imaqGetImageInfo.
      /// </summary>
      /// <param name="image">The source image to query.</param>
      public static IntPtr GetImagePtr(VisionImage image)
      {
         ImaqImageInfo info;
         int err = NiVisionDll.imaqGetImageInfo(image._image, out info);
         ExceptionBuilder.CheckVisionErrorAndThrow(err);
         // ImageStart is the first pixel of the image data. It is only valid while the image
         // exists and is not resized.
         return info.ImageStart;
      }
      #endregion
   }
   #endregion
}
