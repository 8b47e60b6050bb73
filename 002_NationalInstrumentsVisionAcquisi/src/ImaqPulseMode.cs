using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies how a <see cref="Pulse"/> should operate.
    /// </summary>
    public enum ImaqPulseMode
    {
        /// <summary>
        /// The pulse generator generates an infinite number of pulses.
        /// </summary>
        Train = 1,
        /// <summary>
        /// The pulse generator generates only 1 pulse.
        /// </summary>
        Single = 2,
        /// <summary>
        /// Arms the pulse generator to generate a pulse on the next trigger. After the specified
        /// trigger occurs, change this attribute to the same value to rearm the pulse generator.
        /// </summary>
        SingleRearm = 3
    }
}
