/*
 * A single update operation driven by a container zip file path.
 */
namespace GALNOTO.REST.Service.Services.Updater
{
    public interface IUpdaterService
    {
        void Update(string containerZipPath);
    }
}
