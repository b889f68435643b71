/*
 * Builds the router's IP settings and KNX filter-rule lists from a stored router configuration,
 * and maps USB interface descriptions. GetRouterSettings is the main entry: it copies fields,
 * finds a LAN address if none is stored, and turns the configuration's filter-rule trees into
 * FilterRule lists through GetFilterRules, GetFilteredRules and GetCheckedFilters. A null
 * configuration falls back to fixed defaults. GetRouterSettings also stores the configuration's
 * group address type in a static field, and ConvertRangeIPFilterRuleToFilterRules later reads that
 * field, so the conversion depends on GetRouterSettings having run first.
 */
using TaldaLor.Interface.Driver;
using TaldaLor.IP.Interface.CommonType;
using TaldaLor.IP.Interface.Util;
using TaldaLor.IP.Router.Common.Filters;
using TaldaLor.IP.Router.Common.Model;
using TaldaLor.IP.Router.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.KnxAdapter.Service.Converters
{
    internal class SettingsConverter
    {
        /// <summary>
        /// Shared static state. It is written only by GetRouterSettings when the configuration is
        /// non-null. Until then it holds the enum's default value.
        /// </summary>
        private static GroupAddressType DefaultGroupAddressType;
        /// <summary>
        /// Upper bound on lookup attempts in TryReadLanAddress. With a 1000 ms delay between
        /// attempts, 15 attempts wait 14 times, about 14 seconds at worst.
        /// </summary>
        private static int MaxRetryNumberOfIPInterface = 15;
        private static int DelayMillisecondsOfRetryGetIPInterface = 1000;

        internal static UsbDevice GetUsbDevice(UsbInterfaceDevice device)
        {
            return new UsbDevice()
            {
                Name = device.ProductName,
                Path = device.DevicePath,
                SerialNumber = device.TaldaLorSerialNumber,
                DeviceIndex = device.TaldaLorDeviceIndex,
            };
        }

        /// <summary>
        /// Converts the children of both range rules using the group address type cached by
        /// GetRouterSettings. It returns that type too, so callers know how to read the ranges.
        /// Both arguments must be non-null.
        /// </summary>
        internal static (List<FilterRule> inbound, List<FilterRule> outbound, GroupAddressType groupAddressType)
            ConvertRangeIPFilterRuleToFilterRules(RangeIPFilterRule inboundRangeFilter, RangeIPFilterRule outboundRangeFilter)
        {
            var inbound = GetFilterRules(inboundRangeFilter.Children, DefaultGroupAddressType);
            var outbound = GetFilterRules(outboundRangeFilter.Children, DefaultGroupAddressType);
            return (inbound, outbound, DefaultGroupAddressType);
        }

        internal static async Task<IPRouterSettings> GetRouterSettings(RouterConfiguration routerConfiguration)
        {
            if (routerConfiguration == null)
            {
                // The default settings route this call to GetDefaultRouterSettings.
                return await GetDefaultRouterSettings();
            }
            var result = new IPRouterSettings(); 
            result.IsIPRoutingOn = routerConfiguration.IsIPRoutingOn;
            // Cuts the name to at most 22 characters, so a 30-character name keeps its first 22.
            // FriendlyName must not be null.
            result.FriendlyName = routerConfiguration.FriendlyName.Substring(0, Math.Min(22, routerConfiguration.FriendlyName.Length));
            result.PhysicalAddress = new IndividualAddress()
            {
                Area = routerConfiguration.PhysicalAddress.Area,
                DeviceAddress = routerConfiguration.PhysicalAddress.DeviceAddress,
                Line = routerConfiguration.PhysicalAddress.Line,
            };
            // Throws if the stored multicast string is not a valid IP address.
            result.RoutingMulticastAddress = IPAddress.Parse(routerConfiguration.RoutingMulticastAddress);
            var ipAddress = routerConfiguration.IPAddress;
            if (ipAddress == null)
            {
                // Retries the LAN lookup and falls back to loopback, so IPAddress is never null on
                // this path.
                ipAddress = await TryReadLanAddress();
            }
            result.IPAddress = ipAddress;
            // Inbound rules use the configuration's type directly, because the static field is
            // only updated on the next line.
            result.RoutingInboundFilterRules = GetFilterRules(routerConfiguration.RoutingInboundFilterRules, (GroupAddressType)routerConfiguration.GroupAddressType);
            SettingsConverter.DefaultGroupAddressType = (GroupAddressType)routerConfiguration.GroupAddressType;
            result.RoutingOutboundFilterRules = GetFilterRules(routerConfiguration.RoutingOutboundFilterRules, (GroupAddressType)routerConfiguration.GroupAddressType);
            result.GroupAddressType = DefaultGroupAddressType;
            // Gateway and mask are derived from the chosen address, so they must come after
            // IPAddress is set.
            result.Gateway = IPHelper.FindDefaultGateway(result.IPAddress);
            result.SubnetMask = IPHelper.FindSubnetMask(result.IPAddress);
            return result;
        }

        /// <summary>
        /// Polls IPHelper.FindLanAddress until it returns an address or the attempts run out. There
        /// is no delay after the last failed attempt, and if every attempt fails the method returns
        /// IPAddress.Loopback.
        /// </summary>
        private static async Task<IPAddress> TryReadLanAddress()
        {
            IPAddress result = null;
            var retryNum = MaxRetryNumberOfIPInterface;
            while (result == null && retryNum > 0)
            {
                result = IPHelper.FindLanAddress();
                if (result != null)
                {
                    break;
                }
                retryNum--;
                if (retryNum > 0)
                {
                    await Task.Delay(DelayMillisecondsOfRetryGetIPInterface);
                }
            }
            return result ?? IPAddress.Loopback;
        }

        private static async Task<IPRouterSettings> GetDefaultRouterSettings()
        {
            // Unlike the configured path, IPAddress here comes from a single FindLanAddress call
            // with no retry or loopback fallback. Both filter lists hold one three-level rule
            // covering 0-31, 0-7 and 0-255.
            var result = new IPRouterSettings()
            {
                IsIPRoutingOn = false,
                FriendlyName = "GALNOTO KNX Router",
                PhysicalAddress = new IndividualAddress()
                {
                    Area = 1,
                    DeviceAddress = 1,
                    Line = 0
                },
                GroupAddressType = GroupAddressType.ThreeLevel,
                RoutingMulticastAddress = await GetDefaultMulticastAddress(),
                IPAddress = IPHelper.FindLanAddress(),
                RoutingInboundFilterRules = new List<FilterRule>()
                {
                    new FilterRule(
                        new FilterRange(0, 31),
                        new FilterRange(0, 7),
                        new FilterRange(0, Byte.MaxValue))
                },
                RoutingOutboundFilterRules = new List<FilterRule>()
                {
                    new FilterRule(
                        new FilterRange(0, 31),
                        new FilterRange(0, 7),
                        new FilterRange(0, Byte.MaxValue))
                }
            };
            result.Gateway = IPHelper.FindDefaultGateway(result.IPAddress);
            result.SubnetMask = IPHelper.FindSubnetMask(result.IPAddress);
            return result;
        }

        internal static async Task<System.Net.IPAddress> GetDefaultMulticastAddress()
        {
            // Awaits the interface search only for its side effects. Its result is discarded and
            // the returned address is fixed.
            await IPHelper.SearchIPInterface();
            return IPAddress.Parse("224.0.23.12");
        }

        /// <summary>
        /// A null or empty rule list becomes one catch-all rule shaped by the group address type,
        /// and an unrecognised type gets an empty list. Otherwise only selected rules are kept, and
        /// each address string is turned into exact single-value ranges.
        /// </summary>
        private static List<FilterRule> GetFilterRules(List<AbstractIPFilterRule> ipFilterRules, GroupAddressType groupAddressType)
        {
            if (ipFilterRules == null || ipFilterRules.Count == 0)
            {
                switch (groupAddressType)
                {
                    case GroupAddressType.FreeLevel:
                        return new List<FilterRule>()
                        {
                            new FilterRule(
                                new FilterRange(0, UInt16.MaxValue),
                                new FilterRange(0, 0),
                                new FilterRange(0, 0))
                        };
                    case GroupAddressType.TwoLevel:
                        return new List<FilterRule>()
                        {
                            new FilterRule(
                                new FilterRange(0, 31),
                                new FilterRange(0, 2047),
                                new FilterRange(0, 0))
                        };
                    case GroupAddressType.ThreeLevel:
                        return new List<FilterRule>()
                        {
                            new FilterRule(
                                new FilterRange(0, 31),
                                new FilterRange(0, 7),
                                new FilterRange(0, Byte.MaxValue))
                        };
                    default:
                        return new List<FilterRule>();
                }
            }
            // Address parts are split on '/' and non-numeric parts are dropped. "1/2/3" becomes
            // [1,2,3], which gives the three-level rule 1..1, 2..2, 3..3. "5" becomes [5], which
            // gives 5..5, 0..7, 0..255: missing parts widen to the full range for that level.
            return GetFilteredRules(ipFilterRules).Select(rule => {
                var ranges = rule.Address
                    .Split('/', StringSplitOptions.None)
                    .Where(item => int.TryParse(item, out _))
                    .Select(item => int.Parse(item))
                    .ToArray();
                switch (groupAddressType)
                {
                    // Free-level addresses use only the first number. Any further parts are
                    // ignored, and the other two ranges stay 0..0.
                    case GroupAddressType.FreeLevel:
                        {
                            return new FilterRule(
                                ranges.Length == 0 
                                    ? new FilterRange(0, UInt16.MaxValue) 
                                    : new FilterRange(ranges[0], ranges[0]), 
                                new FilterRange(0, 0),
                                new FilterRange(0, 0));
                        }
                    // The two-level layout uses 0-31 and 0-2047 as full ranges when a part is
                    // missing. A third part is ignored.
                    case GroupAddressType.TwoLevel:
                        {
                            return new FilterRule(
                               ranges.Length == 0
                                    ? new FilterRange(0, 31)
                                    : new FilterRange(ranges[0], ranges[0]), 
                               ranges.Length <= 1 
                                    ? new FilterRange(0, 2047)
                                    : new FilterRange(ranges[1], ranges[1]),
                               new FilterRange(0, 0));
                        }
                    case GroupAddressType.ThreeLevel:
                        {
                            return new FilterRule(
                                ranges.Length == 0
                                    ? new FilterRange(0, 31)
                                    : new FilterRange(ranges[0], ranges[0]), 
                                ranges.Length <= 1
                                    ? new FilterRange(0, 7)
                                    : new FilterRange(ranges[1], ranges[1]), 
                                ranges.Length <= 2 
                                    ? new FilterRange(0, Byte.MaxValue)
                                    : new FilterRange(ranges[2], ranges[2]));
                        }
                    // Unknown types are read like three-level addresses here, even though the
                    // empty-list case above returns no rules for them.
                    default:
                        {
                            return new FilterRule(
                                ranges.Length == 0
                                    ? new FilterRange(0, 31)
                                    : new FilterRange(ranges[0], ranges[0]), 
                                ranges.Length <= 1
                                    ? new FilterRange(0, 7)
                                    : new FilterRange(ranges[1], ranges[1]), 
                                ranges.Length <= 2 
                                    ? new FilterRange(0, Byte.MaxValue)
                                    : new FilterRange(ranges[2], ranges[2]));
                        }
                }
            }).ToList();
        }

        /// <summary>
        /// Flattens the rule trees into just the rules that count as selected, in their original
        /// order.
        /// </summary>
        private static IEnumerable<AbstractIPFilterRule> GetFilteredRules(List<AbstractIPFilterRule> ipFilterRules)
        {
            return ipFilterRules.SelectMany(GetCheckedFilters);
        }

        /// <summary>
        /// A rule checked true is taken as it is, and its children are not visited. An unset range
        /// rule is treated as a container and its children are searched recursively. A rule checked
        /// false, or an unset rule that is not a range, yields nothing. For example, an unset range
        /// holding children [true, false] yields only the first child.
        /// </summary>
        private static IEnumerable<AbstractIPFilterRule> GetCheckedFilters(AbstractIPFilterRule ipFilterRule)
        {
            if (ipFilterRule.IsChecked.HasValue && ipFilterRule.IsChecked.Value)
            {
                return new List<AbstractIPFilterRule>() { ipFilterRule };
            }

            if (!ipFilterRule.IsChecked.HasValue && ipFilterRule is RangeIPFilterRule)
            {
                return (ipFilterRule as RangeIPFilterRule).Children.SelectMany(GetCheckedFilters);
            }
            return new List<AbstractIPFilterRule>();
        }
    }
}
