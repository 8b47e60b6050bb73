using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Defines the descriptor for a signal set by the IMAQ session.
    /// </summary>
    public class ImaqSignalDescriptor : ImaqBaseSignalDescriptor
    {
        /// <summary>
        /// Polarity used when a constructor takes no polarity argument, so signals default to
        /// active high.
        /// </summary>
        private const ImaqTriggerPolarity DefaultPolarity = ImaqTriggerPolarity.ActiveHigh;

        /// <summary>
        /// Set only in the constructors, so the polarity never changes after construction.
        /// </summary>
        private ImaqTriggerPolarity _polarity;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalDescriptor"/> class.
        /// </summary>
        /// <param name="type">The type of the signal.</param>
        /// <param name="triggerNumber">The index of the signal.</param>
        /// <exception cref="ArgumentOutOfRangeException">The index is negative.- or -The type is not any member defined by <see cref="ImaqSignalType"/>.</exception>
        [CLSCompliant(false)]
        public ImaqSignalDescriptor(ImaqSignalType type, int triggerNumber)
            : this(type, triggerNumber, DefaultPolarity)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalDescriptor"/> class.
        /// </summary>
        /// <param name="type">The type of the signal.</param>
        /// <param name="triggerNumber">The index of the signal.</param>
        /// <param name="polarity">The polarity of the signal.</param>
        /// <exception cref="ArgumentOutOfRangeException">The index is negative - or - the type or polarity is not one defined by <see cref="ImaqSignalType"/> and <see cref="ImaqTriggerPolarity"/>, respectively</exception>
        [CLSCompliant(false)]
        public ImaqSignalDescriptor(ImaqSignalType type, int triggerNumber, ImaqTriggerPolarity polarity)
            : base(type, triggerNumber)
        {
            // The base constructor runs first, so type and index are checked before polarity; an
            // undefined cast value such as (ImaqTriggerPolarity)99 is rejected here.
            if (!Enum.IsDefined(typeof(ImaqTriggerPolarity), polarity))
                throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("polarity", (int)polarity, typeof(ImaqTriggerPolarity));

            _polarity = polarity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalDescriptor"/> class.
        /// </summary>
        /// <param name="signalStatus">The signal status, which defines the signal type, index, and polarity.</param>
        public ImaqSignalDescriptor(ImaqSignalStatus signalStatus)
            : this(signalStatus, DefaultPolarity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalDescriptor"/> class.
        /// </summary>
        /// <param name="signalStatus">The mask for signal status parsing.</param>
        /// <param name="polarity">The polarity of the signal.</param>
        /// <exception cref="ArgumentOutOfRangeException">The polarity is not one defined by <see cref="ImaqTriggerPolarity"/>.</exception>
        public ImaqSignalDescriptor(ImaqSignalStatus signalStatus, ImaqTriggerPolarity polarity)
            : base(signalStatus)
        {
            // Same check as the other polarity constructor; the base has already parsed the status
            // before this runs.
            if (!Enum.IsDefined(typeof(ImaqTriggerPolarity), polarity))
                throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("polarity", (int)polarity, typeof(ImaqTriggerPolarity));

            _polarity = polarity;
        }

        /// <summary>
        /// Gets the polarity of the signal.
        /// </summary>
        public ImaqTriggerPolarity Polarity
        {
            get { return _polarity; }
        }
    }
}
