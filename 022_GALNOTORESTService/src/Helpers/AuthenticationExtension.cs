using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;

namespace GALNOTO.REST.Service
{
    /// <summary>
    /// Claim names of the access tokens and the "Admins"/"AdminsOrUsers" policies the controllers name.
    /// </summary>
    public static class AuthenticationExtension
    {
        public const string CLAIM_TYPE_USERNAME = ClaimTypes.Name;
        public const string CLAIM_TYPE_EYOUVIUSERTYPE = ClaimTypes.Role;

        /// <summary>User types (EYouviUserType names) with privileges.</summary>
        public static readonly string[] AdminUserTypes = { "Administrator", "Maintenance", "Facilityadministrator" };

        public static void AddPolicies(AuthorizationOptions options)
        {
            options.AddPolicy("Admins", policy => policy.RequireAuthenticatedUser()
                .RequireClaim(CLAIM_TYPE_EYOUVIUSERTYPE, AdminUserTypes));
            // Any signed-in user with a user type except guests.
            options.AddPolicy("AdminsOrUsers", policy => policy.RequireAuthenticatedUser()
                .RequireAssertion(context => context.User.Claims.Any(c => c.Type == CLAIM_TYPE_EYOUVIUSERTYPE && c.Value != "Guest")));
        }
    }
}
