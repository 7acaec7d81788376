/*
 * One shared instance keeps a single combined EventHandler per id. Adding a handler combines it
 * into that delegate, and removing one takes it out. Posting invokes the combined delegate, which
 * calls its handlers in the order they were added.
 */
using System;
using System.Collections.Generic;

namespace ZaldeVex
{
    /// <summary>
    /// Passes UI events by id: every handler added for an id gets each notification posted to it,
    /// with the sender and the event's arguments.
    /// </summary>
    public class UINotificationCenter
    {
        private static UINotificationCenter mInstance;

        private Dictionary<int, EventHandler> mDicHandlers = new Dictionary<int, EventHandler>();

        public static UINotificationCenter Instance()
        {
            if (mInstance == null)
            {
                mInstance = new UINotificationCenter();
            }
            return mInstance;
        }

        public void AddEventHandler(int id, EventHandler handler)
        {
            EventHandler handlers;
            // For a new id, TryGetValue leaves handlers null, and null + handler gives just
            // handler, so the first add needs no separate case.
            mDicHandlers.TryGetValue(id, out handlers);
            mDicHandlers[id] = handlers + handler;
        }

        public void RemoveEventHandler(int id, EventHandler handler)
        {
            EventHandler handlers;
            if (mDicHandlers.TryGetValue(id, out handlers))
            {
                // Removing the last handler stores null under the id, and removing one never added
                // leaves the delegate as it was.
                mDicHandlers[id] = handlers - handler;
            }
        }

        public void PostNotification(int id)
        {
            // Posts with no sender and empty arguments.
            PostNotification(id, null, EventArgs.Empty);
        }

        public void PostNotification(int id, object sender, EventArgs args)
        {
            EventHandler handlers;
            // The null check covers ids whose handlers were all removed; ids never added are
            // skipped.
            if (mDicHandlers.TryGetValue(id, out handlers) && handlers != null)
            {
                handlers(sender, args);
            }
        }
    }
}
