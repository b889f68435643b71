/*
 * Works on a queue of HID reports in which a report whose second byte equals the end-of-command
 * code ends a response. GenerateResponseMessage copies report data up to and including the first
 * such report without removing anything, while VerifyResponseMessage consumes reports from the
 * queue up to it.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.ControlMicroBoard.Helper
{
    internal class HIDMessageHandler
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<HIDMessageHandler>();

        internal static List<byte[]> GenerateResponseMessage(ConcurrentQueue<HidReport> statusMessages)
        {
            if (!ContainsTerminatingMessage(statusMessages))
            {
                Logger.Warn("SessionResult not found in message");
                // Callers get null, not an empty list, when no terminator is queued.
                return null;
            }

            var validMessageList = new List<byte[]>();

            // Reads by position, so the queue is left intact; the loop stops at the first
            // terminator even if later reports follow it.
            for (var i = 0; i < statusMessages.Count; i++)
            {
                validMessageList.Add(statusMessages.ElementAt(i).Data);

                if (IsLastMessage(validMessageList.Last()))
                {
                    break;
                }
            }

            return validMessageList;
        }

        private static bool IsLastMessage(byte[] data)
        {
            // Assumes every report holds at least two bytes.
            return data[1] == (byte)EHIDCommand.EndSendCommandMessage;
        }

        internal static bool ContainsTerminatingMessage(ConcurrentQueue<HidReport> statusMessages)
        {
            return statusMessages.Any(n => IsLastMessage(n.Data));
        }

        internal static bool VerifyResponseMessage(ConcurrentQueue<HidReport> statusMessages)
        {
            // Each dequeued report is discarded; running out before a terminator returns false and
            // leaves the queue empty.
            while (true)
            {
                if (!statusMessages.TryDequeue(out var statusReport))
                {
                    Logger.Error("Dequeue failed. Fail to verify response message!");
                    return false;
                }

                if (IsLastMessage(statusReport.Data))
                {
                    return true;
                }
            }
        }
    }
}
