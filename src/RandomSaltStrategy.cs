using System;
using System.Security.Cryptography;

namespace Dralazo.Authentication
{
	/// <summary>
	/// A new random salt on every call, as Base64.
	/// </summary>
	public class RandomSaltStrategy : SaltStrategy
	{
		private const int SaltLength = 16;

		public string GetSalt()
		{
			return Convert.ToBase64String(RandomNumberGenerator.GetBytes(SaltLength));
		}
	}
}
