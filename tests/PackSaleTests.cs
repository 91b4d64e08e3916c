/*
 * Exercises the mega and infinite pack sale flows end to end through a Sale fixture. Each test
 * builds a fresh Sale, starts a wizard and drives the offer, enter-key and barrier view models
 * through their commands. It then checks what the fixture recorded: payment requests, analytics
 * records, shown and closed windows, and the completion count. The last two tests fire triggers at
 * the state machines directly, with an immediate and a queued executor, to pin which triggers are
 * refused and when Completed runs.
 */
using System.Linq;
using Common.Models;
using Common.Utils;
using Monetization.Packs;
using Monetization.Purchase;
using Monetization.ResultHandlers;
using Monetization.ViewModels;
using Example;
using Xunit;

namespace Tests
{
    public class PackSaleTests
    {
        [Fact]
        public void MegaPackSaleOffersPaysChecksTheKeyAndCompletes()
        {
            var sale = new Sale();
            var wizard = sale.MegaPack();
            wizard.Start();

            var offer = sale.Container.OfferViewModel;
            var enterKey = sale.Container.EnterKeyViewModel;
            Assert.True(offer.IsVisible);
            Assert.Equal(new[] { 9.95, 29.95 }, new[] { offer.OneYear.Price, offer.Unlimited.Price });
            Assert.Equal(Currency.EUR, offer.Unlimited.Currency);
            Assert.Equal(Products.MegaPackUnlimited, offer.Unlimited.Product);
            Assert.True(offer.IsPackFeaturesVisible);

            // Paying through PayPal must pass this exact offer object to the request, log one
            // record labelled with the payment system, and swap the offer view for the enter-key
            // view.
            offer.PayPalCommand.Execute(offer.Unlimited);
            Assert.Same(offer.Unlimited, sale.PayPal.Requests.Single().Offer);
            var sent = sale.Analytics.Records.Single();
            Assert.Equal(ApplicationEvents.AppMegaPackFastSpringOpened, sent.Event);
            Assert.Equal("PayPalSystem", sent.Label);
            Assert.True(enterKey.IsVisible);
            Assert.False(offer.IsVisible);

            // Setting Key validates at once; this key is expected to fail, so the accept command
            // stays disabled.
            enterKey.Key = "AAAA-BBBB";
            Assert.Equal("AAAA-BBBB", enterKey.KeyValidationResult.Key);
            Assert.False(enterKey.KeyValidationResult.IsKeyValid);
            Assert.False(enterKey.EnterKeyCommand.CanExecute(null));

            ((EnterKeyViewModel)enterKey).GetKeyLinkCommand.Execute(null);
            // The get-key link returns to the offer, so a second purchase can go through
            // FastSpring; analytics now holds two records, hence Last.
            Assert.True(offer.IsVisible);
            offer.FastSpringCommand.Execute(offer.OneYear);
            Assert.Same(offer.OneYear, sale.FastSpring.Requests.Single().Offer);
            Assert.Equal("FastSpringSystem", sale.Analytics.Records.Last().Label);

            // Closing completes the sale once, and starting the same wizard again must show the
            // same offer instance again.
            sale.Container.CloseCommand.Execute(null);
            Assert.Equal(1, sale.Completed);
            wizard.Start();
            Assert.True(offer.IsVisible);
        }

        [Fact]
        public void InfinitePackSaleShowsTheBarrierThenTheOffer()
        {
            var sale = new Sale();
            sale.InfinitePack().Start();
            // The infinite flow opens the barrier as a separate window instead of the offer and
            // logs only the window-shown event.
            var barrier = (AudioDurationConstraintPopupViewModel)sale.Windows.Shown.Single();
            Assert.Equal(ApplicationEvents.AppInfinityWindowShown, sale.Analytics.Records.Single().Event);

            // Accepting closes that same barrier window and moves on to the infinite pack's offer.
            barrier.AcceptCommand.Execute(null);
            Assert.Same(barrier, sale.Windows.Closed.Single());
            Assert.True(sale.Container.OfferViewModel.IsVisible);
            Assert.Equal(Products.InfinitePackOneYear, sale.Container.OfferViewModel.OneYear.Product);
            Assert.Equal(ApplicationEvents.AppInfinityNewWindowOfferShown, sale.Analytics.Records.Last().Event);
            var offer = sale.Container.OfferViewModel;
            offer.PayPalCommand.Execute(offer.Unlimited);
            Assert.Same(offer.Unlimited, sale.PayPal.Requests.Single().Offer);
            Assert.Equal(ApplicationEvents.AppInfinityFastSpringOpened, sale.Analytics.Records.Last().Event);
            Assert.Equal("PayPalSystem", sale.Analytics.Records.Last().Label);
            Assert.True(sale.Container.EnterKeyViewModel.IsVisible);

            // A fresh Sale keeps analytics empty, so Single proves that skipping the barrier logs
            // only the offer-shown event.
            var direct = new Sale();
            direct.InfinitePack().StartWithoutBarrier();
            Assert.True(direct.Container.OfferViewModel.IsVisible);
            Assert.Equal(ApplicationEvents.AppInfinityNewWindowOfferShown, direct.Analytics.Records.Single().Event);
        }

