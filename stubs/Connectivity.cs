// Replacement for the Xam.Plugin.Connectivity package, which NuGet does not serve here.
using System.Linq;
using System.Net.NetworkInformation;

namespace Connectivity.Plugin
{
    public class CrossConnectivity
    {
        public static CrossConnectivity Current { get; } = new CrossConnectivity();

        // Connected while a network interface other than loopback is up.
        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces()
            .Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up);
    }
}
