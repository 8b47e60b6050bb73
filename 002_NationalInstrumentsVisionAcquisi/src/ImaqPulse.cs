using System;
using System.Globalization;

using NationalInstruments.Common;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Configures the settings associated with a pulse.
    /// </summary>
    public class ImaqPulse : IDisposable
    {
        #region Private Variables

        /// <summary>
        /// The name.
        /// </summary>
        private string _name = null;

        /// <summary>
        /// The timebase.
        /// </summary>
        private ImaqPulseTimebase _timebase;

        /// <summary>
        /// The delay.
        /// </summary>
        private int _delay;

        /// <summary>
        /// The width.
        /// </summary>
        private int _width;

        /// <summary>
        /// The source descriptor.
        /// </summary>
        private ImaqSignalDescriptor _sourceDescriptor;

        /// <summary>
        /// The destination descriptor.
        /// </summary>
        private ImaqSignalDescriptor _destinationDescriptor;

        /// <summary>
        /// The pulse mode.
        /// </summary>
        private ImaqPulseMode _pulseMode;

        /// <summary>
        /// The session.
        /// </summary>
        private ImaqSession _session = null;

        /// <summary>
        /// The pulse handle.
        /// </summary>
        private ImaqPulseHandle _pulseHandle = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqPulse"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="name">The name.</param>
        /// <param name="delayTime">The delay.</param>
        /// <param name="widthTime">The width.</param>
        /// <param name="sourceDescriptor">The source descriptor.</param>
        /// <param name="destinationDescriptor">The destination descriptor.</param>
        /// <param name="pulseMode">The pulse mode.</param>
        internal ImaqPulse(ImaqSession session, string name, double delayTime, double widthTime, ImaqSignalDescriptor sourceDescriptor, ImaqSignalDescriptor destinationDescriptor, ImaqPulseMode pulseMode)
        {
            ImaqPulseTimebase timebase;
            int delay, width;

            // RatePulse turns seconds into tick counts and picks the timebase they count in. From
            // here on, Delay and Width are stored in ticks of that timebase, not in seconds.
            ImaqSessionManager.RatePulse(delayTime, widthTime, out delay, out width, out timebase);
            Initialize(session, name, timebase, delay, width, sourceDescriptor, destinationDescriptor, pulseMode);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqPulse"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="name">The name.</param>
        /// <param name="timebase">The timebase.</param>
        /// <param name="delay">The delay.</param>
        /// <param name="width">The width.</param>
        /// <param name="sourceDescriptor">The source descriptor.</param>
        /// <param name="destinationDescriptor">The destination descriptor.</param>
        /// <param name="pulseMode">The pulse mode.</param>
        internal ImaqPulse(ImaqSession session, string name, ImaqPulseTimebase timebase, int delay, int width, ImaqSignalDescriptor sourceDescriptor, ImaqSignalDescriptor destinationDescriptor, ImaqPulseMode pulseMode)
        {
            Initialize(session, name, timebase, delay, width, sourceDescriptor, destinationDescriptor, pulseMode);
        }
        #endregion

        /// <summary>
        /// Initializes the specified session.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="name">The name.</param>
        /// <param name="timebase">The timebase.</param>
        /// <param name="delay">The delay.</param>
        /// <param name="width">The width.</param>
        /// <param name="sourceDescriptor">The source descriptor.</param>
        /// <param name="destinationDescriptor">The destination descriptor.</param>
        /// <param name="pulseMode">The pulse mode.</param>
        private void Initialize(ImaqSession session, string name, ImaqPulseTimebase timebase, int delay, int width, ImaqSignalDescriptor sourceDescriptor, ImaqSignalDescriptor destinationDescriptor, ImaqPulseMode pulseMode)
        {
            _name = name;
            _timebase = timebase;
            _delay = delay;
            _width = width;
            _sourceDescriptor = sourceDescriptor;
            _destinationDescriptor = destinationDescriptor;
            _pulseMode = pulseMode;
            _session = session;

            // The native pulse is created after all fields are set. If CreatePulse throws, the
            // handle stays null, so Start, Update and Stop throw PulseDisposed.
            _pulseHandle = ImaqSessionManager.CreatePulse(timebase, delay, width, sourceDescriptor, destinationDescriptor, pulseMode);
        }

        #region Destructor
        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="ImaqPulse"/> is reclaimed by garbage collection.
        /// </summary>
        ~ImaqPulse()
        {
            // Finalizer calls Dispose(false)
            Dispose(false);
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases all resources used by this <see cref="Imaq.ImaqPulse"/>.
        /// </summary>
        /// <remarks>
        /// Call <see cref="Dispose"/> when you are finished using the <see cref="Imaq.ImaqPulse"/>. The <see cref="Dispose"/>
        /// method leaves the <see cref="Imaq.ImaqPulse"/> in an unusable state. After calling
        /// <see cref="Dispose"/>, you must release all references to the object so the
        /// garbage collector can reclaim the memory that the <see cref="Imaq.ImaqPulse"/> was occupying.
        /// </remarks>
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
            // There is no managed state to free. The native pulse is released on both the Dispose
            // and the finalizer paths.
            if (disposing)
            {
                // Free other state (managed objects).
            }

            if (_pulseHandle != null)
            {
                ImaqSessionManager.DisposePulse(_pulseHandle);
                _pulseHandle.Dispose();
                // A null handle makes a repeated Dispose a no-op and makes every public method
                // throw PulseDisposed.
                _pulseHandle = null;
            }
        }
        #endregion

        #region  Public Properties

        /// <summary>
        /// Name of the pulse.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Returns the pulse timebase used.
        /// </summary>
        public ImaqPulseTimebase Timebase
        {
            get { return _timebase; }
        }

        /// <summary>
        /// Returns the time delay used for the pulse.
        /// </summary>
        public int Delay
        {
            get { return _delay; }
        }

        /// <summary>
        /// Returns the pulse width used.
        /// </summary>
        public int Width
        {
            get { return _width; }
        }

        /// <summary>
        /// Returns the SignalDescriptor for the External source used to start the pulse.
        /// </summary>
        public ImaqSignalDescriptor SourceDescriptor
        {
            get { return _sourceDescriptor; }
        }

        /// <summary>
        /// Returns the SignalDescriptor for the due to generation at the end of a successful
        /// external pulse. </summary>
        public ImaqSignalDescriptor DestinationDescriptor
        {
            get { return _destinationDescriptor; }
        }

        /// <summary>
        /// Returns the pulse mode used.
        /// </summary>
        public ImaqPulseMode PulseMode
        {
            get { return _pulseMode; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Starts the timer generator defined by the pulse.
        /// </summary>
        public void Start()
        {
            // The session is checked before the pulse, so a closed session is reported even when
            // the pulse is also disposed.
            _session.ValidateSessionHandle();

            if (_pulseHandle == null)
                throw ExceptionBuilder.PulseDisposed();

            ImaqSessionManager.StartPulse(_pulseHandle, _session.Handle);
        }

        /// <summary>
        /// Updates the specified delay.
        /// </summary>
        /// <param name="delay">The delay.</param>
        /// <param name="width">The width.</param>
        public void Update(double delay, double width)
        {
            _session.ValidateSessionHandle();

            int delayTicks, widthTicks;
            ImaqPulseTimebase tb;

            if (_pulseHandle == null)
            {
                throw ExceptionBuilder.PulseDisposed();
            }
            // When the session reports that pulse updates are unsupported, this returns without
            // error and Delay and Width keep their old values.
            if ((int)_session.Attributes[ImaqStandardAttribute.PulseUpdatesSupported].GetValue() != 0)
            {
                ImaqSessionManager.RatePulse(delay, width, out delayTicks, out widthTicks, out tb);

                // UpdatePulse takes only tick counts. The new times must therefore rate to the
                // timebase the pulse was created with, or the same ticks would mean a different
                // time.
                if (tb != _timebase)
                    throw ExceptionBuilder.PulseTimebaseIncompatible();

                ImaqSessionManager.UpdatePulse(_pulseHandle, _session.Handle, delayTicks, widthTicks);
                // The fields change only after UpdatePulse returns, so a failed update leaves the
                // previous values visible.
                _delay = delayTicks;
                _width = widthTicks;
            }
        }

        /// <summary>
        /// Updates the specified delay.
        /// </summary>
        /// <param name="delay">The delay.</param>
        /// <param name="width">The width.</param>
        public void Update(int delay, int width)
        {
            _session.ValidateSessionHandle();

            if (_pulseHandle == null)
            {
                throw ExceptionBuilder.PulseDisposed();
            }
            // Unlike the seconds overload, this one skips the PulseUpdatesSupported check. It
            // treats delay and width as ticks of the existing timebase.
            ImaqSessionManager.UpdatePulse(_pulseHandle, _session.Handle, delay, width);
            _delay = delay;
            _width = width;
        }

        /// <summary>
        /// Stops the timer generator defined by the pulse.
        /// </summary>
        public void Stop()
        {
            _session.ValidateSessionHandle();

            if (_pulseHandle == null)
                throw ExceptionBuilder.PulseDisposed();

            // StopPulse takes only the pulse handle. The session is checked first just to keep the
            // same failure order as Start.
            ImaqSessionManager.StopPulse(_pulseHandle);
        }

        /// <summary>
        /// Returns the command string for the current instance.
        /// </summary>
        /// <remarks>
        /// <para>When displaying this class to a user, use this method. </para>
        /// </remarks>
        /// <returns>The command string for the current instance. </returns>
        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, "{0}: Name={1}", GetType().Name, _name);
        }

        #endregion
    }
}
