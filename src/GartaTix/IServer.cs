/*
 * Server side that reports each received client message through an event, and is disposable.
 */
using System;

namespace GartaTix
{
	public interface IServer : IDisposable
	{
		event EventHandler<MessageReceivedEventArgs> ClientMessageReceived;
	}
}
