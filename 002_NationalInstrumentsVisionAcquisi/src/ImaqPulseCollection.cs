using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using NationalInstruments.Common;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents a group of non repetitive signals (called pulse) that can be generated on a
    /// specific terminal.  These pulses are used for a variety of applications, including triggers
    /// and timers.  A collection of Pulses is a PulseCollection.
    /// </summary>
    public sealed class ImaqPulseCollection : IEnumerable<ImaqPulse>, IDisposable
    {
        /// <summary>
        /// One lock guards both _pulses and _pulseNameLookupTable, so an index stored in the table
        /// always points at the matching list entry.
        /// </summary>
        private readonly object PulseCollectionLockObject = new object();

        /// <summary>
        /// The session.
        /// </summary>
        private ImaqSession _session;

        /// <summary>
        /// A collection specifying the pulses in the <see cref="ImaqPulseCollection"/>.
        /// </summary>
        private List<ImaqPulse> _pulses = new List<ImaqPulse>();

        /// <summary>
        /// Identifies the name lookup table.
        /// </summary>
        private Dictionary<string, int> _pulseNameLookupTable = new Dictionary<string, int>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqPulseCollection"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        internal ImaqPulseCollection(ImaqSession session)
        {
            _session = session;
        }

        /// <summary>
        /// Adds the pulse.
        /// </summary>
        /// <param name="name">The name fot he pulse.</param>
        /// <param name="delay">The delay in seconds.</param>
        /// <param name="width">The width fot he pulse train.</param>
        /// <param name="sourceDescriptor">The source signal descriptor.</param>
        /// <param name="destinationDescriptor">The destination signal descriptor.</param>
        /// <param name="pulseMode">The pulse mode.</param>
        [CLSCompliant(false)]
        public void AddPulse(string name, double delay, double width, ImaqSignalDescriptor sourceDescriptor, ImaqSignalDescriptor destinationDescriptor, ImaqPulseMode pulseMode)
        {
            _session.ValidateSessionHandle();

            ImaqPulse session;
            int nextIndex;

            if (name == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("name");

            if (name.Length == 0)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.EmptyString("name");

            // A delay of zero is allowed, but the width must be strictly positive.
            if (delay < 0)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentOutOfRange("delay");

            if (width <= 0)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentOutOfRange("width");

            if (sourceDescriptor == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("sourceDescriptor");

            if (destinationDescriptor == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("destinationDescriptor");

            // Enum.IsDefined rejects any integer cast to ImaqPulseMode that is not a declared
            // member.
            if (!Enum.IsDefined(typeof(ImaqPulseMode), pulseMode))
                throw NationalInstruments.Restricted.ExceptionBuilderBase.InvalidEnumArgument("pulseMode", (int)pulseMode, typeof(ImaqPulseMode));

            // Names are unique, compared ordinally and case-sensitively by the default string
            // comparer. A repeated name throws before any native pulse is created.
            if (_pulseNameLookupTable.ContainsKey(name))
                throw ExceptionBuilder.PulseAlreadyExists();

            lock (PulseCollectionLockObject)
            {
                // If the ImaqPulse constructor throws, neither the list nor the name table is
                // changed.
                session = new ImaqPulse(_session, name, delay, width, sourceDescriptor, destinationDescriptor, pulseMode);
                _pulses.Add(session);

                // The new pulse is always last, so its index is Count - 1. Indexes stay valid
                // because pulses are never removed one at a time, only all cleared together.
                nextIndex = this.Count - 1;
                _pulseNameLookupTable.Add(name, nextIndex);
            }
        }

        /// <summary>
        /// Adds the pulse.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="timebase">The timebase.</param>
        /// <param name="delay">The delay.</param>
        /// <param name="width">The width.</param>
        /// <param name="sourceDescriptor">The source descriptor.</param>
        /// <param name="destinationDescriptor">The destination descriptor.</param>
        /// <param name="pulseMode">The pulse mode.</param>
        [CLSCompliant(false)]
        public void AddPulse(string name, ImaqPulseTimebase timebase, int delay, int width, ImaqSignalDescriptor sourceDescriptor, ImaqSignalDescriptor destinationDescriptor, ImaqPulseMode pulseMode)
        {
            _session.ValidateSessionHandle();

            ImaqPulse session;
            int nextIndex;

            if (name == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("name");

            if (name.Length == 0)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.EmptyString("name");

            // The timebase is checked here because this overload passes it straight to the driver
            // instead of deriving it with RatePulse.
            if (!Enum.IsDefined(typeof(ImaqPulseTimebase), timebase))
                throw NationalInstruments.Restricted.ExceptionBuilderBase.InvalidEnumArgument("timebase", (int)timebase, typeof(ImaqPulseTimebase));

            if (delay < 0)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentOutOfRange("delay");

            if (width <= 0)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentOutOfRange("width");

            if (sourceDescriptor == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("sourceDescriptor");

            if (destinationDescriptor == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("destinationDescriptor");

            if (!Enum.IsDefined(typeof(ImaqPulseMode), pulseMode))
                throw NationalInstruments.Restricted.ExceptionBuilderBase.InvalidEnumArgument("pulseMode", (int)pulseMode, typeof(ImaqPulseMode));

            if (_pulseNameLookupTable.ContainsKey(name))
                throw ExceptionBuilder.PulseAlreadyExists();

            lock (PulseCollectionLockObject)
            {
                session = new ImaqPulse(_session, name, timebase, delay, width, sourceDescriptor, destinationDescriptor, pulseMode);
                _pulses.Add(session);

                // The new pulse is always last, so its index is Count - 1. Indexes stay valid
                // because pulses are never removed one at a time, only all cleared together.
                nextIndex = this.Count - 1;
                _pulseNameLookupTable.Add(name, nextIndex);
            }
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        private void Dispose(bool disposing)
        {
            // Every pulse is disposed, then both tables are emptied together. Afterwards Count is
            // zero and every name lookup returns null.
            lock (PulseCollectionLockObject)
            {
                if (disposing)
                {
                    // Free other state (managed objects).
                }

                foreach (ImaqPulse pulse in _pulses)
                {
                    pulse.Dispose();
                }

                _pulses.Clear();
                _pulseNameLookupTable.Clear();
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets a specific hardware resource signal. The value of this property is an instance
        /// of the <see cref="ImaqPulse"/> class.
        /// </summary>
        public ImaqPulse this[int index]
        {
            get
            {
                // The bounds are checked against Count before the lock is taken.
                if (index < 0)
                    throw ExceptionBuilder.ArgumentLessThanZero("index");

                if (index >= Count)
                    throw ExceptionBuilder.ArgumentGreaterThanCount("index");

                lock (PulseCollectionLockObject)
                {
                    return _pulses[index];
                }
            }
        }

        /// <summary>
        /// Gets a specific hardware resource signal. The value of this property is an instance
        /// of the <see cref="ImaqPulse"/> class.
        /// </summary>
        public ImaqPulse this[string name]
        {
            get
            {
                // Unlike the integer indexer, the name lookup requires a live session.
                _session.ValidateSessionHandle();

                if (name == null)
                    throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("name");

                if (name.Length == 0)
                    throw NationalInstruments.Restricted.ExceptionBuilderBase.EmptyString("name");

                lock (PulseCollectionLockObject)
                {
                    if (_pulseNameLookupTable.ContainsKey(name))
                    {
                        int index = _pulseNameLookupTable[name];
                        return _pulses[index];
                    }
                    else
                    {
                        // An unknown name returns null instead of throwing.
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the number of <see cref="ImaqPulse"/> objects in the collection.
        /// </summary>
        public int Count
        {
            get { return _pulses.Count; }
        }
        #endregion

        #region ToString
        /// <summary>
        /// Returns the command string for the current instance.
        /// </summary>
        /// <remarks>
        /// <para>When displaying this class to a user, use this method. </para>
        /// </remarks>
        /// <returns>The command string for the current instance. </returns>
        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, "{0}: Count={1}", GetType().Name, this.Count);
        }
        #endregion

        #region IEnumerable<ImaqPulse>, IEnumerator<ImaqPulse> Members

        IEnumerator<ImaqPulse> IEnumerable<ImaqPulse>.GetEnumerator()
        {
            // Count is read again on each step and each item is fetched through the indexer under
            // the lock. The sequence is not a snapshot, so a pulse added during enumeration is
            // included.
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
