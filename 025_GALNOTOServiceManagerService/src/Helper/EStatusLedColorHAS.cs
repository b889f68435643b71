/*
 * Two colour values, Red and Green, implicitly numbered 0 and 1.
 */
namespace GALNOTO.ServiceManager.Service.Helper
{
    public enum EStatusLedColorHAS
    {
        Red,
        Green
    }
}
