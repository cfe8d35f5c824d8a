/*
 * Routes named events to subscribed delegates through one static, process-wide registry keyed by
 * event name.
 */
using System;
using System.Collections.Generic;

namespace Sellatra.Tools.Deathonator
{
    public static class Devebro
    {
        private static readonly Dictionary<string, DelegatesPool> _subscriptions = new Dictionary<string, DelegatesPool>();


        public static void Publish<TArgs>(string eventName, object sender, TArgs args)
        {
            if (!_subscriptions.ContainsKey(eventName)) return;
            
            // Iterates a snapshot, so handlers may subscribe or unsubscribe while an event is
            // being published.
            foreach (var @delegate in _subscriptions[eventName].ToArray())
            {
                // Each delegate must accept exactly two parameters compatible with sender and
                // args.
                @delegate.DynamicInvoke(sender, args);
            }
        }

        
        public static void Subscribe(string eventName, Delegate @delegate)
        {
            if (!_subscriptions.ContainsKey(eventName)) _subscriptions.Add(eventName, new DelegatesPool());
            
            _subscriptions[eventName].Add(@delegate);
        }

        
        public static void Unsubscribe(Delegate @delegate)
        {
            foreach (var keyValuePair in _subscriptions)
            {
                // Removes every equal entry under every event name; pools left empty stay
                // registered.
                keyValuePair.Value.RemoveAll(subscribedDelegate => subscribedDelegate.Equals(@delegate));
            }
        }
    }
}
