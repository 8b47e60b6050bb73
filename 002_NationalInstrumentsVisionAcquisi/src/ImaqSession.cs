/*
 * Manages one acquisition session: the constructor opens an interface by name and then a session
 * on it, and most members check that both handles are still open before forwarding to
 * Internal.ImaqSessionManager. Synchronous snap and grab calls size or reuse the destination from
 * the session's ROI attributes and return the buffer that was filled. The async variants queue a
 * thread-pool work item that acquires, keeps any exception, and passes the result to RaiseEvent.
 * RaiseEvent hands it to the callback manager, which calls a private dispatcher that runs the user
 * handlers for that event. Close and Dispose release everything through CleanUp; afterwards
 * validation throws and late completions are dropped.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Threading;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    // This is the class responsible for interfacing with the hardware that we are
    // handling. It has methods for image acquisition, serial communication, triggers and signal events.
    public class ImaqSession : IDisposable, ISupportSynchronizationContext
    {
        /// <summary>
        /// Copied into the callback manager by the constructor; RaiseEvent uses the async raise
        /// while the manager's setting is true and the direct raise when it is false.
        /// </summary>
        private const bool DefaultSynchronizeCallbacks = true;
        /// <summary>
        /// Used by the parameterless Close: it waits for CallbackLockObject before cleaning up
        /// instead of cleaning up at once.
        /// </summary>
        private const bool DefaultWaitForPendingCallbacks = true;
        /// <summary>
        /// Used by the one- and two-argument Close overloads that take no processMessages value, so
        /// they pump window messages while waiting for the callback lock.
        /// </summary>
        private const bool DefaultProcessMessages = true;

        /// <summary>
        /// Each key names one event in the callback manager. The same string must be used for
        /// AddEventHandler, RemoveEventHandler, GetHandlerCount and the raise, or completions for
        /// that event find no handler.
        /// </summary>
        private const string SnapImageCompletedEventKey = "SnapImageCompleted"; //$NON-NLS-1$
        private const string SnapPixelArrayCompletedEventKey = "SnapPixelArrayCompleted"; //$NON-NLS-1$
        private const string GrabImageCompletedEventKey = "GrabImageCompleted"; //$NON-NLS-1$
        private const string GrabPixelArrayCompletedEventKey = "GrabPixelArrayCompleted"; //$NON-NLS-1$
        private const string SequenceSetupCompletedEventKey = "SequenceSetupCompleted"; //$NON-NLS-1$
        private const string SignalEventAcquiredEventKey = "SignalEventAcquired"; //$NON-NLS-1$

        /// <summary>
        /// Set once by the constructor and never cleared, so InterfaceName and ToString still work
        /// after Close or Dispose.
        /// </summary>
        private string _interfaceName;

        /// <summary>
        /// RaiseEvent holds this lock for the whole raise, as do Dispose and the waiting path of
        /// Close. So cleanup under this lock cannot start while another thread is inside a raise,
        /// and a raise cannot start while cleanup runs.
        /// </summary>
        internal readonly Object CallbackLockObject = new Object();

        /// <summary>
        /// Held around Snap, SnapArea, the two async snap work items, RingSetup, SequenceSetup and
        /// the async sequence work item, so those driver calls and the writes to _activeBufferList
        /// do not overlap. The Grab calls run without it.
        /// </summary>
        internal readonly Object AcquisitionLockObject = new object();

        #region Private Variables

        /// <summary>
        /// Both handles are non-null from construction until CleanUp nulls them.
        /// ValidateSessionHandle and the dispatchers treat a null handle as a closed session.
        /// </summary>
        private Internal.ImaqInterfaceHandle _interfaceHandle = null;
        private Internal.ImaqSessionHandle _sessionHandle = null;

        /// <summary>
        /// The serial connection, triggers, pulses and signal events are created once by the
        /// constructor with this session as owner. Their getters return these same instances, and
        /// only _pulses is released by CleanUp.
        /// </summary>
        private ImaqSerialConnection _serialConnection = null;       
        private ImaqTriggerCollection _triggers = null;
        private ImaqPulseCollection _pulses = null;
        private ImaqSignalEventCollection _signalEvents = null;

        /// <summary>
        /// Guards the lazy creation in Attributes, so two threads reading it at the same time get
        /// the same collection.
        /// </summary>
        private readonly Object AttributesLockObject = new Object();
        /// <summary>
        /// Null until the first read of Attributes; after that the same collection is returned for
        /// the life of the session.
        /// </summary>
        private ImaqAttributeCollection _attributes = null;
        /// <summary>
        /// The buffer collection given to the last RingSetup, SequenceSetup or async sequence
        /// setup. It can also be set through the internal ActiveBufferList setter.
        /// </summary>
        private ImaqBufferCollection _activeBufferList = null;
        private ImaqAcquisition _acquisition = null;
        /// <summary>
        /// Set to null by CleanUp when disposing is true. RaiseEvent checks for that null and drops
        /// completions.
        /// </summary>
        private Restricted.CallbackManager _callbackManager = null;

        // event handlers
        private EventHandler<ImaqImageAcquiredEventArgs> _snapImageCompletedEventHandler;
        /// <summary>
        /// One dispatcher delegate per event, created in the constructor. The same instance is
        /// passed to AddEventHandler when an event gets its first subscriber and to
        /// RemoveEventHandler when its last one leaves.
        /// </summary>
        private EventHandler<ImaqPixelArrayAcquiredEventArgs> _snapPixelArrayCompletedEventHandler;
        private EventHandler<ImaqImageAcquiredEventArgs> _grabImageCompletedEventHandler;
        private EventHandler<ImaqPixelArrayAcquiredEventArgs> _grabPixelArrayCompletedEventHandler;
        private EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _sequenceSetupCompletedEventHandler;
        private EventHandler<ImaqSignalEventArgs> _signalEventAcquiredEventHandler;

        // callbacks not thread safe
        private readonly Object SnapImageCompletedLockObject = new Object();
        /// <summary>
        /// One lock per event. The add and remove accessors hold it while changing that event's
        /// list and its registration with the manager, and the matching dispatcher holds it while
        /// running handlers, so a subscription change waits for a dispatch in progress.
        /// </summary>
        private readonly Object SnapPixelArrayCompletedLockObject = new Object();
        private readonly Object GrabImageCompletedLockObject = new Object();
        private readonly Object GrabPixelArrayCompletedLockObject = new Object();
        private readonly Object SequenceSetupCompletedLockObject = new Object();
        private readonly Object SignalEventAcquiredLockObject = new Object();

        //user defined callbacks
        private List<EventHandler<ImaqImageAcquiredEventArgs>> _snapImageCompletedEventHandlers;
        /// <summary>
        /// List keeps duplicates: adding the same handler twice runs it twice per completion, and
        /// one remove takes out only its first occurrence.
        /// </summary>
        private List<EventHandler<ImaqPixelArrayAcquiredEventArgs>> _snapPixelArrayCompletedEventHandlers;
        private List<EventHandler<ImaqImageAcquiredEventArgs>> _grabImageCompletedEventHandlers;
        private List<EventHandler<ImaqPixelArrayAcquiredEventArgs>> _grabPixelArrayCompletedEventHandlers;
        private List<EventHandler<System.ComponentModel.AsyncCompletedEventArgs>> _sequenceSetupCompletedEventHandlers;
        private List<EventHandler<ImaqSignalEventArgs>> _signalEventAcquiredEventHandlers;

        #endregion 
#region Constructor / destructor / dispose

        /// <summary>
        /// Throws for a null or zero-length name before touching the driver.
        /// </summary>
        public ImaqSession(String interfaceName)
        {
            if (interfaceName == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("interfaceName"); //$NON-NLS-1$
            if (interfaceName.Length == 0) throw Restricted.ExceptionBuilderBase.EmptyString("interfaceName"); //$NON-NLS-1$

            _interfaceName = interfaceName;
            // The interface must be opened first because OpenSession takes the interface handle.
            _interfaceHandle = Internal.ImaqSessionManager.OpenInterface(interfaceName);
            _sessionHandle = Internal.ImaqSessionManager.OpenSession(_interfaceHandle);

            //Initialize callback information 
            _callbackManager = new Restricted.CallbackManager();
            // Set before any event can be subscribed, so RaiseEvent's first read sees the default.
            _callbackManager.SynchronizeCallbacks = DefaultSynchronizeCallbacks;
            
            // The dispatchers are bound to this instance's private methods. The callback manager
            // calls them, and they fan each completion out to the user handler lists.
            _snapImageCompletedEventHandler = new EventHandler<ImaqImageAcquiredEventArgs>(OnSnapImageCompleted);
            _snapPixelArrayCompletedEventHandler = new EventHandler<ImaqPixelArrayAcquiredEventArgs>(OnSnapPixelArrayCompleted);
            _grabImageCompletedEventHandler = new EventHandler<ImaqImageAcquiredEventArgs>(OnGrabImageCompleted);
            _grabPixelArrayCompletedEventHandler = new EventHandler<ImaqPixelArrayAcquiredEventArgs>(OnGrabPixelArrayCompleted);
            _sequenceSetupCompletedEventHandler = new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(OnSequenceSetupCompleted);
            _signalEventAcquiredEventHandler = new EventHandler<ImaqSignalEventArgs>(OnSignalEventAcquired);
            
            // Lists start empty, so the first add to any event registers its dispatcher with the
            // manager.
            _snapImageCompletedEventHandlers = new List<EventHandler<ImaqImageAcquiredEventArgs>>();
            _snapPixelArrayCompletedEventHandlers = new List<EventHandler<ImaqPixelArrayAcquiredEventArgs>>();
            _grabImageCompletedEventHandlers = new List<EventHandler<ImaqImageAcquiredEventArgs>>();
            _grabPixelArrayCompletedEventHandlers = new List<EventHandler<ImaqPixelArrayAcquiredEventArgs>>();
            _sequenceSetupCompletedEventHandlers = new List<EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>();
            _signalEventAcquiredEventHandlers = new List<EventHandler<ImaqSignalEventArgs>>();
            
            // Child objects come last because they receive this session and may depend on the
            // handles and manager set above.
            _acquisition = new ImaqAcquisition(this);
            _serialConnection = new ImaqSerialConnection(this);
            _triggers = new ImaqTriggerCollection(this);
            _pulses = new ImaqPulseCollection(this);
            _signalEvents = new ImaqSignalEventCollection(this);
        }

        // This is the destructor for that class. 
        ~ImaqSession()
        {
            // With false, CleanUp skips the acquisition object and the callback manager but still
            // disposes pulses and closes the session and interface handles.
            Dispose(false);
        }

        public void Dispose()
        {
            // Dispose does not call ValidateSessionHandle, so it can follow Close without
            // throwing. CleanUp nulls each field it releases, so a second pass finds nothing to
            // do.
            Dispose(true);
            // Keeps the finalizer from running CleanUp again once it has run with disposing true.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing) 
        {
            // Waits for any raise in progress on another thread before handles and the manager are
            // torn down.
            lock (CallbackLockObject)
            {
                CleanUp(disposing);
            }
        }

        // close this session.
        public void Close()
        {
            // Throws if the session is already closed, so a second Close fails, unlike Dispose.
            ValidateSessionHandle();

            Close(DefaultWaitForPendingCallbacks, DefaultProcessMessages);
        }

        public void Close(Boolean waitForPendingCallbacks)
        {
            ValidateSessionHandle();
            Close(waitForPendingCallbacks, DefaultProcessMessages);
        }

        /// <summary>
        /// waitForPendingCallbacks selects between cleanup under CallbackLockObject and immediate
        /// cleanup. processMessages matters only when waiting.
        /// </summary>
        public void Close(Boolean waitForPendingCallbacks, Boolean processMessages)
        {
            ValidateSessionHandle();

            if (waitForPendingCallbacks)
            {
                // Polls the lock instead of blocking. With processMessages, each failed attempt
                // calls Application.DoEvents, so window messages queued on this thread are handled
                // between tries. Without it, the loop spins until the lock is free.
                while (!System.Threading.Monitor.TryEnter(CallbackLockObject))
                {
                    if (processMessages) System.Windows.Forms.Application.DoEvents();
                }

                try
                {
                    // The thread already owns the monitor from TryEnter, so this nested lock
                    // re-enters it. Its own release leaves the TryEnter ownership to the finally
                    // below.
                    lock (CallbackLockObject)
                    {
                        CleanUp(true);
                    }
                }
                finally
                {
                    // Balances the successful TryEnter; without it the monitor would stay held and
                    // every later RaiseEvent would block.
                    System.Threading.Monitor.Exit(CallbackLockObject);
                }
            }
            else
            {
                // With waitForPendingCallbacks false, cleanup runs without CallbackLockObject, so
                // it can overlap a RaiseEvent on another thread. A raise that then meets a null
                // _callbackManager drops its completion, as after Close.
                CleanUp(true);
            }
        }

        // this function should be called before disposing of any of the object in this class
        private void CleanUp(Boolean disposing) 
        {
            // Acquisition and callback manager are released only on an explicit Close or Dispose.
            // The steps run in order: acquisition, callback manager, pulses, session, interface.
            if (disposing) 
            {
                if (_acquisition != null)
                {
                    _acquisition.Dispose();
                    _acquisition = null;
                }

                if (_callbackManager != null)
                {
                    _callbackManager.Dispose();
                    _callbackManager = null;
                }
            }

            // Pulses are released on both the Dispose and the finalizer path.
            if (_pulses != null)
            {
                _pulses.Dispose();
                _pulses = null;
            }
            
            // The session is closed through the manager before its handle object is disposed.
            // Nulling the field is what makes ValidateSessionHandle throw and the dispatchers
            // return early from now on.
            if (_sessionHandle != null) 
            {
                Internal.ImaqSessionManager.CloseSession(_sessionHandle);
                _sessionHandle.Dispose();
                _sessionHandle = null;
            }   
            
            // The interface is closed after the session that was opened on it.
            if (_interfaceHandle != null) 
            {
                Internal.ImaqSessionManager.CloseInterface(_interfaceHandle);
                _interfaceHandle.Dispose();
                _interfaceHandle = null;
            }
        }

#endregion
        #region Private properties for SWIG

        /// <summary>
        /// Does not validate, so it returns null once the session is closed.
        /// </summary>
        internal Internal.ImaqSessionHandle Handle
        {
            get 
            {
                return _sessionHandle;
            }
        } 
        
        /// <summary>
        /// Not validated and not locked; RingSetup and the sequence setups write it under
        /// AcquisitionLockObject.
        /// </summary>
        internal ImaqBufferCollection ActiveBufferList
        {
            get
            {
                return _activeBufferList;
            }
            set
            {
                _activeBufferList = value;
            }
        }


        //int
        internal Int32 Width
        {
            get
            {
                // Reads the current ROI width attribute through Attributes, which validates the
                // session. Snap, Grab and ValidatePixelArray use this value to size or check
                // full-frame destinations.
                ImaqInt32Attribute attributeValue = Attributes[ImaqStandardAttribute.RoiWidth] as ImaqInt32Attribute;
                return attributeValue.Value;
            }
        }

        internal Int32 Height
        {
            get
            {
                // ROI height from the attribute collection, read fresh on every call.
                ImaqInt32Attribute attributeValue = Attributes[ImaqStandardAttribute.RoiHeight] as ImaqInt32Attribute;
                return attributeValue.Value;
            }
        }

        internal Int32 BytesPerPixel
        {
            get
            {
                // Reads the bytes-per-pixel attribute through the same validated collection.
                ImaqInt32Attribute attributeValue = Attributes[ImaqStandardAttribute.BytesPerPixel] as ImaqInt32Attribute;

                return attributeValue.Value;
            }
        }
        
        //ImageType
        internal ImageType ImageType
        {
            get
            {
                // The attribute's integer is cast to ImageType. The result chooses the destination
                // type for acquisitions and is what pixel arrays and images must match.
                ImaqInt32Attribute attributeValue = Attributes[ImaqStandardAttribute.ImageType] as ImaqInt32Attribute;
                return (ImageType)attributeValue.Value;
            }
        }
#endregion
        #region Public properties

        /// <summary>
        /// The name of the interface this session is using.
        /// </summary>
        public string InterfaceName
        {
            get { return _interfaceName; }
        }

        /// <summary>
        /// Gets the attribute collection associated with this session.
        /// </summary>
        public ImaqAttributeCollection Attributes
        {
            get
            {
                // Validated before the lock, so a closed session throws even if the collection was
                // already created.
                ValidateSessionHandle();
                lock (AttributesLockObject)
                {
                    // First access creates the collection; later accesses return the same one.
                    if (_attributes == null) _attributes = new ImaqAttributeCollection(this);
                    return _attributes;
                }
            }
        }

        public ImaqAcquisition Acquisition
        {
            // Returns the instance created by the constructor. Once CleanUp runs, the field is
            // null, but the validation above throws first.
            get { ValidateSessionHandle(); return _acquisition; }
        }
        
        public ImaqSerialConnection SerialConnection 
        {
            get { ValidateSessionHandle(); return _serialConnection; }
        }

        public ImaqTriggerCollection Triggers
        {
            get { ValidateSessionHandle(); return _triggers; }
        }

        public ImaqPulseCollection Pulses
        {
            get { ValidateSessionHandle(); return _pulses; }
        }

        public ImaqSignalEventCollection SignalEvents
        {
            get { ValidateSessionHandle(); return _signalEvents; }
        }

        public RectangleContour RegionOfInterest
        {
            get 
            {
                ValidateSessionHandle();
                // Read from the driver on each call, not cached.
                return Internal.ImaqSessionManager.GetRoi(_sessionHandle);
            }
            set 
            {
                ValidateSessionHandle();
                // A null value is rejected before the driver is called.
                if (value == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("value"); //$NON-NLS-1$

                Internal.ImaqSessionManager.ConfigureRoi(_sessionHandle, value);
            }
        }
        
        public Boolean SynchronizeCallbacks
        {
            get
            {
                ValidateSessionHandle();
                // RaiseEvent reads this setting on every raise, so changing it affects only
                // completions raised afterwards.
                return _callbackManager.SynchronizeCallbacks;
            }
            set
            {
                ValidateSessionHandle();
                // Writes straight through to the callback manager, which the session reads again
                // on each raise.
                _callbackManager.SynchronizeCallbacks = value;
            }
        }
#endregion

        #region Public Methods

        /// <summary>
        /// This function resets the device to its initial power-up configuration.
        /// 
        /// This function closes currently open sessions, aborts acquisitions in progress,
        /// and releases resources in use on the specified interface. This function also
        /// resets all session attributes and current buffer ownership to their default states.
        /// </summary> 
        public void Reset()
        {
            ValidateSessionHandle();

            // Works on the interface handle, not the session handle.
            Internal.ImaqSessionManager.Reset(_interfaceHandle);
        }



        /// <summary>
        /// This function returns an array of all of the available interfaces on the system.
        /// </summary>
        public static String[] EnumerateInterfaces()
        {
            // Static: it needs no open session and can run before any ImaqSession is built.
            return Internal.ImaqSessionManager.EnumerateInterfaces();
        }

        public ImaqBufferCollection CreateBufferCollection(int numElements)
        {
            ValidateSessionHandle();
            // numElements must be at least 1; zero or a negative count throws ArgumentOutOfRange.
            if (!(numElements > 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("numElements"); //$NON-NLS-1$

            return new ImaqBufferCollection(this, numElements);
        }

        public ImaqBufferCollection CreateBufferCollection(int numElements, ImaqBufferCollectionType collectionType)
        {
            ValidateSessionHandle();
            if (!(numElements > 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("numElements"); //$NON-NLS-1$
            // Enum.IsDefined rejects any integer cast to the enum type that is not one of its
            // named values.
            if (!Enum.IsDefined(typeof(ImaqBufferCollectionType), collectionType)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("collectionType", (int)collectionType, typeof(ImaqBufferCollectionType)); //$NON-NLS-1$

            return new ImaqBufferCollection(this, numElements, collectionType);
        }

        public ImaqBufferCollection CreateBufferCollection(int numElements, ImaqBufferCollectionType collectionType, int border)
        {
            ValidateSessionHandle();
            if (!(numElements > 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("numElements"); //$NON-NLS-1$
            if (!Enum.IsDefined(typeof(ImaqBufferCollectionType), collectionType)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("collectionType", (int)collectionType, typeof(ImaqBufferCollectionType)); //$NON-NLS-1$
            // A border of 0 is accepted; only negative values throw.
            if (!(border >= 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("border"); //$NON-NLS-1$

            return new ImaqBufferCollection(this, numElements, collectionType, border);
        }

        public ImaqBufferCollection CreateBufferCollection(int numElements, ImaqBufferCollectionType collectionType, int border, ImaqBufferLocation location)
        {
            ValidateSessionHandle();
            if (!(numElements > 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("numElements"); //$NON-NLS-1$
            if (!Enum.IsDefined(typeof(ImaqBufferCollectionType), collectionType)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("collectionType", (int)collectionType, typeof(ImaqBufferCollectionType)); //$NON-NLS-1$
            if (!(border >= 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("border"); //$NON-NLS-1$
            // The overloads run the same checks in the same order and add only the checks for
            // their extra parameters.
            if (!Enum.IsDefined(typeof(ImaqBufferLocation), location)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("location", (int)location, typeof(ImaqBufferLocation)); //$NON-NLS-1$

            return new ImaqBufferCollection(this, numElements, collectionType, border, location);
        }

#region Snap functions

        /// <summary>
        /// The returned image is the one filled, and it may not be the same object as the argument,
        /// so callers should use the return value.
        /// </summary>
        public VisionImage Snap(VisionImage image)
        {
            ValidateSessionHandle();
            // The destination is prepared from the ROI height, width and image type read just
            // before the lock is taken.
            image = Internal.Utilities.CreateImage(image, Height, Width, ImageType);

            lock (AcquisitionLockObject)
            {
                // Blocks until the driver returns; concurrent snaps and buffer setups queue on the
                // acquisition lock.
                Internal.ImaqSessionManager.Snap(_sessionHandle, image);
            }

            return image;
        }

        public PixelValue2D Snap(PixelValue2D pixelArray)
        {
            ValidateSessionHandle();
            // A null array passes validation here. Otherwise its type must equal ImageType and it
            // must have at least Height rows and Width columns.
            ValidatePixelArray(pixelArray);

            // The returned array, not the argument, holds the pixels.
            pixelArray = Internal.Utilities.CreatePixelArray(pixelArray, Height, Width, ImageType);

            lock (AcquisitionLockObject)
            {
                Internal.ImaqSessionManager.Snap(_sessionHandle, pixelArray);
            }

            return pixelArray;
        }

        /// <summary>
        /// Argument errors throw here on the caller's thread. Acquisition errors surface later as
        /// the Error of the SnapImageCompleted arguments.
        /// </summary>
        public void SnapAsync(VisionImage image, Object userState)
        {
            ValidateSessionHandle();
            image = Internal.Utilities.CreateImage(image, Height, Width, ImageType);

            Internal.ImaqSnapAsyncState<VisionImage> asyncState = new Internal.ImaqSnapAsyncState<VisionImage>(image, userState);
            // Work runs on a thread-pool thread, so completion may happen after this method
            // returns and after a Close on another thread.
            ThreadPool.QueueUserWorkItem(SnapAsyncImageWorkItem, asyncState);
        }

        /// <summary>
        /// Catches every exception from the snap and always raises a completion from finally, with
        /// cancelled false, the caller's user state and the data buffer.
        /// </summary>
        private void SnapAsyncImageWorkItem(Object data)
        {     
            Exception error = null;
            Internal.ImaqSnapAsyncState<VisionImage> state = (Internal.ImaqSnapAsyncState<VisionImage>)data;

            try
            {
                // Same lock as the synchronous Snap, so an async snap waits for any snap or buffer
                // setup in progress.
                lock (AcquisitionLockObject)
                {
                    Internal.ImaqSessionManager.Snap(_sessionHandle, state.Data);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                ImaqImageAcquiredEventArgs e = new ImaqImageAcquiredEventArgs(error, false, state.UserState, state.Data);
                // If the session was closed meanwhile, RaiseEvent drops this completion without
                // throwing.
                RaiseEvent<ImaqImageAcquiredEventArgs>(SnapImageCompletedEventKey, e);
            }
        }

        private void OnSnapImageCompleted(object sender, ImaqImageAcquiredEventArgs e)
        {
            // Called by the callback manager and returns without dispatching once the session is
            // closed. Handlers run under the per-event lock from a copy of the list, so a handler
            // may subscribe to or unsubscribe from this same event on this thread, where the lock
            // is re-entrant; the change applies from the next completion.
            if (_sessionHandle == null) return;

            lock(SnapImageCompletedLockObject)
            {
                foreach( EventHandler<ImaqImageAcquiredEventArgs> eventHandler in _snapImageCompletedEventHandlers.ToArray() )
                {
                    eventHandler(sender, e);
                }
            }
        }

        // This is the virtual method that you override when you want to handle the 
        // SnapImageCompleted event in a derived class.
        protected virtual void OnSnapImageCompleted(ImaqImageAcquiredEventArgs eventArgs)
        {
            // Unlike the work-item path, which drops completions silently after close, this call
            // throws once the session is closed.
            ValidateSessionHandle();
            RaiseEvent<ImaqImageAcquiredEventArgs>(SnapImageCompletedEventKey, eventArgs);
        }

        public event EventHandler<ImaqImageAcquiredEventArgs> SnapImageCompleted
        {
            add
            {
                // Throws once the session is closed, so events cannot be added or removed after
                // Close or Dispose.
                ValidateSessionHandle();
                lock (SnapImageCompletedLockObject)
                {
                    // Checked under the same lock as the Add, so the dispatcher is registered
                    // once. Example: add A registers, add B only appends, remove A leaves it
                    // registered, remove B unregisters.
                    if (_snapImageCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(SnapImageCompletedEventKey, _snapImageCompletedEventHandler);
                    }

                    _snapImageCompletedEventHandlers.Add(value);
                }
            }
            remove
            {
                ValidateSessionHandle();
                lock(SnapImageCompletedLockObject )
                {
                    // Removing a handler never added leaves the list unchanged. If the list is
                    // already empty, RemoveEventHandler is still called for the dispatcher.
                    _snapImageCompletedEventHandlers.Remove(value);

                    if (_snapImageCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(SnapImageCompletedEventKey, _snapImageCompletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the image overload: checks and allocation on the caller's thread, the snap
        /// on the thread pool, and the result raised under the pixel-array key.
        /// </summary>
        public void SnapAsync(PixelValue2D pixelArray, Object userState)
        {
            ValidateSessionHandle();
            ValidatePixelArray(pixelArray);
            pixelArray = Internal.Utilities.CreatePixelArray(pixelArray, Height, Width, ImageType);
            
            Internal.ImaqSnapAsyncState<PixelValue2D> asyncState = new Internal.ImaqSnapAsyncState<PixelValue2D>(pixelArray, userState);
            ThreadPool.QueueUserWorkItem(SnapAsyncPixelArrayWorkItem, asyncState);
        }

        /// <summary>
        /// Exceptions from the snap are kept and reported through the completion event, never
        /// thrown on the pool thread.
        /// </summary>
        private void SnapAsyncPixelArrayWorkItem(Object data)
        {
            Exception error = null;
            Internal.ImaqSnapAsyncState<PixelValue2D> state = (Internal.ImaqSnapAsyncState<PixelValue2D>)data;

            try
            {
                lock (AcquisitionLockObject)
                {
                    Internal.ImaqSessionManager.Snap(_sessionHandle, state.Data);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                ImaqPixelArrayAcquiredEventArgs e = new ImaqPixelArrayAcquiredEventArgs(error, false, state.UserState, state.Data);
                // Raised under the pixel-array key, so only SnapPixelArrayCompleted subscribers
                // receive it.
                RaiseEvent<ImaqPixelArrayAcquiredEventArgs>(SnapPixelArrayCompletedEventKey, e);
            }
        }

        private void OnSnapPixelArrayCompleted(object sender, ImaqPixelArrayAcquiredEventArgs e)
        {
            // Same rules as the image dispatch: skipped after close, and handlers may change this
            // event's subscriptions for the next completion.
            if (_sessionHandle == null) return;

            lock(SnapPixelArrayCompletedLockObject)
            {
                foreach( EventHandler<ImaqPixelArrayAcquiredEventArgs> eventHandler in _snapPixelArrayCompletedEventHandlers.ToArray() )
                {
                    eventHandler(sender, e);
                }
            }
        }

        // This is the virtual method that you override when you want to handle the 
        // SnapPixelArrayCompleted event in a derived class.
        protected virtual void OnSnapPixelArrayCompleted(ImaqPixelArrayAcquiredEventArgs eventArgs)
        {
            // Throws after close, while the work-item path drops the completion silently.
            ValidateSessionHandle();
            RaiseEvent<ImaqPixelArrayAcquiredEventArgs>(SnapPixelArrayCompletedEventKey, eventArgs);
        }

        public event EventHandler<ImaqPixelArrayAcquiredEventArgs> SnapPixelArrayCompleted
        {
            add
            {
                ValidateSessionHandle();
                lock(SnapPixelArrayCompletedLockObject )
                {
                    // First subscriber registers the pixel-array dispatcher; later ones only join
                    // the list.
                    if (_snapPixelArrayCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(SnapPixelArrayCompletedEventKey, _snapPixelArrayCompletedEventHandler);
                    }

                    _snapPixelArrayCompletedEventHandlers.Add(value);
                }
            }
            remove
            {
                ValidateSessionHandle();
                lock(SnapPixelArrayCompletedLockObject )
                {
                    // Unregisters the dispatcher when this removal leaves the list empty, and also
                    // when it was empty already.
                    _snapPixelArrayCompletedEventHandlers.Remove(value);

                    if (_snapPixelArrayCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(SnapPixelArrayCompletedEventKey, _snapPixelArrayCompletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// The destination is sized from roi, not from the session's ROI attributes; only its pixel
        /// type comes from the session.
        /// </summary>
        public VisionImage SnapArea(VisionImage image, RectangleContour roi)
        {
            ValidateSessionHandle();
            if (roi == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("roi"); //$NON-NLS-1$

            image = Internal.Utilities.CreateImage(image, roi, ImageType);
            lock (AcquisitionLockObject)
            {
                Internal.ImaqSessionManager.SnapArea(_sessionHandle, image, roi);
            }
            return image;
        }

        public PixelValue2D SnapArea(PixelValue2D pixelArray, RectangleContour roi)
        {
            ValidateSessionHandle();
            if (roi == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("roi"); //$NON-NLS-1$
            // Checks a supplied array against the roi's height and width instead of the session's.
            ValidatePixelArray(pixelArray, roi);

            pixelArray = Internal.Utilities.CreatePixelArray(pixelArray, roi, ImageType);

            lock (AcquisitionLockObject)
            {
            	// The snap is limited to roi, under the acquisition lock like full-frame snaps.
            	Internal.ImaqSessionManager.SnapArea(_sessionHandle, pixelArray, roi);
            }

            return pixelArray;
        }

#endregion

#region Grab functions

        /// <summary>
        /// Forwards startNow unchanged to the driver.
        /// </summary>
        public void GrabSetup(bool startNow)
        {
            ValidateSessionHandle();
            Internal.ImaqSessionManager.GrabSetup(_sessionHandle, startNow);
        }

        /// <summary>
        /// Same destination handling as Snap; waitForNextBuffer is forwarded unchanged to the
        /// driver.
        /// </summary>
        public VisionImage Grab(VisionImage image, bool waitForNextBuffer)
        {
            ValidateSessionHandle();
            image = Internal.Utilities.CreateImage(image, Height, Width, ImageType);
            Internal.ImaqSessionManager.Grab(_sessionHandle, image, waitForNextBuffer);
            return image;
        }

        public PixelValue2D Grab(PixelValue2D pixelArray, bool waitForNextBuffer)
        {
            ValidateSessionHandle();
            ValidatePixelArray(pixelArray);

            // Array validation and allocation use the current ROI height, width and image type.
            pixelArray = Internal.Utilities.CreatePixelArray(pixelArray, Height, Width, ImageType);
            Internal.ImaqSessionManager.Grab(_sessionHandle, pixelArray, waitForNextBuffer);

            return pixelArray;
        }

        /// <summary>
        /// waitForNextBuffer is stored in the async state so the work item can pass it on.
        /// </summary>
        public void GrabAsync(VisionImage image, bool waitForNextBuffer, Object userState)
        {
            ValidateSessionHandle();
            image = Internal.Utilities.CreateImage(image, Height, Width, ImageType);

            Internal.ImaqGrabAsyncState<VisionImage> asyncState = new Internal.ImaqGrabAsyncState<VisionImage>(image, waitForNextBuffer, userState);
            ThreadPool.QueueUserWorkItem(GrabAsyncImageWorkItem, asyncState);
        }

        /// <summary>
        /// Keeps any grab exception and always raises GrabImageCompleted with cancelled false.
        /// </summary>
        private void GrabAsyncImageWorkItem(Object data)
        {
            Exception error = null;
            Internal.ImaqGrabAsyncState<VisionImage> state = (Internal.ImaqGrabAsyncState<VisionImage>)data;

            try
            {
                Internal.ImaqSessionManager.Grab(_sessionHandle, state.Data, state.WaitForNextBuffer);
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                ImaqImageAcquiredEventArgs e = new ImaqImageAcquiredEventArgs(error, false, state.UserState, state.Data);
                RaiseEvent<ImaqImageAcquiredEventArgs>(GrabImageCompletedEventKey, e);
            }
        }

        private void OnGrabImageCompleted(object sender, ImaqImageAcquiredEventArgs e)
        {
            // Skipped after close; handlers may change this event's subscriptions for the next
            // completion.
            if (_sessionHandle == null) return; 

            lock(GrabImageCompletedLockObject)
            {
                foreach( EventHandler<ImaqImageAcquiredEventArgs> eventHandler in _grabImageCompletedEventHandlers.ToArray() )
                {
                    eventHandler(sender, e);
                }
            }
        }

        // This is the virtual method that you override when you want to handle the 
        // GrabImageCompleted event in a derived class.
        protected virtual void OnGrabImageCompleted(ImaqImageAcquiredEventArgs eventArgs)
        {
            ValidateSessionHandle();
            // Throws after close; the work-item path drops completions silently instead.
            RaiseEvent<ImaqImageAcquiredEventArgs>(GrabImageCompletedEventKey, eventArgs);
        }

        public event EventHandler<ImaqImageAcquiredEventArgs> GrabImageCompleted
        {
            add
            {
                ValidateSessionHandle();
                lock(GrabImageCompletedLockObject)
                {
                    // The grab-image dispatcher is registered only on the transition from no
                    // subscribers to one.
                    if (_grabImageCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(GrabImageCompletedEventKey, _grabImageCompletedEventHandler);
                    }

                    _grabImageCompletedEventHandlers.Add(value);
                }
            }
            remove
            {
                ValidateSessionHandle();
                lock(GrabImageCompletedLockObject )
                {
                    // The dispatcher is unregistered when the list becomes or already is empty.
                    _grabImageCompletedEventHandlers.Remove(value);

                    if (_grabImageCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(GrabImageCompletedEventKey, _grabImageCompletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// Throws on a wrong-typed or undersized array before any work is queued.
        /// </summary>
        public void GrabAsync(PixelValue2D pixelArray, bool waitForNextBuffer, Object userState)
        {
            ValidateSessionHandle();
            ValidatePixelArray(pixelArray);
            
            pixelArray = Internal.Utilities.CreatePixelArray(pixelArray, Height, Width, ImageType);

            Internal.ImaqGrabAsyncState<PixelValue2D> asyncState = new Internal.ImaqGrabAsyncState<PixelValue2D>(pixelArray, waitForNextBuffer, userState);
            ThreadPool.QueueUserWorkItem(GrabAsyncPixelArrayWorkItem, asyncState);     
        }

        /// <summary>
        /// Same completion rule as the image version, raised under the pixel-array grab key.
        /// </summary>
        private void GrabAsyncPixelArrayWorkItem(Object data)
        {
            Exception error = null;
            Internal.ImaqGrabAsyncState<PixelValue2D> state = (Internal.ImaqGrabAsyncState<PixelValue2D>)data;

            try
            {
                Internal.ImaqSessionManager.Grab(_sessionHandle, state.Data, state.WaitForNextBuffer);
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                ImaqPixelArrayAcquiredEventArgs e = new ImaqPixelArrayAcquiredEventArgs(error, false, state.UserState, state.Data);
                RaiseEvent<ImaqPixelArrayAcquiredEventArgs>(GrabPixelArrayCompletedEventKey, e);
            }
        }

        private void OnGrabPixelArrayCompleted(object sender, ImaqPixelArrayAcquiredEventArgs e)
        {
            // Skipped after close; handlers may change this event's subscriptions for the next
            // completion.
            if (_sessionHandle == null) return; 

            lock(GrabPixelArrayCompletedLockObject)
            {
                foreach( EventHandler<ImaqPixelArrayAcquiredEventArgs> eventHandler in _grabPixelArrayCompletedEventHandlers.ToArray() )
                {
                    eventHandler(sender, e);
                }
            }
        }

        // This is the virtual method that you override when you want to handle the 
        // GrabPixelArrayCompleted event in a derived class.
        protected virtual void OnGrabPixelArrayCompleted(ImaqPixelArrayAcquiredEventArgs eventArgs)
        {
            ValidateSessionHandle();
            // Throws after close, unlike the silent drop on the work-item path.
            RaiseEvent<ImaqPixelArrayAcquiredEventArgs>(GrabPixelArrayCompletedEventKey, eventArgs);
        }

        public event EventHandler<ImaqPixelArrayAcquiredEventArgs> GrabPixelArrayCompleted
        {
            add
            {
                ValidateSessionHandle();
                lock(GrabPixelArrayCompletedLockObject)
                {
                    // Registers the grab pixel-array dispatcher for the first subscriber only.
                    if (_grabPixelArrayCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(GrabPixelArrayCompletedEventKey, _grabPixelArrayCompletedEventHandler);
                    }

                    _grabPixelArrayCompletedEventHandlers.Add(value);
                }
            }
            remove
            {
                ValidateSessionHandle();
                lock(GrabPixelArrayCompletedLockObject )
                {
                    // When this leaves the list empty, the dispatcher is unregistered.
                    _grabPixelArrayCompletedEventHandlers.Remove(value);

                    if (_grabPixelArrayCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(GrabPixelArrayCompletedEventKey, _grabPixelArrayCompletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// Sized from roi with the session's pixel type; waitForNextBuffer is forwarded unchanged
        /// to the driver.
        /// </summary>
        public VisionImage GrabArea(VisionImage image, RectangleContour roi, bool waitForNextBuffer)
        {
            ValidateSessionHandle();
            if (roi == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("roi"); //$NON-NLS-1$

            image = Internal.Utilities.CreateImage(image, roi, ImageType);
            Internal.ImaqSessionManager.GrabArea(_sessionHandle, image, roi, waitForNextBuffer);
            return image;
        }

        public PixelValue2D GrabArea(PixelValue2D pixelArray, RectangleContour roi, bool waitForNextBuffer)
        {
            ValidateSessionHandle();
            if (roi == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("roi"); //$NON-NLS-1$
            // A supplied array must match ImageType and cover the roi's height and width.
            ValidatePixelArray(pixelArray, roi);

            pixelArray = Internal.Utilities.CreatePixelArray(pixelArray, roi, ImageType);
            Internal.ImaqSessionManager.GrabArea(_sessionHandle, pixelArray, roi, waitForNextBuffer);

            return pixelArray;
        }

#endregion

#region RingSetup functions

        /// <summary>
        /// Marked not CLS-compliant because of the uint parameter.
        /// </summary>
        [CLSCompliant(false)]
        public void RingSetup(ImaqBufferCollection bufferList, uint skipCount, bool startNow)
        {
            ValidateSessionHandle();
            if (bufferList == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("bufferList"); //$NON-NLS-1$
            // The collection's own validation runs before it is stored as the active list.
            bufferList.ValidateBufferCollectionHandle();

            lock (AcquisitionLockObject)
            {
                // Stored before the driver call and not restored if RingSetup throws, so
                // ActiveBufferList then names a collection whose setup failed.
                _activeBufferList = bufferList;
                Internal.ImaqSessionManager.RingSetup(_sessionHandle, bufferList, skipCount, startNow);
            }
        }

        [CLSCompliant(false)]
        public void SequenceSetup(ImaqBufferCollection bufferList, uint[] skipCount, bool startNow)
        {
            ValidateSessionHandle();

            if (bufferList == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("bufferList"); //$NON-NLS-1$
            bufferList.ValidateBufferCollectionHandle();
            // Only null is rejected here; the array's length is passed to the driver unchecked.
            if (skipCount == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("skipCount"); //$NON-NLS-1$

            lock (AcquisitionLockObject)
            {
                _activeBufferList = bufferList;
                Internal.ImaqSessionManager.SequenceSetup(_sessionHandle, bufferList, skipCount, startNow);
            }
        }

        /// <summary>
        /// Takes no startNow; the work item always passes true, so the sequence starts as soon as
        /// setup completes.
        /// </summary>
        [CLSCompliant(false)]
        public void SequenceSetupAsync(ImaqBufferCollection bufferList, uint[] skipCount, Object userState)
        {
            ValidateSessionHandle();

            if (bufferList == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("bufferList"); //$NON-NLS-1$
            bufferList.ValidateBufferCollectionHandle();

            if (skipCount == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("skipCount"); //$NON-NLS-1$

            // The async state carries the skip counts, the buffer list and the user state to the
            // pool thread.
            Internal.ImaqSequenceSetupAsyncState asyncState = new Internal.ImaqSequenceSetupAsyncState(skipCount, bufferList, userState);
            ThreadPool.QueueUserWorkItem(SequenceSetupAsyncWorkItem, asyncState);
        }

        /// <summary>
        /// Keeps any exception and always raises SequenceSetupCompleted with cancelled false; the
        /// arguments carry no buffer data.
        /// </summary>
        private void SequenceSetupAsyncWorkItem(Object data)
        {
            Exception error = null;
            Internal.ImaqSequenceSetupAsyncState state = (Internal.ImaqSequenceSetupAsyncState)data;
            
            try
            {
                lock (AcquisitionLockObject)
                {
                    // The active list is replaced under the same lock as the synchronous setups.
                    _activeBufferList = state.BufferList;
                    Internal.ImaqSessionManager.SequenceSetup(_sessionHandle, state.BufferList, state.SkipCount, true);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            finally
            {
                System.ComponentModel.AsyncCompletedEventArgs e = new System.ComponentModel.AsyncCompletedEventArgs(error, false, state.UserState);
                RaiseEvent<System.ComponentModel.AsyncCompletedEventArgs>(SequenceSetupCompletedEventKey, e);
            }
        }

        private void OnSequenceSetupCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Skipped after close; handlers may change this event's subscriptions for the next
            // completion.
            if (_sessionHandle == null) return;

            lock(SequenceSetupCompletedLockObject)
            {
                foreach( EventHandler<System.ComponentModel.AsyncCompletedEventArgs> eventHandler in _sequenceSetupCompletedEventHandlers.ToArray() )
                {
                    eventHandler(sender, e);
                }
            }
        }

        // This is the virtual method that you override when you want to handle the 
        // SequenceSetupCompleted event in a derived class.
        protected virtual void OnSequenceSetupCompleted(System.ComponentModel.AsyncCompletedEventArgs eventArgs)
        {
            ValidateSessionHandle();
            // Throws after close, unlike the silent drop for work-item completions.
            RaiseEvent<System.ComponentModel.AsyncCompletedEventArgs>(SequenceSetupCompletedEventKey, eventArgs);
        }

        public event EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SequenceSetupCompleted
        {
            add
            {
                ValidateSessionHandle();
                lock(SequenceSetupCompletedLockObject)
                {
                    // Registers the sequence-setup dispatcher only when the first handler is
                    // added.
                    if (_sequenceSetupCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(SequenceSetupCompletedEventKey, _sequenceSetupCompletedEventHandler);
                    }

                    _sequenceSetupCompletedEventHandlers.Add(value);
                }
            }

            remove
            {
                ValidateSessionHandle();
                lock(SequenceSetupCompletedLockObject )
                {
                    // The dispatcher is unregistered when the list becomes or already is empty.
                    _sequenceSetupCompletedEventHandlers.Remove(value);

                    if (_sequenceSetupCompletedEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(SequenceSetupCompletedEventKey, _sequenceSetupCompletedEventHandler);
                    }
                }
            }
        }

#endregion

        public void Start()
        {
            ValidateSessionHandle();
            // Forwards to the driver for the open session.
            Internal.ImaqSessionManager.Start(_sessionHandle);
        }

        public void Stop()
        {
            ValidateSessionHandle();
            // Stop is likewise a validated pass-through.
            Internal.ImaqSessionManager.Stop(_sessionHandle);
        }

        public void WaitForSignal(ImaqSignalEventDescriptor descriptor, int timeout)
        {
            ValidateSessionHandle();
            if (descriptor == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("descriptor"); //$NON-NLS-1$
            // Zero is accepted; any negative timeout throws ArgumentOutOfRange.
            if (!(timeout >= 0)) throw Restricted.ExceptionBuilderBase.ArgumentOutOfRange("timeout"); //$NON-NLS-1$

            Internal.ImaqSessionManager.WaitForSignal(_sessionHandle, descriptor, timeout);
        }

        /// <summary>
        /// Within this class, no work item raises this key; it is raised through the protected
        /// OnSignalEventAcquired or through the internal RaiseEvent.
        /// </summary>
        public event EventHandler<ImaqSignalEventArgs> SignalEventAcquired
        {
            add
            {
                ValidateSessionHandle();
                lock(SignalEventAcquiredLockObject)
                {
                    // First subscriber registers the signal dispatcher with the manager.
                    if (_signalEventAcquiredEventHandlers.Count == 0)
                    {
                        _callbackManager.AddEventHandler(SignalEventAcquiredEventKey, _signalEventAcquiredEventHandler);
                    }

                    _signalEventAcquiredEventHandlers.Add(value);
                }
            }
            remove
            {
                ValidateSessionHandle();
                lock(SignalEventAcquiredLockObject )
                {
                    // Removing the last handler, or removing from an empty list, unregisters the
                    // dispatcher.
                    _signalEventAcquiredEventHandlers.Remove(value);

                    if (_signalEventAcquiredEventHandlers.Count == 0)
                    {
                        _callbackManager.RemoveEventHandler(SignalEventAcquiredEventKey, _signalEventAcquiredEventHandler);
                    }
                }
            }
        }

        private void OnSignalEventAcquired(object sender, ImaqSignalEventArgs e)
        {
            // Skipped after close; handlers may change this event's subscriptions for the next
            // completion.
            if (_sessionHandle == null) return; 

            lock(SignalEventAcquiredLockObject)
            {
                foreach( EventHandler<ImaqSignalEventArgs> eventHandler in _signalEventAcquiredEventHandlers.ToArray() )
                {
                    eventHandler(sender, e);
                }
            }
        }

        // This is the virtual method that you override when you want to handle the 
        // SignalEventAcquired event in a derived class.
        protected virtual void OnSignalEventAcquired(ImaqSignalEventArgs eventArgs)
        { 
            ValidateSessionHandle();
            // The type argument is inferred from eventArgs.
            RaiseEvent(SignalEventAcquiredEventKey, eventArgs);
        }

        public void ResetEncoderPosition()
        {
            ValidateSessionHandle();
            Internal.ImaqSessionManager.ResetEncoderPosition(_sessionHandle);
        }

        public bool GetStatus()
        {
            ValidateSessionHandle();
            // Returns the driver's status for the open session.
            return Internal.ImaqSessionManager.GetStatus(_sessionHandle);
        }

        [CLSCompliant(false)]
        public bool GetStatus(out uint bufferIndex)
        {
            ValidateSessionHandle();
            // The out value comes from the driver; it is declared uint, hence the CLS attribute.
            return Internal.ImaqSessionManager.GetStatus(_sessionHandle, out bufferIndex);
        }

        [CLSCompliant(false)]
        public uint GetBufferSize()
        {
            ValidateSessionHandle();
            // Returns the driver's buffer size for this session as uint.
            return Internal.ImaqSessionManager.GetBufferSize(_sessionHandle);
        }

        public RectangleContour FitRegionOfInterest(ImaqRoiFitMode fitMode, RectangleContour roi)
        {
            ValidateSessionHandle();
            // fitMode is checked before roi, so a call with both invalid reports the enum error.
            if (!Enum.IsDefined(typeof(ImaqRoiFitMode), fitMode)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("fitMode", (int)fitMode, typeof(ImaqRoiFitMode)); //$NON-NLS-1$
            if (roi == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("roi"); //$NON-NLS-1$

            // Returns the driver's fitted rectangle.
            return Internal.ImaqSessionManager.FitRegionOfInterest(_sessionHandle, fitMode, roi);
        }

        public void SetUserLookupTable(ImaqLookupTableType lutType, byte[] lutArray)
        {
            ValidateSessionHandle();
            // The byte and short overloads run the same checks and differ only in the table's
            // element type.
            if (!Enum.IsDefined(typeof(ImaqLookupTableType), lutType)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("lutType", (int)lutType, typeof(ImaqLookupTableType)); //$NON-NLS-1$
            if (lutArray == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("lutArray"); //$NON-NLS-1$

            Internal.ImaqSessionManager.SetUserLookupTable(_sessionHandle, lutType, lutArray);
        }

        public void SetUserLookupTable(ImaqLookupTableType lutType, short[] lutArray)
        {
            ValidateSessionHandle();
            if (!Enum.IsDefined(typeof(ImaqLookupTableType), lutType)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("lutType", (int)lutType, typeof(ImaqLookupTableType)); //$NON-NLS-1$
            if (lutArray == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("lutArray"); //$NON-NLS-1$

            // Forwards the short table unchanged to the driver.
            Internal.ImaqSessionManager.SetUserLookupTable(_sessionHandle, lutType, lutArray);
        }

        [CLSCompliant(false)]
        public static void CalculateBayerColorLut(double redGain, double greenGain, double blueGain, uint bitDepth, ref Int32[] redLut, ref Int32[] greenLut, ref Int32[] blueLut)
        {
            if (redLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("redLut"); //$NON-NLS-1$
            if (greenLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("greenLut"); //$NON-NLS-1$
            if (blueLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("blueLut"); //$NON-NLS-1$

            Internal.ImaqSessionManager.CalculateBayerColorLut(redGain, greenGain, blueGain, bitDepth, ref redLut, ref greenLut, ref blueLut);
        }

        [CLSCompliant(false)]
        public static void DecodeBayerColorImage(VisionImage sourceImage, VisionImage destinationImage, Int32[] redLut, Int32[] greenLut, Int32[] blueLut, ImaqBayerPattern bayerPattern)
        {
            if (sourceImage == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("sourceImage"); //$NON-NLS-1$
            // Source checks run before destination checks. A null source throws ArgumentNull
            // before its type is read, and it must be U8, U16 or I16.
            if (sourceImage.Type != ImageType.U8 && sourceImage.Type != ImageType.U16 && sourceImage.Type != ImageType.I16) throw Internal.ExceptionBuilder.InvalidSourceImageType();
            if (destinationImage == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("destinationImage"); //$NON-NLS-1$
            // The destination must be Rgb32.
            if (destinationImage.Type != ImageType.Rgb32) throw Internal.ExceptionBuilder.InvalidDestinationImageType();
            if (redLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("redLut"); //$NON-NLS-1$
            if (greenLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("greenLut"); //$NON-NLS-1$
            if (blueLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("blueLut"); //$NON-NLS-1$
            // The enum value is cast to byte for the error report.
            if (!Enum.IsDefined(typeof(ImaqBayerPattern), bayerPattern)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("bayerPattern", (byte)bayerPattern, typeof(ImaqBayerPattern)); //$NON-NLS-1$

            Internal.ImaqSessionManager.DecodeBayerColorImage(sourceImage, destinationImage, redLut, greenLut, blueLut, bayerPattern);
        }

        public static void DecodeBayerColorImage(PixelValue2D sourcePixelArray, PixelValue2D destinationPixelArray, Int32[] redLut, Int32[] greenLut, Int32[] blueLut, ImaqBayerPattern bayerPattern)
        {
            if (sourcePixelArray == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("sourcePixelArray"); //$NON-NLS-1$
            // The pixel-array overload applies the same type rules using PixelType.
            if (sourcePixelArray.PixelType != ImageType.U8 && sourcePixelArray.PixelType != ImageType.U16 && sourcePixelArray.PixelType != ImageType.I16) throw Internal.ExceptionBuilder.InvalidSourceImageType();
            if (destinationPixelArray == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("destinationPixelArray"); //$NON-NLS-1$
            if (destinationPixelArray.PixelType != ImageType.Rgb32) throw Internal.ExceptionBuilder.InvalidDestinationImageType();
            if (redLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("redLut"); //$NON-NLS-1$
            if (greenLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("greenLut"); //$NON-NLS-1$
            if (blueLut == null) throw Restricted.ExceptionBuilderBase.ArgumentNull("blueLut"); //$NON-NLS-1$
            if (!Enum.IsDefined(typeof(ImaqBayerPattern), bayerPattern)) throw Restricted.ExceptionBuilderBase.InvalidEnumArgument("bayerPattern", (byte)bayerPattern, typeof(ImaqBayerPattern)); //$NON-NLS-1$

            Internal.ImaqSessionManager.DecodeBayerColorImage(sourcePixelArray, destinationPixelArray, redLut, greenLut, blueLut, bayerPattern);
        }

#endregion
        #region Other

        // for debugging purposes
        public override string ToString()
        {
            // GetType().Name gives the runtime class name, so a subclass prints its own name.
            // Example: a session on cam1 prints "ImaqSession: Name=cam1".
            return string.Format(CultureInfo.InvariantCulture, "{0}: Name={1}", GetType().Name, _interfaceName); //$NON-NLS-1$
        }

#endregion
        #region Implementation

        internal void RaiseEvent<TEventArgs>(String eventKey, TEventArgs eventArgs) where TEventArgs : EventArgs
        {
            try
            {
                // Every raise is serialized on CallbackLockObject, which also keeps it from
                // overlapping a waiting Close or a Dispose.
                lock (CallbackLockObject)
                {
                    // After Close or Dispose, completions are dropped silently here instead of
                    // throwing. With no subscriber registered for the key, nothing is raised
                    // either.
                    // The manager is read once, so a Close that does not wait for pending
                    // callbacks and nulls it meanwhile drops the completion as well.
                    Restricted.CallbackManager callbackManager = _callbackManager;
                    if (_sessionHandle == null || callbackManager == null) return;
                    // No subscriber for this key means no raise. The add accessors register a
                    // dispatcher only while its list is non-empty.
                    if (callbackManager.GetHandlerCount(eventKey) == 0) return;

                    // Read on every raise, so a change to SynchronizeCallbacks applies from the
                    // next completion.
                    if (callbackManager.SynchronizeCallbacks)
                    {
                        callbackManager.RaiseGenericEventAsync<TEventArgs>(eventKey, this, eventArgs);
                    }
                    else
                    {
                        callbackManager.RaiseGenericEvent<TEventArgs>(eventKey, this, eventArgs);
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException here, from a handler run inline, is reported as a
                // disposed session.
                throw Internal.ExceptionBuilder.SessionDisposed();
            }
        }

        // used for error checking before the session is freed
        internal void ValidateSessionHandle()
        {
            // Either handle being null counts as closed. Both are set by the constructor and
            // nulled only by CleanUp.
            if (_interfaceHandle == null || _sessionHandle == null)
                throw Internal.ExceptionBuilder.SessionDisposed();
        }

        internal void ValidateImage(VisionImage image)
        {
            // A null image passes; otherwise its Type must equal the session's ImageType.
            if (image == null) return;

            if (image.Type != ImageType) throw Internal.ExceptionBuilder.ImageIncorrectType();
        }

        internal void ValidatePixelArray(PixelValue2D pixelArray)
        {
            if (pixelArray == null) return;

            // Full-frame check against the session's current ROI height and width.
            ValidatePixelArray(pixelArray, Height, Width);
        }

        internal void ValidatePixelArray(PixelValue2D pixelArray, RectangleContour roi)
        {
            if (pixelArray == null) return;

            // roi must be non-null here, since its Height and Width are read whenever pixelArray
            // is non-null.
            ValidatePixelArray(pixelArray, (Int32)roi.Height, (Int32)roi.Width);
        }

        private void ValidatePixelArray(PixelValue2D pixelArray, Int32 height, Int32 width)
        {
            if (pixelArray == null) return;
            
            // Type is checked before size, so a wrong-typed array reports the type error even when
            // it is also too small.
            if (pixelArray.PixelType != ImageType) throw Internal.ExceptionBuilder.PixelArrayIncorrectType();

            // Dimension 0 is rows, compared with height, and dimension 1 is columns, compared with
            // width. Larger arrays pass. Example: for a 480 by 640 frame, [480,600] throws, while
            // [500,640] is accepted.
            switch (pixelArray.PixelType)
            {
                case ImageType.U8:
                    if (pixelArray.U8.GetLength(0) < height || 
                        pixelArray.U8.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.U16:
                    if (pixelArray.U16.GetLength(0) < height ||
                        pixelArray.U16.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.I16:
                    if (pixelArray.I16.GetLength(0) < height ||
                        pixelArray.I16.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.Single:
                    if (pixelArray.Single.GetLength(0) < height ||
                        pixelArray.Single.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.Complex:
                    if (pixelArray.Complex.GetLength(0) < height ||
                        pixelArray.Complex.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.Rgb32:
                    if (pixelArray.Rgb32.GetLength(0) < height ||
                        pixelArray.Rgb32.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.RgbU64:
                    if (pixelArray.RgbU64.GetLength(0) < height ||
                        pixelArray.RgbU64.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                    break;
                case ImageType.Hsl32:
                    if (pixelArray.Hsl32.GetLength(0) < height ||
                        pixelArray.Hsl32.GetLength(1) < width) throw Internal.ExceptionBuilder.PixelArrayTooSmall();
                     break;
                default:
                    // Any pixel type not listed above throws UnknownPixelType.
                    throw Internal.ExceptionBuilder.UnknownPixelType();
            }
        }
#endregion
    }
}
