#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using NationalInstruments.Restricted;
using NationalInstruments.Vision.Acquisition.Imaq.Internal;

#endregion

namespace NationalInstruments.Vision.Acquisition.Imaq
{
	/// <summary>
	/// Represents an acquisition that takes place on an image acquisition session.
	/// </summary>
	/// <seealso cref="ImaqSession"/>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "AcquireCompletedLockObject is a pseudo-field that looks like a resource, but really isn't.")]
    public sealed class ImaqAcquisition : IDisposable, ISupportSynchronizationContext
	{
        /// <summary>
        /// True means completions are posted asynchronously through the callback manager instead of
        /// being raised on the driver thread.
        /// </summary>
        private const bool DefaultSynchronizeCallbacks = true;
        private const string AcquireCompletedEventKey = "AcquireCompleted";

        private ImaqSession _session;

        // This class does some book-keeping to make sure adding/removing a bunch of event handlers
        // will work as expected. It keeps both a list of event handlers as well as the internal
        // event handler that is registered with the CallbackManager.

        private EventHandler<AsyncCompletedEventArgs> _acquireCompletedEventHandler;
        /// <summary>
        /// Holds the user subscribers; only _acquireCompletedEventHandler is ever registered with
        /// _callbackManager.
        /// </summary>
        private List<EventHandler<AsyncCompletedEventArgs>> _acquireCompletedEventHandlers;

        // We must hold a reference to our driver callback as long as it can be called by native code,
        // otherwise it might get GC collected.
        private ImaqAcquisitionEventHandler _singleAcquisitionDriverCallback;
        private ImaqAcquisitionEventHandler _continuousAcquisitionDriverCallback;

        // We need to keep track of whether we registered _continuousAcquisitionDriverCallback
        // because to stop continuous acquisition we need to call imgSessionStopAcquisition.
        private bool _continuousAcquisitionDriverCallbackInstalled;

        /// <summary>
        /// Guards only the subscriber list. Session state is guarded by the session's own
        /// AcquisitionLockObject and CallbackLockObject.
        /// </summary>
        private readonly object AcquireCompletedLockObject = new object();
        private CallbackManager _callbackManager = null;

		internal ImaqAcquisition(ImaqSession session)
		{
			_session = session;

            _callbackManager = new CallbackManager();
            _callbackManager.SynchronizeCallbacks = DefaultSynchronizeCallbacks;
            // These delegates are created once and reused. Every AcquireAsync passes the same
            // instances to the driver, and the fields keep them reachable for the object's
            // lifetime.
            _acquireCompletedEventHandler = new EventHandler<AsyncCompletedEventArgs>(OnAcquireCompleted);
            _acquireCompletedEventHandlers = new List<EventHandler<AsyncCompletedEventArgs>>();
            _singleAcquisitionDriverCallback = new ImaqAcquisitionEventHandler(SingleAcquireCompletedDriverCallback);
            _continuousAcquisitionDriverCallback = new ImaqAcquisitionEventHandler(ContinuousAcquireCompletedDriverCallback);
            _continuousAcquisitionDriverCallbackInstalled = false;
		}

        #region Public Interface

        /// <summary>
        /// Releases all unmanaged resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets or sets a value indicating whether callbacks from this object are called on the thread that 
        /// queued the event or if callbacks are called on the thread where events are added and removed
        /// </summary>
        public bool SynchronizeCallbacks
        {
            get
            {
                // Reading or writing this property on a session whose handle fails validation
                // throws, like every other public member.
                _session.ValidateSessionHandle();
                return _callbackManager.SynchronizeCallbacks;
            }

            set
            {
                _session.ValidateSessionHandle();
                // The change takes effect for the next raise only. Raises already queued keep the
                // mode they were started with.
                _callbackManager.SynchronizeCallbacks = value;
            }
        }

