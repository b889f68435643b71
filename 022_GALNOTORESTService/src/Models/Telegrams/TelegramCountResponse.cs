/*
 * Holds one integer Count for a response.
 */
namespace GALNOTO.REST.Service.Models.Telegrams
{
    public class TelegramCountResponse
    {
        public int Count { get; set; }
    }
}
