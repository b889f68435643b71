/*
 * Asks for one EpdBuildingPart of a project to be updated; the project is named by an integer,
 * with a RequestId attached. ToString relies on EpdBuildingPart's own text; ProjectId 6 logs as
 * "...; Project ID: 6; Building Part: ...".
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateSmartHomeBuildingPartInDatabase : BaseMessage
    {
        public const string MessageTopic = "UpdateSmartHomeBuildingPartInDatabase";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public EpdBuildingPart BuildingPart { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; Project ID: {2}; Building Part: {3}", this.Topic, this.RequestId, this.ProjectId, this.BuildingPart);
        }
    }
}
