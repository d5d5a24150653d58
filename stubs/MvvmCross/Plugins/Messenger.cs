// Stands in for the MvvmCross.Plugins.Messenger plugin (4.2): IMvxMessenger and its hub MvxMessengerHub, which
// the host registers. A message goes, on the publishing thread, to the subscribers of exactly its
// published type. A weak subscription lasts as long as its token; disposing the token ends it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; private set; }
    }

    /// <summary>The callers subscribe weakly only.</summary>
    public enum MvxReference
    {
        Weak
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;
        private readonly object _deliveryAction;

        internal MvxSubscriptionToken(Action unsubscribe, object deliveryAction)
        {
            _unsubscribe = unsubscribe;
            _deliveryAction = deliveryAction;
        }

        public void Dispose()
        {
            _unsubscribe();
        }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;

        void Publish(MvxMessage message, Type messageType);
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, List<Func<object, bool>>> _subscriptions = new Dictionary<Type, List<Func<object, bool>>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage
        {
            // The reference argument is ignored, so every subscription here is weak. MvvmCross
            // also offers MvxReference.Strong, for which the hub holds the delivery action itself.
            var deliver = Weak(deliveryAction);
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                    _subscriptions[typeof(TMessage)] = list = new List<Func<object, bool>>();
                list.Add(deliver);
            }
            return new MvxSubscriptionToken(() => Remove(typeof(TMessage), deliver), deliveryAction);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            // When TMessage is MvxMessage itself, this stub still publishes under MvxMessage,
            // which reaches no subscriber of a concrete type. MvvmCross switches to
            // message.GetType() in that case.
            Publish(message, typeof(TMessage));
        }

        public void Publish(MvxMessage message, Type messageType)
        {
            List<Func<object, bool>> list;
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(messageType, out list))
                    return;
                list = list.ToList();
            }
            foreach (var deliver in list)
            {
                if (!deliver(message))
                    Remove(messageType, deliver);
            }
        }

        // A delivery returns false once the subscriber is gone, and is then dropped.
        private static Func<object, bool> Weak<TMessage>(Action<TMessage> deliveryAction)
        {
            var weak = new WeakReference<Action<TMessage>>(deliveryAction);
            return message =>
            {
                if (!weak.TryGetTarget(out var action))
                    return false;
                action((TMessage)message);
                return true;
            };
        }

        private void Remove(Type messageType, Func<object, bool> deliver)
        {
            lock (_subscriptions)
                _subscriptions[messageType].Remove(deliver);
        }
    }
}
