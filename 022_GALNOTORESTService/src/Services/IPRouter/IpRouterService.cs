/*
 * Exposes the IP router settings and the inbound and outbound IP filter rule trees of the current
 * project, and keeps web socket clients informed of check-state changes. Router on/off state, the
 * multicast address and the physical address are read from and written to the user settings
 * service, and changes are announced on the message bus. Rule edits change the current project's
 * trees in place, persist both trees through the data provider, roll both back on failure and then
 * broadcast the new trees. For each direction, a cache maps each rule id to its check state, so
 * that when the bus reports filter changes only the ids whose state differs are pushed to clients.
 * A current project must exist when the service is built, and Dispose unhooks the bus handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Helpers;

#pragma warning disable IDE0290 // Use primary constructor

namespace GALNOTO.REST.Service.Services.IPRouter
{
    public class IpRouterService : IIPRouterService, IDisposable
    {
        /// <summary>
        /// All fields are assigned before ShouldEnableIpRouter runs, because re-enabling the router
        /// sends a message through messageBus. projectServices.Current is dereferenced without a
        /// check, so a current project with both filter trees must already exist.
        /// </summary>
        public IpRouterService(
			IWebSocketService webSocket,
			IMessageBusService messageBus,
			IUserSettingsService userSettings,
			IProjectsService projectServices,
			IDataProvider dataProvider)
		{
			this.webSocket = webSocket;
			this.messageBus = messageBus;
            this.userSettings = userSettings;
            this.projectServices = projectServices;
            this.dataProvider = dataProvider;

            ShouldEnableIpRouter();

            // Seeds both caches from the trees as loaded, so the first filter-change message is
            // compared against the startup state rather than against an empty cache.
            SaveTreeValues(projectServices.Current!.InboundFilterRule!, cachedInboundRuleTreeState);
            SaveTreeValues(projectServices.Current!.OutboundFilterRule!, cachedOutboundRuleTreeState);

            // Handlers are attached last, after the caches exist. Dispose removes both, so every
            // handler added here needs a matching removal there.
            messageBus.FilterCheckChangedReceived += MessageBus_FilterCheckStateChanged;
            messageBus.UpdateGeneralSettingsRequested += MessageBus_UpdateGeneralSettingsRequested;
        }

		/// <summary>
		/// Ignores the message content and only tells web socket clients to refresh the "appinfo"
		/// view.
		/// </summary>
		private void MessageBus_UpdateGeneralSettingsRequested(object? sender, UpdateGeneralSettingsMessage e)
		{
            webSocket.SendMessage(WsMessageSelectors.Update, new WebSocketModel(WebSocketEvents.Update, "appinfo"));
        }
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<IpRouterService>();
        /// <summary>
        /// Marker file under the local application data folder. Its presence when the service is
        /// built re-enables the router, and the file is then deleted so this happens only once.
        /// </summary>
        private static readonly string DeactivateRouterFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ETS5 Zusatzsoftware", "deactivateIPRouter");

        #region Services

        private IWebSocketService webSocket = null!;
        private IMessageBusService messageBus = null!;
        private IUserSettingsService userSettings = null!;
        private IProjectsService projectServices = null!;
        private IDataProvider dataProvider = null!;

        #endregion Services

        #region Cached check states

        /// <summary>
        /// Snapshots of rule id to check state for each tree. They hold child nodes only, not the
        /// root, and ChangedValuesForRules replaces them with fresh dictionaries.
        /// </summary>
        private Dictionary<Guid, bool?> cachedInboundRuleTreeState = new Dictionary<Guid, bool?>();
		private Dictionary<Guid, bool?> cachedOutboundRuleTreeState = new Dictionary<Guid, bool?>();

        #endregion Cached check states

        /// <summary>
        /// Deletes the marker file before enabling, so a failure in SetIsEnabled still leaves the
        /// file gone. Any exception is logged as a warning and never stops construction.
        /// </summary>
        private void ShouldEnableIpRouter()
		{
			try
			{
				if (File.Exists(DeactivateRouterFilePath))
				{
					File.Delete(DeactivateRouterFilePath);
					SetIsEnabled(true);
				}
			}
			catch (Exception e)
			{
				Logger.Warn("[ShouldEnableRouter] Error while checking for deactivation file... ",e);
			}
		}

        /// <summary>
        /// Builds a fresh snapshot of the incoming tree and compares it with the old one by id.
        /// Example: cached {A:true, B:false} and new {A:true, B:true, C:null} give one entry, B
        /// with IsChecked true. C is not reported because only ids present in both snapshots are
        /// compared.
        /// </summary>
        private List<CheckedStateAddress> ChangedValuesForRules(RangeIPFilterRule rule, Dictionary<Guid, bool?> cachedRuleTreeState, EIpRuleType ruleType)
        {
            var changedValues = new List<CheckedStateAddress>();
            var newCachedRuleTreeState = new Dictionary<Guid, bool?>();
            SaveTreeValues(rule, newCachedRuleTreeState);

            foreach (var cachedState in cachedRuleTreeState)
            {
                foreach (var newState in newCachedRuleTreeState)
                {
                    if (cachedState.Key == newState.Key)
                    {
                        if (cachedState.Value != newState.Value)
                        {
                            changedValues.Add(new CheckedStateAddress { Id = cachedState.Key.ToString(), IsChecked = newState.Value });
                        }
                    }
                }
            }

            // The snapshot just built becomes the cache for the given direction. This replaces the
            // field, while the parameter still points to the old dictionary.
            if (ruleType == EIpRuleType.InboundFilterRule)
            {
                cachedInboundRuleTreeState = newCachedRuleTreeState;
            }
            else
            {
                cachedOutboundRuleTreeState = newCachedRuleTreeState;
            }

            return changedValues;
        }

        /// <summary>
        /// Both directions are diffed before anything is sent, so both caches are refreshed on
        /// every message.
        /// </summary>
        private void MessageBus_FilterCheckStateChanged(object? sender, IPFilteringRulesResponseMessage newIpRuleChanged)
        {
            var changedInboundRules = ChangedValuesForRules(newIpRuleChanged.InboundRule, cachedInboundRuleTreeState, EIpRuleType.InboundFilterRule);
            var changedOutboundRules = ChangedValuesForRules(newIpRuleChanged.OutboundRule, cachedOutboundRuleTreeState, EIpRuleType.OutboundFilterRule);

            // When inbound changes exist, only they are sent and the method returns. Outbound
            // differences in the same message are then not sent, although their cache is already
            // updated.
            if (changedInboundRules.Any())
            {
                webSocket.SendMessage(WsMessageSelectors.Update, new WebSocketModel(WebSocketEvents.Update, EIpRuleType.InboundFilterRule.ToString(), changedInboundRules));
                return;
            }

            if (changedOutboundRules.Any())
            {
                webSocket.SendMessage(WsMessageSelectors.Update, new WebSocketModel(WebSocketEvents.Update, EIpRuleType.OutboundFilterRule.ToString(), changedOutboundRules));
            }
        }

		public bool GetIsEnabled()
		{
            return userSettings.UserSettings.IsIPRouterEnabled;
        }

		/// <summary>
		/// Stores the flag first, then sends an empty IpRouterSettingsChangedMessage whatever the
		/// result of the store. The returned value is the result of the store.
		/// </summary>
		public bool SetIsEnabled(bool shouldIpRouterBeEnabled)
		{
			var result = userSettings.SetIsIpRouterEnabled(shouldIpRouterBeEnabled);

			var message = new IpRouterSettingsChangedMessage();
			messageBus.Send(message);

			return result;
		}

		public string GetMulticastAddress()
		{
            Logger.Info($"Get multicast address...");
            return userSettings.UserSettings.MulticastAddress;
        }

		/// <summary>
		/// A failing ToString, for example when no physical address is stored, is logged and turned
		/// into an empty string.
		/// </summary>
		public string GetPhysicalAddress()
		{
            Logger.Info($"Get physical address...");

            try
			{
				return userSettings.UserSettings.PhysicalAddress.ToString();
            }
            catch(Exception ex)
			{
                Logger.Warn("[GetPhysicalAddress] Error while Parsing:" + ex.ToString());
                return string.Empty;
            }
        }

		public string SetMulticastAddress(string address)
		{
			Logger.Info($"Set multicast address...");

            try
			{
                var parts = address.Split('.');

                if (parts.Length != 4
                    || int.Parse(parts[3]) < 0
                    || int.Parse(parts[0]) > 239
                    || int.Parse(parts[1]) > 255
                    || int.Parse(parts[0]) < 224
                    || int.Parse(parts[2]) > 255
                    || int.Parse(parts[1]) < 0
                    || int.Parse(parts[2]) < 0
                    || int.Parse(parts[3]) > 255)
                {
                    Logger.Info("[SetMulticastAddress] not in range");

                    return userSettings.UserSettings.MulticastAddress!;
                }

                // Only the in-memory setting is changed here. Unlike SetPhysicalAddress,
                // userSettings.Update is not called, and the change goes out through the message
                // below instead.
                userSettings.UserSettings.MulticastAddress = address;
            }
            catch(Exception ex)
			{
                Logger.Warn("[SetMulticastAddress] Error while Parsing:" + ex.ToString());
                return userSettings.UserSettings.MulticastAddress!;
            }

            // Sends the complete current general settings, not just the new address, so receivers
            // get one consistent snapshot.
            messageBus!.Send(new UpdateGeneralSettingsMessage(
            userSettings!.UserSettings.Language,
            userSettings!.UserSettings.YouviId!,
            userSettings!.UserSettings.YouviName!,
            userSettings!.UserSettings.MulticastAddress!,
            userSettings!.UserSettings.PhysicalAddress!,
            userSettings!.UserSettings.MinimalTemperature,
            userSettings!.UserSettings.MaximalTemperature,
            userSettings!.UserSettings.ReleaseKey));

            return address;
        }

		public string SetPhysicalAddress(string address)
		{
            Logger.Info("Set physical address...");

            var phyAddress = new GALNOTO.MessageBus.Common.Message.PhysicalAddress();

            try
			{
                var parts = address.Split('.');

                if (parts.Length == 3)
                {
                    phyAddress.DeviceAddress = int.Parse(parts[2]);
                    phyAddress.Area = int.Parse(parts[0]);
                    phyAddress.Line = int.Parse(parts[1]);
                }

                if (parts.Length != 3
                    || phyAddress.Line < 0
                    || phyAddress.DeviceAddress < 0
                    || phyAddress.DeviceAddress > 255
                    || phyAddress.Area < 0
                    || phyAddress.Area > 15
                    || phyAddress.Line > 15)
                {
                    Logger.Info("[SetPhysicalAddress] not in range");
                }
                else
                {
                    userSettings.UserSettings.PhysicalAddress = phyAddress;
                    userSettings.Update(userSettings.UserSettings);
                }

                // Every path returns the stored address, so callers can tell a rejected input by
                // comparing the result with what they sent.
                return userSettings.UserSettings.PhysicalAddress.ToString();
            }
            catch (Exception ex)
			{
                Logger.Warn("[SetPhysicalAddress] Error while Parsing:" + ex.ToString());
                return userSettings.UserSettings.PhysicalAddress.ToString();
            }
        }

        /// <summary>
        /// Sends the request and waits for an IPInterfacesReceived reply through subscribe and
        /// unsubscribe callbacks. A null result is treated as no reply and raised as
        /// TimeoutException.
        /// </summary>
        public async Task<List<IpInterfaceDevice>> GetIpInterfaces()
        {
            var interfacesMessage = await TaskExtension.Run<IPInterfacesResponseMessage>(
                () => messageBus!.Send(new IPInterfacesRequestMessage()),
                m => messageBus!.IPInterfacesReceived += m,
                m => messageBus!.IPInterfacesReceived -= m,
                null,
                5000);

            if (interfacesMessage == null)
            {
                Logger.Warn($"[GetIpInterfaces] Couldn't get Ip interfaces");
                throw new TimeoutException($"Couldn't get Ip interfaces!");
            }

            return interfacesMessage!.IpInterfaces;
        }

        /// <summary>
        /// Returns null when no project is open. Addresses are sorted before cloning, and the deep
        /// clone lets FilterUnusedGroupAddresses prune nodes without touching the project's own
        /// tree.
        /// </summary>
        public RangeIPFilterRule InboundRules()
        {
            Logger.Info("[InboundRules] going to update inbound rules.");

            if(projectServices.Current != null)
            {
                projectServices.SortAddresses();
				return FilterUnusedGroupAddresses(ObjectCloneHelper.DeepClone(projectServices.Current!.InboundFilterRule!));
            }
			return null!;
        }

        public RangeIPFilterRule OutboundRules()
        {
            Logger.Info("[OutboundRules] going to update outbound rules.");

            if (projectServices.Current != null)
			{
                projectServices.SortAddresses();
                return FilterUnusedGroupAddresses(ObjectCloneHelper.DeepClone(projectServices.Current!.OutboundFilterRule!));
            }
            return null!;
        }

        /// <summary>
        /// Both trees are cloned up front because UpdateFilterRules writes both, so a failed write
        /// restores both before the exception is rethrown. The bus broadcast happens only after a
        /// successful write.
        /// </summary>
        public void CheckOutboundRule(List<CheckedStateAddress> address)
        {
            RangeIPFilterRule old = null!;
            RangeIPFilterRule oldIn = null!;

            Logger.Info(
                "[CheckOutboundRule] going to update outbound rule.");
            old = ObjectCloneHelper.DeepClone(projectServices.Current!.OutboundFilterRule!);
            oldIn = ObjectCloneHelper.DeepClone(projectServices.Current!.InboundFilterRule!);

            // Each entry triggers its own walk of the whole tree. An id that matches no node is
            // ignored without notice.
            foreach (var item in address)
            {
                RecursiveSearchTree(projectServices.Current!.OutboundFilterRule!, item.Id!, item.IsChecked);
            }
            projectServices.Current!.OutboundFilterRule.VerifyState();

            try
            {
                dataProvider.UpdateFilterRules(projectServices.Current!.Id,
                    projectServices.Current!.InboundFilterRule!,
                    projectServices.Current!.OutboundFilterRule!);
            }
            catch (Exception e)
            {
                Logger.Error("[CheckOutboundRule] evaluating rule tree", e);

                projectServices.Current!.OutboundFilterRule = old;
                projectServices.Current!.InboundFilterRule = oldIn;
                Logger.Info("[CheckOutboundRule] Rolling back all changes.");
                throw;
            }

            //sending a change event to all clients
            messageBus.Send(new IPFilteringRulesResponseMessage()
            {
                InboundRule = projectServices.Current!.InboundFilterRule!,
                OutboundRule = projectServices.Current!.OutboundFilterRule
            });
        }

        /// <summary>
        /// Depth-first search by id among the children of the tree. On a match, break stops only
        /// the current level and the matched node's own children are not visited. Ancestor levels
        /// still go on through their remaining siblings.
        /// </summary>
        private void RecursiveSearchTree(RangeIPFilterRule tree, string key, bool? isChecked)
        {
            foreach (var rule in tree.Children)
            {
                //method called recursively till no more elements are found
                if (rule.Id.ToString() == key)
                {
                    rule.IsChecked = isChecked; //searched id has been found and the checked value is forked to the filter rule
                    break;
                }
                if (rule is RangeIPFilterRule subTree)
                {
                    RecursiveSearchTree(subTree, key, isChecked);
                }
            }
        }
        /// <summary>
        /// Same sequence as CheckOutboundRule with the directions swapped: back up both trees,
        /// apply the states, verify, persist both trees, roll back both on failure, then broadcast.
        /// </summary>
        public void CheckInboundRule(List<CheckedStateAddress> address)
        {
            RangeIPFilterRule old = null!;
            RangeIPFilterRule oldOut = null!;

            Logger.Info("[CheckInboundRule] going to update inbound rules.");

            //saving backups of ip rule in case it fails
            old = ObjectCloneHelper.DeepClone(projectServices.Current!.InboundFilterRule!);
            oldOut = ObjectCloneHelper.DeepClone(projectServices.Current!.OutboundFilterRule!);

            foreach (var item in address)
            {
                RecursiveSearchTree(projectServices.Current!.InboundFilterRule!, item.Id!, item.IsChecked);
            }
            projectServices.Current!.InboundFilterRule.VerifyState();

            try
            {
                dataProvider.UpdateFilterRules(projectServices.Current!.Id,
                    projectServices.Current!.InboundFilterRule!,
                    projectServices.Current!.OutboundFilterRule!);
            }
            catch (Exception e)
            {
                Logger.Error("[CheckInboundRule] evaluating rule tree", e);

                projectServices.Current!.InboundFilterRule = old;
                projectServices.Current!.OutboundFilterRule = oldOut;
                Logger.Info("[CheckInboundRule] Rolling back all changes.");
                throw;
            }

            //sending a change event to all clients
            messageBus.Send(new IPFilteringRulesResponseMessage()
            {
                InboundRule = projectServices.Current!.InboundFilterRule!,
                OutboundRule = projectServices.Current!.OutboundFilterRule
            });
        }

        /// <summary>
        /// Records every descendant of the given node but not the node itself. If an id occurs more
        /// than once, the state of the first one visited is kept.
        /// </summary>
        private void SaveTreeValues(RangeIPFilterRule tree, Dictionary<Guid, bool?> ruleTreeState)
        {
            foreach (var rule in tree.Children!)
            {
                if (!ruleTreeState.ContainsKey(rule.Id))
                {
                    ruleTreeState.Add(rule.Id, rule.IsChecked);
                }
                if (rule is RangeIPFilterRule subTree)
                {
                    SaveTreeValues(subTree, ruleTreeState);
                }
            }
        }

        /// <summary>
        /// Removes every child whose Address is not a prefix of any project group address, then
        /// recurses into the remaining subtrees. The matches are collected with ToList before
        /// removal so Children is not changed while the query is enumerating it.
        /// </summary>
        private RangeIPFilterRule FilterUnusedGroupAddresses(RangeIPFilterRule tree)
        {
            //Only showing address of our project
            var foundRules =  tree.Children
                .Select(c => FindRuleInGroupAddresses(c.Address!, c))
                .Where(to => to != null)
                .ToList()!;
            foundRules!.ForEach(add => tree.Children.Remove(add!));

            //searching tree recursively till all groupaddresses are in the tree
            foreach (var rule in tree.Children)
            {
                if (rule is RangeIPFilterRule subTree)
                {
                    FilterUnusedGroupAddresses(subTree);
                }
            }

            return tree;
        }

        /// <summary>
        /// Returns the rule itself when it is unused, meaning it should be removed, and null when
        /// it is used. The check is a plain StartsWith, so a rule address "1" counts as used for a
        /// group address "10/0/1".
        /// </summary>
        private AbstractIPFilterRule FindRuleInGroupAddresses(string address, AbstractIPFilterRule rule)
        {
            bool foundSubTree = false;
            string glAddress = address;

            //checking if rule is used in the project
            foundSubTree = projectServices.Current!.GroupAddresses!
                .Any(kvp => kvp.Address.StartsWith(glAddress));

            if (!foundSubTree)
            {
                return rule;
            }

            return null!;
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The log line is written even on repeated calls, and the disposed flag makes later calls
        /// return early.
        /// </summary>
        private void Dispose(bool disposing)
        {
            Logger.Info("[Dispose]Disposing IpRouterService");

            if (disposed)
                return;

            if (disposing)
            {
                messageBus.UpdateGeneralSettingsRequested -= MessageBus_UpdateGeneralSettingsRequested;
                messageBus.FilterCheckChangedReceived -= MessageBus_FilterCheckStateChanged;
                // After disposal messageBus is null, so methods that send on the bus must not be
                // called.
                messageBus = null!;
            }
            disposed = true;
        }

        #region IDisposable support

        private bool disposed;

        #endregion IDisposable support
    }
}
