/*
 * Turns a password and salt into the secured form that is stored and compared.
 */
namespace Dralazo.Authentication
{
	public interface PasswordStrategy
	{
		string SecurePassword(string password, string salt);
	}
}
