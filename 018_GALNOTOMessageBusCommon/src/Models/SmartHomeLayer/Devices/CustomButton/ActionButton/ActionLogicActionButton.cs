/*
 * Triggers a stored logic action on a remote service by posting to an execute endpoint built from
 * LogicActionId. Execute blocks on the async call, which turns any exception into a logged false.
 * A true result therefore only means the post completed without throwing; the response is not
 * inspected.
 */
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public class ActionLogicActionButton : ActionButtonDevice
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ActionLogicActionButton>();
        private RestClientCrypto logicClient;

        public ActionLogicActionButton(RestClientCrypto logicClient)
        {
            this.logicClient = logicClient;
            Type = EActionButtonType.ActionLogicActionButton;
        }

        public ActionLogicActionButton(ActionLogicActionButtonDTO deviceDto, RestClientCrypto logicClient) : base(
                deviceDto)
        {
            Type = EActionButtonType.ActionLogicActionButton;
            LogicActionId = deviceDto.LogicActionId;
            this.logicClient = logicClient;
            // A missing IsVisuCreated in the DTO is read as false.
            IsVisuCreated = deviceDto.IsVisuCreated ?? false;
        }
        
        public int LogicActionId { get; set; }
        public bool IsVisuCreated { get; set; } 
        
        public override bool Execute()
        {
            // .Result blocks the calling thread until the post finishes. ExecuteLogicActions
            // catches every exception, so exceptions from the post do not surface here.
            return ExecuteLogicActions().Result;
        }

        private async Task<bool> ExecuteLogicActions()
        {
            try
            {
                // The body is an empty string sent with a JSON content type; the response is
                // assigned but never read.
                RestClientResponse<object> restClientResponse =
                    await logicClient.Post<object>($"/rest/logic_orchestration/1.0/logicActions/{LogicActionId}/execute",
                        string.Empty, contentType: "application/json");
                return true;
            }
            catch (System.Exception e)
            {
                log.Error("Exception occurred while executing logic action - ", e);
                return false;
            }
        }
    }
}
