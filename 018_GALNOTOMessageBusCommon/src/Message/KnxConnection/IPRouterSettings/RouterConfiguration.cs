/*
 * Holds the IP router settings that the open-connection messages send along: routing switch,
 * friendly name, physical and multicast addresses, group address type, inbound and outbound filter
 * rules, and IP address.
 */
using System.Collections.Generic;
using System.Net;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings
{
    public class RouterConfiguration
    {
        /// <summary>
        /// Sets three-level group addresses and two empty rule lists, so callers can add rules at
        /// once. The other properties stay null, or false for IsIPRoutingOn.
        /// </summary>
        public RouterConfiguration()
        {
            this.GroupAddressType = GroupAddressType.ThreeLevel;
            this.RoutingInboundFilterRules = new List<AbstractIPFilterRule>();
            this.RoutingOutboundFilterRules = new List<AbstractIPFilterRule>();
        }

        public bool IsIPRoutingOn { get; set; }

        public string FriendlyName { get; set; }

        public PhysicalAddress PhysicalAddress { get; set; }

        public string RoutingMulticastAddress { get; set; }

        public GroupAddressType GroupAddressType { get; set; }

        public List<AbstractIPFilterRule> RoutingInboundFilterRules { get; set; }

        public List<AbstractIPFilterRule> RoutingOutboundFilterRules { get; set; }

        public IPAddress IPAddress { get; set; }

        /// <summary>
        /// The rule lists are interpolated directly, so List.ToString prints their type name, not
        /// their contents. IsIPRoutingOn and IPAddress are not included.
        /// </summary>
        public override string ToString()
        {
            return $"RouterConfiguration FriendlyName: {FriendlyName} " +
                $"physicalAddress: {PhysicalAddress} " +
                $"routingMulticastAddress: {RoutingMulticastAddress} " +
                $"groupAddressType: {GroupAddressType} " +
                $"routingInboundFilterRules: {RoutingInboundFilterRules} " +
                $"routingOutboundFilterRule: {RoutingOutboundFilterRules}";
        }
    }
}
