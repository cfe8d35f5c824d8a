/*
 * Xunit tests that fix Devebro's name-keyed publish and subscribe behaviour. Publish hands the
 * same sender and args to each handler of that name in subscription order, and a name without
 * subscribers does nothing. Unsubscribe takes only the delegate and removes it under every name. A
 * handler that removes itself while being dispatched does not stop the handlers after it.
 */
namespace SelneLia.Tests
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Sellatra.Tools.Deathonator;
    using SelneLia.Domain.Models;
    using Xunit;

    #endregion

    /// <summary>
    /// Devebro's subscriptions are static: each test uses event names of its own.
    /// </summary>
    public class DevebroTests
    {
        [Fact]
        public void Publish_DeliversSenderAndArgsToEveryHandlerOfThatNameOnly()
        {
            // Recording the sender and args together with a label lets one assertion check order,
            // identity and which handlers ran.
            var calls = new List<(String Handler, Object Sender, ApplicationUpdateServerInfo Args)>();
            Devebro.Subscribe("Delivery.Update", new EventHandler<ApplicationUpdateServerInfo>((sender, args) => calls.Add(("first", sender, args))));
            Devebro.Subscribe("Delivery.Update", new EventHandler<ApplicationUpdateServerInfo>((sender, args) => calls.Add(("second", sender, args))));
            // This handler must stay silent, so its absence from calls shows that delivery is
            // filtered by name.
            Devebro.Subscribe("Delivery.Other", new EventHandler<ApplicationUpdateServerInfo>((sender, args) => calls.Add(("other", sender, args))));
            var updateInfo = new ApplicationUpdateServerInfo { CoreApplicationServerVersion = new Version(2, 1) };

            Devebro.Publish("Delivery.Update", this, updateInfo);

            // The cast to Object gives the expected tuples the element types of the list. "first"
            // before "second" pins the subscription order.
            Assert.Equal(new[] { ("first", (Object) this, updateInfo), ("second", this, updateInfo) }, calls);
        }

        [Fact]
        public void Publish_NameNobodySubscribedTo_DoesNothing()
        {
            // Record.Exception returns null when the action throws nothing.
            var exception = Record.Exception(() => Devebro.Publish("Nobody.Listens", this, EventArgs.Empty));

            Assert.Null(exception);
        }

        [Fact]
        public void Unsubscribe_StopsDeliveryUnderEveryName()
        {
            var calls = new List<String>();
            // One delegate instance is registered under two names, so the single Unsubscribe call
            // must clear both.
            var removed = new EventHandler<EventArgs>((sender, args) => calls.Add("removed"));
            Devebro.Subscribe("Unsubscribe.First", removed);
            Devebro.Subscribe("Unsubscribe.Second", removed);
            Devebro.Subscribe("Unsubscribe.First", new EventHandler<EventArgs>((sender, args) => calls.Add("kept")));

            Devebro.Unsubscribe(removed);
            Devebro.Publish("Unsubscribe.First", this, EventArgs.Empty);
            Devebro.Publish("Unsubscribe.Second", this, EventArgs.Empty);

            Assert.Equal(new[] { "kept" }, calls);
        }

        [Fact]
        public void Publish_HandlerUnsubscribingItself_StillReachesTheOtherHandlers()
        {
            var calls = new List<String>();
            EventHandler<EventArgs> once = null;
            // The variable is declared as null first so that the lambda can refer to itself and
            // unsubscribe in the middle of a Publish.
            once = (sender, args) => { calls.Add("once"); Devebro.Unsubscribe(once); };
            Devebro.Subscribe("Unsubscribe.During", once);
            Devebro.Subscribe("Unsubscribe.During", new EventHandler<EventArgs>((sender, args) => calls.Add("next")));

            Devebro.Publish("Unsubscribe.During", this, EventArgs.Empty);
            Devebro.Publish("Unsubscribe.During", this, EventArgs.Empty);

            // The first publish yields "once" then "next", and the second yields only "next".
            // Removal during dispatch skips no one and takes effect by the next publish.
            Assert.Equal(new[] { "once", "next", "next" }, calls);
        }
    }
}
