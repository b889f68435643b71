/*
 * Enumerates individual address DTOs and creates one from a model, returning a DTO.
 */
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Services.Project
{
    public interface IIndividualAddressesService
    {
        IEnumerable<IndividualAddressDTO> IndividualAddresses { get; }
        IndividualAddressDTO CreateIndividualAddress(IndividualAddressDTO model);
    }
}
