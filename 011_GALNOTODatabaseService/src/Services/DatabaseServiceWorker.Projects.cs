// The project, address and filter requests of the database service, served through 010's MySqlDataProvider.
using System;
using System.Collections.Generic;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;

namespace GALNOTO.Database.Service.Services
{
    public partial class DatabaseServiceWorker
    {
        /// <summary>
        /// No device factory: the service maps projects without rebuilding smart-home device objects.
        /// </summary>
        private readonly IDataProvider _dataProvider = new MySqlDataProvider(null);

        /// <summary>
        /// RegisterProjectHandlers is called from the constructor with the shared _handlers table.
        /// Initialize subscribes to every key of that table, so a topic added here is subscribed to
        /// as well. The indexer assignment replaces an earlier entry for the same topic rather than
        /// throwing. Each handler casts to its concrete request type; a message of another type
        /// under that topic throws InvalidCastException, which OnMessageReceived catches and logs
        /// without sending an answer.
        /// </summary>
        partial void RegisterProjectHandlers(Dictionary<string, Func<BaseMessage, BaseMessage>> handlers)
        {
            // The answer carries the request's RequestId so the requester can match it to its
            // question; the whole project list goes back in one response.
            handlers[GetAllProjectsFromDatabaseMessage.MessageTopic] = message => new GetAllProjectsFromDatabaseResponse
            {
                RequestId = ((GetAllProjectsFromDatabaseMessage)message).RequestId,
                Projects = _dataProvider.GetAllProjects()
            };
            handlers[StoreProjectDataMessage.MessageTopic] = message =>
            {
                var m = (StoreProjectDataMessage)message;
                // The model sent back is the one StoreProject returns, not the one received, so
                // values the provider sets while storing reach the requester.
                return new StoreProjectDataResponse { RequestId = m.RequestId, ProjectModel = _dataProvider.StoreProject(m.ProjectModel) };
            };
            handlers[UpdateProjectInfoInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (UpdateProjectInfoInDatabaseMessage)message;
                _dataProvider.UpdateProjectInfo(m.Project);
                // Requests with nothing to return get a DatabaseQueryCompletedResponse. It is
                // built only after the provider call returns, so a provider exception means no
                // answer at all.
                return Completed(m.RequestId);
            };
            handlers[DeleteProjectFromDatabaseMessage.MessageTopic] = message =>
            {
                var m = (DeleteProjectFromDatabaseMessage)message;
                // Only the project id is passed; what is removed with the project is up to the
                // provider.
                _dataProvider.DeleteProject(m.ProjectId);
                return Completed(m.RequestId);
            };
            handlers[SetCurrentProjectInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (SetCurrentProjectInDatabaseMessage)message;
                _dataProvider.SetCurrentProject(m.ProjectId);
                return Completed(m.RequestId);
            };
            handlers[CreateIndividualAddressInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (CreateIndividualAddressInDatabaseMessage)message;
                // The address is stored under the project given by ProjectId.
                _dataProvider.CreateIndividualAddress(m.ProjectId, m.IndividualAddress);
                return Completed(m.RequestId);
            };
            handlers[CreateGroupAddressWithRangeInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (CreateGroupAddressWithRangeInDatabaseMessage)message;
                // The whole group range is handed over in a single provider call.
                _dataProvider.CreateGroupAddress(m.ProjectId, m.GroupRange);
                return Completed(m.RequestId);
            };
            handlers[UpdateGroupAddressInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (UpdateGroupAddressInDatabaseMessage)message;
                _dataProvider.UpdateGroupAddress(m.ProjectId, m.GroupAddress);
                return Completed(m.RequestId);
            };
            handlers[DeleteGroupAddressFromDatabaseMessage.MessageTopic] = message =>
            {
                var m = (DeleteGroupAddressFromDatabaseMessage)message;
                // The request's lowercase address member is passed as it stands.
                _dataProvider.DeleteGroupAddress(m.ProjectId, m.address);
                return Completed(m.RequestId);
            };
            handlers[StoreFilterSettingsInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (StoreFilterSettingsInDatabaseMessage)message;
                // Only the Id of the settings StoreFilterSettings returns is sent back, not the
                // stored settings themselves.
                return new StoreFilterSettingsInDatabaseResponse { RequestId = m.RequestId, FilterSettingsId = _dataProvider.StoreFilterSettings(m.FilterSettings).Id };
            };
            handlers[UpdateFilterSettingsInDatabase.MessageTopic] = message =>
            {
                var m = (UpdateFilterSettingsInDatabase)message;
                _dataProvider.UpdateFilterSettings(m.FilterSettings);
                return Completed(m.RequestId);
            };
            handlers[DeleteFilterSettingsInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (DeleteFilterSettingsInDatabaseMessage)message;
                _dataProvider.DeleteFilterSettings(m.Id);
                return Completed(m.RequestId);
            };
            // Returns all stored filter settings. The request carries no filter, and the answer's
            // property is named FiltersSettings.
            handlers[LoadFilterSettingsFromDatabaseMessage.MessageTopic] = message => new LoadFilterSettingsFromDatabaseResponse
            {
                RequestId = ((LoadFilterSettingsFromDatabaseMessage)message).RequestId,
                FiltersSettings = _dataProvider.LoadFiltersSettings()
            };
            handlers[UpdateFilterRulesInDatabase.MessageTopic] = message =>
            {
                var m = (UpdateFilterRulesInDatabase)message;
                // Inbound and outbound rules are written together for one project in a single
                // provider call.
                _dataProvider.UpdateFilterRules(m.ProjectId, m.InboundRule, m.OutboundRule);
                return Completed(m.RequestId);
            };
        }

        /// <summary>
        /// Shared by every handler above whose request returns no data, so each such answer differs
        /// only in its RequestId.
        /// </summary>
        private static DatabaseQueryCompletedResponse Completed(Guid requestId) => new DatabaseQueryCompletedResponse { RequestId = requestId };
    }
}
