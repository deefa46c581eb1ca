using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Domain;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obnorix.Mobile.Backend.Games.Client
{
    public abstract partial class MobileObnorixServicesClient
    {
        #region +props
        protected MobileObnorixServicesAppContext AppContext { get; set; }
        protected IMobileObnorixServicesCredentials Credentials { get; set; }
        public string DeviceId { get; set; }
        public event EventHandler<EventArgs> OnCredentialExpired;

        /// <summary>
        ///     Flag to check if the current user is currently logged in.
        /// </summary>
        public bool IsLoggedIn
        {
            get
            {
                return !string.IsNullOrEmpty(_apiKeys.Maybe(t => t.AccessToken));
            }
        }
        #endregion


        #region +status
        /// <summary>
        ///     Register the device with the push services
        /// </summary>
        /// <param name="token">the token of the device. <see cref="System.String" /></param>
        /// <returns></returns>
        public async Task<bool> TrySubscribeToPushNotification(string token)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<object>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.PushServicesLabel, "RegisterDevice"),
                    new Dictionary<string, string>() { { "DeviceRegistrationKey", token } });
                return response.IsSucced;
            }
        }

        /// <summary>
        ///     Unregister the device from the push services
        /// </summary>
        /// <param name="token">the token of the device. <see cref="System.String" /></param>
        /// <returns></returns>
        public async Task<bool> TryUnsubscribeToPushNotification(string token)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<object>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.PushServicesLabel, "UnregisterDevice"), new Dictionary<string, string>() { { "DeviceRegistrationKey", token } });
                return response.IsSucced;
            }
        }
        #endregion

        #region +simplified auth methods
        /// <summary>
        ///     Create a new login
        /// </summary>
        /// <param name="login">This is personal login you are going to used</param>
        /// <param name="password">This is your personal password.</param>
        /// <param name="email"></param>
        /// <returns></returns>
        public async Task<bool> TryRegisterNewLogin(string login, string password, string email)
        {
            return await RegisterNewLogin(login, password, email, false);
        }
        #endregion

        #region Methods

        /// <summary>
        ///     Must call this method before using the appContext, because it initialize the appContext for the first run logic.
        /// </summary>
        /// <returns></returns>
        protected async Task ForceLogin()
        {
            if (Credentials == null)
            {
                Credentials = new DeviceCredentials();
            }

            var forceOperation = false; //logic failed because some credentials errors, need to be perform the action again.
            try
            {
                await Login(Credentials);
            }
            catch (Exception e)
            {
                forceOperation = e.Is403or401Err();

                if (!forceOperation)
                {
                    //if the exception does not caused by the credential errors, then just throw the exception.
                    throw;
                }
            }

            if (forceOperation) //forceOperation the credentials caused errors, need to trigger credentialExpired so caller can be know it and take some actions.
            {
                OnCredentialExpired.Maybe(t => t.Invoke(this, new EventArgs()));
            }
        }


        /// <summary>
        ///     Perform Logic for different credentials into one entrance.
        /// </summary>
        /// <param name="credentials">
        ///     The method for checking the <see cref="IMobileObnorixServicesCredentials.LoginMode" /> and run the
        ///     proper login request.
        /// </param>
        /// <returns></returns>
        public async Task Login(IMobileObnorixServicesCredentials credentials)
        {
            _apiKeys = new LogonResponse();
            switch (credentials.LoginMode)
            {
                case LoginMode.AsDevice:
                    await Login((DeviceCredentials)credentials);
                    break;
                case LoginMode.AsUser:
                    await Login((UserCredentials)credentials);
                    break;
                case LoginMode.AsExtOAuthUser:
                    await Login((TokenCredentials)credentials);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }



        /// <summary>
        ///     Logon with client credentials
        /// </summary>
        /// <param name="credentials">
        ///     Credentials with fields <see cref="UserCredentials.Login" /> and
        ///     <see cref="UserCredentials.Password" />
        /// </param>
        /// <returns></returns>
        protected async Task Login(UserCredentials credentials)
        {
            var response = await RefreshApiKey(credentials.Login, credentials.Password);

            SetResponseResult(response, credentials);
        }

        /// <summary>
        ///     Logon with client credentials
        ///     <param name="credentials">Credentials with fields <see cref="TokenCredentials.Provider" /> and <see cref="TokenCredentials.Token" /> </param>
        /// </summary>
        /// <returns></returns>
        protected async Task Login(TokenCredentials credentials)
        {
            var response = await TryLoginFrom(credentials.Provider, credentials.Token);
            SetResponseResult(response, credentials);
        }

        /// <summary>
        ///     Logon with client credentials
        /// </summary>
        /// <param name="credentials">device</param>
        /// <returns></returns>
        protected async Task Login(DeviceCredentials credentials)
        {
            var forceOperation = false;//login failed just because some error , then try register the device login and try again.
            MobileObnorixServiceResponse<LogonResponse> response = null;

            //register device as anonymous if needed
            var devicePassword = FormatDevicePassword();
            try
            {
                response = await RefreshApiKey(DeviceId, devicePassword);
            }
            catch (Exception)
            {
                forceOperation = true;
            }

            if (forceOperation || !response.Maybe(t => t.IsSucced))
            {
                await RegisterNewLogin(DeviceId, devicePassword, null, true);
                response = await RefreshApiKey(DeviceId, devicePassword);
            }
            SetResponseResult(response, credentials);
        }

        /// <summary>
        ///     Logon with default parameters and DeviceId
        /// </summary>
        /// <returns>
        ///     <see cref="System.Threading.Tasks.Task" />
        /// </returns>
        public async Task LoginAsDevice()
        {
            await Login(new DeviceCredentials());
        }

        /// <summary>
        /// set the login respond into the MobileObnorixServicesClient client object.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="credentials"></param>
        protected void SetResponseResult(MobileObnorixServiceResponse<LogonResponse> response, IMobileObnorixServicesCredentials credentials)
        {
            if (response.IsSucced)
            {
                lock (_sync)
                {
                    Credentials = credentials;
                    _apiKeys = response.Data;
                }
            }
            else
            {
                if (response.Message == ErrorCodes.OAuthProviderTokenExpiredException.ToString())
                {
                    (credentials as TokenCredentials).Maybe(t => t.Expire());
                }
            }
        }

        /// <summary>
        ///     Build the module path for version 3 and later.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        string BuildModuleRefPath(string[] values)
        {
            return NavigationRoutes.BuildModuleRefPath(values);
        }

        MobileObnorixServicesVersion GetVersion()
        {
            return MobileObnorixServicesVersion.FromString(AppContext.Version);
        }

        Func<string[], string> SelectBuildModuleRefPathMethod()
        {
            if (GetVersion().Major < 3)
            {
                return BuildModuleRefPathv2;
            }

            return BuildModuleRefPath;
        }

        /// <summary>
        ///     Backward support for v2, please use it with care.
        ///     <para>`/{appName}/user/{login}/login` vs `/user/{login}/login`</para>
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        [Obsolete("Method for backward capability for v2. Please use BuildModuleRefPathLoginFrom instead")]
        string BuildModuleRefPathv2(string[] values)
        {
            var path = new List<string>();
            path.Add(AppContext.AppName);
            path.AddRange(values);
            return NavigationRoutes.BuildModuleRefPath(path.ToArray());
        }

        /// <summary>
        ///     Call the MobileObnorix app services to exchange the OAuth token with official services app specific token.
        ///     <para>
        ///         The obtained official services app specific token will be used when calling all the app specific services
        ///     </para>
        ///     
        /// </summary>
        /// <param name="oAuthProvider">the type of the external oauth provider, see <see cref="OAuthProviderType"/></param>
        /// <param name="oauthTokent">the oauth provider's access token</param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{LogonResponse}" />
        /// </returns>
        protected async Task<MobileObnorixServiceResponse<LogonResponse>> TryLoginFrom(OAuthProviderType oAuthProvider, string oauthTokent)
        {
            using (var client = new MobileObnorixServicesClientSession(_defaultApiKey, AppContext)) //integrated
            {
                string loginFromMethodPath = SelectBuildModuleRefPathMethod()?.Invoke(new[] { "LoginFrom", oAuthProvider.ToString() });
                var bodyValues = new Dictionary<string, string>() { { "DeviceId", DeviceId }, { "Token", oauthTokent } };
                return await client.Invoke<LogonResponse>(HttpMethod.POST, NavigationRoutes.BuildAuthPath, loginFromMethodPath, null, bodyValues, "application/x-www-form-urlencoded");
            }
        }

        /// <summary>
        ///     Use a client email to identify if a specific login exists and if this is the case it gets returned.
        /// </summary>
        /// <param name="email"></param>
        /// <returns>
        ///     The login registered with the email, or null.
        /// </returns>
        public async Task<string> ResolveLogin(string email)
        {
            using (var client = new MobileObnorixServicesClientSession(_defaultApiKey, AppContext)) //integrated
            {
                string loginMethodPath = NavigationRoutes.BuildModuleRefPath("RemindLogin");
                var bodyValues = new Dictionary<string, string>() { { "email", email } };
                var resp = await client.Invoke<JObject>(HttpMethod.POST, NavigationRoutes.BuildAuthPath, loginMethodPath, null, bodyValues, "application/x-www-form-urlencoded");
                return resp.IsSucced ? resp.Data.Maybe(t => t["Login"].Value<string>()) : null;
            }
        }
        #endregion


        #region +appenviroments methods
        /// <summary>
        /// Retrieve environment variables for the current app.
        /// <para>
        /// Allow for having flexible configurations for the same app that overrides default settings through backend settings manipulation. 
        /// </para>
        /// </summary>
        /// <returns><see cref="AppEnvironmentVarWrap"/></returns>
        public async Task<IEnumerable<AppEnvironmentVarWrap>> GetAppEnvironmentVarWrap()
        {
            using (var client = await OpenSession())
            {
                var responseObj = await client.Get<AppEnvironmentVarWrap[]>(NavigationRoutes.BuildModuleRefPath("AppEnviroment"));

                return responseObj.IsSucced ? responseObj.Data : new AppEnvironmentVarWrap[] { };
            }
        }
        #endregion

        #region +user account methods
        /// <summary>
        /// Logout current user.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Logout()
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<object>(
                    NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "Logout"), new Dictionary<string, string>());

                if (response.IsSucced)
                {
                    Credentials = new DeviceCredentials();
                    _apiKeys = new LogonResponse();
                }

                return response.IsSucced;
            }
        }

        /// <summary>
        ///     Call the MobileObnorix app services to get the profile information of current user.
        /// </summary>
        /// <returns>
        ///     <see cref="ProfileInfo" />
        /// </returns>
        public async Task<ProfileInfo> GetProfileInfo()
        {
            using (var client = await OpenSession())
            {
                var detectedProvider = Credentials as TokenCredentials;
                var externalProvider = detectedProvider.Maybe(t => t.Provider);
                var response = await client.Get<ProfileInfo>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "UserCoreInfo"));

                var nfo = response.Data;
                if (nfo != null && externalProvider != OAuthProviderType.Core)
                {
                    var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "UserExternaInfo", "From", externalProvider.ToString());
                    var responseExternalInfo = await client.Get<UserWrapExternalData>(path);
                    nfo.LoggedAs = responseExternalInfo.Data;
                }
                return nfo;
            }
        }

        /// <summary>
        /// Try to request confirm current user's email. Only work in online mode.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> TryRequestConfirmEmail()
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<object>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "RequestConfirmEmail"), new Dictionary<string, string>());
                return response.IsSucced;
            }
        }

        /// <summary>
        /// Try to request resetting the password to the one registered in MobileObnorix. (called by non-registered/non-logined user)
        /// </summary>
        /// <param name="emailOrLogin">Could be either the email or login registered in MobileObnorix backend.</param>
        /// <returns></returns>
        public async Task<bool> TryRequestResetPassword(string emailOrLogin)
        {
            using (var client = new MobileObnorixServicesClientSession(_defaultApiKey, AppContext)) //integrated
            {
                string method = NavigationRoutes.BuildModuleRefPath("ResetPasswordRequest");
                var bodyValues = new Dictionary<string, string>() { { "EmailOrLogin", emailOrLogin } };
                var resp = await client.Invoke<JObject>(HttpMethod.POST, NavigationRoutes.BuildAuthPath, method, null, bodyValues, "application/x-www-form-urlencoded");
                return resp.IsSucced && resp.Data.Maybe(t => t["ItemsFound"].Maybe(i => i.Value<bool>()));
            }
        }

        /// <summary>
        /// Change the password of the logined user's account.
        /// </summary>
        /// <param name="currentPassword">Current password</param>
        /// <param name="newPassword">New password</param>
        /// <returns></returns>
        public async Task<bool> TryChangePassword(string currentPassword, string newPassword)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<object>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "ChangePassword"),
                    new Dictionary<string, string>() { { "password", currentPassword }, { "newPassword", newPassword } });
                return response.IsSucced;
            }
        }

        /// <summary>
        /// Convert an external login account (e.g. FB or GooGle) to app-specific core login account
        /// </summary>
        /// <param name="newLogin">The login name for the new core account. It cannot be the same as of any of the other core accounts.</param>
        /// <param name="newEmail">The for the new core account. It can be the same as of any of the other core accounts.</param>
        /// <param name="newPassword">The login name for the new core account.</param>
        /// <remarks> This is not an exclusive action. The user in external account still exists.</remarks>
        /// <returns></returns>
        public async Task<bool> TryConvertAccountToCore(string newLogin, string newEmail, string newPassword)
        {
            if (Credentials.LoginMode != LoginMode.AsExtOAuthUser)
            {
                throw new NotSupportedException();
            }

            using (var client = await OpenSession())
            {
                var response = await client.Post<object>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.AccountLabel, "ConvertToCoreAccount"),
                    new Dictionary<string, string>() { { "newPassword", newPassword }, { "login", newLogin }, { "email", newEmail } });
                return response.IsSucced;
            }
        }
        #endregion

        #region +Products methods

        /// <summary>
        ///     Retrieve the full list of products, requesting the page count first and then every page.
        /// </summary>
        /// <returns>
        ///     <see cref=" Task{IEnumerable{T}}" />
        /// </returns>
        public async Task<IEnumerable<ProductWrap>> GetProdutcsChunkedAsync()
        {
            using (var client = await OpenSession())
            {
                var pages = await client.Get<int>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.ProductsLabel, NavigationRoutes.PagesCountLabel)).WithHandleException();

                var result = new List<ProductWrap>();
                for (var i = 1; i <= pages.Data; i++)
                {
                    var productsPaged = await client.Get<IEnumerable<ProductWrap>>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.ProductsLabel, NavigationRoutes.PageLabel, i.ToString())).WithHandleException();
                    result.AddRange(productsPaged.Data);
                }
                return result;
            }
        }

        #endregion

        #region +Purchases methods

        /// <summary>
        ///     Get user's purchase records in chucked packages.
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<PurchaseWrap>> GetPurchasesChunkedAsync()
        {
            using (var client = await OpenSession())
            {
                var pages = await client.Get<int>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, NavigationRoutes.PagesCountLabel)).WithHandleException();
                var result = new List<PurchaseWrap>();
                for (var i = 1; i <= pages.Data; i++)
                {
                    var purchaseMine = await client.Get<IEnumerable<PurchaseWrap>>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel
                        , NavigationRoutes.PageLabel, i.ToString())).WithHandleException();
                    result.AddRange(purchaseMine.Data);
                }
                return result;
            }
        }

        /// <summary>
        ///     Get all the purchases from current user.
        /// </summary>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{PurchaseWrap}" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<IEnumerable<PurchaseWrap>>> GetPurchasesAsync()
        {
            using (var client = await OpenSession())
            {
                var response = await client.Get<IEnumerable<PurchaseWrap>>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel)).WithHandleException();
                return response;
            }
        }

        /// <summary>
        /// Sets an item as "purchased" when this is free item.
        /// </summary>
        /// <param name="productKey">productkey, <see cref="ProductWrap.key"/></param>
        /// <returns></returns>
        public async Task<MobileObnorixServiceResponse<bool>> SetFreeItemPurchased(string productKey)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<bool>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "AddFree"),
                    new Dictionary<string, string>() { { "ProductKey", productKey } }).WithHandleException();

                return response;
            }
        }

        /// <summary>
        ///     Start purchase product with the product Key and receive PurchaseKey as return.
        /// </summary>
        /// <param name="productKey">The product key you want to make a purchase, key is <see cref="Product.key" />.</param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{PurchaseWrap}" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<PurchaseWrap>> StartPurchaseProductAsync(string productKey)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<PurchaseWrap>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "New"),
                    new Dictionary<string, string>() { { "ProductKey", productKey } }).WithHandleException();
                return response;
            }
        }

        /// <summary>
        ///     Complete the purchase process with the purchaseKey and purchase receipt from Apple itunes.
        /// </summary>
        /// <param name="purchaseKey">
        ///     The purchase key for this purchase. The "transactionid" of itunes purchase is not the purchase key. Purchase key is generated through <see cref="StartPurchaseProductAsync" />.
        /// </param>
        /// <param name="purchaseReciept">The purchase receipt of iTunes purchase. Should be original and not base64 encoded. </param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{ReceiptValidationResponse}" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<ReceiptValidationResponse>> ValidatePurchaseRecieptAsync(string purchaseKey, string purchaseReciept)
        {
            using (var client = await OpenSession())
            {
                var json = FormatReceiptJson(purchaseKey, purchaseReciept);
                var method = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Validate");
                var response = await client.Put<ReceiptValidationResponse>(method, json).WithHandleException();

                return response.IsFailed ? throw new Exception(response.Message) : response;
            }
        }

        /// <summary>
        ///     Build the receipt validation body with the base64 encoded receipt and the purchase key.
        /// </summary>
        protected static string FormatReceiptJson(string purchaseKey, string purchaseReciept)
        {
            return
                new StringBuilder().Append("{")
                    .Append("'Receipt':")
                    .AppendFormat("'{0}'", Convert.ToBase64String(Encoding.UTF8.GetBytes(purchaseReciept)))
                    .Append(", 'PurchaseKey':")
                    .AppendFormat("'{0}'", purchaseKey)
                    .Append("}").ToString();
        }

        /// <summary>
        ///     Mark a purchase process as fulfilled. You can only fulfill the purchase when the purchase already succedd and if
        ///     not, will generate an exception.
        /// </summary>
        /// <param name="purchaseKey">
        ///     The purchase key for this purchase.
        /// </param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{T}" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<bool>> MarkPurchaseFullfilledAsync(string purchaseKey)
        {
            var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Fulfill", purchaseKey);
            using (var client = await OpenSession())
            {
                return await client.Get<bool>(path).WithHandleException();
            }
        }

        /// <summary>
        ///     Mark a purchase process as cancelled/aborted. Only work when the purchase status is Unfinished.
        /// </summary>
        /// <param name="purchaseKey">
        ///     The purchase key for this purchase.
        /// </param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{T}" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<bool>> MarkPurchaseCancelledAsync(string purchaseKey)
        {
            var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Cancel", purchaseKey);
            using (var client = await OpenSession())
            {
                return await client.Get<bool>(path).WithHandleException();
            }
        }

        /// <summary>
        /// Get purchase by key. (not the purchase item key!)
        /// </summary>
        /// <param name="purchaseKey">The purchase key for this purchase.</param>
        /// <returns> <see cref="MobileObnorixServiceResponse{T}" /> </returns>
        public async Task<MobileObnorixServiceResponse<PurchaseWrap>> GetPurchaseAsync(string purchaseKey)
        {
            using (var client = await OpenSession())
            {
                var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Get", purchaseKey);
                return await client.Get<PurchaseWrap>(path).WithHandleException();
            }
        }

        /// <summary>
        /// Get platform specific key e.g. transaction identifier, for purchase (as PurchaseWrap.key)
        /// </summary>
        /// <param name="purchaseKey">purschase key (_PK_)</param>
        /// <returns></returns>
        public async Task<MobileObnorixServiceResponse<string>> GetPlatformPurchaseKey(string purchaseKey)
        {
            using (var client = await OpenSession())
            {
                var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "Get", purchaseKey, "PlatformPurchaseKey");
                return await client.Get<string>(path).WithHandleException();
            }
        }

        /// <summary>
        ///     Start the Import external purchase process in App Services.
        /// </summary>
        /// <param name="receipt">receipt data from Apple iTunes.</param>
        public async Task ImportLegacyPurchasesAsync(string receipt)
        {
            using (var client = await OpenSession())
            {
                var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "BulkImportExternal");
                var json =
                  new StringBuilder().Append("{")
                      .Append("'Receipt':")
                      .AppendFormat("'{0}'", Convert.ToBase64String(Encoding.UTF8.GetBytes(receipt)))
                      .Append("}").ToString();

                var response = await client.Post<object>(path, json).WithHandleException();
            }
        }

        /// <summary>
        /// Verifies a single external/legacy iTunes receipt
        /// </summary>
        /// <param name="receipt"></param>
        /// <returns></returns>
        public async Task<ImportExternalPurchaseResponse> ImportSingleLegacyPurchaseAsync(string receipt)
        {
            using (var client = await OpenSession())
            {
                var path = NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "ImportExternal");
                var json =
                  new StringBuilder().Append("{")
                      .Append("'Receipt':")
                      .AppendFormat("'{0}'", Convert.ToBase64String(Encoding.UTF8.GetBytes(receipt)))
                      .Append("}").ToString();

                var response = await client.Post<ImportExternalPurchaseResponse>(path, json).WithHandleException();
                return response.Data;
            }
        }

        /// <summary>
        ///     Try to activate a promo code.
        /// </summary>
        /// <param name="promoCode">see <see cref="Promocode.key" />.</param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{PromoCodeActivationReponse}" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<PromoCodeActivationReponse>> ActivatePromoCode(string promoCode)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<PromoCodeActivationReponse>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "ActivatePromoCode"),
                    new Dictionary<string, string>() { { "PromoCode", promoCode.ToLower() } }).WithHandleException();
                return response;
            }
        }

        /// <summary>
        ///     Full scan the purchases from non-public account (device) and merge them into the logged account. For current
        ///     login only.
        /// </summary>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse<bool>> CopyFromDeviceAccount()
        {
            using (var client = await OpenSession())
            {
                var response = await client.Post<bool>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.PurchasesLabel, "CopyFromDeviceAccount"), new Dictionary<string, string>()).WithHandleException();
                return response;
            }
        }
        #endregion

        #region +Personal proposals

        /// <summary>
        ///     Get list of all the avaliable per-user aspects. <see cref="AspectWrap.name" />
        /// </summary>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse{IEnumerable{AspectWrap}}" />
        /// </returns>
        public async Task<IEnumerable<AspectWrap>> PersonalProposals_GetGroupNamesAsync()
        {
            using (var client = await OpenSession())
            {
                var response = await client.Get<IEnumerable<AspectWrap>>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.ProposalsLabel, "ListGroups"));
                return response.Data;
            }
        }

        /// <summary>
        /// Get list of the proposal chosen for a specific product
        /// </summary>
        /// <param name="productKey"></param>
        /// <returns>
        /// array of ranks <see cref="Product.proposalids"/>
        /// </returns>
        public async Task<int[]> PersonalProposals_GetForProductAsync(string productKey)
        {
            using (var client = await OpenSession())
            {
                var response = await client.Get<int[]>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.ProposalsLabel, "ForProduct", productKey));
                return response.Data ?? new int[] { };
            }
        }

        /// <summary>
        ///     Used the selected proposal in this product.
        /// </summary>
        /// <param name="proposalId">The position id of the proposal</param>
        /// <param name="productKey">The couch db id of product document</param>
        /// <returns>
        ///     <see cref="MobileObnorixServiceResponse" />
        /// </returns>
        public async Task<MobileObnorixServiceResponse> PersonalProposals_Use(int proposalId, string productKey)
        {
            using (var client = await OpenSession())
            {
                return await client.Post<bool>(NavigationRoutes.BuildModuleRefPath(NavigationRoutes.MyLabel, NavigationRoutes.ProposalsLabel, "Use"),
                    new Dictionary<string, string>() { { "ProductKey", productKey }, { "Proposal", proposalId.ToString() } });
            }
        }
        #endregion


        #region +Private
        protected LogonResponse _apiKeys = new LogonResponse();
        private object _sync = new object();

        string FormatDevicePassword()
        {
            var passwordLength = 16;
            var bytes = new byte[passwordLength];
            var original = $"{DeviceId}-{"audiobookApp"}-{AppContext.Platform}-{"DEVICE_PASSWORD_SALT"}";
            var originalBytes = Encoding.UTF8.GetBytes(original);
            if (originalBytes.Length < passwordLength)
            {
                var padding = "!@#$%^&*()";
                var paddingBytes = Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(padding)));

                originalBytes.CopyTo(bytes, 0);
                paddingBytes.Take(passwordLength - originalBytes.Length).ToArray().CopyTo(bytes, originalBytes.Length);
            }
            else
            {
                bytes = originalBytes.Take(passwordLength).ToArray();
            }
            return new Guid(bytes).ToString("N");
        }

        private static byte[] ToJsonBytes<T>(T value)
        {
            var bytes = default(byte[]);
            using (var ms = new MemoryStream())
            {
                var serializer = JsonSerializer.Create(new JsonSerializerSettings());
                using (var writer = new StreamWriter(ms))
                using (var jsonWriter = new JsonTextWriter(writer))
                {
                    jsonWriter.Formatting = Formatting.Indented;
                    serializer.Serialize(jsonWriter, value);
                }
                bytes = ms.ToArray();
            }
            return bytes;
        }

        /// <summary>
        ///     The default Api key used before logon.
        /// </summary>
        string _defaultApiKey => Guid.Empty.ToString();

        /// <summary>
        ///     Perform the login request with the login path of the current version.
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        async Task<MobileObnorixServiceResponse<LogonResponse>> RefreshApiKey(string login, string password)
        {
            string loginMethodPath = SelectBuildModuleRefPathMethod()?.Invoke(new[] { "Login" });
            return await PerformLogin(login, password, loginMethodPath);
        }

        /// <summary>
        /// Register a new login
        /// <param name="login">New login name</param>
        /// <param name="password">password</param>
        /// <param name="email">email</param>
        /// <param name="isAnonymous">is this login anonymous(true)? or non-anonymous(false)? </param>
        /// </summary>
        /// <returns></returns>
        async Task<bool> RegisterNewLogin(string login, string password, string email, bool isAnonymous)
        {
            using (var client = new MobileObnorixServicesClientSession(_defaultApiKey, AppContext)) //integrated
            {
                var body = new
                {
                    Login = login,
                    Email = email,
                    IsAnonymous = isAnonymous
                };
                var response = await client.Invoke<object>(HttpMethod.PUT, NavigationRoutes.BuildAuthPath, "Create",
                    new Dictionary<string, string>() { { "password", password } }, null, "application/json", ToJsonBytes(body));
                return response.IsSucced;
            }
        }

        /// <summary>
        /// Perform login request
        /// <param name="login">login name to be used for authentication</param>
        /// <param name="password">password to be used for authentication</param>
        /// <param name="loginMethodPath">Login Method Path used in API for respective Device/User logins, <see cref="NavigationRoutes.BuildModuleRefPath(string[])"/></param>
        /// </summary>
        /// <returns></returns>
        protected async Task<MobileObnorixServiceResponse<LogonResponse>> PerformLogin(string login, string password, string loginMethodPath)
        {
            using (var client = new MobileObnorixServicesClientSession(_defaultApiKey, AppContext)) //integrated
            {
                var bodyValues = new Dictionary<string, string>() { { "login", login }, { "password", password }, { "DeviceId", DeviceId } };
                return await client.Invoke<LogonResponse>(HttpMethod.POST, NavigationRoutes.BuildAuthPath,
                                    loginMethodPath, null, bodyValues, "application/x-www-form-urlencoded");
            }
        }
        #endregion


        #region +openSession
        /// <summary>
        ///     opensession from apikey based service
        /// </summary>
        /// <returns></returns>
        Func<Task<IClientSession>> SelectOpenSessionMethod()
        {
            if (GetVersion().Major < 3)
            {
                return OpenSessionv2;
            }

            return OpenSessionv3;
        }

        protected async Task<IClientSession> OpenSession()
        {
            return await SelectOpenSessionMethod()();
        }

        /// <summary>
        ///     Open a session with the access token, refreshing the token first when it has expired.
        /// </summary>
        /// <returns></returns>
        protected async Task<IClientSession> OpenSessionv3()
        {
            var refreshToken = _apiKeys.Maybe(t => t.RefreshToken);
            if (_apiKeys.Maybe(t => t.IsExpired) && !string.IsNullOrEmpty(refreshToken))
            {
                //refresh it
                using (var client = new MobileObnorixServicesClientSession(_defaultApiKey, AppContext)) //integrated
                {
                    var bodyValues = new Dictionary<string, string>() { { "refresh_token", refreshToken }, { "DeviceId", DeviceId } };
                    var result = await client.Invoke<LogonResponse>(HttpMethod.POST, NavigationRoutes.BuildAuthPath,
                                        "RefreshAccessToken", null, bodyValues, "application/x-www-form-urlencoded");
                    // A refused refresh keeps the expired token: the call then gets a 401 and
                    // DoWithForceLogin logs in again.
                    if (result.IsSucced)
                    {
                        _apiKeys.ExpiresOn = result.Data.ExpiresOn;
                        _apiKeys.AccessToken = result.Data.AccessToken;
                        _apiKeys.RefreshToken = result.Data.RefreshToken ?? refreshToken;
                    }
                }
            }

            return new MobileObnorixServicesClientSession(_apiKeys.Maybe(t => t.AccessToken), AppContext);
        }

        /// <summary>
        ///     Backward capability - to deprecate with version 2xxx of apiservice
        /// </summary>
        /// <returns></returns>
        [Obsolete("Method for backward capability for v2. Please use OpenSession instead")]
        private async Task<IClientSession> OpenSessionv2()
        {
            return new MobileObnorixServicesClientSession(_apiKeys.Maybe(t => t.ApiKey), AppContext);
        }
        #endregion

        /// <summary>
        ///     reference implemention of calling with credentials
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public async Task<T> DoWithForceLogin<T>(Func<MobileObnorixServicesClient, Task<T>> action)
        {
            var result = default(T);
            var forceOperation = false; //logic failed because some credentials errors, need to be perform the action again.

            var client = this;
            if (client.IsLoggedIn == false)
            {
                await ForceLogin();
            }

            try
            {
                result = await action(client);
            }
            catch (Exception e)
            {
                forceOperation = e.Is403or401Err();

                if (!forceOperation)
                {
                    //if the exception does not caused by the credential errors, then just throw the exception.
                    throw;
                }
            }

            if (forceOperation) //forceOperation the credentials caused errors, need to trigger credentialExpired so caller can be know it and take some actions.
            {
                await ForceLogin();
                result = await action(client);
            }

            return result;
        }

        /// <summary>
        ///     Retrieve all matches from entityName, where T is the type of backend entity see <see cref="NavigationRoutes" />
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entityName"></param>
        /// <returns>
        ///     <see cref=" Task{IEnumerable{T}}" />
        /// </returns>
        public async Task<IEnumerable<T>> RetrieveFullListOf<T>(string entityName)
        {
            return await RetrieveFullListOf<T>(entityName, null);
        }

        /// <summary>
        ///     Retrieve all matches from entityName, where T is the type of backend entity see <see cref="NavigationRoutes" />
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entityName"></param>
        /// <returns>
        ///     <see cref=" Task{IEnumerable{T}}" />
        /// </returns>
        public async Task<IEnumerable<T>> RetrieveFullListOf<T>(string entityName, SearchRequest baseRequest)
        {
            using (var client = await OpenSession())
            {
                var result = new List<T>();
                var pageNum = 1;
                ApiPagedResponse<T> partialResult;
                do
                {
                    partialResult = await RunPagedRequest<T>(entityName, baseRequest, pageNum, client);
                    result.AddRange(partialResult.resultset);
                    pageNum++;
                } while (partialResult.Maybe(t => t.loadmore));
                return result;
            }
        }

        /// <summary>
        /// Perform a paginated <see cref="PagedRequest">request</see> search on a specific entity. Return a <see cref="ApiPagedResponse{T}">paginated response</see> that must be used for paginated navigation.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entityName"></param>
        /// <param name="request">request with criteria for search, see <see cref="PagedRequest"/></param>
        /// <returns></returns>
        public async Task<ApiPagedResponse<T>> RetrieveListOf<T>(string entityName, PagedRequest request)
        {
            using (var client = await OpenSession())
            {
                return await RunPagedRequest<T>(entityName, request, request.page, client);
            }
        }

        /// <summary>
        /// Run a paged search request.
        /// Performs the paginated <see cref="PagedRequest">request</see> search on a specific entity. Returns a <see cref="ApiPagedResponse{T}">paginated response</see> that must be used for paginated navigation.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entityName"></param>
        /// <param name="request">search request parameters</param>
        /// <param name="pageNum">page number to be returned</param>
        /// <param name="s">an open client session</param>
        /// <returns></returns>
        private async Task<ApiPagedResponse<T>> RunPagedRequest<T>(string entityName, SearchRequest request, int pageNum, IClientSession s)
        {
            var path = NavigationRoutes.BuildModuleRefPath("RetrieveList", entityName);
            var parameters = new Dictionary<string, string>() { { "page", pageNum.ToString() } };

            if (request != null)
            {
                parameters.Add("_search", request._search.ToString());
                parameters.Add("rows", request.rows.ToString());
                parameters.Add("searchField", request.searchField);
                parameters.Add("searchOper", request.searchOper.ToString());
                parameters.Add("searchString", request.searchString);
                parameters.Add("sidx", request.sidx);
                parameters.Add("sord", request.sord.ToString());
            }

            var response = await s.Get<ApiPagedResponse<T>>(path, parameters);
            return response.Data;
        }

        /// <summary>
        ///     Retriev the entity with the defined Id.
        /// </summary>
        /// <typeparam name="T">Type of entity you expect where T extents ClientObject</typeparam>
        /// <param name="entityName">Type of entity <see cref="EntityTypesNames" /></param>
        /// <param name="id" /> with <see cref="ClientObject.id"></see>
        /// <returns>Return null if failed <see cref="EntityTypesNames.IsDefined" /></returns>
        public async Task<T> RetrieveById<T>(string entityName, string id)
        {
            using (var client = await OpenSession())
            {
                var response =
                    (await client.Get<T>(NavigationRoutes.BuildModuleRefPath("Retrieve", entityName, id)).WithHandleException());
                return !response.IsSucced ? default(T) : response.Data;
            }
        }

        /// <summary>
        ///     Retriev the entity with the defined Id.
        /// </summary>
        /// <typeparam name="T">Type of entity you expect where T extents ClientObject</typeparam>
        /// <param name="entityName">Type of entity <see cref="EntityTypesNames" /></param>
        /// <param name="id" /> with <see cref="ClientObject.id"></see>
        /// <returns></returns>
        public async Task<T> RetrieveSavedViewById<T>(string entityName, string id, string savedViewName)
        {
            using (var client = await OpenSession())
            {

                var response = (await client.Get<T>(NavigationRoutes.BuildModuleRefPath(
                    "Retrieve", entityName, id, savedViewName)).WithHandleException());
                return !response.IsSucced ? default(T) : response.Data;
            }
        }
    }
}
