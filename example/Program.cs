using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AudioConverter.ViewModels;
using Common.Services;
using ConverterCommon.Models.ConvertSettings;
using ConverterCommon.Models.Tracks;
using Monetization.Packs;
using Monetization.Services;
using Monetization.ViewModels;
using Monetization.Wizards;
using Stubs;

namespace Example
{
    /// <summary>
    /// Does the caller's part: joins the infinite pack sale with the stand-ins of stubs/, walks one
    /// sale, then sums a join list.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var windows = new RecordingWindows();
            var analytics = new RecordingAnalytics();
            var payPal = new RecordingPaymentSystem("PayPal");
            var fastSpring = new RecordingPaymentSystem("FastSpring");
            // Refuses every key and is shared by the pack and the wizard, so no typed key can
            // pass.
            var checker = new RefusingLicenseChecker();
            var pack = new InfinitePack(new MemoryLicenseStorage(), checker);
            var texts = new PlainTexts();
            // windows and texts are passed more than once because each object implements several
            // of the interfaces the factory takes.
            var wizard = new InfinitePackSellingWizardFactory(pack, windows, new Prices(), texts, checker, windows,
                new ImmediateExecutor(), null, analytics, payPal, fastSpring, texts, texts).CreateInstance();
            wizard.Completed += () => Console.WriteLine("Sale completed");

            // Index of the first Log entry not yet printed; step prints only what was logged since
            // its last call.
            var shown = 0;
            Action step = () =>
            {
                for (; shown < windows.Log.Count; shown++)
                {
                    // Shown[1] is taken as the offer and key entry container, and the Count check
                    // keeps step from failing before that container is shown. Which part is
                    // visible is read when step runs, not when the entry was logged.
                    var window = windows.Shown.Count > 1 ? (IPackStateViewModel)windows.Shown[1] : null;
                    var part = window == null || !windows.Log[shown].EndsWith("PackStateViewModel") ? ""
                        : window.OfferViewModel.IsVisible ? " (offer)" : " (key entry)";
                    Console.WriteLine("  screen: " + windows.Log[shown] + part);
                }
            };
            Console.WriteLine("Start");
            wizard.Start();
            step();
            Console.WriteLine("Accept the barrier");
            ((AudioDurationConstraintPopupViewModel)windows.Shown[0]).AcceptCommand.Execute(null);
            step();
            var container = (IPackStateViewModel)windows.Shown[1];
            Console.WriteLine("Pay the unlimited offer with PayPal");
            container.OfferViewModel.PayPalCommand.Execute(container.OfferViewModel.Unlimited);
            step();
            foreach (var request in payPal.Requests)
            {
                Console.WriteLine("  payment request: {0} {1} {2} (session {3})", request.Offer.Product, request.Offer.Price,
                    request.Offer.Currency, request.PaymentSessionId);
            }
            Console.WriteLine("Type a key");
            // The validation result and the command's CanExecute are read back right after Key is
            // set.
            container.EnterKeyViewModel.Key = "AAAA-BBBB-CCCC";
            Console.WriteLine("  key valid: " + container.EnterKeyViewModel.KeyValidationResult.IsKeyValid
                + ", accept enabled: " + container.EnterKeyViewModel.EnterKeyCommand.CanExecute(null));
            Console.WriteLine("Close");
            container.CloseCommand.Execute(null);
            foreach (var record in analytics.Records)
            {
                Console.WriteLine("Analytics: " + record.Event + (record.Label == null ? "" : " (" + record.Label + ")"));
            }
            Console.WriteLine("Pack installed: " + pack.IsInstalled);

            // Three tracks of 60, 45 and 8 seconds, 113 seconds in all before transitions.
            var tracks = new ObservableCollection<TrackViewModel>();
            foreach (var seconds in new[] { 60, 45, 8 })
            {
                tracks.Add(new TrackViewModel { Track = new Track { Duration = TimeSpan.FromSeconds(seconds) } });
            }
            var join = new JoinTrackViewModel(tracks);
            Console.WriteLine("Join list: {0}, duration {1}", join.Tracks, join.Duration);
            // JoinSettings.Instance is shared, so the same join object reports a new Duration
            // after this switch.
            JoinSettings.Instance.HasTransition = true;
            Console.WriteLine("With transitions: {0}, duration {1}", join.Tracks, join.Duration);
        }
    }

    /// <summary>
    /// Runs each action at once, where the program uses the WPF dispatcher.
    /// </summary>
    public class ImmediateExecutor : IExecutor
    {
        /// <summary>
        /// Runs the action on the calling thread before returning, so each command's effect shows
        /// on the next line.
        /// </summary>
        public void Execute(Action action) { action(); }
        public void Execute(Action<object> action, object parameter) { action(parameter); }
    }

    public class MemoryLicenseStorage : ILicenseStorage
    {
        /// <summary>
        /// Holds the key in memory only; Read gives null before Save and after Delete.
        /// </summary>
        public string Key;
        public void Save(string key) { Key = key; }
        public void Delete() { Key = null; }
        public string Read() { return Key; }
    }

    /// <summary>
    /// Fixed prices of 9.95 for one year and 29.95 unlimited, with no currency; the tests add one
    /// in EuroPrices.
    /// </summary>
    public class Prices : IPackTwoPricesProvider
    {
        public double GetOneYearPrice() { return 9.95; }
        public double GetUnlimitedPrice() { return 29.95; }
    }

    public class PlainTexts : IPackFormsTextProvider, IPackFeaturesTextProvider, IKeyValidationTextProvider
    {
        public string KeyInstructionsText => "Enter the key from your e-mail";
        public string ThankYouText => "Thank you";
        public string IllegalKeyText => "This key is not valid";
        public string HasAlreadyBeenActivatedText => "This key is already activated on another PC";
        public string HasAlreadyInstalledOnCurrentPcText => "This key is already activated on this PC";
        public string UnsuccessfulCaseHandlingInstructionsText => "Write to support if the key does not work";
        public string EnterKeyOrEmailText => "Key or e-mail";
        public string PackInstalledWindowTitle => "Pack installed";
        public string PackInstalledWindowText => "The pack is installed";
        public string PackInstalledButtonText => "OK";
        public string PurchaseBodyTopText => "Convert whole files";
        public string PurchaseHeader => "Infinite Pack";
        public string PurchaseBodyBottom => "Secure payment";
        public string PackDurationOneYearText => "One year";
        public string PackDurationUnlimitedText => "Unlimited";
        public string PayPalButtonText => "PayPal";
        public string FastspringButtonText => "Card";
        public string ExtraFeaturesTitle => "The pack adds";
        /// <summary>
        /// Get-only but created once per object, so every read returns the same mutable list.
        /// </summary>
        public List<string> PackFeatures { get; } = new List<string> { "No duration limit" };
    }
}
