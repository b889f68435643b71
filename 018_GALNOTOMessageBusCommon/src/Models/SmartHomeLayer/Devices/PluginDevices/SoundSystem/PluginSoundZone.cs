/*
 * Represents one sound zone supplied by a plugin and keeps its current state in a SoundZoneValue
 * that incoming JSON updates are merged into. The constructor fixes the zone's identity and device
 * type and starts from an empty value. HandleValueChanged deserializes each update, raises
 * per-property notifications for power, volume and mute only when they differ, and copies the
 * remaining playback fields without comparison.
 */
using System;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Interfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem
{
    public class PluginSoundZone : PluginDevice, ISoundSystem
    {
        private ITelegramsSender telegramsSender;

        public PluginSoundZone(Guid deviceId, string name, int? iconId, Guid pluginId, string zoneId, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) :base(pluginCommunication,telegramsSender)
        {
            Id = deviceId;
            Name = name;
            IconId = iconId;
            DeviceType = EDeviceType.SoundZone;
            // Starting from a fresh value gives the first update something to compare against, so
            // any non-default IsOn, Volume or IsMuted raises its notification.
            Value = new SoundZoneValue();
            PluginId = pluginId;
            ZoneId = zoneId;
            this.telegramsSender = telegramsSender;
        }

        public SoundZoneValue Value
        {
            get;
            private set;
        }

        public string ZoneId
        {
            get;
            private set;
        }

        public Guid PluginId
        {
            get;
            private set;
        }

        /// <summary>
        /// Example: stored Volume 20, IsOn false; an update with Volume 20 and IsOn true raises the
        /// IsOn notification and then the Value notification, but none for Volume.
        /// </summary>
        public override void HandleValueChanged(JToken deviceValue)
        {
            SoundZoneValue state = deviceValue.ToObject<SoundZoneValue>();
            if (Value.IsOn != state.IsOn)
            {
                Value.IsOn = state.IsOn;
                OnValueChanged(nameof(Value.IsOn));
            }
            if (Value.Volume != state.Volume)
            {
                Value.Volume = state.Volume;
                OnValueChanged(nameof(Value.Volume));
            }
            if (Value.IsMuted != state.IsMuted)
            {
                Value.IsMuted = state.IsMuted;
                OnValueChanged(nameof(Value.IsMuted));
            }
            // These fields are copied whether or not they changed, so listeners learn of them only
            // through the whole-value notification.
            Value.SourceName = state.SourceName;
            Value.SourceType = state.SourceType;
            Value.SongIcon = state.SongIcon;
            Value.SongTitle = state.SongTitle;
            Value.IsRepeatEnabled = state.IsRepeatEnabled;
            Value.IsShuffleEnabled = state.IsShuffleEnabled;
            Value.CanSkipBack = state.CanSkipBack;
            Value.CanSkip = state.CanSkip;
            Value.IsShuffleActive = state.IsShuffleActive;
            OnValueChanged(nameof(Value));
            Value.Album = state.Album;
            Value.IsRepeatActive = state.IsRepeatActive;
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.SoundZones;
    }
}
