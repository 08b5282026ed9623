/*
 * Client side of a messaging channel that sends objects to a server and is disposable.
 */
using System;

namespace GartaTix
{
	public interface IClient : IDisposable
	{
		void SendMessageToServer(object message);
	}
}
