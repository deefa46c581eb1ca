using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using RenriNex.Backend;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Options;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform;
using RenriNex.Platform.Backend;
using RenriNex.Platform.Backend.Client;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Platform.Application;
using RenriNex.Utilities;
using Xunit;

namespace WelveVo.Tests.Backend
{
    /// <summary>
    /// The engine's backend lives in statics (PlatformFacade, BackendFacade.Instance, Settings.Default), so its
    /// tests run one at a time, apart from every other test.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class EngineBackendCollection
    {
        public const string Name = "Engine backend";
    }

    /// <summary>
    /// The engine joined to the backend stand-in as the start joins it: Settings point at the stand-in, the
    /// platform factory gives the crypto provider and the device key, PlatformFacade.BackendInitializer is
    /// 008's BackendInitializer, and the package names the backend application. Load does what
    /// Billing.LoadBackend does. Dispose puts the statics back.
    /// </summary>
    internal sealed class EngineBackend : IAsyncDisposable
    {
        public const string PackageName = "com.test.welvevo";

        private readonly IPlatformFactory _factory = PlatformFacade.Factory;
        private readonly Action<DataPackage> _initializer = PlatformFacade.BackendInitializer;
        private readonly IBackendFactory _backendFactory = PlatformFacade.BackendFactory;
        private readonly IBackendClient _backendClient = PlatformFacade.BackendClient;
        private readonly ICrossPromoClient _crossPromoClient = PlatformFacade.CrossPromoClient;
        private readonly IApplicationFolders _folders = PlatformFacade.Folders;
        private readonly IApplicationStorage _storage = PlatformFacade.Storage;
        private readonly IPlatform _platform = BranoniaContext.Platform;
        private readonly string _protocol = Settings.Default.BackendProtocol;
        private readonly string _host = Settings.Default.BackendHost;
        private readonly int _port = Settings.Default.BackendPort;

        private EngineBackend(BackendStandIn backend, string deviceId)
        {
            Backend = backend;
            DeviceId = deviceId;

            Settings.Default.BackendProtocol = "http";
            Settings.Default.BackendHost = "127.0.0.1";
            Settings.Default.BackendPort = backend.Host.Port;
            BranoniaContext.Platform = new EditorPlatform();
            PlatformFacade.Factory = TestPlatformService.Factory(deviceId);
            // The facade's local data is written but never found again, so every Load asks the backend.
            PlatformFacade.Folders = TestPlatformService.Folders();
            PlatformFacade.Storage = TestPlatformService.ForgetfulStorage();
            PlatformFacade.BackendFactory = null;
            PlatformFacade.BackendClient = null;
            PlatformFacade.CrossPromoClient = null;
            PlatformFacade.BackendInitializer = BackendInitializer.Initialize;
        }

        public BackendStandIn Backend { get; }

        public string DeviceId { get; }

        public BackendFacade Facade
        {
            get { return BackendFacade.Instance; }
        }

        /// <summary>Starts the stand-in and points the engine at it, as the device deviceId.</summary>
        public static async Task<EngineBackend> StartAsync(string deviceId)
        {
            return new EngineBackend(await BackendStandIn.StartAsync(), deviceId);
        }

        /// <summary>Billing.LoadBackend: the initializer with the package, then the facade's Load.</summary>
        public async Task LoadAsync()
        {
            var package = new DataPackage();
            package.Options = new PackageOptions
            {
                Common = new PackageCommonOptions { PackageName = PackageName },
                Backend = new PackageBackendOptions
                {
                    BackendApplicationName = BackendStandIn.AppName,
                    BackendApplicationKey = BackendStandIn.AppSecret,
                    BackendApplicationVersion = "v2"
                }
            };

            PlatformFacade.InvokeBackendInitializer(package);
            var init = PlatformFacade.BackendFactory.IsBackendClientConfigValid();
            await BackendFacade.Instance.Load(init, package.Options.Common.PackageName);
        }

        public async ValueTask DisposeAsync()
        {
            await Backend.DisposeAsync();
            Settings.Default.BackendProtocol = _protocol;
            Settings.Default.BackendHost = _host;
            Settings.Default.BackendPort = _port;
            BranoniaContext.Platform = _platform;
            PlatformFacade.Factory = _factory;
            PlatformFacade.Folders = _folders;
            PlatformFacade.Storage = _storage;
            PlatformFacade.BackendFactory = _backendFactory;
            PlatformFacade.BackendClient = _backendClient;
            PlatformFacade.CrossPromoClient = _crossPromoClient;
            PlatformFacade.BackendInitializer = _initializer;
        }
    }

    /// <summary>
    /// A platform service that answers only the calls the backend makes; any other call is not supported here.
    /// </summary>
    public class TestPlatformService : DispatchProxy
    {
        private Func<string, object[], object> _answer;

        internal static T Create<T>(Func<string, object[], object> answer) where T : class
        {
            var service = DispatchProxy.Create<T, TestPlatformService>();
            ((TestPlatformService)(object)service)._answer = answer;
            return service;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            return _answer(targetMethod.Name, args);
        }

        /// <summary>The platform factory as far as 008 uses it: the crypto provider and the device key.</summary>
        internal static IPlatformFactory Factory(string deviceId)
        {
            return Create<IPlatformFactory>((name, args) =>
            {
                switch (name)
                {
                    case nameof(IPlatformFactory.CreateCryptoProvider):
                        return new TestHmacSigner();
                    case nameof(IPlatformFactory.CreateApplicationPlatformKey):
                        return deviceId;
                    default:
                        throw new NotSupportedException(name);
                }
            });
        }

        /// <summary>A cache folder for the facade's local data.</summary>
        internal static IApplicationFolders Folders()
        {
            return Create<IApplicationFolders>((name, args) =>
            {
                if (name == "get_" + nameof(IApplicationFolders.CacheFolder))
                {
                    return "cache";
                }

                throw new NotSupportedException(name);
            });
        }

        /// <summary>Storage that keeps nothing: each write is dropped and nothing is found to read.</summary>
        internal static IApplicationStorage ForgetfulStorage()
        {
            return Create<IApplicationStorage>((name, args) =>
            {
                switch (name)
                {
                    case nameof(IApplicationStorage.OpenRead):
                        return null;
                    case nameof(IApplicationStorage.OpenCreate):
                        return new MemoryStream();
                    default:
                        throw new NotSupportedException(name);
                }
            });
        }
    }
}
