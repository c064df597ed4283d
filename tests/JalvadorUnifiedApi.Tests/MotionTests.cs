/*
 * Drives motion commands through a connection that each test opens with Open and its own name,
 * then reads the results from axis parameters straight away with no waiting, so every move is
 * expected to be done by the time the call returns. Single-axis calls take an axis or fall back to
 * the base set by SetAxisBase. Multi-axis calls spread their values over the axes set by
 * SetMultiAxisBase, or over consecutive axes from the axis given. Failure(...) results are
 * compared with ErrorCode values so each rejected call is checked in one line. Dpos reads several
 * DPOS values at once so they compare as one array.
 */
using Jalvador.UnifiedApi;
using Xunit;
using static JalvadorUnifiedApi.Tests.LibraryTests;

namespace JalvadorUnifiedApi.Tests
{
    /// <summary>Motion through IJalvadorConnection on the TCP wrapper, seen in the axis parameters that moves change.</summary>
    public class MotionTests
    {
        /// <summary>
        /// Reads DPOS for each listed axis in the order given, so the result lines up with the
        /// list. For example, Dpos(c, 2, 4, 6) is {DPOS(2), DPOS(4), DPOS(6)}, and no axes give an
        /// empty array.
        /// </summary>
        private static double[] Dpos(IJalvadorConnection connection, params int[] axes)
        {
            var positions = new double[axes.Length];
            for (var i = 0; i < axes.Length; i++) positions[i] = connection.GetAxisParameter_DPOS(axes[i]);
            return positions;
        }

        [Fact]
        public void SingleAxisMovesOnTheAxisGivenOrOnTheBase()
        {
            using (var connection = Open("single"))
            {
                // Two relative moves on axis 1, 5 then 2, leave DPOS at 7, and MPOS agrees. MTYPE
                // is IDLE because nothing is still running, while NTYPE reads MOVESP, the kind of
                // the last move given.
                connection.MoveRel(5, 1);
                connection.MoveRelSp(2, 1);
                Assert.Equal(7, connection.GetAxisParameter_DPOS(1));
                Assert.Equal(7, connection.GetAxisParameter_MPOS(1));
                Assert.Equal(MotionType.IDLE, connection.GetAxisParameter_MTYPE(1));
                Assert.Equal(MotionType.MOVESP, connection.GetAxisParameter_NTYPE(1));

                // From here, calls without an axis act on base axis 3. MoveAbs(-4) puts DPOS at
                // -4, and after MoveAbsSp(9) then MoveModify(11) DPOS ends at 11, not 9.
                connection.SetAxisBase(3);
                connection.MoveAbs(-4);
                Assert.Equal(-4, connection.GetAxisParameter_DPOS(3));
                connection.MoveAbsSp(9);
                connection.MoveModify(11);
                Assert.Equal(11, connection.GetAxisParameter_DPOS(3));
                // DefPos(100) is checked on MPOS, and Datum(3) then brings DPOS back to 0. In the
                // array read, only axis 1 keeps its earlier 7, since axes 0 and 2 were never
                // moved.
                connection.DefPos(100);
                Assert.Equal(100, connection.GetAxisParameter_MPOS(3));
                connection.Datum(3);
                Assert.Equal(0, connection.GetAxisParameter_DPOS(3));
                Assert.Equal(new double[] { 0, 7, 0, 0 }, Dpos(connection, 0, 1, 2, 3));

                // Forward leaves base axis 3 in FORWARD until Cancel(0) returns it to IDLE.
                connection.Forward();
                Assert.Equal(MotionType.FORWARD, connection.GetAxisParameter_MTYPE(3));
                connection.Cancel(0);
                Assert.Equal(MotionType.IDLE, connection.GetAxisParameter_MTYPE(3));
                // Axis 16 is rejected with OutOfRange.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.MoveRel(1, 16)));
            }
        }

