using System;
using System.ComponentModel;
using System.Globalization;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// A member of a buffer collection.
    /// </summary>
    /// <remarks>
    /// Each buffer in a collection can store exactly one <see cref="PixelValue2D"/>, or it can store one <see cref="VisionImage"/> in each plane of an RGB image.
    /// </remarks>
    public class ImaqBuffer : IDisposable
    {
        private int _index;
        private int _border;
        private ImaqBufferCollectionType _type;
        private ImaqBufferCollection _bufferCollection;

        private IImaqSpecificBuffer _specificBuffer = null;

        internal ImaqBuffer(ImaqSession session, ImaqBufferCollection bufferCollection, int index, ImaqBufferCollectionType collectionType, int border, ImaqBufferLocation location)
        {
            // The collection type decides the storage. PixelValue2D collections get a pixel-array
            // buffer; every other type gets a vision-image buffer that also takes the location.
            if (collectionType == ImaqBufferCollectionType.PixelValue2D)
            {
                _specificBuffer = new ImaqPixelArrayBuffer(session, border);
            }
            else
            {
                _specificBuffer = new ImaqVisionImageBuffer(session, border, location);
            }
            _index = index;
            // The border is stored here so that BorderSize can answer without querying the
            // collection.
            _border = border;
            _type = collectionType;
            _bufferCollection = bufferCollection;
        }

        /// <summary>
        /// Releases all the resources used by this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <overloads>Releases all the resources used by this object.</overloads>
        /// <include file='../ExternalDocComments/_CompleteDoc.xml' path='_doc/method[@name="Dispose(bool)"]/node()'/>
        private void Dispose(bool disposing)
        {
            // Setting the field to null is what marks the buffer as disposed for ValidateBuffer. A
            // second Dispose finds null and does nothing.
            if (disposing) {
                if (_specificBuffer != null) {
                    ((IDisposable)_specificBuffer).Dispose();
                    _specificBuffer = null;
                }            
            }
        }

        /// <summary>
        /// Unlike the public members, these internal accessors forward without calling
        /// ValidateBuffer, so they may only be used before Dispose.
        /// </summary>
        internal ImageType ImageType
        {
            get
            {
                return _specificBuffer.ImageType;
            }
        }

        internal IntPtr Buffer
        {
            get
            {
                return _specificBuffer.Buffer;
            }
        }

        internal int RowPixels
        {
            get
            {
                return _specificBuffer.RowPixels;
            }
        }

        internal int BytesPerPixel
        {
            get
            {
                return _specificBuffer.BytesPerPixel;
            }
        }

        /// <summary>
        /// Gets the actual height of the buffer.
        /// </summary>
        public int Height
        {
            get
            {
                // Checks run in order: the buffer must not be disposed, then the owning
                // collection's handle must still be valid. The value is read from the collection
                // by index on every access.
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                int n;
                ImaqBufferManager.GetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.ActualHeight, out n);
                return n;
            }
        }

        /// <summary>
        /// Gets or sets the color channel number of the buffer. Always zero for a monochrome image.
        /// </summary>
        public int Channel
        {
            get
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                int n;
                ImaqBufferManager.GetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.Channel, out n);
                return n;
            }
            set
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                // Negative channels are rejected before the collection is touched. Monochrome
                // images use channel zero.
                if (value < 0)
                   throw new ArgumentOutOfRangeException("value");
                ImaqBufferManager.SetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.Channel, value);
            }
        }

        /// <summary>
        /// Gets the size in bytes of the buffer.
        /// </summary>
        public int Size
        {
            get
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                int n;
                ImaqBufferManager.GetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.Size, out n);
                return n;
            }
        }
        
        /// <summary>
        /// Gets the number of additional pixels at the right and left edges of every row in the buffer.
        /// </summary>
        /// <remarks>Both left and right borders are this same number.</remarks>
        public int BorderSize
        {
            get
            {
                ValidateBuffer();                
                // Only the disposal check is needed here, because the border is fixed at
                // construction and does not come from the collection.
                return _border;
            }
        }

        /// <summary>
        /// Gets or sets the number of times the ImaqSession class ignores a given image.
        /// If this property is set to a positive integer, the ImaqSession class ignores that number of images before writing the next image to the buffer.
        /// Use a value of zero or one to turn off skipping.
        /// </summary>
        [CLSCompliant(false)]
        public uint SkipCount
        {
            get
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                uint n;
                ImaqBufferManager.GetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.SkipCount, out n);
                return n;
            }
            set
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                // Zero and one both turn skipping off. A larger value n skips n images before the
                // next one is written.
                ImaqBufferManager.SetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.SkipCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the skip command associated with this buffer.
        /// </summary>
        public ImaqBufferCommand Command
        {
            get
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                ImaqBufferCommand n;
                ImaqBufferManager.GetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.Command, out n);
                return n;
            }
            set
            {
                ValidateBuffer();
                _bufferCollection.ValidateBufferCollectionHandle();
                // Undefined command values are rejected before they reach the driver.
                if (!Enum.IsDefined(typeof(ImaqBufferCommand), value)) 
                    throw new InvalidEnumArgumentException("value", (int)value, typeof(ImaqBufferCommand));
                ImaqBufferManager.SetBufferElement(_bufferCollection.Handle, _index, ImaqBufferItemType.Command, value);
            }
        }

        /// <include file='../ExternalDocComments/_CompleteDoc.xml' path='_doc/method[@name="ImaqBuffer.ToImage()"]/node()'/>
        public VisionImage ToImage()
        {
            // The conversion is delegated to the buffer implementation chosen at construction, so
            // its result depends on the collection type.
            ValidateBuffer();
            return _specificBuffer.ToImage();
        }

        /// <include file='../ExternalDocComments/_CompleteDoc.xml' path='_doc/method[@name="ImaqBuffer.ToPixelArray()"]/node()'/>
        public PixelValue2D ToPixelArray()
        {
            ValidateBuffer();
            return _specificBuffer.ToPixelArray();
        }

        /// <include file='../ExternalDocComments/_CompleteDoc.xml' path='_doc/method[@name="ToString()"]/node()'/>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}: Type={1}", GetType().Name, _type);
        }

        private void ValidateBuffer()
        {
            // Raised by every public member except ToString once Dispose has run.
            if (_specificBuffer == null)
                throw ExceptionBuilder.BufferDisposed();
        }
    }
}
