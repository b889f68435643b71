/*
 * Models an action button that, when executed, posts its logic state id and value to the
 * Logics/CreateLogicStateValue endpoint. The request goes through the RestClientCrypto passed in
 * at construction, and that same client is kept and used for every call. The id and value come
 * from the DTO or can be set later through the public properties.
 */
using System;
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public class ActionLogicStateButton : ActionButtonDevice
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ActionLogicStateButton>();
        public int LogicStateId { get; set; }
        public bool LogicStateValue { get; set; }

        private RestClientCrypto logicClient;

        public ActionLogicStateButton(RestClientCrypto logicClient)
        {
            Type = EActionButtonType.LogicState;
            this.logicClient = logicClient;
        }

        public ActionLogicStateButton(ActionLogicStateButtonDTO deviceDto, RestClientCrypto logicClient) : base(deviceDto)
        {
            Type = EActionButtonType.LogicState;
            LogicStateValue = deviceDto.LogicStateValue;
            LogicStateId = deviceDto.LogicStateId;
            this.logicClient = logicClient;
        }

        public override bool Execute()
        {
            // Waits for the asynchronous post through .Result. It returns true once the post
            // completes and false if it threw.
            return ChangeLogicState().Result;
        }

        private async Task<bool> ChangeLogicState()
        {
            try
            {
                // The anonymous object sends only the two members, for example LogicStateId 4 with
                // LogicStateValue true.
                var changeLogicStateModel = new
                {
                    LogicStateId = this.LogicStateId,
                    LogicStateValue = this.LogicStateValue,
                };
                await this.logicClient.Post<object>("Logics/CreateLogicStateValue", changeLogicStateModel);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one caused by a null client, is logged and turned into
                // false, so Execute reports failure instead of throwing.
                log.Error("An error occured when client want to write logicstate", ex);
                return false;
            }
        }

    }
}
