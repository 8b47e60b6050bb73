using System;
using System.Diagnostics.CodeAnalysis;
using Ni = NationalInstruments;
using Ae = NationalInstruments.Vision.Acquisition.Imaq.Internal;
using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents a specific trigger on an <see cref="ImaqSession"/>.
    /// </summary>
    /// <remarks>
    /// An <see cref="ImaqSession"/> has a property of <see cref="ImaqSession.Triggers"/> with a collection of <see cref="ImaqTrigger"/>. 
    /// </remarks>
    public class ImaqTrigger
    {
        /// <summary>
        /// Name, descriptor and session are set once by the internal constructor and never
        /// reassigned here.
        /// </summary>
        private String _name;
        private ImaqSignalDescriptor _descriptor;
        /// <summary>
        /// Every driver call below passes this session's handle, so the trigger works only while
        /// the session is open.
        /// </summary>
        private ImaqSession _session;

        /// <summary>
        /// Internal so that triggers are created by the session for its Triggers collection; no
        /// argument is checked here.
        /// </summary>
        internal ImaqTrigger(ImaqSession session, String name, ImaqSignalDescriptor descriptor)
        {
            _name = name;
            _descriptor = descriptor;
            _session = session;
        }

        /// <summary>
        /// Gets the name of the trigger.
        /// </summary>
        /// <value>
        /// A string representing the name of the trigger.
        /// </value>
        public String Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Gets the <see cref="ImaqSignalDescriptor"/> for this <see cref="ImaqTrigger"/>.
        /// </summary>
        /// <value>
        /// An <see cref="ImaqSignalDescriptor"/> that understands the trigger command.
        /// </value>
        public ImaqSignalDescriptor Descriptor
        {
            get { return _descriptor; }
        }

        /// <overloads>
        /// <summary>
        /// Very frequently used.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Configures the <see cref="ImaqSignalDescriptor"/> of the <see cref="ImaqTrigger"/> 
        /// for use as a trigger, using the specified <see cref="ImaqTriggerAction"/> and timeout.
        /// </summary>
        /// <param name="action">
        /// An <see cref="ImaqTriggerAction"/> that defines how to use the specified signal when it happens.
        /// </param>
        /// <param name="timeout">
        /// An <see cref="Int32"/> that defines the maximum amount of time, in milliseconds, that 
        /// the adapter should wait before timing out. 
        /// </param>
        /// <exception cref="ObjectDisposedException">
        /// This object was disposed.
        /// </exception>
        /// <exception cref="ImaqException">
        /// The <b>Vision Acquisition Library</b> detects an error while configuring the trigger.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para>
        ///       <i>action</i> is not defined in the <see cref="ImaqTriggerAction"/> enumeration.
        ///    </para>
        ///    <para>- or -</para>
        ///    <para>
        ///       <i>timeout</i> is negative.
        ///    </para>
        /// </exception>
        public void Configure(ImaqTriggerAction action, Int32 timeout)
        {
            // The session is checked before the arguments, so on a closed session
            // ObjectDisposedException wins over argument errors.
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqTriggerAction), action))
                throw Ni.Restricted.ExceptionBuilderBase.InvalidEnumArgument("action", (Int32)action, typeof(ImaqTriggerAction));
            // Zero is allowed; only negative timeouts are rejected.
            if (timeout < 0)
                throw Ni.Restricted.ExceptionBuilderBase.ArgumentOutOfRange("timeout");

            // A skip count of 0 means every pulse is recognized; the checks above repeat in the
            // overload.
            Configure(action, timeout, 0);
        }

        /// <overloads>
        /// <summary>
        /// Infrequently used
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Configures the <see cref="ImaqSignalDescriptor"/> of the <see cref="ImaqTrigger"/> 
        /// for use as a trigger, using the specified <see cref="ImaqTriggerAction"/>, timeout, and number of pulses to skip.
        /// </summary>
        /// <param name="action">
        /// An <see cref="ImaqTriggerAction"/> that defines how to use the specified signal when it happens.
        /// </param>
        /// <param name="timeout">
        /// An <see cref="Int32"/> that defines the maximum amount of time, in milliseconds, that 
        /// the adapter should wait before timing out. 
        /// </param>
        /// <param name="skipCount">
        /// The number of pulses this <see cref="ImaqTrigger"/> should wait before recognizing an incoming pulse.
        /// </param>
        /// <exception cref="ObjectDisposedException">
        /// This object was disposed.
        /// </exception>
        /// <exception cref="ImaqException">
        /// The <b>Vision Acquisition Library</b> detects an error while configuring the trigger.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para>
        ///       <i>action</i> is not defined in the <see cref="ImaqTriggerAction"/> enumeration.
        ///    </para>
        ///    <para>- or -</para>
        ///    <para>
        ///       <i>timeout</i> is negative.
        ///    </para>
        /// </exception>
        [SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]
        [CLSCompliant(false)]
        public void Configure(ImaqTriggerAction action, Int32 timeout, UInt32 skipCount)
        {
            // Repeated here because this overload is public and can be called directly.
            _session.ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqTriggerAction), action))
                throw Ni.Restricted.ExceptionBuilderBase.InvalidEnumArgument("action", (Int32)action, typeof(ImaqTriggerAction));
            if (timeout < 0)
                throw Ni.Restricted.ExceptionBuilderBase.ArgumentOutOfRange("timeout");
            // A line trigger takes no timeout from the driver call, so the timeout is stored
            // separately as the session's FrameWait attribute.
            if (action == ImaqTriggerAction.Line)
            {
                // The trigger is configured before FrameWait is set; if this call throws, the
                // session's wait time stays unchanged.
                ImaqSessionManager.ConfigureLineTrigger(_session.Handle, _descriptor, skipCount);
                ImaqAttribute attribute = _session.Attributes[ImaqStandardAttribute.FrameWait];
                attribute.SetValue(timeout);
            }
            else
            {
                // Every other action passes the timeout straight to the driver, and skipCount is
                // ignored.
                ImaqSessionManager.ConfigureTrigger(_session.Handle, _descriptor, timeout, action);
            }
        }

        /// <summary>
        /// Clears the configuration of the specified trigger signal.
        /// </summary>
        /// <exception cref="ObjectDisposedException">
        /// This object was disposed.
        /// </exception>
        /// <exception cref="ImaqException">
        /// This method detects an error while unconfiguring the trigger.
        /// </exception>
        public void Unconfigure()
        {
            _session.ValidateSessionHandle();
            // Only this trigger's own descriptor is cleared; other triggers on the session are
            // left as they are.
            ImaqSessionManager.UnconfigureTrigger(_session.Handle, _descriptor);
        }

        /// <overloads>
        /// <summary>Very infrequently used.</summary>
        /// </overloads>
        /// <summary>
        /// Drives the level of the specified signal line.
        /// </summary>
        /// <param name="source">
        /// An <see cref="ImaqTriggerDriveSource"/> that defines the level at which to trigger the signal.
        /// </param>
        /// <exception cref="ObjectDisposedException">
        /// This object was disposed.
        /// </exception>
        /// <exception cref="ImaqException">
        /// This method detects an error while driving the trigger.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <i>source</i> is not defined in the <see cref="ImaqTriggerDriveSource"/> enumeration.
        /// </exception>
        public void Drive(ImaqTriggerDriveSource source)
        {
            _session.ValidateSessionHandle();
            // Only the source enum is checked; whether the line can be driven is up to the driver.
            if (!Enum.IsDefined(typeof(ImaqTriggerDriveSource), source))
                throw Ni.Restricted.ExceptionBuilderBase.InvalidEnumArgument("source", (Int32)source, typeof(ImaqTriggerDriveSource));
            ImaqSessionManager.DriveTrigger(_session.Handle, _descriptor, source);
        }

        /// <summary>
        /// Reads the current state of the trigger line.
        /// </summary>
        /// <returns>
        /// A <see cref="Boolean"/> representing the current state of the trigger line.
        /// </returns>
        /// <exception cref="ObjectDisposedException">
        /// This object was disposed.
        /// </exception>
        /// <exception cref="ImaqException">
        /// An exception was thrown by unmanaged code.
        /// </exception>
        public Boolean Read()
        {
            _session.ValidateSessionHandle();
            // Returns the line level sampled at the time of the call, with no waiting.
            return ImaqSessionManager.ReadTrigger(_session.Handle, _descriptor);
        }

        /// <summary>
        /// Routes the trigger to the specified <paramref name="destinationDescriptor"/> signal line.
        /// </summary>
        /// <param name="destinationDescriptor">
        /// The <see cref="ImaqSignalDescriptor"/> receiving this routing information.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <i>destinationDescriptor</i> is a null reference (<b>Nothing</b> in Visual Basic).
        /// </exception>
        /// <exception cref="ImaqException">
        /// The <b>IMAQ Vision</b> function detects an error.
        /// </exception>
        /// <exception cref="ObjectDisposedException">
        /// This object was disposed.
        /// </exception>
        /// <seealso cref="ImaqSignalDescriptor"/>
        public void Route(ImaqSignalDescriptor destinationDescriptor)
        {
            _session.ValidateSessionHandle();
            // The session is checked before the null argument, so a closed session reports
            // ObjectDisposedException even when the argument is null.
            if (destinationDescriptor == null)
                throw Ni.Restricted.ExceptionBuilderBase.ArgumentNull("destinationDescriptor");
            // This trigger's descriptor is the source and the argument is the destination.
            ImaqSessionManager.RouteTrigger(_session.Handle, _descriptor, destinationDescriptor);
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:ImaqTrigger"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:ImaqTrigger"/>.
        /// </returns>
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every locale, for example "ImaqTrigger:
            // Name=Trig0".
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: Name={1}", GetType().Name, _name);
        }
    }
}
