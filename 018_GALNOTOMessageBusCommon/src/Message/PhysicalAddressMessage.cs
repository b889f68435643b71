/*
 * A bus message that carries one PhysicalAddress under the fixed "PhysicalAddress" topic. It
 * serializes itself through ObjectSerializer and shows the address in ToString.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message
{
    public class PhysicalAddressMessage : BaseMessage
    {
        public const string MessageTopic = "PhysicalAddress";

        public PhysicalAddress PhysicalAddress { get; set; }

        #region Ctor

        /// <summary>
        /// Leaves PhysicalAddress null until a setter fills it.
        /// </summary>
        public PhysicalAddressMessage()
        {
        }

        public PhysicalAddressMessage(PhysicalAddress physicalAddress)
        {
            this.PhysicalAddress = physicalAddress;
        }

        #endregion

        #region Overrides of BaseMessage

        public override string Topic => PhysicalAddressMessage.MessageTopic;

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
            // Calls ToString on PhysicalAddress directly, so a null address throws
            // NullReferenceException here.
            return $@"Physical Address: {PhysicalAddress.ToString()}";
        }

        #endregion
    }
}
