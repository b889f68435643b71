/*
 * User row with a username, a password string and a salt byte array.
 */
namespace GALNOTO.Logic.DAL.Model.Crypto;

public class SecureLogicUser
{
    public int Id { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public byte[] Salt { get; set; }
}
