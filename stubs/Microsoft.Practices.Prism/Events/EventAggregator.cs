// Stand-in for Prism 4's event aggregation (Microsoft.Practices.Prism.Events): publishers and
// subscribers meet through one event instance per event type. Names no WPF type.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// Hands out one instance of each event type.
    /// </summary>
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (events)
            {
                EventBase existing;
                if (!events.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = new TEventType();
                    events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }

    /// <summary>
    /// Where a subscriber is called: on the publisher's thread, or on the thread (the UI thread)
    /// whose synchronization context was current when it subscribed.
    /// </summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread
    }

    /// <summary>
    /// Identifies one subscription, for Unsubscribe.
    /// </summary>
    public class SubscriptionToken
    {
    }

    public abstract class EventBase
    {
    }

    /// <summary>
    /// An event with a payload of type TPayload.
    /// </summary>
    public class CompositePresentationEvent<TPayload> : EventBase
    {
        private class Subscription
        {
            public SubscriptionToken Token;
            public Action<TPayload> Action;
            public Predicate<TPayload> Filter;
            public ThreadOption Option;
            public SynchronizationContext Context;
        }

        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return Subscribe(action, ThreadOption.PublisherThread);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive, null);
        }

        /// <summary>
        /// keepSubscriberReferenceAlive is ignored here: every subscription holds its action
        /// strongly, so the subscriber stays reachable and keeps being called until it
        /// unsubscribes. Prism instead keeps only a weak reference when the flag is false, and
        /// drops the subscription once the subscriber has been collected.
        /// </summary>
        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            if (action == null) throw new ArgumentNullException("action");
            Subscription subscription = new Subscription
            {
                Token = new SubscriptionToken(),
                Action = action,
                Filter = filter,
                Option = threadOption,
                Context = threadOption == ThreadOption.UIThread ? SynchronizationContext.Current : null
            };
            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }
            return subscription.Token;
        }

        public void Unsubscribe(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Token == token);
            }
        }

        public void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Action == subscriber);
            }
        }

        public bool Contains(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                return subscriptions.Exists(s => s.Token == token);
            }
        }

        public void Publish(TPayload payload)
        {
            List<Subscription> current;
            lock (subscriptions)
            {
                current = new List<Subscription>(subscriptions);
            }
            foreach (Subscription subscription in current)
            {
                if (subscription.Filter != null && !subscription.Filter(payload)) continue;
                Action<TPayload> action = subscription.Action;
                if (subscription.Option == ThreadOption.BackgroundThread)
                {
                    ThreadPool.QueueUserWorkItem(state => action(payload));
                }
                else if (subscription.Context != null && subscription.Context != SynchronizationContext.Current)
                {
                    subscription.Context.Post(state => action(payload), null);
                }
                else
                {
                    action(payload);
                }
            }
        }
    }
}
