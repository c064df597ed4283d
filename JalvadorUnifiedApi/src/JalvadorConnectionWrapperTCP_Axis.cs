using System;
using System.Diagnostics.CodeAnalysis;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperTCP
    {
        /// <summary>
        /// Sets the value of the AXIS_PARAMETER Servo independently
        /// either on or off the specified axis or axes
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SERVO(int axis, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SERVO(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER Slot_number.
        /// The Slot_number of the PP that the axis belongs to
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>Slot_number</returns>
        public short GetAxisParameter_SLOT_NUMBER(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            short value;
            ret = jalvador_GetAxisParameter_SLOT_NUMBER(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER Slot_number
        /// The Slot_number of the PP that the axis belongs to
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SLOT_NUMBER(int axis, short value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SLOT_NUMBER(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER Speed
        /// The speed of the selected axis or axes in user Units/second
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>Speed</returns>
        public double GetAxisParameter_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_SPEED(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER Speed
        /// The speed of the selected axis or axes in user Units/second
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SPEED(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SRAMP
        /// This specifies the duration of the S-curve in seconds
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SRAMP</returns>
        public int GetAxisParameter_SRAMP(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SRAMP(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SRAMP
        /// This specifies the duration of the S-curve in seconds
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SRAMP(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SRAMP(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER S_ref
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>S_ref</returns>
        public int GetAxisParameter_S_REF(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_S_REF(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER S_ref
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_S_REF(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_S_REF(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER S_ref_out
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>S_ref_out</returns>
        public int GetAxisParameter_S_REF_OUT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_S_REF_OUT(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER S_ref_out
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_S_REF_OUT(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_S_REF_OUT(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER START_DIR_LAST
        /// Specifies the direction to start the last axis in a frame movement
        /// START_DIR_LAST =
        /// 1 Start in the direction determined by geometry (default)
        /// -1 Start in the opposite direction to that determined by geometry
        /// IMPORTANT:
        /// To achieve this behaviour in the x, y and z axes, use START_DIR_0/1/2. This
        /// object is designed to be used by rotary axes
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>START_DIR_LAST</returns>
        public double GetAxisParameter_START_DIR_LAST(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_START_DIR_LAST(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER START_DIR_LAST
        /// Specifies the direction to start the last axis in a frame movement
        /// START_DIR_LAST =
        /// 1 Start in the direction determined by geometry (default)
        /// -1 Start in the opposite direction to that determined by geometry
        /// IMPORTANT:
        /// To achieve this behaviour in the x, y and z axes, use START_DIR_0/1/2. This
        /// object is designed to be used by rotary axes
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_START_DIR_LAST(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_START_DIR_LAST(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER STARTMOVE_SPEED
        /// The initial speed at which the machine will move with relation to the target
        /// speed. STARTMOVE_SPEED % of the actual SPEED value. This parameter can be
        /// changed to give the machine an instantaneous start speed when beginning a
        /// move. Thereafter the ACCEL and DECEL parameters will control the speed of the
        /// machine. The value is set at the start of each move.The value may vary
        /// between 0 and 100
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>STARTMOVE_SPEED</returns>
        public double GetAxisParameter_STARTMOVE_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_STARTMOVE_SPEED(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER STARTMOVE_SPEED
        /// The initial speed at which the machine will move with relation to the target
        /// speed. STARTMOVE_SPEED % of the actual SPEED value. This parameter can be
        /// changed to give the machine an instantaneous start speed when beginning a
        /// move. Thereafter the ACCEL and DECEL parameters will control the speed of the
        /// machine. The value is set at the start of each move.The value may vary
        /// between 0 and 100
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_STARTMOVE_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_STARTMOVE_SPEED(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER STOP_ANGLE
        /// During a contour movement with cutter radius compensation (CRC) this can be
        /// used to increase the number of points added between two segments. The internal
        /// code calculates the angle between two segments. If the angle is less than
        /// STOP_ANGLE then the extra points are added for this axis in the CRC
        /// calculations. Note there is also a built-in minimum smoothing angle so even if
        /// the angles is greater than the STOP_ANGLE some smoothing points may still be
        /// calculated. This parameter only has an effect on rotational axes, i.e. that
        /// UNITS parameter is not 0
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>STOP_ANGLE</returns>
        public double GetAxisParameter_STOP_ANGLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_STOP_ANGLE(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER STOP_ANGLE
        /// During a contour movement with cutter radius compensation (CRC) this can be
        /// used to increase the number of points added between two segments. The internal
        /// code calculates the angle between two segments. If the angle is less than
        /// STOP_ANGLE then the extra points are added for this axis in the CRC
        /// calculations. Note there is also a built-in minimum smoothing angle so even if
        /// the angles is greater than the STOP_ANGLE some smoothing points may still be
        /// calculated. This parameter only has an effect on rotational axes, i.e. that
        /// UNITS parameter is not 0
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_STOP_ANGLE(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_STOP_ANGLE(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_AXIS
        /// Determines the real axis or virtual axis to which the specified virtual axis is
        /// synchronised
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_AXIS</returns>
        public int GetAxisParameter_SYNC_AXIS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SYNC_AXIS(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_AXIS
        /// Determines the real axis or virtual axis to which the specified virtual axis is
        /// synchronised
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_AXIS(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_AXIS(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_CONTROL
        /// The use of VIRTUAL axes will only become apparent if you need to use any of the
        /// following virtual* BASIC commands in a multitasking environment: END_SYNC,
        /// SYNC_START, SYNC_LOCK, SYNC_DROP, SYNC_INDEX.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_CONTROL</returns>
        public SyncControl GetAxisParameter_SYNC_CONTROL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            SyncControl value;
            ret = jalvador_GetAxisParameter_SYNC_CONTROL(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_CONTROL
        /// The use of VIRTUAL axes will only become apparent if you need to use any of the
        /// following virtual* BASIC commands in a multitasking environment: END_SYNC,
        /// SYNC_START, SYNC_LOCK, SYNC_DROP, SYNC_INDEX.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_CONTROL(int axis, SyncControl value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_CONTROL(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_DPOS
        /// Writing this parameter sets the final position of the machine
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_DPOS</returns>
        public double GetAxisParameter_SYNC_DPOS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_SYNC_DPOS(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_DPOS
        /// Writing this parameter sets the final position of the machine
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_DPOS(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_DPOS(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_DWELL
        /// 
        /// The time (in milliseconds) after the machine reaches the destination position
        /// after a synchronised move. This allows rollers etc. to settle in the right
        /// position. This can be set to zero if no settle time is required
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_DWELL</returns>
        public int GetAxisParameter_SYNC_DWELL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SYNC_DWELL(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_DWELL
        /// 
        /// The time (in milliseconds) after the machine reaches the destination position
        /// after a synchronised move. This allows rollers etc. to settle in the right
        /// position. This can be set to zero if no settle time is required
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_DWELL(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_DWELL(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_FLIGHT
        /// 
        /// The time taken after cutting during which the knife should still be cutting but
        /// the drive method goes into a flying transition rather than into cutting. The
        /// value should be the same or smaller than SYNC_TIME. This allows multiple
        /// independent cuts in one frame, by ensuring the knife axis both starts and
        /// finishes each cut
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_FLIGHT</returns>
        public int GetAxisParameter_SYNC_FLIGHT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SYNC_FLIGHT(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_FLIGHT
        /// 
        /// The time taken after cutting during which the knife should still be cutting but
        /// the drive method goes into a flying transition rather than into cutting. The
        /// value should be the same or smaller than SYNC_TIME. This allows multiple
        /// independent cuts in one frame, by ensuring the knife axis both starts and
        /// finishes each cut
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_FLIGHT(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_FLIGHT(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_PAUSE
        /// When a sequential sync move has completed, the event SYNC_RESP for this axis
        /// will be set. When you are running multiple sync moves in a frame, you need to
        /// ensure the software does not receive the SYNC_RESP for the current move until
        /// the axis is actually ready to receive the next move instruction. To do this you
        /// set the parameter SYNC_PAUSE to define the amount of time after the end of the
        /// cut before the event is set. This pause allows adequate time for the next move
        /// to start before the host application must re-allocate the axis to the next
        /// frame. For virtual axis SYNC_PAUSE must be set in order for the next
        /// synchronisation to start correctly.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_PAUSE</returns>
        public int GetAxisParameter_SYNC_PAUSE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SYNC_PAUSE(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_PAUSE
        /// When a sequential sync move has completed, the event SYNC_RESP for this axis
        /// will be set. When you are running multiple sync moves in a frame, you need to
        /// ensure the software does not receive the SYNC_RESP for the current move until
        /// the axis is actually ready to receive the next move instruction. To do this you
        /// set the parameter SYNC_PAUSE to define the amount of time after the end of the
        /// cut before the event is set. This pause allows adequate time for the next move
        /// to start before the host application must re-allocate the axis to the next
        /// frame. For virtual axis SYNC_PAUSE must be set in order for the next
        /// synchronisation to start correctly.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_PAUSE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_PAUSE(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_TIME
        /// 
        /// The time taken to synchronise with the master after cutting has completed. If
        /// necessary there is a 2 millisecond delay when running multiple frames (i.e.
        /// there are 2 windows in the machine path). This provides a delay between cuts to
        /// allow the host application to change the machine path.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_TIME</returns>
        public int GetAxisParameter_SYNC_TIME(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SYNC_TIME(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_TIME
        /// 
        /// The time taken to synchronise with the master after cutting has completed. If
        /// necessary there is a 2 millisecond delay when running multiple frames (i.e.
        /// there are 2 windows in the machine path). This provides a delay between cuts to
        /// allow the host application to change the machine path.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_TIME(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_TIME(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_TIMER
        /// 
        /// The time remaining for current position to reach its destination. This value
        /// can be checked to ensure the virtual machine has finish moving before the
        /// master axis generates any more machine path
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_TIMER</returns>
        public int GetAxisParameter_SYNC_TIMER(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_SYNC_TIMER(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER SYNC_WITHDRAW
        /// Sets the required distance the machine has to withdraw when holding on the
        /// master
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>SYNC_WITHDRAW</returns>
        public double GetAxisParameter_SYNC_WITHDRAW(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_SYNC_WITHDRAW(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER SYNC_WITHDRAW
        /// Sets the required distance the machine has to withdraw when holding on the
        /// master
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_SYNC_WITHDRAW(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_SYNC_WITHDRAW(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER Table_pointer
        /// Defines the first element of the table memory to be used by the virtual axis
        /// for its fast segments. The slow segments will be incremental to this pointer.
        /// 
        /// Table memory should be initialised before using it by the TABLE_WARP BASIC
        /// command.
        /// 
        /// Table memory should always be used for high-speed Sync moves to preserve the
        /// high performance of pointer based queues. Disabling Table memory on a virtual
        /// axis uses the Incremental motion queue which is considerably slower
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>Table_pointer</returns>
        public double GetAxisParameter_TABLE_POINTER(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_TABLE_POINTER(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER Table_pointer
        /// Defines the first element of the table memory to be used by the virtual axis
        /// for its fast segments. The slow segments will be incremental to this pointer.
        /// 
        /// Table memory should be initialised before using it by the TABLE_WARP BASIC
        /// command.
        /// 
        /// Table memory should always be used for high-speed Sync moves to preserve the
        /// high performance of pointer based queues. Disabling Table memory on a virtual
        /// axis uses the Incremental motion queue which is considerably slower
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_TABLE_POINTER(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_TABLE_POINTER(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER TANG_DIRECTION
        /// Specifies the direction of movement for the selected rotational axis when that
        /// axis requires to move in the shortest direction possible
        /// Valid values are:
        /// 1. Automatic selection of direction dependent on distance to target.
        /// 2. Always uses the positive direction.
        /// 3. Always uses the negative direction.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>TANG_DIRECTION</returns>
        public double GetAxisParameter_TANG_DIRECTION(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_TANG_DIRECTION(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER TANG_DIRECTION
        /// Specifies the direction of movement for the selected rotational axis when that
        /// axis requires to move in the shortest direction possible
        /// Valid values are:
        /// 1. Automatic selection of direction dependent on distance to target.
        /// 2. Always uses the positive direction.
        /// 3. Always uses the negative direction.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_TANG_DIRECTION(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_TANG_DIRECTION(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER T_ref
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>T_ref</returns>
        public int GetAxisParameter_T_REF(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_T_REF(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER T_ref
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_T_REF(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_T_REF(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER T_ref_out
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>T_ref_out</returns>
        public int GetAxisParameter_T_REF_OUT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_T_REF_OUT(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER T_ref_out
        /// Setting the S_ref parameter of a real axis will automatically configure an
        /// input and output for you. For SLOT_NUMBER the S_ref input is assigned to
        /// bit 0, S_ref_out is assigned to bit 0, REV is assigned to bit 1, FWD is
        /// assigned to bit 2, Reg input is assigned to bit 3, T_ref input is assigned to
        /// bit 4, and T_ref_out is asssigned to bit 4. For SLOT_NUM > 0 S_ref input is
        /// assigned to IN(SLOT_NUM) * 16, S_ref_out is assigned to OP(SLOT_NUM) * 16, REV
        /// is assigned to bit 0 + (SLOT_NUM) * 16, FWD is assigned to bit 1 + (SLOT_NUM) *
        /// 16, Reg_in is assigned to bit 2 + (SLOT_NUM) * 16, T_ref input is assigned to
        /// bit 3 + (SLOT_NUM) * 16, T_ref_out is assigned to bit 3 + (SLOT_NUM) * 16, and
        /// INPUT_DET_START is configured to
        /// S_ref_in + (INPUT_DETECT * 0xFF).
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_T_REF_OUT(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_T_REF_OUT(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER UNITS
        /// Defines the number of steps per user unit.
        ///-ve value causes the axis direction to be reversed
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>UNITS</returns>
        public double GetAxisParameter_UNITS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_UNITS(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER UNITS
        /// Defines the number of steps per user unit.
        ///-ve value causes the axis direction to be reversed
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_UNITS(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_UNITS(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VECTOR_BUFFERED
        /// This property is set when using the BASIC command Vector_Buffered. A negative
        /// value set indicates that the axis is currently buffered in a vector operation,
        /// it is set to this axis's number apart from the axis specified to output data to
        /// the vector buffer which has the value set to -axis_num. If the property is zero
        /// then the axis is not currently buffered either for input or output data to the
        /// vector buffer
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VECTOR_BUFFERED</returns>
        public double GetAxisParameter_VECTOR_BUFFERED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_VECTOR_BUFFERED(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER VECTOR_BUFFERED
        /// This property is set when using the BASIC command Vector_Buffered. A negative
        /// value set indicates that the axis is currently buffered in a vector operation,
        /// it is set to this axis's number apart from the axis specified to output data to
        /// the vector buffer which has the value set to -axis_num. If the property is zero
        /// then the axis is not currently buffered either for input or output data to the
        /// vector buffer
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_VECTOR_BUFFERED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_VECTOR_BUFFERED(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VERIFY
        /// Defines the type of verification checks to be performed after the machine has
        /// initiated movement
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VERIFY</returns>
        public short GetAxisParameter_VERIFY(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            short value;
            ret = jalvador_GetAxisParameter_VERIFY(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER VERIFY
        /// Defines the type of verification checks to be performed after the machine has
        /// initiated movement
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_VERIFY(int axis, short value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_VERIFY(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VFF_GAIN
        /// This parameter defines the amount of the feed forward factor that is being used
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VFF_GAIN</returns>
        public double GetAxisParameter_VFF_GAIN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_VFF_GAIN(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER VFF_GAIN
        /// This parameter defines the amount of the feed forward factor that is being used
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_VFF_GAIN(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_VFF_GAIN(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VP_ACCEL
        /// Represents the current acceleration state of the virtual axis. It has a value
        /// from 0=>FirstSegment, 1=>Accelerating, 2=>Constant speed, 3=>Decelerating, and
        /// 4=>LastSegment
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VP_ACCEL</returns>
        public double GetAxisParameter_VP_ACCEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_VP_ACCEL(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VP_JERK
        /// Represents the current jerk state of the virtual axis. It has a value from
        /// 0=>FirstSegment, 1=> Accel_up, 2=>Accelerating, 3=>Accel_down,
        /// 4=>Constant speed, 5=>Decel_up, 6=>Decelerating, 7=>Decel_down, and 8=>
        /// LastSegment
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VP_JERK</returns>
        public double GetAxisParameter_VP_JERK(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_VP_JERK(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }
        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VP_MODE
        /// Matches the return value of the BASIC function VP_MODE()
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VP_MODE</returns>
        public int GetAxisParameter_VP_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            int value;
            ret = jalvador_GetAxisParameter_VP_MODE(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER VP_MODE
        /// Matches the return value of the BASIC function VP_MODE()
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_VP_MODE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_VP_MODE(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VP_POSITION
        /// Indicates the current position of the virtual axis, measured in the virtual axis
        /// user units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VP_POSITION</returns>
        public double GetAxisParameter_VP_POSITION(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_VP_POSITION(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER VP_SPEED
        /// It represents the current speed of the virtual axis
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>VP_SPEED</returns>
        public double GetAxisParameter_VP_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_VP_SPEED(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_ACCEL
        /// Represents the acceleration value that would be commanded if the virtual axis
        /// was synchronised at its current position, measured in the virtual axis user
        /// units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_ACCEL</returns>
        public double GetAxisParameter_WORLD_ACCEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_ACCEL(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_ACCEL
        /// Represents the acceleration value that would be commanded if the virtual axis
        /// was synchronised at its current position, measured in the virtual axis user
        /// units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_ACCEL(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_ACCEL(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_DECEL
        /// Represents the deceleration value that would be commanded if the virtual axis
        /// was synchronised at its current position, measured in the virtual axis user
        /// units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_DECEL</returns>
        public double GetAxisParameter_WORLD_DECEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_DECEL(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_DECEL
        /// Represents the deceleration value that would be commanded if the virtual axis
        /// was synchronised at its current position, measured in the virtual axis user
        /// units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_DECEL(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_DECEL(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_DPOS
        /// Indicates the demand position of the virtual axis before the multiplier is
        /// applied
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_DPOS</returns>
        public double GetAxisParameter_WORLD_DPOS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_DPOS(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_FS_LIMIT
        /// Converted from the normal FS_LIMIT, with the FS_LIMIT being measured in units
        /// relative to this 'World Coordinate System'. For example, if the latency between
        /// issuing a +ve command and it being seen by the reverse limit switch is 50 user
        /// units, then in Microflyte units this is what you would set FS_LIMIT to
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_FS_LIMIT</returns>
        public double GetAxisParameter_WORLD_FS_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_FS_LIMIT(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_FS_LIMIT
        /// Converted from the normal FS_LIMIT, with the FS_LIMIT being measured in units
        /// relative to this 'World Coordinate System'. For example, if the latency between
        /// issuing a +ve command and it being seen by the reverse limit switch is 50 user
        /// units, then in Microflyte units this is what you would set FS_LIMIT to
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_FS_LIMIT(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_FS_LIMIT(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_JOGSPEED
        /// Represents the jog speed value that would be commanded if the virtual axis was
        /// synchronised at its current position, measured in the virtual axis user units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_JOGSPEED</returns>
        public double GetAxisParameter_WORLD_JOGSPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_JOGSPEED(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_JOGSPEED
        /// Represents the jog speed value that would be commanded if the virtual axis was
        /// synchronised at its current position, measured in the virtual axis user units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_JOGSPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_JOGSPEED(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_RS_LIMIT
        /// Converted from the normal RS_LIMIT, with the RS_LIMIT being measured in units
        /// relative to this 'World Coordinate System"""
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_RS_LIMIT</returns>
        public double GetAxisParameter_WORLD_RS_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_RS_LIMIT(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_RS_LIMIT
        /// Converted from the normal RS_LIMIT, with the RS_LIMIT being measured in units
        /// relative to this 'World Coordinate System"""
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_RS_LIMIT(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_RS_LIMIT(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_SPEED
        /// Represents the speed value that would be commanded if the virtual axis was
        /// synchronised at its current position, measured in the virtual axis user units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_SPEED</returns>
        public double GetAxisParameter_WORLD_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_SPEED(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_SPEED
        /// Represents the speed value that would be commanded if the virtual axis was
        /// synchronised at its current position, measured in the virtual axis user units
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_SPEED(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER WORLD_UNITS
        /// Represents the number of steps per user unit of the virtual axis world
        /// coordinate system
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>WORLD_UNITS</returns>
        public double GetAxisParameter_WORLD_UNITS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            double value;
            ret = jalvador_GetAxisParameter_WORLD_UNITS(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER WORLD_UNITS
        /// Represents the number of steps per user unit of the virtual axis world
        /// coordinate system
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_WORLD_UNITS(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_WORLD_UNITS(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER AXIS_ENABLE_OVERRIDE
        /// register bit controlling whether the axis is software enabled, ie for axis D
        /// if set to TRUE then the drive is enabled, if set to FALSE then the drive
        /// is disabled
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>AXIS_ENABLE_OVERRIDE</returns>
        public bool GetAxisParameter_AXIS_ENABLE_OVERRIDE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            bool value;
            ret = jalvador_GetAxisParameter_AXIS_ENABLE_OVERRIDE(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }

        /// <summary>
        /// Sets the value of the AXIS_PARAMETER AXIS_ENABLE_OVERRIDE
        /// register bit controlling whether the axis is software enabled, ie for axis D
        /// if set to TRUE then the drive is enabled, if set to FALSE then the drive
        /// is disabled
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="value">value</param>
        public void SetAxisParameter_AXIS_ENABLE_OVERRIDE(int axis, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret = jalvador_SetAxisParameter_AXIS_ENABLE_OVERRIDE(connection, axis, value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Gets the value of the AXIS_PARAMETER AXIS_DISPLAY
        /// Sets how the Axis telemetry is displayed in the Motion Perfect
        /// software. The options are:
        /// situations where axes are virtual.
        /// 0 - Angular: Usually used for rotational axes. This will display the axis
        /// value in degrees.
        /// 1 - Position: Usually used for linear axes, or where users prefer to
        /// specify rotational axes positions as revolutions.
        /// 2 - Angular2: Axis telemetry is displayed in radians.
        /// 8 - Output: Displays the driectional change of AXIS_SPEED
        /// </summary>
        /// <param name="axis">axis</param>
        /// <returns>AXIS_DISPLAY</returns>
        public short GetAxisParameter_AXIS_DISPLAY(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode ret;
            short value;
            ret = jalvador_GetAxisParameter_AXIS_DISPLAY(connection, axis, out value);
            if (ret != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(ret);
            }

            return value;
        }
    }
} // end namespace
