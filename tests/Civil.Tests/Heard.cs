/*
 * Records Messenger broadcasts by event name so tests can check or wait for them. Heard adds one
 * listener per name and keeps a closure that removes it; Dispose runs every one of these closures.
 * Heard<T> listens to a single event and collects each argument in Got. Disposing at the end of a
 * test takes the listeners off again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Civil.Tests
{
    /// <summary>
    /// Records the named Messenger events (with their argument, if any) while a test runs.
    /// </summary>
    sealed class Heard : IDisposable
    {
        /// <summary>
        /// One closure per listener added, so Dispose removes the same delegate instance that was
        /// added.
        /// </summary>
        readonly List<Action> removers = new List<Action>();
        public readonly List<string> Events = new List<string>();

        public Heard(params object[] events)
        {
            Plain(events);
        }

        public int Count
        {
            get { return Events.Count; }
        }

        public Heard Plain(params object[] events)
        {
            foreach (object e in events)
            {
                string name = e.ToString();
                // The name is captured per iteration, so each listener records its own event's
                // bare name, which is what Has and Wait match.
                Callback c = () => Events.Add(name);
                Messenger.AddListener(name, c);
                removers.Add(() => Messenger.RemoveListener(name, c));
            }
            return this;
        }

        public Heard With<T>(params object[] events)
        {
            foreach (object e in events)
            {
                string name = e.ToString();
                // Entries read name:value, so Has or Wait with the bare name does not match them.
                Callback<T> c = v => Events.Add(name + ":" + v);
                Messenger.AddListener<T>(name, c);
                removers.Add(() => Messenger.RemoveListener<T>(name, c));
            }
            return this;
        }

        public bool Has(string e)
        {
            return Events.Contains(e);
        }

        public bool Wait(string e)
        {
            // Polls through the engine loop with a limit of 5 until the name shows up.
            return EngineLoop.Run(() => Events.Contains(e), 5);
        }

        public void Dispose()
        {
            removers.ForEach(r => r());
        }
    }

    /// <summary>
    /// What one Messenger event brought while a test runs.
    /// </summary>
    sealed class Heard<T> : IDisposable
    {
        readonly string name;
        readonly Callback<T> onEvent;
        public List<T> Got = new List<T>();

        public Heard(string name)
        {
            this.name = name;
            // The delegate is stored once so that RemoveListener gets the same instance
            // AddListener got.
            onEvent = Got.Add;
            Messenger.AddListener<T>(name, onEvent);
        }

        public void Dispose()
        {
            Messenger.RemoveListener<T>(name, onEvent);
        }
    }
}
