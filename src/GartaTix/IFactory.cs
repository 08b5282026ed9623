/*
 * Builds clients from a server endpoint string and servers from an endpoint name.
 */
namespace GartaTix
{
	public interface IFactory
	{
		IClient CreateClient(string serverEndPoint);

		IServer CreateServer(string endPointName);
	}
}
