using System;
using System.ComponentModel;
using System.Globalization;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// A signal descriptor that represents an IMAQ signal.
    /// </summary>
    /// <remarks>
    /// The IMAQ hardware can generate and can respond to different kinds of signals. Use this class to monitor status signals, such as hardware exceptions, received from the hardware.
    /// </remarks>
    public abstract class ImaqBaseSignalDescriptor
    {
        /// <summary>
        /// A descriptor is either a trigger (type plus a trigger number of zero or more) or a
        /// status (Status type plus a status value). The two constructors enforce which fields
        /// apply.
        /// </summary>
        private ImaqSignalType _type;
        private int _triggerNumber;
        private ImaqSignalStatus _status;

        /// <overloads>
        /// Initializes a new instance of the ImaqBaseSignalDescriptor class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the ImaqBaseSignalDescriptor class.
        /// </summary>
        /// <param name="type">The signal type.</param>
        /// <param name="triggerNumber">Specifies which trigger to generate as well as which trigger to respond to.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The triggerNumber argument is less than zero.</exception>
        /// <exception cref="System.ArgumentException">The type argument is ImaqSignalType.Status.</exception>
        [CLSCompliant(false)]
        protected ImaqBaseSignalDescriptor(ImaqSignalType type, int triggerNumber)
        {
            // The checks run in this order: an undefined type value, then the Status type, which
            // must go through the status constructor, then a negative trigger number.
            if (!Enum.IsDefined(typeof(ImaqSignalType), type))
                throw new InvalidEnumArgumentException("type", (int)type, typeof(ImaqSignalType));
            if (type == ImaqSignalType.Status)
                throw ExceptionBuilder.SignalTypeStatus();
            if (triggerNumber < 0)
                throw new ArgumentOutOfRangeException("triggerNumber");

            _type = type;
            _triggerNumber = triggerNumber;
            // Trigger descriptors carry no status.
            _status = ImaqSignalStatus.None;
        }

        /// <summary>
        /// Initializes a new instance of the ImaqBaseSignalDescriptor class.
        /// </summary>
        /// <param name="signalStatus">The signal status.</param>
        /// <exception cref="System.ComponentModel.InvalidEnumArgumentException">The signalStatus argument is not an ImaqSignalStatus value.</exception>
        protected ImaqBaseSignalDescriptor(ImaqSignalStatus signalStatus)
        {
            // Undefined status values are rejected so that SignalIdentifier only ever casts a
            // defined value.
            if (!Enum.IsDefined(typeof(ImaqSignalStatus), signalStatus))
                throw new InvalidEnumArgumentException("signalStatus", (int)signalStatus, typeof(ImaqSignalStatus));

            _type = ImaqSignalType.Status;
            // -1 marks "no trigger". The trigger constructor rejects negative numbers, so -1 only
            // ever appears on status descriptors.
            _triggerNumber = -1;
            _status = signalStatus;
        }

        /// <summary>
        /// Gets the signal type for this IMAQ signal.
        /// </summary>
        [CLSCompliant(false)]
        public ImaqSignalType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Gets the trigger number for this IMAQ signal.
        /// </summary>
        public int TriggerNumber
        {
            get
            {
                return _triggerNumber;
            }
        }

        /// <summary>
        /// Gets the status number corresponding to this IMAQ signal.
        /// </summary>
        public ImaqSignalStatus Status
        {
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// The single number that identifies the signal: the status value for status signals,
        /// otherwise the trigger number, e.g. trigger 2 gives 2.
        /// </summary>
        internal int SignalIdentifier
        {
            get
            {
                if (_type == ImaqSignalType.Status)
                    return (int)_status;
                else
                    return _triggerNumber;
            }
        }
        
        /// <include file='../ExternalDocComments/_CompleteDoc.xml' path='_doc/method[@name="ToString()"]/node()'/>
        public override string ToString()
        {
            // Status descriptors show their status, and trigger descriptors show their trigger
            // number, since the other field does not apply.
            if (_type == ImaqSignalType.Status)
                return string.Format(CultureInfo.InvariantCulture, "{0}: Type={1}, Status={2}", GetType().Name, _type, _status);
            else
                return string.Format(CultureInfo.InvariantCulture, "{0}: Type={1}, TriggerNumber={2}", GetType().Name, _type, _triggerNumber);
        }
    }
}
