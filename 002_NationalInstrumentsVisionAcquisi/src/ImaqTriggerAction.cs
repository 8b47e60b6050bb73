using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies a trigger action
    /// </summary>
    public enum ImaqTriggerAction
    {
        /// <summary>
        /// Disables the selected trigger.
        /// </summary>
        None = 0,
        /// <summary>
        /// Initiates an acquisition when the trigger occurs.
        /// </summary>
        Capture = 1,
        /// <summary>
        /// Initiates an acquisition into a buffer list when the trigger occurs.
        /// This allows you to program multiple buffers to be acquired sequentially.
        /// </summary>
        BufferList = 2,
        /// <summary>
        /// Advances the acquisition to the next buffer when the trigger occurs.
        /// </summary>
        Buffer = 3,
        /// <summary>
        /// Stops the acquisition when the trigger occurs.
        /// </summary>
        Stop = 4,
        /// <summary>
        /// Advances the acquisition to the next line when the trigger occurs.
        /// </summary>
        Line = 5
    }
}
