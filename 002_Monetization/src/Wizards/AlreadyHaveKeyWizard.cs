/*
 * Runs the stand-alone key activation window. The constructor hands the UI service the text
 * provider and this object as its result handler, so the UI calls back into the Handle methods
 * below. Start records a toolbar click and shows the key entry view. Each edited key is checked,
 * and the result goes back to the UI. Accepting a key stores it, sends analytics and statistics,
 * closes the window and shows a notification named after the matching pack.
 */
namespace Monetization.Wizards {
	using System.Collections.Generic;
	using System.Linq;
	using Analytics;
	using Analytics.Events.FVC;
	using Common.Models;
	using Common.Services;
	using Common.Tools;
	using ResultHandlers;
	using Services;
	using Toggling;

	public class AlreadyHaveKeyWizard: IAlreadyHaveKeyWizard, IAlreadyHaveKeyResultHandler {
		private readonly IAlreadyHaveKeyUiService _uiService;
		private readonly ILicenseKeySetter _licenseKeySetter;
		private readonly ILicenseChecker _licenseChecker;
		private readonly Common.Tools.LicenseValidation.ICompositeValidator _compositeValidator;
		/// <summary>
		/// Keys already activated on this machine; HandleKeyChanged compares each typed key against
		/// them.
		/// </summary>
		private readonly IEnumerable<string> _activatedKeys;
		private readonly IAlreadyHaveKeyTextProvider _textProvider;
		private readonly INotifyDialogShowerFactory _notifyDialogShowerFactory;
		private readonly IKeyActivationStatisticsSender _keyActivationStatisticsSender;
		private readonly IAnalytics _analytics;
		private readonly IReactivateKeyService _reactivateKeyService;

		public AlreadyHaveKeyWizard(
			IAlreadyHaveKeyUiService uiService, 
			ILicenseKeySetter licenseKeySetter, 
			ILicenseChecker licenseChecker, 
			Common.Tools.LicenseValidation.ICompositeValidator compositeValidator, 
			IEnumerable<string> activatedKeys,
			IAlreadyHaveKeyTextProvider textProvider, 
			INotifyDialogShowerFactory notifyDialogShowerFactory,
			IKeyActivationStatisticsSender keyActivationStatisticsSender, 
			IAnalytics analytics,
			IReactivateKeyService reactivateKeyService) {
			_uiService = uiService;
			_licenseKeySetter = licenseKeySetter;
			_licenseChecker = licenseChecker;
			_compositeValidator = compositeValidator;
			_activatedKeys = activatedKeys;
			_textProvider = textProvider;
			_notifyDialogShowerFactory = notifyDialogShowerFactory;
			_keyActivationStatisticsSender = keyActivationStatisticsSender;
			_uiService.InitializeViewModel(_textProvider, this);
			_analytics = analytics;
			_reactivateKeyService = reactivateKeyService;
		}

		public void Start() {
			_analytics.HandleEvent(new ToolbarActivateKeyButtonClickedEvent());
			_uiService.ShowEnterKey();
		}

		public void HandleKeyChanged(string key) {
			// A key gets the pack name and the activated-here flag only if it is valid, not
			// blacklisted, not active on another PC and not a mail address. The result goes to the
			// UI whatever the outcome, so the UI also shows why a key failed.
			var result = _licenseChecker.CheckKey(key, true);
			if (result.IsKeyValid && ! result.IsKeyBlackListed && !result.IsKeyActivatedOnOtherPc && !result.IsMail) {
				_textProvider.PackName = _compositeValidator.GetNameOfSuitableValidator(result.Key);
				// Contains uses default string equality, so a key that differs only in letter case
				// or spacing is not reported as already activated here.
				if (_activatedKeys.Contains(key)) {
					result.IsKeyActivatedOnThisPc = true;
				}
			}
			
			_uiService.ApplyKeyValidationResult(result);
		}

		public void HandleEnteredKeyAccept(string key) {
			// The key is stored before anything else, so the pack lookup, analytics and statistics
			// that follow all refer to the key that was saved.
			_licenseKeySetter.SetLicenseKey(key);
			string packName = _compositeValidator.GetNameOfSuitableValidator(key);
			_analytics.HandleEvent(new LicenseKeyActivatedInCommonActivationWindowEvent());
			_keyActivationStatisticsSender.SendKeyActivation(key);
			_uiService.CloseEnterKey();
			var dialog = _notifyDialogShowerFactory.CreateInstance(packName);
			dialog.Show();
		}

		public void HandleCancel() {
			_analytics.HandleEvent(new CommonActivationWindowClosedEvent());
		}

		public void HandleReactivateKey(string key) {
			// When the feature toggle is off, the reactivation request is dropped without any
			// feedback to the user.
			if (IncompleteFeatures.IsEnabled<ReactivateKeyFeature>()) {
				_reactivateKeyService.TryReactivateKey(key);
			}
		}
	}
}
