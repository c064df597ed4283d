/*
 * Tests connection settings, opening and disposal, error text, event delivery, command execution,
 * VRs and the table, IO and parameters by name. Open and Failure are shared helpers that
 * EthercatBlockAndScopeTests imports through using static. Open returns a connection that is
 * already open, so a test can issue commands at once and dispose the connection with using.
 * Failure turns an expected exception into its ErrorCode so tests compare codes rather than
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Jalvador.UnifiedApi;
using Xunit;

namespace JalvadorUnifiedApi.Tests
{
    /// <summary>
    /// The library's jobs through JalvadorConnectionFactory and IJalvadorConnection, on the TCP wrapper and the
    /// module stand-in. Each test opens a controller of its own by host name.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// The handler, which may be null, is passed to the factory before opening, so it already
        /// receives events raised by the open; the caller owns the connection and must dispose it.
        /// </summary>
        internal static IJalvadorConnection Open(string host, ConnectionEventHandler handler = null)
        {
            var connection = JalvadorConnectionFactory.CreateConnectionTCP(handler, host);
            connection.OpenConnection();
            return connection;
        }

        /// <summary>
        /// Assert.Throws fails the test when the call does not throw or throws another exception
        /// type.
        /// </summary>
        internal static ErrorCode Failure(Action call)
        {
            return Assert.Throws<JalvadorConnectionException>(call).ErrorCode;
        }

        /// <summary>
        /// Settings can be read before opening; after Dispose the type turns Unknown and calls fail
        /// with ConnectionContext, not the Disconnected of a connection that was never opened.
        /// </summary>
        [Fact]
        public void ConnectionKeepsItsSettingsOpensClosesAndIsDisposed()
        {
            // The port is given here; Open calls the factory without one.
            var connection = JalvadorConnectionFactory.CreateConnectionTCP("settings", 4000);
            Assert.Equal("settings", connection.GetTcpHostName());
            Assert.Equal(4000, connection.GetTcpPort());
            connection.SetTcpCommandTimeout(1500);
            connection.SetTcpConnectTimeout(2500);
            Assert.Equal(1500u, connection.GetTcpCommandTimeout());
            Assert.Equal(2500u, connection.GetTcpConnectTimeout());

            connection.OpenConnection();
            Assert.True(connection.IsConnected);
            Assert.Equal(new Version(1, 0, 0, 0), connection.GetApiVersion());
            Assert.Equal("1.0.0.0", connection.GetApiVersionStr());
            Assert.Equal(ConnectionType.TCP, connection.ConnectionType);
            // The firmware version number is expected to equal the VERSION system parameter.
            Assert.Equal(connection.GetSystemParameter_VERSION(), connection.GetFirmwareVersionNumber());

            connection.CloseConnection();
            Assert.False(connection.IsConnected);
            connection.Dispose();
            Assert.Equal(ConnectionType.Unknown, connection.ConnectionType);
            Assert.Equal(ErrorCode.ConnectionContext, Failure(() => connection.GetVrValue(0)));
        }

        /// <summary>
        /// The connection is never opened, so the first call fails with Disconnected, and its
        /// message is the same text ErrorStringGetter gives for that code.
        /// </summary>
        [Fact]
        public void AFailingCallsExceptionCarriesTheModulesText()
        {
            using (var connection = JalvadorConnectionFactory.CreateConnectionTCP("message"))
            {
                var ex = Assert.Throws<JalvadorConnectionException>(() => connection.GetVrValue(0));
                Assert.Equal(ErrorCode.Disconnected, ex.ErrorCode);
                Assert.Equal("API error 21", ex.Message);
                Assert.Equal(ex.Message, JalvadorConnectionFactory.ErrorStringGetter(ErrorCode.Disconnected));
                Assert.Equal("Controller error 1", JalvadorConnectionFactory.ErrorStringGetter(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED));
            }
        }

        /// <summary>
        /// Text printed on the controller reaches both the handler given to the factory and one
        /// added with += afterwards, with event type Message.
        /// </summary>
        [Fact]
        public void PrintedTextReachesTheHandlersGivenToTheFactoryAndAddedLater()
        {
            var given = new List<string>();
            var added = new List<string>();
            using (var connection = Open("events", (type, data, text) => given.Add(type + ":" + text)))
            {
                connection.ConnectionEvent += (type, data, text) => added.Add(type + ":" + text);
                connection.SetVrValue(7, 2.5);
                // PRINT output goes to the handlers as text: 2.5 here.
                connection.Execute("PRINT VR(7)");
                Assert.Equal(new[] { "Message:2.5" }, given);
                Assert.Equal(new[] { "Message:2.5" }, added);
            }
        }

        [Fact]
        public unsafe void ExecuteAssignsAndExecuteWithResponseAnswersInEachForm()
        {
            using (var connection = Open("commands"))
            {
                // Statements split by colons all take effect in one Execute call.
                connection.Execute("VR(3)=4.5 : TABLE(9)=-1 : UNITS AXIS(2)=100");
                Assert.Equal(4.5, connection.GetVrValue(3));
                Assert.Equal(-1, connection.GetTableValue(9));
                Assert.Equal(100, connection.GetAxisParameter_UNITS(2));
                // Each printed value is one line of the answer, joined by "\n" with no trailing
                // newline; "?" prints just like PRINT.
                Assert.Equal("4.5\n100", connection.ExecuteWithResponse("?VR(3) : PRINT UNITS AXIS(2)"));

                var buffer = new byte[16];
                uint size = (uint)buffer.Length;
                // size goes in as the buffer capacity and comes out as the bytes written,
                // including a terminating zero; "-1" gives size 3, so size - 1 bytes are decoded.
                fixed (byte* b = buffer) connection.ExecuteWithResponse("?TABLE(9)", b, ref size);
                Assert.Equal("-1", Encoding.UTF8.GetString(buffer, 0, (int)size - 1));

                string streamed = null;
                // The callback form hands the answer over as a packet, with data_length bytes at
                // data.
                connection.ExecuteWithResponse("? 12.25", (ref DataStreamPacket packet, byte* data) =>
                    streamed = Encoding.UTF8.GetString(data, (int)packet.data_length));
                Assert.Equal("12.25", streamed);
            }
        }

        [Fact]
        public unsafe void CommandsThatTheControllerDoesNotKnowOrThatDoNotFitFail()
        {
            using (var connection = Open("bad-commands"))
            {
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.Execute("FLY AWAY")));
                // DPOS cannot be assigned, so the assignment fails as not recognised, just as
                // SetAxisParameterDoubleValue("DPOS") does in a later test.
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.Execute("DPOS AXIS(0)=5")));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.Execute("VR(5000)=1")));

                var buffer = new byte[2];
                uint size = 2;
                // "123456" plus its terminating zero needs 7 bytes; the 2-byte buffer fails, and
                // size is set to the 7 bytes required.
                var code = Failure(() => { fixed (byte* b = buffer) connection.ExecuteWithResponse("?123456", b, ref size); });
                Assert.Equal(ErrorCode.BufferTooSmall, code);
                Assert.Equal(7u, size);
            }
        }

        /// <summary>
        /// Forward and Reverse start motion, RapidStop stops every axis, Cancel stops axis 0, and
        /// Ex stops motion and also clears digital and analog outputs.
        /// </summary>
        [Fact]
        public void ExRapidStopAndCancelStopMotionAndExClearsOutputs()
        {
            using (var connection = Open("ex"))
            {
                connection.Forward(0);
                connection.Reverse(1);
                Assert.Equal(MotionType.FORWARD, connection.GetAxisParameter_MTYPE(0));
                Assert.False(connection.GetAxisParameter_IDLE(0));
                connection.RapidStop();
                Assert.Equal(MotionType.IDLE, connection.GetAxisParameter_MTYPE(0));
                Assert.Equal(MotionType.IDLE, connection.GetAxisParameter_MTYPE(1));

                connection.Forward(0);
                connection.Cancel(0, 0);
                Assert.True(connection.GetAxisParameter_IDLE(0));

                connection.SetDOut(4, true);
                connection.SetAOut(1, 300);
                connection.Reverse(2);
                connection.Ex();
                Assert.False(connection.GetDOut(4));
                Assert.Equal(0, connection.GetAOut(1));
                Assert.Equal(MotionType.IDLE, connection.GetAxisParameter_MTYPE(2));
            }
        }

        [Fact]
        public void VrAndTableRunsBitsAndClearVariables()
        {
            using (var connection = Open("variables"))
            {
                connection.SetMultiVrValues(10, 3, new[] { 1.0, 2.0, 3.0 });
                var vrs = new double[3];
                connection.GetMultiVrValues(10, 3, vrs);
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, vrs);
                connection.SetMultiTableValues(100, 2, new[] { -4.0, 5.5 });
                var table = new double[2];
                connection.GetMultiTableValues(100, 2, table);
                Assert.Equal(new[] { -4.0, 5.5 }, table);

                // VR 20 = 5 = 0b101; setting bit 1 gives 0b111 = 7 and clearing bit 0 gives 0b110
                // = 6, so bit 2 is set and bit 0 is clear.
                connection.SetVrValue(20, 5);
                connection.SetVrBit(1, 20);
                connection.ClearVrBit(0, 20);
                Assert.Equal(6, connection.GetVrValue(20));
                Assert.True(connection.GetVrBit(2, 20));
                Assert.False(connection.GetVrBit(0, 20));

                // ClearVariables zeroes the VRs but leaves the table, so TABLE(101) still holds
                // 5.5.
                connection.ClearVariables();
                connection.GetMultiVrValues(10, 3, vrs);
                Assert.Equal(new[] { 0.0, 0.0, 0.0 }, vrs);
                Assert.Equal(0, connection.GetVrValue(20));
                Assert.Equal(5.5, connection.GetTableValue(101));
                // Ten values from 1020 reach VR 1029, past the 1024 VRs that VRSIZE reports in a
                // later test.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.GetMultiVrValues(1020, 10, new double[10])));
            }
        }

        [Fact]
        public unsafe void VrStringsInEveryForm()
        {
            using (var connection = Open("vr-strings"))
            {
                // The string is stored one character per VR from VR 30: 'a' in VR 30, and after
                // the four characters a zero in VR 34.
                connection.SetVrString(30, "axis");
                Assert.Equal(4u, connection.GetVrStringLen(30));
                Assert.Equal('a', connection.GetVrValue(30));
                Assert.Equal(0, connection.GetVrValue(34));
                Assert.Equal("axis", connection.GetVrString(30));

                string streamed = null;
                connection.GetVrString(30, (ref DataStreamPacket packet, byte* data) =>
                    streamed = Encoding.UTF8.GetString(data, (int)packet.data_length));
                Assert.Equal("axis", streamed);

                var buffer = new byte[8];
                uint size = 8;
                fixed (byte* b = buffer) connection.GetVrString(30, b, ref size);
                // The buffer form copies the text and its terminating zero, so size becomes 5.
                Assert.Equal("axis\0", Encoding.UTF8.GetString(buffer, 0, (int)size));

                // A capacity of 3 is too small; size comes back as the 5 bytes needed.
                size = 3;
                var code = Failure(() => { fixed (byte* b = buffer) connection.GetVrString(30, b, ref size); });
                Assert.Equal(ErrorCode.BufferTooSmall, code);
                Assert.Equal(5u, size);
            }
        }

        [Fact]
        public void DigitalAndAnalogIo()
        {
            using (var connection = Open("io"))
            {
                // Outputs are expected to show up on the inputs with the same numbers, so input 3
                // reads true after output 3 is set.
                connection.SetDOut(3, true);
                Assert.True(connection.GetDOut(3));
                Assert.True(connection.GetDIn(3));
                // Channels 8 to 11 take the bits of 0b1010, bit 0 going to channel 8, so channels
                // 9 and 11 are on; the 32-bit word then has bit 3 and 0b1010 shifted by 8.
                connection.SetDOut(8, 11, 0b1010);
                Assert.Equal(0b1010u, connection.GetDOut(8, 11));
                Assert.Equal(0b1010u, connection.GetDIn(8, 11));
                Assert.Equal((1u << 3) | (0b1010u << 8), connection.GetDOut32());

                // Inverting input 3 flips only what is read on that input: output 3 stays true,
                // and bit 3 drops out of DIn32 and INPUTS0.
                connection.SetInvertIN(3, true);
                Assert.True(connection.GetInvertIN(3));
                Assert.False(connection.GetDIn(3));
                Assert.True(connection.GetDOut(3));
                Assert.Equal(0b1010u << 8, connection.GetDIn32());
                Assert.Equal(0b1010u << 8, connection.GetSystemParameter_INPUTS0());

                // 0x00010000 is bit 16, and INPUTS1 reads it as its bit 0, giving 1.
                connection.SetDOut32(0x00010000);
                Assert.Equal(1u, connection.GetSystemParameter_INPUTS1());

                connection.SetAOut(2, -1200);
                Assert.Equal(-1200, connection.GetAOut(2));
                Assert.Equal(-1200, connection.GetAIn(2));
                // NOP itself is rejected as a channel number, so valid channels stop below it.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.SetDOut(connection.GetSystemParameter_NOP(), true)));
            }
        }

        /// <summary>
        /// Reads and writes by name and by typed accessor reach the same values, and a value set as
        /// one type can be read as another.
        /// </summary>
        [Fact]
        public void ParametersByNameShareTheStoreOfTheTypedAccessors()
        {
            using (var connection = Open("parameters"))
            {
                connection.SetAxisParameterDoubleValue("SPEED", 2, 12.5);
                Assert.Equal(12.5, connection.GetAxisParameter_SPEED(2));
                connection.SetAxisParameter_DRIVE_FE_LIMIT(3, long.MinValue + 1);
                Assert.Equal(long.MinValue + 1, connection.GetAxisParameterInt64Value("DRIVE_FE_LIMIT", 3));
                // Axis 5 was never set, and its UNITS is expected to be 1.
                Assert.Equal(1, connection.GetAxisParameterDoubleValue("UNITS", 5));
                connection.SetAxisParameterBoolValue("SERVO", 1, true);
                Assert.True(connection.GetAxisParameter_SERVO(1));

                connection.SetSystemParameterUInt64Value("IP_MAC", ulong.MaxValue - 1);
                Assert.Equal(ulong.MaxValue - 1, connection.GetSystemParameter_IP_MAC());
                connection.SetSystemParameter_WDOG(true);
                Assert.True(connection.GetSystemParameterBoolValue("WDOG"));
                connection.SetSystemParameterInt32Value("SERIAL_NUMBER", -7);
                Assert.Equal(-7, connection.GetSystemParameter_SERIAL_NUMBER());
                connection.SetSystemParameterUInt32Value("ADDRESS", 4000000000u);
                Assert.Equal(4000000000u, connection.GetSystemParameterUInt32Value("ADDRESS"));
                // SERIAL_NUMBER set as the string "1234" reads back as the integer 1234, so string
                // and number forms convert into each other.
                connection.SetSystemParameterStringValue("SERIAL_NUMBER", "1234");
                Assert.Equal("1234", connection.GetSystemParameterStringValue("SERIAL_NUMBER"));
                Assert.Equal(1234, connection.GetSystemParameterInt32Value("SERIAL_NUMBER"));
                Assert.Equal("1024", connection.GetSystemParameterStringValue("VRSIZE"));

                connection.SetProcessParameterInt64Value("TICKS", 3, 99);
                Assert.Equal(99, connection.GetProcessParameter_TICKS(3));
                connection.SetSlotParameter_SERIAL_NUMBER(1, 555);
                Assert.Equal(555u, connection.GetSlotParameterUInt32Value("SERIAL_NUMBER", 1));
                connection.SetPortParameterInt32Value("BAUD", 2, 38400);
                // BAUD set as an Int32 reads back as the double 38400.0.
                Assert.Equal(38400.0, connection.GetPortParameterDoubleValue("BAUD", 2));
            }
        }

        [Fact]
        public void UnknownParameterNamesGetterOnlyWritesAndIndexesPastTheSizesFail()
        {
            using (var connection = Open("bad-parameters"))
            {
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.GetAxisParameterDoubleValue("NO_SUCH", 0)));
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.GetSystemParameterStringValue("NO_SUCH")));
                // UNITS is an axis parameter, so as a port parameter name it is not recognised.
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.GetPortParameterBoolValue("UNITS", 0)));
                // DPOS and VRSIZE can be read but not written, and writing them fails as not
                // recognised.
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.SetAxisParameterDoubleValue("DPOS", 0, 1)));
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.SetSystemParameterInt32Value("VRSIZE", 1)));
                // Axis numbers run from 0 to LAST_AXIS, so LAST_AXIS + 1 is the first index out of
                // range.
                var axes = connection.GetSystemParameter_LAST_AXIS() + 1;
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.GetAxisParameter_UNITS(axes)));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.GetAxisParameter_UNITS(-1)));
            }
        }

        [Fact]
        public void Flex7ConnectsOnLinuxArm64AndStopsAtItsPlatformCheckElsewhere()
        {
            // Only the process architecture is checked, so any Arm64 process takes the path that
            // connects.
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
            {
                using (var connection = JalvadorConnectionFactory.CreateConnectionFlex7())
                {
                    connection.OpenConnection();
                    Assert.True(connection.IsConnected);
                    Assert.Equal(ConnectionType.FLEX7, connection.ConnectionType);
                }
            }
            else
            {
                // On other architectures the factory call itself is expected to throw, with
                // ConnectionModule.
                Assert.Equal(ErrorCode.ConnectionModule, Failure(() => JalvadorConnectionFactory.CreateConnectionFlex7()));
            }
        }
    }
}
