using System;

namespace Jalvador.UnifiedApi {
    internal partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable {
        #region Axis parameters
        /// <summary>
        /// Sets the slot number of an axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the slot number to.</param>
        /// <param name="value">The slot number of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SLOT_NUMBER(int axis, short value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SLOT_NUMBER(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Speed of the axis (in user units per second) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter speed from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_SPEED(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SPEED(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the speed of the axis (in units per second) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter speed to.</param>
        /// <param name="value">The speed of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SPEED(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SPEED(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Gets the speed ramping parameter of the axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter speed ramping from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SRAMP(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SRAMP(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the speed ramping parameter of the axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter speed ramping to.</param>
        /// <param name="value">The speed ramping of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SRAMP(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SRAMP(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// The PC software reference signal level for the axis (0 or 1) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter PC software reference signal level from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_S_REF(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_S_REF(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the PC software reference signal level for the axis (0 or 1) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter PC software reference signal level to.</param>
        /// <param name="value">The PC software reference signal level of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_S_REF(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_S_REF(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// The PC software reference signal output of the axis (0 or 1) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter PC software reference signal output from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_S_REF_OUT(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_S_REF_OUT(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the PC software reference signal output of the axis (0 or 1) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter PC software reference signal output to.</param>
        /// <param name="value">The PC software reference signal output of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_S_REF_OUT(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_S_REF_OUT(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Returns the final direction of the last move, clockwise = positive and anti-clockwise = negative (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter final direction of the last move from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_START_DIR_LAST(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_START_DIR_LAST(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the an estimate for the startup direction allowing the software to determine the direction and square-angle calculation (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter estimate for the startup direction to.</param>
        /// <param name="value">The estimate for the startup direction.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_START_DIR_LAST(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_START_DIR_LAST(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Gets the startup speed of the axis for a start to stop move (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter startup speed from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_STARTMOVE_SPEED(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_STARTMOVE_SPEED(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the startup speed of the axis for a start to stop move (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter startup speed to.</param>
        /// <param name="value">The startup speed of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_STARTMOVE_SPEED(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_STARTMOVE_SPEED(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Gets the required stop angle for circle moves (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter required stop angle from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_STOP_ANGLE(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_STOP_ANGLE(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the required stop angle for circle moves (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter required stop angle to.</param>
        /// <param name="value">The required stop angle.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_STOP_ANGLE(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_STOP_ANGLE(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Axis is synchronized to this virtual axis number (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter that specifies the axis number to which the axis is synchronized.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SYNC_AXIS(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_AXIS(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Axis is synchronized to this virtual axis number (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter that specifies the axis number to which the axis is synchronized.</param>
        /// <param name="value">The axis number to which the axis is synchronized.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_AXIS(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_AXIS(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Syncronized axis mode (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter synchronized axis mode from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public SyncControl GetAxisParameter_SYNC_CONTROL(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_CONTROL(px, axis, out SyncControl value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Syncronized axis mode (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter synchronized axis mode to.</param>
        /// <param name="value">The synchronized axis mode.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_CONTROL(int axis, SyncControl value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_CONTROL(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Specifies the current length of the synchronized move (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter current length from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_SYNC_DPOS(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_DPOS(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the current length of the synchronized move (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter current length to.</param>
        /// <param name="value">The current length of the synchronized move.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_DPOS(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_DPOS(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Sets the end dwell time for a synchronised move, can be used to aid standard P5 firmware synchronized moves when followed by a withdraw (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter end dwell time from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SYNC_DWELL(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_DWELL(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the end dwell time for a synchronised move, can be used to aid standard P5 firmware synchronized moves when followed by a withdraw (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter end dwell time to.</param>
        /// <param name="value">The end dwell time for a synchronised move, can be used to aid standard P5 firmware synchronized moves when followed by a withdraw.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_DWELL(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_DWELL(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Specifies the execution time before the end of a synchronized move when the virtual axis will start its next synchronized move when SYNC_CONTROL is 3 (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter synchronized flight from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SYNC_FLIGHT(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_FLIGHT(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the execution time before the end of a synchronized move when the virtual axis will start its next synchronized move when SYNC_CONTROL is 3 (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter synchronized flight to.</param>
        /// <param name="value">The execution time before the end of a synchronized move when the virtual axis will start its next synchronized move when SYNC_CONTROL is 3.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_FLIGHT(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_FLIGHT(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Specifies the pause duration in milliseconds to take place following the completion of move(s) on the real axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter synchronized pause from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SYNC_PAUSE(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_PAUSE(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the pause duration in milliseconds to take place following the completion of move(s) on the real axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter synchronized pause to.</param>
        /// <param name="value">The pause duration in milliseconds to take place following the completion of move(s) on the real axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_PAUSE(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_PAUSE(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Specifies the execution time of a synchronized move when SYNC_CONTROL=1 and the time to prepare moves when SYNC_CONTROL=2 or 3 (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter execution time from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SYNC_TIME(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_TIME(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the execution time of a synchronized move when SYNC_CONTROL=1 and the time to prepare moves when SYNC_CONTROL=2 or 3 (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter execution time to.</param>
        /// <param name="value">The execution time of a synchronized move when SYNC_CONTROL=1 and the time to prepare moves when SYNC_CONTROL=2 or 3.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_TIME(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_TIME(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Synchronization timer of the axis (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter synchronization timer from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_SYNC_TIMER(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_TIMER(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the backwards pause () to be tagged onto the end of a synchronized move when SYNC_CONTROL is 3 and PAUSE is also greater than zero (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter synchronized withdraw from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_SYNC_WITHDRAW(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_SYNC_WITHDRAW(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the backwards pause () to be tagged onto the end of a synchronized move when SYNC_CONTROL is 3 and PAUSE is also greater than zero (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter synchronized withdraw to.</param>
        /// <param name="value">The backwards pause () to be tagged onto the end of a synchronized move when SYNC_CONTROL is 3 and PAUSE is also greater than zero.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_SYNC_WITHDRAW(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_SYNC_WITHDRAW(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Scale factor between actual (primary) move distance and PVT move table segment distance for P5000 moves, also specifies duration of the table segment (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter table pointer from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_TABLE_POINTER(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_TABLE_POINTER(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Scale factor between actual (primary) move distance and PVT move table segment distance for P5000 moves, also specifies duration of the table segment (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter table pointer to.</param>
        /// <param name="value">The scale factor.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_TABLE_POINTER(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_TABLE_POINTER(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Tangential direction of the axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter tangential direction from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_TANG_DIRECTION(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_TANG_DIRECTION(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Tangential direction of the axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter tangential direction to.</param>
        /// <param name="value">The tangential direction.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_TANG_DIRECTION(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_TANG_DIRECTION(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// The PC software reference signal level for the axis (0 or 1) (read/write) - see REF_OUT.
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter PC software reference signal level from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_T_REF(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_T_REF(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the PC software reference signal level for the axis (0 or 1) (read/write) - see REF_OUT.
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter PC software reference signal level to.</param>
        /// <param name="value">The PC software reference signal level for the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_T_REF(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_T_REF(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// The PC software reference signal output of the axis (0 or 1) (read/write) - see REF_OUT.
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter PC software reference signal output from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_T_REF_OUT(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_T_REF_OUT(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Sets the PC software reference signal output of the axis (0 or 1) (read/write) - see REF_OUT.
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter PC software reference signal output to.</param>
        /// <param name="value">The PC software reference signal output of the axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_T_REF_OUT(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_T_REF_OUT(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Current counts per user unit of the loop for this axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter count per user unit from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_UNITS(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_UNITS(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Current counts per user unit of the loop for this axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter count per user unit to.</param>
        /// <param name="value">The current counts per user unit of the loop for this axis.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_UNITS(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_UNITS(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Specifies the priority when moves are buffered, can be used for aux output on start of move sequences (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter vector buffered from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_VECTOR_BUFFERED(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VECTOR_BUFFERED(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Specifies the priority when moves are buffered, can be used for aux output on start of move sequences (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter vector buffered to.</param>
        /// <param name="value">The priority when moves are buffered, can be used for aux output on start of move sequences.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_VECTOR_BUFFERED(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_VECTOR_BUFFERED(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Enables verification of the non-volatile memory (firmware use only) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter non-volatile memory verification from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public short GetAxisParameter_VERIFY(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VERIFY(px, axis, out short value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Enables verification of the non-volatile memory (firmware use only) (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter non-volatile memory verification to.</param>
        /// <param name="value">The non-volatile memory verification.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_VERIFY(int axis, short value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_VERIFY(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Velocity feed forward gain of the axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter velocity feed forward gain from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_VFF_GAIN(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VFF_GAIN(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Velocity feed forward gain of the axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter velocity feed forward gain to.</param>
        /// <param name="value">The velocity feed forward gain.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_VFF_GAIN(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_VFF_GAIN(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// A vector profiler parameter to provide the user with the instantaneous acceleration (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter profile acceleration from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_VP_ACCEL(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VP_ACCEL(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// A vector profiler parameter to provide the user with the instantaneous jerk (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter profile jerk from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_VP_JERK(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VP_JERK(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// A vector profiler parameter to provide the user with the instantaneous mode of operation (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter profile mode from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_VP_MODE(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VP_MODE(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Provides the user with a safe way of altering profiler mode of operation (from 9 to 12) from a BASIC program (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter profile mode to.</param>
        /// <param name="value">The mode of operation.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_VP_MODE(int axis, int value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_VP_MODE(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// A vector profiler parameter to provide the user with the instantaneous position (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter profile position from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_VP_POSITION(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VP_POSITION(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// A vector profiler parameter to provide the user with the instantaneous speed (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter profile speed from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_VP_SPEED(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_VP_SPEED(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Used to override normal modal acceleration in user units per second squared (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world acceleration override from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_ACCEL(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_ACCEL(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Used to override normal modal acceleration in user units per second squared (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter world acceleration override to.</param>
        /// <param name="value">The acceleration override.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_ACCEL(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_ACCEL(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Used to override normal modal deceleration in user units per second squared (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world deceleration override from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_DECEL(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_DECEL(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Used to override normal modal deceleration in user units per second squared (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter world deceleration override to.</param>
        /// <param name="value">The deceleration override.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_DECEL(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_DECEL(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Used to override normal modal move distance along the vector in user units (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world distance override from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_DPOS(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_DPOS(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Forward limit of the axis in world units (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world forward limit from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_FS_LIMIT(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_FS_LIMIT(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Forward limit of the axis in world units (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter world forward limit to.</param>
        /// <param name="value">The world forward limit.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_FS_LIMIT(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_FS_LIMIT(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Used to override normal jog speed in user units per second (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world jog speed override from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_JOGSPEED(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_JOGSPEED(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Used to override normal jog speed in user units per second (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter world jog speed override to.</param>
        /// <param name="value">The jog speed override.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_JOGSPEED(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_JOGSPEED(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Reverse limit of the axis in world units (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world reverse limit from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_RS_LIMIT(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_RS_LIMIT(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Reverse limit of the axis in world units (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter world reverse limit to.</param>
        /// <param name="value">The world reverse limit.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_RS_LIMIT(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_RS_LIMIT(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Used to override normal absolute speed in user units per second (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter world speed override from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_SPEED(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_SPEED(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Used to override normal absolute speed in user units per second (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter world speed override to.</param>
        /// <param name="value">The speed override.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_SPEED(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_SPEED(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Current counts per world unit of the loop for this axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter count per world unit from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public double GetAxisParameter_WORLD_UNITS(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_WORLD_UNITS(px, axis, out double value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Current counts per world unit of the loop for this axis (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter count per world unit to.</param>
        /// <param name="value">The count per world unit.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_WORLD_UNITS(int axis, double value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_WORLD_UNITS(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        #endregion

        #region Axis Enables

        /// <summary>
        /// Overrides the current state of control loop enables (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter control loop state enables from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public bool GetAxisParameter_AXIS_ENABLE_OVERRIDE(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_AXIS_ENABLE_OVERRIDE(px, axis, out bool value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Overrides the current state of control loop enables (read/write).
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter control loop state enables to.</param>
        /// <param name="value">The current state of control loop enables.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_AXIS_ENABLE_OVERRIDE(int axis, bool value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_AXIS_ENABLE_OVERRIDE(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Defines the axis used to display a tracefield simulation.
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter axis tracefield from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public short GetAxisParameter_AXIS_DISPLAY(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_AXIS_DISPLAY(px, axis, out short value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        /// <summary>
        /// Defines the axis used to display a tracefield simulation.
        /// </summary>
        /// <param name="axis">The axis number of the axis to set the parameter axis tracefield to.</param>
        /// <param name="value">The axis number used to display a tracefield simulation.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public void SetAxisParameter_AXIS_DISPLAY(int axis, short value) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_SetAxisParameter_AXIS_DISPLAY(px, axis, value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
        }

        /// <summary>
        /// Control over whether the axis updates the Z offset. 0 = does update (read only).
        /// </summary>
        /// <param name="axis">The axis number of the axis to get the parameter axis z output from.</param>
        /// <exception cref="JalvadorConnectionException"></exception>
        public int GetAxisParameter_AXIS_Z_OUTPUT(int axis) {
            nint px = _connection;
            if (px == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode code = jalvador_GetAxisParameter_AXIS_Z_OUTPUT(px, axis, out int value);
            if (code != ErrorCode.OK) {
                throw new JalvadorConnectionException(code);
            }
            return value;
        }

        #endregion
    }
}
