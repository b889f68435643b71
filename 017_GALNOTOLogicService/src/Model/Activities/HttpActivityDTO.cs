/*
 * Activity that carries an HTTP call command to run.
 */
using GALNOTO.Logic.Domain.Model.Activities.Http;

namespace GALNOTO.Logic.Service.Model.Activities;

public class HttpActivityDTO : ActivityDTO
{
    public HttpCallCommand Command { get; set; }
}
