namespace FMProMobileLibrairie
{
	/// <summary>
	/// The user's sign-in to the cloud service.
	/// </summary>
	public class Credential
	{
		public string username = "";
		public string password = "";
	}
}
