/*
 * Carries the securable reference and plain password needed to create a secured record.
 */
namespace Dralazo.Authentication
{
	public class CreateSecurableRequest
	{
		public SecurableReference SecurableReference { get; set; }

		public string Password { get; set; }
	}
}
