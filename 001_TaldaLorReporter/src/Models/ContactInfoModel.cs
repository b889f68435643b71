/*
 * Holds a person's first name, last name, email and phone as settable strings, filled through the
 * four-argument constructor or property by property.
 */
namespace TaldaLor.Reporter.Models;

internal class ContactInfoModel
{
	public ContactInfoModel()
	{
	}

	public ContactInfoModel(string firstName, string lastName, string email, string phone)
	{
		FirstName = firstName;
		LastName = lastName;
		Email = email;
		Phone = phone;
	}

	public string FirstName { get; set; }

	public string LastName { get; set; }

	public string Email { get; set; }

	public string Phone { get; set; }
}
