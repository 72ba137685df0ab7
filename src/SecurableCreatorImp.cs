/*
 * Builds and persists a credential record from a creation request: it draws a fresh salt from the
 * salt strategy, secures the plain password with that salt, and stores salt and secured password
 * together under the request's reference.
 */
namespace Dralazo.Authentication
{
	public class SecurableCreatorImp : SecurableCreator
	{
		private readonly PasswordStrategy _passwordStrategy;
		private readonly SaltStrategy _saltStrategy;
		private readonly CredentialSecuredReferenceGateway _securablesGateway;

		public SecurableCreatorImp(PasswordStrategy passwordStrategy, SaltStrategy saltStrategy, CredentialSecuredReferenceGateway securablesGateway)
		{
			_passwordStrategy = passwordStrategy;
			_saltStrategy = saltStrategy;
			_securablesGateway = securablesGateway;
		}

		public void CreateSecurable(CreateSecurableRequest request)
		{
			// The salt is fetched once and used both for securing and for storage; the validator
			// later re-secures with the stored salt, so the two must be the same value.
			var credentialSecuredReference = new CredentialSecuredReference
				                                 {
					                                 Credentials = CreateCredentials(request.Password, _saltStrategy.GetSalt()),
					                                 SecurableReference = request.SecurableReference
				                                 };
			_securablesGateway.Persist(credentialSecuredReference);
		}

		private Credentials CreateCredentials(string password, string salt)
		{
			var credentials = new Credentials
				                  {
					                  Password = _passwordStrategy.SecurePassword(password, salt),
					                  Salt = salt
				                  };
			return credentials;
		}
	}
}