        [Fact]
        public void MultiAxisMovesGiveTheirValuesToTheBaseAxesOrTheGroupFromTheAxisGiven()
        {
            using (var connection = Open("multi"))
            {
                // Base axes are used in the order listed, not sorted: {1,2,3} adds 1 to axis 4, 2
                // to axis 2 and 3 to axis 6, read back as {2,1,3} for axes 2, 4, 6.
                connection.SetMultiAxisBase(new[] { 4, 2, 6 });
                connection.MoveRelMulti(new double[] { 1, 2, 3 });
                Assert.Equal(new double[] { 2, 1, 3 }, Dpos(connection, 2, 4, 6));
                // A shorter array moves only the first base axes: 10 goes to axis 4, 20 goes to
                // axis 2, and axis 6 keeps 3.
                connection.MoveAbsMulti(new double[] { 10, 20 });
                Assert.Equal(new double[] { 20, 10, 3 }, Dpos(connection, 2, 4, 6));
                // Given an axis, the values go to consecutive axes from it instead of the base
                // list. Adding 1 to axes 0, 1 and 2 leaves axis 2 at 21, then the one-value
                // absolute move from axis 1 sets it to 5.
                connection.MoveRelSpMulti(new double[] { 1, 1, 1 }, 0);
                connection.MoveAbsSpMulti(new double[] { 5 }, 1);
                Assert.Equal(new double[] { 1, 5, 21 }, Dpos(connection, 0, 1, 2));
                // DefPosMulti shows on DPOS here, setting axes 0 and 1 to 0.
                connection.DefPosMulti(new double[] { 0, 0 }, 0);
                Assert.Equal(new double[] { 0, 0 }, Dpos(connection, 0, 1));

                // Axes 0 and 1 end at the sums of the second and third arguments of the two calls:
                // 3+1 = 4 and 4+1 = 5.
                connection.MoveCirc(0, 3, 4, 1.5, 2, 1);
                connection.MoveCircSp(0, 1, 1, 0.5, 0.5, 0);
                Assert.Equal(new double[] { 4, 5 }, Dpos(connection, 0, 1));
                // On each call, the second and third arguments add to axes 8 and 9 and the seventh
                // goes to axis 10. That gives 1+1 = 2, 2+2 = 4 and 10-4 = 6.
                connection.MoveHelical(8, 1, 2, 0.5, 1, 1, 10, 0);
                connection.MoveHelicalSp(8, 1, 2, 0.5, 1, 1, -4, 0);
                Assert.Equal(new double[] { 2, 4, 6 }, Dpos(connection, 8, 9, 10));
                // The three values after axis 8 add to axes 8, 9 and 10: {2,4,6} plus (1,1,1) plus
                // (-2,0,4) is {1,5,11}.
                connection.MoveSpherical(8, 1, 1, 1, 0, 0, 0);
                connection.MoveSphericalSp(8, -2, 0, 4, 0, 0, 0);
                Assert.Equal(new double[] { 1, 5, 11 }, Dpos(connection, 8, 9, 10));
                // Axes 12, 13 and 14 take 3, 2 and 1, the third to fifth arguments.
                connection.MovePick(12, 0, 3, 2, 1, 5);
                Assert.Equal(new double[] { 3, 2, 1 }, Dpos(connection, 12, 13, 14));
                // Two values from axis 15 would reach axis 16, which the single-axis test shows
                // out of range, so the call fails.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.MoveRelMulti(new double[] { 1, 1 }, 15)));
            }
        }

        [Fact]
        public void SeqMovesGoThroughTheirTableRows()
        {
            using (var connection = Open("seq"))
            {
                // Table entries 200 to 205 hold three rows of two columns: (1,10), (2,20), (3,30).
                connection.SetMultiTableValues(200, 6, new double[] { 1, 10, 2, 20, 3, 30 });
                // A relative run over three rows sums each column onto axes 0 and 1: 1+2+3 = 6 and
                // 10+20+30 = 60.
                connection.MoveRelSeq(0, 200, 2, 3, 0, 0);
                Assert.Equal(new double[] { 6, 60 }, Dpos(connection, 0, 1));
                // An absolute run over two rows ends on the second row, so axes 4 and 5 stop at 2
                // and 20.
                connection.MoveAbsSeq(4, 200, 2, 2, 0, 0);
                Assert.Equal(new double[] { 2, 20 }, Dpos(connection, 4, 5));
                // A table start of 63999 with rows of two is rejected with OutOfRange.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.MoveRelSeq(0, 63999, 2, 1, 0, 0)));
            }
        }

