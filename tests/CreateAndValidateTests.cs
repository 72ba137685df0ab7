/*
 * Checks that creating securables stores a salted, hashed password for each reference and that
 * validation accepts only a reference's own password. One in-memory gateway and one PBKDF2
 * strategy are shared by the creator and the validator, so the validator recomputes hashes the
 * same way the creator wrote them.
 */
using Xunit;

namespace Dralazo.Authentication
{
	/// <summary>
	/// The creator and the validator joined as the example joins them.
	/// </summary>
	public class CreateAndValidateTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with an empty gateway
		/// and the fixed indexes read below hold.
		/// </summary>
		private readonly CredentialSecuredReferenceInMemoryGateway _gateway = new CredentialSecuredReferenceInMemoryGateway();
		private readonly SecurableCreatorImp _creator;
		private readonly CredentialsValidatorImp _validator;

		public CreateAndValidateTests()
		{
			var passwordStrategy = new Pbkdf2PasswordStrategy();
			_creator = new SecurableCreatorImp(passwordStrategy, new RandomSaltStrategy(), _gateway);
			_validator = new CredentialsValidatorImp(passwordStrategy, _gateway);
		}

		private void Create(string id, string password)
		{
			_creator.CreateSecurable(new CreateSecurableRequest { SecurableReference = new SecurableReference { Id = id }, Password = password });
		}

		private bool IsValid(string id, string password)
		{
			return _validator.AreCredentialsValid(new SecurableReference { Id = id }, password);
		}

		[Fact]
		public void CreateStoresASaltedSecuredPasswordPerReference()
		{
			Create("alice", "secret");
			Create("bob", "secret");

			var alice = _gateway.SecuredReferences[0];
			var bob = _gateway.SecuredReferences[1];
			Assert.Equal("alice", alice.SecurableReference.Id);
			Assert.Equal("bob", bob.SecurableReference.Id);
			Assert.NotEqual("secret", alice.Credentials.Password);
			Assert.NotEqual("secret", bob.Credentials.Password);
			// Both references use the same password, so the differing salts and hashes show that
			// the random salt alone sets the entries apart.
			Assert.NotEqual(alice.Credentials.Salt, bob.Credentials.Salt);
			Assert.NotEqual(alice.Credentials.Password, bob.Credentials.Password);
		}

		[Fact]
		public void ValidateAcceptsOnlyTheReferencesOwnPassword()
		{
			Create("alice", "secret");
			Create("bob", "hunter2");

			Assert.True(IsValid("alice", "secret"));
			Assert.True(IsValid("bob", "hunter2"));
			Assert.False(IsValid("alice", "wrong"));
			Assert.False(IsValid("alice", "hunter2"));
			// Only the letter case differs; the password is hashed exactly as given, so this must
			// fail.
			Assert.False(IsValid("alice", "Secret"));
		}
	}
}
