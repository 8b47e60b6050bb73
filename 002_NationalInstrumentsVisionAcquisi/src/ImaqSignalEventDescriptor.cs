using System;
using System.Diagnostics.CodeAnalysis;
using Ni = NationalInstruments;
namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents the description of an Imaq signal being a event.
    /// </summary>
    public class ImaqSignalEventDescriptor : ImaqBaseSignalDescriptor
    {
        /// <summary>
        /// Fixed at construction, as no member here assigns it afterwards; Equals compares it along
        /// with the base fields.
        /// </summary>
        private ImaqSignalState _state;

        /// <overloads>
        /// <summary>
        /// Infrequently used
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalEventDescriptor"/> class.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="triggerNumber"></param>
        /// <param name="state"></param>
        [SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]
        [CLSCompliant(false)]
        public ImaqSignalEventDescriptor(ImaqSignalType type, Int32 triggerNumber, ImaqSignalState state) :
            base(type, triggerNumber)
        {
            // Enum.IsDefined rejects out-of-range casts such as (ImaqSignalState)99, which the
            // compiler would otherwise accept.
            if (!Enum.IsDefined(typeof(ImaqSignalState), state))
                throw Ni.Restricted.ExceptionBuilderBase.InvalidEnumArgument("state", (Int32)state, typeof(ImaqSignalState));
            _state = state;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalEventDescriptor"/> class.
        /// </summary>
        /// <param name="signalStatus"></param>
        /// <param name="state"></param>
        public ImaqSignalEventDescriptor(ImaqSignalStatus signalStatus, ImaqSignalState state) :
            base(signalStatus)
        {
            // Same check as the other constructor, run after the base has been built from
            // signalStatus.
            if (!Enum.IsDefined(typeof(ImaqSignalState), state))
                throw Ni.Restricted.ExceptionBuilderBase.InvalidEnumArgument("state", (Int32)state, typeof(ImaqSignalState));
            _state = state;
        }

        /// <summary>
        /// Gets the <see cref="ImaqSignalState"/> used when the <see cref="ImaqSignalEventDescriptor"/> was created.
        /// </summary>
        public ImaqSignalState State
        {
            get { return _state; }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///   <b>true</b> if the specified object is equal to the current object; otherwise, <b>false</b>.
        /// </returns>
        public override bool Equals(Object obj)
        {
            // A null argument throws rather than returning false, so comparing against null
            // through Equals raises an exception.
            if (obj == null)
                throw Ni.Restricted.ExceptionBuilderBase.ArgumentNull("obj");

            // Any other type, including a different descriptor subclass, compares unequal.
            if (!(obj is ImaqSignalEventDescriptor))
                return false;

            return Equals((ImaqSignalEventDescriptor)obj);
        }

        /// <overloads>
        /// <summary>
        /// Infrequently used
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Indicates whether the current <see cref="ImaqSignalEventDescriptor"/> is equal to another 
        /// <see cref="ImaqSignalEventDescriptor"/>.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>
        ///   <b>true</b> if the current <see cref="ImaqSignalEventDescriptor"/> is equal to another 
        ///  <see cref="ImaqSignalEventDescriptor"/>; otherwise, <b>false</b>.
        /// </returns>
        public bool Equals(ImaqSignalEventDescriptor other)
        {
            if (other == null)
                throw Ni.Restricted.ExceptionBuilderBase.ArgumentNull("other");
            // State takes part in equality, so two events on the same line and trigger differ if
            // their states differ.
            return Type == other.Type && TriggerNumber == other.TriggerNumber && Status == other.Status && _state == other.State;
        }

        // we need to implement HashCode when overriding Equals.
        /// <summary>
        /// Serves as a hash function for a <see cref="T:ImaqSignalEventDescriptor"/>.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:ImaqSignalEventDescriptor"/>.
        /// </returns>
        public override Int32 GetHashCode()
        {
            // Hashes the four values that Equals compares, so equal descriptors share a hash.
            return ((Type.GetHashCode() * 31 + TriggerNumber) * 31 + Status.GetHashCode()) * 31 + _state.GetHashCode();
        }
    }
}