        /// <summary>
        /// Configures this session for acquisition, using the specified buffers.
        /// </summary>
        /// <param name="bufferList">
        /// The buffers to use during acquisition.  The bufferList lists all the buffers that you need 
        /// to acquire, using the commands specified in each buffer's ImaqBuffer.Command property.  
        /// If you are performing a continuous acquisition, you can reuse buffers.
        /// </param>
        /// <seealso cref="ImaqBufferCollection"/>
        /// <seealso cref="ImaqBuffer"/>
        public void Configure(ImaqBufferCollection bufferList)
        {
            _session.ValidateSessionHandle();
            if (bufferList == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("bufferList");
            }

            // Validated before taking the lock, so an invalid collection never becomes
            // ActiveBufferList.
            bufferList.ValidateBufferCollectionHandle();

            lock (_session.AcquisitionLockObject)
            {
                // ActiveBufferList is assigned before the driver call. If ConfigureAcquisition
                // throws, the session still holds the new list.
                _session.ActiveBufferList = bufferList;
                ImaqSessionManager.ConfigureAcquisition(_session.Handle, bufferList);
            }
        }

		/// <summary>
		/// Performs an acquisition, according to the buffer commands specified in <see cref="Configure(ImaqBufferCollection)" />.
		/// </summary>
		/// <seealso cref="Configure(ImaqBufferCollection)"/>
		/// <seealso cref="ImaqBufferCollection"/>
		/// <seealso cref="ImaqBuffer"/>
		public void Acquire()
		{
            _session.ValidateSessionHandle();
			if (_session.ActiveBufferList == null)
			{
				throw ExceptionBuilder.NoBufferListConfigured();
			}

			_session.ActiveBufferList.ValidateBufferCollectionHandle();

			// Unlike AcquireAsync, this path does not take AcquisitionLockObject, and it uses no
			// callback.
			ImaqSessionManager.Acquire(_session.Handle);
		}

        /// <summary>
        /// Asynchronously performs an acquisition, according to the buffer commands specified in <see cref="Configure(ImaqBufferCollection)" />.
        /// The <see cref="AcquireCompleted"/> event is raised when the acquisition completes.
        /// </summary>
        /// <seealso cref="Configure(ImaqBufferCollection)"/>
        /// <seealso cref="ImaqBufferCollection"/>
        /// <seealso cref="ImaqBuffer"/>
        public void AcquireAsync()
        {
            _session.ValidateSessionHandle();
            if (_session.ActiveBufferList == null)
            {
                throw ExceptionBuilder.NoBufferListConfigured();
            }

            _session.ActiveBufferList.ValidateBufferCollectionHandle();

            // AcquisitionLockObject is shared with Configure and Extract. The buffer list
            // therefore cannot be replaced between scanning it and starting the acquisition.
            lock (_session.AcquisitionLockObject)
            {
                bool isContinuous = false;

                // An empty buffer list finds no Loop command and takes the single-acquisition
                // path.
                foreach (ImaqBuffer buffer in _session.ActiveBufferList)
                {
                    // One Loop buffer anywhere in the list is enough to treat the whole
                    // acquisition as continuous, so the scan stops at the first one.
                    if (buffer.Command == ImaqBufferCommand.Loop)
                    {
                        isContinuous = true;
                        break;
                    }
                }

                if (isContinuous)
                {
                    // The flag is set before the driver call, so it already reads true if the
                    // driver invokes the continuous callback before AcquireAsync returns.
                    _continuousAcquisitionDriverCallbackInstalled = true;
                    ImaqSessionManager.AcquireAsync(_session.Handle, _continuousAcquisitionDriverCallback);
                }
                else
                {
                    ImaqSessionManager.AcquireAsync(_session.Handle, _singleAcquisitionDriverCallback);
                }
            }
        }

