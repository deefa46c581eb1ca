/*
 * Wraps the backend's HTTP API for a mobile app: device, user and OAuth logon, account management,
 * push registration, purchases, products and paged lists. Most calls open a short-lived session
 * through OpenSession, which carries the API key from the last successful logon. Logon,
 * registration and password-reset calls instead build sessions with _defaultApiKey. Credentials
 * and _apiKeys are the shared state: Login clears the keys first, and SetResponseResult stores new
 * keys together with the credentials that earned them. DoWithForceLogin and ForceLogin log on
 * again with the stored credentials after a 401 or 403, and raise OnCredentialExpired when that
 * logon is itself rejected.
 */
using System;
using Obnorix.Mobile.Backend.Domain;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Domain.PublicData;
using System.Text;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

#pragma warning disable 4014
namespace Obnorix.Mobile.Backend.Client
{
	/// <summary>
	/// Holds one logon state per instance, so every request made through the same instance shares
	/// the same credentials and API key.
	/// </summary>
	public class MobileObnorixServicesClient
	{
		/// <summary>
		/// Starts in device mode with empty logon keys, so IsLoggedIn is false until one of the
		/// Login methods succeeds.
		/// </summary>
		public static MobileObnorixServicesClient Create (string appName, string appSecretKey
			, string deviceId
			, int platform
			, string host, IHMACSignProvider cryptoProvider
			, string protocol = "http")
		{
			return new MobileObnorixServicesClient () {
				Credentials = new DeviceCredentials (),
				DeviceId = deviceId,
				AppContext = new MobileObnorixServicesAppContext (appName, appSecretKey, cryptoProvider) {
					Platform = platform,
					Host = host,
					Protocol = protocol 
				}
			};
		}

		/// <summary>
		/// App name, secret, signing provider, platform, host and protocol, handed to every session
		/// this client opens.
		/// </summary>
		protected MobileObnorixServicesAppContext AppContext { get; set; }

		/// <summary>
		/// Credentials used for the last successful logon, and reused by ForceLogin when a call
		/// needs to log on again.
		/// </summary>
		protected IMobileObnorixServicesCredentials Credentials {get;set;}

		/// <summary>
		/// Result of the last logon; its ApiKey decides IsLoggedIn and is the key that OpenSession
		/// passes to new sessions.
		/// </summary>
		protected LogonResponse _apiKeys = new LogonResponse();

		/// <summary>
		/// Lock taken only in SetResponseResult, so the credentials and keys are swapped together
		/// on success.
		/// </summary>
		private object _sync = new object();

		public string DeviceId {get;set;}

		/// <summary>
		/// True only while the stored ApiKey is non-empty; Login clears the keys before it sends
		/// the request, so this reads false during and after a failed logon.
		/// </summary>
		public bool IsLoggedIn
		{
			get{ 
				return !string.IsNullOrEmpty (_apiKeys.Maybe (t => t.ApiKey));
			}
		}

		/// <summary>
		/// Sends the push token with the current API key and returns whether the server accepted
		/// it.
		/// </summary>
		public async Task<bool> TrySubscribeToPushNotification (string token)
		{
			using (var session = OpenSession ()) {
				var result = await session.Post<object>(
					NavigationRoutes.BuildModuleRefPath (NavigationRoutes.PushServicesLabel, "RegisterDevice"),
					new Dictionary<string, string> () { { "DeviceRegistrationKey", token } });

				return result.IsSucced;
			}
		}

		public async Task<bool> TryUnsubscribeToPushNotification (string token)
		{
			using (var session = OpenSession ()) {
				var result = await session.Post<object>(
					NavigationRoutes.BuildModuleRefPath (NavigationRoutes.PushServicesLabel, "UnregisterDevice"),
					new Dictionary<string, string> () { { "DeviceRegistrationKey", token } });

				return result.IsSucced;
			}
		}

		public async Task<bool> TryRegisterNewLogin (string login, string password, string email)
		{
			return await RegisterNewLogin (login, password, email, false);
		}

