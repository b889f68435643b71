/*
 * Wraps one result, either a bool or a string, in an object with a single Response property; each
 * class can be built empty or with the value already set.
 */
namespace GALNOTO.MessageBus.Common.Models.SimpleResponse
{
    public class SimpleBoolResponse
    {
        public bool Response { get; set; }

        public SimpleBoolResponse() { }

        public SimpleBoolResponse(bool response)
        {
            this.Response = response;
        }
    }

    public class SimpleStringResponse
    {
        public string Response { get; set; }

        public SimpleStringResponse() { }

        public SimpleStringResponse(string message)
        {
            this.Response = message;
        }
    }

}
