/*
 * Models a delayed HTTP request as an activity: a command holds the method, URL and body, and an
 * injected executor acts on it. Execute logs the activity, waits out its Delay, then passes the
 * activity itself to the executor.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Interfaces;


namespace GALNOTO.Logic.Domain.Model.Activities.Http
{
    public class HttpCallActivity : Activity
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<HttpCallActivity>();

        private readonly IActivityExecutor<HttpCallActivity> _executor;
        public HttpCallCommand Command { get; private set; }

        public HttpCallActivity(HttpCallCommand command, TimeSpan delay, IActivityExecutor<HttpCallActivity> executor) : base(delay)
        {
            _executor = executor;
            Command = command;
            Type = EActivityType.HttpCall;

        }

        /// <summary>
        /// Takes no delay and calls the base parameterless constructor, so Delay keeps whatever
        /// value the base class gives it.
        /// </summary>
        public HttpCallActivity(HttpCallCommand command, IActivityExecutor<HttpCallActivity> executor)
        {
            _executor = executor;
            Command = command;
            Type = EActivityType.HttpCall;

        }

        /// <summary>
        /// The wait comes before the executor call, so the executor only runs once Delay has
        /// elapsed. A negative Delay, other than minus one millisecond, makes Task.Delay throw
        /// before the executor is reached.
        /// </summary>
        public override async Task Execute()
        {
            logger.Info(this);
            await Task.Delay(Delay);
            await _executor.Execute(this);
        }

        public override string ToString()
        {
            return base.ToString() + $" - {Command} - {Delay}";
        }
    }

    public class HttpCallCommand
    {
        public EHttpMethod Method { get; set; }
        public string Url { get; set; }
        public object Body { get; set; }

        public HttpCallCommand(EHttpMethod method, string url, object body)
        {
            Method = method;
            Url = url;
            Body = body;
        }

        public override string ToString()
        {
            return $"{Method}: {Url} - {Body}";
        }
    }

}
