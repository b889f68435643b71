using System.Threading.Tasks;

namespace GALNOTO.Logic.Domain.Interfaces
{
    /// <summary>
    /// Carries out one kind of activity.
    /// </summary>
    public interface IActivityExecutor<T> where T : Model.Activities.Activity
    {
        Task Execute(T activity);
    }
}
