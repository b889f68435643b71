/*
 * Drives a USB HID control board through a single HidStream. It finds the device, opens it with
 * retries, keeps one asynchronous read running and sends commands as HID reports. Received reports
 * are queued in Data, and after each read the queue is checked for complete messages; each
 * response body is raised through the private DataReceived event. SendMessageAsync lets one caller
 * in at a time with a one-slot semaphore, attaches a waiter to DataReceived while the command is
 * written, and shapes the reply into the bytes the message expects. Connect must run first,
 * because it opens _panelStream and starts the read loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HidSharp;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Helper;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Commands;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.ControlMicroBoard.Models.Messages;
using EConnectionState = TaldaLor.ControlMicroBoard.Models.EConnectionState;

namespace TaldaLor.ControlMicroBoard.Connection
{
    internal partial class BradeTraConnection : IBradeTraConnection
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<BradeTraConnection>();

        public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Raised on the read callback thread with each response body. Subscribers are attached
        /// only for the length of one SendMessageAsync wait, through the add and remove handler
        /// methods.
        /// </summary>
        private event EventHandler<byte[]> DataReceived;

        private HidDevice _panelDevice;
        private HidStream _panelStream;
        /// <summary>
        /// Starts with one free slot and a ceiling of one, so at most one SendMessageAsync is
        /// between its wait and its release at any time.
        /// </summary>
        private SemaphoreSlim _countingSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// When true, Connect refuses, SendBuffer logs, and the read callbacks return instead of
        /// restarting the read.
        /// </summary>
        private bool _isInitialized;
        private bool _hidReportHandlerRestartRequired;
        private EConnectionState State { get; set; }
        /// <summary>
        /// Shared target of every BeginRead. ReceiveBufferCompleted copies the received bytes out
        /// before it starts the next read, so the next report does not overwrite one that has not
        /// been handled.
        /// </summary>
        private byte[] _inputBuffer = new byte[Constants.RequiredReportLengthV1];
        /// <summary>
        /// Holds received reports until AwaitPipeReadCompletion finds a terminating one. It is a
        /// concurrent queue because reports are enqueued on read callback threads.
        /// </summary>
        private ConcurrentQueue<HidReport> Data { get; set; }

        #region Initialisation

        /// <summary>
        /// Looks up the device only once. If none is attached at this point, _panelDevice stays
        /// null and every later Connect returns false.
        /// </summary>
        internal BradeTraConnection()
        {
            Logger.Info("BradeTraConnection - new instance created");
            GetRawIoDevice();
            Data = new ConcurrentQueue<HidReport>();
        }

        /// <summary>
        /// Get a HID RawIO device
        /// </summary>
        /// <returns></returns>
        private HidDevice GetRawIoDevice()
        {
            // Picks the first HID device with the board's vendor and product IDs whose upper-cased
            // path contains the interface marker. It stores the result in _panelDevice and returns
            // it, or null when nothing matches.
            return _panelDevice = HidSharp.DeviceList.Local.GetHidDevices(Constants.MicroBoardVendorId, Constants.MicroBoardProductId).FirstOrDefault(b => b.DevicePath.ToUpper().Contains("&MI_01#"));
        }

        /// <summary>
        /// Returns true when the stream is opened here or the state is already Connected. Returns
        /// false when there is no device, _isInitialized is set, or all open attempts fail.
        /// </summary>
        public bool Connect()
        {
            Logger.Info("BradeTraConnection.Connect");

            if (_panelDevice == null)
            {
                Logger.Error("BradeTraConnection no device instance!");
                return false;
            }
            if (_isInitialized == true)
            {
                Logger.Info("BradeTraConnection.Connect - already connected");
                return false;
            }
            if (State == EConnectionState.Connected)
            {
                Logger.Info("BradeTraConnection.Connect - state is _connected but not initialized");
                return true;
            }

            Logger.Info("BradeTraConnection.Connect - state is _disconnected");

            //try to open connection repeatedly
            if (AttemptToOpenConnection() == false) 
            {
                Logger.Info("BradeTraConnection.Connect - could not connect to device", _panelDevice.ToString());
                ChangeConnectionState(EConnectionState.Disconnected, EConnectionStateChangedReason.OpenFailed);
                return false;
            }
            
            Logger.Info("BradeTraConnection.Connect - connection to device established, starting panel connection and initializing variables.");

            // The state is set and announced before the first read is issued, so listeners see
            // Connected before any response can be delivered.
            ChangeConnectionState(EConnectionState.Connected, EConnectionStateChangedReason.Connected);
            StartPanelConnectionHandler();
  
            return true;
        }

        #endregion

        #region Public Methods

        public bool IsConnected() => Connected;

        /// <summary>
        /// Returns the raw reply bytes, an empty array for the three TMP75 topics, or the mapped
        /// I2C payload for an I2CStart message. Throws TimeoutException when no reply comes in
        /// time, and rethrows any other failure after logging it.
        /// </summary>
        public async Task<byte[]> SendMessageAsync(BaseMessage message)
        {
            // Wait for open processes
            await _countingSemaphore.WaitAsync();

            byte[] response;

            try
            {
                ControlMicroCommand controlMessage = new ControlMicroCommand(message);

                //Ingoing Data for TMP75 handled separately
                if (message.MessageType == EMessageTopic.SetAddress || message.MessageType == EMessageTopic.GetTemp || message.MessageType == EMessageTopic.SetConfig)
                {
                    SendCommand(controlMessage);
                    return new byte[0];
                }

                // This array instance is the timeout sentinel. The check below compares
                // references, so an empty reply from the device is a different array and is not
                // mistaken for a timeout.
                byte[] timeout = new byte[0];
                // The waiter is hooked into DataReceived through the add and remove callbacks
                // around the send, with 500 passed as the limit.
                byte[] result = await TaskExtension.Run<byte[]>(() => SendCommand(controlMessage), AddDataReceivedHandler, RemoveDataReceivedHandler, timeout, 500);
                if (result == timeout)
                {
                    string error = "BradeTraConnection.SendAsync: send delete with timeout";
                    Logger.Warn(error);
                    throw new TimeoutException(error);
                }

                switch (message.MessageType)
                {
                    case EMessageTopic.I2CScanBus:
                        response = result;
                        break;

                    case EMessageTopic.I2CStart:
                        if (message is I2CDiscoveryMessage)
                        {
                            response = result;
                            break;
                        }
                        // convertToObject turns the reply into I2C sequence entries. Entry 1 must
                        // exist, and a non-zero Param there aborts the call with an exception.
                        List<I2CSequence> sequence = (List<I2CSequence>)message.convertToObject(result);
                        if (sequence[1].Param != 0)
                        {
                            Logger.Warn("BradeTraConnection.SendAsync: I2C Error 0x04, no sequences are obtained");
                            throw new Exception("BradeTraConnection.SendAsync: I2C Error 0x04");
                        }
                        // Relies on any I2CStart message that is not a discovery message being an
                        // I2CMessage, since the mapping reads its slave address and byte count.
                        response = MapI2CResponseToResultData(sequence, message as I2CMessage);

                        break;

                    default:
                        response = result;
                        break;
                }

            }
            catch (Exception ex)
            {
                Logger.Error("BradeTraConnection.SendAsync:", ex);
                throw;
            }
            finally
            {
                _countingSemaphore.Release();
            }
            return response;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A single message may span several reports. They are written in list order on the
        /// caller's thread.
        /// </summary>
        private void SendCommand(ControlMicroCommand command)
        {
            foreach (byte[] buffer in command.CommandData)
            {
                SendBuffer(buffer);
            }
        }

        /// <summary>
        /// The three checks below only log; the write is attempted anyway. A write exception is
        /// logged and swallowed, so SendCommand goes on with the next buffer and the caller sees no
        /// error.
        /// </summary>
        private void SendBuffer(byte[] buffer)
        {
            if (_isInitialized == true)
            {
                Logger.Info("BradeTraConnection.SendBuffer: not initialized");
            };

            if (Connected == false)
            {
                Logger.Error("BradeTraConnection.SendBuffer: not connected to device");
            }
            if (buffer.Length < Constants.RequiredReportLengthV1)
            {
                Logger.Error("BradeTraConnection.SendBuffer: ERROR, send command buffer to small!");
            }

            try
            {
                Logger.Debug("send ", BitConverter.ToString(buffer));
                _panelStream.Write(buffer);
            }
            catch (Exception ex)
            {
                Logger.Error("BradeTraConnection.SendBuffer ERROR:", ex);
            }
        }

        /// <summary>
        /// True only when a stream exists and the state is Connected. If the state is not
        /// Connected, an open stream still reads as not connected.
        /// </summary>
        private bool Connected
        {
            get
            {
                if (_panelStream != null)
                {
                    return State == EConnectionState.Connected;
                }
                return false;
            }
        }

        /// <summary>
        /// The state is assigned before the event fires, so the event args built from State carry
        /// the new value.
        /// </summary>
        private void ChangeConnectionState(EConnectionState state, EConnectionStateChangedReason reason)
        {
            State = state;
            OnConnectionStateChanged(reason);
        }

        /// <summary> Takes the response and maps it onto the sequential response a message expects </summary>
        /// <param name="list">Response from Panel</param>
        /// <param name="requestedMessage">Request from PC</param>
        /// <returns></returns>
        private byte[] MapI2CResponseToResultData(List<I2CSequence> list, I2CMessage requestedMessage)
        {
            //Handle the correct responses of a master-control
            if (requestedMessage.SlaveDeviceAddress == CMicroI2CDevice.AnalogInput || requestedMessage.SlaveDeviceAddress == CMicroI2CDevice.MicroIO)
            {
                // For these devices the data starts at entry 3. With ByteCount 2, the list needs
                // at least 5 entries and the result is list[3].Param and list[4].Param; with fewer
                // entries, a zero-filled array of length 2 is returned.
                byte[] result = new byte[requestedMessage.ByteCount];
                if (list.Count < requestedMessage.ByteCount + 3)
                {
                    return result;
                }
                for (int i = 0; i < requestedMessage.ByteCount; i++)
                {
                    result[i] = list[i + 3].Param;
                }
                return result;
            }

            if (requestedMessage.SlaveDeviceAddress == CMicroI2CDevice.I2CControl)
            {
                // Same scheme, but the data starts at entry 4. With ByteCount 2, the list needs at
                // least 6 entries and entries 4 and 5 are read.
                byte[] result = new byte[requestedMessage.ByteCount];
                if (list.Count < requestedMessage.ByteCount + 4)
                {
                    return result;
                }
                for (int i = 0; i < requestedMessage.ByteCount; i++)
                {
                    result[i] = list[i + 4].Param;
                }
                return result;
            }
            if (requestedMessage.SlaveDeviceAddress == CMicroI2CDevice.TempSens)
            {
                //Handle the single response of an slave-control
                byte[] result = new byte[requestedMessage.ByteCount];
                // Takes the two bytes from fixed entries 4 and 18, so it assumes a ByteCount of at
                // least 2 and a list of at least 19 entries.
                result[0] = list[4].Param;
                result[1] = list[18].Param;
                
                return result;
            }
            // Any other slave address yields an empty array.
            return new byte[0];
        }

        private void AddDataReceivedHandler(EventHandler<byte[]> handler)
        {
            // Passed to TaskExtension.Run in SendMessageAsync together with the remove method, so
            // a waiter stays attached only around one send.
            DataReceived += handler;
        }

        private void RemoveDataReceivedHandler(EventHandler<byte[]> handler)
        {
            DataReceived -= handler;
        }

        #endregion

        #region Connection Handler

        /// <summary>
        /// Handle timeout 
        /// </summary>
        /// <returns>True when connected</returns>
        private bool AttemptToOpenConnection()
        {
            // Three attempts with a blocking 500 ms pause after each failure, so an unopenable
            // device holds Connect for about 1.5 seconds.
            int maximumRetries = 3;

            for (int counter = 0; counter < maximumRetries; counter++)
            {
                bool state = _panelDevice.TryOpen(out _panelStream);
                if (state != false)
                {
                    //set read timeout specifically - to avoid runtime issues
                    _panelStream.ReadTimeout = 10000;
                    return state;
                }
                // Blocks the calling thread. The pause also runs after the third failed try.
                Task.Delay(500).Wait();
            }
            return false;
        }

        #endregion

        #region Handler callbacks

        private void StartPanelConnectionHandler()
        {
            // Without a stream there is nothing to read, and the read loop simply does not start.
            if (_panelStream == null)
            {
                return;
            }

            // Cleared on every start, so the flag stays set only after an error that occurs after
            // the latest start.
            _hidReportHandlerRestartRequired = false;
            Logger.Debug("BradeTraConnection.StartPanelConnectionHandler restart");
            // Only one read is outstanding at a time. The next read is begun from
            // ReceiveBufferCompleted once the current report has been copied and handled.
            _panelStream.BeginRead(_inputBuffer, 0, _inputBuffer.Length, ReceiveBufferCompleted, null);
        }

        private void AwaitPipeReadCompletion()
        {
            Logger.Debug("BradeTraConnection.AwaitPipeReadCompletion enter");
            if (_isInitialized == true)
            {
                Logger.Info("BradeTraConnection.AwaitPipeReadCompletion abort, disconnect received");
                return;
            }

            // The loop ends only when no terminating report remains, so its progress depends on
            // the helper calls consuming reports from Data. One read can therefore complete
            // several responses or none.
            while (HIDMessageHandler.ContainsTerminatingMessage(Data))
            {
                Logger.Debug("BradeTraConnection.AwaitPipeReadCompletion in data available - queue size {0}{1}{2}", Data.Count, Environment.NewLine, Data.Count == 0 ? "" : BitConverter.ToString(Data.ToArray()[0].Data));
                // The response is built before verification, so a failed check is only logged and
                // the body is still delivered.
                HidResponse hidMessage = new HidResponse(HIDMessageHandler.GenerateResponseMessage(Data));

                if (HIDMessageHandler.VerifyResponseMessage(Data) == false)
                {
                    Logger.Error("BradeTraConnection.AwaitPipeReadCompletion I2CError 0x04");
                }

                // Invoked on the read callback thread. A waiter attached by SendMessageAsync
                // receives hidMessage.Body here.
                if (DataReceived != null)
                {
                    DataReceived(this, hidMessage.Body);
                }
            }

            Logger.Debug("BradeTraConnection.AwaitPipeReadCompletion complete data is queue, queue size {0}{1}{2}", Data.Count, Environment.NewLine, Data.Count == 0 ? "" : BitConverter.ToString(Data.ToArray()[0].Data));
        }

        private void ReceiveBufferCompleted(IAsyncResult ar)
        {
            Logger.Debug("BradeTraConnection.ReceiveBufferCompleted enter");

            // Once _isInitialized is set or the stream is gone, the callback returns without
            // calling EndRead or starting another read, and the read loop ends.
            if (_isInitialized == true || _panelStream == null)
            {
                Logger.Warn("BradeTraConnection.ReceiveBufferCompleted enter abort due to potential disconnect");
                return;
            }
            Logger.Debug("BradeTraConnection.ReceiveBufferCompleted continue - not yet disconnected");

            byte[] result = default(byte[]);

            try
            {
                // Returns the number of bytes read. Read timeouts, bounded by the 10000
                // ReadTimeout set when the stream was opened, surface as the TimeoutException
                // handled below.
                int received  = _panelStream.EndRead(ar);            
                
                result = new byte[received];
                // Copies only the received length out of the shared buffer, so the queued report
                // keeps its bytes after the buffer is reused.
                Array.Copy(_inputBuffer, result, received);
                Data.Enqueue(new HidReport(result));

                AwaitPipeReadCompletion();

                Logger.Debug("BradeTraConnection.ReceiveBufferCompleted handled " + BitConverter.ToString(result));

                // Restarting only after processing keeps the reads strictly sequential.
                StartPanelConnectionHandler();
            }
            catch (TimeoutException)
            {
                Logger.Error("BradeTraConnection.ReceiveBufferCompleted timeout");

                /* in case of a time-out we need to start another async read - 
                 * however, there is a chance that this criteria manager thread is calling this code 
                 * and the new thread is left over. if "this" thread request a new read when the new thread already 
                 * performs a request this may lead to a exception - so this exception is fine
                 */

                if (_isInitialized == false)
                {
                    StartPanelConnectionHandler();
                }

                return;
            }
            catch (Exception ex)
            {
                if (_isInitialized == false)
                {
                    Logger.Error("BradeTraConnection.ReceiveBufferCompleted error", ex);

                    // The flag is left set for PanelConnectionHandlerTriggered; a later
                    // StartPanelConnectionHandler clears it again.
                    _hidReportHandlerRestartRequired = true;
                    PanelConnectionHandlerTriggered();
                }
            }
        }

        #endregion

        #region Events
        private void OnConnectionStateChanged(EConnectionStateChangedReason reason)
        {
            // Copying the delegate first means that a concurrent unsubscribe between the null
            // check and the call cannot lead to invoking null.
            EventHandler<ConnectionStateEventArgs> handler = ConnectionStateChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, new ConnectionStateEventArgs(State, reason));
        }
        #endregion
    }
}
