namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
   #region ImaqSequenceSetupAsyncState

   /// <summary>
   /// Holds the buffer list and skip counts passed to an asynchronous
   /// sequence setup, together with the user state that is delivered back
   /// to the caller.
   /// </summary>
   internal class ImaqSequenceSetupAsyncState
   {
      #region Private Data members
      private uint[] _skipCount;
      private ImaqBufferCollection _bufferList;
      private object _userState;
      #endregion

      #region Internal constructors

      /// <summary>
      /// Creates a new async state object.
      /// </summary>
      internal ImaqSequenceSetupAsyncState(uint[] skipCount, ImaqBufferCollection bufferList, object userState)
      {
         _skipCount = skipCount;
         _bufferList = bufferList;
         _userState = userState;
      }
      #endregion

      /// <summary>
      /// One skip count per buffer in the list.
      /// </summary>
      public uint[] SkipCount
      {
         get
         {
            return _skipCount;
         }
      }

      /// <summary>
      /// The buffers the sequence acquires into.
      /// </summary>
      public ImaqBufferCollection BufferList
      {
         get
         {
            return _bufferList;
         }
      }

      /// <summary>
      /// This is the object which gets served up to us in the completed
      /// event handler.
      /// </summary>
      public object UserState
      {
         get
         {
            return _userState;
         }
      }
   }
   #endregion
}
