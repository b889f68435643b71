/*
 * The four HTTP request methods: GET, POST, PUT and DELETE.
 */
namespace GALNOTO.Logic.Domain.Model.Activities.Http
{
    public enum EHttpMethod
    {
        GET,
        POST,
        PUT,
        DELETE
    }
}
