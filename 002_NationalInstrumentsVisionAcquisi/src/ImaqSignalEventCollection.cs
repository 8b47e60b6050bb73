using System;
using System.Collections.Generic;
using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
	/// <summary>
	/// Represents a collection of signal event descriptors added to an IMAQ session.
	/// </summary>
	public sealed class ImaqSignalEventCollection : IEnumerable<ImaqSignalEventDescriptor>
	{
		private const string SignalEventAcquiredEventKey = "SignalEventAcquired";

		/// <summary>
		/// Kept in a field so the delegate handed to the driver stays referenced for as long as
		/// this collection lives.
		/// </summary>
		private ImaqWaitForSignalEventHandler _waitForSignalDriverCallback;

		private List<ImaqSignalEventDescriptor> _signals = new List<ImaqSignalEventDescriptor>();
		private Dictionary<string, ImaqSignalEventDescriptor> _signalNameLookupTable = new Dictionary<string, ImaqSignalEventDescriptor>();
		private ImaqSession _session;
		
		private readonly object SignalEventCollectionLockObject = new object();

		/// <summary>
		/// Initializes a new instance of the <see cref="ImaqSignalEventCollection"/> class.
		/// </summary>
		/// <param name="session">The session.</param>
		internal ImaqSignalEventCollection(ImaqSession session)
		{
			_waitForSignalDriverCallback = new ImaqWaitForSignalEventHandler(this.WaitForSignalDriverCallback);
			_session = session;
		}

		/// <summary>
		/// Adds the signal.
		/// </summary>
		/// <remarks>
		/// This method adds a signal event descriptor to an internal collection and asynchronously waits for the event to arrive.
		/// </remarks>
		/// <param name="name">The name of the signal.</param>
		/// <param name="descriptor">The descriptor of the signal event.</param>
		public void AddSignal(string name, ImaqSignalEventDescriptor descriptor)
		{
			_session.ValidateSessionHandle();

			if (name == null)
				throw Restricted.ExceptionBuilderBase.ArgumentNull("name");
			if (name.Length == 0)
				throw Restricted.ExceptionBuilderBase.EmptyString("name");
			if (descriptor == null)
				throw Restricted.ExceptionBuilderBase.ArgumentNull("descriptor");
			
			// Name and descriptor must both be new; the descriptor check compares with Equals, not
			// by reference. This check runs outside the lock.
			if (_signalNameLookupTable.ContainsKey(name) || Contains(descriptor))
				throw ExceptionBuilder.SignalAlreadyExists();

			lock (SignalEventCollectionLockObject)
			{
				_signals.Add(descriptor);
				_signalNameLookupTable.Add(name, descriptor);
				
				// The name is passed as the wait state and comes back through the driver callback,
				// where it is used to find the descriptor.
				ImaqSessionManager.WaitForSignalAsync(_session.Handle, descriptor, _waitForSignalDriverCallback, name);
			}
		}


		/// <summary>
		/// Gets the <see cref="ImaqSignalEventDescriptor"/> in the <see cref="ImaqSignalEventCollection"/> with the specified index.
		/// </summary>
		/// <value>The specified descriptor.</value>
		/// <exception cref="ArgumentOutOfRangeException">index is negative.-or- index is greater than or equal to the total number of descriptors.</exception>
		public ImaqSignalEventDescriptor this[int index]
		{
			get
			{
				if (index < 0)
					throw ExceptionBuilder.ArgumentLessThanZero("index");
				// Count is read outside the lock, so a concurrent removal can still make the list
				// access below fail.
				if (index >= Count)
					throw ExceptionBuilder.ArgumentGreaterThanCount("index");

				lock (SignalEventCollectionLockObject)
					return _signals[index];
			}
		}

		/// <summary>
		/// Gets the <see cref="ImaqSignalEventDescriptor"/> in the <see cref="ImaqSignalEventCollection"/> with the specified name.
		/// </summary>
		/// <value>The specified descriptor.</value>
		/// <exception cref="ArgumentNullException">name is a null reference (Nothing in Visual Basic).</exception>
		/// <exception cref="ArgumentException">name is an empty string ("").</exception>
		public ImaqSignalEventDescriptor this[string name]
		{
			get
			{
				_session.ValidateSessionHandle();

				if (name == null)
					throw Restricted.ExceptionBuilderBase.ArgumentNull("name");
				if (name.Length == 0)
					throw Restricted.ExceptionBuilderBase.EmptyString("name");

				lock (SignalEventCollectionLockObject)
				{
					if (_signalNameLookupTable.ContainsKey(name))
						return _signalNameLookupTable[name];
				}

				// An unknown name returns null rather than throwing.
				return null;
			}
		}

		/// <summary>
		/// Gets the number of descriptors in the collection.
		/// </summary>
		public int Count
		{ 
			get { return _signals.Count; }
		}

		/// <summary>
		/// Removes the signal descriptor corresponding to the specified name.
		/// </summary>
		/// <param name="name">The name of the signal descriptor to remove.</param>
		public void RemoveSignal(string name)
		{
			ImaqSignalEventDescriptor descriptor;

			if (name == null)
				throw Restricted.ExceptionBuilderBase.ArgumentNull("name");
			if (name.Length == 0)
				throw Restricted.ExceptionBuilderBase.EmptyString("name");

			lock (SignalEventCollectionLockObject)
			{
				if (_signalNameLookupTable.ContainsKey(name))
				{
					descriptor = _signalNameLookupTable[name];
					// Removing only drops the entry from both tables; no driver call is made, so a
					// pending wait can still call back, and the callback then returns 0 because
					// the name is gone.
					_signals.Remove(descriptor);
					_signalNameLookupTable.Remove(name);
				}
			}
		}
	
		/// <summary>
		/// Removes the specified signal descriptor.
		/// </summary>
		/// <param name="descriptor">The descriptor to remove.</param>
		public void RemoveSignal(ImaqSignalEventDescriptor descriptor)
		{
			if (descriptor == null)
				throw Restricted.ExceptionBuilderBase.ArgumentNull("descriptor");

			lock (SignalEventCollectionLockObject)
			{
				if (_signals.Contains(descriptor))
				{
					_signals.Remove(descriptor);
					// The loop breaks right after removing a key, so the dictionary is not
					// enumerated after it changes.
					foreach (string key in _signalNameLookupTable.Keys)
					{
						// Equals, as Contains and Remove use, so an equal descriptor finds its name.
						if (descriptor.Equals(_signalNameLookupTable[key]))
						{
							_signalNameLookupTable.Remove(key);
							break;
						}
					}
				}
			}		
		}
	
		/// <summary>
		/// Removes all signal descriptors from the collection.
		/// </summary>
		public void Clear()
		{
			lock (SignalEventCollectionLockObject)
			{
				_signals.Clear();
				_signalNameLookupTable.Clear();
			}		
		}

		/// <summary>
		/// Indicates whether the collection contains the descriptor.
		/// </summary>
		/// <param name="descriptor">The descriptor to locate in the collection.</param>
		/// <returns><c>true</c> if the collection contains the descriptor; otherwise, <c>false</c>.</returns>
		private bool Contains(ImaqSignalEventDescriptor descriptor)
		{
			foreach (ImaqSignalEventDescriptor d in _signals)
			{
				if (descriptor.Equals(d))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Handles the actual <see cref="ImaqSignalEventCollection"/> callback from the driver.
		/// </summary>
		/// <param name="sessionHandle">The session handle.</param>
		/// <param name="err">The error.</param>
		/// <param name="signaltype">The signaltype.</param>
		/// <param name="signalIdentifier">The signal identifier.</param>
		/// <param name="data">The data.</param>
		/// <returns>1 if the event was raised; otherwise, 0.</returns>
		private uint WaitForSignalDriverCallback(uint sessionHandle, int err, ImaqSignalType signaltype, int signalIdentifier, IntPtr data)
		{
			if (_session.Handle == null)
				return 0;

			// The driver hands back the name given in AddSignal as an ANSI string.
			string name = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(data);

			if (name == null)
				return 0;

			lock (SignalEventCollectionLockObject)
			{
				if (!_signalNameLookupTable.ContainsKey(name))
					return 0;

				// A driver error does not stop the event; it is carried in the event args instead.
				Exception error = null;
				try
				{
					ExceptionBuilder.CheckErrorAndThrow(err);
				}
				catch (Exception ex)
				{
					error = ex;
				}
				finally
				{
				   // Runs in finally, so the event is raised whether or not the error check threw.
				   ImaqSignalEventDescriptor descriptor = _signalNameLookupTable[name];
				   ImaqSignalEventArgs args = new ImaqSignalEventArgs(error, false, null, descriptor);
			
					_session.RaiseEvent(SignalEventAcquiredEventKey, args);
				}
			}
			// Since the ImaqWaitForSignalEventHandler delegate is declared as a function, return 1.
			return 1;
		}

		#region IEnumerable<ImaqSignalEventDescriptor> Members

		IEnumerator<ImaqSignalEventDescriptor> IEnumerable<ImaqSignalEventDescriptor>.GetEnumerator()
		{
			// The bound is read again each pass, so changes made during enumeration change how
			// many items are returned.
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
    }
}
