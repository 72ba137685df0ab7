/*
 * Contract for checking a candidate password against a securable's stored credentials.
 */
namespace Dralazo.Authentication
{
	public interface CredentialsValidator
	{
		bool AreCredentialsValid(SecurableReference securableReference, string password);
	}
}
