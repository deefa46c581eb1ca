/*
 * Exposes backend and game-service account operations to script graphs as attribute-marked methods
 * that reach the platform through the static PlatformFacade. Login runs the backend initializer
 * with the package from ScriptFacade and checks that the client is v3. It then hands off to
 * LoginInternal, which keeps a session id in preferences under "SessionId". LoginInternal
 * registers a new user when no session id is stored and re-registers once when the server reports
 * the session as unknown. TryCall wrappers turn client exceptions into null results, which the
 * login flow reports as connection errors.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform.Backend.Client;
using RenriNex.Platform;
using RenriNex.Auth;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
	[BranoniaDisplayName("Backend category")]
	[GenerateReflection]
	public class Backend : IScriptFacadeReference
	{
		/// <summary>
		/// Login reads Package from this, so it must be set before Login runs.
		/// </summary>
		public ScriptFacade ScriptFacade {
			get;
			set;
		}

		[BranoniaDisplayName("GetUserId")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("GetUserId description")]
		public string GetUserId()
		{
			// Only a v3 client offers the user id query; any other client, or none, becomes null
			// through the cast and throws.
			var backendClient = PlatformFacade.BackendClient as IBackendClientv3;
			if (backendClient == null)
			{
				throw new NotSupportedException("Api error: invalid backend client version");
			}
				
			var userId = backendClient.GetUserId();
			// An empty id means no login has happened yet, so callers get an exception rather than
			// an empty string.
			if (string.IsNullOrEmpty(userId))
			{
				throw new NotSupportedException("Api error: query user id before login");
			}

			return userId;
		}

		[BranoniaDisplayName("GetUserId")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("GetUserId description")]
		public string GetSessionId()
		{
			var backendClient = PlatformFacade.BackendClient as IBackendClientv3;
			if(backendClient == null)
			{
				throw new NotSupportedException("Api error: invalid backend client version");
			}

			// Same rule as the user id: a null or empty session id throws instead of being
			// returned.
			var sessionId = backendClient.GetSessionId();
			if (string.IsNullOrEmpty(sessionId))
			{
				throw new NotSupportedException("Api error: query sessionId id before login");
			}

			return sessionId;
		}

		[BranoniaDisplayName("Login")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("Login description")]
		[BranoniaSwitchNode("Succes", "NoConnection", "ConnectionError")]
		public async Task<int> Login()
		{
			// The initializer runs before BackendClient is read, so the cast below sees the client
			// as it is after initialization.
			PlatformFacade.InvokeBackendInitializer(ScriptFacade.Package);
			var backendClient = PlatformFacade.BackendClient as IBackendClientv3;
			if (backendClient == null)
			{
				throw new NotSupportedException("Api error: invalid backend client version");
			}

			return (int)await LoginInternal(backendClient);
		}

		/// <summary>
		/// Every failure is reduced to LoginNoConnection or LoginConnectionError; client exceptions
		/// arrive here as null through TryCall.
		/// </summary>
		public async Task<BackendLoginStatus> LoginInternal(IBackendClientv3 backendClient)
		{
			// Checked first, so an offline start never registers a new user.
			if (PlatformFacade.PlatformInfo.GetInternetConnectionStatus() == InternetConnectionStatus.None)
			{
				return BackendLoginStatus.LoginNoConnection;
			}

			// On a first run nothing is stored, so a user is registered and the new session id is
			// saved before the login attempt.
			var sessionId = PlatformFacade.Preferences.GetString("SessionId");
			if(string.IsNullOrEmpty(sessionId))
			{
				var registerResponse = await TryCall(backendClient.RegisterNewUser);
				if(registerResponse == null)
				{
					return BackendLoginStatus.LoginConnectionError;
				}

				sessionId = registerResponse.SessionId;
				PlatformFacade.Preferences.SetString("SessionId", sessionId);
			}

			var loginResponse = await TryCall(backendClient.Login, sessionId);
			if(loginResponse == null)
			{
				return BackendLoginStatus.LoginConnectionError;
			}

			// A response with no code counts as a connection error, not a success.
			if(loginResponse.ResponseCode == LoginResponseCode.None)
			{
				return BackendLoginStatus.LoginConnectionError;
			}

			if(loginResponse.ResponseCode == LoginResponseCode.OK)
			{
				return BackendLoginStatus.LoginSucces;
			}

			// The stored session is unknown to the server, so one new user is registered, the
			// stored id is overwritten and login is retried once; anything but OK on the retry is
			// a connection error.
			if(loginResponse.ResponseCode == LoginResponseCode.SessionNotFound)
			{
				var registerResponse = await TryCall(backendClient.RegisterNewUser);
				if (registerResponse == null)
				{
					return BackendLoginStatus.LoginConnectionError;
				}

				sessionId = registerResponse.SessionId;
				PlatformFacade.Preferences.SetString("SessionId", sessionId);

				loginResponse = await TryCall(backendClient.Login, sessionId);
				if(loginResponse == null || loginResponse.ResponseCode != LoginResponseCode.OK)
				{
					return BackendLoginStatus.LoginConnectionError;
				}
			}
			else
			{
				// Every other response code also ends as a connection error.
				return BackendLoginStatus.LoginConnectionError;
			}

			return BackendLoginStatus.LoginSucces;
		}

		[BranoniaDisplayName("LoginGS")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("LoginGS description")]
		[BranoniaSwitchNode("Succes", "Cancelled", "Fail")]
		public async Task<int> LoginGameService()
		{
			// Only iOS and Android map to a service; other platforms pass None to GetAuthService.
			var service = SelectService(Settings.Default.Platform);
			var auth = PlatformFacade.GetAuthService(service);
			if (auth == null)
			{
				return 2;
			}

			var response = await auth.Login();
			// Success returns 0, cancellation 1, and every other code 2, the same value as a
			// missing auth service.
			switch (response.ResponseCode)
			{
				case AuthLoginResponseCode.Succes:
					{
						return 0;
					}
				case AuthLoginResponseCode.Cancelled:
					{
						return 1;
					}
				default:
					{
						return 2;
					}
			}
		}

		[BranoniaDisplayName("SynchronizeUserProgress")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SynchronizeUserProgress description")]
		public async Task SynchronizeUserProgress()
		{
		}

		[BranoniaDisplayName("GetGSserId")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("GetGSUserId description")]
		public string GetGameServiceUserId()
		{
			var service = SelectService(Settings.Default.Platform);
			// A missing service or missing user info yields null instead of throwing.
			var userInfo = PlatformFacade.GetAuthService(service)?.GetUserInfo();
			return userInfo?.UserId;
		}

		public AuthServices SelectService(RenriNex.Utilities.Platform platform)
		{
			switch (platform)
			{
				case (RenriNex.Utilities.Platform.IOS):
					{
						return AuthServices.GameServiceIOS;
					}
				case (RenriNex.Utilities.Platform.Android):
					{
						return AuthServices.GameServiceAndroid;
					}
				default:
					{
						return AuthServices.None;
					}
			}
		}

		/// <summary>
		/// Any exception, thrown directly or by the awaited task, becomes null, since T is a
		/// reference type.
		/// </summary>
		private async Task<T> TryCall<T>(Func<Task<T>> action) where T : class
		{
			try
			{
				return await action();
			}
			catch (Exception)
			{
				return default(T);
			}
		}

		/// <summary>
		/// Same wrapper for calls that take one string, used to pass the session id to Login.
		/// </summary>
		private async Task<T> TryCall<T>(Func<string, Task<T>> action, string param) where T : class
		{
			try
			{
				return await action(param);
			}
			catch (Exception)
			{
				return default(T);
			}
		}
	}
}
