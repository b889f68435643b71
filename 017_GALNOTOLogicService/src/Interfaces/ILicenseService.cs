/*
 * Declares one asynchronous check that answers whether the license is valid.
 */
using System.Threading.Tasks;

namespace GALNOTO.Logic.Service.Interfaces;

public interface ILicenseService
{
    Task<bool> IsLicenseValid();
}
