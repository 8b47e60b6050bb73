using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using NationalInstruments.Common;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents the errors that occur within the IMAQ Vision library.
    /// </summary>
    [Serializable]
    public class ImaqException : System.SystemException, ISerializable
    {
        #region Private Members

        /// <summary>
        /// This key is shared by GetObjectData and the serialization constructor. Both sides must
        /// use the same name or the error code is lost on a round trip.
        /// </summary>
        private const string ErrorKey = "Error";

        private ImaqError _error;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqException"/> class.
        /// </summary>
        public ImaqException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqException"/> class.
        /// </summary>
        /// <param name="message">A <see cref="System.String"/> that describes the exception.</param>
        public ImaqException(string message)
            : this(message, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public ImaqException(string message, Exception inner)
            : this(message, inner, ImaqError.Success)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="error">The error.</param>
        public ImaqException(string message, ImaqError error)
            : this(message, null, error)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        /// <param name="error">The error.</param>
        public ImaqException(string message, Exception inner, ImaqError error)
            : base(message, inner)
        {
            // The constructors that take only a message, or a message and an inner exception,
            // arrive here with ImaqError.Success.
            _error = error;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqException"/> class.
        /// </summary>
        protected ImaqException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            // The code is stored as an enum by GetObjectData and read back here as an Int32 under
            // the same key.
            _error = (ImaqError)info.GetInt32(ErrorKey);
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="SerializationInfo"/> with information about the exception.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            if (info == null)
                throw new ArgumentNullException("info");

            // This is written after the base data so the base class fields and the error code
            // travel in one SerializationInfo.
            info.AddValue(ErrorKey, _error);
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        #endregion

        /// <summary>
        /// Gets the error.
        /// </summary>
        public ImaqError Error
        {
            get { return _error; }
        }
    }

}
