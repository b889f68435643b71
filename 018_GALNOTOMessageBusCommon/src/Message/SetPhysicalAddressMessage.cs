/*
 * A bus message that carries the PhysicalAddress to apply under the "SetPhysicalAddress" topic.
 * Serialization goes through ObjectSerializer.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message
{
    public class SetPhysicalAddressMessage : BaseMessage
    {
        public const string MessageTopic = "SetPhysicalAddress";

        public PhysicalAddress PhysicalAddress { get; set; }

        #region Ctor

        /// <summary>
        /// Leaves PhysicalAddress null until a setter fills it.
        /// </summary>
        public SetPhysicalAddressMessage()
        {
        }

        public SetPhysicalAddressMessage(PhysicalAddress physicalAddress)
        {
            this.PhysicalAddress = physicalAddress;
        }

        #endregion

        #region Overrides of BaseMessage

        public override string Topic => SetPhysicalAddressMessage.MessageTopic;

        #region Overrides of BaseMessage

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        #endregion

        #endregion

        #region Overrides of Object

        public override string ToString()
        {
            // Interpolating the object itself means a null address prints as empty text instead of
            // throwing, unlike PhysicalAddressMessage.ToString.
            return $@"Set Physical Address: {PhysicalAddress}";
        }

        #endregion
    }
}
