// Stand-in for the KNX line behind the maker's interfaces, which is not here: a simulated line in this process.
using TaldaLor.Interface.Driver;

namespace TaldaLor.IP.Router
{
    /// <summary>
    /// The simulated KNX twisted-pair line every router of this process is attached to. A telegram a
    /// router sends is raised as TelegramSent ("seen on the line"); a telegram put on the line with Put
    /// reaches every started router, which passes it through its inbound filter to its adapter.
    /// </summary>
    public static class KnxLine
    {
        private static readonly List<IPRouterWorker> routers = new();

        /// <summary>Raised for each telegram a router sends onto the line.</summary>
        public static event EventHandler<Telegram> TelegramSent;

        /// <summary>Puts a telegram on the line, as a device on the line would send it.</summary>
        public static void Put(Telegram telegram)
        {
            IPRouterWorker[] attached;
            lock (routers)
            {
                attached = routers.ToArray();
            }
            foreach (var router in attached)
            {
                router.ReceiveFromLine(telegram);
            }
        }

        internal static void Attach(IPRouterWorker router)
        {
            lock (routers)
            {
                if (!routers.Contains(router))
                {
                    routers.Add(router);
                }
            }
        }

        internal static void Detach(IPRouterWorker router)
        {
            lock (routers)
            {
                routers.Remove(router);
            }
        }

        internal static IPRouterWorker[] Attached()
        {
            lock (routers)
            {
                return routers.ToArray();
            }
        }

        internal static void Send(IPRouterWorker sender, Telegram telegram)
        {
            TelegramSent?.Invoke(sender, telegram);
        }
    }
}
