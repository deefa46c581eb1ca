// Stand-in for the game's backend server: the routes the backend clients call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Obnorix.Mobile.Backend.Games.Domain;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackendServer
{
    /// <summary>
    /// One request as the handlers see it.
    /// </summary>
    public class ApiRequest
    {
        public string Method { get; set; }
        public string[] Segments { get; set; }
        public IQueryCollection Query { get; set; }
        public IHeaderDictionary Headers { get; set; }
        public string Body { get; set; }
        public Dictionary<string, string> Form { get; set; } = new Dictionary<string, string>();
        public SessionToken Session { get; set; }
        public Account Account { get; set; }

        public string FormValue(string name)
        {
            string value;
            return Form.TryGetValue(name, out value) ? value : null;
        }
    }

    /// <summary>
    /// An answer: the service envelope, or a bare HTTP status (401, 403, 404).
    /// </summary>
    public class ApiResult
    {
        public int Status { get; set; } = 200;
        public object Body { get; set; }

        public static ApiResult Ok(object data)
        {
            return new ApiResult { Body = new { IsSucced = true, Message = (string)null, Data = data, ErrorDetails = (object)null } };
        }

        public static ApiResult Fail(string message, object details = null)
        {
            return new ApiResult { Body = new { IsSucced = false, Message = message, Data = (object)null, ErrorDetails = details } };
        }

        public static ApiResult Fail(ErrorCodes code, object details = null)
        {
            return Fail(code.ToString(), details);
        }

        public static ApiResult Code(int status)
        {
            return new ApiResult { Status = status };
        }
    }

    public class BackendApi
    {
        // Header names of the two client generations: ObnorixMobileBackendClient uses prefix "x-dratania", ObnorixMobileBackendGamesClient "x-1capps".
        private const string OldPrefix = "x-dratania";
        private const string GamesPrefix = "x-1capps";
        private const string StandInAdminHeader = "X-StandIn-Admin";

        private readonly BackendStore _store;
        private readonly BackendServerOptions _options;

        public BackendApi(BackendStore store, BackendServerOptions options)
        {
            _store = store;
            _options = options;
        }

        public async Task HandleAsync(HttpContext context)
        {
            ApiResult result;
            try
            {
                var request = await ReadAsync(context);
                lock (_store.Sync)
                {
                    result = Dispatch(request, context);
                }
            }
            catch (JsonException)
            {
                result = ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
            }

            context.Response.StatusCode = result.Status;
            if (result.Body != null)
            {
                context.Response.ContentType = "application/json; charset=utf-8";
                await context.Response.WriteAsync(JsonConvert.SerializeObject(result.Body));
            }
        }

        private static async Task<ApiRequest> ReadAsync(HttpContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync();
            }

            var request = new ApiRequest
            {
                Method = context.Request.Method,
                Segments = context.Request.Path.Value.Split('/', StringSplitOptions.RemoveEmptyEntries),
                Query = context.Request.Query,
                Headers = context.Request.Headers,
                Body = body
            };

            if ((context.Request.ContentType ?? string.Empty).StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var pair in QueryHelpers.ParseQuery(body))
                {
                    request.Form[pair.Key] = pair.Value.ToString();
                }
            }

            return request;
        }

        private string Header(ApiRequest request, string name)
        {
            var value = request.Headers[name].ToString();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private ApiResult Dispatch(ApiRequest request, HttpContext context)
        {
            var s = request.Segments;
            if (s.Length == 0)
            {
                return ApiResult.Code(404);
            }

            if (Is(s[0], "standin"))
            {
                return StandIn(request, s.Skip(1).ToArray());
            }

            // The lite API's client holds no application secret: it signs nothing.
            if (Is(s[0], "lite"))
            {
                return Lite(request, s.Skip(1).ToArray());
            }

            if (!SignatureIsValid(request, context))
            {
                return ApiResult.Code(403);
            }

            if (Is(s[0], "auth"))
            {
                return Auth(request, s.Skip(1).ToArray());
            }

            if (Is(s[0], "api") && s.Length > 1 && Is(s[1], "auth"))
            {
                return Auth(request, s.Skip(2).ToArray());
            }

            if (Is(s[0], "api") && s.Length > 2)
            {
                return Root(request, s.Skip(2).ToArray());
            }

            if (Is(s[0], "Admin") && s.Length > 2)
            {
                return Admin(request, s.Skip(2).ToArray());
            }

            return ApiResult.Code(404);
        }

        #region signing

        public static string Sign(string secret, string text)
        {
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// ObnorixMobileBackendClient signs every request (method, path, timestamp and body) with its application's
        /// secret; ObnorixMobileBackendGamesClient signs its form fields. A request of either kind that comes without a valid
        /// signature is refused.
        /// </summary>
        private bool SignatureIsValid(ApiRequest request, HttpContext context)
        {
            var oldSignature = Header(request, OldPrefix + "-REST-ApplicationKey");
            if (oldSignature != null || Header(request, OldPrefix + "-REST-ApiKey") != null)
            {
                string secret;
                var appName = Header(request, OldPrefix + "-ApplicationId");
                if (oldSignature == null || appName == null || !_options.Apps.TryGetValue(appName, out secret))
                {
                    return false;
                }

                var text = string.Format("{0}\n{1}\n{2}\n{3}", request.Method, context.Request.Path.ToUriComponent(),
                    Header(request, OldPrefix + "-TimeStamp"), request.Body);
                return FixedTimeEquals(Sign(secret, text), oldSignature);
            }

            var formSignature = Header(request, GamesPrefix + "-FormParameters");
            if (formSignature != null)
            {
                return _options.Apps.Values.Any(secret => FixedTimeEquals(Sign(secret, request.Body), formSignature));
            }

            // Form fields always come signed (the games client signs them, the older client signs
            // everything); only the games client's GETs and JSON bodies go unsigned.
            return request.Form.Count == 0;
        }

        private static bool FixedTimeEquals(string a, string b)
        {
            return CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(a), Encoding.UTF8.GetBytes(b));
        }

        private static string Hash(string password)
        {
            return Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? string.Empty)));
        }

        #endregion

        #region auth

        private ApiResult Auth(ApiRequest request, string[] s)
        {
            // v2 login routes carry the application name first: {App}/Login/, {App}/LoginFrom/{p}/.
            if (s.Length > 1 && (Is(s[1], "Login") || Is(s[1], "LoginFrom")))
            {
                s = s.Skip(1).ToArray();
            }

            if (s.Length == 0)
            {
                return ApiResult.Code(404);
            }

            switch (s[0].ToLowerInvariant())
            {
                case "create":
                    return CreateAccount(request);
                case "login":
                    return Login(request);
                case "loginfrom":
                    // The stand-in cannot check a token with an external provider.
                    return ApiResult.Fail(ErrorCodes.OAuthProviderNotSupportedException);
                case "refreshaccesstoken":
                    return RefreshAccessToken(request);
                case "resetpasswordrequest":
                {
                    var key = request.FormValue("EmailOrLogin");
                    var found = _store.Accounts.Values.Any(a => Is(a.Login, key) || (a.Email != null && Is(a.Email, key)));
                    return ApiResult.Ok(new { ItemsFound = found });
                }
                case "remindlogin":
                {
                    var email = request.FormValue("email");
                    var account = _store.Accounts.Values.FirstOrDefault(a => a.Email != null && Is(a.Email, email));
                    return account == null ? ApiResult.Fail(ErrorCodes.LoginNotFoundException) : ApiResult.Ok(new { Login = account.Login });
                }
                default:
                    return ApiResult.Code(404);
            }
        }

        private ApiResult CreateAccount(ApiRequest request)
        {
            var body = JObject.Parse(string.IsNullOrEmpty(request.Body) ? "{}" : request.Body);
            var login = body.Value<string>("Login");
            var password = request.Query["password"].ToString();
            if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
            {
                return ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
            }

            if (_store.Accounts.ContainsKey(login))
            {
                return ApiResult.Fail(ErrorCodes.CredentialsExistException);
            }

            _store.Accounts[login] = new Account
            {
                Login = login,
                PasswordHash = Hash(password),
                Email = body.Value<string>("Email"),
                IsAnonymous = body.Value<bool?>("IsAnonymous") ?? false
            };
            return ApiResult.Ok(true);
        }

        private ApiResult Login(ApiRequest request)
        {
            Account account;
            if (!_store.Accounts.TryGetValue(request.FormValue("login") ?? string.Empty, out account)
                || account.PasswordHash != Hash(request.FormValue("password")))
            {
                return ApiResult.Fail(ErrorCodes.LoginNotFoundException);
            }

            return ApiResult.Ok(ToLogon(_store.IssueToken(account.Login, request.FormValue("DeviceId"))));
        }

        private ApiResult RefreshAccessToken(ApiRequest request)
        {
            SessionToken old;
            if (!_store.RefreshTokens.TryGetValue(request.FormValue("refresh_token") ?? string.Empty, out old))
            {
                return ApiResult.Fail(ErrorCodes.OAuthProviderTokenExpiredException);
            }

            _store.DropToken(old);
            return ApiResult.Ok(ToLogon(_store.IssueToken(old.Login, request.FormValue("DeviceId") ?? old.DeviceId)));
        }

        private static object ToLogon(SessionToken token)
        {
            // v2 clients send ApiKey, v3 clients AccessToken: both are the same session key.
            return new { ApiKey = token.AccessToken, AccessToken = token.AccessToken, RefreshToken = token.RefreshToken, ExpiresOn = token.ExpiresOn };
        }

        /// <summary>
        /// Finds the session of the request's key. False means the key is unknown or expired (401).
        /// "anonymous" and the empty key of a client that has not logged in give no session.
        /// </summary>
        private bool ResolveSession(ApiRequest request)
        {
            var key = Header(request, OldPrefix + "-REST-ApiKey") ?? Header(request, GamesPrefix + "-REST-ApiKey");
            if (key == null || key == "anonymous" || key == Guid.Empty.ToString())
            {
                return true;
            }

            SessionToken token;
            if (!_store.Tokens.TryGetValue(key, out token) || token.ExpiresOn <= DateTime.UtcNow || !_store.Accounts.ContainsKey(token.Login))
            {
                return false;
            }

            request.Session = token;
            request.Account = _store.Accounts[token.Login];
            return true;
        }

        #endregion

        #region root

        private ApiResult Root(ApiRequest request, string[] s)
        {
            if (!ResolveSession(request))
            {
                return ApiResult.Code(401);
            }

            switch (s[0].ToLowerInvariant())
            {
                case "appenviroment":
                    return ApiResult.Ok(_store.EnvironmentVariables.Select(v => new AppEnvironmentVarWrap { Name = v.Name, Value = v.Value, VarType = v.VarType }).ToArray());
                case "products":
                    return Paged(s.Skip(1).ToArray(), _store.Products);
                case "retrieve":
                    return Retrieve(request, s.Skip(1).ToArray());
                case "retrievelist":
                    return RetrieveList(request, s.Skip(1).ToArray());
            }

            if (request.Account == null)
            {
                return ApiResult.Code(401);
            }

            switch (s[0].ToLowerInvariant())
            {
                case "my":
                    if (s.Length > 1 && Is(s[1], "Account"))
                    {
                        return MyAccount(request, s.Skip(2).ToArray());
                    }

                    if (s.Length > 1 && Is(s[1], "Purchases"))
                    {
                        return MyPurchases(request, s.Skip(2).ToArray());
                    }

                    if (s.Length > 2 && Is(s[1], "Proposals"))
                    {
                        // The stand-in stores no personal proposals.
                        return Is(s[2], "Use") ? ApiResult.Fail("ProposalNotFound") : ApiResult.Ok(new object[0]);
                    }

                    break;
                case "pushservices":
                    if (s.Length > 1 && Is(s[1], "RegisterDevice"))
                    {
                        return ApiResult.Ok(request.Account.PushTokens.Add(request.FormValue("DeviceRegistrationKey") ?? string.Empty) || true);
                    }

                    if (s.Length > 1 && Is(s[1], "UnregisterDevice"))
                    {
                        return ApiResult.Ok(request.Account.PushTokens.Remove(request.FormValue("DeviceRegistrationKey") ?? string.Empty));
                    }

                    break;
                case "integration":
                    if (s.Length > 3 && Is(s[1], "Vk") && Is(s[2], "run") && Is(s[3], "addAppEvent"))
                    {
                        _store.VkEvents.Add(new VkAppEvent
                        {
                            Login = request.Account.Login,
                            UserId = request.FormValue("user_id"),
                            ActivityId = request.FormValue("activity_id"),
                            Value = request.FormValue("value")
                        });
                        return ApiResult.Ok(new { Content = "{\"response\":1}" });
                    }

                    break;
                case "admin":
                    return Admin(request, s.Skip(1).ToArray());
            }

            return ApiResult.Code(404);
        }

        private ApiResult MyAccount(ApiRequest request, string[] s)
        {
            var account = request.Account;
            switch (s.Length == 0 ? string.Empty : s[0].ToLowerInvariant())
            {
                case "logout":
                    _store.DropToken(request.Session);
                    return ApiResult.Ok(true);
                case "requestconfirmemail":
                    if (string.IsNullOrEmpty(account.Email))
                    {
                        return ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
                    }

                    return account.EmailIsVerified ? ApiResult.Fail(ErrorCodes.EmailIsAlreadyVerified) : ApiResult.Ok(true);
                case "changepassword":
                    if (account.PasswordHash != Hash(request.FormValue("password")) || string.IsNullOrEmpty(request.FormValue("newPassword")))
                    {
                        return ApiResult.Fail(ErrorCodes.LoginNotFoundException);
                    }

                    account.PasswordHash = Hash(request.FormValue("newPassword"));
                    return ApiResult.Ok(true);
                case "converttocoreaccount":
                    // Only external (OAuth) accounts convert, and the stand-in has none.
                    return ApiResult.Fail(ErrorCodes.OperationNotSupportedForCurrentLoginTypeException);
                case "usercoreinfo":
                    return ApiResult.Ok(new UserWrap
                    {
                        Login = account.Login,
                        Email = account.Email,
                        IsAnonymous = account.IsAnonymous,
                        EmailIsVerified = account.EmailIsVerified,
                        LoginType = account.IsAnonymous ? LoginType.AsDevice : LoginType.AsUser
                    });
                case "userexternainfo":
                    return ApiResult.Fail(ErrorCodes.OAuthProviderUserNotRegisteredYet);
            }

            return ApiResult.Code(404);
        }

        #endregion

        #region purchases

        private ApiResult MyPurchases(ApiRequest request, string[] s)
        {
            var account = request.Account;
            var listed = account.Purchases.Where(p => p.State == PurchaseState.Fulfilled).Select(p => p.ToWrap()).ToList();
            if (s.Length == 0)
            {
                return ApiResult.Ok(listed);
            }

            switch (s[0].ToLowerInvariant())
            {
                case "pagescount":
                case "page":
                    return Paged(s, listed);
                case "get":
                {
                    var purchase = s.Length > 1 ? Find(account, s[1]) : null;
                    if (purchase == null)
                    {
                        return ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
                    }

                    return s.Length > 2 && Is(s[2], "PlatformPurchaseKey") ? ApiResult.Ok(purchase.PlatformPurchaseKey) : ApiResult.Ok(purchase.ToWrap());
                }
                case "addfree":
                {
                    var product = FindProduct(request.FormValue("ProductKey"));
                    if (product == null || !product.IsFree)
                    {
                        return ApiResult.Fail(ErrorCodes.ProductItemIsNotFreeException);
                    }

                    if (!Owns(account, product.ProductKey))
                    {
                        account.Purchases.Add(NewPurchase(request, product, PurchaseState.Fulfilled, AcquireSource.Free));
                    }

                    return ApiResult.Ok(true);
                }
                case "new":
                {
                    var product = FindProduct(request.FormValue("ProductKey"));
                    if (product == null)
                    {
                        return ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
                    }

                    var existing = account.Purchases.FirstOrDefault(p => p.ProductKey == product.ProductKey && p.State == PurchaseState.Fulfilled);
                    if (existing != null)
                    {
                        return ApiResult.Fail(ErrorCodes.CredentialsExistException, existing.ToWrap());
                    }

                    var purchase = NewPurchase(request, product, PurchaseState.Started, AcquireSource.Purchase);
                    account.Purchases.Add(purchase);
                    return ApiResult.Ok(purchase.ToWrap());
                }
                case "validate":
                    return Validate(request);
                case "fulfill":
                {
                    // Only a validated purchase is fulfilled, and the stand-in validates none.
                    var purchase = s.Length > 1 ? Find(account, s[1]) : null;
                    if (purchase == null || purchase.State != PurchaseState.Validated)
                    {
                        return ApiResult.Ok(false);
                    }

                    purchase.State = PurchaseState.Fulfilled;
                    return ApiResult.Ok(true);
                }
                case "cancel":
                {
                    var purchase = s.Length > 1 ? Find(account, s[1]) : null;
                    if (purchase == null || (purchase.State != PurchaseState.Started && purchase.State != PurchaseState.NotStarted))
                    {
                        return ApiResult.Ok(false);
                    }

                    purchase.State = PurchaseState.Cancelled;
                    return ApiResult.Ok(true);
                }
                case "importexternal":
                    // External receipts are refused like every other receipt.
                    return ApiResult.Ok(new ImportExternalPurchaseResponse { OperationSucceded = false });
                case "bulkimportexternal":
                    return ApiResult.Fail(ErrorCodes.WrongReceiptException);
                case "activatepromocode":
                    return ActivatePromoCode(request);
                case "copyfromdeviceaccount":
                {
                    Account device;
                    if (request.Session.DeviceId == null || !_store.Accounts.TryGetValue(request.Session.DeviceId, out device) || device == account)
                    {
                        return ApiResult.Ok(false);
                    }

                    foreach (var purchase in device.Purchases.Where(p => p.State == PurchaseState.Fulfilled && !Owns(account, p.ProductKey)).ToList())
                    {
                        account.Purchases.Add(new StoredPurchase
                        {
                            PurchaseKey = Guid.NewGuid().ToString("N"),
                            ProductKey = purchase.ProductKey,
                            ProductName = purchase.ProductName,
                            ProductGroupKey = purchase.ProductGroupKey,
                            Platform = purchase.Platform,
                            State = PurchaseState.Fulfilled,
                            Source = AcquireSource.MigratedFromUserDeviceAcc
                        });
                    }

                    return ApiResult.Ok(true);
                }
            }

            return ApiResult.Code(404);
        }

        /// <summary>
        /// The stand-in talks to no store, so it cannot prove a receipt: every validation is
        /// refused and the purchase is rejected.
        /// </summary>
        private ApiResult Validate(ApiRequest request)
        {
            var body = JObject.Parse(request.Body);
            var purchase = Find(request.Account, body.Value<string>("PurchaseKey"));
            if (purchase == null)
            {
                return ApiResult.Ok(new ReceiptValidationResponse(false, ReceiptValidationState.InvalidTransactionKey));
            }

            if (purchase.State != PurchaseState.Started)
            {
                return ApiResult.Ok(new ReceiptValidationResponse(false, ReceiptValidationState.DuplicateRequest) { PurchaseKey = purchase.PurchaseKey });
            }

            purchase.State = PurchaseState.Rejected;
            var refused = ReceiptValidationResponse.CreateWrongRecieptResponse();
            refused.PurchaseKey = purchase.PurchaseKey;
            refused.Details = "The stand-in backend validates no receipts.";
            return ApiResult.Ok(refused);
        }

        private ApiResult ActivatePromoCode(ApiRequest request)
        {
            PromoCode code;
            var account = request.Account;
            if (!_store.PromoCodes.TryGetValue(request.FormValue("PromoCode") ?? string.Empty, out code))
            {
                return ApiResult.Ok(new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.Wrong });
            }

            if (code.ExpiresOn.HasValue && code.ExpiresOn.Value <= DateTime.UtcNow)
            {
                return ApiResult.Ok(new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.PromoActionExpired });
            }

            if (code.UsedBy.Contains(account.Login))
            {
                return ApiResult.Ok(new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.CodeActivatedBySameUserEarlier });
            }

            if (code.UsedBy.Count >= code.MaxUses)
            {
                return ApiResult.Ok(new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.CodeExpired });
            }

            code.UsedBy.Add(account.Login);
            var unblocked = new List<string>();
            foreach (var product in code.Products.Select(FindProduct).Where(p => p != null))
            {
                if (!Owns(account, product.ProductKey))
                {
                    account.Purchases.Add(NewPurchase(request, product, PurchaseState.Fulfilled, AcquireSource.PromoCode));
                }

                unblocked.Add(product.ProductKey);
            }

            return ApiResult.Ok(new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.Succeded, UnblockedItems = unblocked });
        }

        private static StoredPurchase Find(Account account, string purchaseKey)
        {
            return account.Purchases.FirstOrDefault(p => p.PurchaseKey == purchaseKey);
        }

        private static bool Owns(Account account, string productKey)
        {
            return account.Purchases.Any(p => p.ProductKey == productKey && p.State == PurchaseState.Fulfilled);
        }

        private ProductWrap FindProduct(string productKey)
        {
            return _store.Products.FirstOrDefault(p => Is(p.ProductKey, productKey));
        }

        private static StoredPurchase NewPurchase(ApiRequest request, ProductWrap product, PurchaseState state, AcquireSource source)
        {
            int platform;
            int.TryParse(request.Query["Platform"].ToString(), out platform);
            return new StoredPurchase
            {
                PurchaseKey = Guid.NewGuid().ToString("N"),
                ProductKey = product.ProductKey,
                ProductName = product.ProductName,
                ProductGroupKey = product.ProductGroupKey,
                Platform = (Platform)platform,
                State = state,
                Source = source
            };
        }

        #endregion

        #region entities

        /// <summary>
        /// "PagesCount" gives the number of pages, "Page/{i}" page i (from 1).
        /// </summary>
        private ApiResult Paged<T>(string[] s, IList<T> items)
        {
            var size = Math.Max(1, _options.PageSize);
            if (s.Length > 0 && Is(s[0], "PagesCount"))
            {
                return ApiResult.Ok((items.Count + size - 1) / size);
            }

            int page;
            if (s.Length > 1 && Is(s[0], "Page") && int.TryParse(s[1], out page) && page > 0)
            {
                return ApiResult.Ok(items.Skip((page - 1) * size).Take(size).ToList());
            }

            return ApiResult.Code(404);
        }

        private ApiResult Retrieve(ApiRequest request, string[] s)
        {
            if (s.Length < 2)
            {
                return ApiResult.Code(404);
            }

            if (Is(s[0], "CrossPromoCounter"))
            {
                int count;
                _store.CrossPromoCounters.TryGetValue(s[1], out count);
                _store.CrossPromoCounters[s[1]] = ++count;
                return ApiResult.Ok(count);
            }

            if (Is(s[0], "UserAlias") && Is(s[1], "my"))
            {
                if (request.Account == null)
                {
                    return ApiResult.Code(401);
                }

                request.Account.Alias = request.Account.Alias ?? Guid.NewGuid().ToString("N");
                return ApiResult.Ok(new { UserAlias = request.Account.Alias });
            }

            JObject item;
            return _store.EntitySet(s[0]).TryGetValue(s[1], out item) ? ApiResult.Ok(item) : ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
        }

        /// <summary>
        /// ObnorixMobileBackendGamesClient asks RetrieveList/{entity}/ with page, rows and a search in the query; ObnorixMobileBackendClient asks
        /// RetrieveList/{entity}/PagesCount/ and RetrieveList/{entity}/Page/{i}/.
        /// </summary>
        private ApiResult RetrieveList(ApiRequest request, string[] s)
        {
            if (s.Length == 0)
            {
                return ApiResult.Code(404);
            }

            var items = _store.EntitySet(s[0]).Values.ToList();
            if (s.Length > 1)
            {
                return Paged(s.Skip(1).ToArray(), items);
            }

            bool search;
            if (bool.TryParse(request.Query["_search"].ToString(), out search) && search)
            {
                var field = request.Query["searchField"].ToString();
                var text = request.Query["searchString"].ToString();
                var oper = request.Query["searchOper"].ToString();
                items = items.Where(i => Matches(i.Value<string>(field) ?? i[field]?.ToString(), oper, text)).ToList();
            }

            var sidx = request.Query["sidx"].ToString();
            if (!string.IsNullOrEmpty(sidx))
            {
                items = items.OrderBy(i => i[sidx]?.ToString(), StringComparer.Ordinal).ToList();
                if (Is(request.Query["sord"].ToString(), "desc"))
                {
                    items.Reverse();
                }
            }

            int page, rows;
            if (!int.TryParse(request.Query["page"].ToString(), out page) || page < 1)
            {
                page = 1;
            }

            if (!int.TryParse(request.Query["rows"].ToString(), out rows) || rows < 1)
            {
                rows = _options.PageSize;
            }

            return ApiResult.Ok(new ApiPagedResponse<JObject>
            {
                page = page,
                resultset = items.Skip((page - 1) * rows).Take(rows).ToList(),
                loadmore = page * rows < items.Count
            });
        }

        private static bool Matches(string value, string oper, string text)
        {
            value = value ?? string.Empty;
            text = text ?? string.Empty;
            switch (oper)
            {
                case "eq": return string.Equals(value, text, StringComparison.OrdinalIgnoreCase);
                case "ne": return !string.Equals(value, text, StringComparison.OrdinalIgnoreCase);
                case "bw": return value.StartsWith(text, StringComparison.OrdinalIgnoreCase);
                case "bn": return !value.StartsWith(text, StringComparison.OrdinalIgnoreCase);
                case "ew": return value.EndsWith(text, StringComparison.OrdinalIgnoreCase);
                case "en": return !value.EndsWith(text, StringComparison.OrdinalIgnoreCase);
                case "cn": return value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                case "nc": return value.IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0;
                case "nu": return value.Length == 0;
                case "nn": return value.Length != 0;
                default: return true;
            }
        }

        #endregion

        #region v3 lite

        /// <summary>
        /// The v3 "lite" API of RenriNexBackend's BackendClientLite, under /lite/. A device registers a game
        /// session (POST sessions/), opens it for a bearer token (POST sessions/use/, 404 for an
        /// unknown session) and refreshes that (POST sessions/refresh/); user/... needs the token
        /// (401 without a valid one). Answers are plain JSON, single values as {"result": ...}.
        ///   GET  time/, environment/
        ///   GET  user/alias/, user/providers/, user/items/, user/links/?serviceName&amp;serviceUserId
        ///   GET/PUT user/config/ (form value), user/missions/state/, user/missions/active/ (JSON arrays)
        ///   POST user/items/ {userAlias, transactionId, reason, delta}, user/archive/,
        ///        user/links/ (form serviceName, serviceUserId), user/promocode/ (form code)
        ///   DELETE user/links/?serviceName&amp;serviceUserId
        /// </summary>
        private ApiResult Lite(ApiRequest request, string[] s)
        {
            if (s.Length == 0)
            {
                return ApiResult.Code(404);
            }

            switch (s[0].ToLowerInvariant())
            {
                case "time":
                    return Plain(new { result = DateTime.UtcNow.Ticks });
                case "environment":
                    return Plain(_store.EnvironmentVariables.Select(v => new { name = v.Name, value = v.Value, varType = (int)v.VarType }).ToArray());
                case "sessions":
                    return LiteSessions(request, s.Skip(1).ToArray());
                case "user":
                    break;
                default:
                    return ApiResult.Code(404);
            }

            var key = Header(request, "Authorization");
            SessionToken token;
            GameSession session;
            if (key == null || !key.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                || !_store.GameTokens.TryGetValue(key.Substring(7).Trim(), out token) || token.ExpiresOn <= DateTime.UtcNow
                || !_store.GameSessions.TryGetValue(token.Login, out session))
            {
                return ApiResult.Code(401);
            }

            return LiteUser(request, session, s.Skip(1).ToArray());
        }

        private ApiResult LiteSessions(ApiRequest request, string[] s)
        {
            if (request.Method != "POST")
            {
                return ApiResult.Code(404);
            }

            if (s.Length == 0)
            {
                int platform;
                int.TryParse(request.FormValue("platform"), out platform);
                var session = new GameSession
                {
                    SessionId = Guid.NewGuid().ToString("N"),
                    Alias = Guid.NewGuid().ToString("N"),
                    DeviceId = request.FormValue("deviceId"),
                    Platform = platform,
                    ModifiedOn = DateTime.UtcNow.ToString("o")
                };
                _store.GameSessions[session.SessionId] = session;
                return Plain(new { gameSessionId = session.SessionId });
            }

            SessionToken token;
            switch (s[0].ToLowerInvariant())
            {
                case "use":
                {
                    GameSession session;
                    var sessionId = JObject.Parse(string.IsNullOrEmpty(request.Body) ? "{}" : request.Body).Value<string>("gameSessionId");
                    if (sessionId == null || !_store.GameSessions.TryGetValue(sessionId, out session))
                    {
                        return ApiResult.Code(404);
                    }

                    session.ModifiedOn = DateTime.UtcNow.ToString("o");
                    token = _store.IssueGameToken(session.SessionId, request.Query["deviceId"].ToString());
                    break;
                }
                case "refresh":
                {
                    SessionToken old;
                    if (!_store.GameRefreshTokens.TryGetValue(request.FormValue("refresh_token") ?? string.Empty, out old)
                        || !_store.GameSessions.ContainsKey(old.Login))
                    {
                        return ApiResult.Code(401);
                    }

                    _store.GameTokens.Remove(old.AccessToken);
                    _store.GameRefreshTokens.Remove(old.RefreshToken);
                    token = _store.IssueGameToken(old.Login, old.DeviceId);
                    break;
                }
                default:
                    return ApiResult.Code(404);
            }

            return Plain(new { access_token = token.AccessToken, refresh_token = token.RefreshToken, expires_on = token.ExpiresOn.Ticks });
        }

        private ApiResult LiteUser(ApiRequest request, GameSession session, string[] s)
        {
            var route = string.Join("/", s).ToLowerInvariant();
            switch (request.Method + " " + route)
            {
                case "GET alias":
                    return Plain(new { result = session.Alias });
                case "GET config":
                    return Plain(new { result = session.Config });
                case "PUT config":
                    session.Config = request.FormValue("value");
                    return LiteOk();
                case "POST archive":
                    session.IsArchived = true;
                    return LiteOk();
                case "GET items":
                    return Plain(new { result = "OK", data = new { userLoots = session.Items.Select(i => new UserLoot { LootKey = i.Key, Amount = i.Value }).ToArray() } });
                case "POST items":
                    return UpdateItems(session, JObject.Parse(request.Body));
                case "GET providers":
                    return Plain(session.Links.Select(l => new { syncType = l.Key, userServiceIdentifier = l.Value, modifiedOn = session.ModifiedOn }).ToArray());
                case "GET links":
                case "POST links":
                case "DELETE links":
                {
                    var service = ServiceCode(request.Method == "POST" ? request.FormValue("serviceName") : request.Query["serviceName"].ToString());
                    var userId = request.Method == "POST" ? request.FormValue("serviceUserId") : request.Query["serviceUserId"].ToString();
                    if (service == 0 || string.IsNullOrEmpty(userId))
                    {
                        return ApiResult.Code(400);
                    }

                    var linked = _store.GameSessions.Values.Where(g => g.Links.ContainsKey(service) && g.Links[service] == userId).ToList();
                    if (request.Method == "GET")
                    {
                        return Plain(linked.Select(g => new
                        {
                            gameSessionId = g.SessionId,
                            isCurrent = g == session,
                            isArchived = g.IsArchived,
                            modifiedOn = g.ModifiedOn,
                            syncType = service,
                            progress = new { missionProgress = g.MissionStates.Count(m => m.Value != 0), bronze = Amount(g, "bronze"), gold = Amount(g, "gold") }
                        }).ToArray());
                    }

                    // One service id belongs to one session at a time: linking takes it from the others.
                    foreach (var other in linked)
                    {
                        other.Links.Remove(service);
                    }

                    if (request.Method == "POST")
                    {
                        session.Links[service] = userId;
                    }

                    return LiteOk();
                }
                case "GET missions/state":
                    return Plain(session.MissionStates.Select(m => new { mission = m.Key, missionState = m.Value }).ToArray());
                case "PUT missions/state":
                    foreach (var mission in JArray.Parse(request.Body))
                    {
                        session.MissionStates[mission.Value<int>("mission")] = mission.Value<int>("missionState");
                    }

                    return LiteOk();
                case "GET missions/active":
                    return Plain(session.ActiveMissions.Select(m => new { mission = m.Key, difficulty = m.Value }).ToArray());
                case "PUT missions/active":
                    session.ActiveMissions.Clear();
                    foreach (var mission in JArray.Parse(request.Body))
                    {
                        session.ActiveMissions[mission.Value<int>("mission")] = mission.Value<int>("difficulty");
                    }

                    return LiteOk();
                case "POST promocode":
                    return Plain(ActivateGamePromoCode(session, request.FormValue("code")));
            }

            return ApiResult.Code(404);
        }

        /// <summary>
        /// All or nothing: a repeated transaction id, or a change that would take an item below
        /// zero or past int.MaxValue, changes no balance. Amounts in the answer are the new totals.
        /// </summary>
        private ApiResult UpdateItems(GameSession session, JObject body)
        {
            var transactionId = body.Value<string>("transactionId");
            var alias = body.Value<string>("userAlias");
            if (string.IsNullOrEmpty(transactionId) || (alias != null && alias != session.Alias))
            {
                return ApiResult.Code(400);
            }

            if (session.Transactions.Contains(transactionId))
            {
                return ItemsError("UsageProceededPreviously");
            }

            var delta = body["delta"]?.ToObject<Dictionary<string, int>>() ?? new Dictionary<string, int>();
            foreach (var pair in delta)
            {
                var total = (long)Amount(session, pair.Key) + pair.Value;
                if (total < 0)
                {
                    return ItemsError("NegativeValue");
                }

                if (total > int.MaxValue)
                {
                    return ItemsError("ValueOverflow");
                }
            }

            var loots = new List<UserLoot>();
            foreach (var pair in delta)
            {
                session.Items[pair.Key] = Amount(session, pair.Key) + pair.Value;
                loots.Add(new UserLoot { LootKey = pair.Key, Amount = session.Items[pair.Key] });
            }

            session.Transactions.Add(transactionId);
            return Plain(new { result = "OK", data = new { userLoots = loots } });
        }

        private static ApiResult ItemsError(string code)
        {
            return Plain(new { result = "Error", message = JsonConvert.SerializeObject(new { ErrorCode = code }) });
        }

        /// <summary>
        /// Codes from the store, as for accounts; a game session is known by its alias. The
        /// unblocked items are the code's products; the game decides what they give.
        /// </summary>
        private PromoCodeActivationReponse ActivateGamePromoCode(GameSession session, string text)
        {
            PromoCode code;
            if (!_store.PromoCodes.TryGetValue(text ?? string.Empty, out code))
            {
                return new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.Wrong };
            }

            if (code.ExpiresOn.HasValue && code.ExpiresOn.Value <= DateTime.UtcNow)
            {
                return new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.PromoActionExpired };
            }

            if (code.UsedBy.Contains(session.Alias))
            {
                return new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.CodeActivatedBySameUserEarlier };
            }

            if (code.UsedBy.Count >= code.MaxUses)
            {
                return new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.CodeExpired };
            }

            code.UsedBy.Add(session.Alias);
            return new PromoCodeActivationReponse { Status = PromoCodeActivationStatus.Succeded, UnblockedItems = code.Products };
        }

        private static int Amount(GameSession session, string item)
        {
            int amount;
            return session.Items.TryGetValue(item, out amount) ? amount : 0;
        }

        /// <summary>
        /// The service names BackendGamesClient sends; 0 for any other.
        /// </summary>
        private static int ServiceCode(string serviceName)
        {
            switch (serviceName)
            {
                case "Facebook": return 1;
                case "Vkontakte": return 2;
                case "GoogleGS": return 4;
                case "AppleGS": return 8;
                default: return 0;
            }
        }

        private static ApiResult Plain(object body)
        {
            return new ApiResult { Body = body };
        }

        private static ApiResult LiteOk()
        {
            return Plain(new { result = "OK" });
        }

        #endregion

        #region admin

        /// <summary>
        /// The service's own admin routes, open only to the logins named in AdminLogins.
        /// </summary>
        private ApiResult Admin(ApiRequest request, string[] s)
        {
            if (request.Account == null && !ResolveSession(request))
            {
                return ApiResult.Code(401);
            }

            if (request.Account == null || !_options.AdminLogins.Contains(request.Account.Login, StringComparer.OrdinalIgnoreCase))
            {
                return ApiResult.Code(403);
            }

            if (s.Length > 1 && Is(s[0], "Products") && Is(s[1], "New"))
            {
                AddProducts(request.Body);
                return ApiResult.Ok(true);
            }

            return ApiResult.Code(404);
        }

        private void AddProducts(string json)
        {
            var token = JToken.Parse(json);
            foreach (var product in (token is JArray ? token.ToObject<ProductWrap[]>() : new[] { token.ToObject<ProductWrap>() }))
            {
                _store.Products.RemoveAll(p => Is(p.ProductKey, product.ProductKey));
                _store.Products.Add(product);
            }
        }

        /// <summary>
        /// Routes that fill the store, for whoever runs the stand-in (tests, a developer). No
        /// client calls them; they need the AdminKey start option in the X-StandIn-Admin header.
        ///   POST /standin/products              ProductWrap or an array of them
        ///   POST /standin/promocodes            {Code, Products, MaxUses, ExpiresOn}
        ///   POST /standin/environment           {Name, Value, VarType} or an array
        ///   POST /standin/entities/{entity}/{id} any JSON object (cross-promo areas and the like)
        ///   POST /standin/sessions/expire       ends every session and game token (clients get 401)
        /// </summary>
        private ApiResult StandIn(ApiRequest request, string[] s)
        {
            var key = Header(request, StandInAdminHeader);
            if (string.IsNullOrEmpty(_options.AdminKey))
            {
                return ApiResult.Code(404);
            }

            if (key == null || !FixedTimeEquals(key, _options.AdminKey))
            {
                return ApiResult.Code(403);
            }

            if (request.Method != "POST" || s.Length == 0)
            {
                return ApiResult.Code(404);
            }

            switch (s[0].ToLowerInvariant())
            {
                case "products":
                    AddProducts(request.Body);
                    return ApiResult.Ok(true);
                case "promocodes":
                {
                    var code = JsonConvert.DeserializeObject<PromoCode>(request.Body);
                    if (string.IsNullOrEmpty(code?.Code))
                    {
                        return ApiResult.Fail(ErrorCodes.RequiredDataNotFilledException);
                    }

                    _store.PromoCodes[code.Code.ToLowerInvariant()] = code;
                    return ApiResult.Ok(true);
                }
                case "environment":
                {
                    var token = JToken.Parse(request.Body);
                    foreach (var variable in (token is JArray ? token.ToObject<EnvironmentVariable[]>() : new[] { token.ToObject<EnvironmentVariable>() }))
                    {
                        _store.EnvironmentVariables.RemoveAll(v => Is(v.Name, variable.Name));
                        _store.EnvironmentVariables.Add(variable);
                    }

                    return ApiResult.Ok(true);
                }
                case "entities":
                    if (s.Length < 3)
                    {
                        return ApiResult.Code(404);
                    }

                    _store.EntitySet(s[1])[s[2]] = JObject.Parse(request.Body);
                    return ApiResult.Ok(true);
                case "sessions":
                    if (s.Length > 1 && Is(s[1], "expire"))
                    {
                        _store.Tokens.Clear();
                        _store.RefreshTokens.Clear();
                        _store.GameTokens.Clear();
                        _store.GameRefreshTokens.Clear();
                        return ApiResult.Ok(true);
                    }

                    break;
            }

            return ApiResult.Code(404);
        }

        #endregion

        private static bool Is(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
