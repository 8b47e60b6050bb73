using System;
using System.Collections.Generic;
using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
	/// <summary>
	/// Represents a collection of triggers added to an IMAQ session.
	/// </summary>
	public sealed class ImaqTriggerCollection : IEnumerable<ImaqTrigger>
	{
		private List<ImaqTrigger> _triggers = new List<ImaqTrigger>();
		/// <summary>
		/// Maps each name to its position in the trigger list, so the list must never be reordered
		/// or have items removed without rebuilding this table.
		/// </summary>
		private Dictionary<string, int> _triggerNameLookupTable = new Dictionary<string, int>();
		private ImaqSession _session;

		private readonly object TriggerCollectionLockObject = new object();

		internal ImaqTriggerCollection(ImaqSession session)
		{
			_session = session;
		}

        /// <summary>
        /// Adds a trigger to the trigger collection.
        /// </summary>
        /// <param name="name">The name of the trigger.</param>
        /// <param name="descriptor">The trigger descriptor.</param>
		public void AddTrigger(string name, ImaqSignalDescriptor descriptor)
		{
			_session.ValidateSessionHandle();

			if (name == null)
				throw Restricted.ExceptionBuilderBase.ArgumentNull("name");
			if (name.Length == 0)
				throw Restricted.ExceptionBuilderBase.EmptyString("name");
			if (descriptor == null)
				throw Restricted.ExceptionBuilderBase.ArgumentNull("descriptor");
			
			// The duplicate name check is done outside the lock; two callers adding the same name
			// at once can get past it, and the Add on the dictionary then throws.
			if (_triggerNameLookupTable.ContainsKey(name))
				throw ExceptionBuilder.TriggerAlreadyExists();

			lock (TriggerCollectionLockObject)
			{
				// Only the name is checked for duplicates; two triggers may share the same
				// descriptor.
				ImaqTrigger trigger = new ImaqTrigger(_session, name, descriptor);
				_triggers.Add(trigger);
				// Add index of newly added trigger to the lookup table.
				int triggerIndex = Count - 1;
				_triggerNameLookupTable.Add(name, triggerIndex);
			}
		}

        /// <summary>
        /// Returns the trigger at the specified index.
        /// </summary>
        /// <param name="index">The index of the trigger.</param>
        /// <returns>The trigger at the specified index.</returns>
        /// <exception cref="ArgumentOutOfRangeException">index is negative.-or- index is greater than or equal to the total number of triggers.</exception>
		public ImaqTrigger this[int index]
		{
			get
			{
				if (index < 0)
					throw ExceptionBuilder.ArgumentLessThanZero("index");
				if (index >= Count)
					throw ExceptionBuilder.ArgumentGreaterThanCount("index");

				lock (TriggerCollectionLockObject)
					return _triggers[index];
			}
		}

        /// <summary>
        /// Returns the named trigger.
        /// </summary>
        /// <param name="name">The name of the trigger.</param>
        /// <returns>The named trigger, or null if no trigger has that name.</returns>
        /// <exception cref="ArgumentNullException">name is a null reference (Nothing in Visual Basic).</exception>
        /// <exception cref="ArgumentException">name is an empty string ("").</exception>
        public ImaqTrigger this[string name]
        {
            get
            {
                _session.ValidateSessionHandle();

                if (name == null)
                    throw Restricted.ExceptionBuilderBase.ArgumentNull("name");
                if (name.Length == 0)
                    throw Restricted.ExceptionBuilderBase.EmptyString("name");

                lock (TriggerCollectionLockObject)
                {
                    if (_triggerNameLookupTable.ContainsKey(name))
                    {
                        int index = _triggerNameLookupTable[name];
                        // Valid only while the stored indices still match list positions; Clear
                        // resets both together.
                        return _triggers[index];
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the number of triggers in the collection.
        /// </summary>
		public int Count
		{
			get { return _triggers.Count; }
		}

		/// <summary>
		/// Clears all existing triggers from the session.
		/// </summary>
		public void Clear()
		{
			_session.ValidateSessionHandle();

			lock (TriggerCollectionLockObject)
			{
				// The device triggers are cleared before the local lists, so if this call throws,
				// the collection keeps its entries.
				ImaqSessionManager.ClearTriggers(_session.Handle);

				_triggers.Clear();
				_triggerNameLookupTable.Clear();
			}
		}

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: Count={1}", GetType().Name, Count);
        }

		#region IEnumerable<ImaqTrigger> Members

		IEnumerator<ImaqTrigger> IEnumerable<ImaqTrigger>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		#endregion
	}
}