		/// <summary>
		/// Logs on again with the stored credentials, falling back to device credentials when none
		/// are stored. A 401 or 403 is swallowed and reported through OnCredentialExpired; any
		/// other exception propagates to the caller.
		/// </summary>
		protected async Task ForceLogin ()
		{
			bool isError = false;
			if (Credentials == null) {
				Credentials = new DeviceCredentials ();
			}

			try {				
				await Login (Credentials);
			} catch (Exception e) {
				isError = e.Is403or401Err ();
				if (!isError) {
					throw;
				}
			}

			if (isError) {
				OnCredentialExpired.Maybe (OnCredentialExpiredRaise);
			}
		}

		/// <summary>
		/// Resets the keys and then dispatches on LoginMode. The concrete type of credentials must
		/// match its mode, otherwise the cast throws; an unknown mode throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public async Task Login (IMobileObnorixServicesCredentials credentials)
		{
			_apiKeys = new LogonResponse ();
			switch (credentials.LoginMode) {
			case LoginMode.AsUser:
				await Login ((UserCredentials)credentials);
			    break;
			case LoginMode.AsExtOAuthUser:
				await Login ((TokenCredentials)credentials);
		    	break;
			case LoginMode.AsDevice:
				await Login ((DeviceCredentials)credentials);
			    break;
			default:
			    throw new ArgumentOutOfRangeException ();
			}
		}

		/// <summary>
		/// Password logon; the credentials and keys are stored only if the server reports success.
		/// </summary>
		protected async Task Login (UserCredentials credentials)
		{
			var response = await RefreshApiKey (credentials.Login, credentials.Password);

			SetResponseResult (response, credentials);
		}

		protected async Task Login (TokenCredentials credentials)
		{
			var response = await TryLoginFrom (credentials.Provider, credentials.Token);

			SetResponseResult (response, credentials);
		}

		/// <summary>
		/// Device logon with a password derived from DeviceId. If the first attempt throws or is
		/// refused, the device is registered as an anonymous login and the logon is tried once
		/// more.
		/// </summary>
		protected async Task Login (DeviceCredentials credentials)
		{
			bool isError = false;
			MobileObnorixServiceResponse<LogonResponse> response = null;
			// Deterministic for a given DeviceId and platform, so registration and every later
			// logon produce the same password.
			var password = FormatDevicePassword ();
			try {				
				response = await RefreshApiKey (DeviceId, password);	
			} catch (Exception) {
				isError = true;
			}

			// Checks isError first, because response is still null when the first attempt threw.
			if (isError || !response.Maybe (t => t.IsSucced)) {
				// The registration result is not checked; the second logon's response alone goes
				// to SetResponseResult, and an exception from it propagates.
				await RegisterNewLogin (DeviceId, password, null, true);				
				response = await RefreshApiKey (DeviceId, password);						
			}

			SetResponseResult (response, credentials);
		}

		public async Task LoginAsDevice ()
		{
			await Login (new DeviceCredentials ());
		}

		/// <summary>
		/// On failure the keys stay as Login left them, which is empty. An OAuth token-expired
		/// message marks the token credentials expired; for other credential types the cast gives
		/// null.
		/// </summary>
		protected void SetResponseResult (MobileObnorixServiceResponse<LogonResponse> response, IMobileObnorixServicesCredentials credentials)
		{
			if (response.IsSucced) {
				lock (_sync) {
					Credentials = credentials;
					_apiKeys = response.Data;
				}
			} else {
				// Matches the server message against the enum member's name, so this branch
				// depends on the server returning that exact text.
				if (response.Message == ErrorCodes.OAuthProviderTokenExpiredException.ToString ()) {
					(credentials as TokenCredentials)
						.Maybe (t => t.Expire ());
				}
			}
		}

