/*
 * Passes successful artifact enhance responses to whatever callback is stored in the static
 * EnhanceCallback. If no callback is set or the response failed, nothing happens.
 */
using rpc;
using LittleEmpire2.GameLogic.UI;
using view;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
    public static class HttpArtifactHandler
    {
        public delegate void EnhanceCallbackDelegate(PBArtifactEnhanceMessage response);

        /// <summary>
        /// Being static, the callback stays assigned across calls until it is replaced or set to
        /// null.
        /// </summary>
        public static EnhanceCallbackDelegate EnhanceCallback;

        public static void HandleArtifactEnhanceResponse(PBBaseMessage baseMsg)
        {
            PBArtifactEnhanceMessage message = baseMsg.artifactEnhance;
            var commonResp = message.commonResponse;

            if (commonResp.success)
            {
                if (EnhanceCallback != null)
                {
                    EnhanceCallback(message);
                }
            }
        }
    }
}
