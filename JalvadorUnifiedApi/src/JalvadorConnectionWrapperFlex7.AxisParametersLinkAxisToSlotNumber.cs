/*
 * Exposes per-axis parameters as typed get and set methods, each forwarding to a matching
 * jalvador_ function through the handle held in _connection. Every method follows the same steps:
 * copy the handle into a local, throw JalvadorConnectionException with ErrorCode.ConnectionContext
 * when it is IntPtr.Zero, then call the jalvador_ function and turn any return code other than
 * ErrorCode.Success into a JalvadorConnectionException carrying that code. Getters receive their
 * result through an out parameter and return it only after the code check passes. Setters pass the
 * value straight through and return nothing. The only state shared is the handle.
 */
using System;
using Jalvador.UnifiedApi;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        /// <summary>
        /// Reads LINK_AXIS as a short for the given axis. The axis number is passed through
        /// unchanged with no range check in this method, so any bounds rule is left to the
        /// jalvador_ function and would show up as a non-Success code.
        /// </summary>
        public short GetAxisParameter_LINK_AXIS(int axis)
        {
            // The field is read once into a local so the zero check and the call below use the
            // same handle value, even if _connection is reassigned between the two.
            var connection = _connection;
            // A zero handle fails here, before any call is made, and the exception carries
            // ErrorCode.ConnectionContext rather than a code returned by the callee.
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            // The result comes back in two parts: rc reports success or failure, and value is
            // filled through the out parameter.
            var rc = jalvador_GetAxisParameter_LINK_AXIS(connection, axis, out short value);
            // On failure value is dropped because the throw comes before the return, so callers
            // never receive a value from a call that reported an error.
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            // Reached only when the handle was non-zero and rc equalled ErrorCode.Success.
            return value;
        }
        /// <summary>
        /// Returns LOADED as a uint, so a result such as 3000000000 stays positive rather than
        /// wrapping to a negative int as it would in an int.
        /// </summary>
        public uint GetAxisParameter_LOADED(int axis)
        {
            // Same single read of the shared handle as in every other method here.
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_LOADED(connection, axis, out uint value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads LOOKAHEAD_FACTOR as a double. Whatever the callee writes, including NaN or
        /// infinity, is returned unchanged because no value check is made here.
        /// </summary>
        public double GetAxisParameter_LOOKAHEAD_FACTOR(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_LOOKAHEAD_FACTOR(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes LOOKAHEAD_FACTOR. The value is forwarded as given, with no range or NaN check,
        /// and only after the handle check passes, so with a zero handle nothing is sent at all.
        /// </summary>
        public void SetAxisParameter_LOOKAHEAD_FACTOR(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_LOOKAHEAD_FACTOR(connection, axis, value);
            // Setters return void, so a normal return is the only sign of success; any other code
            // surfaces as a JalvadorConnectionException holding that code.
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MARK as an int. Example: for axis 1 with a non-zero handle, if rc equals
        /// ErrorCode.Success and the callee stored 1 in value, the method returns 1; with any other
        /// rc it throws instead.
        /// </summary>
        public int GetAxisParameter_MARK(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MARK(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Same steps as GetAxisParameter_MARK, differing only in calling
        /// jalvador_GetAxisParameter_MARKB.
        /// </summary>
        public int GetAxisParameter_MARKB(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MARKB(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads MERGE as a bool filled through the out parameter of
        /// jalvador_GetAxisParameter_MERGE.
        /// </summary>
        public bool GetAxisParameter_MERGE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MERGE(connection, axis, out bool value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MERGE; the bool is handed to the callee unchanged once the handle check passes.
        /// </summary>
        public void SetAxisParameter_MERGE(int axis, bool value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            // The return code is the only feedback from a write, so it is checked just as in the
            // getters.
            var rc = jalvador_SetAxisParameter_MERGE(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_COUNT as an int.
        /// </summary>
        public int GetAxisParameter_MOVE_COUNT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_COUNT(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_COUNT. Zero and negative numbers are not rejected here; they reach
        /// jalvador_SetAxisParameter_MOVE_COUNT as given, and any refusal comes back as a
        /// non-Success code turned into an exception.
        /// </summary>
        public void SetAxisParameter_MOVE_COUNT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_COUNT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_PA as a double.
        /// </summary>
        public double GetAxisParameter_MOVE_PA(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_PA(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_PA. An int argument converts implicitly to double at the call site, so
        /// passing 5 sends 5.0.
        /// </summary>
        public void SetAxisParameter_MOVE_PA(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_PA(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_PA_CONT, typed int here, unlike the double used for MOVE_PA.
        /// </summary>
        public int GetAxisParameter_MOVE_PA_CONT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_PA_CONT(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_PA_CONT as an int; a failed write throws, so code after the call can assume
        /// the callee reported success.
        /// </summary>
        public void SetAxisParameter_MOVE_PA_CONT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_PA_CONT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_PA_IDLE as a double.
        /// </summary>
        public double GetAxisParameter_MOVE_PA_IDLE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_PA_IDLE(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_PA_IDLE with no check on the value before it is forwarded.
        /// </summary>
        public void SetAxisParameter_MOVE_PA_IDLE(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_PA_IDLE(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_PB as a double, following the same steps as GetAxisParameter_MOVE_PA with the
        /// B-suffixed function.
        /// </summary>
        public double GetAxisParameter_MOVE_PB(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_PB(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_PB as a double.
        /// </summary>
        public void SetAxisParameter_MOVE_PB(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_PB(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_PB_CONT as an int, matching the type used for MOVE_PA_CONT.
        /// </summary>
        public int GetAxisParameter_MOVE_PB_CONT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_PB_CONT(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_PB_CONT as an int.
        /// </summary>
        public void SetAxisParameter_MOVE_PB_CONT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_PB_CONT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVE_PB_IDLE as a double.
        /// </summary>
        public double GetAxisParameter_MOVE_PB_IDLE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVE_PB_IDLE(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVE_PB_IDLE; the double is forwarded unchanged.
        /// </summary>
        public void SetAxisParameter_MOVE_PB_IDLE(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVE_PB_IDLE(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVELINK_MODIFY as a double.
        /// </summary>
        public double GetAxisParameter_MOVELINK_MODIFY(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVELINK_MODIFY(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MOVELINK_MODIFY; a zero handle throws before the value is sent.
        /// </summary>
        public void SetAxisParameter_MOVELINK_MODIFY(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MOVELINK_MODIFY(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MOVES_BUFFERED as a short, so any result lies between -32768 and 32767.
        /// </summary>
        public short GetAxisParameter_MOVES_BUFFERED(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MOVES_BUFFERED(connection, axis, out short value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads MPOS as a double.
        /// </summary>
        public double GetAxisParameter_MPOS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            // The axis and the handle are the only inputs; nothing from earlier calls is cached,
            // so each read goes through the jalvador_ function again.
            var rc = jalvador_GetAxisParameter_MPOS(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads MSPEED as a double.
        /// </summary>
        public double GetAxisParameter_MSPEED(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MSPEED(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads MSPEED_FILTER as a double.
        /// </summary>
        public double GetAxisParameter_MSPEED_FILTER(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MSPEED_FILTER(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes MSPEED_FILTER with no local validation of the double.
        /// </summary>
        public void SetAxisParameter_MSPEED_FILTER(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_MSPEED_FILTER(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads MSPEEDF as a double.
        /// </summary>
        public double GetAxisParameter_MSPEEDF(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MSPEEDF(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Returns MTYPE as MotionType. The enum is filled directly through the out parameter and
        /// returned without an Enum.IsDefined check, so a number with no named member would still
        /// come back as a MotionType value.
        /// </summary>
        public MotionType GetAxisParameter_MTYPE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_MTYPE(connection, axis, out MotionType value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads NTYPE using the same MotionType enum and the same unchecked pass-through as
        /// GetAxisParameter_MTYPE.
        /// </summary>
        public MotionType GetAxisParameter_NTYPE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_NTYPE(connection, axis, out MotionType value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads OFFPOS as a double.
        /// </summary>
        public double GetAxisParameter_OFFPOS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_OFFPOS(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes OFFPOS; as with every setter here, the outcome is judged only by rc.
        /// </summary>
        public void SetAxisParameter_OFFPOS(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_OFFPOS(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads OPEN_WIN as a double.
        /// </summary>
        public double GetAxisParameter_OPEN_WIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_OPEN_WIN(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes OPEN_WIN; the value is sent only after the handle is known to be non-zero.
        /// </summary>
        public void SetAxisParameter_OPEN_WIN(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_OPEN_WIN(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads OUTLIMIT as an int.
        /// </summary>
        public int GetAxisParameter_OUTLIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_OUTLIMIT(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes OUTLIMIT as an int, forwarded without a range check.
        /// </summary>
        public void SetAxisParameter_OUTLIMIT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_OUTLIMIT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads OV_GAIN as a double.
        /// </summary>
        public double GetAxisParameter_OV_GAIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_OV_GAIN(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes OV_GAIN; NaN or infinity would be forwarded as is.
        /// </summary>
        public void SetAxisParameter_OV_GAIN(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_OV_GAIN(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads P_GAIN as a double.
        /// </summary>
        public double GetAxisParameter_P_GAIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_P_GAIN(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes P_GAIN as a double.
        /// </summary>
        public void SetAxisParameter_P_GAIN(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_P_GAIN(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads POS_DELAY as a double.
        /// </summary>
        public double GetAxisParameter_POS_DELAY(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_POS_DELAY(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes POS_DELAY; a non-Success code throws and nothing is returned.
        /// </summary>
        public void SetAxisParameter_POS_DELAY(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_POS_DELAY(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads PP_STEP as an int.
        /// </summary>
        public int GetAxisParameter_PP_STEP(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_PP_STEP(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes PP_STEP as an int; negative values are passed along unchanged.
        /// </summary>
        public void SetAxisParameter_PP_STEP(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_PP_STEP(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads PS_ENCODER as an int.
        /// </summary>
        public int GetAxisParameter_PS_ENCODER(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_PS_ENCODER(connection, axis, out int value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads RAISE_ANGLE as a double.
        /// </summary>
        public double GetAxisParameter_RAISE_ANGLE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_RAISE_ANGLE(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes RAISE_ANGLE; no unit conversion or clamping happens in this method.
        /// </summary>
        public void SetAxisParameter_RAISE_ANGLE(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_RAISE_ANGLE(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads REG_POS as a double.
        /// </summary>
        public double GetAxisParameter_REG_POS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REG_POS(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads REG_POSB, following the same steps as GetAxisParameter_REG_POS with the B-suffixed
        /// function.
        /// </summary>
        public double GetAxisParameter_REG_POSB(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REG_POSB(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads REMAIN as a double.
        /// </summary>
        public double GetAxisParameter_REMAIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REMAIN(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads REP_DIST as a double.
        /// </summary>
        public double GetAxisParameter_REP_DIST(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REP_DIST(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes REP_DIST with the double forwarded as given.
        /// </summary>
        public void SetAxisParameter_REP_DIST(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_REP_DIST(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads REP_OPTION as a short.
        /// </summary>
        public short GetAxisParameter_REP_OPTION(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REP_OPTION(connection, axis, out short value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes REP_OPTION as a short. A caller holding an int must cast, and in the default
        /// unchecked context 40000 cast to short becomes -25536 before it ever reaches this method.
        /// </summary>
        public void SetAxisParameter_REP_OPTION(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_REP_OPTION(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads REV_IN as a short.
        /// </summary>
        public short GetAxisParameter_REV_IN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REV_IN(connection, axis, out short value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes REV_IN; the short type bounds what can be sent to -32768 through 32767.
        /// </summary>
        public void SetAxisParameter_REV_IN(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_REV_IN(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads REV_JOG as a short.
        /// </summary>
        public short GetAxisParameter_REV_JOG(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_REV_JOG(connection, axis, out short value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes REV_JOG as a short, forwarded unchanged.
        /// </summary>
        public void SetAxisParameter_REV_JOG(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_REV_JOG(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads ROBOT_DPOS as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_DPOS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_ROBOT_DPOS(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads ROBOT_FS_LIMIT as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_FS_LIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_ROBOT_FS_LIMIT(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes ROBOT_FS_LIMIT; nothing here checks it against ROBOT_RS_LIMIT, so any ordering
        /// rule between the two is up to the callee.
        /// </summary>
        public void SetAxisParameter_ROBOT_FS_LIMIT(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_ROBOT_FS_LIMIT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads ROBOT_RS_LIMIT as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_RS_LIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_ROBOT_RS_LIMIT(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes ROBOT_RS_LIMIT as a double.
        /// </summary>
        public void SetAxisParameter_ROBOT_RS_LIMIT(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_ROBOT_RS_LIMIT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads ROBOT_SP_MODE as a short.
        /// </summary>
        public short GetAxisParameter_ROBOT_SP_MODE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_ROBOT_SP_MODE(connection, axis, out short value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes ROBOT_SP_MODE; the short is sent without checking it against any set of allowed
        /// values.
        /// </summary>
        public void SetAxisParameter_ROBOT_SP_MODE(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_ROBOT_SP_MODE(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Returns ROBOTSTATUS as the RobotStatus type, filled directly by the out parameter and
        /// returned without further checking.
        /// </summary>
        public RobotStatus GetAxisParameter_ROBOTSTATUS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            // The out variable is declared inline with the RobotStatus type, so the callee writes
            // straight into the value that is returned.
            var rc = jalvador_GetAxisParameter_ROBOTSTATUS(connection, axis, out RobotStatus value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Reads ROBOT_UNITS as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_UNITS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_ROBOT_UNITS(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes ROBOT_UNITS; zero or negative values are not rejected here.
        /// </summary>
        public void SetAxisParameter_ROBOT_UNITS(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_ROBOT_UNITS(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads RS_LIMIT as a double.
        /// </summary>
        public double GetAxisParameter_RS_LIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_RS_LIMIT(connection, axis, out double value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes RS_LIMIT as a double, with the same handle and code checks as the other setters.
        /// </summary>
        public void SetAxisParameter_RS_LIMIT(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_RS_LIMIT(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads SERVO as a bool.
        /// </summary>
        public bool GetAxisParameter_SERVO(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_SERVO(connection, axis, out bool value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            return value;
        }
        /// <summary>
        /// Writes SERVO with the given bool; whether the change took effect is reported only
        /// through rc.
        /// </summary>
        public void SetAxisParameter_SERVO(int axis, bool value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_SetAxisParameter_SERVO(connection, axis, value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
        }
        /// <summary>
        /// Reads SLOT_NUMBER as a short for the given axis.
        /// </summary>
        public short GetAxisParameter_SLOT_NUMBER(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var rc = jalvador_GetAxisParameter_SLOT_NUMBER(connection, axis, out short value);
            if (rc != ErrorCode.Success)
                throw new JalvadorConnectionException(rc);
            // As in every getter, this return is reached only after both the handle check and the
            // rc check have passed.
            return value;
        }
    }
}
