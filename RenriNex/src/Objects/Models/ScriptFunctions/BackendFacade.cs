/*
 * Keeps one shared, process-wide copy of backend data (install id, purchased products, cross-promo
 * environment variables and the promo-code UI flag) and persists it to a cache file. Load is the
 * entry point. It sets the exclusive-client mode, tries the cache, then either fetches everything
 * and waits for it, or refreshes only the environment variables and updates the rest in the
 * background. Until Load runs, the getters read a freshly constructed BackendLocalData.
 * ActivatePromoCode refetches purchases and saves after the server accepts a code.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Engine.Serialization;
using RenriNex.Platform;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Platform.Backend.Client;
using RenriNex.Utilities;

#endregion

namespace RenriNex.Objects.Models.ScriptFunctions
{
    /// <summary>
    /// Фасад к серверным функциям.
    /// </summary>
    public class BackendFacade
    {
        /// <summary>
        /// Name of the cross-promo variable whose value, compared case-insensitively with "true",
        /// turns on the promo-code UI.
        /// </summary>
        private const string PromocodeUIAvaliableEnviromentVariableName = "PromocodeUIAvaliable";

        /// <summary>
        /// Получить экземпляр.
        /// </summary>
        public static BackendFacade Instance
        {
            get
            {
                // Lazy creates the single instance on first access, and the private constructor
                // makes this the only way to obtain it.
                return InstanceValue.Value;
            }
        }

        private IBackendClient _client
        {
            get
            {
                // Read on every use rather than stored, so calls go to whatever client the
                // platform facade holds at that moment.
                return PlatformFacade.BackendClient;
            }
        }

        /// <summary>
        /// Set by Load. When false, the install id and purchase queries skip the server and return
        /// empty results.
        /// </summary>
        private bool _exclusiveClient;
        /// <summary>
        /// LoadLocalData replaces the whole object, so members always read the current instance.
        /// </summary>
        private BackendLocalData _localData = new BackendLocalData();

        private BackendFacade()
        {
        }

        /// <summary>
        /// Идентификатор установки клиента.
        /// </summary>
        public string InstallId
        {
            get
            {
                // For example, a stored "ab12" is returned as "AB12".
                return _localData.InstallId.ToUpperInvariant();
            }
        }

        /// <summary>
        /// Разрешено ли показывать интерфейс ввода промокода.
        /// </summary>
        public bool IsPromocodeUIAvaliable
        {
            get
            {
                return _localData.IsPromocodeUIAvaliable;
            }
        }

        /// <summary>
        /// Добавить событие для аналитики.
        /// </summary>
        /// <param name="userId">Идентификатор пользователя.</param>
        /// <param name="activityId">Идентификатор AppEvent.</param>
        /// <param name="value">Значение события.</param>
        /// <returns>Сообщение об ошибке, в случае неуспешного добавления события.</returns>
        public async Task<string> AddAppEvent(string userId, string activityId, string value)
        {
            return await _client.AddAppEvent(userId, activityId, value);
        }

        /// <summary>
        /// Получить значение переменной окружения.
        /// </summary>
        /// <param name="name">Имя переменной.</param>
        /// <param name="defaultValue">Значение по умолчанию.</param>
        /// <returns>Значение.</returns>
        public object GetVariable(string name, object defaultValue)
        {
            if (_localData == null)
            {
                return defaultValue;
            }
            return _localData.GetVariable(name, defaultValue);
        }

        /// <summary>
        /// Проверить, приобретён ли продукт.
        /// </summary>
        /// <param name="id">Идентификатор продукта.</param>
        /// <returns>true - да, false - нет.</returns>
        public bool IsProductPurchased(string id)
        {
            // Exact-match linear search. An empty product list, as with a non-exclusive client,
            // makes every id report false.
            return _localData.Products.FirstOrDefault(p => p.Id == id) != null;
        }

        /// <summary>
        /// Загрузить пустые данные.
        /// </summary>
        public void LoadEmpty()
        {
            // Only clears the flag. The install id, products and variables are left as they are.
            _localData.IsPromocodeUIAvaliable = false;
        }

        /// <summary>
        /// Загрузить данные.
        /// </summary>
        public async Task Load(bool exclusiveClient, string packageName)
        {
            // Must be set before the queries below, because QueryInstallId and QueryPurchasedItems
            // read it.
            _exclusiveClient = exclusiveClient;
                
            // LoadLocalData returns false when there is no cache folder, no file or unreadable
            // content, or when an exception is thrown. In all of those cases every value is
            // fetched and awaited before Load completes.
            if(!LoadLocalData())
            {
                var id = await QueryInstallId();
                _localData.InstallId = id;
                var envVariables = await QueryEnvironmentVariables(packageName);
                // Materialized into an array so the lazy Select in QueryEnvironmentVariables runs
                // only once.
                _localData.EnvironmentVariables = envVariables.ToArray();
                _localData.CreateEnvironmentVariablesDictionary();

                _localData.IsPromocodeUIAvaliable = GetPromocodeUIAvaliable(_localData.EnvironmentVariables);
                var items = await QueryPurchasedItems();
                _localData.Products = items;

                // Reached only if all three queries succeed. An exception from any of them leaves
                // Load without saving.
                SaveLocalData();
            }
            else
            {
                _localData.CreateEnvironmentVariablesDictionary();

                // Environment variables are refetched and awaited even when a cache exists, so the
                // promo flag follows the server on every Load.
                var envVariables = await QueryEnvironmentVariables(packageName);
                _localData.EnvironmentVariables = envVariables.ToArray();
                _localData.CreateEnvironmentVariablesDictionary();

                _localData.IsPromocodeUIAvaliable = GetPromocodeUIAvaliable(_localData.EnvironmentVariables);

                // Not awaited. Load returns while the install id and products are still
                // refreshing, so callers can briefly see the cached values.
                LoadSilent();
            }
        }

        /// <summary>
        /// Exceptions are logged and swallowed, so a failed refresh keeps the cached id and
        /// products. The cache is rewritten only when both queries succeed.
        /// </summary>
        private async void LoadSilent()
        {
            try
            {
                var id = await QueryInstallId();
                _localData.InstallId = id;
                var items = await QueryPurchasedItems();
                _localData.Products = items;
                SaveLocalData();
            }
            catch(Exception e)
            {
                Log.Instance.Exception(e);
            }
        }

        private async Task<string> QueryInstallId()
        {
            // In non-exclusive mode the id is empty, and InstallId exposes that empty string.
            if (!_exclusiveClient) return string.Empty;
            return await _client.QueryInstallId();
        }

        /// <summary>
        /// Активировать промокод.
        /// </summary>
        /// <param name="code">Код.</param>
        /// <returns>true - успех, false - код отвергнут сервером.</returns>
        public async Task<bool> ActivatePromoCode(string code)
        {
            // After acceptance the purchase list is refetched and saved, so newly unlocked
            // products count for IsProductPurchased at once.
            if (await _client.QueryActivatePromoCode(code))
            {
                var items = await QueryPurchasedItems();
                _localData.Products = items;

                SaveLocalData();

                return true;
            }

            return false;
        }

        private async Task<List<BackendLocalProduct>> QueryPurchasedItems()
        {
            if (!_exclusiveClient) return new List<BackendLocalProduct>();
            return await _client.QueryPurchasedItems();
        }

        private async Task<IEnumerable<BackendEnvironmentVariable>> QueryEnvironmentVariables(string packageName)
        {
            var result = await PlatformFacade.CrossPromoClient.GetVariables(packageName);
            // A null answer from the cross-promo client becomes an empty sequence, so callers
            // never receive null from here.
            if (result == null) return new BackendEnvironmentVariable[0];
            // The projection is lazy; Load converts it to an array. The source VarId is copied
            // into VariableType.
            return result?.ToArray().Select(v => new BackendEnvironmentVariable() { Value = v.Value, Name = v.Name, VariableType = v.VarId});
        }

        private bool GetPromocodeUIAvaliable(IEnumerable<BackendEnvironmentVariable> env)
        {
            var variable = env.FirstOrDefault(e => e.Name == PromocodeUIAvaliableEnviromentVariableName);
            if (variable == null) return false;
            // Example: "True" or "TRUE" gives true, while "yes" or "1" gives false.
            return variable.Value.ToLower() == "true";
        }

        private async Task<bool> QueryIsPromocodeUIAvaliable(string packageName)
        {
            // On Android the answer is true with no server call; on other platforms it depends on
            // the environment variable.
            if (BranoniaContext.Platform.Platform == Utilities.Platform.Android)
            {
                return true;
            }
            var result = await QueryEnvironmentVariables(packageName);
            return GetPromocodeUIAvaliable(result);
        }

        /// <summary>
        /// The default Lazy mode is thread-safe, so concurrent first accesses still create one
        /// instance.
        /// </summary>
        private static readonly Lazy<BackendFacade> InstanceValue =
            new Lazy<BackendFacade>(() => new BackendFacade());

        private static string BackendCacheFile
        {
            get
            {
                // Null while platform folders are unavailable; LoadLocalData treats that as having
                // no cache.
                if (PlatformFacade.Folders == null) return null;
                return Path.Combine(PlatformFacade.Folders.CacheFolder, "_backendLocalData");
            }
        }

        private bool LoadLocalData()
        {
            // Load and save lock the same object, so within this instance a save never overlaps a
            // read of the cache file.
            lock (this)
            {
                try
                {
                    if (BackendCacheFile == null) return false;
                    var stream = PlatformFacade.Storage.OpenRead(BackendCacheFile);
                    if (stream == null)
                    {
                        // A missing file resets to fresh data and discards whatever was held
                        // before.
                        _localData = new BackendLocalData();
                        return false;
                    }
                    using (stream)
                    {
                        // The as cast yields null for an object of another type, which is handled
                        // like a missing file.
                        _localData = BranoniaSerializer.Instance.Deserialize(stream) as BackendLocalData;
                        if (_localData == null)
                        {
                            _localData = new BackendLocalData();
                            return false;
                        }
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Log.Instance.Exception(e);
                    // Any read or deserialization failure is reported as having no cache, which
                    // makes Load fetch everything from the server.
                    return false;
                }
            }
        }

        private void SaveLocalData()
        {
            lock (this)
            {
                try
                {
                    using (var stream = PlatformFacade.Storage.OpenCreate(BackendCacheFile))
                    {
                        // Writes the whole current object, replacing the previous cache file
                        // contents.
                        BranoniaSerializer.Instance.Serialize(_localData, stream, true);
                    }
                }
                catch (Exception e)
                {
                    Log.Instance.Exception(e);
                }
            }
        }
    }
}
