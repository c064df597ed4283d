using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// This layer wraps all the PCMCAT calls.  It includes the axis parameters as passed to us by InduSoft.
    /// </summary>
    /// <remarks>
    /// Use <see cref="IJalvadorConnection"/> to get an instance of this layer.
    /// </remarks>
    internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection
    {

        #region LINK_AXIS script function

        /// <summary>
        /// Gets an integer masked value showing which axes are "linked", i.e. which axes share the same clock/data signals
        /// </summary>
        public short GetAxisParameter_LINK_AXIS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_LINK_AXIS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region LOADED script function

        /// <summary>
        /// Gets a boolean type value which returns true if a motion related program has been loaded into the program cache for execution
        /// </summary>
        public uint GetAxisParameter_LOADED(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_LOADED(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region LOOKAHEAD_FACTOR script function

        /// <summary>
        /// Gets and sets the feed forward factor used in moves including velocity/acceleration change information.
        /// </summary>
        public double GetAxisParameter_LOOKAHEAD_FACTOR(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_LOOKAHEAD_FACTOR(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the feed forward factor used in moves including velocity/acceleration change information.
        /// </summary>
        public void SetAxisParameter_LOOKAHEAD_FACTOR(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_LOOKAHEAD_FACTOR(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MARK script function

        /// <summary>
        /// Gets a boolean type value that returns true once a mark has occurred since the last position capture with REGIST(4)
        /// </summary>
        public int GetAxisParameter_MARK(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MARK(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region MARKB script function

        /// <summary>
        /// Gets a boolean type value that returns true once a mark has occurred since the last position capture with REGIST(8)
        /// </summary>
        public int GetAxisParameter_MARKB(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MARKB(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region MERGE script function

        /// <summary>
        /// Gets and sets the merge status of the axis
        /// </summary>
        public bool GetAxisParameter_MERGE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MERGE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the merge status of the axis
        /// </summary>
        public void SetAxisParameter_MERGE(int axis, bool value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MERGE(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_COUNT script function

        /// <summary>
        /// Gets and sets a number which value relates to whether the incoming move is part of a sequence of continuous moves
        /// </summary>
        public int GetAxisParameter_MOVE_COUNT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_COUNT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets a number which value relates to whether the incoming move is part of a sequence of continuous moves
        /// </summary>
        public void SetAxisParameter_MOVE_COUNT(int axis, int value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_COUNT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_PA script function

        /// <summary>
        /// Gets and sets executing move position PA
        /// </summary>
        public double GetAxisParameter_MOVE_PA(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_PA(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets executing move position PA
        /// </summary>
        public void SetAxisParameter_MOVE_PA(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_PA(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_PA_CONT script function

        /// <summary>
        /// Gets and sets a number indicating the axis status after the currently moving move and all BUFFERED blends have completed
        /// </summary>
        public int GetAxisParameter_MOVE_PA_CONT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_PA_CONT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets a number indicating the axis status after the currently moving move and all BUFFERED blends have completed
        /// </summary>
        public void SetAxisParameter_MOVE_PA_CONT(int axis, int value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_PA_CONT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_PA_IDLE script function

        /// <summary>
        /// Gets and sets the PA axis move position for the currently idle move
        /// </summary>
        public double GetAxisParameter_MOVE_PA_IDLE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_PA_IDLE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the PA axis move position for the currently idle move
        /// </summary>
        public void SetAxisParameter_MOVE_PA_IDLE(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_PA_IDLE(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_PB script function

        /// <summary>
        /// Gets and sets executing move position PB
        /// </summary>
        public double GetAxisParameter_MOVE_PB(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_PB(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets executing move position PB
        /// </summary>
        public void SetAxisParameter_MOVE_PB(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_PB(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_PB_CONT script function

        /// <summary>
        /// Gets and sets a number indicating the axis status after the currently moving move and all BUFFERED blends have completed
        /// </summary>
        public int GetAxisParameter_MOVE_PB_CONT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_PB_CONT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets a number indicating the axis status after the currently moving move and all BUFFERED blends have completed
        /// </summary>
        public void SetAxisParameter_MOVE_PB_CONT(int axis, int value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_PB_CONT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVE_PB_IDLE script function

        /// <summary>
        /// Gets and sets the PB axis move position for the currently idle move
        /// </summary>
        public double GetAxisParameter_MOVE_PB_IDLE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVE_PB_IDLE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the PB axis move position for the currently idle move
        /// </summary>
        public void SetAxisParameter_MOVE_PB_IDLE(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVE_PB_IDLE(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVELINK_MODIFY script function

        /// <summary>
        /// Gets and sets a value of the axis command line modification
        /// </summary>
        public double GetAxisParameter_MOVELINK_MODIFY(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVELINK_MODIFY(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets a value of the axis command line modification
        /// </summary>
        public void SetAxisParameter_MOVELINK_MODIFY(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MOVELINK_MODIFY(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MOVES_BUFFERED script function

        /// <summary>
        /// Gets the number of moves or incomplete sections of spline curves in the buffer
        /// </summary>
        public short GetAxisParameter_MOVES_BUFFERED(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MOVES_BUFFERED(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region MPOS script function

        /// <summary>
        /// Gets the predicted position sum of feedback and axis offset
        /// </summary>
        public double GetAxisParameter_MPOS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MPOS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region MSPEED script function

        /// <summary>
        /// Gets the motor speed measured in encoder edges at a frequency store in SERVO_PERIOD
        /// </summary>
        public double GetAxisParameter_MSPEED(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MSPEED(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region MSPEED_FILTER script function

        /// <summary>
        /// Gets and sets a low-pass filter value applied to MSPEED
        /// </summary>
        public double GetAxisParameter_MSPEED_FILTER(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MSPEED_FILTER(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets a low-pass filter value applied to MSPEED
        /// </summary>
        public void SetAxisParameter_MSPEED_FILTER(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_MSPEED_FILTER(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region MSPEEDF script function

        /// <summary>
        /// Gets the motor speed in user units
        /// </summary>
        public double GetAxisParameter_MSPEEDF(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MSPEEDF(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region MTYPE script function

        /// <summary>
        /// Gets the axis move type being executed currently on the axis
        /// </summary>
        public MotionType GetAxisParameter_MTYPE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_MTYPE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region NTYPE script function

        /// <summary>
        /// Gets the next move type after the currently executing move
        /// </summary>
        public MotionType GetAxisParameter_NTYPE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_NTYPE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region OFFPOS script function

        /// <summary>
        /// Gets and sets the position offset axis parameter
        /// </summary>
        public double GetAxisParameter_OFFPOS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_OFFPOS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the position offset axis parameter
        /// </summary>
        public void SetAxisParameter_OFFPOS(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_OFFPOS(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region OPEN_WIN script function

        /// <summary>
        /// Gets and sets the length of the open-loop window
        /// </summary>
        public double GetAxisParameter_OPEN_WIN(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_OPEN_WIN(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the length of the open-loop window
        /// </summary>
        public void SetAxisParameter_OPEN_WIN(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_OPEN_WIN(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region OUTLIMIT script function

        /// <summary>
        /// Gets and sets the low-level output limit for the axis
        /// </summary>
        public int GetAxisParameter_OUTLIMIT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_OUTLIMIT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the low-level output limit for the axis
        /// </summary>
        public void SetAxisParameter_OUTLIMIT(int axis, int value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_OUTLIMIT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region OV_GAIN script function

        /// <summary>
        /// Gets and sets the override gain applied as a percentage of input speed
        /// </summary>
        public double GetAxisParameter_OV_GAIN(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_OV_GAIN(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the override gain applied as a percentage of input speed
        /// </summary>
        public void SetAxisParameter_OV_GAIN(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_OV_GAIN(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region P_GAIN script function

        /// <summary>
        /// Gets and sets the position loop proportional gain used in the PID algorithm that controls the axis
        /// </summary>
        public double GetAxisParameter_P_GAIN(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_P_GAIN(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the position loop proportional gain used in the PID algorithm that controls the axis
        /// </summary>
        public void SetAxisParameter_P_GAIN(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_P_GAIN(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region POS_DELAY script function

        /// <summary>
        /// Gets and sets the sample delay of feedback position vs motor speed
        /// </summary>
        public double GetAxisParameter_POS_DELAY(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_POS_DELAY(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the sample delay of feedback position vs motor speed
        /// </summary>
        public void SetAxisParameter_POS_DELAY(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_POS_DELAY(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region PP_STEP script function

        /// <summary>
        /// Gets and sets the number of motor micro-steps per stepper interrupt, used when in position profiler mode
        /// </summary>
        public int GetAxisParameter_PP_STEP(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_PP_STEP(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the number of motor micro-steps per stepper interrupt, used when in position profiler mode
        /// </summary>
        public void SetAxisParameter_PP_STEP(int axis, int value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_PP_STEP(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region PS_ENCODER script function

        /// <summary>
        /// Gets the position of the axis reference encoder
        /// </summary>
        public int GetAxisParameter_PS_ENCODER(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_PS_ENCODER(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region RAISE_ANGLE script function

        /// <summary>
        /// Gets and sets the slope for decelerating to the new demand position
        /// </summary>
        public double GetAxisParameter_RAISE_ANGLE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_RAISE_ANGLE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the slope for decelerating to the new demand position
        /// </summary>
        public void SetAxisParameter_RAISE_ANGLE(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_RAISE_ANGLE(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region REG_POS script function

        /// <summary>
        /// Gets the position captured at a registration event on trigger 1
        /// </summary>
        public double GetAxisParameter_REG_POS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REG_POS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region REG_POSB script function

        /// <summary>
        /// Gets the position captured at a registration event on trigger 2
        /// </summary>
        public double GetAxisParameter_REG_POSB(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REG_POSB(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region REMAIN script function

        /// <summary>
        /// Gets the remaining distance to move in the current move or buffer
        /// </summary>
        public double GetAxisParameter_REMAIN(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REMAIN(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region REP_DIST script function

        /// <summary>
        /// Gets and sets the repeat distance of a cyclical move
        /// </summary>
        public double GetAxisParameter_REP_DIST(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REP_DIST(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the repeat distance of a cyclical move
        /// </summary>
        public void SetAxisParameter_REP_DIST(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_REP_DIST(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region REP_OPTION script function

        /// <summary>
        /// Gets and sets a value indicating whether cyclical moves are repeating
        /// </summary>
        public short GetAxisParameter_REP_OPTION(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REP_OPTION(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets a value indicating whether cyclical moves are repeating
        /// </summary>
        public void SetAxisParameter_REP_OPTION(int axis, short value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_REP_OPTION(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region REV_IN script function

        /// <summary>
        /// Gets and sets the input for the reverse software limit switch
        /// </summary>
        public short GetAxisParameter_REV_IN(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REV_IN(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the input for the reverse software limit switch
        /// </summary>
        public void SetAxisParameter_REV_IN(int axis, short value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_REV_IN(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region REV_JOG script function

        /// <summary>
        /// Gets and sets the input for the reverse jog limit switch
        /// </summary>
        public short GetAxisParameter_REV_JOG(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_REV_JOG(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the input for the reverse jog limit switch
        /// </summary>
        public void SetAxisParameter_REV_JOG(int axis, short value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_REV_JOG(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region ROBOT_DPOS script function

        /// <summary>
        /// Gets the joint position corresponding to the current demand position, usually used for the SCARA robots
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public double GetAxisParameter_ROBOT_DPOS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_ROBOT_DPOS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region ROBOT_FS_LIMIT script function

        /// <summary>
        /// Gets and sets the forward software limit as defined by a SCARA configuration
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public double GetAxisParameter_ROBOT_FS_LIMIT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_ROBOT_FS_LIMIT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the forward software limit as defined by a SCARA configuration
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public void SetAxisParameter_ROBOT_FS_LIMIT(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_ROBOT_FS_LIMIT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region ROBOT_RS_LIMIT script function

        /// <summary>
        /// Gets and sets the reverse software limit as defined by a SCARA configuration
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public double GetAxisParameter_ROBOT_RS_LIMIT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_ROBOT_RS_LIMIT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the reverse software limit as defined by a SCARA configuration
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public void SetAxisParameter_ROBOT_RS_LIMIT(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_ROBOT_RS_LIMIT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region ROBOT_SP_MODE script function

        /// <summary>
        /// Gets and sets the speed profiling mode used on the SCARA robot handler
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public short GetAxisParameter_ROBOT_SP_MODE(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_ROBOT_SP_MODE(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the speed profiling mode used on the SCARA robot handler
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public void SetAxisParameter_ROBOT_SP_MODE(int axis, short value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_ROBOT_SP_MODE(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region ROBOTSTATUS script function

        /// <summary>
        /// Gets the bit mask showing the current status of the axis, similar to the AXISSTATUS parameter
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public RobotStatus GetAxisParameter_ROBOTSTATUS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_ROBOTSTATUS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion

        #region ROBOT_UNITS script function

        /// <summary>
        /// Gets and sets the user to encoder unit conversion factors on a SCARA stage
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public double GetAxisParameter_ROBOT_UNITS(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_ROBOT_UNITS(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the user to encoder unit conversion factors on a SCARA stage
        /// </summary>
        /// <remarks>
        /// Scara robots only
        /// </remarks>
        public void SetAxisParameter_ROBOT_UNITS(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_ROBOT_UNITS(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region RS_LIMIT script function

        /// <summary>
        /// Gets and sets the reverse software limit
        /// </summary>
        public double GetAxisParameter_RS_LIMIT(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_RS_LIMIT(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets the reverse software limit
        /// </summary>
        public void SetAxisParameter_RS_LIMIT(int axis, double value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_RS_LIMIT(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region SERVO script function

        /// <summary>
        /// Gets and sets whether the servo is on or off
        /// </summary>
        public bool GetAxisParameter_SERVO(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_SERVO(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Gets and sets whether the servo is on or off
        /// </summary>
        public void SetAxisParameter_SERVO(int axis, bool value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_SetAxisParameter_SERVO(connection, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        #endregion

        #region SLOT_NUMBER script function

        /// <summary>
        /// Gets the slot number position of the connected module
        /// </summary>
        public short GetAxisParameter_SLOT_NUMBER(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var result = jalvador_GetAxisParameter_SLOT_NUMBER(connection, axis, out var value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        #endregion


    }
}
