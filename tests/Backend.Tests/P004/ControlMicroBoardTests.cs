/*
 * Unit tests for the USB control board driver. They cover the shared service when no board is
 * attached, how messages are split into 64-byte frames, how LED, firmware, I2C discovery and
 * hardware-info bytes are built or read, and the retry of a failed sensor ping. The retry test
 * builds a private BradeTra by reflection and plugs in AnsweringBoard as its connection. It
 * therefore depends on the private names _connection, RetryFailedSlavesAsync and _isAirSensorInit
 * staying as they are.
 */
using System.Collections.Generic;
using System.Reflection;
using TaldaLor.ControlMicroBoard;
using TaldaLor.ControlMicroBoard.Connection;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Commands;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.ControlMicroBoard.Models.Led;
using TaldaLor.ControlMicroBoard.Models.Messages;
using TaldaLor.PanelControl.Models.USBHWInfo;
using Xunit;

namespace Backend.Tests.P004;

public class ControlMicroBoardTests
{
    // Job: the service connects to the board; no board here, so the driver takes its own
    // "not connected" path and every board call is refused.
    [Fact]
    public async Task Connect_WithoutBoard_ReturnsFalseAndRefusesCalls()
    {
        // BradeTra.Instance is one object shared by the whole test run, so this test holds only
        // while no board is attached to the machine running it.
        Assert.False(await BradeTra.Instance.Connect());

        var ex = await Assert.ThrowsAsync<Exception>(() => BradeTra.Instance.TurnOnLed(new Color(1, 2, 3), 10));
        // The message text is matched exactly, so changing the driver's wording breaks this
        // assertion.
        Assert.Equal("No USB Panel connected", ex.Message);
        Assert.Throws<Exception>(() => BradeTra.Instance.EnableDistanceSensor());
        Assert.False(BradeTra.Instance.IsDistanceSensorActive());
        Assert.False(BradeTra.Instance.IsBrightnessSensorActive());
    }

    [Fact]
    public void ShortMessage_IsOneFrame_EndingWithReportOkay()
    {
        var command = new ControlMicroCommand(new FirmwareMessage());

        var frame = Assert.Single(command.CommandData);
        // Frame layout asserted here: byte 0 is the USB write command, byte 1 the status and byte
        // 2 the message topic. A message that fits in one frame gets ReportOkay straight away,
        // because its first frame is also its last.
        Assert.Equal(64, frame.Length);
        Assert.Equal((byte)EUsbCommand.cmWriteTL, frame[0]);
        Assert.Equal((byte)EControlStatus.ReportOkay, frame[1]);
        Assert.Equal((byte)EMessageTopic.Firmware, frame[2]);
    }

    [Fact]
    public void LongMessage_IsSplit_WithFrameCounterAndFinalReportOkay()
    {
        // Globe LED: 1 + 18 * 4 = 73 body bytes + topic byte = 74 > 58 bytes per frame.
        var message = new AmbientLedMessage(new LEDLight(new Color(10, 20, 30), 5), ELedType.Glob);
        var frames = new ControlMicroCommand(message).CommandData;

        Assert.Equal(2, frames.Count);
        // Frames before the last carry a running counter in byte 1, starting at 0; only the last
        // frame carries ReportOkay.
        Assert.Equal(0, frames[0][1]);
        Assert.Equal((byte)EControlStatus.ReportOkay, frames[1][1]);

        // A body that exactly fills two frames ends with ReportOkay as well.
        var exact = USBProtocolCommand.CommandsList(new byte[2 * 58]);
        // 116 body bytes split as 58 + 58, so no empty third frame follows the second.
        Assert.Equal(2, exact.Count);
        Assert.Equal((byte)EControlStatus.ReportOkay, exact[1][1]);
    }

    [Fact]
    public void AmbilightLed_ScalesChannelsByBrightness_InGreenRedBlueOrder()
    {
        var bytes = new AmbientLedMessage(new LEDLight(new Color(255, 0, 255), 30), ELedType.Ambilight).toByte();

        // One count byte (19 LEDs) plus three colour bytes per LED gives 1 + 57 = 58 bytes.
        Assert.Equal(1 + 19 * 3, bytes.Length);
        // With red 255, green 0 and blue 255 at brightness 15, green comes first as 0, then red
        // and blue as 15 each.
        Assert.Equal(19, bytes[0]);
        // brightness capped at 15 by LEDLight: 255 * 15 / 255 = 15
        Assert.Equal(new byte[] { 0, 15, 15 }, bytes.Skip(1).Take(3).ToArray());
    }

