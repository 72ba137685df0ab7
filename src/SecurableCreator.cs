/*
 * Contract for turning a creation request into a stored credential record.
 */
namespace Dralazo.Authentication
{
	public interface SecurableCreator
	{
		void CreateSecurable(CreateSecurableRequest request);
	}
}
