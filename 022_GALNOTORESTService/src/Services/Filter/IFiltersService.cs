/*
 * Disposable create, read, update and remove store of filter models keyed by an int id; each
 * changing call returns a FilterModel.
 */
using GALNOTO.MessageBus.Common.Models.FilterSettings;

namespace GALNOTO.REST.Service.Services.Filter
{
    public interface IFiltersService : IDisposable
    {
        FilterModel Create(FilterModel filter);
        IEnumerable<FilterModel> Filters { get; }
        FilterModel Get(int id);
        FilterModel Remove(int id);
        FilterModel Update(FilterModel filter);
    }
}
