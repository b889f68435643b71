/*
 * Sends KNX telegrams to a destination address as a typed value, as raw bytes, or as a generated
 * command with an optional time, and each returns a bool.
 */
using System;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.MessageBus.Common.Interfaces
{
    public interface ITelegramsSender
    {
        bool SendCommand(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType);

        bool SendRawCommand(string destinationAddress, byte[] data, KnxCommandType knxCommandType);

        bool SendGeneratedCommand(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType, DateTime? time = null);
    }
}
