/*
 * Bus message carrying the general settings to update, under the topic "UpdateGeneralSettings":
 * language, an id and name, multicast and physical addresses, temperature limits and a release
 * key. It repeats part of the settings response fields and has no connection settings. Unlike the
 * settings response constructor, this one stores a null PhysicalAddress as null.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Settings
{
    public class UpdateGeneralSettingsMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateGeneralSettings";
        public string Language { get; set; }
        public Guid YouviId { get; set; }
        public string YouviName { get; set; }
        public string MulticastAddress { get; set; }
        public PhysicalAddress PhysicalAddress { get; set; }
        public double MinimalTemperature { get; set; }
        public double MaximalTemperature { get; set; }
        public Guid ReleaseKey { get; set; }

        /// <summary>
        /// Leaves every reference null, for callers that set properties one by one.
        /// </summary>
        public UpdateGeneralSettingsMessage()
        {
        }

        /// <summary>
        /// Both temperature parameters are double, so passing maximal before minimal compiles
        /// without complaint and swaps the limits.
        /// </summary>
        public UpdateGeneralSettingsMessage(string language, Guid youviId, string youviName, string multicastAddress,
            PhysicalAddress physicalAddress, double minimalTemperature, double maximalTemperature, Guid releaseKey)
        {
            Language = language;
            YouviId = youviId;
            YouviName = youviName;
            MulticastAddress = multicastAddress;
            PhysicalAddress = physicalAddress;
            MinimalTemperature = minimalTemperature;
            MaximalTemperature = maximalTemperature;
            ReleaseKey = releaseKey;
        }

        public override string Topic
        {
            get { return MessageTopic; }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// Prints every property on its own line, including both temperature limits and the release
        /// key; a null string or PhysicalAddress prints as an empty value after its label.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(UpdateGeneralSettingsMessage)}" + System.Environment.NewLine +
                   $"Language: {Language}" + System.Environment.NewLine +
                   $"YouviId: {YouviId}" + System.Environment.NewLine +
                   $"YouviName: {YouviName}" + System.Environment.NewLine +
                   $"MulticastAddress: {MulticastAddress}{System.Environment.NewLine}" +
                   $"PhysicalAddress: {PhysicalAddress}{System.Environment.NewLine}" +
                   $"MinimalTemperature: {MinimalTemperature}{System.Environment.NewLine}" +
                   $"MaximalTemperature: {MaximalTemperature}{System.Environment.NewLine}" +
                   $"ReleaseKey: {ReleaseKey}";
        }
    }
}
