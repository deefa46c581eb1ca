// Stand-in for the game's backend server: its start options.
using System;
using System.Collections.Generic;

namespace BackendServer
{
    /// <summary>
    /// How the stand-in starts. Read from the configuration section "Backend" (command line
    /// --Backend:Port=5080, environment Backend__Port or BACKEND_PORT, appsettings.json).
    /// </summary>
    public class BackendServerOptions
    {
        /// <summary>The loopback port to listen on; 0 picks a free one.</summary>
        public int Port { get; set; } = 5080;

        /// <summary>Application name to application secret; requests are signed with the secret.</summary>
        public Dictionary<string, string> Apps { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Key for the /standin/ routes that fill the store (products, promo codes, environment
        /// variables, entities). Without it those routes do not exist.
        /// </summary>
        public string AdminKey { get; set; }

        /// <summary>Logins allowed to call the service's Admin routes.</summary>
        public List<string> AdminLogins { get; set; } = new List<string>();

        public int TokenLifetimeMinutes { get; set; } = 60;

        public int PageSize { get; set; } = 20;
    }
}
