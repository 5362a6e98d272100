/*
 * Builds an artifact enhance request carrying the session token and config version, adds the
 * material ids, and queues it on HttpMgr with the default reply handling.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.NetWork;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Artifact enhancement; HttpArtifactHandler handles the reply.
	/// </summary>
	public class HttpArtifactSender
	{
		public static void SendEnhanceRequest(long artifactId, List<long> materials)
		{
			PBArtifactEnhanceMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBArtifactEnhanceMessage>();
			message.request.artifactId = artifactId;
			// AddRange copies the ids into the request, so later changes to the caller's list do
			// not reach the message.
			message.request.materials.AddRange(materials);

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.artifactEnhance;
			sendMsg.artifactEnhance = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendEnhanceRequest artifact:" + artifactId + " materials:" + materials.Count);
		}
	}
}
