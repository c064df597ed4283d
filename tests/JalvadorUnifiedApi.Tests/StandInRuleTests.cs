/*
 * Checks size and connection-state rules on a TCP connection made straight from the factory and
 * opened by hand. Indexes up to VRSIZE - 1 and TSIZE - 1 work, and the size itself fails with
 * OutOfRange for both get and set. A VR read before OpenConnection, and a move or EtherCAT state
 * read after CloseConnection, fail with Disconnected.
 */
using Jalvador.UnifiedApi;
using Xunit;

namespace JalvadorUnifiedApi.Tests
{
    /// <summary>Rules that the window's jobs rest on, through the TCP wrapper and the module stand-in.</summary>
    public class StandInRuleTests
    {
        /// <summary>
        /// Assert.Throws needs exactly this exception type, so no exception or a derived one fails
        /// the test; the ErrorCode it carries is what each case compares.
        /// </summary>
        private static ErrorCode Failure(System.Action call)
        {
            return Assert.Throws<JalvadorConnectionException>(call).ErrorCode;
        }

        [Fact]
        public void VrAndTableIndexesPastTheControllerSizesFail()
        {
            using (var connection = JalvadorConnectionFactory.CreateConnectionTCP("sizes"))
            {
                connection.OpenConnection();
                var vrSize = (uint)connection.GetSystemParameter_VRSIZE();
                var tableSize = (uint)connection.GetSystemParameter_TSIZE();

                connection.SetVrValue(vrSize - 1, 1.5);
                Assert.Equal(1.5, connection.GetVrValue(vrSize - 1));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.GetVrValue(vrSize)));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.SetVrValue(vrSize, 1)));

                connection.SetTableValue(tableSize - 1, 2.5);
                Assert.Equal(2.5, connection.GetTableValue(tableSize - 1));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.GetTableValue(tableSize)));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.SetTableValue(tableSize, 1)));
            }
        }

        [Fact]
        public void CallsOnAClosedConnectionFail()
        {
            using (var connection = JalvadorConnectionFactory.CreateConnectionTCP("closed"))
            {
                Assert.False(connection.IsConnected);
                Assert.Equal(ErrorCode.Disconnected, Failure(() => connection.GetVrValue(0)));

                connection.OpenConnection();
                Assert.True(connection.IsConnected);
                connection.SetVrValue(0, 3);
                connection.CloseConnection();
                Assert.False(connection.IsConnected);
                Assert.Equal(ErrorCode.Disconnected, Failure(() => connection.MoveRel(1, 0)));
                Assert.Equal(ErrorCode.Disconnected, Failure(() => connection.Ethercat_GetState(0)));
            }
        }
    }
}