		/// <summary>
		/// Exchanges an external provider token for backend keys; the provider name becomes the
		/// last path segment after LoginFrom.
		/// </summary>
		protected async Task<MobileObnorixServiceResponse<LogonResponse>> TryLoginFrom (
			OAuthProviderType oAuthProvider
			, string oauthTokent)
		{
			using (var session = new MobileObnorixServicesClientSession (_defaultApiKey, AppContext)) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (AppContext.AppName, "LoginFrom", oAuthProvider.ToString ());

				var data = new Dictionary<string, string>{ { "DeviceId", DeviceId }, { "Token", oauthTokent } };

				return await session
				.Invoke<LogonResponse> (HttpMethod.POST, NavigationRoutes.BuildAuthPath, ref_, data: data);
			}
		}

		/// <summary>
		/// Returns an empty array instead of failing when the server refuses the request.
		/// </summary>
		public async Task<IEnumerable<AppEnvironmentVarWrap>> GetAppEnvironmentVarWrap ()
		{
			using (var session = OpenSession ()) {
				var respond = await session.Get<AppEnvironmentVarWrap[]> (NavigationRoutes.BuildModuleRefPath ("AppEnviroment"));

				return respond.IsSucced ? respond.Data : new AppEnvironmentVarWrap[0];
			}
		}

