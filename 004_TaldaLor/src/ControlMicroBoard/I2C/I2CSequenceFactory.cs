/*
 * Builds ordered lists of I2C steps (START, WRITE, READ, STOP, END), each list describing one bus
 * transaction. Read variants put the slave address with its read bit set on the bus and add one
 * READ per expected byte, marking only the last with 0x01. The register-based builders take no
 * slave argument and write only register codes and fixed values.
 */
using System.Collections.Generic;
using TaldaLor.ControlMicroBoard.Models.I2C;

namespace TaldaLor.ControlMicroBoard.I2C
{
    internal static class I2CSequenceFactory
    {
        /// <summary>
        /// Addresses the slave for writing and stops at once, with no data bytes; END here, unlike
        /// in the other builders, carries the slave address.
        /// </summary>
        internal static List<I2CSequence> GenerateSendSequence(EI2CSlave slave)
        {
            return new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)slave)
                , new I2CSequence(EI2CSequenceCommand.STOP)
                , new I2CSequence(EI2CSequenceCommand.END, (byte)slave)
            };
        }

        /// <summary>
        /// For an expected length of 3 this yields START, WRITE(slave|0x01), READ 0x00, READ 0x00,
        /// READ 0x01, STOP, END; with 0, no READ steps are added.
        /// </summary>
        internal static List<I2CSequence> GenerateReadSequenceLessThen16Byte(EI2CSlave slave, int messageLengthExpected)
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)((byte)slave | 0x01))
            };

            for (var i = 0; i < messageLengthExpected; i++)
            {
                commandSequence.Add(new I2CSequence(EI2CSequenceCommand.READ, (byte)(i == messageLengthExpected - 1 ? 0x01 : 0x00)));
            }

            commandSequence.Add(new I2CSequence(EI2CSequenceCommand.STOP));
            commandSequence.Add(new I2CSequence(EI2CSequenceCommand.END));

            return commandSequence;
        }

        /// <summary>
        /// Writes one data byte, then issues a second START without a STOP and reopens the slave
        /// for reading lengthAwaiting bytes, so the read follows the write in the same transaction.
        /// </summary>
        internal static List<I2CSequence> GenerateWriteSequenceSingleByte(EI2CSlave slave, byte data, int lengthAwaiting)
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)slave)
                , new I2CSequence(EI2CSequenceCommand.WRITE, data)
                , new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)((byte)slave | 0x01))
            };

            for (var i = 0; i < lengthAwaiting; i++)
            {
                commandSequence.Add(new I2CSequence(EI2CSequenceCommand.READ, (byte)(i == lengthAwaiting - 1 ? 0x01 : 0x00)));
            }

            commandSequence.Add(new I2CSequence(EI2CSequenceCommand.STOP));
            commandSequence.Add(new I2CSequence(EI2CSequenceCommand.END));

            return commandSequence;
        }

        /// <summary>
        /// No read happens; lengthAwaiting sets how many bytes of dataToWrite are written from
        /// index 0, so the array must hold at least that many or the indexer throws, and extra
        /// bytes are ignored.
        /// </summary>
        internal static List<I2CSequence> GenerateWriteSequenceMultipleBytes(EI2CSlave slave, byte[] dataToWrite, int lengthAwaiting)
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)slave)
            };

            for (var i = 0; i < lengthAwaiting; i++)
            {
                commandSequence.Add(new I2CSequence(EI2CSequenceCommand.WRITE, dataToWrite[i]));
            }

            commandSequence.Add(new I2CSequence(EI2CSequenceCommand.STOP));
            commandSequence.Add(new I2CSequence(EI2CSequenceCommand.END));

            return commandSequence;
        }

        /// <summary>
        /// Writes the IODirA code followed by 0x00, then the IODirB code followed by 0x00, all
        /// within one START/STOP pair and with no slave address step.
        /// </summary>
        internal static List<I2CSequence> GenerateWriteSequenceTwoSingleBytes()
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.IODirA)
                , new I2CSequence(EI2CSequenceCommand.WRITE, 0x00)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.IODirB)
                , new I2CSequence(EI2CSequenceCommand.WRITE, 0x00)
                , new I2CSequence(EI2CSequenceCommand.STOP)
                , new I2CSequence(EI2CSequenceCommand.END)
            };

            return commandSequence;
        }

        /// <summary>
        /// Writes the ORHighPortB code, 0x01, and then the High and Low members of Registers.ORPort
        /// as two more bytes.
        /// </summary>
        internal static List<I2CSequence> GenerateWriteSequenceHighPort2Byte()
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.ORHighPortB)
                , new I2CSequence(EI2CSequenceCommand.WRITE, 0x01)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.ORPort.High)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.ORPort.Low)
                , new I2CSequence(EI2CSequenceCommand.STOP)
                , new I2CSequence(EI2CSequenceCommand.END)
            };

            return commandSequence;
        }

        /// <summary>
        /// Same frame as the two-byte variant, but writes only the ORHighPortB code and 0x00.
        /// </summary>
        internal static List<I2CSequence> GenerateWriteSequenceHighPort1Byte()
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.ORHighPortB)
                , new I2CSequence(EI2CSequenceCommand.WRITE, 0x00)
                , new I2CSequence(EI2CSequenceCommand.STOP)
                , new I2CSequence(EI2CSequenceCommand.END)
            };

            return commandSequence;
        }

        /// <summary>
        /// Writes the ORLowPortB code and then reads two bytes, marking the second READ with 0x01
        /// as the read builders above mark their last byte; no second START or read-bit address is
        /// issued.
        /// </summary>
        internal static List<I2CSequence> GenerateReadSequenceTwoBytes()
        {
            var commandSequence = new List<I2CSequence>
            {
                new I2CSequence(EI2CSequenceCommand.START)
                , new I2CSequence(EI2CSequenceCommand.WRITE, (byte)Registers.ORLowPortB)
                , new I2CSequence(EI2CSequenceCommand.READ, 0x00)
                , new I2CSequence(EI2CSequenceCommand.READ, 0x01)
                , new I2CSequence(EI2CSequenceCommand.STOP)
                , new I2CSequence(EI2CSequenceCommand.END)
            };

            return commandSequence;
        }
    }
}
