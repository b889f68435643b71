using GALNOTO.Logic.Domain.Model.Activities.Http;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// HttpCallCommand emits an http call
    /// </summary>
    public class HttpCallCommand
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// Contains the method of the http call
        /// </summary>
        public EHttpMethod Method { get; set; }


        /// <summary>
        /// Contains the url of the http call 
        /// </summary>
        public string Url { get; set; } = default!;


        /// <summary>
        /// Contains the request body of the http call 
        /// </summary>
        public object Body { get; set; } = default!;

        /// <summary>
        /// The activiy this http call command is a part of
        /// </summary>
        public Activity Activity { get; set; } = default!;

        /// <summary>
        /// The id of the activiy this this http call command is a part of
        /// </summary>
        public int ActivityId { get; set; }
    }
}
