// Stand-in for the game's backend server: an ASP.NET Core service on
// 127.0.0.1 that answers the routes the backend clients (ObnorixMobileBackendClient, ObnorixMobileBackendGamesClient, RenriNexBackend, RenriNexCrossPromo) call from what it stores.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace BackendServer
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var configuration = new ConfigurationBuilder()
                .AddJsonFile("appsettings.json", optional: true)
                .AddEnvironmentVariables()
                .AddCommandLine(args)
                .Build();

            var options = new BackendServerOptions();
            configuration.GetSection("Backend").Bind(options);
            var portVariable = Environment.GetEnvironmentVariable("BACKEND_PORT");
            if (!string.IsNullOrEmpty(portVariable) && configuration["Backend:Port"] == null)
            {
                options.Port = int.Parse(portVariable);
            }

            await using (var host = await BackendServerHost.StartAsync(options))
            {
                Console.WriteLine("Backend stand-in listening on " + host.BaseUrl);
                await host.WaitForShutdownAsync();
            }
        }
    }

    /// <summary>
    /// A running stand-in; tests start one in-process on a free port.
    /// </summary>
    public sealed class BackendServerHost : IAsyncDisposable
    {
        private readonly WebApplication _app;

        private BackendServerHost(WebApplication app, BackendStore store, int port)
        {
            _app = app;
            Store = store;
            Port = port;
        }

        public BackendStore Store { get; }

        public int Port { get; }

        public string Host => "127.0.0.1:" + Port;

        public string BaseUrl => "http://" + Host;

        public static async Task<BackendServerHost> StartAsync(BackendServerOptions options)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseKestrel(k => k.Listen(System.Net.IPAddress.Loopback, options.Port));

            var app = builder.Build();
            var store = new BackendStore(options);
            var api = new BackendApi(store, options);
            app.Run(api.HandleAsync);

            await app.StartAsync();
            var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return new BackendServerHost(app, store, new Uri(address).Port);
        }

        public Task WaitForShutdownAsync()
        {
            return _app.WaitForShutdownAsync();
        }

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }
    }
}
