/*
 * Exposes per-axis parameters as typed get and set methods on the TCP connection wrapper. Each
 * method forwards the handle held in _connection and the axis number to a matching jalvador_
 * function. Every method reads the handle once into a local and throws JalvadorConnectionException
 * with ErrorCode.ConnectionContext when it is IntPtr.Zero. Any result other than ErrorCode.Success
 * is turned into a JalvadorConnectionException carrying that code. Getters return the value
 * written to an out local only on success; setters return nothing and take the same type their
 * getter of the same name returns. The methods share no state besides the handle and impose no
 * call order among themselves.
 */
using System;

namespace Jalvador.UnifiedApi
{
    partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {

        

        /// <summary>
        /// Returns the double reported for the axis. The axis number is forwarded unchanged, with
        /// no range check in this wrapper, so an axis the jalvador_ function rejects shows up only
        /// as a thrown JalvadorConnectionException carrying the returned code.
        /// </summary>
        public double GetAxisParameter_AXIS_ACCEL(int axis)
        {
            // Reading the field once means the zero check and the call below both use the same
            // handle value, even if _connection is reassigned by another thread in between.
            IntPtr connection = _connection;
            // A zero handle is rejected here, before any jalvador_ call is made, and always with
            // ErrorCode.ConnectionContext rather than whatever code the function itself would
            // return.
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            // Left unassigned on purpose: passing it as an out argument satisfies C# definite
            // assignment, so the return below compiles without giving it an initial value.
            double ret_accel;

            // The returned ErrorCode is the only success indicator; the out value counts only when
            // that code equals ErrorCode.Success.
            ErrorCode result = jalvador_GetAxisParameter_AXIS_ACCEL(connection, axis, out ret_accel);

            // On failure the exception replaces the return, so a caller never receives the out
            // value from a failed call.
            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_accel;
        }
        /// <summary>
        /// Sends the value with no clamping or validation in this wrapper, so a negative number,
        /// zero or double.NaN reaches the jalvador_ function as given.
        /// </summary>
        public void SetAxisParameter_AXIS_ACCEL(int axis, double value)
        {
            IntPtr connection = _connection;
            // Same guard as in the getters: with a zero handle the method throws before anything
            // is passed to the jalvador_ function.
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_ACCEL(connection, axis, value);

            // The method is void, so an exception is the only way a failed write is reported; a
            // caller that must know whether the write was accepted has to catch
            // JalvadorConnectionException.
            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returns an int, and the setter below takes an int too, so a value read here can be
        /// written back with no conversion.
        /// </summary>
        public int GetAxisParameter_AXIS_ADDRESS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_address;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_ADDRESS(connection, axis, out ret_address);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_address;
        }
        /// <summary>
        /// Passing a long here needs an explicit cast. An unchecked cast of 4294967297 yields 1,
        /// because only the low 32 bits are kept.
        /// </summary>
        public void SetAxisParameter_AXIS_ADDRESS(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_ADDRESS(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Calls jalvador_GetAxisParameter_AXIS_DECEL, which is a different function from the one
        /// GetAxisParameter_DECEL uses further down; the wrapper does not relate the two values.
        /// </summary>
        public double GetAxisParameter_AXIS_DECEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_decel;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_DECEL(connection, axis, out ret_decel);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_decel;
        }
        /// <summary>
        /// Writing here does not go through SetAxisParameter_DECEL, so any link between the two
        /// values is outside this wrapper.
        /// </summary>
        public void SetAxisParameter_AXIS_DECEL(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_DECEL(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Reads through its own jalvador_ function, separately from GetAxisParameter_DPOS below.
        /// Reading both takes two separate calls, so the two results may come from different
        /// moments.
        /// </summary>
        public double GetAxisParameter_AXIS_DPOS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_dpos;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_DPOS(connection, axis, out ret_dpos);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_dpos;
        }
        /// <summary>
        /// Returns a bool, so the caller gets only true or false; the matching setter below takes a
        /// bool as well.
        /// </summary>
        public bool GetAxisParameter_AXIS_ENABLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            bool ret_enable;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_ENABLE(connection, axis, out ret_enable);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_enable;
        }
        /// <summary>
        /// The wrapper does not read the current state before writing, so setting a value that is
        /// already in place still makes a jalvador_ call.
        /// </summary>
        public void SetAxisParameter_AXIS_ENABLE(int axis, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_ENABLE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as an int. If a caller adds to it in unchecked code, going past 2147483647
        /// wraps to -2147483648.
        /// </summary>
        public int GetAxisParameter_AXIS_ERROR_COUNT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_error;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_ERROR_COUNT(connection, axis, out ret_error);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_error;
        }
        /// <summary>
        /// Any int is forwarded unchanged, including zero and negative numbers; no range is
        /// enforced here.
        /// </summary>
        public void SetAxisParameter_AXIS_ERROR_COUNT(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_ERROR_COUNT(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Read independently of RS_LIMIT. The wrapper never compares the two limits with each
        /// other.
        /// </summary>
        public double GetAxisParameter_AXIS_FS_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_fslimit;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_FS_LIMIT(connection, axis, out ret_fslimit);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_fslimit;
        }
        /// <summary>
        /// Nothing here checks this value against RS_LIMIT. Setting FS_LIMIT to 10 and RS_LIMIT to
        /// 20 passes through both setters unchanged.
        /// </summary>
        public void SetAxisParameter_AXIS_FS_LIMIT(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_FS_LIMIT(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a double, separately from AXIS_SPEED. Comparing the two values is left to
        /// the caller.
        /// </summary>
        public double GetAxisParameter_AXIS_MAX_JOG_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_jogspeed;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_MAX_JOG_SPEED(connection, axis, out ret_jogspeed);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_jogspeed;
        }
        /// <summary>
        /// No relation to AXIS_SPEED is enforced: writing a jog speed below the current AXIS_SPEED
        /// is forwarded like any other value.
        /// </summary>
        public void SetAxisParameter_AXIS_MAX_JOG_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_MAX_JOG_SPEED(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// The out local is typed as AxisMode, so whatever number comes back is exposed as an
        /// AxisMode even if it matches no named member.
        /// </summary>
        public AxisMode GetAxisParameter_AXIS_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            AxisMode ret_mode;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_MODE(connection, axis, out ret_mode);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_mode;
        }
        /// <summary>
        /// The enum argument is not validated. A cast such as (AxisMode)99 reaches the jalvador_
        /// function as given, since a C# enum can hold any value of its underlying type.
        /// </summary>
        public void SetAxisParameter_AXIS_MODE(int axis, AxisMode value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_MODE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Read by its own call. A caller reading both limits makes two requests, so one limit may
        /// be written by someone else between them.
        /// </summary>
        public double GetAxisParameter_AXIS_RS_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_rslimit;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_RS_LIMIT(connection, axis, out ret_rslimit);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_rslimit;
        }
        /// <summary>
        /// Forwarded as given. No check that it lies on the other side of FS_LIMIT is made here.
        /// </summary>
        public void SetAxisParameter_AXIS_RS_LIMIT(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_RS_LIMIT(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Each call fetches the value again; nothing is cached, so two reads in a row go through
        /// two jalvador_ calls.
        /// </summary>
        public double GetAxisParameter_AXIS_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_speed;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_SPEED(connection, axis, out ret_speed);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_speed;
        }
        /// <summary>
        /// Negative values and zero are sent as given; the sign is not interpreted by the wrapper.
        /// </summary>
        public void SetAxisParameter_AXIS_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_SPEED(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a double; the wrapper does not use this value in any arithmetic of its own.
        /// </summary>
        public double GetAxisParameter_AXIS_UNITS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_units;

            ErrorCode result = jalvador_GetAxisParameter_AXIS_UNITS(connection, axis, out ret_units);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_units;
        }
        /// <summary>
        /// A value of 0 is forwarded like any other, since the wrapper neither divides by this
        /// value nor checks it.
        /// </summary>
        public void SetAxisParameter_AXIS_UNITS(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_AXIS_UNITS(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// No status is cached in the wrapper. Each call invokes the jalvador_ function again, so
        /// two consecutive calls may return different AxisStatus values.
        /// </summary>
        public AxisStatus GetAxisParameter_AXISSTATUS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            AxisStatus ret_axisstatus;

            ErrorCode result = jalvador_GetAxisParameter_AXISSTATUS(connection, axis, out ret_axisstatus);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_axisstatus;
        }
        /// <summary>
        /// Returned as a long. Assigning it to an int needs an explicit cast, and values above
        /// 2147483647 do not fit.
        /// </summary>
        public long GetAxisParameter_BACKLASH_DIST(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            long ret_backdist;

            ErrorCode result = jalvador_GetAxisParameter_BACKLASH_DIST(connection, axis, out ret_backdist);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_backdist;
        }
        /// <summary>
        /// Takes a long, and int arguments widen to it implicitly, so callers holding an int need
        /// no cast.
        /// </summary>
        public void SetAxisParameter_BACKLASH_DIST(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_BACKLASH_DIST(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Double results can carry fractions, and equality on doubles is exact. For example, 0.1 +
        /// 0.2 compares unequal to 0.3, so compare reads with a tolerance.
        /// </summary>
        public double GetAxisParameter_CHANGE_DIR_LAST(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_lastpos;

            ErrorCode result = jalvador_GetAxisParameter_CHANGE_DIR_LAST(connection, axis, out ret_lastpos);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_lastpos;
        }
        /// <summary>
        /// The value is sent as given, whatever the axis is doing at that moment; the wrapper makes
        /// no check of the current position before the write.
        /// </summary>
        public void SetAxisParameter_CHANGE_DIR_LAST(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_CHANGE_DIR_LAST(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returns the double the jalvador_ function reports; no unit conversion or rounding is
        /// applied on the way out.
        /// </summary>
        public double GetAxisParameter_CLOSE_WIN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_close;

            ErrorCode result = jalvador_GetAxisParameter_CLOSE_WIN(connection, axis, out ret_close);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_close;
        }
        /// <summary>
        /// Negative values and zero are forwarded unchanged; the wrapper enforces no minimum width.
        /// </summary>
        public void SetAxisParameter_CLOSE_WIN(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_CLOSE_WIN(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a double, unchanged from what the out argument receives.
        /// </summary>
        public double GetAxisParameter_CLUTCH_RATE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_rate;

            ErrorCode result = jalvador_GetAxisParameter_CLUTCH_RATE(connection, axis, out ret_rate);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_rate;
        }
        /// <summary>
        /// The rate is passed through without limits. A value such as 1e9 or -1 reaches the
        /// jalvador_ function as given.
        /// </summary>
        public void SetAxisParameter_CLUTCH_RATE(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_CLUTCH_RATE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Typed as CornerMode. A number returned without a named member still comes back as that
        /// enum value rather than raising an error here.
        /// </summary>
        public CornerMode GetAxisParameter_CORNER_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            CornerMode ret_cornermode;

            ErrorCode result = jalvador_GetAxisParameter_CORNER_MODE(connection, axis, out ret_cornermode);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_cornermode;
        }
        /// <summary>
        /// As with the other enum setters, an undefined CornerMode produced by a cast is forwarded
        /// without validation.
        /// </summary>
        public void SetAxisParameter_CORNER_MODE(int axis, CornerMode value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_CORNER_MODE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Each call reads the state afresh; the wrapper keeps no copy between calls.
        /// </summary>
        public CornerState GetAxisParameter_CORNER_STATE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            CornerState ret_state;

            ErrorCode result = jalvador_GetAxisParameter_CORNER_STATE(connection, axis, out ret_state);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_state;
        }
        /// <summary>
        /// The state is written directly. The wrapper makes no read beforehand, so it does not know
        /// which state it replaces.
        /// </summary>
        public void SetAxisParameter_CORNER_STATE(int axis, CornerState value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_CORNER_STATE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a double through its own jalvador_ function, independent of AXIS_SPEED and
        /// DEMAND_SPEED.
        /// </summary>
        public double GetAxisParameter_CREEP(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_creep;

            ErrorCode result = jalvador_GetAxisParameter_CREEP(connection, axis, out ret_creep);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_creep;
        }
        /// <summary>
        /// Sent unchanged; zero and negative values are not rejected by the wrapper.
        /// </summary>
        public void SetAxisParameter_CREEP(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_CREEP(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returns the gain as a double, exactly as the out argument receives it.
        /// </summary>
        public double GetAxisParameter_D_GAIN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_dgain;

            ErrorCode result = jalvador_GetAxisParameter_D_GAIN(connection, axis, out ret_dgain);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_dgain;
        }
        /// <summary>
        /// A gain of 0 is forwarded like any other value. The wrapper applies no scaling and no
        /// bounds.
        /// </summary>
        public void SetAxisParameter_D_GAIN(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_D_GAIN(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as an int, and the setter below takes an int, so the value round-trips with no
        /// conversion.
        /// </summary>
        public int GetAxisParameter_DAC(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_dacoffset;

            ErrorCode result = jalvador_GetAxisParameter_DAC(connection, axis, out ret_dacoffset);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_dacoffset;
        }
        /// <summary>
        /// The whole int range is accepted here, from -2147483648 to 2147483647, and sent as given.
        /// </summary>
        public void SetAxisParameter_DAC(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DAC(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a long, like BACKLASH_DIST, DRIVE_ENABLE, DRIVE_FE and DRIVE_FE_LIMIT in
        /// this class.
        /// </summary>
        public long GetAxisParameter_DAC_SCALE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            long ret_dacscale;

            ErrorCode result = jalvador_GetAxisParameter_DAC_SCALE(connection, axis, out ret_dacscale);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_dacscale;
        }
        /// <summary>
        /// Takes a long; an int argument widens to it without a cast, and no range is enforced.
        /// </summary>
        public void SetAxisParameter_DAC_SCALE(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DAC_SCALE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Read through its own function, separate from GetAxisParameter_DAC, so the two reads are
        /// two distinct requests.
        /// </summary>
        public int GetAxisParameter_DAC_OUT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_dacoutput;

            ErrorCode result = jalvador_GetAxisParameter_DAC_OUT(connection, axis, out ret_dacoutput);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_dacoutput;
        }
        /// <summary>
        /// Returned as a short, limited to -32768 through 32767; it widens to int implicitly for
        /// callers.
        /// </summary>
        public short GetAxisParameter_DATUM_IN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            short ret_datum;

            ErrorCode result = jalvador_GetAxisParameter_DATUM_IN(connection, axis, out ret_datum);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_datum;
        }
        /// <summary>
        /// A caller holding an int must cast to short. An unchecked cast of 40000 gives -25536
        /// (40000 minus 65536), and that value is what gets sent.
        /// </summary>
        public void SetAxisParameter_DATUM_IN(int axis, short value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DATUM_IN(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Uses jalvador_GetAxisParameter_DECEL rather than the AXIS_DECEL function above, so the
        /// two getters can be changed independently.
        /// </summary>
        public double GetAxisParameter_DECEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_decel;

            ErrorCode result = jalvador_GetAxisParameter_DECEL(connection, axis, out ret_decel);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_decel;
        }
        /// <summary>
        /// Writes through jalvador_SetAxisParameter_DECEL only; AXIS_DECEL is not updated by this
        /// method.
        /// </summary>
        public void SetAxisParameter_DECEL(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DECEL(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a double with no conversion applied, so the caller gets the value in the
        /// same units the jalvador_ function reports.
        /// </summary>
        public double GetAxisParameter_DECEL_ANGLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_angle;

            ErrorCode result = jalvador_GetAxisParameter_DECEL_ANGLE(connection, axis, out ret_angle);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_angle;
        }
        /// <summary>
        /// Forwarded as given. Values outside any angle range, such as 720 or -10, are not rejected
        /// here.
        /// </summary>
        public void SetAxisParameter_DECEL_ANGLE(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DECEL_ANGLE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Read independently of AXIS_SPEED. Sampling both takes two calls, so the values may be
        /// from different moments.
        /// </summary>
        public double GetAxisParameter_DEMAND_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_demandspeed;

            ErrorCode result = jalvador_GetAxisParameter_DEMAND_SPEED(connection, axis, out ret_demandspeed);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_demandspeed;
        }
        /// <summary>
        /// Calls jalvador_GetAxisParameter_DPOS, separate from the AXIS_DPOS getter above. The
        /// wrapper does not check that the two agree.
        /// </summary>
        public double GetAxisParameter_DPOS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            double ret_dpos;

            ErrorCode result = jalvador_GetAxisParameter_DPOS(connection, axis, out ret_dpos);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_dpos;
        }
        /// <summary>
        /// Returned as a plain int rather than an enum, so the caller interprets the number itself.
        /// </summary>
        public int GetAxisParameter_DRIVE_CONTROL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_control;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_CONTROL(connection, axis, out ret_control);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_control;
        }
        /// <summary>
        /// Any int is sent, with no check against a list of allowed values.
        /// </summary>
        public void SetAxisParameter_DRIVE_CONTROL(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_CONTROL(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// The word is carried in a 32-bit int. Changing one bit takes a get, a bitwise change such
        /// as word | 0x8, and then a set, which are two separate calls with no lock held between
        /// them.
        /// </summary>
        public int GetAxisParameter_DRIVE_CONTROLWORD(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_word;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_CONTROLWORD(connection, axis, out ret_word);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_word;
        }
        /// <summary>
        /// Writes the whole int in one call; the wrapper does not merge it with the current word.
        /// </summary>
        public void SetAxisParameter_DRIVE_CONTROLWORD(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_CONTROLWORD(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as an int, not an enum, so there are no named values to compare against.
        /// </summary>
        public int GetAxisParameter_DRIVE_CW_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_mode;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_CW_MODE(connection, axis, out ret_mode);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_mode;
        }
        /// <summary>
        /// Forwarded unchanged, and no validation of the mode number is done here.
        /// </summary>
        public void SetAxisParameter_DRIVE_CW_MODE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_CW_MODE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a short, so values range from -32768 to 32767 and widen to int implicitly.
        /// </summary>
        public short GetAxisParameter_DRIVE_CURRENT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            short ret_current;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_CURRENT(connection, axis, out ret_current);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_current;
        }
        /// <summary>
        /// Returned as a long rather than a bool, unlike AXIS_ENABLE, so a caller tests the number
        /// itself, for example against 0.
        /// </summary>
        public long GetAxisParameter_DRIVE_ENABLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            long ret_enable;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_ENABLE(connection, axis, out ret_enable);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_enable;
        }
        /// <summary>
        /// The whole long is sent. Values other than 0 and 1 are not rejected by the wrapper.
        /// </summary>
        public void SetAxisParameter_DRIVE_ENABLE(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_ENABLE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a long, read by its own call. It is not compared with DRIVE_FE_LIMIT here.
        /// </summary>
        public long GetAxisParameter_DRIVE_FE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            long ret_driveerror;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_FE(connection, axis, out ret_driveerror);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_driveerror;
        }
        /// <summary>
        /// Returned as a long through jalvador_GetAxisParameter_DRIVE_FE_LIMIT.
        /// </summary>
        public long GetAxisParameter_DRIVE_FE_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            long ret_limit;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_FE_LIMIT(connection, axis, out ret_limit);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_limit;
        }
        /// <summary>
        /// Any long is accepted, including 0 and negative values. The wrapper does not compare it
        /// with the current DRIVE_FE reading.
        /// </summary>
        public void SetAxisParameter_DRIVE_FE_LIMIT(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_FE_LIMIT(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as a uint so that every bit is usable. Casting 2147483648 (0x80000000) to int
        /// gives -2147483648, so test bits on the uint, for example (inputs &amp; 1u) != 0.
        /// </summary>
        public uint GetAxisParameter_DRIVE_INPUTS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            uint ret_inputs;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_INPUTS(connection, axis, out ret_inputs);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_inputs;
        }
        /// <summary>
        /// Returned as a plain int; the matching setter below takes an int as well.
        /// </summary>
        public int GetAxisParameter_DRIVE_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_mode;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_MODE(connection, axis, out ret_mode);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_mode;
        }
        /// <summary>
        /// Sent unchanged. The wrapper does not first read the current mode.
        /// </summary>
        public void SetAxisParameter_DRIVE_MODE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_MODE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// Returned as an int by its own call; nothing is cached between calls.
        /// </summary>
        public int GetAxisParameter_DRIVE_MONITOR(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_monitor;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_MONITOR(connection, axis, out ret_monitor);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_monitor;
        }
        /// <summary>
        /// Returned as an int, with no mapping to named values in the wrapper.
        /// </summary>
        public int GetAxisParameter_DRIVE_PROFILE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_profile;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_PROFILE(connection, axis, out ret_profile);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_profile;
        }
        /// <summary>
        /// Any int is forwarded; the wrapper makes no check against DRIVE_MODE or other settings.
        /// </summary>
        public void SetAxisParameter_DRIVE_PROFILE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode result = jalvador_SetAxisParameter_DRIVE_PROFILE(connection, axis, value);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);

        }
        /// <summary>
        /// The status comes back as an int. Individual bits are left for the caller to test, for
        /// example (status &amp; 0x1) != 0.
        /// </summary>
        public int GetAxisParameter_DRIVE_STATUS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_statusword;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_STATUS(connection, axis, out ret_statusword);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_statusword;
        }
        /// <summary>
        /// Returned as an int exactly as the out argument receives it; no scaling to other units is
        /// done here.
        /// </summary>
        public int GetAxisParameter_DRIVE_TORQUE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(ErrorCode.ConnectionContext);
            int ret_torque;

            ErrorCode result = jalvador_GetAxisParameter_DRIVE_TORQUE(connection, axis, out ret_torque);

            if (result != ErrorCode.Success)
                throw new Jalvador.UnifiedApi.JalvadorConnectionException(result);


            return ret_torque;
        }

    }

}
