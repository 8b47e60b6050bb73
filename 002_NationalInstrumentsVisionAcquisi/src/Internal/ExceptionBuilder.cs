/*
 * Two checks turn native status codes into a thrown ImaqException. The driver check treats nonzero
 * as failure, and the vision check treats zero as failure and fetches the error afterwards. Every
 * other member only builds and returns an exception, so the caller writes the throw. The stack
 * trace then starts in the caller, and the compiler sees control end there.
 */
using System;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// Builds the exceptions this library throws. The argument factories come from the base class;
    /// the driver and vision checks turn a failing status into an <see cref="ImaqException"/>.
    /// </summary>
    internal class ExceptionBuilder : NationalInstruments.Restricted.ExceptionBuilderBase
    {
        /// <summary>
        /// Throws for any nonzero driver status, with the driver's text for it.
        /// </summary>
        public static void CheckErrorAndThrow(int error)
        {
            // Zero means success, so nothing is allocated on the common path.
            if (error == 0)
                return;

            // The driver writes its message into this fixed-size buffer.
            byte[] text = new byte[DriverConstants.MaxStringLength];
            ImaqDll.imgShowError(error, text);
            // Casting keeps the raw status even when ImaqError has no member named for it, so
            // handlers can test the code without parsing the text.
            throw new ImaqException(Utilities.ByteArrayToString(text), (ImaqError)error);
        }

        /// <summary>
        /// Vision calls return nonzero on success. On zero the error is read back at once, since
        /// the next vision call on this thread replaces it.
        /// </summary>
        public static void CheckVisionErrorAndThrow(int result)
        {
            if (result != 0)
                return;

            int error = NiVisionDll.imaqGetLastError();
            // Both checks report through ImaqException with an ImaqError code, so callers catch
            // one type whether the driver or the vision library failed.
            throw new ImaqException(NiVisionDll.imaqGetErrorText(error), (ImaqError)error);
        }

        /// <summary>
        /// The object name passed is the public class name, which the exception prepends to its
        /// message.
        /// </summary>
        public static ObjectDisposedException SessionDisposed()
        {
            return new ObjectDisposedException("ImaqSession", "The session has been closed.");
        }

        public static ObjectDisposedException BufferCollectionDisposed()
        {
            return new ObjectDisposedException("ImaqBufferCollection", "The buffer collection has been disposed.");
        }

        public static ObjectDisposedException BufferDisposed()
        {
            return new ObjectDisposedException("ImaqBuffer", "The buffer has been disposed.");
        }

        public static ObjectDisposedException PulseDisposed()
        {
            return new ObjectDisposedException("ImaqPulse", "The pulse has been disposed.");
        }

        public static ArgumentOutOfRangeException ArgumentLessThanZero(string paramName)
        {
            return new ArgumentOutOfRangeException(paramName, "The value must not be negative.");
        }

        /// <summary>
        /// The message states the bound as strictly below the count, so with 3 items indices 0 to 2
        /// pass; the comparison itself is the caller's.
        /// </summary>
        public static ArgumentOutOfRangeException ArgumentGreaterThanCount(string paramName)
        {
            return new ArgumentOutOfRangeException(paramName, "The value must be less than the number of items.");
        }

        /// <summary>
        /// This is an InvalidOperationException, not an argument exception, because the session's
        /// state is wrong rather than any argument.
        /// </summary>
        public static InvalidOperationException NoBufferListConfigured()
        {
            return new InvalidOperationException("No buffer collection has been configured for acquisition.");
        }

        /// <summary>
        /// ParamName is fixed as "image" whatever the caller's own parameter is called; the pixel
        /// array factories below do the same with "pixelArray".
        /// </summary>
        public static ArgumentException ImageIncorrectType()
        {
            return new ArgumentException("The image type does not match the session's image type.", "image");
        }

        public static ArgumentException PixelArrayIncorrectType()
        {
            return new ArgumentException("The pixel array type does not match the session's image type.", "pixelArray");
        }

        public static ArgumentException PixelArrayTooSmall()
        {
            return new ArgumentException("The pixel array is smaller than the acquisition.", "pixelArray");
        }

        public static ArgumentException InvalidSourceImageType()
        {
            return new ArgumentException("The source must be a U8, U16 or I16 image.", "sourceImage");
        }

        public static ArgumentException InvalidDestinationImageType()
        {
            return new ArgumentException("The destination must be an Rgb32 image.", "destinationImage");
        }

        /// <summary>
        /// NotSupportedException with no parameter name: the value is valid, just not handled.
        /// </summary>
        public static NotSupportedException UnknownPixelType()
        {
            return new NotSupportedException("The pixel type is not supported.");
        }

        public static NotSupportedException UnknownDataType()
        {
            return new NotSupportedException("The attribute's data type is not supported.");
        }

        public static ArgumentException UnsupportedDataType()
        {
            return new ArgumentException("The value's type does not fit the attribute's data type.", "value");
        }

        public static ArgumentException NonexistentPrivateAttribute()
        {
            return new ArgumentException("The session has no private attribute with this key.", "key");
        }

        /// <summary>
        /// All three duplicate factories report ParamName "name", including a clash that comes only
        /// from a descriptor.
        /// </summary>
        public static ArgumentException TriggerAlreadyExists()
        {
            return new ArgumentException("A trigger with this name already exists.", "name");
        }

        public static ArgumentException PulseAlreadyExists()
        {
            return new ArgumentException("A pulse with this name already exists.", "name");
        }

        public static ArgumentException SignalAlreadyExists()
        {
            return new ArgumentException("A signal with this name or descriptor already exists.", "name");
        }

        /// <summary>
        /// No parameter name is given, because the conflict comes from delay and width together.
        /// </summary>
        public static ArgumentException PulseTimebaseIncompatible()
        {
            return new ArgumentException("The new delay and width need a different timebase than the pulse was created with.");
        }

        public static ArgumentException SignalTypeStatus()
        {
            return new ArgumentException("Status signals take the signal status constructor.", "type");
        }
    }
}
