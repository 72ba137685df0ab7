/*
 * Holds credential records in an in-memory list, appending on each persist and finding one by
 * reference.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dralazo.Authentication
{
	public class CredentialSecuredReferenceInMemoryGateway : CredentialSecuredReferenceGateway
	{
		private readonly List<CredentialSecuredReference> _securableCredentials = new List<CredentialSecuredReference>();

		public ReadOnlyCollection<CredentialSecuredReference> SecuredReferences
		{
			get
			{
				// Wraps the live list without copying it, so records persisted later still show
				// through.
				return new ReadOnlyCollection<CredentialSecuredReference>(_securableCredentials);
			}
		}

		public void Persist(CredentialSecuredReference entity)
		{
			_securableCredentials.Add(entity);
		}

		public CredentialSecuredReference GetSecurableCredentialsBySecurableReference(SecurableReference reference)
		{
			// Single throws if no record or several match, so persisting one reference twice
			// breaks lookup.
			return _securableCredentials.Single(a => Equals(a.SecurableReference, reference));
		}
	}
}
