namespace Dralazo.Authentication
{
	/// <summary>
	/// Names what a password protects. Equal by Id, so a new reference finds a stored one.
	/// </summary>
	public class SecurableReference
	{
		public string Id { get; set; }

		public override bool Equals(object obj)
		{
			var other = obj as SecurableReference;
			return other != null && Id == other.Id;
		}

		public override int GetHashCode()
		{
			return Id == null ? 0 : Id.GetHashCode();
		}
	}
}