        [Fact]
        public void LinkedMotionShowsInMtypeLinkAxisAndAddaxAxis()
        {
            using (var connection = Open("linked"))
            {
                // Connect puts axis 0, its last argument, into CONNECT with LINK_AXIS 5. ConnPath
                // does the same for axis 1 following 6.
                connection.Connect(2, 5, ConnectMode.DPOS, 0);
                Assert.Equal(MotionType.CONNECT, connection.GetAxisParameter_MTYPE(0));
                Assert.Equal(5, connection.GetAxisParameter_LINK_AXIS(0));
                connection.ConnPath(1, 6, 1);
                Assert.Equal(MotionType.CONNPATH, connection.GetAxisParameter_MTYPE(1));
                Assert.Equal(6, connection.GetAxisParameter_LINK_AXIS(1));
                // For Cam only MTYPE on axis 2 is checked. CamBox on axis 3 shows its fifth
                // argument, 7, as the link axis.
                connection.Cam(0, 10, 1, 100, 2);
                Assert.Equal(MotionType.CAM, connection.GetAxisParameter_MTYPE(2));
                connection.CamBox(0, 10, 1, 100, 7, CamBoxLinkOptions.None, 0, 0, 3);
                Assert.Equal(MotionType.CAMBOX, connection.GetAxisParameter_MTYPE(3));
                Assert.Equal(7, connection.GetAxisParameter_LINK_AXIS(3));
                // Axis 4 shows MOVELINK following axis 8, and RapidStop returns it to IDLE.
                connection.MoveLink(4, 10, 100, 0, 0, 8);
                Assert.Equal(MotionType.MOVELINK, connection.GetAxisParameter_MTYPE(4));
                Assert.Equal(8, connection.GetAxisParameter_LINK_AXIS(4));
                connection.RapidStop();
                Assert.Equal(MotionType.IDLE, connection.GetAxisParameter_MTYPE(4));

                // AddAx(0, 9) shows as ADDAX_AXIS 9 on axis 0. With one argument the value lands
                // on base axis 1 instead, and -1 is stored as given.
                connection.AddAx(0, 9);
                Assert.Equal(9, connection.GetAxisParameter_ADDAX_AXIS(0));
                connection.SetAxisBase(1);
                connection.AddAx(10);
                Assert.Equal(10, connection.GetAxisParameter_ADDAX_AXIS(1));
                connection.AddAx(-1);
                Assert.Equal(-1, connection.GetAxisParameter_ADDAX_AXIS(1));

                // DAC_OUT of axis 5 reads its own 100 plus axis 6's 30. The one-argument form on
                // base axis 6 gives 130 on axis 6 as well.
                connection.SetAxisParameter_DAC(5, 100);
                connection.SetAxisParameter_DAC(6, 30);
                connection.AddDac(5, 6);
                Assert.Equal(130, connection.GetAxisParameter_DAC_OUT(5));
                connection.SetAxisBase(6);
                connection.AddDac(5);
                Assert.Equal(130, connection.GetAxisParameter_DAC_OUT(6));
                // Axis 99 in the place that became the link axis above is rejected with
                // OutOfRange.
                Assert.Equal(ErrorCode.OutOfRange, Failure(() => connection.Connect(1, 99, ConnectMode.MPOS, 0)));
            }
        }

