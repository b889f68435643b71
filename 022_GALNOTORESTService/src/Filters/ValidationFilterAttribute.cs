/*
 * Short-circuits an action with 400 Bad Request when model binding or validation failed, returning
 * a map from field name to error message.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace GALNOTO.REST.Service.Filters;

[AttributeUsage(AttributeTargets.All)]
public sealed class ValidationFilterAttribute : ActionFilterAttribute
{
    public override void OnActionExecuting(ActionExecutingContext context)
    {
        if (context is null)
        {
            throw new ArgumentNullException(nameof(context));
        }

        if (!context.ModelState.IsValid)
        {
            Dictionary<string, string> validationErrors = new Dictionary<string, string>();

            foreach (var modelStateKey in context.ModelState)
            {
                foreach (var modelStateErrorMessage in modelStateKey.Value.Errors)
                {
                    // A key with several errors keeps only its last message, since each assignment
                    // overwrites the previous one.
                    validationErrors[modelStateKey.Key] = modelStateErrorMessage.ErrorMessage;
                }
            }

            context.Result = new BadRequestObjectResult(validationErrors);
        }
    }
}
