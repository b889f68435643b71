/*
 * Reports in IsExist whether a connection manager exists. The only constructor builds a failed
 * response that carries an error message.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class IsConnectionManagerExistsResponse : BaseResponse
    {
        public IsConnectionManagerExistsResponse(string errorMessage)
        {
            Error = errorMessage;
            IsSuccess = false;
        }

        public bool IsExist { get; set; }
    }
}
