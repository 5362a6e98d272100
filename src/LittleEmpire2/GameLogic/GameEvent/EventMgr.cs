/*
 * Events go synchronously to handlers chained per name; AutoRunEvents instead wait in a timed list
 * that only Update drains.
 */
namespace LittleEmpire2.GameLogic.GameEvent
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Delivers events to the handlers registered under their name, at once; an AutoRunEvent is
    /// held until its delay has passed and then run from Update.
    /// </summary>
    public class EventMgr
    {
        private Dictionary<string, Action<Event>> handlers = new Dictionary<string, Action<Event>>();
        private List<KeyValuePair<float, AutoRunEvent>> delayed = new List<KeyValuePair<float, AutoRunEvent>>();

        public void RegisterHandler(string name, Action<Event> handler)
        {
            Action<Event> action;
            this.handlers.TryGetValue(name, out action);
            // TryGetValue leaves action null for a new name, and null plus handler is just
            // handler; registering the same handler twice makes it run twice.
            this.handlers[name] = action + handler;
        }

        public void UnRegisterHandler(string name, Action<Event> handler)
        {
            Action<Event> action;
            if (this.handlers.TryGetValue(name, out action))
            {
                // Removing the last handler stores null rather than deleting the key, which is why
                // SendEvent checks for null.
                this.handlers[name] = action - handler;
            }
        }

        public void SendEvent(Event e)
        {
            AutoRunEvent run = e as AutoRunEvent;
            if (run != null)
            {
                // Due time is absolute: delay 2 sent at time 10 runs on the first Update at or
                // after 12.
                this.delayed.Add(new KeyValuePair<float, AutoRunEvent>(Time.time + run.delay, run));
                return;
            }
            Action<Event> action;
            if (this.handlers.TryGetValue(e.Name, out action) && (action != null))
            {
                action(e);
            }
        }

        public void Update()
        {
            // Iterates a copy so entries can be removed, or new ones queued by actions, mid-loop.
            foreach (KeyValuePair<float, AutoRunEvent> pair in this.delayed.ToArray())
            {
                if (pair.Key <= Time.time)
                {
                    this.delayed.Remove(pair);
                    pair.Value.action();
                }
            }
        }
    }
}