        /// <summary>
        /// Raised when an asynchronous acquisition completes.
        /// </summary>
        /// <seealso cref="AcquireAsync()"/>
        public event EventHandler<AsyncCompletedEventArgs> AcquireCompleted
        {
            add
            {
                _session.ValidateSessionHandle();

                lock (AcquireCompletedLockObject)
                {
                    // Only the first subscriber registers the single internal handler with the
                    // callback manager. The manager therefore never holds more than one handler
                    // for this key, however many subscribers exist, and OnAcquireCompleted fans
                    // the call out to the list.
                    if (_acquireCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(AcquireCompletedEventKey, _acquireCompletedEventHandler);
                    }

                    // List allows duplicates. A delegate added twice is invoked twice per
                    // completion and must be removed twice.
                    _acquireCompletedEventHandlers.Add(value);
                }
            }

            remove
            {
                _session.ValidateSessionHandle();

                lock (AcquireCompletedLockObject)
                {
                    // Remove drops only the first matching entry. A delegate that was never added
                    // is ignored, but if the list is already empty, the block below still runs
                    // again.
                    _acquireCompletedEventHandlers.Remove(value);

                    // When the list empties, the internal handler is unregistered. A running
                    // continuous acquisition goes on, and a later subscriber hears its completions.
                    if (_acquireCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(AcquireCompletedEventKey, _acquireCompletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// This eventual callback gets registered with the driver to call after an acquisition
        /// completes.  It then raises the <see cref="AcquireCompleted"/> event.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Must catch driver exceptions")]
        private uint SingleAcquireCompletedDriverCallback(uint sessionHandle, [MarshalAs(UnmanagedType.I4)] int err, [MarshalAs(UnmanagedType.I4)] int signal, IntPtr userdata)
        {
            Exception ex = null;
            try
            {
                // Converts the driver's status code into an exception. It is caught below so that
                // no managed exception ever propagates back into the native caller.
                ExceptionBuilder.CheckErrorAndThrow(err);
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                // Raised in finally, so subscribers are notified on success and on failure alike.
                // A failure arrives as e.Error. Cancelled is always false and UserState is always
                // null.
                var eventArgs = new AsyncCompletedEventArgs(ex, false, null);
                RaiseEvent(AcquireCompletedEventKey, eventArgs);
            }

            return 0;
        }

        /// <summary>
        /// This eventual callback gets registered with the driver for continuous acquisitions.  This is called by the driver
        /// after each acquisition completes.
        /// An error in the acquisition is propagated to the event handlers but this callback doesn't end the acquisition, because
        /// the user might want to ignore that one acquisition failure.  One sample of this would be with a simulated session where 
        /// no image directory had been established, a condition that IMAQ signals with an error.  The user can still use the 
        /// session to explore the functionality though without obtaining images.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Must catch driver exceptions.")]
        private uint ContinuousAcquireCompletedDriverCallback(uint sessionHandle, [MarshalAs(UnmanagedType.I4)] int err, [MarshalAs(UnmanagedType.I4)] int signal, IntPtr userdata)
        {
            Exception ex = null;
            try
            {
                // A failed frame is reported in e.Error but does not by itself change the return
                // value. The acquisition continues until the flag is cleared.
                ExceptionBuilder.CheckErrorAndThrow(err);
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                var eventArgs = new AsyncCompletedEventArgs(ex, false, null);
                RaiseEvent(AcquireCompletedEventKey, eventArgs);
            }

            // Returns 1 while _continuousAcquisitionDriverCallbackInstalled is set and 0 once it
            // has been cleared. Only Dispose clears it; removing subscribers and Abort leave it
            // untouched. The single-acquisition callback
            // always returns 0.
            return _continuousAcquisitionDriverCallbackInstalled ? 1u : 0u;
        }

        /// <summary>
        /// Stops the acquisition on an acquisition session.  If you are using 
        /// my.IMAQ.InternalAcquisitionMode.Continuous, you must call this method to complete 
        /// the session.  If you do, make sure that all the buffers have been acquired before 
        /// you call this method.
        /// </summary>
        [CLSCompliant(false)]
        public uint Abort()
        {
            _session.ValidateSessionHandle();
            // Returns the driver's status value unchanged. No buffer list is required, and the
            // continuous flag stays as it was.
            return ImaqSessionManager.Abort(_session.Handle);
        }

        /// <summary>
        /// Extracts the data, stored in an acquired buffer or a buffer copy, and most 
        /// importantly, the buffer ownership.  You also obtain the buffer number of the 
        /// extracted buffer.
        /// </summary>
        /// <param name="bufferNumber">
        /// The initial logical number of the buffer you want to extract. As usual, also contains 
        /// the copy flag.
        /// </param>
        /// <param name="extractedNumber">
        /// The actual, or physical, buffer number of the buffer extracted. This number might be 
        /// different from the initial logical number.  If this happens, the extracted number will be 
        /// stored in this variable.  When you are acquiring data in a loop or synchronous continuous mode, 
        /// you always get back the buffer that is ready first, rather than in a specific order.
        /// </param>
        /// <seealso cref="ImaqBuffer"/>
        [CLSCompliant(false)]
        public ImaqBuffer Extract(uint bufferNumber, out uint extractedNumber)
        {
            _session.ValidateSessionHandle();
            if (_session.ActiveBufferList == null)
            {
                throw ExceptionBuilder.NoBufferListConfigured();
            }

            _session.ActiveBufferList.ValidateBufferCollectionHandle();

            int bufferIndex;

			lock (_session.AcquisitionLockObject)
			{
				// Keeps the low 28 bits and clears bits 28 to 31 before the driver sees the
				// number. For example, 0x30000007 becomes 0x00000007, so only the plain buffer
				// number is requested.
				uint requestedBuffer = bufferNumber & 0x0FFFFFFF;

				extractedNumber = ImaqSessionManager.Extract(_session.Handle, requestedBuffer, out bufferIndex);

                // The buffer returned is the one at the index reported by the driver. Per the
                // parameter docs, that index can differ from the number requested, for example in
                // loop mode, where the first ready buffer comes back.
                return _session.ActiveBufferList[bufferIndex];
			}
        }

        /// <summary>
        /// Extracts the data, stored in an acquired buffer or a buffer copy, and most 
        /// importantly, the buffer ownership.  You also obtain the buffer number of the 
        /// extracted buffer.
        /// </summary>
        /// <param name="requestedBuffer">
        /// The initial logical number of the buffer you want to extract. As usual, also contains 
        /// the copy flag.
        /// </param>
        /// <param name="extractedNumber">
        /// The actual, or physical, buffer number of the buffer extracted. This number might be 
        /// different from the initial logical number.  If this happens, the extracted number will be 
        /// stored in this variable.  When you are acquiring data in a loop or synchronous continuous mode, 
        /// you always get back the buffer that is ready first, rather than in a specific order.
        /// </param>
        /// <seealso cref="ImaqBuffer"/>
        [CLSCompliant(false)]
        public ImaqBuffer Extract(ImaqSpecialBuffer requestedBuffer, out uint extractedNumber)
        {
            _session.ValidateSessionHandle();
            int bufferIndex;

            if (_session.ActiveBufferList == null)
            {
                throw ExceptionBuilder.NoBufferListConfigured();
            }

            _session.ActiveBufferList.ValidateBufferCollectionHandle();

            // Enum.IsDefined accepts only named ImaqSpecialBuffer values. A number with flag bits
            // OR'd in is rejected here; use the uint overload for plain numbers.
            if (!Enum.IsDefined(typeof(ImaqSpecialBuffer), requestedBuffer))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("requestedBuffer", (int)requestedBuffer, typeof(ImaqSpecialBuffer));
            }

            lock (_session.AcquisitionLockObject)
            {
                // The driver is called even for ImaqSpecialBuffer.None, so extractedNumber is
                // always assigned, but no buffer is looked up.
                extractedNumber = ImaqSessionManager.Extract(_session.Handle, (uint)requestedBuffer, out bufferIndex);

                if (requestedBuffer == ImaqSpecialBuffer.None)
                {
                    // None yields null rather than an ImaqBuffer, so callers must handle a null
                    // return.
                    return null;
                }

                return _session.ActiveBufferList[bufferIndex];
            }
        }

        /// <summary>
        /// Copies the specified region of interest from a buffer or a displayed image to an image 
        /// or to a 2D array. 
        /// </summary>
        /// <param name="bufferNumber">
        /// The number of the buffer from which you acquire the region of interest. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="roi">
        /// The region of interest to be included in the image or 2D array. If the selected region is outside of the image boundaries, IMAQ will 
        /// only perform the copy operation on the pixels inside. Note that the size of your 2D array or image will be adjusted accordingly.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to COPY_RESIZE, the selected region of interest will replace the 
        /// existing image or pixel array. Otherwise, the selected region of interest will be appended to the existing image or pixel array.
        /// </param>
        /// <param name="image">
        /// The image to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [CLSCompliant(false)]
        public uint CopyArea(uint bufferNumber, RectangleContour roi, ImaqOverwriteMode overwriteMode, VisionImage image)
        {
            _session.ValidateSessionHandle();
            if (roi == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("roi");
            }
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (image == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("image");
            }

            _session.ValidateImage(image);

            // Same masking as Extract: bits 28 to 31 are cleared, so 0x20000004 is passed as 4.
            uint requestedBufferNumber = bufferNumber & 0x0FFFFFFF;

            return ImaqSessionManager.CopyArea(_session.Handle, requestedBufferNumber, roi, overwriteMode, image);
        }

        /// <summary>
        /// Copies the specified region of interest from a buffer or a displayed image to an image 
        /// or to a 2D array. 
        /// </summary>
        /// <param name="requestedBuffer">
        /// The number of the buffer from which you acquire the region of interest. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="roi">
        /// The region of interest to be included in the image or 2D array. If the selected region is outside of the image boundaries, IMAQ will 
        /// only perform the copy operation on the pixels inside. Note that the size of your 2D array or image will be adjusted accordingly.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to ImaqOverwriteMode.CopyResize, the selected region of interest will replace the 
        /// existing image or pixel array. Otherwise, the selected region of interest will be appended to the existing image or pixel array.
        /// </param>
        /// <param name="image">
        /// The image to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [CLSCompliant(false)]
        public uint CopyArea(ImaqSpecialBuffer requestedBuffer, RectangleContour roi, ImaqOverwriteMode overwriteMode, VisionImage image)
        {
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqSpecialBuffer), requestedBuffer))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("requestedBuffer", (int)requestedBuffer, typeof(ImaqSpecialBuffer));
            }
            if (roi == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("roi");
            }
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (image == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("image");
            }

            _session.ValidateImage(image);

            return ImaqSessionManager.CopyArea(_session.Handle, (uint)requestedBuffer, roi, overwriteMode, image);
        }

