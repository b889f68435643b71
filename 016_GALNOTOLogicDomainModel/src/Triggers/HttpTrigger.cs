/*
 * A trigger of type Http whose URLs list holds one callback address for each qualifying IPv4
 * address on the machine's active network interfaces. The list is built once, at construction, by
 * GetLanAddresses, which combines each address with the logic service port and the trigger id.
 */
using GALNOTO.Logic.Domain.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace GALNOTO.Logic.Domain.Model.Triggers
{
    public class HttpTrigger : Trigger
    {
        private List<string> urls;

        public List<string> URLs
        {
            get { return urls; }
            set { urls = value; }
        }

        public HttpTrigger(int id, string name)
            : base(id, name, ETriggerType.Http)
        {
            // Later changes to the machine's addresses are not reflected unless URLs is
            // reassigned.
            URLs = GetLanAddresses(id);
        }

        public static List<string> GetLanAddresses(int id)
        {
            List<IPAddress> mylocalhostIPAddress = new();
            var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(network => network.OperationalStatus == OperationalStatus.Up);

            foreach (NetworkInterface netWork in networkInterfaces)
            {
                var networkInterfaceProperties = netWork.GetIPProperties();
                var unicastAddresses = networkInterfaceProperties.UnicastAddresses.Select(uni => uni.Address);

                foreach (IPAddress address in unicastAddresses)
                {
                    // Keeps only IPv4 addresses and skips 127.0.0.1. It also requires the
                    // interface's gateway collection to be present. Interfaces that are not Up
                    // were already filtered out above.
                    if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork &&
                        networkInterfaceProperties.GatewayAddresses != null &&
                        !address.Equals(IPAddress.Loopback))
                    {
                        mylocalhostIPAddress.Add(address);
                    }
                }
            }

            // The configuration is read again for every address, not once per call. The path is the
            // route of the triggers controller that fires the trigger.
            return mylocalhostIPAddress
                .Select(ip => $"http://{ip}:{GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().LogicServicePort}/api/triggers/http-trigger/{id}")
                .ToList();
        }

        public override string ToString()
        {
            return base.ToString() + "\nUrls:\n" + string.Join("\n", URLs);
        }
    }
}
