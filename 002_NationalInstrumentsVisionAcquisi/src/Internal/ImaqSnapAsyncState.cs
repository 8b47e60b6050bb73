namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
   #region ImaqSnapAsyncState

   /// <summary>
   /// Holds the data passed to an asynchronous snap together with the
   /// user state that is delivered back to the caller.
   /// </summary>
   /// <typeparam name="TData">
   /// The type of the data passed to the snap method.
   /// </typeparam>
   internal class ImaqSnapAsyncState<TData>
   {
      #region Private Data members
      /// <summary>
      /// Both fields are set only in the constructor, so the state object is immutable once
      /// created.
      /// </summary>
      private TData _data;
      private object _userState;
      #endregion

      #region Internal constructors

      /// <summary>
      /// Creates a new async state object.
      /// </summary>
      internal ImaqSnapAsyncState(TData data, object userState)
      {
         _data = data;
         _userState = userState;
      }
      #endregion

      /// <summary>
      /// The data passed to the snap method.
      /// </summary>
      public TData Data
      {
         get
         {
            return _data;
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
            // Returned unchanged so the completion handler can match the result to the call that
            // started it.
            return _userState;
         }
      }
   }
   #endregion
}
