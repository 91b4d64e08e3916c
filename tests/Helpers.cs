using System;
using System.Collections.Generic;
using Common.Models;
using Common.Services;
using Monetization.Packs;
using Monetization.Services;
using Monetization.Wizards;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs each action at once, in place of the WPF dispatcher.
    /// </summary>
    public class ImmediateExecutor : IExecutor
    {
        public void Execute(Action action) { action(); }
        public void Execute(Action<object> a, object parameter) { a(parameter); }
    }

    public class MemoryLicenseStorage : ILicenseStorage
    {
        public string Key;
        public void Save(string key) { Key = key; }
        public void Delete() { Key = null; }
        public string Read() { return Key; }
    }

    public class Texts : IPackFormsTextProvider, IPackFeaturesTextProvider, IAlreadyHaveKeyTextProvider
    {
        public string KeyInstructionsText => "Enter your key";
        public string ThankYouText => "Thank you";
        public string IllegalKeyText => "Illegal key";
        public string HasAlreadyBeenActivatedText => "Already activated";
        public string HasAlreadyInstalledOnCurrentPcText => "Already on this PC";
        public string UnsuccessfulCaseHandlingInstructionsText => "Contact support";
        public string EnterKeyOrEmailText => "Key or e-mail";
        public string PackName { get; set; }
        public string Title => "Activate";
        public string PackInstalledWindowTitle => "Installed";
        public string PackInstalledWindowText => "The pack is installed";
        public string PackInstalledButtonText => "OK";
        public string PurchaseBodyTopText => "Top";
        public string PurchaseHeader => "Buy the pack";
        public string PurchaseBodyBottom => "Bottom";
        public string PackDurationOneYearText => "One year";
        public string PackDurationUnlimitedText => "Unlimited";
        public string PayPalButtonText => "PayPal";
        public string FastspringButtonText => "Card";
        public string ExtraFeaturesTitle => "Features";
        public List<string> PackFeatures { get; } = new List<string> { "All formats" };
    }

    public class Prices : IPackTwoPricesProvider, IOfferCurrencyProvider
    {
        public double GetOneYearPrice() { return 9.95; }
        public double GetUnlimitedPrice() { return 29.95; }
        public Currency GetCurrency() { return Currency.EUR; }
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
        public int Completed;

        public Sale()
        {
            Pack = new InfinitePack(Storage, Checker);
        }

        public IMegaPackSellingWizard MegaPack()
        {
            var wizard = new MegaPackSellingWizardFactory(Pack, Windows, new Prices(), new Prices(), Texts, Checker, Windows,
                new ImmediateExecutor(), null, Analytics, PayPal, FastSpring, Texts, Texts, null).CreateInstance();
            wizard.Completed += () => Completed++;
            return wizard;
        }

        public IInfinitePackSellingWizard InfinitePack()
        {
            var wizard = new InfinitePackSellingWizardFactory(Pack, Windows, new Prices(), Texts, Checker, Windows,
                new ImmediateExecutor(), null, Analytics, PayPal, FastSpring, Texts, Texts).CreateInstance();
            wizard.Completed += () => Completed++;
            return wizard;
        }

        /// <summary>
        /// The offer and key entry window that was shown last.
        /// </summary>
        public Monetization.ViewModels.IPackStateViewModel Container
        {
            get { return (Monetization.ViewModels.IPackStateViewModel)Windows.Shown.FindLast(v => v is Monetization.ViewModels.IPackStateViewModel); }
        }
    }
}
