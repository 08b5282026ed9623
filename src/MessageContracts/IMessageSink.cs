/*
 * WCF contract for one-way delivery of a message as a stream, with sessions allowed.
 */
using System.IO;
using System.ServiceModel;

namespace MessageContracts
{
	[ServiceContract(SessionMode = SessionMode.Allowed)]
	internal interface IMessageSink
	{
		/// <summary>
		/// One-way, so the caller gets no reply back.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void ReceiveMessage(MemoryStream message);
	}
}