        /// <summary>
        /// Copies the specified region of interest from a buffer or a displayed image to an image 
        /// or to a 2D array. 
        /// </summary>
        /// <param name="bufferNumber">
        /// The number of the buffer from which you acquire the region of interest. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="roi">
        /// The region of interest to be included in the image or 2D array. If the selected region is outside of the image boundaries, IMAQ will 
        /// only perform the copy operation on the pixels inside. Note that the size of your 2D array or image will be adjusted accordingly.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to COPY_RESIZE, the selected region of interest will replace the 
        /// existing image or pixel array. Otherwise, the selected region of interest will be appended to the existing image or pixel array.
        /// </param>
        /// <param name="pixelArray">
        /// The 2D array to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [CLSCompliant(false)]
        public uint CopyArea(uint bufferNumber, RectangleContour roi, ImaqOverwriteMode overwriteMode, PixelValue2D pixelArray)
        {
            _session.ValidateSessionHandle();
            if (roi == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("roi");
            }
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (pixelArray == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("pixelArray");
            }

            // Region copies validate the array against roi. The whole-buffer Copy overloads
            // validate the array alone.
            _session.ValidatePixelArray(pixelArray, roi);

            // Bits 28 to 31 are cleared here as in the image overload. 0x10000002 reaches the
            // driver as 2.
            uint requestedBufferNumber = bufferNumber & 0x0FFFFFFF;

            return ImaqSessionManager.CopyArea(_session.Handle, requestedBufferNumber, roi, overwriteMode, pixelArray);
        }

