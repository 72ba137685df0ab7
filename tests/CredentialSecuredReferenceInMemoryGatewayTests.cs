/*
 * Tests the in-memory gateway on its own. Entries are kept in the order they were persisted, and
 * lookup matches by Id equality. Lookup is expected to return the stored instance itself, and to
 * throw InvalidOperationException when no entry or more than one entry matches.
 */
using System;
using Xunit;

namespace Dralazo.Authentication
{
	public class CredentialSecuredReferenceInMemoryGatewayTests
	{
		private readonly CredentialSecuredReferenceInMemoryGateway _gateway = new CredentialSecuredReferenceInMemoryGateway();

		/// <summary>
		/// Fills the credentials with plain marker strings; no strategy is involved, so only
		/// storage and lookup are under test.
		/// </summary>
		private CredentialSecuredReference Persist(string id)
		{
			var entity = new CredentialSecuredReference
				             {
					             SecurableReference = new SecurableReference { Id = id },
					             Credentials = new Credentials { Password = "secured-" + id, Salt = "salt-" + id }
				             };
			_gateway.Persist(entity);
			return entity;
		}

		[Fact]
		public void LookupWithAnEqualReferenceFindsTheStoredEntry()
		{
			var alice = Persist("alice");
			var bob = Persist("bob");

			Assert.Same(bob, _gateway.GetSecurableCredentialsBySecurableReference(new SecurableReference { Id = "bob" }));
			Assert.Equal(new[] { alice, bob }, _gateway.SecuredReferences);
		}

		[Fact]
		public void LookupThrowsForAMissingOrRepeatedReference()
		{
			Persist("alice");
			// Persisting the same Id twice raises no error; the duplicate only shows up when the
			// reference is looked up.
			Persist("alice");

			Assert.Throws<InvalidOperationException>(() => _gateway.GetSecurableCredentialsBySecurableReference(new SecurableReference { Id = "bob" }));
			Assert.Throws<InvalidOperationException>(() => _gateway.GetSecurableCredentialsBySecurableReference(new SecurableReference { Id = "alice" }));
		}
	}
}
