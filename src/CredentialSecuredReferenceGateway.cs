namespace Dralazo.Authentication
{
	/// <summary>
	/// Storage contract for saving credential records and retrieving one by its securable
	/// reference.
	/// </summary>
	public interface CredentialSecuredReferenceGateway
	{
		void Persist(CredentialSecuredReference entity);

		CredentialSecuredReference GetSecurableCredentialsBySecurableReference(SecurableReference reference);
	}
}