    [Fact]
    public void FirmwareReply_IsReadFromBytesOneToThree()
    {
        // Byte 0 (9 here) is not part of the version; bytes 1, 2 and 3 give 5, 1 and 0.
        Assert.Equal("5.1.0", new FirmwareMessage().convertToObject(new byte[] { 9, 5, 1, 0 }));
    }

    [Fact]
    public void I2CDiscoveryReply_StopsAtZeroCommand()
    {
        var body = new byte[] { 1, (byte)EI2CSequenceCommand.START, 0, (byte)EI2CSequenceCommand.WRITE, 0x00, 0, 7 };
        // After the first byte the body is read in command and parameter pairs. (START, 0) and
        // (WRITE, 0) are kept, and the pair (0, 7) has command 0, so it ends the list and 7 is
        // never used.
        var list = (List<I2CSequence>)new I2CDiscoveryMessage(new List<I2CSequence>()).convertToObject(body);

        Assert.Equal(2, list.Count);
        Assert.Equal(0, list[1].Param);
    }

    // Job: a sensor whose ping failed during discovery is retried; once the board answers, the
    // retry pings it again and builds the sensor instead of failing on a missing sensor object.
    [Fact]
    public async Task Retry_AfterFailedDiscoveryPing_PingsAndInitsAirSensor()
    {
        var panel = (BradeTra)Activator.CreateInstance(typeof(BradeTra), nonPublic: true)!;
        typeof(BradeTra).GetField("_connection", BindingFlags.NonPublic | BindingFlags.Instance)!
            .SetValue(panel, new AnsweringBoard());
        // GetField and GetMethod return null if these private members are renamed, and the
        // null-forgiving operators then make the test fail with a NullReferenceException rather
        // than a clear assertion.
        var retry = typeof(BradeTra).GetMethod("RetryFailedSlavesAsync", BindingFlags.NonPublic | BindingFlags.Instance)!;

        await (Task)retry.Invoke(panel, new object[] { new List<EI2CSlave> { EI2CSlave.AirSensor1st } })!;

        Assert.True(panel.IsAirSensorAvailable);
        Assert.True((bool)typeof(BradeTra).GetField("_isAirSensorInit", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(panel)!);
    }

    // Board that answers every I2C ping with "present" and every read with 400 ppm.
    private sealed class AnsweringBoard : IBradeTraConnection
    {
        /// <summary>
        /// Subscriptions are discarded, so no connection state change ever reaches the driver.
        /// </summary>
        public event EventHandler<ConnectionStateEventArgs>? ConnectionStateChanged { add { } remove { } }
        public bool Connect() => true;
        public bool IsConnected() => true;
        /// <summary>
        /// A discovery ping gets the same body the I2C test above parses. Any other message gets
        /// 0x01 then 0x90, which gives 1 * 256 + 144 = 400 when read high byte first.
        /// </summary>
        public Task<byte[]> SendMessageAsync(BaseMessage message) => Task.FromResult(message is I2CDiscoveryMessage
            ? new byte[] { 1, (byte)EI2CSequenceCommand.START, 0, (byte)EI2CSequenceCommand.WRITE, 0x00, 0, 7 }
            : new byte[] { 0x01, 0x90 });
    }

    [Fact]
    public void HardwareInfo_DevKitBit_SelectsModelAndLedType()
    {
        var release = new USBBoardHWInfo(new Version(5, 1, 0), new byte[] { 1, 0, (byte)ELedType.Ambilight, 0 });
        var devKit = new USBBoardHWInfo(new Version(5, 1, 0), new byte[] { 0, 2, 0, 0 });

        // By these expectations, byte 0 set to 1 marks the KNX interface and byte 2 gives the LED
        // type. Byte 1 set to 2 selects the LPC1832 dev kit, whose LED type comes out as 1 even
        // though byte 2 is 0.
        Assert.True(release.KNXInterfaceAvailable);
        Assert.Equal(ELedType.Ambilight, release.LEDType);
        Assert.Equal(ELPCModel.LPC1832_DevKit, devKit.LPCModel);
        Assert.Equal((ELedType)1, devKit.LEDType);
    }
}
