namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
   #region ImaqGrabAsyncState

   /// <summary>
   /// Holds the data passed to an asynchronous grab, whether to wait for the
   /// next buffer, and the user state that is delivered back to the caller.
   /// </summary>
   /// <typeparam name="TData">
   /// The type of the data passed to the grab method.
   /// </typeparam>
   internal class ImaqGrabAsyncState<TData>
   {
      #region Private Data members
      private TData _data;
      private bool _waitForNextBuffer;
      private object _userState;
      #endregion

      #region Internal constructors

      /// <summary>
      /// Creates a new async state object.
      /// </summary>
      internal ImaqGrabAsyncState(TData data, bool waitForNextBuffer, object userState)
      {
         _data = data;
         _waitForNextBuffer = waitForNextBuffer;
         _userState = userState;
      }
      #endregion

      /// <summary>
      /// The data passed to the grab method.
      /// </summary>
      public TData Data
      {
         get
         {
            return _data;
         }
      }

      /// <summary>
      /// Whether the grab waits for the next buffer instead of taking the current one.
      /// </summary>
      public bool WaitForNextBuffer
      {
         get
         {
            return _waitForNextBuffer;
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