        /// <summary>
        /// Copies the specified region of interest from a buffer or a displayed image to an image 
        /// or to a 2D array. 
        /// </summary>
        /// <param name="requestedBuffer">
        /// The number of the buffer from which you acquire the region of interest. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="roi">
        /// The region of interest to be included in the image or 2D array. If the selected region is outside of the image boundaries, IMAQ will 
        /// only perform the copy operation on the pixels inside. Note that the size of your 2D array or image will be adjusted accordingly.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to ImaqOverwriteMode.CopyResize, the selected region of interest will replace the 
        /// existing image or pixel array. Otherwise, the selected region of interest will be appended to the existing image or pixel array.
        /// </param>
        /// <param name="pixelArray">
        /// The 2D array to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "False Positive")]
        [CLSCompliant(false)]
        public uint CopyArea(ImaqSpecialBuffer requestedBuffer, RectangleContour roi, ImaqOverwriteMode overwriteMode, PixelValue2D pixelArray)
        {
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqSpecialBuffer), requestedBuffer))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("requestedBuffer", (int)requestedBuffer, typeof(ImaqSpecialBuffer));
            }
            if (roi == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("roi");
            }
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (pixelArray == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("pixelArray");
            }

            _session.ValidatePixelArray(pixelArray, roi);

            return ImaqSessionManager.CopyArea(_session.Handle, (uint)requestedBuffer, roi, overwriteMode, pixelArray);
        }

        /// <summary>
        /// Copies buffer data to an array or an image.
        /// </summary>
        /// <param name="bufferNumber">
        /// The number of the buffer you want to copy. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to ImaqOverwriteMode.Resize, the buffer will replace the existing image or pixel array. 
        /// Otherwise, the new buffer will be appended to this image or pixel array.
        /// </param>
        /// <param name="image">
        /// The image to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [CLSCompliant(false)]
        public uint Copy(uint bufferNumber, ImaqOverwriteMode overwriteMode, VisionImage image)
        {
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (image == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("image");
            }

            _session.ValidateImage(image);

            // Bits 28 to 31 are cleared before the copy. 0x30000001 is passed as 1.
            uint requestedBufferNumber = bufferNumber & 0x0FFFFFFF;

            return ImaqSessionManager.Copy(_session.Handle, requestedBufferNumber, overwriteMode, image);
        }

        /// <summary>
        /// Copies buffer data to an array or an image.
        /// </summary>
        /// <param name="requestedBuffer">
        /// The number of the buffer you want to copy. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to ImaqOverwriteMode.CopyResize, the buffer will replace the existing image or pixel array. 
        /// Otherwise, the new buffer will be appended to this image or pixel array.
        /// </param>
        /// <param name="image">
        /// The image to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [CLSCompliant(false)]
        public uint Copy(ImaqSpecialBuffer requestedBuffer, ImaqOverwriteMode overwriteMode, VisionImage image)
        {
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqSpecialBuffer), requestedBuffer))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("requestedBuffer", (int)requestedBuffer, typeof(ImaqSpecialBuffer));
            }
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (image == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("image");
            }

            _session.ValidateImage(image);

            return ImaqSessionManager.Copy(_session.Handle, (uint)requestedBuffer, overwriteMode, image);
        }

        /// <summary>
        /// Copies buffer data to an array or an image.
        /// </summary>
        /// <param name="bufferNumber">
        /// The number of the buffer you want to copy. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to ImaqOverwriteMode.Resize, the buffer will replace the existing image or pixel array. 
        /// Otherwise, the new buffer will be appended to this image or pixel array.
        /// </param>
        /// <param name="pixelArray">
        /// The 2D array to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [CLSCompliant(false)]
        public uint Copy(uint bufferNumber, ImaqOverwriteMode overwriteMode, PixelValue2D pixelArray)
        {
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (pixelArray == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("pixelArray");
            }

            // No roi here, so the array is validated only on its own, not against a region.
            _session.ValidatePixelArray(pixelArray);

            // Same 28-bit mask as the other uint overloads. 0x20000009 becomes 9.
            uint requestedBufferNumber = bufferNumber & 0x0FFFFFFF;

            return ImaqSessionManager.Copy(_session.Handle, requestedBufferNumber, overwriteMode, pixelArray);
        }

        /// <summary>
        /// Copies buffer data to an array or an image.
        /// </summary>
        /// <param name="requestedBuffer">
        /// The number of the buffer you want to copy. Bit 28 is the session flag. Bit 29 specifies that resetting 
        /// the white top flag is not necessary after a copy. Optionally, you can use ImaqSpecialBuffer.LastAcquired.
        /// </param>
        /// <param name="overwriteMode">
        /// If the bit passed for this parameter is set to ImaqOverwriteMode.CopyResize, the buffer will replace the existing image or pixel array. 
        /// Otherwise, the new buffer will be appended to this image or pixel array.
        /// </param>
        /// <param name="pixelArray">
        /// The 2D array to place the result in.
        /// </param>
        /// <returns>
        /// A white pixel counter of the buffer or of the destination buffer. If this function successfully copies a region of interest from a displayed or an internal buffer to an 
        /// image or a 2D array, it returns a number representing the number of white pixels in that image or 2D array. If you copy a region of interest from a buffer, acquired with the IMAQ_INFINITE_COUNT 
        /// command, the returned value is always zero. On the other hand, if you copy from a buffer acquired with the IMAQ_FINITE_COUNT command, and you specified that you did not want to reset the white 
        /// top level field, by either using the IMAQ_DONT_RESET_FLAG command, or an ImaqSpecialBuffer.LastAcquired copy command, bit 29 of bufferNumber will 
        /// be set.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "2", Justification = "False Positive")]
        [CLSCompliant(false)]
        public uint Copy(ImaqSpecialBuffer requestedBuffer, ImaqOverwriteMode overwriteMode, PixelValue2D pixelArray)
        {
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqSpecialBuffer), requestedBuffer))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("requestedBuffer", (int)requestedBuffer, typeof(ImaqSpecialBuffer));
            }
            if (!Enum.IsDefined(typeof(ImaqOverwriteMode), overwriteMode))
            {
                throw ExceptionBuilderBase.InvalidEnumArgument("overwriteMode", (int)overwriteMode, typeof(ImaqOverwriteMode));
            }
            if (pixelArray == null)
            {
                throw ExceptionBuilderBase.ArgumentNull("pixelArray");
            }

            _session.ValidatePixelArray(pixelArray);

            return ImaqSessionManager.Copy(_session.Handle, (uint)requestedBuffer, overwriteMode, pixelArray);
        }
        #endregion

        #region Private/Internal Implementation

        /// <summary>
        /// Only the callback manager is released. _session is never disposed here, because the
        /// session, not this object, owns the handle.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Same lock as RaiseEvent, so disposal waits for an in-progress raise to finish.
            lock (_session.CallbackLockObject)
            {
                // The null check makes a second Dispose a no-op for the manager. The finalizer
                // path, with disposing false, leaves the manager alone.
                if (disposing && _callbackManager != null)
                {
                    _callbackManager.Dispose();
                    _callbackManager = null;
                }

                // Cleared on every path, so a continuous callback that is still pending returns 0
                // after disposal.
                _continuousAcquisitionDriverCallbackInstalled = false;
            }
        }

        private void OnAcquireCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Same guard as RaiseEvent, checked again because a queued asynchronous raise can run
            // after the session handle has been cleared.
            if (_session.Handle == null)
            {
                return;
            }

            // Handlers run while AcquireCompletedLockObject is held, so add and remove on other
            // threads wait until every handler returns. The lock is re-entrant, and the handlers
            // are run from a copy of the list, so a handler may subscribe or unsubscribe on the
            // same thread; the change applies from the next completion.
            lock (AcquireCompletedLockObject)
            {
                foreach (EventHandler<AsyncCompletedEventArgs> handler in _acquireCompletedEventHandlers.ToArray())
                {
                    handler(sender, e);
                }
            }
        }

        private void RaiseEvent<TEventArgs>(string eventKey, TEventArgs eventArgs) where TEventArgs : EventArgs
        {
            // Takes the same CallbackLockObject as Dispose, so _callbackManager cannot be disposed
            // and set to null while an event is being raised.
            lock (_session.CallbackLockObject)
            {
                // A null session handle means the session is gone, and a null manager that this
                // object is disposed; either way completions are silently dropped.
                if (_session.Handle == null || _callbackManager == null)
                {
                    return;
                }

                // With no subscriber registered with the manager, nothing is raised. A completion
                // that arrives before the first add, or after the last remove, is dropped and not
                // queued.
                if (_callbackManager.GetHandlerCount(eventKey) == 0)
                {
                    return;
                }

                // SynchronizeCallbacks defaults to true, which raises asynchronously through the
                // manager. That path posts to the subscriber's thread instead of running handlers
                // on the driver's callback thread. False runs the handlers inline on whichever
                // thread the driver used.
                if (_callbackManager.SynchronizeCallbacks)
                {
                    _callbackManager.RaiseGenericEventAsync<TEventArgs>(eventKey, this, eventArgs);
                }
                else
                {
                    _callbackManager.RaiseGenericEvent<TEventArgs>(eventKey, this, eventArgs);
                }
            }
        }
        #endregion
    }
}