		/// <summary>
		/// Resets to device credentials and empty keys only after the server confirms the logout;
		/// if it fails, the local state is left as it was.
		/// </summary>
		public async Task<bool> Logout ()
		{
			using (var session = OpenSession ()) {
				var reponse = await session.Post<object> (NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "Logout"), new Dictionary<string, string> ());

				if (reponse.IsSucced) {
					Credentials = new DeviceCredentials ();
					_apiKeys = new LogonResponse ();
				}

				return reponse.IsSucced;
			}
		}

		/// <summary>
		/// Fetches the core profile. For OAuth logons it also fetches the provider's external data
		/// and attaches it as LoggedAs.
		/// </summary>
		public async Task<ProfileInfo> GetProfileInfo ()
		{
			using (var session = OpenSession ()) {
				var tr = Credentials as TokenCredentials;

				var provider = tr.Maybe (t => t.Provider);

				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "UserCoreInfo");
				var reponse = await session.Get<ProfileInfo> (ref_);

				var data = reponse.Data;

				// A null profile is returned as is. Non-OAuth logons stop here without the second
				// request.
				if (data == null || provider == OAuthProviderType.Unknown) {
					return data;
				}

				var refExternInfo = NavigationRoutes.BuildModuleRefPath (
					NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel,
					"UserExternaInfo", "From", provider.ToString ());

				var reponseExtInfo = await session.Get<UserWrapExternalData> (refExternInfo);

				data.LoggedAs = reponseExtInfo.Data;

				return data;                                               
			}
		}

		public async Task<bool> TryRequestConfirmEmail ()
		{
			using (var session = OpenSession ()) {
				var reponse = await session.Post<object> (NavigationRoutes.BuildModuleRefPath (
					NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "RequestConfirmEmail"),
					new Dictionary<string, string> ()
				);

				return reponse.IsSucced;
			}
		}

		/// <summary>
		/// Uses the default key because a user asking for a password reset is not logged on.
		/// </summary>
		public async Task<bool> TryRequestResetPassword (string emailOrLogin)
		{
			using (var session = new MobileObnorixServicesClientSession (_defaultApiKey, AppContext)) {
				var postRef = NavigationRoutes.BuildModuleRefPath ("ResetPasswordRequest");
				var postData = new Dictionary<string, string> ();

				postData.Add ("EmailOrLogin", emailOrLogin);

				var reponse = await session
				.Invoke<JObject> (
					HttpMethod.POST
					, NavigationRoutes.BuildAuthPath
					, postRef
					, data: postData);
				
				// True only when the request succeeded and the JSON field ItemsFound is true; a
				// missing field gives false.
				return reponse.IsSucced && reponse.Data
					.Maybe (t => t ["ItemsFound"].Maybe (i => i.Value<bool> ()), false);
			}
		}

		public async Task<bool> TryChangePassword (string currentPassword, string newPassword)
		{
			using (var session = OpenSession ()) {
				var reponse = await session.Post<object> (
					NavigationRoutes.BuildModuleRefPath (
						NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "ChangePassword"),
					new Dictionary<string, string>{
					{"password", currentPassword}, 
					{"newPassword", newPassword} 
				}
				);

				return reponse.IsSucced;
			}
		}

		/// <summary>
		/// Only accounts logged on through OAuth may convert; any other mode throws before a
		/// request is sent.
		/// </summary>
		public async Task<bool> TryConvertAccountToCore (string newLogin, string newEmail, string newPassword)
		{
			if (Credentials.LoginMode != LoginMode.AsExtOAuthUser) {
				throw new NotSupportedException ();
			}
			using (var session = OpenSession ()) {
				var reponse = await session.Post<object>(
					NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, 
						NavigationRoutes.AccountLabel, 
						"ConvertToCoreAccount"),
					new Dictionary<string, string> () { 
						{ "newPassword", newPassword }, 
						{ "login", newLogin }, 
						{ "email", newEmail }
					});

				return reponse.IsSucced;
			}
		}

		/// <summary>
		/// Raised by ForceLogin when logging on again returns 401 or 403.
		/// </summary>
		public event EventHandler<EventArgs> OnCredentialExpired;

		private void OnCredentialExpiredRaise (EventHandler<EventArgs> t)
		{
			t (this, new EventArgs ());
		}

		/// <summary>
		/// Asks for the page count first, then requests pages 1 through that count in order. For
		/// example, a count of 3 fetches pages 1, 2 and 3, and a count of 0 returns an empty list.
		/// </summary>
		public async Task<IEnumerable<ProductWrap>> GetProdutcsChunkedAsync ()
		{
			using (var session = OpenSession ()) {
				var respond = await session.Get<int> (NavigationRoutes.BuildModuleRefPath (NavigationRoutes.ProductsLabel, NavigationRoutes.PagesCountLabel)).WithHandleException ();

				var all = new List<ProductWrap> ();

				// Pages are numbered from 1, and the upper bound is inclusive.
				for (int i = 1; i <= respond.Data; i++) {
					var result = await session.Get<IEnumerable<ProductWrap>> (NavigationRoutes.BuildModuleRefPath (NavigationRoutes.ProductsLabel, NavigationRoutes.PageLabel, i.ToString ())).WithHandleException ();

					all.AddRange (result.Data);
				}

				return all;
			}
		}

		public async Task<IEnumerable<PurchaseWrap>> GetPurchasesChunkedAsync ()
		{
			using (var session = OpenSession ()) {
				var respond = await session.Get<int> (NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, NavigationRoutes.PagesCountLabel)).WithHandleException ();

				var all = new List<PurchaseWrap> ();

				for (int i = 1; i <= respond.Data; i++) {
					var result = await session.Get<IEnumerable<PurchaseWrap>> (NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, NavigationRoutes.PageLabel, i.ToString ())).WithHandleException ();

					all.AddRange (result.Data);
				}

				return all;
			}
		}

		public async Task<MobileObnorixServiceResponse<IEnumerable<PurchaseWrap>>> GetPurchasesAsync ()
		{
			using (var session = OpenSession ()) {
				return await session.Get<IEnumerable<PurchaseWrap>> (
					NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel)
				).WithHandleException ();
			}
		}

		public async Task<MobileObnorixServiceResponse<bool>> SetFreeItemPurchased (string productKey)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "AddFree");
				var data = new Dictionary<string, string> () { { "ProductKey", productKey } };

				return await session.Post<bool> (ref_, data).WithHandleException ();
			}
		}

		public async Task<MobileObnorixServiceResponse<PurchaseWrap>> StartPurchaseProductAsync (string productKey)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "New");
				var data = new Dictionary<string, string> () { { "ProductKey", productKey } };

				return await session.Post<PurchaseWrap> (ref_, data).WithHandleException ();
			}
		}

		/// <summary>
		/// Unlike the neighbouring purchase calls, this one throws with the server's message when
		/// the response reports failure, instead of returning the failed response.
		/// </summary>
		public async Task<MobileObnorixServiceResponse<ReceiptValidationResponse>> ValidatePurchaseRecieptAsync (
			string purchaseKey
			, string purchaseReciept)
		{
			using (var session = OpenSession ()) {
				// The receipt is UTF-8 encoded and then Base64 encoded. The purchase key is
				// inserted into the JSON text as is, inside single quotes.
				var data = "{"
				           + $"'Receipt':{string.Format ("'{0}'", Convert.ToBase64String (Encoding.UTF8.GetBytes (purchaseReciept)))}"
				           + ", 'PurchaseKey':" + $"'{purchaseKey}'"
				           + "}";

				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Validate");

				var resp = await session.Put<ReceiptValidationResponse> (
					ref_
					, data).WithHandleException ();

				if (resp.IsFailed) {
					throw new Exception (resp.Message);
				}

				return resp;
			}
		}

		/// <summary>
		/// Fulfilment is requested with GET, with the purchase key as the last path segment.
		/// </summary>
		public async Task<MobileObnorixServiceResponse<bool>> MarkPurchaseFullfilledAsync (string purchaseKey)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Fulfill", purchaseKey);

				return await session.Get<bool> (ref_).WithHandleException ();
			}
		}

		public async Task<MobileObnorixServiceResponse<bool>> MarkPurchaseCancelledAsync (string purchaseKey)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Cancel", purchaseKey);

				return await session.Get<bool> (ref_).WithHandleException ();
			}
		}

		public async Task<MobileObnorixServiceResponse<PurchaseWrap>> GetPurchaseAsync (string purchaseKey)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Get", purchaseKey);

				return await session.Get<PurchaseWrap> (ref_).WithHandleException ();
			}
		}

		public async Task<MobileObnorixServiceResponse<string>> GetPlatformPurchaseKey (string purchaseKey)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Get", purchaseKey, "PlatformPurchaseKey");

				return await session.Get<string> (ref_).WithHandleException ();
			}
		}

		/// <summary>
		/// Sends the whole receipt, Base64-encoded, for bulk import; the response content is not
		/// returned.
		/// </summary>
		public async Task ImportLegacyPurchasesAsync (string receipt)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "BulkImportExternal");

				var data = "{"
				           + $"'Receipt':{string.Format ("'{0}'", Convert.ToBase64String (Encoding.UTF8.GetBytes (receipt)))}"
				           + "}";

				await session.Post<object> (ref_, data).WithHandleException ();
			}
		}

		public async Task<ImportExternalPurchaseResponse> ImportSingleLegacyPurchaseAsync (string receipt)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "ImportExternal");

				var data = "{"
				           + $"'Receipt':{string.Format ("'{0}'", Convert.ToBase64String (Encoding.UTF8.GetBytes (receipt)))}"
				           + "}";

				var resp = await session.Post<ImportExternalPurchaseResponse> (
					ref_
					, data).WithHandleException();

				return resp.Data;
			}
		}

		/// <summary>
		/// The promo code is lower-cased with the current culture before it is sent.
		/// </summary>
		public async Task<MobileObnorixServiceResponse<PromoCodeActivationReponse>> ActivatePromoCode (string promoCode)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "ActivatePromoCode");

				var data = new Dictionary<string, string> () { 
					{ "PromoCode", promoCode.ToLower() } 
				};

				return await session.Post<PromoCodeActivationReponse> (ref_, data).WithHandleException<MobileObnorixServiceResponse<PromoCodeActivationReponse>> ();
			}
		}

		public async Task<MobileObnorixServiceResponse<bool>> CopyFromDeviceAccount ()
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "CopyFromDeviceAccount");

				var result = await session.Post<bool> (ref_, new Dictionary<string, string> ()).WithHandleException<MobileObnorixServiceResponse<bool>> ();

				return result;
			}
		}

		public async Task<MobileObnorixServiceResponse<object>> CreateNewProduct (ProductWrap product)
		{
			using (var session = OpenSession ()) {
				var ref_ = NavigationRoutes.BuildModuleRefPath (NavigationRoutes.AdminLabel, NavigationRoutes.ProductsLabel, "New");

				return await session.Post<object> (ref_, ToJsonBytes (product)).WithHandleException<MobileObnorixServiceResponse<object>> ();
			}
		}

		/// <summary>
		/// Builds a device password from DeviceId, the platform and fixed text. The UTF-8 bytes are
		/// cut or padded to exactly 16 bytes and formatted as a GUID. When DeviceId alone is 16
		/// bytes or longer, only those first 16 bytes affect the result.
		/// </summary>
		private string FormatDevicePassword ()
		{
			var passwordLength = 16;
			var password = new byte[passwordLength];
			// With DeviceId "abc", the first 16 bytes are "abc-audiobookApp", because 3 + 1 + 12 =
			// 16.
			string pwd = string.Format ("{0}-{1}-{2}-{3}", DeviceId, "audiobookApp", AppContext.Platform, "DEVICE_SALT_PLACEHOLDER");		

			var pwdBytes = Encoding.UTF8.GetBytes (pwd);

			// A short string is padded with the bytes of the Base64 form of a fixed symbol string,
			// filling exactly the missing count.
			if (pwdBytes.Length < passwordLength) {
				var plus = "!@#$%^&*()";
				var base64enc = Encoding.UTF8.GetBytes (Convert.ToBase64String (Encoding.UTF8.GetBytes (plus)));

				pwdBytes.CopyTo (password, 0);
				base64enc.Take (passwordLength - pwdBytes.Length).ToArray ().CopyTo (password, pwdBytes.Length);
			} else {
				// A longer string is cut to its first 16 bytes, the size a Guid requires.
				password = pwdBytes.Take (passwordLength).ToArray ();
			}

			// The Guid constructor reads the first 4, 2 and 2 bytes as little-endian fields, so
			// the "N" hex text shows those groups byte-reversed, with no dashes.
			return new Guid (password).ToString ("N");
		}

		/// <summary>
		/// Serializes with default Json.NET settings and indented output, and returns the UTF-8
		/// bytes that the StreamWriter produced.
		/// </summary>
		private static byte[] ToJsonBytes<T> (T value)
		{
			byte[] jsonData = null;

			using (var stream_ = new MemoryStream ()) {
				Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings ();
				JsonSerializer serializer = JsonSerializer.Create (settings);

				// Disposing the writers flushes their buffered text into the stream; ToArray still
				// works on a closed MemoryStream.
				using (var sw = new StreamWriter (stream_))
				using (JsonWriter jsonWriter = new JsonTextWriter (sw)) {
					jsonWriter.Formatting = Formatting.Indented;

					serializer.Serialize (jsonWriter, value);
				}

				jsonData = stream_.ToArray ();
			}

			return jsonData;
		}

		#region Private methods

		/// <summary>
		/// The key passed to sessions for the unauthenticated auth calls in place of a logon key;
		/// it is built anew on every read and is the same each time.
		/// </summary>
		private string _defaultApiKey
		{
			get { 
				return new Guid ().ToString ();
			}
		}

		/// <summary>
		/// Read by OpenSession when a session is opened, so a session keeps the key current at that
		/// moment.
		/// </summary>
		private string GetApiKey ()
		{
			return _apiKeys.Maybe (t => t.ApiKey);
		}


		private async Task<MobileObnorixServiceResponse<LogonResponse>> RefreshApiKey (string login, string password)
		{
			var ref_ = NavigationRoutes.BuildModuleRefPath (AppContext.AppName, "Login");

			return await PerformLogin (login, password, ref_);
		}

		/// <summary>
		/// Login, email and the anonymous flag go as a JSON body, while the password goes in the
		/// separate dictionary argument. The method returns only whether the server accepted the
		/// registration.
		/// </summary>
		private async Task<bool> RegisterNewLogin (string login, string password, string email = null, bool isAnonymous = false)
		{
			using (var session = new MobileObnorixServicesClientSession (_defaultApiKey, AppContext)) {				
				var data = new {
					Login = login,
					Email = email,
					IsAnonymous = isAnonymous				
				};

				var response = await
					session
						.Invoke<object> (HttpMethod.POST
							, NavigationRoutes.BuildAuthPath
							, "Create"
							, new Dictionary<string, string> () { {"password", password} }
							, contentType : "application/json"
							, data : ToJsonBytes (data));

				return response.IsSucced;
			}
		}

		/// <summary>
		/// Posts the login, password and DeviceId under the auth path to the given method path,
		/// using the default key.
		/// </summary>
		protected async Task<MobileObnorixServiceResponse<LogonResponse>> PerformLogin (string login, string password, string loginMethodPath)
		{
			using (var session = new MobileObnorixServicesClientSession (_defaultApiKey, AppContext)) {
				var postData = new Dictionary<string, string> ();

				postData.Add ("login", login);
				postData.Add ("password", password);
				postData.Add ("DeviceId", DeviceId);

				return await
					session
						.Invoke<LogonResponse> (
							HttpMethod.POST
						, NavigationRoutes.BuildAuthPath, loginMethodPath, data : postData);
			}
		}
		#endregion

		#region Client Session
		/// <summary>
		/// Virtual so that subclasses can supply another session; each call creates a new session
		/// with the current API key.
		/// </summary>
		protected virtual IClientSession OpenSession ()
		{
			return new MobileObnorixServicesClientSession (GetApiKey (), AppContext);
		}

		/// <summary>
		/// Runs f synchronously on a new session and returns what f returns. The session is handed
		/// to f and is not disposed here.
		/// </summary>
		public T RunAsync<T> (Func<IClientSession, T> f)
		{
			return f (OpenSession ());
		}

		public void RunAsync (Action<IClientSession> f)
		{
			f (OpenSession ());
		}

		#endregion

		/// <summary>
		/// Logs on first if there is no API key, then runs action. After a 401 or 403 it logs on
		/// again and runs action once more; a failure on that second run propagates.
		/// </summary>
		public async Task<T> DoWithForceLogin<T> (Func<MobileObnorixServicesClient, Task<T>> action)
		{			
			bool isError = false;

			var client = this;

			// client is this instance, so the action sees the keys that ForceLogin has just
			// stored.
			if (!client.IsLoggedIn) {
				await ForceLogin ();
			}

			T result = default(T);

			try {				
				result = await action (client);
			} catch (Exception e) {
				isError = e.Is403or401Err ();
				if (!isError) {
					throw;
				}
			}

			// ForceLogin swallows a second 401 or 403 and raises the event, and action still runs
			// again afterwards.
			if (isError) {
				await ForceLogin ();
				result = await action (client);
			}

			return result;
		}

		/// <summary>
		/// Same paging as the product list, under RetrieveList and the given entity name. Pages 1
		/// through the returned count are fetched and concatenated.
		/// </summary>
		public async Task<IEnumerable<T>> RetrieveFullListOf<T> (string entityName)
		{
			using (var session = OpenSession ()) {
				var respond = await session.Get<int> (NavigationRoutes.BuildModuleRefPath ("RetrieveList", entityName, NavigationRoutes.PagesCountLabel)).WithHandleException ();

				var all = new List<T> ();

				for (int i = 1; i <= respond.Data; i++) {
					var result = await session.Get<IEnumerable<T>> (NavigationRoutes.BuildModuleRefPath ("RetrieveList", entityName, NavigationRoutes.PageLabel, i.ToString ())).WithHandleException ();

					all.AddRange (result.Data);
				}

				return all;
			}
		}
	}
}
