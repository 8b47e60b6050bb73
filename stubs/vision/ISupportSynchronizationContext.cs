// Stand-in for the maker's ISupportSynchronizationContext.
namespace NationalInstruments
{
    /// <summary>
    /// An object whose event callbacks can be marshaled to the thread that subscribed to them.
    /// </summary>
    public interface ISupportSynchronizationContext
    {
        /// <summary>
        /// True raises callbacks through the synchronization context of the subscribing thread.
        /// </summary>
        bool SynchronizeCallbacks
        {
            get;
            set;
        }
    }
}