        [Fact]
        public void ClosingTheBarrierCompletesTheSale()
        {
            var sale = new Sale();
            sale.InfinitePack().Start();
            ((AudioDurationConstraintPopupViewModel)sale.Windows.Shown.Single()).CloseCommand.Execute(null);
            // Closing the barrier without ever reaching the offer still counts as one completion.
            Assert.Equal(1, sale.Completed);
        }

        [Fact]
        public void RefusedKeyActivatesNothing()
        {
            var sale = new Sale();
            var activated = false;
            sale.Pack.Activated += p => activated = true;
            // With nothing stored, the pack reports the shared EmptyLicense instance.
            Assert.Same(License.EmptyLicense, sale.Pack.GetLicense());

            // A license whose key the checker rejects must not raise Activated, write the key to
            // storage or mark the pack installed.
            sale.Pack.Activate(new License(sale.Checker, "AAAA-BBBB"));
            Assert.False(activated);
            Assert.Null(sale.Storage.Key);
            Assert.False(sale.Pack.IsInstalled);
        }

        [Fact]
        public void InstalledDialogShowsTheStoredKeyDisabledAndClosesWithoutCompleting()
        {
            var sale = new Sale();
            sale.Storage.Key = "STORED-KEY";
            var wizard = sale.InfinitePack();
            // The installed view shows the stored key read-only and has no validation result,
            // since nothing was typed.
            wizard.ShowEnterKeyInstalled();

            var enterKey = sale.Container.EnterKeyViewModel;
            Assert.Equal("STORED-KEY", enterKey.Key);
            Assert.True(enterKey.IsEnterKeyFieldDisabled);
            Assert.True(enterKey.IsVisible);
            Assert.Null(enterKey.KeyValidationResult);

            ((ICloseHandler)wizard).HandleClose();
            // Closing this view through the wizard's close handler must not count as a completed
            // sale; restarting without the barrier afterwards must not throw.
            Assert.Equal(0, sale.Completed);
            wizard.StartWithoutBarrier();
        }

        [Fact]
        public void MachineRefusesTriggersItsStateDoesNotPermitAndResetsAfterCompleted()
        {
            var machine = new MegaPackStateMachine(new ImmediateExecutor());
            // In Initial, accepting a key is refused with InvalidOperationException.
            Assert.Throws<System.InvalidOperationException>(() => machine.Fire(MegaPackStateMachineTrigger.EnterKeyAccept, "KEY"));

            var completed = 0;
            machine.Completed += () => completed++;
            machine.Fire(MegaPackStateMachineTrigger.OfferShow);
            machine.Fire(MegaPackStateMachineTrigger.OfferAlreadyHaveKeyClicked);
            machine.Fire(MegaPackStateMachineTrigger.CloseClicked);
            Assert.Equal(1, completed);
            // With ImmediateExecutor, Completed runs during the close and the machine is already
            // back in Initial.
            Assert.Equal(MegaPackStateMachine.State.Initial, machine.CurrentState);
        }

        [Fact]
        public void MachinesTakeANewFlowBeforeTheirQueuedCompletedNoticeRuns()
        {
            var later = new QueuedExecutor();
            var completed = 0;
            var infinite = new InfinitePackStateMachine(later);
            var mega = new MegaPackStateMachine(later);
            infinite.Completed += () => completed++;
            mega.Completed += () => completed++;
            // Each machine is closed and then shown again before its queued Completed notice has
            // run.
            infinite.Fire(InfinitePackStateMachineTrigger.BarrierShow);
            infinite.Fire(InfinitePackStateMachineTrigger.CloseClicked);
            infinite.Fire(InfinitePackStateMachineTrigger.OfferShow);
            mega.Fire(MegaPackStateMachineTrigger.OfferShow);
            mega.Fire(MegaPackStateMachineTrigger.CloseClicked);
            mega.Fire(MegaPackStateMachineTrigger.OfferShow);

            // Running the queue delivers both notices, but the machines stay in Offer, the state
            // set by the newer flow.
            later.RunAll();
            Assert.Equal(2, completed);
            Assert.Equal(InfinitePackStateMachine.State.Offer, infinite.CurrentState);
            Assert.Equal(MegaPackStateMachine.State.Offer, mega.CurrentState);
        }
    }
}
