/*
 * Declares one operation that sets an integer cleaning limit.
 */
namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IDeviceValueChangeDataProvider
    {
        public void UpdateCleaningLimit(int deviceValueChangesLimit);
    }
}
