/*
 * Carries a language string, set through the constructor. Unlike the other responses, it does not
 * derive from BaseResponse.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class LanguageResponse
    {
        public string Language { get; set; }

        public LanguageResponse(string language)
        {
            Language = language;
        }
    }
}
