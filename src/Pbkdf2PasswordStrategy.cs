using System;
using System.Security.Cryptography;
using System.Text;

namespace Dralazo.Authentication
{
	/// <summary>
	/// PBKDF2 with SHA-256 over the password and the UTF-8 bytes of the salt, as Base64.
	/// </summary>
	public class Pbkdf2PasswordStrategy : PasswordStrategy
	{
		private const int Iterations = 100000;
		private const int HashLength = 32;

		public string SecurePassword(string password, string salt)
		{
			var hash = Rfc2898DeriveBytes.Pbkdf2(password, Encoding.UTF8.GetBytes(salt), Iterations, HashAlgorithmName.SHA256, HashLength);
			return Convert.ToBase64String(hash);
		}
	}
}
