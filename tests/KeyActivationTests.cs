/*
 * Tests the already-have-key wizard and the key reactivation service, with the test class itself
 * standing in for most of their services. Each fake service appends a line to _calls, so a test
 * can assert which services were called and in what order. RecordingWindows and RecordingAnalytics
 * log windows and events the same way. xUnit makes a new instance for each test, so these logs
 * start empty every time. Web requests get _answer, or a WebException while _answer is null, and
 * the environment can be switched to staging during a test.
 */
using System;
using System.Collections.Generic;
using Analytics.Events.FVC;
using Common;
using Common.DravotoDialogs;
using Common.Interfaces;
using Common.Services;
using Common.Tools;
using Common.Tools.HashCalculators;
using Common.Tools.LicenseValidation;
using Monetization.Services;
using Monetization.ViewModels;
using Monetization.Wizards;
using Stubs;
using Toggling;
using Xunit;

namespace Tests
{
    public class KeyActivationTests : ILicenseKeySetter, ICompositeValidator, INotifyDialogShowerFactory,
        IKeyActivationStatisticsSender, IReactivateKeyService, IWebClient, IEnvironmentProvider, IHashCalculator
    {
        /// <summary>
        /// One ordered log shared by all fake services; assertions compare it entry by entry.
        /// </summary>
        private readonly List<string> _calls = new List<string>();
        private readonly RecordingAnalytics _analytics = new RecordingAnalytics();
        private readonly RecordingWindows _windows = new RecordingWindows();
        private readonly Texts _texts = new Texts();
        private string _answer;
        private ApplicationEnvironment _environment = ApplicationEnvironment.Production;

        void ILicenseKeySetter.SetLicenseKey(string key) { _calls.Add("set " + key); }
        /// <summary>
        /// Always names Mega Pack, so an accepted key opens that pack's dialog.
        /// </summary>
        string ICompositeValidator.GetNameOfSuitableValidator(string key) { return "Mega Pack"; }
        INotifyDialogShower INotifyDialogShowerFactory.CreateInstance(string packName) { _calls.Add("dialog of " + packName); return _windows; }
        void IKeyActivationStatisticsSender.SendKeyActivation(string key) { _calls.Add("statistics " + key); }
        void IReactivateKeyService.TryReactivateKey(string key) { _calls.Add("reactivate " + key); }
        ApplicationEnvironment IEnvironmentProvider.GetEnvironment() { return _environment; }
        Guid IHashCalculator.GetHash() { return Guid.Empty; }

        /// <summary>
        /// Records the escaped URI before answering, so tests can check the query string.
        /// </summary>
        string IWebClient.GetString(Uri uri)
        {
            _calls.Add(uri.AbsoluteUri);
            if (_answer == null)
            {
                throw new System.Net.WebException("no answer");
            }
            return _answer;
        }

        /// <summary>
        /// Builds the wizard on the program's UI service, starts it and returns the window it showed.
        /// </summary>
        private IAlreadyHaveKeyViewModel StartWizard(out AlreadyHaveKeyWizard wizard)
        {
            wizard = new AlreadyHaveKeyWizard(new AlreadyHaveKeyUiService(_windows), this, new RefusingLicenseChecker(), this,
                new[] { "AAAA-BBBB" }, _texts, this, this, _analytics, this);
            wizard.Start();
            // Start must show exactly one window, the key entry view.
            return (IAlreadyHaveKeyViewModel)Assert.Single(_windows.Shown);
        }

        [Fact]
        public void AlreadyHaveKeyChecksAcceptsAndCancels()
        {
            var view = StartWizard(out var wizard);
            Assert.IsType<ToolbarActivateKeyButtonClickedEvent>(_analytics.Records[0].Event);

            // A typed key and an empty one both fail with the refusing checker; the result echoes
            // the key and both commands stay disabled.
            foreach (var key in new[] { "AAAA-BBBB", "" })
            {
                view.Key = key;
                Assert.Equal(key, view.KeyValidationResult.Key);
                Assert.False(view.KeyValidationResult.IsKeyValid);
                Assert.False(view.KeyValidationResult.IsKeyActivatedOnThisPc);
                Assert.False(view.AcceptCommand.CanExecute(null));
                Assert.False(view.EnterKeyCommand.CanExecute(null));
            }
            // Refused keys never set the pack name on the text provider.
            Assert.Null(_texts.PackName);

            // Called directly because AcceptCommand stays disabled. The test expects the key to be
            // set, statistics sent and the pack's dialog created, in that order, with the window
            // closed before the dialog shows.
            wizard.HandleEnteredKeyAccept("AAAA-BBBB");
            Assert.IsType<LicenseKeyActivatedInCommonActivationWindowEvent>(_analytics.Records[1].Event);
            Assert.Equal(new[] { "set AAAA-BBBB", "statistics AAAA-BBBB", "dialog of Mega Pack" }, _calls);
            Assert.Equal(new[] { "show AlreadyHaveKeyViewModel", "close AlreadyHaveKeyViewModel", "dialog" }, _windows.Log);

            view.CloseCommand.Execute(null);
            Assert.IsType<CommonActivationWindowClosedEvent>(_analytics.Records[2].Event);
        }

        [Fact]
        public void ReactivationRunsOnlyWhileItsFeatureIsOn()
        {
            var view = StartWizard(out _);
            view.Key = "AAAA-BBBB";
            view.ReactivateKeyCommand.Execute(null);
            Assert.DoesNotContain("reactivate AAAA-BBBB", _calls);

            // IncompleteFeatures trims each comma-separated name, so ' ReactivateKeyFeature' still
            // matches after the space.
            Environment.SetEnvironmentVariable(IncompleteFeatures.SettingName, "OtherFeature, ReactivateKeyFeature");
            try
            {
                view.ReactivateKeyCommand.Execute(null);
            }
            finally
            {
                Environment.SetEnvironmentVariable(IncompleteFeatures.SettingName, null);
            }
            Assert.Contains("reactivate AAAA-BBBB", _calls);
        }

        [Fact]
        public void RefusedReactivationSaysEvery30Days()
        {
            var service = new ReactivateKeyService(_windows, this, this, this);
            // No answer is set, so the request throws; the key is expected in the URI escaped as
            // a%20b%26c.
            service.TryReactivateKey("a b&c");
            Assert.Equal("https://activation.vendor.example/Reactivation/can_reactivate.php?key=a%20b%26c", _calls[0]);

            _answer = "{\"IsSuccess\":false}";
            _environment = ApplicationEnvironment.Staging;
            // On staging the host changes, and a null key leaves the key value empty.
            service.TryReactivateKey(null);
            Assert.Equal("https://staging-activation.vendor.example/Reactivation/can_reactivate.php?key=", _calls[1]);
            // One dialog per call: the failed request and the refused answer both show the 30-day
            // message.
            Assert.Equal(new[] { "dialog Reactivation: Reactivation is possible every 30 days", "dialog Reactivation: Reactivation is possible every 30 days" }, _windows.Log);
        }
    }
}
