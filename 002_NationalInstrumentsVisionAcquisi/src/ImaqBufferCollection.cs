using System;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NationalInstruments.Common;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// A smart collection of IMAQ buffers that can be shared across various acquisition APIs and functions.
    /// </summary>
    /// <seealso cref="ImaqBuffer"/>
    /// <seealso cref="ImaqBufferCollectionType"/>
    public class ImaqBufferCollection : System.Collections.ObjectModel.ReadOnlyCollection<ImaqBuffer>, IDisposable
    {
        /// <summary>
        /// Identifies the default buffer location for the buffer collection.
        /// </summary>
        private const ImaqBufferLocation DefaultBufferLocation = ImaqBufferLocation.System;

        /// <summary>
        /// Identifies the default collection type for the buffer collection.
        /// </summary>
        private const ImaqBufferCollectionType DefaultBufferCollectionType = ImaqBufferCollectionType.VisionImage;

        /// <summary>
        /// Identifies the type of buffer data in the collection.
        /// </summary>
        private ImaqBufferCollectionType _collectionType;

        /// <summary>
        /// Identifies the <see cref="ImaqSession"/> to which this collection belongs.
        /// </summary>
        private ImaqSession _session;

        /// <summary>Identifies whether the collection memory is locked.</summary>
        private bool _isLocked = false;

        /// <summary>Identifies the underlying IMAQ buffer management object.</summary>
        private ImaqBufferListHandle _bufferListHandle = null;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqBufferCollection"/> class.
        /// </summary>
        /// <param name="session">An <see cref="ImaqSession"/> to which the collection will belong.</param>
        /// <param name="numElements">The total number of buffers to add to the collection.</param>
        internal ImaqBufferCollection(ImaqSession session, int numElements)
            : base(new List<ImaqBuffer>())
        {
            // The temporary VisionImage is created only to read its BorderWidth, so buffers get
            // the same border a new image would have.
            VisionImage image = new VisionImage();

            Initialize(session, numElements, ImaqBufferCollectionType.VisionImage, image.BorderWidth, DefaultBufferLocation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqBufferCollection"/> class.
        /// </summary>
        /// <param name="session">An <see cref="ImaqSession"/> to which the collection will belong.</param>
        /// <param name="numElements">The total number of buffers to add to the collection.</param>
        /// <param name="collectionType">Specify optimization hints.</param>
        internal ImaqBufferCollection(ImaqSession session, int numElements, ImaqBufferCollectionType collectionType)
            : base(new List<ImaqBuffer>())
        {
            // The temporary VisionImage is created only to read its BorderWidth, so buffers get
            // the same border a new image would have.
            VisionImage image = new VisionImage();

            Initialize(session, numElements, collectionType, image.BorderWidth, DefaultBufferLocation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqBufferCollection"/> class.
        /// </summary>
        /// <param name="session">An <see cref="ImaqSession"/> to which the collection will belong.</param>
        /// <param name="numElements">The total number of buffers to add to the collection.</param>
        /// <param name="collectionType">Specify optimization hints.</param>
        /// <param name="border">The size in pixels of the border to create around the image.</param>
        internal ImaqBufferCollection(ImaqSession session, int numElements, ImaqBufferCollectionType collectionType, int border)
            : base(new List<ImaqBuffer>())
        {
            Initialize(session, numElements, collectionType, border, DefaultBufferLocation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqBufferCollection"/> class.
        /// </summary>
        /// <param name="session">An <see cref="ImaqSession"/> to which the collection will belong.</param>
        /// <param name="numElements">The total number of buffers to add to the collection.</param>
        /// <param name="collectionType">Specify optimization hints.</param>
        /// <param name="border">The size in pixels of the border to create around the image.</param>
        /// <param name="location">The buffer memory location for acquisition (kernel or user memory space).</param>
        internal ImaqBufferCollection(ImaqSession session, int numElements, ImaqBufferCollectionType collectionType, int border, ImaqBufferLocation location)
            : base(new List<ImaqBuffer>())
        {
            Initialize(session, numElements, collectionType, border, location);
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
            return String.Format(CultureInfo.InvariantCulture, "{0}: Count={1}", this.GetType().Name, Count);
        }

        #endregion

        /// <summary>
        /// Initializes the <see cref="ImaqBufferCollection"/> class.
        /// </summary>
        private void Initialize(ImaqSession session, int numElements, ImaqBufferCollectionType collectionType, int border, ImaqBufferLocation location)
        {
            _isLocked = false;
            _collectionType = collectionType;
            _session = session;

            // The native list gets exactly numElements slots before any buffer exists. Slot i is
            // filled below from Items[i], so the native index and the collection index must stay
            // the same.
            _bufferListHandle = ImaqBufferManager.CreateBufferList(numElements);

            for (int i = 0; i < numElements; i++)
            {
                // Each buffer is given its own index i and this collection as its owner, matching
                // the slot it fills in the native list.
                ImaqBuffer buffer = new ImaqBuffer(session, this, i, collectionType, border, location);

                Items.Add(buffer);
                // Bytes per buffer are the padded row width times the session height times the
                // pixel size. For example, 648 row pixels, a height of 480 and 1 byte per pixel
                // give 311,040 bytes.
                int size = buffer.RowPixels * session.Height * buffer.BytesPerPixel;

                // Address and Size are written to the same slot i. The driver reads the pair
                // together, so one cannot be set without the other.
                ImaqBufferManager.SetBufferElement(_bufferListHandle, i, ImaqBufferItemType.Address, buffer.Buffer);
                ImaqBufferManager.SetBufferElement(_bufferListHandle, i, ImaqBufferItemType.Size, size);
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="ImaqBufferCollection"/> is reclaimed by garbage collection.
        /// </summary>
        ~ImaqBufferCollection()
        {
            // Finalizer calls Dispose(false)
            Dispose(false);
        }

        /// <summary>
        /// Releases all resources used by this <see cref="ImaqBufferCollection"/>.
        /// </summary>
        /// <remarks>
        /// Call <see cref="Dispose"/> when you are finished using the <see cref="ImaqBufferCollection"/>. The <see cref="Dispose"/>
        /// method leaves the <see cref="ImaqBufferCollection"/> in an unusable state. After calling
        /// <see cref="Dispose"/>, you must release all references to the object so the
        /// garbage collector can reclaim the memory that the <see cref="ImaqBufferCollection"/> was occupying.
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
            // Managed buffers are disposed only on an explicit Dispose. From the finalizer they
            // may already be finalized, so only the native list is released there.
            if (disposing)
            {
                foreach (ImaqBuffer buffer in Items)
                {
                    buffer.Dispose();
                }
            }

            if (_bufferListHandle != null)
            {
                // Unlocking comes before DisposeBufferList because the unlock call needs the list
                // handle that is released next.
                if (_isLocked)
                {
                    ImaqBufferManager.UnlockMemory(_bufferListHandle);
                    _isLocked = false;
                }

                ImaqBufferManager.DisposeBufferList(_bufferListHandle);
                _bufferListHandle.Dispose();
                // A null handle makes a second Dispose a no-op and makes
                // ValidateBufferCollectionHandle throw from then on.
                _bufferListHandle = null;
            }
        }

        /// <summary>
        /// Gets the underlying handle.
        /// </summary>
        internal ImaqBufferListHandle Handle
        {
            get { return _bufferListHandle; }
        }

        /// <summary>
        /// Sets the buffer limit enforcement.
        /// </summary>
        internal void SetBufferLimitEnforcement()
        {
            // VisionImage collections turn limit enforcement off, and every other collection type
            // turns it on.
            if (_collectionType == ImaqBufferCollectionType.VisionImage)
            {
                ImaqBufferManager.SetBufferLimitEnforcement(_session.Handle, false);
            }
            else
            {
                ImaqBufferManager.SetBufferLimitEnforcement(_session.Handle, true);
            }
        }

        /// <summary>
        /// Validates the buffer collection handle.
        /// </summary>
        internal void ValidateBufferCollectionHandle()
        {
            if (_bufferListHandle == null)
                throw ExceptionBuilder.BufferCollectionDisposed();
        }

        /// <summary>
        /// Locks this instance.
        /// </summary>
        internal void Lock()
        {
            ImaqBufferManager.LockMemory(_bufferListHandle);
            // The flag is set only after LockMemory returns. If the lock fails, Dispose will not
            // try to unlock.
            _isLocked = true;
        }
    }
}
