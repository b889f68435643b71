/*
 * Action filter that stops an action with invalid model state before it runs, returning 400 with a
 * dictionary from each field key to an error message.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace GALNOTO.ServiceManager.Service.Filters
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ValidationFilterAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            if (!context.ModelState.IsValid)
            {
                var messages = new Dictionary<string, string>();

                foreach (var modelState in context.ModelState)
                {
                    foreach (var error in modelState.Value.Errors)
                    {
                        // Indexer assignment keeps only the last error of a key when it has
                        // several.
                        messages[modelState.Key] = error.ErrorMessage;
                    }
                }

                // Setting Result here means the action itself does not execute.
                context.Result = new BadRequestObjectResult(messages);
            }
        }
    }
}
