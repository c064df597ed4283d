/*
 * Reads and writes single per-axis settings of the controller through the native handle stored in
 * _connection, with one public method per setting and per direction. Every method takes the same
 * path: copy the handle into a local, throw a ConnectionContext exception if it is zero, make one
 * native call for the given axis, and turn any non-zero status into a JalvadorConnectionException
 * carrying that status. Getters take the value from an out parameter and return it unchanged, and
 * setters pass their argument through unchanged. Apart from reading _connection, the methods keep
 * no state, so the only required order is that the connection is open before any call.
 */
using System;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        /// <summary>
        /// Returns the AXIS_ADDRESS setting of the given axis as an int. The axis number is not
        /// range-checked here. What an invalid axis does is up to the native call, and any non-zero
        /// status it reports becomes an exception.
        /// </summary>
        public int GetAxisParameter_AXIS_ADDRESS(int axis)
        {
            // The field is read once into a local, so the zero check and the native call below use
            // the same handle even if _connection is changed by another thread in between.
            IntPtr connection = _connection;
            // A zero handle means no connection is open. Failing here means a zero handle never
            // reaches the native call.
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The native call fills value through the out parameter and returns a status. This
            // code treats zero as success and any other status as failure.
            var result = jalvador_GetAxisParameter_AXIS_ADDRESS(connection, axis, out var value);
            if (result != 0)
            {
                // The exception carries the native status so callers can tell failures apart. On
                // this path value is discarded and never returned.
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_ADDRESS for the axis. The method returns nothing, so the only sign of
        /// success is that no exception is thrown.
        /// </summary>
        public void SetAxisParameter_AXIS_ADDRESS(int axis, int value)
        {
            // The handle is checked before anything is sent, so a closed connection means nothing
            // is written at all.
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The setter sends the value and gets back only a status. It does not read the setting
            // back, so a caller who wants confirmation must call the matching getter afterwards.
            var result = jalvador_SetAxisParameter_AXIS_ADDRESS(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Returns AXIS_DECEL as a double. Each call goes to the controller, and nothing is cached
        /// here, so two calls in a row can return different values.
        /// </summary>
        public double GetAxisParameter_AXIS_DECEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_DECEL(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_DECEL. Double values such as NaN, infinity or negatives are not filtered
        /// here and reach the native call as given.
        /// </summary>
        public void SetAxisParameter_AXIS_DECEL(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_DECEL(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_DPOS as a double. A failed read throws instead of returning a default like
        /// 0.0, so any value returned comes from a successful call.
        /// </summary>
        public double GetAxisParameter_AXIS_DPOS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_DPOS(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads AXIS_ENABLE and returns it as a bool, exactly as the native call produced it.
        /// </summary>
        public bool GetAxisParameter_AXIS_ENABLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_ENABLE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_ENABLE from a bool. The current state is not read first, so the call is made
        /// even when the axis already holds that value.
        /// </summary>
        public void SetAxisParameter_AXIS_ENABLE(int axis, bool value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_ENABLE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_ERROR_COUNT as an int. A count of 0 is a normal successful result and is
        /// distinct from a failed read, which always throws.
        /// </summary>
        public int GetAxisParameter_AXIS_ERROR_COUNT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_ERROR_COUNT(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_ERROR_COUNT. Zero and negative numbers are forwarded like any other int;
        /// whether the controller accepts them is decided by the native call.
        /// </summary>
        public void SetAxisParameter_AXIS_ERROR_COUNT(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_ERROR_COUNT(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_FS_LIMIT as a double, using its own native call that is separate from the one
        /// for AXIS_RS_LIMIT.
        /// </summary>
        public double GetAxisParameter_AXIS_FS_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_FS_LIMIT(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_FS_LIMIT. It is not compared with AXIS_RS_LIMIT here, so as far as this code
        /// is concerned the two limits can be set in either order and in any relation to each
        /// other.
        /// </summary>
        public void SetAxisParameter_AXIS_FS_LIMIT(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_FS_LIMIT(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_MAX_JOG_SPEED as a double for the given axis.
        /// </summary>
        public double GetAxisParameter_AXIS_MAX_JOG_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_MAX_JOG_SPEED(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_MAX_JOG_SPEED. It is not compared with AXIS_SPEED or any other speed here,
        /// so consistency between them rests with the caller or the controller.
        /// </summary>
        public void SetAxisParameter_AXIS_MAX_JOG_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_MAX_JOG_SPEED(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_MODE as an AxisMode. The value is returned as produced, with no check here
        /// that it names a defined member of the enum.
        /// </summary>
        public AxisMode GetAxisParameter_AXIS_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_MODE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_MODE. A C# enum can hold any number of its underlying type, so a cast value
        /// such as (AxisMode)99 is forwarded unchecked.
        /// </summary>
        public void SetAxisParameter_AXIS_MODE(int axis, AxisMode value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_MODE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_RS_LIMIT as a double, the counterpart of GetAxisParameter_AXIS_FS_LIMIT with
        /// its own native call.
        /// </summary>
        public double GetAxisParameter_AXIS_RS_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_RS_LIMIT(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_RS_LIMIT independently of AXIS_FS_LIMIT. No ordering between the two limits
        /// is enforced here.
        /// </summary>
        public void SetAxisParameter_AXIS_RS_LIMIT(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_RS_LIMIT(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_SPEED as a double. The value is fetched on each call and is never stored in
        /// this class.
        /// </summary>
        public double GetAxisParameter_AXIS_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_SPEED(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_SPEED. The double passes through as given, including zero or negative
        /// values.
        /// </summary>
        public void SetAxisParameter_AXIS_SPEED(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_SPEED(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXIS_UNITS as a double for the axis.
        /// </summary>
        public double GetAxisParameter_AXIS_UNITS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXIS_UNITS(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes AXIS_UNITS. A value of 0 is not rejected here and is passed to the native call
        /// like any other.
        /// </summary>
        public void SetAxisParameter_AXIS_UNITS(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_AXIS_UNITS(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads AXISSTATUS as an AxisStatus. It is returned without any decoding or validation in
        /// this method.
        /// </summary>
        public AxisStatus GetAxisParameter_AXISSTATUS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_AXISSTATUS(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads BACKLASH_DIST as a long (64-bit). Unlike most of the distance-like settings here,
        /// which are doubles, this one is returned as an integer.
        /// </summary>
        public long GetAxisParameter_BACKLASH_DIST(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_BACKLASH_DIST(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes BACKLASH_DIST as a long. A caller holding a double must convert it first, and the
        /// cast drops any fractional part, e.g. (long)2.7 gives 2.
        /// </summary>
        public void SetAxisParameter_BACKLASH_DIST(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_BACKLASH_DIST(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads CHANGE_DIR_LAST as a double for the axis.
        /// </summary>
        public double GetAxisParameter_CHANGE_DIR_LAST(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_CHANGE_DIR_LAST(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes CHANGE_DIR_LAST. The argument is forwarded to the native call without any change.
        /// </summary>
        public void SetAxisParameter_CHANGE_DIR_LAST(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_CHANGE_DIR_LAST(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads CLOSE_WIN as a double.
        /// </summary>
        public double GetAxisParameter_CLOSE_WIN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_CLOSE_WIN(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes CLOSE_WIN. No bounds are applied here, so any double, including negatives,
        /// reaches the controller.
        /// </summary>
        public void SetAxisParameter_CLOSE_WIN(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_CLOSE_WIN(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads CLUTCH_RATE as a double, with one native call per read.
        /// </summary>
        public double GetAxisParameter_CLUTCH_RATE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_CLUTCH_RATE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes CLUTCH_RATE. As with the other setters, a non-zero status throws and nothing is
        /// returned on success.
        /// </summary>
        public void SetAxisParameter_CLUTCH_RATE(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_CLUTCH_RATE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads CORNER_MODE as a CornerMode. No check is made here that the value is a defined
        /// member of the enum.
        /// </summary>
        public CornerMode GetAxisParameter_CORNER_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_CORNER_MODE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes CORNER_MODE. Undefined enum values cast from integers are passed through
        /// unchecked.
        /// </summary>
        public void SetAxisParameter_CORNER_MODE(int axis, CornerMode value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_CORNER_MODE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads CORNER_STATE as a CornerState, straight from the native out parameter.
        /// </summary>
        public CornerState GetAxisParameter_CORNER_STATE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_CORNER_STATE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes CORNER_STATE. The enum value is sent as given, and the setting is not read back
        /// afterwards.
        /// </summary>
        public void SetAxisParameter_CORNER_STATE(int axis, CornerState value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_CORNER_STATE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads CREEP as a double for the axis.
        /// </summary>
        public double GetAxisParameter_CREEP(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_CREEP(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes CREEP. The value is not validated here; any rejection comes from the native call
        /// as a non-zero status.
        /// </summary>
        public void SetAxisParameter_CREEP(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_CREEP(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads D_GAIN as a double.
        /// </summary>
        public double GetAxisParameter_D_GAIN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_D_GAIN(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes D_GAIN. Each gain is set through its own call, so changing several gains takes
        /// several calls and several chances to fail part way through.
        /// </summary>
        public void SetAxisParameter_D_GAIN(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_D_GAIN(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DAC as an int for the axis.
        /// </summary>
        public int GetAxisParameter_DAC(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DAC(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DAC as an int. The value is forwarded without any clamping to a range in this
        /// code.
        /// </summary>
        public void SetAxisParameter_DAC(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DAC(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DAC_SCALE as a long, unlike DAC itself, which uses an int.
        /// </summary>
        public long GetAxisParameter_DAC_SCALE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DAC_SCALE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DAC_SCALE as a long. An int argument widens to long implicitly, so callers need
        /// no cast.
        /// </summary>
        public void SetAxisParameter_DAC_SCALE(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DAC_SCALE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DAC_OUT as an int, with its own native call separate from the one for DAC.
        /// </summary>
        public int GetAxisParameter_DAC_OUT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DAC_OUT(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DATUM_IN as a 16-bit short.
        /// </summary>
        public short GetAxisParameter_DATUM_IN(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DATUM_IN(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DATUM_IN as a short. A caller holding an int must narrow it, and an unchecked
        /// cast wraps, e.g. (short)40000 gives 40000 − 65536 = −25536.
        /// </summary>
        public void SetAxisParameter_DATUM_IN(int axis, short value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DATUM_IN(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DECEL as a double through its own native call, which is separate from the one for
        /// AXIS_DECEL.
        /// </summary>
        public double GetAxisParameter_DECEL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DECEL(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DECEL. This method does not touch AXIS_DECEL; how the two settings relate is left
        /// to the controller.
        /// </summary>
        public void SetAxisParameter_DECEL(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DECEL(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DECEL_ANGLE as a double for the axis.
        /// </summary>
        public double GetAxisParameter_DECEL_ANGLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DECEL_ANGLE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DECEL_ANGLE. The number is forwarded as given, with no unit conversion or range
        /// check here.
        /// </summary>
        public void SetAxisParameter_DECEL_ANGLE(int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DECEL_ANGLE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DEMAND_SPEED as a double. It is fetched fresh on each call, so successive reads
        /// can differ.
        /// </summary>
        public double GetAxisParameter_DEMAND_SPEED(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DEMAND_SPEED(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DPOS as a double through a native call separate from the one for AXIS_DPOS.
        /// </summary>
        public double GetAxisParameter_DPOS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DPOS(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_CONTROL as an int for the axis.
        /// </summary>
        public int GetAxisParameter_DRIVE_CONTROL(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_CONTROL(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_CONTROL as an int. No value is checked or mapped here before it is sent.
        /// </summary>
        public void SetAxisParameter_DRIVE_CONTROL(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_CONTROL(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_CONTROLWORD as an int, returned exactly as the native call produced it.
        /// </summary>
        public int GetAxisParameter_DRIVE_CONTROLWORD(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_CONTROLWORD(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_CONTROLWORD. The whole int is sent in one call, and no read-modify-write of
        /// individual bits is done here.
        /// </summary>
        public void SetAxisParameter_DRIVE_CONTROLWORD(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_CONTROLWORD(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_CW_MODE as an int.
        /// </summary>
        public int GetAxisParameter_DRIVE_CW_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_CW_MODE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_CW_MODE. It is independent of DRIVE_CONTROLWORD here; writing one does not
        /// write the other.
        /// </summary>
        public void SetAxisParameter_DRIVE_CW_MODE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_CW_MODE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_CURRENT as a 16-bit short. Callers doing arithmetic should widen it first to
        /// avoid overflow in their own code.
        /// </summary>
        public short GetAxisParameter_DRIVE_CURRENT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_CURRENT(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_ENABLE as a long, not a bool like AXIS_ENABLE, so callers compare it
        /// numerically.
        /// </summary>
        public long GetAxisParameter_DRIVE_ENABLE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_ENABLE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_ENABLE as a long. Any number, not just 0 or 1, is forwarded unchecked.
        /// </summary>
        public void SetAxisParameter_DRIVE_ENABLE(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_ENABLE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_FE as a long for the axis.
        /// </summary>
        public long GetAxisParameter_DRIVE_FE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_FE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_FE_LIMIT as a long.
        /// </summary>
        public long GetAxisParameter_DRIVE_FE_LIMIT(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_FE_LIMIT(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_FE_LIMIT as a long. It is not compared with DRIVE_FE or any other value
        /// before it is sent.
        /// </summary>
        public void SetAxisParameter_DRIVE_FE_LIMIT(int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_FE_LIMIT(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_INPUTS as a uint, the only unsigned return in this class. Casting it to int
        /// in an unchecked context wraps the high bit, e.g. 2147483648 becomes −2147483648.
        /// </summary>
        public uint GetAxisParameter_DRIVE_INPUTS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_INPUTS(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_MODE as an int for the axis.
        /// </summary>
        public int GetAxisParameter_DRIVE_MODE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_MODE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_MODE. The int is forwarded as given, and the new mode is not read back or
        /// confirmed here.
        /// </summary>
        public void SetAxisParameter_DRIVE_MODE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_MODE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_MONITOR as an int through one native call per read.
        /// </summary>
        public int GetAxisParameter_DRIVE_MONITOR(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_MONITOR(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_PROFILE as an int.
        /// </summary>
        public int GetAxisParameter_DRIVE_PROFILE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_PROFILE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_PROFILE. Like every setter, it throws before sending anything if the handle
        /// is zero.
        /// </summary>
        public void SetAxisParameter_DRIVE_PROFILE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_PROFILE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
        /// <summary>
        /// Reads DRIVE_STATUS as an int. No bits are decoded here; the raw value goes to the
        /// caller.
        /// </summary>
        public int GetAxisParameter_DRIVE_STATUS(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_STATUS(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_TORQUE as an int for the axis.
        /// </summary>
        public int GetAxisParameter_DRIVE_TORQUE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_TORQUE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Reads DRIVE_TYPE as an int.
        /// </summary>
        public int GetAxisParameter_DRIVE_TYPE(int axis)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_GetAxisParameter_DRIVE_TYPE(connection, axis, out var value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }
        /// <summary>
        /// Writes DRIVE_TYPE. The value goes to the native call unchanged, and a non-zero status
        /// throws with that status.
        /// </summary>
        public void SetAxisParameter_DRIVE_TYPE(int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == System.IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var result = jalvador_SetAxisParameter_DRIVE_TYPE(connection, axis, value);
            if (result != 0)
            {
                throw new JalvadorConnectionException(result);
            }
        }
    }
}