        [Fact]
        public void MotionSettingsSetTheParametersTheyName()
        {
            using (var connection = Open("settings-motion"))
            {
                // Each overload fills SPEED, ACCEL, DECEL and JERK in that order for as many
                // values as it gets. Axis 3 gets all four, axis 1 has ACCEL 20, and axis 0, given
                // only a speed, keeps ACCEL 0.
                connection.SetMotion(0, 10);
                connection.SetMotion(1, 10, 20);
                connection.SetMotion(2, 10, 20, 30);
                connection.SetMotion(3, 10, 20, 30, 40);
                Assert.Equal(new double[] { 10, 20, 30, 40 }, new[] { connection.GetAxisParameter_SPEED(3), connection.GetAxisParameter_ACCEL(3), connection.GetAxisParameter_DECEL(3), connection.GetAxisParameter_JERK(3) });
                Assert.Equal(20, connection.GetAxisParameter_ACCEL(1));
                Assert.Equal(0, connection.GetAxisParameter_ACCEL(0));

                // The eight values map in order onto the force, start, end, ramp and dwell
                // parameters read back below.
                connection.SetMotionSp(4, 1, 2, 3, 4, 5, 6, 7, 8);
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[]
                {
                    connection.GetAxisParameter_FORCE_SPEED(4), connection.GetAxisParameter_STARTMOVE_SPEED(4), connection.GetAxisParameter_ENDMOVE_SPEED(4),
                    connection.GetAxisParameter_FORCE_ACCEL(4), connection.GetAxisParameter_FORCE_DECEL(4), connection.GetAxisParameter_FORCE_JERK(4),
                    connection.GetAxisParameter_FORCE_RAMP(4), connection.GetAxisParameter_FORCE_DWELL(4),
                });
                // The shorter overloads all run on axis 5. The last one, with seven values,
                // overwrites FORCE_SPEED with 9 and sets FORCE_RAMP to 7, while FORCE_DWELL, which
                // none of them pass, stays 0.
                connection.SetMotionSp(5, 1);
                connection.SetMotionSp(5, 1, 2);
                connection.SetMotionSp(5, 1, 2, 3);
                connection.SetMotionSp(5, 1, 2, 3, 4);
                connection.SetMotionSp(5, 1, 2, 3, 4, 5);
                connection.SetMotionSp(5, 1, 2, 3, 4, 5, 6);
                connection.SetMotionSp(5, 9, 2, 3, 4, 5, 6, 7);
                Assert.Equal(9, connection.GetAxisParameter_FORCE_SPEED(5));
                Assert.Equal(7, connection.GetAxisParameter_FORCE_RAMP(5));
                Assert.Equal(0, connection.GetAxisParameter_FORCE_DWELL(5));

                // Backlash takes the axis last and BACKLASH_DIST holds its first value, 25.
                // BacklashDisable puts it back to 0.
                connection.Backlash(25, 100, 1000, 6);
                Assert.Equal(25, connection.GetAxisParameter_BACKLASH_DIST(6));
                connection.BacklashDisable(6);
                Assert.Equal(0, connection.GetAxisParameter_BACKLASH_DIST(6));
            }
        }

        [Fact]
        public void RatiosScaleMposAndTheDriveDemand()
        {
            using (var connection = Open("ratios"))
            {
                // EncoderRatio(2, 1) on axis 0 makes MPOS twice DPOS, so a move to 10 reads MPOS
                // 20.
                connection.EncoderRatio(2, 1, 0);
                connection.MoveAbs(10, 0);
                Assert.Equal(10, connection.GetAxisParameter_DPOS(0));
                Assert.Equal(20, connection.GetAxisParameter_MPOS(0));

                // StepRatio(1, 2) halves the drive demand, so DAC 50 gives DAC_OUT 25.
                connection.SetAxisParameter_DAC(1, 50);
                connection.StepRatio(1, 2, 1);
                Assert.Equal(25, connection.GetAxisParameter_DAC_OUT(1));
                // A zero second term for EncoderRatio and a zero first term for StepRatio are
                // refused as controller parameter errors, not as OutOfRange.
                Assert.Equal(ErrorCode.ControllerError_PARAMETER_OUT_OF_RANGE, Failure(() => connection.EncoderRatio(1, 0, 0)));
                Assert.Equal(ErrorCode.ControllerError_PARAMETER_OUT_OF_RANGE, Failure(() => connection.StepRatio(0, 1, 0)));
            }
        }

        [Fact]
        public void RegistArmsAndCancelsARegistration()
        {
            using (var connection = Open("regist"))
            {
                // Arming sets MARK to 0 and cancelling makes it nonzero. The long overload takes
                // the axis last, and its second value is read back as REG_INPUTS.
                connection.Regist(RegistMode.RAInputRising_ZBMarkRising, 0);
                Assert.Equal(0, connection.GetAxisParameter_MARK(0));
                connection.Regist(RegistMode.Cancel, 0);
                Assert.NotEqual(0, connection.GetAxisParameter_MARK(0));
                connection.Regist(RegistMode.RAInputRising_ZBMarkRising, 5, 0, default(RegistEdge), default(RegistWindow), 0, 0, 1);
                Assert.Equal(0, connection.GetAxisParameter_MARK(1));
                Assert.Equal(5, connection.GetAxisParameter_REG_INPUTS(1));
            }
        }

