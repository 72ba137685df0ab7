/*
 * Supplies the salt that the creator stores beside each new secured password.
 */
namespace Dralazo.Authentication
{
	public interface SaltStrategy
	{
		string GetSalt();
	}
}
