using System;
using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents the serial port of the camera attached to an <see cref="ImaqSession"/>.
    /// </summary>
    /// <remarks>
    /// An <see cref="ImaqSession"/> has one <see cref="ImaqSession.SerialConnection"/>; every call goes through the session's handle.
    /// </remarks>
    public class ImaqSerialConnection
    {
        private ImaqSession _session;

        /// <summary>
        /// Internal so that the session creates its only serial connection; no argument is checked
        /// here.
        /// </summary>
        internal ImaqSerialConnection(ImaqSession session)
        {
            _session = session;
        }

        /// <summary>
        /// Writes data to the serial port.
        /// </summary>
        /// <param name="buffer">The bytes to transmit.</param>
        /// <param name="timeout">The time, in milliseconds, to wait for the write to finish.</param>
        /// <exception cref="ArgumentNullException"><i>buffer</i> is a null reference (<b>Nothing</b> in Visual Basic).</exception>
        public void Write(byte[] buffer, Int32 timeout)
        {
            _session.ValidateSessionHandle();
            if (buffer == null)
                throw Restricted.ExceptionBuilderBase.ArgumentNull("buffer");

            ImaqSessionManager.WriteSerial(_session.Handle, buffer, timeout);
        }

        /// <summary>
        /// Removes any bytes in the serial input and output buffers.
        /// </summary>
        public void Flush()
        {
            _session.ValidateSessionHandle();
            ImaqSessionManager.FlushSerial(_session.Handle);
        }

        /// <summary>
        /// Reads data from the serial port until the expected number of bytes arrive or the
        /// timeout passes.
        /// </summary>
        /// <param name="maxExpectedBytes">The most bytes to read.</param>
        /// <param name="timeout">The time, in milliseconds, to wait for the data.</param>
        /// <returns>The bytes read, up to the first zero byte.</returns>
        public byte[] Read(Int32 maxExpectedBytes, Int32 timeout)
        {
            _session.ValidateSessionHandle();
            return ImaqSessionManager.Read(_session.Handle, maxExpectedBytes, timeout);
        }

        /// <summary>
        /// Reads a fixed number of bytes from the serial port.
        /// </summary>
        /// <param name="bytesToRead">The number of bytes to read.</param>
        /// <param name="timeout">The time, in milliseconds, to wait for the data.</param>
        /// <returns>An array of <i>bytesToRead</i> bytes.</returns>
        public byte[] ReadBytes(Int32 bytesToRead, Int32 timeout)
        {
            _session.ValidateSessionHandle();
            return ImaqSessionManager.ReadBytes(_session.Handle, bytesToRead, timeout);
        }
    }
}
