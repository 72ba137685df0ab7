/*
 * Pairs a securable reference with the salted credentials stored to protect it.
 */
namespace Dralazo.Authentication
{
	public class CredentialSecuredReference
	{
		public SecurableReference SecurableReference { get; set; }

		public Credentials Credentials { get; set; }
	}
}
