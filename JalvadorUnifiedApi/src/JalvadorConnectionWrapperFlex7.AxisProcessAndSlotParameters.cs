/*
 * Exposes per-axis, per-process and per-slot parameter reads and writes on the connection as
 * ordinary methods that either return a value or throw. Every method follows one pattern. It
 * copies the shared _connection handle into a local and throws JalvadorConnectionException with
 * ErrorCode.ConnectionContext when that handle is IntPtr.Zero. It then passes the handle, the
 * index and either the new value or an out slot to the matching jalvador_ call. Any ErrorCode
 * other than Success becomes a JalvadorConnectionException carrying that code, so callers never
 * handle raw status codes. The _connection handle is the only state these methods share.
 */
using System;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperFlex7
        : JalvadorConnectionWrapperBase, IJalvadorConnection
    {
        #region Axis parameters

        /// <summary>
        /// Writes AXIS_Z_OUTPUT for one axis; there is no out value, so success is signalled only
        /// by returning without an exception.
        /// </summary>
        public void SetAxisParameter_AXIS_Z_OUTPUT(int axis, int value)
        {
            // Reads the _connection field once, so the zero check and the call below both use the
            // same handle even if another thread reassigns the field between the two steps.
            IntPtr handle = _connection;
            // IntPtr.Zero means no connection handle is held, so the jalvador_ call is never
            // attempted with it.
            if (handle == IntPtr.Zero)
            {
                // ConnectionContext separates "no handle" from failures reported by the call
                // itself, which are rethrown below with their own code.
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The axis index and value are passed through unchanged; nothing here checks their
            // range, so a bad axis only surfaces if the call reports it as a non-Success code.
            ErrorCode result = jalvador_SetAxisParameter_AXIS_Z_OUTPUT(handle, axis, value);
            // Any code other than Success counts as failure, including codes that have no named
            // ErrorCode member.
            if (result != ErrorCode.Success)
            {
                // The exception carries the exact code the call returned, so a catcher can tell
                // which failure happened instead of getting a generic error.
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads DEMAND_EDGES as a 64-bit value; storing it in an int would lose anything above
        /// 2,147,483,647, so keep the Int64 type through the caller.
        /// </summary>
        public Int64 GetAxisParameter_DEMAND_EDGES(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // Left unassigned here because C# requires the out argument below to assign it; by the
            // return it holds whatever the call wrote.
            Int64 value;
            ErrorCode result = jalvador_GetAxisParameter_DEMAND_EDGES(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            // This line is only reached on Success, so a value written by a failing call is never
            // handed back.
            return value;
        }

        /// <summary>
        /// Reads DRIVE_INDEX as Int32; int and Int32 are the same type in C#, so a value read here
        /// can be passed straight to the setter below.
        /// </summary>
        public Int32 GetAxisParameter_DRIVE_INDEX(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_DRIVE_INDEX(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes DRIVE_INDEX; it uses the same handle check and error mapping as the getter, so a
        /// rejected write raises an exception rather than returning normally.
        /// </summary>
        public void SetAxisParameter_DRIVE_INDEX(int axis, int value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_DRIVE_INDEX(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads DRIVE_NEG_TORQUE as a signed 32-bit integer; no scaling or unit conversion is
        /// applied on this side.
        /// </summary>
        public Int32 GetAxisParameter_DRIVE_NEG_TORQUE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_DRIVE_NEG_TORQUE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes DRIVE_NEG_TORQUE exactly as given; the sign and magnitude are the caller's
        /// choice, since no clamping happens before the call.
        /// </summary>
        public void SetAxisParameter_DRIVE_NEG_TORQUE(int axis, int value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_DRIVE_NEG_TORQUE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads DRIVE_PARAMETER; the axis index is the only selector in this signature, and the
        /// result is returned as a raw Int32.
        /// </summary>
        public Int32 GetAxisParameter_DRIVE_PARAMETER(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_DRIVE_PARAMETER(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes DRIVE_PARAMETER; a read made right after a successful write goes through the same
        /// _connection, as long as the field is not changed in between.
        /// </summary>
        public void SetAxisParameter_DRIVE_PARAMETER(int axis, int value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_DRIVE_PARAMETER(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads DRIVE_POS_TORQUE the same way DRIVE_NEG_TORQUE is read above, as a signed 32-bit
        /// value with no conversion.
        /// </summary>
        public Int32 GetAxisParameter_DRIVE_POS_TORQUE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_DRIVE_POS_TORQUE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes DRIVE_POS_TORQUE; the int passes through unmodified, and a non-Success result
        /// throws before the method can return.
        /// </summary>
        public void SetAxisParameter_DRIVE_POS_TORQUE(int axis, int value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_DRIVE_POS_TORQUE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads DRIVE_SET_VAL for one axis as Int32; a zero handle throws before any read, so a
        /// zero result always comes from the call itself.
        /// </summary>
        public Int32 GetAxisParameter_DRIVE_SET_VAL(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_DRIVE_SET_VAL(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes DRIVE_SET_VAL; only the returned ErrorCode decides success, because the method
        /// gets nothing else back from the call.
        /// </summary>
        public void SetAxisParameter_DRIVE_SET_VAL(int axis, int value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_DRIVE_SET_VAL(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads DRIVE_VALUE as Int32 through the shared get pattern: handle check, out read,
        /// status check, return.
        /// </summary>
        public Int32 GetAxisParameter_DRIVE_VALUE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_DRIVE_VALUE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes DRIVE_VALUE; the argument is an int, so callers holding a wider type must narrow
        /// it before calling.
        /// </summary>
        public void SetAxisParameter_DRIVE_VALUE(int axis, int value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_DRIVE_VALUE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads FEED_OVERRIDE as a Double; the value is returned with no rounding or range check
        /// on this side.
        /// </summary>
        public Double GetAxisParameter_FEED_OVERRIDE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_FEED_OVERRIDE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes FEED_OVERRIDE as a Double; NaN and infinities are not filtered here and reach the
        /// call as they are.
        /// </summary>
        public void SetAxisParameter_FEED_OVERRIDE(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_FEED_OVERRIDE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads FORCE_ACCEL as a Double and returns it unchanged once the call reports Success.
        /// </summary>
        public Double GetAxisParameter_FORCE_ACCEL(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_FORCE_ACCEL(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes FORCE_ACCEL; a negative or zero Double is passed on as is, and any rejection must
        /// come back as a non-Success code.
        /// </summary>
        public void SetAxisParameter_FORCE_ACCEL(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_FORCE_ACCEL(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads FORCE_DECEL as a Double using the same handle and status handling as FORCE_ACCEL.
        /// </summary>
        public Double GetAxisParameter_FORCE_DECEL(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_FORCE_DECEL(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes FORCE_DECEL; the value is sent with the axis index and no local validation.
        /// </summary>
        public void SetAxisParameter_FORCE_DECEL(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_FORCE_DECEL(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads FORCE_JERK as a Double for the given axis.
        /// </summary>
        public Double GetAxisParameter_FORCE_JERK(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_FORCE_JERK(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes FORCE_JERK; as with the other Double setters, the method's only outcomes are a
        /// normal return on Success or an exception.
        /// </summary>
        public void SetAxisParameter_FORCE_JERK(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_FORCE_JERK(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads FRAME as Int32 for the axis; its return type matches the setter's parameter, so
        /// values round-trip without conversion.
        /// </summary>
        public Int32 GetAxisParameter_FRAME(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_FRAME(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes FRAME; the Int32 value reaches the call unchanged, with no check against a list
        /// of allowed frames.
        /// </summary>
        public void SetAxisParameter_FRAME(int axis, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_FRAME(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads FWD_START as a 16-bit signed value, range -32768 to 32767. Widening it to int is
        /// lossless.
        /// </summary>
        public Int16 GetAxisParameter_FWD_START(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int16 value;
            ErrorCode result = jalvador_GetAxisParameter_FWD_START(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes FWD_START as Int16; a caller with int 40000 must cast, and an unchecked
        /// (short)40000 becomes 40000 - 65536 = -25536, so check the range before casting.
        /// </summary>
        public void SetAxisParameter_FWD_START(int axis, Int16 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_FWD_START(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads POSI_SEQ_DELAY as Int32; no unit conversion is applied to the returned number.
        /// </summary>
        public Int32 GetAxisParameter_POSI_SEQ_DELAY(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_POSI_SEQ_DELAY(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes POSI_SEQ_DELAY as given; negative values are not rejected on this side.
        /// </summary>
        public void SetAxisParameter_POSI_SEQ_DELAY(int axis, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_POSI_SEQ_DELAY(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads POSI_SEQ_MODE as a plain Int32 rather than an enum, so any numeric value the call
        /// writes is returned.
        /// </summary>
        public Int32 GetAxisParameter_POSI_SEQ_MODE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_POSI_SEQ_MODE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes POSI_SEQ_MODE; since the parameter is a raw Int32, the compiler cannot restrict
        /// it to valid modes.
        /// </summary>
        public void SetAxisParameter_POSI_SEQ_MODE(int axis, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_POSI_SEQ_MODE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads PWM_CYCLE as UInt32, so the result is never negative; values above 2,147,483,647
        /// overflow an int if narrowed.
        /// </summary>
        public UInt32 GetAxisParameter_PWM_CYCLE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            UInt32 value;
            ErrorCode result = jalvador_GetAxisParameter_PWM_CYCLE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes PWM_CYCLE; an unchecked cast of int -1 to UInt32 gives 4,294,967,295, so convert
        /// signed values carefully before calling.
        /// </summary>
        public void SetAxisParameter_PWM_CYCLE(int axis, UInt32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_PWM_CYCLE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads PWM_MARK as UInt32, the same width and signedness as PWM_CYCLE.
        /// </summary>
        public UInt32 GetAxisParameter_PWM_MARK(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            UInt32 value;
            ErrorCode result = jalvador_GetAxisParameter_PWM_MARK(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes PWM_MARK; this method does not compare it against PWM_CYCLE, so any relation
        /// between the two is left to the call or the caller.
        /// </summary>
        public void SetAxisParameter_PWM_MARK(int axis, UInt32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_PWM_MARK(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads REG_INPUTS as Int32 for the axis and returns the raw number.
        /// </summary>
        public Int32 GetAxisParameter_REG_INPUTS(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_REG_INPUTS(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes REG_INPUTS; the Int32 goes to the call with no decoding or masking here.
        /// </summary>
        public void SetAxisParameter_REG_INPUTS(int axis, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_REG_INPUTS(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads REGIST_CONTROL as Int32 through the standard get pattern.
        /// </summary>
        public Int32 GetAxisParameter_REGIST_CONTROL(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetAxisParameter_REGIST_CONTROL(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes REGIST_CONTROL; a zero handle throws ConnectionContext before the value is sent
        /// anywhere.
        /// </summary>
        public void SetAxisParameter_REGIST_CONTROL(int axis, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_REGIST_CONTROL(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads REGIST_DELAY as a Double, which can carry fractional values that an integer type
        /// would drop.
        /// </summary>
        public Double GetAxisParameter_REGIST_DELAY(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_REGIST_DELAY(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes REGIST_DELAY as a Double with no rounding applied before the call.
        /// </summary>
        public void SetAxisParameter_REGIST_DELAY(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_REGIST_DELAY(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads REGIST_SPEED as a Double; the call fills the out value, and it is returned only on
        /// Success.
        /// </summary>
        public Double GetAxisParameter_REGIST_SPEED(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_REGIST_SPEED(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads REGIST_SPEEDB as a Double using the same steps as REGIST_SPEED, through a separate
        /// jalvador_ call.
        /// </summary>
        public Double GetAxisParameter_REGIST_SPEEDB(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_REGIST_SPEEDB(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads REV_START as Int16, the same type as FWD_START, so both fit in -32768 to 32767.
        /// </summary>
        public Int16 GetAxisParameter_REV_START(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int16 value;
            ErrorCode result = jalvador_GetAxisParameter_REV_START(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes REV_START as Int16; the cast caution given for FWD_START applies here in the same
        /// way.
        /// </summary>
        public void SetAxisParameter_REV_START(int axis, Int16 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_REV_START(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads TCP_DPOS as a Double for the given axis index.
        /// </summary>
        public Double GetAxisParameter_TCP_DPOS(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_TCP_DPOS(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads TCP_FS_LIMIT as a Double; the value is returned exactly as the call wrote it.
        /// </summary>
        public Double GetAxisParameter_TCP_FS_LIMIT(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_TCP_FS_LIMIT(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes TCP_FS_LIMIT; this method does not compare it with TCP_RS_LIMIT, so keeping the
        /// two consistent is up to the caller or the call.
        /// </summary>
        public void SetAxisParameter_TCP_FS_LIMIT(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_TCP_FS_LIMIT(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads TCP_RS_LIMIT as a Double through the standard get pattern.
        /// </summary>
        public Double GetAxisParameter_TCP_RS_LIMIT(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_TCP_RS_LIMIT(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes TCP_RS_LIMIT; the Double is sent unchanged together with the axis index.
        /// </summary>
        public void SetAxisParameter_TCP_RS_LIMIT(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_TCP_RS_LIMIT(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads TCP_UNITS as a Double; no zero check is made, so callers that divide by it must
        /// guard against 0.0 themselves.
        /// </summary>
        public Double GetAxisParameter_TCP_UNITS(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_TCP_UNITS(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes TCP_UNITS as given; zero or negative values are not rejected before the call.
        /// </summary>
        public void SetAxisParameter_TCP_UNITS(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_TCP_UNITS(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads ROBOT_FE as a Double for the axis.
        /// </summary>
        public Double GetAxisParameter_ROBOT_FE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_ROBOT_FE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads ROBOT_FE_LATCH as a Double; each call performs a fresh read, so no value is cached
        /// on this side.
        /// </summary>
        public Double GetAxisParameter_ROBOT_FE_LATCH(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_ROBOT_FE_LATCH(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads ROBOT_FE_RANGE as a Double, the form the setter below accepts.
        /// </summary>
        public Double GetAxisParameter_ROBOT_FE_RANGE(int axis)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Double value;
            ErrorCode result = jalvador_GetAxisParameter_ROBOT_FE_RANGE(handle, axis, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes ROBOT_FE_RANGE; a non-Success result throws, and the caller must decide whether
        /// to retry or stop.
        /// </summary>
        public void SetAxisParameter_ROBOT_FE_RANGE(int axis, Double value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetAxisParameter_ROBOT_FE_RANGE(handle, axis, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        #endregion Axis parameters

        #region Process parameters

        /// <summary>
        /// Reads PROC_STATUS by process index rather than axis. The out slot is a ProcessStatus
        /// enum, and because C# enums accept any underlying value, the result may match no named
        /// member.
        /// </summary>
        public ProcessStatus GetProcessParameter_PROC_STATUS(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ProcessStatus value;
            ErrorCode result = jalvador_GetProcessParameter_PROC_STATUS(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads ERROR_LINE for the process as Int32; zero and negative values are returned as is,
        /// with no meaning assigned here.
        /// </summary>
        public Int32 GetProcessParameter_ERROR_LINE(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetProcessParameter_ERROR_LINE(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads INDEVICE for the process as Int32.
        /// </summary>
        public Int32 GetProcessParameter_INDEVICE(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetProcessParameter_INDEVICE(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes INDEVICE; the process index and device number are both passed through without
        /// range checks.
        /// </summary>
        public void SetProcessParameter_INDEVICE(int process, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetProcessParameter_INDEVICE(handle, process, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads OUTDEVICE for the process, using the same pattern as INDEVICE.
        /// </summary>
        public Int32 GetProcessParameter_OUTDEVICE(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetProcessParameter_OUTDEVICE(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes OUTDEVICE; success is shown only by the method returning normally.
        /// </summary>
        public void SetProcessParameter_OUTDEVICE(int process, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetProcessParameter_OUTDEVICE(handle, process, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        /// <summary>
        /// Reads PMOVE as a Boolean for the process; the value the call writes is returned only
        /// when the status is Success.
        /// </summary>
        public Boolean GetProcessParameter_PMOVE(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Boolean value;
            ErrorCode result = jalvador_GetProcessParameter_PMOVE(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads PROC_LINE as Int32 for the process.
        /// </summary>
        public Int32 GetProcessParameter_PROC_LINE(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetProcessParameter_PROC_LINE(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads RUN_ERROR as a raw Int32 code; this code is separate from the ErrorCode used to
        /// report whether the read itself succeeded.
        /// </summary>
        public Int32 GetProcessParameter_RUN_ERROR(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetProcessParameter_RUN_ERROR(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Reads TICKS as Int64; narrowing it to int truncates counts above 2,147,483,647.
        /// </summary>
        public Int64 GetProcessParameter_TICKS(int process)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int64 value;
            ErrorCode result = jalvador_GetProcessParameter_TICKS(handle, process, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes TICKS as Int64; the full 64-bit value is passed, so no narrowing happens on this
        /// side.
        /// </summary>
        public void SetProcessParameter_TICKS(int process, Int64 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetProcessParameter_TICKS(handle, process, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }
        #endregion Process parameters

        #region Slot parameters

        /// <summary>
        /// Reads SERIAL_NUMBER by slot index rather than axis or process, returned as Int32.
        /// </summary>
        public Int32 GetSlotParameter_SERIAL_NUMBER(int slot)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            Int32 value;
            ErrorCode result = jalvador_GetSlotParameter_SERIAL_NUMBER(handle, slot, out value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return value;
        }

        /// <summary>
        /// Writes SERIAL_NUMBER for a slot, with the same handle check and status-to-exception
        /// mapping as every other method here.
        /// </summary>
        public void SetSlotParameter_SERIAL_NUMBER(int slot, Int32 value)
        {
            IntPtr handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode result = jalvador_SetSlotParameter_SERIAL_NUMBER(handle, slot, value);
            if (result != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(result);
            }
            return;
        }

        #endregion Slot parameters
    }
}
