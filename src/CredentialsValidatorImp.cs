/*
 * Validates a password by loading the stored credentials for a reference, securing the candidate
 * with the stored salt through the password strategy, and comparing the result with the stored
 * secured password.
 */
namespace Dralazo.Authentication
{
	public class CredentialsValidatorImp : CredentialsValidator
	{
		private readonly PasswordStrategy _passwordStrategy;
		private readonly CredentialSecuredReferenceGateway _credentialsGateway;

		public CredentialsValidatorImp(PasswordStrategy passwordStrategy, CredentialSecuredReferenceGateway credentialsGateway)
		{
			_passwordStrategy = passwordStrategy;
			_credentialsGateway = credentialsGateway;
		}

		public bool AreCredentialsValid(SecurableReference securableReference, string password)
		{
			var credentialSecuredReference = _credentialsGateway.GetSecurableCredentialsBySecurableReference(securableReference);
			// Reusing the stored salt lets the same password yield the same secured string; with
			// the in-memory gateway, an unknown reference throws instead of returning false.
			return DoPasswordsMatch(GetSecuredPassword(password, credentialSecuredReference.Credentials.Salt), credentialSecuredReference.Credentials.Password);
		}

		private static bool DoPasswordsMatch(string passwordToCheck, string currentPassword)
		{
			return passwordToCheck == currentPassword;
		}

		private string GetSecuredPassword(string password, string salt)
		{
			return _passwordStrategy.SecurePassword(password, salt);
		}
	}
}
