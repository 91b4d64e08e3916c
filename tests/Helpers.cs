using System;
using System.Collections.Generic;
using Common.Models;
using Common.Services;
using Monetization.Packs;
using Monetization.Services;
using Monetization.Wizards;
using Stubs;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Adds EUR to the example prices; one instance is passed as both price and currency provider.
    /// </summary>
    public class EuroPrices : Example.Prices, IOfferCurrencyProvider
    {
        public Currency GetCurrency() { return Currency.EUR; }
    }

    public class Texts : Example.PlainTexts, IAlreadyHaveKeyTextProvider
    {
        /// <summary>
        /// Settable, so tests can see whether a wizard filled in the pack name.
        /// </summary>
        public string PackName { get; set; }
        public string Title => "Activate";
    }

    /// <summary>
    /// The stand-ins of stubs/ and a pack, joined as the program joins them.
    /// </summary>
    public class Sale
    {
        public readonly MemoryLicenseStorage Storage = new MemoryLicenseStorage();
        public readonly RefusingLicenseChecker Checker = new RefusingLicenseChecker();
        public readonly RecordingWindows Windows = new RecordingWindows();
        public readonly RecordingAnalytics Analytics = new RecordingAnalytics();
        public readonly RecordingPaymentSystem PayPal = new RecordingPaymentSystem("PayPal");
        public readonly RecordingPaymentSystem FastSpring = new RecordingPaymentSystem("FastSpring");
        public readonly Texts Texts = new Texts();
        public readonly InfinitePack Pack;
        /// <summary>
        /// Counts the Completed events of every wizard this Sale created.
        /// </summary>
        public int Completed;

        public Sale()
        {
            // Field initializers run before this body, so Storage and Checker already exist here.
            Pack = new InfinitePack(Storage, Checker);
        }

        public IMegaPackSellingWizard MegaPack()
        {
            var wizard = new MegaPackSellingWizardFactory(Pack, Windows, new EuroPrices(), new EuroPrices(), Texts, Checker, Windows,
                new ImmediateExecutor(), null, Analytics, PayPal, FastSpring, Texts, Texts, null).CreateInstance();
            wizard.Completed += () => Completed++;
            return wizard;
        }

        public IInfinitePackSellingWizard InfinitePack()
        {
            var wizard = new InfinitePackSellingWizardFactory(Pack, Windows, new EuroPrices(), Texts, Checker, Windows,
                new ImmediateExecutor(), null, Analytics, PayPal, FastSpring, Texts, Texts).CreateInstance();
            wizard.Completed += () => Completed++;
            return wizard;
        }

        /// <summary>
        /// The offer and key entry window that was shown last.
        /// </summary>
        public Monetization.ViewModels.IPackStateViewModel Container
        {
            // FindLast returns null when no container was shown, and the cast passes that null on.
            get { return (Monetization.ViewModels.IPackStateViewModel)Windows.Shown.FindLast(v => v is Monetization.ViewModels.IPackStateViewModel); }
        }
    }

    /// <summary>
    /// Runs the actions only when the test asks, as the program's dispatcher runs them later.
    /// </summary>
    public class QueuedExecutor : IExecutor
    {
        private readonly List<Action> _actions = new List<Action>();

        public void Execute(Action action) { _actions.Add(action); }

        public void Execute(Action<object> action, object parameter) { _actions.Add(() => action(parameter)); }

        /// <summary>
        /// The index loop rereads Count, so actions queued by running actions also run in this
        /// call; a foreach would throw on that change.
        /// </summary>
        public void RunAll()
        {
            for (var i = 0; i < _actions.Count; i++)
            {
                _actions[i]();
            }
            _actions.Clear();
        }
    }
}
