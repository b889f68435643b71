/*
 * IP router contract. Physical and multicast addresses are read and written as strings, and each
 * setter also returns a string. IP interfaces are fetched asynchronously. Inbound and outbound
 * filter rules come back as a RangeIPFilterRule and are checked by passing lists of
 * CheckedStateAddress. The enabled flag is read and set as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.REST.Service.Models.DTO.IpRouter;

namespace GALNOTO.REST.Service.Services.IPRouter
{
    public interface IIPRouterService : IDisposable
    {
        string GetPhysicalAddress();
        string SetPhysicalAddress(string address);
        string GetMulticastAddress();
        string SetMulticastAddress(string address);
        Task<List<IpInterfaceDevice>> GetIpInterfaces();
        RangeIPFilterRule InboundRules();
        RangeIPFilterRule OutboundRules();
        void CheckInboundRule(List<CheckedStateAddress> address);
        void CheckOutboundRule(List<CheckedStateAddress> address);
        bool GetIsEnabled();
        bool SetIsEnabled(bool shouldIpRouterBeEnabled);
    }
}
