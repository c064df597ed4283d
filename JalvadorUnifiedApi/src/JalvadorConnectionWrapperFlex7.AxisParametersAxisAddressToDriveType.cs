/*
 * Gives per-axis controller parameters as get and set methods, each a thin wrapper over one
 * matching jalvador_ function. Every method copies the _connection handle into a local and throws
 * JalvadorConnectionException with ErrorCode.ConnectionContext when it is IntPtr.Zero. Otherwise it
 * makes exactly one jalvador_ call with that handle and the axis number. Any return code other than
 * ErrorCode.Ok becomes a JalvadorConnectionException carrying that code, and getters hand back their
 * out value only on Ok. The methods keep no state between calls and need no call order beyond a
 * non-zero handle.
 */
using System;

namespace Jalvador.UnifiedApi
{
    partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        #region "Extended Axis command and Parameter definitions"

        /// <summary>
        /// Reads AXIS_ADDRESS as an int. With a non-zero handle and an rc of ErrorCode.Ok, rval is
        /// returned as the call filled it. With any other rc the exception is thrown, and rval
        /// never reaches the caller.
        /// </summary>
        public int GetAxisParameter_AXIS_ADDRESS(int axis)
        {
            // Reading the field once into a local means the zero check and the jalvador_ call below
            // always use the same handle value, even if _connection is reassigned between them.
            IntPtr hConnection = _connection;
            // The check comes before the call so that no request goes out without a handle. The
            // caller then sees ErrorCode.ConnectionContext instead of a code from the jalvador_
            // function.
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            // The axis number is passed through unchecked. A negative or out-of-range axis is left
            // for the jalvador_ function to reject through its return code.
            rc = jalvador_GetAxisParameter_AXIS_ADDRESS(hConnection, axis, out rval);
            // Only ErrorCode.Ok counts as success. Every other value is wrapped unchanged in the
            // exception, so the caller can inspect the exact code.
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes AXIS_ADDRESS with the same int type the getter returns, so a value that was read
        /// can be written back as is. Success means only that the call returned Ok; nothing is read
        /// back to confirm what was stored.
        /// </summary>
        public void SetAxisParameter_AXIS_ADDRESS(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            // No field of this object changes before or after this call, so a throw here leaves
            // the wrapper exactly as it was.
            rc = jalvador_SetAxisParameter_AXIS_ADDRESS(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// AXIS_DECEL is fetched through its own jalvador_ function, separate from DECEL further down.
        /// This class does nothing to keep the two in step, so reading one says nothing about the
        /// other.
        /// </summary>
        public double GetAxisParameter_AXIS_DECEL(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_DECEL(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Forwards the double to jalvador_SetAxisParameter_AXIS_DECEL as given. NaN, infinities and
        /// negative values are not filtered here, so any rejection has to arrive as a non-Ok return
        /// code.
        /// </summary>
        public void SetAxisParameter_AXIS_DECEL(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_DECEL(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// AXIS_DPOS is read as a double through a jalvador_ function distinct from the one behind DPOS
        /// below. Called back to back, the two are separate requests taken at different moments.
        /// </summary>
        public double GetAxisParameter_AXIS_DPOS(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_DPOS(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Returns AXIS_ENABLE as a bool taken straight from the out parameter; this method does no
        /// integer-to-bool conversion of its own.
        /// </summary>
        public bool GetAxisParameter_AXIS_ENABLE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            bool rval;
            rc = jalvador_GetAxisParameter_AXIS_ENABLE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Takes a bool for AXIS_ENABLE and hands it unchanged to the jalvador_ setter. If that call
        /// returns anything but Ok, the exception carries the returned code.
        /// </summary>
        public void SetAxisParameter_AXIS_ENABLE(int axis, bool value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_ENABLE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// AXIS_ERROR_COUNT comes back as a signed int, and its sign is kept exactly as returned.
        /// </summary>
        public int GetAxisParameter_AXIS_ERROR_COUNT(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_AXIS_ERROR_COUNT(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writing AXIS_ERROR_COUNT, including a value of 0, goes through the same handle and
        /// return-code checks as any other value. Zero gets no special handling here.
        /// </summary>
        public void SetAxisParameter_AXIS_ERROR_COUNT(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_ERROR_COUNT(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads AXIS_FS_LIMIT as a double. Reading it together with AXIS_RS_LIMIT takes two
        /// separate calls, and either of them can throw on its own.
        /// </summary>
        public double GetAxisParameter_AXIS_FS_LIMIT(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_FS_LIMIT(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Sets AXIS_FS_LIMIT alone. Nothing here compares it with AXIS_RS_LIMIT, so any rule
        /// linking the two must be kept by the caller or reported through the return code.
        /// </summary>
        public void SetAxisParameter_AXIS_FS_LIMIT(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_FS_LIMIT(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads AXIS_MAX_JOG_SPEED as a double. A failed read never returns a default value such
        /// as 0; it throws instead, so a returned 0 is always a real reading.
        /// </summary>
        public double GetAxisParameter_AXIS_MAX_JOG_SPEED(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_MAX_JOG_SPEED(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Passes the double straight to the jalvador_ setter with no clamping. For example, -5.0 is
        /// sent as -5.0, and whether it is accepted shows only in rc.
        /// </summary>
        public void SetAxisParameter_AXIS_MAX_JOG_SPEED(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_MAX_JOG_SPEED(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Returns the AxisMode exactly as the call filled it. A value outside the declared
        /// AxisMode members would still be returned, because C# enums do not restrict their
        /// underlying values.
        /// </summary>
        public AxisMode GetAxisParameter_AXIS_MODE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            AxisMode rval;
            rc = jalvador_GetAxisParameter_AXIS_MODE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// C# allows any value of AxisMode's underlying type to be cast to the enum, so an
        /// undefined mode reaches the jalvador_ setter without a check in this method.
        /// </summary>
        public void SetAxisParameter_AXIS_MODE(int axis, AxisMode value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_MODE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads AXIS_RS_LIMIT as a double, independently of AXIS_FS_LIMIT above. The two readings
        /// are not taken together in a single call.
        /// </summary>
        public double GetAxisParameter_AXIS_RS_LIMIT(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_RS_LIMIT(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Sets AXIS_RS_LIMIT without consulting AXIS_FS_LIMIT. An inconsistent pair is only caught
        /// if the jalvador_ setter returns a non-Ok code.
        /// </summary>
        public void SetAxisParameter_AXIS_RS_LIMIT(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_RS_LIMIT(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads AXIS_SPEED as a double. On a zero handle it throws before any request, so the
        /// method cannot return a stale or guessed speed.
        /// </summary>
        public double GetAxisParameter_AXIS_SPEED(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_SPEED(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Forwards AXIS_SPEED unchanged. The same double type as the getter lets a caller save a
        /// value and restore it later without conversion.
        /// </summary>
        public void SetAxisParameter_AXIS_SPEED(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_SPEED(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads AXIS_UNITS as a double. The value is handed back raw, and this class applies no
        /// scaling with it to any other parameter.
        /// </summary>
        public double GetAxisParameter_AXIS_UNITS(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_AXIS_UNITS(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes AXIS_UNITS as given. A zero or negative value is not intercepted here, so it is
        /// accepted or refused only through rc.
        /// </summary>
        public void SetAxisParameter_AXIS_UNITS(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_AXIS_UNITS(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Returns the AxisStatus value as the call filled it. Testing or combining its members is
        /// left to the caller, and no setter is used here.
        /// </summary>
        public AxisStatus GetAxisParameter_AXISSTATUS(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            AxisStatus rval;
            rc = jalvador_GetAxisParameter_AXISSTATUS(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// BACKLASH_DIST uses long, a 64-bit type, so values beyond the int range pass through this
        /// layer without truncation.
        /// </summary>
        public long GetAxisParameter_BACKLASH_DIST(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            long rval;
            rc = jalvador_GetAxisParameter_BACKLASH_DIST(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Takes a long to match the getter. A caller holding an int converts implicitly with no
        /// loss, because every int fits in a long.
        /// </summary>
        public void SetAxisParameter_BACKLASH_DIST(int axis, long value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_BACKLASH_DIST(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads CHANGE_DIR_LAST as a double through its own jalvador_ function, following the same
        /// zero-handle and rc checks as every getter here.
        /// </summary>
        public double GetAxisParameter_CHANGE_DIR_LAST(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_CHANGE_DIR_LAST(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes CHANGE_DIR_LAST. The value is forwarded unchanged, and a non-Ok rc means the
        /// exception, not a partial write handled here.
        /// </summary>
        public void SetAxisParameter_CHANGE_DIR_LAST(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_CHANGE_DIR_LAST(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads CLOSE_WIN as a double. Any range it must lie in is enforced by the jalvador_ function,
        /// not by this wrapper.
        /// </summary>
        public double GetAxisParameter_CLOSE_WIN(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_CLOSE_WIN(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Sets CLOSE_WIN. The method returns nothing, so the only sign of success is that no
        /// exception was thrown.
        /// </summary>
        public void SetAxisParameter_CLOSE_WIN(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_CLOSE_WIN(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads CLUTCH_RATE as a double through jalvador_GetAxisParameter_CLUTCH_RATE. Its out value
        /// is discarded whenever rc is not Ok.
        /// </summary>
        public double GetAxisParameter_CLUTCH_RATE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_CLUTCH_RATE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes CLUTCH_RATE unchanged. A value of 0 or below is not treated specially here and is
        /// judged only by the returned code.
        /// </summary>
        public void SetAxisParameter_CLUTCH_RATE(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_CLUTCH_RATE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Returns CORNER_MODE as the CornerMode enum. As with AxisMode, an undefined underlying
        /// value is returned as is, with no validation in C#.
        /// </summary>
        public CornerMode GetAxisParameter_CORNER_MODE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            CornerMode rval;
            rc = jalvador_GetAxisParameter_CORNER_MODE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Forwards a CornerMode to the jalvador_ setter. Enum.IsDefined is not consulted, so a cast
        /// integer outside the declared members is sent unchanged.
        /// </summary>
        public void SetAxisParameter_CORNER_MODE(int axis, CornerMode value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_CORNER_MODE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Returns CORNER_STATE as a CornerState enum value, filled by the call and returned only
        /// when rc is Ok.
        /// </summary>
        public CornerState GetAxisParameter_CORNER_STATE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            CornerState rval;
            rc = jalvador_GetAxisParameter_CORNER_STATE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Sets CORNER_STATE with the same enum type the getter returns, so a value read earlier
        /// can be written back directly.
        /// </summary>
        public void SetAxisParameter_CORNER_STATE(int axis, CornerState value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_CORNER_STATE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads CREEP as a double. Like every getter here, it raises the handle error before the
        /// jalvador_ error, so a missing handle is never reported as a controller code.
        /// </summary>
        public double GetAxisParameter_CREEP(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_CREEP(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes CREEP. Values are not rounded or limited here, so whatever double is passed is
        /// exactly what the jalvador_ setter receives.
        /// </summary>
        public void SetAxisParameter_CREEP(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_CREEP(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads D_GAIN as a double. Each call is a fresh request, and this class caches nothing
        /// between reads.
        /// </summary>
        public double GetAxisParameter_D_GAIN(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_D_GAIN(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Sets D_GAIN in isolation. Changing several gains means several calls, and if a later one
        /// throws, the earlier successful writes are not undone.
        /// </summary>
        public void SetAxisParameter_D_GAIN(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_D_GAIN(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// DAC is read as an int, while DAC_SCALE below uses long. Combining the two in arithmetic
        /// needs the wider type to avoid overflow.
        /// </summary>
        public int GetAxisParameter_DAC(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DAC(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DAC as an int. A value computed as a long or double must be narrowed by the
        /// caller before it can be passed.
        /// </summary>
        public void SetAxisParameter_DAC(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DAC(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DAC_SCALE as a long. An int variable can only take the result after an explicit
        /// cast, which may truncate.
        /// </summary>
        public long GetAxisParameter_DAC_SCALE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            long rval;
            rc = jalvador_GetAxisParameter_DAC_SCALE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DAC_SCALE as a long, the same type the getter returns, so a round trip needs no
        /// conversion.
        /// </summary>
        public void SetAxisParameter_DAC_SCALE(int axis, long value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DAC_SCALE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DAC_OUT as an int. It has the same type as DAC, but the value comes from its own
        /// jalvador_ function and its own request.
        /// </summary>
        public int GetAxisParameter_DAC_OUT(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DAC_OUT(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DATUM_IN as a short, a 16-bit signed value in the range -32768 to 32767.
        /// </summary>
        public short GetAxisParameter_DATUM_IN(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            short rval;
            rc = jalvador_GetAxisParameter_DATUM_IN(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// The short parameter means an int must be cast by the caller. Under unchecked arithmetic,
        /// 40000 becomes 40000 - 65536 = -25536 before it ever reaches this method.
        /// </summary>
        public void SetAxisParameter_DATUM_IN(int axis, short value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DATUM_IN(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DECEL as a double through jalvador_GetAxisParameter_DECEL. It is a separate call from
        /// AXIS_DECEL and need not return the same number.
        /// </summary>
        public double GetAxisParameter_DECEL(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_DECEL(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DECEL only. AXIS_DECEL is untouched by this call, so setting both takes two
        /// calls, each of which can fail on its own.
        /// </summary>
        public void SetAxisParameter_DECEL(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DECEL(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DECEL_ANGLE as a double. The value is returned exactly as the call produced it,
        /// with no unit conversion here.
        /// </summary>
        public double GetAxisParameter_DECEL_ANGLE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_DECEL_ANGLE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DECEL_ANGLE unchanged. An angle outside any expected range is not caught here and
        /// can only fail through rc.
        /// </summary>
        public void SetAxisParameter_DECEL_ANGLE(int axis, double value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DECEL_ANGLE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DEMAND_SPEED as a double. This wrapper offers only the read, and each call
        /// reflects the value at the moment of that request.
        /// </summary>
        public double GetAxisParameter_DEMAND_SPEED(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_DEMAND_SPEED(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DPOS as a double through jalvador_GetAxisParameter_DPOS, distinct from the AXIS_DPOS
        /// getter above.
        /// </summary>
        public double GetAxisParameter_DPOS(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            double rval;
            rc = jalvador_GetAxisParameter_DPOS(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_CONTROL as an int. Any bit meaning is left to the caller; the integer is
        /// returned whole.
        /// </summary>
        public int GetAxisParameter_DRIVE_CONTROL(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_CONTROL(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_CONTROL as an int. A single call replaces the value sent, so changing one
        /// bit needs a read, a modification and this write, and another client could change the
        /// value in between.
        /// </summary>
        public void SetAxisParameter_DRIVE_CONTROL(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_CONTROL(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DRIVE_CONTROLWORD as an int, separately from DRIVE_CONTROL, through its own jalvador_
        /// function.
        /// </summary>
        public int GetAxisParameter_DRIVE_CONTROLWORD(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_CONTROLWORD(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_CONTROLWORD. Read-modify-write here is two independent calls with no
        /// locking, so concurrent writers can overwrite each other.
        /// </summary>
        public void SetAxisParameter_DRIVE_CONTROLWORD(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_CONTROLWORD(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DRIVE_CW_MODE as an int. No enum wraps it, so any integer the call returns is
        /// passed on unchanged.
        /// </summary>
        public int GetAxisParameter_DRIVE_CW_MODE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_CW_MODE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_CW_MODE as a plain int. Unlike the enum-typed modes, the compiler gives no
        /// help in picking a value.
        /// </summary>
        public void SetAxisParameter_DRIVE_CW_MODE(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_CW_MODE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DRIVE_CURRENT as a short, so results are limited to -32768 through 32767 by the
        /// type itself.
        /// </summary>
        public short GetAxisParameter_DRIVE_CURRENT(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            short rval;
            rc = jalvador_GetAxisParameter_DRIVE_CURRENT(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_ENABLE as a long, unlike AXIS_ENABLE, which uses bool. The two are separate
        /// parameters with separate calls.
        /// </summary>
        public long GetAxisParameter_DRIVE_ENABLE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            long rval;
            rc = jalvador_GetAxisParameter_DRIVE_ENABLE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_ENABLE as a long. Any value, not just 0 or 1, is forwarded, and acceptance
        /// shows only in rc.
        /// </summary>
        public void SetAxisParameter_DRIVE_ENABLE(int axis, long value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_ENABLE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DRIVE_FE as a long through its own jalvador_ call. It is independent of
        /// DRIVE_FE_LIMIT, so comparing the two takes two requests.
        /// </summary>
        public long GetAxisParameter_DRIVE_FE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            long rval;
            rc = jalvador_GetAxisParameter_DRIVE_FE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_FE_LIMIT as a long. It has the same type as DRIVE_FE, so the two can be
        /// compared without conversion.
        /// </summary>
        public long GetAxisParameter_DRIVE_FE_LIMIT(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            long rval;
            rc = jalvador_GetAxisParameter_DRIVE_FE_LIMIT(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_FE_LIMIT as a long. Nothing here checks it against the current DRIVE_FE
        /// reading.
        /// </summary>
        public void SetAxisParameter_DRIVE_FE_LIMIT(int axis, long value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_FE_LIMIT(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// DRIVE_INPUTS is a uint, so a reading with the top bit set, such as 0x80000000, comes out
        /// as 2147483648 rather than a negative number. Casting to int under unchecked arithmetic
        /// turns it back into -2147483648.
        /// </summary>
        public uint GetAxisParameter_DRIVE_INPUTS(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            uint rval;
            rc = jalvador_GetAxisParameter_DRIVE_INPUTS(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_MODE as an int and returns it unchanged whenever rc is Ok.
        /// </summary>
        public int GetAxisParameter_DRIVE_MODE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_MODE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_MODE as an int. Invalid modes are reported only by the jalvador_ setter's
        /// return code.
        /// </summary>
        public void SetAxisParameter_DRIVE_MODE(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_MODE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DRIVE_MONITOR as an int. It is a read only, and every call makes a new request.
        /// </summary>
        public int GetAxisParameter_DRIVE_MONITOR(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_MONITOR(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_PROFILE as an int through jalvador_GetAxisParameter_DRIVE_PROFILE, with the
        /// usual handle and rc checks.
        /// </summary>
        public int GetAxisParameter_DRIVE_PROFILE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_PROFILE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_PROFILE as an int. The same type as the getter makes saving and restoring a
        /// value a direct round trip.
        /// </summary>
        public void SetAxisParameter_DRIVE_PROFILE(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_PROFILE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }

        /// <summary>
        /// Reads DRIVE_STATUS as an int. Bit testing is left to the caller, and the wrapper returns
        /// the whole value.
        /// </summary>
        public int GetAxisParameter_DRIVE_STATUS(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_STATUS(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_TORQUE as an int, unlike DRIVE_CURRENT, which is a short. A caller storing
        /// both in one variable needs the wider type.
        /// </summary>
        public int GetAxisParameter_DRIVE_TORQUE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_TORQUE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Reads DRIVE_TYPE as an int. A failed read throws instead of returning 0, so 0 is only
        /// ever a genuine result.
        /// </summary>
        public int GetAxisParameter_DRIVE_TYPE(int axis)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            int rval;
            rc = jalvador_GetAxisParameter_DRIVE_TYPE(hConnection, axis, out rval);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
            return rval;
        }

        /// <summary>
        /// Writes DRIVE_TYPE as an int, checked only by the jalvador_ setter. As everywhere in this
        /// class, a non-Ok rc raises JalvadorConnectionException with that code.
        /// </summary>
        public void SetAxisParameter_DRIVE_TYPE(int axis, int value)
        {
            IntPtr hConnection = _connection;
            if (hConnection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode rc;
            rc = jalvador_SetAxisParameter_DRIVE_TYPE(hConnection, axis, value);
            if (rc != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(rc);
            }
        }
        #endregion
    }
}
