/*
 * Checks that two messages sent by a client reach the server's event handler in sending order,
 * both sides using the endpoint name "test".
 */
using System;
using System.Collections;
using GartaTix;

class Test
{
	static void Main()
	{
		var received = new ArrayList();
		using (var server = new Factory().CreateServer("test"))
		using (var client = new Factory().CreateClient("test"))
		{
			server.ClientMessageReceived += (sender, e) => received.Add(e.Message);
			client.SendMessageToServer("hello");
			client.SendMessageToServer(42);
		}
		if (!"hello".Equals(received[0]) || !42.Equals(received[1]))
			throw new Exception("not received in order");
	}
}
