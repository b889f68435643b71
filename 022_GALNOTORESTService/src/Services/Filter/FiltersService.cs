/*
 * Keeps an in-memory cache of filter settings keyed by id, mirrors every change to a data
 * provider, and announces each change over a web socket. The constructor fills the cache from the
 * data provider, so the provider must work before construction finishes. A load failure is logged
 * and rethrown, so the service is never built half-loaded. Create, Update and Remove write to the
 * data provider first and then to the cache, under one lock. After a successful change they send a
 * WebSocketModel carrying the event type and the filter id. Get and Filters only read the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models.FilterSettings;
using GALNOTO.REST.Service.Services.WebSocket;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Services.Filter
{
    public class FiltersService : IFiltersService, IDisposable
    {
        private IWebSocketService webSocketService;
        /// <summary>
        /// LoadFilters replaces this whole dictionary, and every read and write of it goes through
        /// syncRoot.
        /// </summary>
        private IDictionary<int, FilterModel> filters = new Dictionary<int, FilterModel>();

        private static readonly LogManagerFactory logger =
            LogManager.GetLogger<FiltersService>();

        private object syncRoot = new object();
        private IDataProvider dataProvider;
        private bool disposed;

        public FiltersService(IWebSocketService webSocketService, IDataProvider dataProvider)
        {
            this.webSocketService = webSocketService;
            this.dataProvider = dataProvider;
            this.LoadFilters();
        }

        public FilterModel Create(FilterModel filter)
        {
            if (filter == null)
            {
                logger.Info("filter is NULL");
                throw new ArgumentNullException("filter");
            }
        
            FilterModel result = null;
            // The provider assigns the id. Adding under the lock stops two Creates from racing on
            // the same key, and Dictionary.Add throws ArgumentException if the returned id is
            // already cached.
            lock (this.syncRoot)
            {
                result = this.dataProvider.StoreFilterSettings(filter);
                this.filters.Add(result.Id, filter);
                // The caller's object, not the provider's returned one, is what gets cached and
                // returned, so its Id is set from the provider result.
                filter.Id = result.Id;
            }
            // This message is sent outside the lock, whereas Remove and Update send theirs while
            // still holding it.
            this.SendFilter(WebSocketEvents.Add, filter);
            return filter;
        }

        private void SendFilter(string type, FilterModel filter)
        {
            // Only the event type and the filter id are sent, not the filter's contents.
            this.webSocketService.SendMessage<WebSocketModel>("WebSocketModel",
                new WebSocketModel(type, filter.Id));
        }

        public IEnumerable<FilterModel> Filters
        {
            // Returns a snapshot of the dictionary values taken under the lock.
            get { lock (this.syncRoot) { return this.filters.Values.ToList(); } }
        }

        public FilterModel Get(int id)
        {
            FilterModel result;
            logger.Info("Filter.Get: FilterId {0} ", id);
            lock (this.syncRoot)
            {
                if (this.filters.ContainsKey(id))
                {
                    result = this.filters[id];
                    logger.Info("Filter found: FilterId {0} ", id);
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        public FilterModel Remove(int id)
        {
            FilterModel result;
            logger.Info("Filter.Remove: FilterId {0}", id);
            lock (this.syncRoot)
            {
                if (this.filters.ContainsKey(id))
                {
                    // The store is deleted from before the cache entry is removed. If the provider
                    // throws, the cache still holds the filter and no message is sent.
                    this.dataProvider.DeleteFilterSettings(id);
                    FilterModel filter = this.filters[id];
                    result = filter;
                    this.filters.Remove(id);
                    logger.Info("Filter removed: FilterId {0} ", id);
                    this.SendFilter(WebSocketEvents.Remove, filter);
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        public FilterModel Update(FilterModel filter)
        {
            FilterModel result;
            // An Id of 0 counts as a filter that was never created, so it returns null here
            // instead of being stored; new filters go through Create.
            if (filter == null || filter.Id == 0)
            {
                logger.Info("The filter not exist.");
                result = null;
            }
            else
            {
                lock (this.syncRoot)
                {
                    // An id that is not cached returns null without touching the provider, e.g.
                    // Update with Id 7 when only 3 and 5 are loaded.
                    if (this.filters.ContainsKey(filter.Id))
                    {
                        this.dataProvider.UpdateFilterSettings(filter);
                        this.filters[filter.Id] = filter;
                        this.SendFilter(WebSocketEvents.Update, filter);
                        logger.Info("Filter updated: FilterId {0}", filter.Id);
                        result = filter;
                        return result;
                    }
                }
                result = null;
            }
            return result;
        }

        private void LoadFilters()
        {
            try
            {
                lock (this.syncRoot)
                {
                    // The provider's dictionary replaces the field's initial empty one rather than
                    // being merged into it.
                    this.filters = this.dataProvider.LoadFiltersSettings();
                }
            }
            catch (Exception e)
            {
                logger.Info("Filter.LoadFilters: Load filters from database failed.", e);
                throw;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This only marks the instance as disposed; repeated calls log and return.
        /// </summary>
        private void Dispose(bool dispose)
        {
            logger.Info("dispose");
            if (this.disposed)
            {
                return;
            }
            this.disposed = true;
        }
    }
}
