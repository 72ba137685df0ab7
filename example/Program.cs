using System;

namespace Dralazo.Authentication
{
	/// <summary>
	/// Arguments are NAME PASSWORD pairs: creates a securable for each pair but the last, lists
	/// the stored entries, then prints whether the last pair's password is valid.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			var gateway = new CredentialSecuredReferenceInMemoryGateway();
			var passwordStrategy = new Pbkdf2PasswordStrategy();
			var creator = new SecurableCreatorImp(passwordStrategy, new RandomSaltStrategy(), gateway);
			var validator = new CredentialsValidatorImp(passwordStrategy, gateway);

			for (var i = 0; i + 3 < args.Length; i += 2)
			{
				creator.CreateSecurable(new CreateSecurableRequest
					                        {
						                        SecurableReference = new SecurableReference { Id = args[i] },
						                        Password = args[i + 1]
					                        });
			}

			foreach (var entry in gateway.SecuredReferences)
			{
				Console.WriteLine("{0} {1} {2}", entry.SecurableReference.Id, entry.Credentials.Salt, entry.Credentials.Password);
			}

			var last = args.Length - 2;
			Console.WriteLine(validator.AreCredentialsValid(new SecurableReference { Id = args[last] }, args[last + 1]));
		}
	}
}
