using System;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
   #region ImaqBufferManager

   /// <summary>
   /// Provides the methods that wrap the P/Invoke calls for buffer lists,
   /// their elements and memory locks, and for acquisition buffers made
   /// from vision images.
   /// </summary>
   internal static class ImaqBufferManager
   {
      #region Buffer lists
      /// <summary>
      /// Creates a buffer list.
      /// </summary>
      /// <param name="numElements">Number of elements in the list.</param>
      public static ImaqBufferListHandle CreateBufferList(int numElements)
      {
         ImaqBufferListHandle bufferListHandle;
         int result = ImaqDll.imgCreateBufList(numElements, out bufferListHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return bufferListHandle;
      }

      /// <summary>
      /// Disposes a buffer list.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      public static void DisposeBufferList(ImaqBufferListHandle bufferListHandle)
      {
         // The buffers themselves are not freed: each belongs to its ImaqBuffer, which releases
         // it on Dispose.
         int result = ImaqDll.imgDisposeBufList(bufferListHandle, DriverConstants.False);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Locks the memory of every buffer in the list for acquisition.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      public static void LockMemory(ImaqBufferListHandle bufferListHandle)
      {
         int result = ImaqDll.imgMemLock(bufferListHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Unlocks the memory that LockMemory locked.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      public static void UnlockMemory(ImaqBufferListHandle bufferListHandle)
      {
         int result = ImaqDll.imgMemUnlock(bufferListHandle);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Buffer elements
      /// <summary>
      /// Reads a signed item of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to read.</param>
      /// <param name="value">Item value.</param>
      public static void GetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, out int value)
      {
         int result = ImaqDll.imgGetBufferElement(bufferListHandle, element, itemType, out value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads an unsigned item of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to read.</param>
      /// <param name="value">Item value.</param>
      public static void GetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, out uint value)
      {
         int result = ImaqDll.imgGetBufferElement(bufferListHandle, element, itemType, out value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads the command of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to read.</param>
      /// <param name="value">Item value.</param>
      public static void GetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, out ImaqBufferCommand value)
      {
         uint command;
         GetBufferElement(bufferListHandle, element, itemType, out command);
         value = (ImaqBufferCommand)command;
      }

      /// <summary>
      /// Writes a signed item of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to write.</param>
      /// <param name="value">Item value.</param>
      public static void SetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, int value)
      {
         int result = ImaqDll.imgSetBufferElement2(bufferListHandle, element, itemType, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes an unsigned item of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to write.</param>
      /// <param name="value">Item value.</param>
      public static void SetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, uint value)
      {
         int result = ImaqDll.imgSetBufferElement2(bufferListHandle, element, itemType, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes the address of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to write.</param>
      /// <param name="value">Item value.</param>
      public static void SetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, IntPtr value)
      {
         int result = ImaqDll.imgSetBufferElement2(bufferListHandle, element, itemType, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes the command of a buffer list element.
      /// </summary>
      /// <param name="bufferListHandle">Buffer list handle.</param>
      /// <param name="element">Index of the element.</param>
      /// <param name="itemType">Item to write.</param>
      /// <param name="value">Item value.</param>
      public static void SetBufferElement(ImaqBufferListHandle bufferListHandle, int element, ImaqBufferItemType itemType, ImaqBufferCommand value)
      {
         SetBufferElement(bufferListHandle, element, itemType, (uint)value);
      }
      #endregion

      /// <summary>
      /// Turns on or off the driver's check that buffers lie in memory it can reach with 32-bit
      /// physical addresses.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="enforce">Whether to enforce the limit.</param>
      public static void SetBufferLimitEnforcement(ImaqSessionHandle sessionHandle, bool enforce)
      {
         int result = ImaqDll.niimaquSet32bitPhysMemLimitEnforcement(sessionHandle, Convert.ToByte(enforce));
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      #region Vision buffers
      /// <summary>
      /// Resizes an image to the session's acquisition window and hands its pixel memory to the
      /// driver as an acquisition buffer.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="image">Image whose pixels receive the acquisition.</param>
      /// <param name="rowPixels">Row stride of the buffer, in pixels.</param>
      public static IntPtr CreateVisionBuffer(ImaqSessionHandle sessionHandle, VisionImage image, out int rowPixels)
      {
         return CreateVisionBuffer(sessionHandle, image, image.Height, image.Width, out rowPixels);
      }

      /// <summary>
      /// Resizes an image to the given size and hands its pixel memory to the driver as an
      /// acquisition buffer. Until MarkDisposeVisionBuffer, the image must not free or resize
      /// that memory.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="image">Image whose pixels receive the acquisition.</param>
      /// <param name="height">Height of the buffer.</param>
      /// <param name="width">Width of the buffer.</param>
      /// <param name="rowPixels">Row stride of the buffer, in pixels.</param>
      public static IntPtr CreateVisionBuffer(ImaqSessionHandle sessionHandle, VisionImage image, double height, double width, out int rowPixels)
      {
         // A zero start pointer lets the driver place the pixels; it returns the first pixel and
         // the line width, which can exceed the width.
         IntPtr buffer = IntPtr.Zero;
         uint lineWidth;
         int result = ImaqDll.niimaquReconstructImageAndMarkAsExternal(sessionHandle, image._image, (UInt32)height, (UInt32)width, ref buffer, out lineWidth);
         ExceptionBuilder.CheckErrorAndThrow(result);
         rowPixels = (int)lineWidth;
         return buffer;
      }

      /// <summary>
      /// Gives the pixel memory of a vision buffer back to its image, which frees it with itself.
      /// </summary>
      /// <param name="image">Image that CreateVisionBuffer was given.</param>
      public static void MarkDisposeVisionBuffer(VisionImage image)
      {
         // Mark 0 clears the external mark; the current pixel address comes back and is not
         // needed.
         IntPtr pixels = IntPtr.Zero;
         int result = NIVisSvcDll.Gen_MarkExternalBufferCVI(image._image, 0, ref pixels);
         ExceptionBuilder.CheckVisionErrorAndThrow(result);
      }
      #endregion
   }
   #endregion
}
