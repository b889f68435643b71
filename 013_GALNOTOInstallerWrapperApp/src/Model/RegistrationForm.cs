/*
 * Carries a user's registration input: first and last name, email and a newsletter opt-in.
 */
namespace GALNOTO.InstallerWrapper.App.Model
{
    public class RegistrationForm
    {
        public RegistrationForm() {}

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public bool SendNewsletter { get; set; }
    }
}
