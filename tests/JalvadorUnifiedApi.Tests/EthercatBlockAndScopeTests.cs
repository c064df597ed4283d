/*
 * Tests EtherCAT network control, slave queries, CANopen object access, parameter blocks and the
 * scope, each test on a connection opened by LibraryTests.Open under a host name of its own. Most
 * checks pair a direct call with its _VR form, which writes the same answer into VR slots that are
 * then read back with GetVrValue or GetMultiVrValues. Expected failures go through Failure, which
 * returns the ErrorCode of the thrown JalvadorConnectionException. Within a test the calls must
 * stay in order, because later asserts rest on state left by earlier ones, such as a started
 * network, a value set before a fetch or a fetch that sets the baseline for the next
 * changed-fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalvador.UnifiedApi;
using Xunit;
using static JalvadorUnifiedApi.Tests.LibraryTests;

namespace JalvadorUnifiedApi.Tests
{
    /// <summary>EtherCAT, parameter blocks and the scope, through IJalvadorConnection on the TCP wrapper.</summary>
    public class EthercatBlockAndScopeTests
    {
        /// <summary>
        /// Takes networks through start, stop, restart and a set state; network numbers 0 and 1 are
        /// accepted and 2 is rejected.
        /// </summary>
        [Fact]
        public void TheNetworkStartsStopsAndChangesState()
        {
            var printed = new List<string>();
            // The handler keeps every printed text so that the progress lines of the start can be
            // searched below.
            using (var connection = Open("ecat-state", (type, data, text) => printed.Add(text)))
            {
                // With PrintOutProgress the start is expected to print its progress, which is
                // where the "drive 0 found" text checked two lines down comes from.
                connection.Ethercat_StartNetwork(0, EthercatStartOption.PrintOutProgress);
                Assert.Equal(EthercatState.Operational, connection.Ethercat_GetState(0));
                Assert.Contains(printed, t => t.Contains("drive 0 found"));
                connection.Ethercat_StopNetwork(0);
                Assert.Equal(EthercatState.Initial, connection.Ethercat_GetState(0));
                connection.Ethercat_StartNetwork(1, EthercatStartOption.None, 3);
                connection.Ethercat_SetState(1, EthercatState.PreOprational, 0);
                // The _VR form stores the state as a number in VR 40, so the compare casts the
                // enum value to double.
                connection.Ethercat_GetState_VR(1, 40);
                Assert.Equal((double)EthercatState.PreOprational, connection.GetVrValue(40));
                // A stopped network can be started again, and it comes back Operational.
                connection.Ethercat_StartNetwork(0);
                Assert.Equal(EthercatState.Operational, connection.Ethercat_GetState(0));
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.Ethercat_StartNetwork(2)));
            }
        }

        /// <summary>
        /// Slave queries fail with SLAVE_ERROR until the network runs; after the start, slave
        /// indices run from 0 to count - 1.
        /// </summary>
        [Fact]
        public void SlavesAnswerOnlyWhileTheNetworkRuns()
        {
            using (var connection = Open("ecat-slaves"))
            {
                Assert.Equal(ErrorCode.ControllerError_SLAVE_ERROR, Failure(() => connection.Ethercat_CheckNumberOfSlaves(0)));
                connection.Ethercat_StartNetwork(1);
                var count = connection.Ethercat_CheckNumberOfSlaves(1);
                // More than one slave is needed because the checks below use both index 0 and
                // index 1.
                Assert.True(count > 1);
                Assert.True(connection.Ethercat_CheckSlaveOnline(1, 1));
                // Index count is one past the last slave: the online check answers false here,
                // while GetSlaveAxis on the same index fails at the end of the test.
                Assert.False(connection.Ethercat_CheckSlaveOnline(1, (int)count));
                var address = connection.Ethercat_GetSlaveAddress(1, 1);
                var axis = connection.Ethercat_GetSlaveAxis(1, 1);
                // Addresses are expected to be consecutive, so slave 1 has slave 0's address plus
                // one.
                Assert.Equal(connection.Ethercat_GetSlaveAddress(1, 0) + 1, address);
                // The axis expected for slave 1 is count + 1; with 3 slaves, for example, slave 1
                // is on axis 4.
                Assert.Equal((int)count + 1, axis);

                // The four _VR calls fill VRs 50 to 53 in this order, so a single read of 4 values
                // gives count, the online flag stored as 1, the address and the axis.
                connection.Ethercat_CheckNumberOfSlaves_VR(1, 50);
                connection.Ethercat_CheckSlaveOnline_VR(1, 1, 51);
                connection.Ethercat_GetSlaveAddress_VR(1, 1, 52);
                connection.Ethercat_GetSlaveAxis_VR(1, 1, 53);
                var vrs = new double[4];
                connection.GetMultiVrValues(50, 4, vrs);
                Assert.Equal(new double[] { count, 1, address, axis }, vrs);
                Assert.Equal(ErrorCode.ControllerError_SLAVE_ERROR, Failure(() => connection.Ethercat_GetSlaveAxis(1, (int)count)));
            }
        }

        /// <summary>
        /// CANopen objects written by network and slave address are read back by axis and the other
        /// way round, so both forms of addressing reach the same objects.
        /// </summary>
        [Fact]
        public void CanopenObjectsAreWrittenAndReadBySlotAndAddressAndByAxis()
        {
            using (var connection = Open("ecat-co"))
            {
                connection.Ethercat_StartNetwork(0);
                var address = connection.Ethercat_GetSlaveAddress(0, 1);
                var axis = connection.Ethercat_GetSlaveAxis(0, 1);

                // 300 does not fit Integer8 and only its low byte is kept: 300 - 256 = 44, the
                // value read back into VR 60.
                connection.Ethercat_CoWrite_Value(0, address, 0x6060, 0, Co_ObjectType.Integer8, 300L);
                connection.Ethercat_CoRead(0, address, 0x6060, 0, Co_ObjectType.Integer8, 60);
                Assert.Equal(44, connection.GetVrValue(60));
                connection.Ethercat_CoWrite_Value(0, address, 0x6081, 0, Co_ObjectType.Real64, 12.5);
                // The value written by address is read by axis, which shows the two forms lead to
                // the same drive.
                connection.Ethercat_CoReadAxis(axis, 0x6081, 0, Co_ObjectType.Real64, 61);
                Assert.Equal(12.5, connection.GetVrValue(61));

                // VR 62 holds 70000, which is written as Unsigned16 and keeps 70000 mod 65536 =
                // 4464.
                connection.SetVrValue(62, 70000);
                connection.Ethercat_CoWrite_VR(0, address, 0x607A, 0, Co_ObjectType.Unsigned16, 62);
                connection.Ethercat_CoRead(0, address, 0x607A, 0, Co_ObjectType.Unsigned16, 63);
                Assert.Equal(70000 % 65536, connection.GetVrValue(63));

                connection.Ethercat_CoWriteAxis_Value(axis, 0x6071, 0, Co_ObjectType.Integer32, -5L);
                // Real32 rounds 0.1 to single precision, so the expected value below is
                // (double)0.1f and not 0.1.
                connection.Ethercat_CoWriteAxis_Value(axis, 0x6072, 0, Co_ObjectType.Real32, 0.1);
                connection.SetVrValue(64, 1);
                connection.Ethercat_CoWriteAxis_VR(axis, 0x6073, 0, Co_ObjectType.Boolean, 64);
                connection.Ethercat_CoReadAxis(axis, 0x6071, 0, Co_ObjectType.Integer32, 65);
                connection.Ethercat_CoReadAxis(axis, 0x6072, 0, Co_ObjectType.Real32, 66);
                connection.Ethercat_CoReadAxis(axis, 0x6073, 0, Co_ObjectType.Boolean, 67);
                Assert.Equal(new[] { -5, (double)0.1f, 1 }, new[] { connection.GetVrValue(65), connection.GetVrValue(66), connection.GetVrValue(67) });
                // The test expects no drive on axis 15, so reading from it fails with SLAVE_ERROR.
                Assert.Equal(ErrorCode.ControllerError_SLAVE_ERROR, Failure(() => connection.Ethercat_CoReadAxis(15, 0x6071, 0, Co_ObjectType.Integer32, 65)));
            }
        }

        /// <summary>
        /// A reset sequence fails until the network runs; afterwards it clears the value written to
        /// object 0x603F on axis 0.
        /// </summary>
        [Fact]
        public void AResetSequenceNeedsADriveOnTheAxis()
        {
            using (var connection = Open("ecat-reset"))
            {
                // The network has not been started yet, so axis 0 has no drive.
                Assert.Equal(ErrorCode.ControllerError_SLAVE_ERROR, Failure(() => connection.Ethercat_SendResetSequence(0)));
                connection.Ethercat_StartNetwork(0);
                connection.Ethercat_CoWriteAxis_Value(0, 0x603F, 0, Co_ObjectType.Unsigned16, 0x7500L);
                connection.Ethercat_SendResetSequence(0);
                connection.Ethercat_CoReadAxis(0, 0x603F, 0, Co_ObjectType.Unsigned16, 70);
                // The read gives 0 and not 0x7500, so the reset sequence cleared the object
                // written above.
                Assert.Equal(0, connection.GetVrValue(70));
                connection.Ethercat_SendResetSequence(1, 1);
                connection.Ethercat_SendResetSequence(2, 1, 100);
            }
        }

        /// <summary>
        /// The method is unsafe because the register write takes a byte pointer; fixed pins the
        /// array while the call runs.
        /// </summary>
        [Fact]
        public unsafe void RegistersMasksClocksAndEmergencyControlAreKept()
        {
            var printed = new List<string>();
            using (var connection = Open("ecat-registers", (type, data, text) => printed.Add(text)))
            {
                connection.Ethercat_StartNetwork(0);
                var data = new byte[] { 0x12, 0x34, 0x56 };
                // The three bytes written from register 0x120 on slave 2 fill 0x120 to 0x122, so
                // reading two bytes from 0x121 gives 0x34 and 0x56, one byte per VR in 80 and 81.
                fixed (byte* d = data) connection.Ethercat_SetSlave_ESC_Register(0, 2, 0x120, 3, d);
                connection.Ethercat_GetSlave_ESC_Register(0, 2, 0x121, 2, 80);
                Assert.Equal(new double[] { 0x34, 0x56 }, new[] { connection.GetVrValue(80), connection.GetVrValue(81) });

                var address = connection.Ethercat_GetSlaveAddress(0, 0);
                // A mask and pattern set by value come back unchanged through the two ref
                // arguments.
                connection.Ethercat_SetStatusMaskAndTriggerPattern(0, address, 0xFF, 0x0F);
                uint mask = 0, pattern = 0;
                connection.Ethercat_GetStatusMaskAndTriggerPattern(0, address, ref mask, ref pattern);
                Assert.Equal(new uint[] { 0xFF, 0x0F }, new[] { mask, pattern });
                // The _VR setter takes the mask from VR 82 and the pattern from VR 83, and the _VR
                // getter writes them to VRs 84 and 85 in the same order.
                connection.SetMultiVrValues(82, 2, new double[] { 0xF0, 0x30 });
                connection.Ethercat_SetStatusMaskAndTriggerPattern_VR(0, address, 82);
                connection.Ethercat_GetStatusMaskAndTriggerPattern_VR(0, address, 84);
                Assert.Equal(new double[] { 0xF0, 0x30 }, new[] { connection.GetVrValue(84), connection.GetVrValue(85) });

                connection.Ethercat_SetSync0StartTime(250);
                connection.SetVrValue(86, 500);
                // VR 86 now holds 500, which is the source of both this start time and the clock
                // master call two lines down.
                connection.Ethercat_SetSync0StartTime_VR(86);
                connection.Ethercat_SetDistrClockMaster(0, 1, 3);
                connection.Ethercat_SetDistrClockMaster_VR(0, 2, 86);
                // VR index 5000 lies past the VR range, which makes VR(5000) fail in LibraryTests
                // as well, so OutOfRange is expected.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.Ethercat_SetDistrClockMaster_VR(0, 2, 5000)));

                // The emergency message setting 2 is read back both as a uint and through VR 87.
                connection.Ethercat_SetEmergencyMsgControl(0, 2);
                Assert.Equal(2u, connection.Ethercat_GetEmergencyMsgControl(0));
                connection.Ethercat_GetEmergencyMsgControl_VR(0, 87);
                Assert.Equal(2, connection.GetVrValue(87));

                // The network configuration is printed to the handler, and its last line is
                // expected to give slave 0's address with axis 0.
                connection.Ethercat_DisplayNetworkConfig(0);
                Assert.Contains("address " + address + ", axis 0", printed.Last());
            }
        }

        /// <summary>
        /// VR, table and system blocks return values in item order, appended items come last, and
        /// each bit of a changed mask stands for one item.
        /// </summary>
        [Fact]
        public void NumberBlocksFetchAllAndWhatChanged()
        {
            using (var connection = Open("blocks-numbers"))
            {
                // The block holds VRs 1 and 2, then VR 3 is appended, so the fetch fills
                // values[0..2] from VRs 1, 2 and 3.
                var vrBlock = connection.ParamBlockDefineVr(new uint[] { 1, 2 });
                connection.ParamBlockAppendVr(new uint[] { 3 }, vrBlock);
                connection.SetMultiVrValues(1, 3, new double[] { 10, 20, 30 });
                var values = new double[3];
                connection.ParamBlockFetchAllVr(vrBlock, values);
                Assert.Equal(new double[] { 10, 20, 30 }, values);
                connection.SetVrValue(2, 21);
                values = new double[3];
                // Only VR 2, item 1, changed since the fetch above, so the mask is 0b010 and the
                // new value lands at values[1].
                Assert.Equal(0b010ul, connection.ParamBlockFetchChangedVr(vrBlock, values));
                Assert.Equal(21, values[1]);
                // Nothing changed since the previous changed-fetch, so the mask is 0.
                Assert.Equal(0ul, connection.ParamBlockFetchChangedVr(vrBlock, values));

                var tableBlock = connection.ParamBlockDefineTable(new uint[] { 500 });
                connection.ParamBlockAppendTable(new uint[] { 501 }, tableBlock);
                connection.SetTableValue(501, 7);
                // No fetch has run on this block yet, and the expected mask 0b11 counts both items
                // as changed even though only TABLE(501) was set.
                Assert.Equal(0b11ul, connection.ParamBlockFetchChangedTable(tableBlock, values));
                connection.ParamBlockFetchAllTable(tableBlock, values);
                Assert.Equal(7, values[1]);

                var systemBlock = connection.ParamBlockDefineSystem(new[] { "VRSIZE" });
                connection.ParamBlockAppendSystem(new[] { "WDOG" }, systemBlock);
                connection.ParamBlockFetchAllSystem(systemBlock, values);
                // VRSIZE is item 0 and is expected to be 1024.
                Assert.Equal(1024, values[0]);
                connection.SetSystemParameter_WDOG(true);
                // Only WDOG, item 1, changed since the FetchAll above, so the mask is 0b10.
                Assert.Equal(0b10ul, connection.ParamBlockFetchChangedSystem(systemBlock, values));
            }
        }

        /// <summary>
        /// Axis blocks give one value per item for each axis asked for, here DPOS then UNITS, so
        /// each axis fills two slots in a row.
        /// </summary>
        [Fact]
        public void AxisBlocksFetchByAxisByRangeAndByList()
        {
            using (var connection = Open("blocks-axes"))
            {
                var block = connection.ParamBlockDefineAxis(new[] { "DPOS" });
                connection.ParamBlockAppendAxis(new[] { "UNITS" }, block);
                // The fetch below reads DPOS 5 on axis 1, so the move is expected to be complete
                // when MoveAbs returns; UNITS stays at 1.
                connection.MoveAbs(5, 1);
                connection.MoveAbs(6, 2);
                var values = new double[4];
                connection.ParamBlockFetchAllAxisParam(block, 1, values);
                Assert.Equal(new double[] { 5, 1 }, values.Take(2));
                // The range from axis 1 with count 2 covers axes 1 and 2, two values each, and
                // fills all four slots.
                connection.ParamBlockFetchAllAxisParam(block, new Range { start = 1, count = 2 }, values);
                Assert.Equal(new double[] { 5, 1, 6, 1 }, values);
                // A list is fetched in list order, 2 then 0; axis 0 never moved, so it gives DPOS
                // 0 and UNITS 1.
                connection.ParamBlockFetchAllAxisParam(block, new[] { 2, 0 }, values);
                Assert.Equal(new double[] { 6, 1, 0, 1 }, values);

                // No changed-fetch has run for axis 3 yet, so both items count as changed; after
                // the move to 9 only DPOS, bit 0, is set.
                Assert.Equal(0b11ul, connection.ParamBlockFetchChangedAxisParam(block, 3, values));
                connection.MoveAbs(9, 3);
                Assert.Equal(0b01ul, connection.ParamBlockFetchChangedAxisParam(block, 3, values));
                var masks = new ulong[2];
                // With a range there is one mask per axis: axis 3 has not changed since the last
                // fetch (0), and axis 4 is fetched for the first time (0b11).
                connection.ParamBlockFetchChangedAxisParam(block, new Range { start = 3, count = 2 }, values, masks);
                Assert.Equal(new ulong[] { 0, 0b11 }, masks);
                connection.SetAxisParameter_UNITS(4, 2);
                connection.ParamBlockFetchChangedAxisParam(block, new[] { 3, 4 }, values, masks);
                // Only UNITS, item 1, changed on axis 4, and its new value is at values[3], the
                // second item of the second axis.
                Assert.Equal(new ulong[] { 0, 0b10 }, masks);
                Assert.Equal(2, values[3]);
            }
        }

        /// <summary>
        /// Program variables are read as text or as typed values by item index, and IO ranges are
        /// read as one bit word per range.
        /// </summary>
        [Fact]
        public void ProgramVariableAndIoBlocks()
        {
            using (var connection = Open("blocks-progvar"))
            {
                // The BASIC source goes through a temporary file that can be deleted once the
                // upload has read it.
                var path = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllText(path, "count = 42\nname = \"belt\"\nratio = 0.5\n");
                connection.UploadFile(path, "LINE", FileType.BASIC, FileTransferOption.None, null);
                System.IO.File.Delete(path);

                // The items are named variables of the program LINE; the value of each item comes
                // back as text in item order.
                var block = connection.ParamBlockDefineProgVar("LINE", 0, new[] { "count", "name" });
                connection.ParamBlockAppendProgVar("LINE", 0, new[] { "ratio" }, block);
                var texts = new string[3];
                connection.ParamBlockFetchAllProgVar(block, texts);
                Assert.Equal(new[] { "42", "belt", "0.5" }, texts);
                // The FetchAll just before left nothing changed, so the mask is 0.
                Assert.Equal(0ul, connection.ParamBlockFetchChangedProgVar(block, texts));
                // Item 0 holds 42, which reads as each integer type and as true; item 2 is 0.5,
                // and item 1 is the string.
                Assert.Equal(42, connection.ParamBlockGetProgInt32Value(block, 0));
                Assert.Equal(42u, connection.ParamBlockGetProgUInt32Value(block, 0));
                Assert.Equal(42L, connection.ParamBlockGetProgInt64Value(block, 0));
                Assert.Equal(42ul, connection.ParamBlockGetProgUInt64Value(block, 0));
                Assert.Equal(0.5, connection.ParamBlockGetProgDoubleValue(block, 2));
                Assert.True(connection.ParamBlockGetProgBoolValue(block, 0));
                Assert.Equal("belt", connection.ParamBlockGetProgStrValue(block, 1));
                // A name that the program does not hold fails when the block is defined.
                Assert.Equal(ErrorCode.ControllerError_VARIABLE_NOT_FOUND, Failure(() => connection.ParamBlockDefineProgVar("LINE", 0, new[] { "speed" })));

                // The IO block covers channels 0 to 3 and 8 to 15; each range fills one ulong with
                // bit i for channel start + i, so output 1 sets bit 1 of word 0 and output 9 sets
                // bit 1 of word 1.
                var io = connection.ParamBlockDefineIO(new[] { new Range { start = 0, count = 4 } });
                connection.ParamBlockAppendIO(new[] { new Range { start = 8, count = 8 } }, io);
                connection.SetDOut(1, true);
                connection.SetDOut(9, true);
                var words = new ulong[2];
                connection.ParamBlockFetchAllIO(io, true, words);
                Assert.Equal(new ulong[] { 0b10, 0b10 }, words);
                // The mask 0b11 expected here counts both ranges as changed.
                Assert.Equal(0b11ul, connection.ParamBlockFetchChangedIO(io, false, words));
                connection.SetDOut(2, true);
                // Output 2 lies only in the first range, so the mask is 0b01, and word 0 now holds
                // channels 1 and 2, 0b110.
                Assert.Equal(0b01ul, connection.ParamBlockFetchChangedIO(io, false, words));
                Assert.Equal(0b110ul, words[0]);
            }
        }

        /// <summary>
        /// A block fails with InvalidParamBlock once it is deleted, or when it is used with a call
        /// for another kind of block.
        /// </summary>
        [Fact]
        public void DeletedAndUnknownBlocksFail()
        {
            using (var connection = Open("blocks-unknown"))
            {
                var first = connection.ParamBlockDefineVr(new uint[] { 1 });
                var second = connection.ParamBlockDefineTable(new uint[] { 1 });
                connection.ParamBlockDelete(first);
                Assert.Equal(ErrorCode.InvalidParamBlock, Failure(() => connection.ParamBlockFetchAllVr(first, new double[1])));
                // second is a table block, so a VR fetch or append on it fails even though it
                // still exists.
                Assert.Equal(ErrorCode.InvalidParamBlock, Failure(() => connection.ParamBlockFetchAllVr(second, new double[1])));
                Assert.Equal(ErrorCode.InvalidParamBlock, Failure(() => connection.ParamBlockAppendVr(new uint[] { 2 }, second)));
                // DeleteAll also removes second, so a later fetch or a second delete of it fails.
                connection.ParamBlockDeleteAll();
                Assert.Equal(ErrorCode.InvalidParamBlock, Failure(() => connection.ParamBlockFetchAllTable(second, new double[1])));
                Assert.Equal(ErrorCode.InvalidParamBlock, Failure(() => connection.ParamBlockDelete(second)));
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.ParamBlockDefineAxis(new[] { "NO_SUCH" })));
                // 65 items, indices 0 to 64, are more than one block may hold.
                Assert.Equal(ErrorCode.ControllerError_TOO_MANY_ITEMS_DEFINED_FOR_BLOCK, Failure(() => connection.ParamBlockDefineVr(Enumerable.Range(0, 65).Select(i => (uint)i).ToArray())));
            }
        }

        /// <summary>
        /// The scope samples a list of parameters on each Trigger, either into a span of the table
        /// or into a controller file listed by Dir.
        /// </summary>
        [Fact]
        public void ScopeSamplesIntoTheTableAndTheFifo()
        {
            using (var connection = Open("scope"))
            {
                // The two parameters are expected to share TABLE(1000) to TABLE(1009) in halves:
                // DPOS in 1000 to 1004 and VR(5) in 1005 to 1009.
                connection.ScopeOn(1, 1000, 1009, new[] { "DPOS AXIS(0)", "VR(5)" });
                Assert.Equal(0, connection.GetSystemParameter_SCOPE_POS());
                connection.SetVrValue(5, 3);
                connection.Trigger();
                connection.MoveAbs(7, 0);
                connection.Trigger();
                Assert.Equal(2, connection.GetSystemParameter_SCOPE_POS());
                Assert.Equal(1, connection.GetSystemParameter_SCOPE_TRIGGER_POS());
                var table = new double[10];
                connection.GetMultiTableValues(1000, 10, table);
                // Traced: the first trigger stores DPOS 0 at 1000 and VR(5) = 3 at 1005, then
                // after the move to 7 the second stores 7 at 1001 and 3 at 1006; SCOPE_POS counts
                // these 2 samples.
                Assert.Equal(new double[] { 0, 7, 0, 0, 0, 3, 3, 0, 0, 0 }, table);

                // After Trigger(true) SCOPE_POS is 1 and not 3, so the capture starts again with
                // this sample.
                connection.Trigger(true);
                Assert.Equal(1, connection.GetSystemParameter_SCOPE_POS());
                connection.ScopeOff();
                // With the scope off, Trigger has nothing to sample into and fails as out of
                // context.
                Assert.Equal(ErrorCode.ControllerError_COMMAND_OUT_OF_CONTEXT, Failure(() => connection.Trigger()));
                connection.ScopeOn(2);
                // The test expects the scope to start again after these two calls, so a trigger
                // gives SCOPE_POS 1.
                connection.ScopeOn();
                connection.Trigger();
                Assert.Equal(1, connection.GetSystemParameter_SCOPE_POS());

                connection.ScopeOn(1, "SCOPEFIFO", 64, 4, new[] { "VR(5)" });
                connection.Trigger();
                connection.Trigger();
                var listed = new Dictionary<string, uint>();
                // Dir hands over each file entry with its name, and the sizes are kept by name.
                connection.Dir((ref Jalvador.UnifiedApi.FileInfo info, string name) => listed[name] = info.size);
                Assert.Equal(16u, listed["SCOPEFIFO"]);
                // A parameter that cannot be parsed fails when the scope is switched on.
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.ScopeOn(1, 0, 9, new[] { "NOTHING" })));
            }
        }
    }
}