        [Fact]
        public void PositionSwitchesDriveTheirOutputs()
        {
            using (var connection = Open("pswitch"))
            {
                // Output 5 is on while axis 0 is between 10 and 20: 15 turns it on and 25 turns it
                // off.
                connection.PSwitch(0, PSwitchMode.None, 0, 5, true, 10, 20);
                Assert.False(connection.GetDOut(5));
                connection.MoveAbs(15, 0);
                Assert.True(connection.GetDOut(5));
                connection.MoveAbs(25, 0);
                Assert.False(connection.GetDOut(5));
                // After PSwitchOff(0, true) at position 12 the output stays on, and a move to 50,
                // outside the window, no longer turns it off.
                connection.MoveAbs(12, 0);
                connection.PSwitchOff(0, true);
                Assert.True(connection.GetDOut(5));
                connection.MoveAbs(50, 0);
                Assert.True(connection.GetDOut(5));

                // The PSwitchMulti window comes from table entries 300 and 301, 7 to 9. Position 5
                // leaves output 6 off and 8 turns it on, and PSwitchOff(1) without the flag turns
                // it off.
                connection.SetMultiTableValues(300, 2, new double[] { 7, 9 });
                connection.PSwitchMulti(1, PSwitchMultiMode.None, 1, 6, true, 300, 301);
                connection.MoveAbs(5, 1);
                Assert.False(connection.GetDOut(6));
                connection.MoveAbs(8, 1);
                Assert.True(connection.GetDOut(6));
                connection.PSwitchOff(1);
                Assert.False(connection.GetDOut(6));
                // A second PSwitchOff(1) fails, as nothing is left to turn off under that number.
                Assert.Equal(ErrorCode.ControllerError_PARAMETER_OUT_OF_RANGE, Failure(() => connection.PSwitchOff(1)));
            }
        }

        [Fact]
        public void FrameGroupsAreStoredReadAndDeleted()
        {
            using (var connection = Open("frames"))
            {
                // Group 2 keeps the offset 1000 and the axes 0, 1, 3, which GetFrameGroup writes
                // back through its ref arguments. After deletion the same read fails, as does
                // deleting group 7, which was never set.
                connection.SetFrameGroup(2, 1000, new[] { 0, 1, 3 });
                uint offset = 0;
                int[] axes = null;
                connection.GetFrameGroup(2, ref offset, ref axes);
                Assert.Equal(1000u, offset);
                Assert.Equal(new[] { 0, 1, 3 }, axes);
                connection.DeleteFrameGroup(2);
                Assert.Equal(ErrorCode.ControllerError_PARAMETER_OUT_OF_RANGE, Failure(() => connection.GetFrameGroup(2, ref offset, ref axes)));
                Assert.Equal(ErrorCode.ControllerError_PARAMETER_OUT_OF_RANGE, Failure(() => connection.DeleteFrameGroup(7)));
            }
        }

        [Fact]
        public void AMovePastASoftLimitStopsThereAndShowsInAxisStatus()
        {
            using (var connection = Open("soft-limits"))
            {
                // A move past FS_LIMIT or RS_LIMIT stops at the limit instead of failing.
                // AXISSTATUS names the limit reached until a move back inside the range clears it
                // to NONE.
                connection.SetAxisParameter_FS_LIMIT(0, 100);
                connection.SetAxisParameter_RS_LIMIT(0, -50);
                connection.MoveRel(150, 0);
                Assert.Equal(100, connection.GetAxisParameter_DPOS(0));
                Assert.Equal(AxisStatus.FORWARD_SOFTWARE_LIMIT, connection.GetAxisParameter_AXISSTATUS(0));
                connection.MoveAbs(-80, 0);
                Assert.Equal(-50, connection.GetAxisParameter_DPOS(0));
                Assert.Equal(AxisStatus.REVERSE_SOFTWARE_LIMIT, connection.GetAxisParameter_AXISSTATUS(0));
                connection.MoveAbs(0, 0);
                Assert.Equal(AxisStatus.NONE, connection.GetAxisParameter_AXISSTATUS(0));
                // In the multi-axis move only axis 0 has limits, so it stops at 100 while axis 1
                // goes the full 500.
                connection.SetMultiAxisBase(new[] { 0, 1 });
                connection.MoveRelMulti(new double[] { 500, 500 });
                Assert.Equal(new double[] { 100, 500 }, Dpos(connection, 0, 1));
            }
        }
    }
}
