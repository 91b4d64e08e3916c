/*
 * Reactivates a license key on this machine through the activation web service. TryReactivateKey
 * first asks the server whether the key may be reactivated. It then asks the user for confirmation
 * and sends the key with this machine's hash. Each outcome is reported in a dialog. The server
 * host depends on the application environment, and both requests read a JSON body with a single
 * success flag.
 */
namespace Monetization.Wizards {
	using System;
	using Common;
	using Common.DravotoDialogs;
	using Common.Interfaces;
	using Common.Models;
	using Common.Tools.HashCalculators;
	using Newtonsoft.Json;

	public class ReactivateKeyService : IReactivateKeyService {
		private readonly IDravotoDialogShower _dravotoDialogShower;
		private readonly IEnvironmentProvider _environmentProvider;
		private readonly IWebClient _client;
		private readonly IHashCalculator _hashCalculator;

		/// <summary>
		/// Shape of the server's JSON reply; a reply without the flag leaves IsSuccess false.
		/// </summary>
		private class ReactivateResponse {
			public bool IsSuccess { get; set; }
		}

		public ReactivateKeyService(IDravotoDialogShower dravotoDialogShower, IWebClient client, IEnvironmentProvider environmentProvider, IHashCalculator hashCalculator) {
			_dravotoDialogShower = dravotoDialogShower;
			_environmentProvider = environmentProvider;
			_client = client;
			_hashCalculator = hashCalculator;
		}

		public void TryReactivateKey(string key) {
			// Any failure of the eligibility check, including a network error, produces the
			// waiting-period message rather than a separate error.
			if (!CanReactivate(key)) {
				_dravotoDialogShower.Show("Reactivation", "Reactivation is possible every 30 days", DravotoDialogButton.OK, DravotoDialogIcon.Error);
				return;
			}
			var res = _dravotoDialogShower.Show("Reactivation", "Reactivate key on the PC?", DravotoDialogButton.YesNo);
			// Every answer other than Yes, including closing the dialog, cancels without
			// contacting the server.
			if (res != DravotoDialogResult.Yes) {
				return;
			}
			// The machine hash identifies this PC to the server and is lowercased in Reactivate
			// before it is sent.
			var hash = _hashCalculator.GetHash().ToString();
			var isSuccessful = Reactivate(key, hash);
			if (isSuccessful) {
				_dravotoDialogShower.Show("Reactivation", "Success", DravotoDialogIcon.Success);
			} else {
				_dravotoDialogShower.Show("Reactivation", "Failed", DravotoDialogIcon.Error);
			}
		}

		private string HostActivation {
			get {
				// Every environment other than Production uses the staging host.
				if (_environmentProvider.GetEnvironment() != ApplicationEnvironment.Production) {
					return "https://staging-activation.vendor.example";
				}
				return "https://activation.vendor.example";
			}
		}

		private bool CanReactivate(string key) {
			try {
				// A null key is sent as an empty value, and the key is URL-escaped, so characters
				// such as & cannot break the query.
				var uri = new Uri(string.Format("{0}/Reactivation/can_reactivate.php?key={1}", HostActivation, Uri.EscapeDataString(key ?? string.Empty)));
				var jsonString = _client.GetString(uri);
				// If the body is the literal null, DeserializeObject returns null. Reading
				// IsSuccess then throws, and the catch below turns that into false.
				var response = JsonConvert.DeserializeObject<ReactivateResponse>(jsonString);
				return response.IsSuccess;
			}
			catch (Exception) {
				return false;
			}
		}

		private bool Reactivate(string key, string guid) {
			try {
				var uri = new Uri(string.Format("{0}/Reactivation/reactivate.php?key={1}&guid={2}", HostActivation, Uri.EscapeDataString(key ?? string.Empty), Uri.EscapeDataString(guid.ToLower())));
				var jsonString = _client.GetString(uri);
				var response = JsonConvert.DeserializeObject<ReactivateResponse>(jsonString);
				return response.IsSuccess;
			}
			catch (Exception) {
				return false;
			}
		}
	}
}
