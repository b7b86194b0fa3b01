/*
 * Lists the HTTP authentication schemes: Unknown (the zero default), Basic and Digest.
 */
namespace BestHTTP.Authentication
{
	public enum AuthenticationTypes
	{
		Unknown,
		Basic,
		Digest
	}
}
