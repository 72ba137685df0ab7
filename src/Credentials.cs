/*
 * Stores a secured password together with the salt used to produce it.
 */
namespace Dralazo.Authentication
{
	public class Credentials
	{
		public string Password { get; set; }

		public string Salt { get; set; }
	}
}
