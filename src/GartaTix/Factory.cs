/*
 * Carries arbitrary objects from a client to a server over WCF basic HTTP at localhost port 8731:
 * the client binary-serializes an object into a stream and calls ReceiveMessage on its channel,
 * and the server deserializes it and raises ClientMessageReceived. Client and server connect only
 * when given the same name, which both append to the base address.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using MessageContracts;

namespace GartaTix
{
	public class MessageReceivedEventArgs : EventArgs
	{
		public object Message;
	}

	public class Factory : IFactory
	{
		public IClient CreateClient(string serverEndPoint)
		{
			return new Client(serverEndPoint);
		}

		public IServer CreateServer(string endPointName)
		{
			return new Server(endPointName);
		}
	}

	/// <summary>
	/// Single instance mode lets the host be built around this existing object.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	class Server : IServer, IMessageSink
	{
		ServiceHost host;

		public event EventHandler<MessageReceivedEventArgs> ClientMessageReceived;

		public Server(string name)
		{
			host = new ServiceHost(this);
			host.AddServiceEndpoint(typeof(IMessageSink), new BasicHttpBinding(), "http://localhost:8731/" + name);
			host.Open();
		}

		public void ReceiveMessage(MemoryStream message)
		{
			ClientMessageReceived(this, new MessageReceivedEventArgs { Message = new BinaryFormatter().Deserialize(message) });
		}

		public void Dispose()
		{
			host.Close();
		}
	}

	class Client : ClientBase<IMessageSink>, IClient
	{
		public Client(string name) : base(new BasicHttpBinding(), new EndpointAddress("http://localhost:8731/" + name))
		{
		}

		public void SendMessageToServer(object message)
		{
			var stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, message);
			// Rewinds so the server reads what was just written.
			stream.Position = 0;
			Channel.ReceiveMessage(stream);
		}
	}
}
