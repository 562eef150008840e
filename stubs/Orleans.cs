// Stand-ins for Orleans 1.x, which no registry serves: they hand on to Orleans 10.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Orleans.Hosting;

namespace Orleans
{
    public static class GrainClient
    {
        public static IGrainFactory GrainFactory;

        public static void Initialize()
        {
            var services = new ServiceCollection().AddOrleansClient(c => c.UseLocalhostClustering()).BuildServiceProvider();
            services.GetService<IHostedService>().StartAsync(default).Wait();
            GrainFactory = services.GetService<IGrainFactory>();
        }
    }
}

namespace Orleans.Runtime.Host
{
    public class SiloHost : System.IDisposable
    {
        private IHost host;

        /// <summary>
        /// siloName is ignored in this stub.
        /// </summary>
        public SiloHost(string siloName) { }

        public void InitializeOrleansSilo() => host = new HostBuilder().UseOrleans(s => s.UseLocalhostClustering()).Build();

        /// <summary>
        /// catchExceptions is ignored here, so startup errors always propagate.
        /// </summary>
        public void StartOrleansSilo(bool catchExceptions) => host.Start();

        public void StopOrleansSilo() => host.StopAsync().Wait();

        public void Dispose() => host.Dispose();
    }
}
