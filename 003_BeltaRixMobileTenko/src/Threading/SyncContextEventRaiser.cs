/*
 * Runs event callbacks on a chosen SynchronizationContext. Post queues the callback without
 * waiting, and Send blocks until it has run. The event args are passed as the state object and
 * cast back to T.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace BeltaRix.MobileTenko.Threading
{
    public sealed class SyncContextEventRaiser
    {
        public delegate void EventRaiser<T>(T e) where T : EventArgs;

        private SynchronizationContext syncContext;

        public SyncContextEventRaiser() : this(null) { }

        public SyncContextEventRaiser(SynchronizationContext syncContext)
        {
            // With no context given, AsyncOperationManager supplies the constructing thread's
            // current context, or a default one if that thread has none. Build this object on the
            // thread that callbacks should run on.
            this.syncContext = syncContext ?? AsyncOperationManager.SynchronizationContext;
        }

        public void PostEvent<T>(EventRaiser<T> callback, T e)
            where T : EventArgs
        {
            syncContext.Post(state => callback((T)state), e);
        }

        public void SendEvent<T>(EventRaiser<T> callback, T e)
            where T : EventArgs
        {
            syncContext.Send(state => callback((T)state), e);
        }
    }
}
