/*
 * Forwards reads and writes of single-axis parameters over a TCP connection to native
 * jalvador_GetAxisParameter_* and jalvador_SetAxisParameter_* functions, one getter and often a setter per
 * parameter. Every method takes the same path: it copies the _connection handle into a local and
 * throws a JalvadorConnectionException with ErrorCode.ConnectionContext when that handle is
 * IntPtr.Zero. Otherwise it makes the native call with the handle and axis number and turns any
 * ErrorCode other than Success into a JalvadorConnectionException carrying that code. Getters receive
 * their value through an out argument and return it only after the status is checked. The methods
 * share no state but the handle, so they can be called in any order while it is non-zero.
 */
using System;
using Jalvador.UnifiedApi;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Wrapper for TCP connections to Jalvador motion controllers.
    /// </summary>
    internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        #region Parameter Commands

        #region JOGSPEED

        /// <summary>
        /// Reads JOGSPEED for the given axis as a double. The axis number goes to the native call
        /// unchanged, with no range check here, so an axis the controller rejects shows up only as
        /// a JalvadorConnectionException carrying the returned code.
        /// </summary>
        public double GetAxisParameter_JOGSPEED(int axis)
        {
            // The field is read once into a local, so the handle tested against IntPtr.Zero is
            // exactly the handle passed to the native call, even if _connection changes between
            // the two steps.
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                // A zero handle leaves nothing to send the request to. For example,
                // GetAxisParameter_JOGSPEED(0) on such a wrapper throws with
                // ErrorCode.ConnectionContext and never reaches the native function.
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // Despite its name, this holds the status code returned by the native function, not an
            // exception object; only ErrorCode.Success counts as success.
            ErrorCode exception;
            double result;
            // The native function writes the parameter into result through the out argument and
            // reports success or failure separately in its return value.
            exception = jalvador_GetAxisParameter_JOGSPEED(connection, axis, out result);

            // On any other code, result is dropped and never returned, so a caller never receives
            // a value from a call that reported failure.
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes JOGSPEED for the given axis, passing value as given with no clamping or range
        /// check on this side. It returns nothing on success; a zero handle or any non-success
        /// status ends in a JalvadorConnectionException.
        /// </summary>
        public void SetAxisParameter_JOGSPEED(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // The status is checked at once. A failed write leaves nothing to undo in this object,
            // because the wrapper keeps no copy of parameter values.
            ErrorCode exception = jalvador_SetAxisParameter_JOGSPEED(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region LINK_AXIS

        /// <summary>
        /// Reads LINK_AXIS as a 16-bit short, with the same handle check and error path as the
        /// other getters.
        /// </summary>
        public short GetAxisParameter_LINK_AXIS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            short result;
            // The out argument is typed short, so the returned value always fits the 16-bit range
            // and needs no narrowing here.
            exception = jalvador_GetAxisParameter_LINK_AXIS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region LOADED

        /// <summary>
        /// Reads LOADED as an unsigned 32-bit value, the only uint result among these getters, so
        /// comparing it with int values needs a cast or widening on the caller's side.
        /// </summary>
        public uint GetAxisParameter_LOADED(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            uint result;
            exception = jalvador_GetAxisParameter_LOADED(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region LOOKAHEAD_FACTOR

        /// <summary>
        /// Reads LOOKAHEAD_FACTOR for one axis as a double.
        /// </summary>
        public double GetAxisParameter_LOOKAHEAD_FACTOR(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_LOOKAHEAD_FACTOR(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes LOOKAHEAD_FACTOR. The double reaches the native call unchanged, and an unsuitable
        /// value is reported only if the native function returns a non-success code.
        /// </summary>
        public void SetAxisParameter_LOOKAHEAD_FACTOR(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_LOOKAHEAD_FACTOR(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MARK

        /// <summary>
        /// Reads MARK as an int, taken straight from the out argument with no conversion.
        /// </summary>
        public int GetAxisParameter_MARK(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_MARK(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region MARKB

        /// <summary>
        /// Reads MARKB as an int by the same steps as GetAxisParameter_MARK, but through its own
        /// native entry point.
        /// </summary>
        public int GetAxisParameter_MARKB(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_MARKB(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region MERGE

        /// <summary>
        /// Reads MERGE as a bool. The native function fills a managed bool through the out
        /// argument, and the value is returned only when the status is Success.
        /// </summary>
        public bool GetAxisParameter_MERGE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            bool result;
            exception = jalvador_GetAxisParameter_MERGE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MERGE from a bool. A failure from the native side becomes a
        /// JalvadorConnectionException with its code, and nothing in this object changes.
        /// </summary>
        public void SetAxisParameter_MERGE(int axis, bool value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MERGE(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_COUNT

        /// <summary>
        /// Reads MOVE_COUNT as an int.
        /// </summary>
        public int GetAxisParameter_MOVE_COUNT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_MOVE_COUNT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_COUNT from an int. Nothing here checks for negative or zero values; they
        /// reach the native call as given, and only its status decides whether an exception
        /// follows.
        /// </summary>
        public void SetAxisParameter_MOVE_COUNT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_COUNT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_PA

        /// <summary>
        /// Reads MOVE_PA as a double.
        /// </summary>
        public double GetAxisParameter_MOVE_PA(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MOVE_PA(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_PA as a double. Like every setter here, it tests the local copy of the
        /// handle first, so with a zero handle the value is never sent.
        /// </summary>
        public void SetAxisParameter_MOVE_PA(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_PA(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_PA_CONT

        /// <summary>
        /// Reads MOVE_PA_CONT as an int, unlike MOVE_PA and MOVE_PA_IDLE, which are read as
        /// doubles; mixing these up in caller code changes the numeric type received.
        /// </summary>
        public int GetAxisParameter_MOVE_PA_CONT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_MOVE_PA_CONT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_PA_CONT from an int.
        /// </summary>
        public void SetAxisParameter_MOVE_PA_CONT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_PA_CONT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_PA_IDLE

        /// <summary>
        /// Reads MOVE_PA_IDLE as a double.
        /// </summary>
        public double GetAxisParameter_MOVE_PA_IDLE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MOVE_PA_IDLE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_PA_IDLE as a double.
        /// </summary>
        public void SetAxisParameter_MOVE_PA_IDLE(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_PA_IDLE(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_PB

        /// <summary>
        /// Reads MOVE_PB as a double. The MOVE_PB members use the same types as their MOVE_PA
        /// counterparts: double for the plain and _IDLE forms, int for the _CONT form.
        /// </summary>
        public double GetAxisParameter_MOVE_PB(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MOVE_PB(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_PB as a double.
        /// </summary>
        public void SetAxisParameter_MOVE_PB(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_PB(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_PB_CONT

        /// <summary>
        /// Reads MOVE_PB_CONT as an int.
        /// </summary>
        public int GetAxisParameter_MOVE_PB_CONT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_MOVE_PB_CONT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_PB_CONT from an int.
        /// </summary>
        public void SetAxisParameter_MOVE_PB_CONT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_PB_CONT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVE_PB_IDLE

        /// <summary>
        /// Reads MOVE_PB_IDLE as a double.
        /// </summary>
        public double GetAxisParameter_MOVE_PB_IDLE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MOVE_PB_IDLE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVE_PB_IDLE as a double.
        /// </summary>
        public void SetAxisParameter_MOVE_PB_IDLE(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVE_PB_IDLE(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVELINK_MODIFY

        /// <summary>
        /// Reads MOVELINK_MODIFY as a double.
        /// </summary>
        public double GetAxisParameter_MOVELINK_MODIFY(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MOVELINK_MODIFY(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MOVELINK_MODIFY as a double, with the same handle check and status handling as
        /// the other setters.
        /// </summary>
        public void SetAxisParameter_MOVELINK_MODIFY(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MOVELINK_MODIFY(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MOVES_BUFFERED

        /// <summary>
        /// Reads MOVES_BUFFERED as a short.
        /// </summary>
        public short GetAxisParameter_MOVES_BUFFERED(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            short result;
            // As with the other getters, a failed read leaves result unused; only the status code
            // is passed on inside the exception.
            exception = jalvador_GetAxisParameter_MOVES_BUFFERED(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region MPOS

        /// <summary>
        /// Reads MPOS as a double.
        /// </summary>
        public double GetAxisParameter_MPOS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MPOS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region MSPEED

        /// <summary>
        /// Reads MSPEED as a double.
        /// </summary>
        public double GetAxisParameter_MSPEED(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MSPEED(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region MSPEED_FILTER

        /// <summary>
        /// Reads MSPEED_FILTER as a double.
        /// </summary>
        public double GetAxisParameter_MSPEED_FILTER(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MSPEED_FILTER(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes MSPEED_FILTER as a double.
        /// </summary>
        public void SetAxisParameter_MSPEED_FILTER(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_MSPEED_FILTER(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region MSPEEDF

        /// <summary>
        /// Reads MSPEEDF as a double through its own native entry point, separate from those used
        /// for MSPEED and MSPEED_FILTER.
        /// </summary>
        public double GetAxisParameter_MSPEEDF(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_MSPEEDF(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region MTYPE

        /// <summary>
        /// Reads MTYPE and returns it as a MotionType. The native call fills the enum directly
        /// through the out argument, and nothing here checks that the number matches a named
        /// member, so an unnamed value comes back as a plain enum value.
        /// </summary>
        public MotionType GetAxisParameter_MTYPE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            MotionType result;
            // The status is tested before result is used, so an enum value is never returned from
            // a failed call.
            exception = jalvador_GetAxisParameter_MTYPE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region NTYPE

        /// <summary>
        /// Reads NTYPE, also as a MotionType, by the same path as GetAxisParameter_MTYPE and with
        /// the same lack of a check on named members.
        /// </summary>
        public MotionType GetAxisParameter_NTYPE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            MotionType result;
            exception = jalvador_GetAxisParameter_NTYPE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region OFFPOS

        /// <summary>
        /// Reads OFFPOS as a double.
        /// </summary>
        public double GetAxisParameter_OFFPOS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_OFFPOS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes OFFPOS as a double.
        /// </summary>
        public void SetAxisParameter_OFFPOS(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_OFFPOS(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region OPEN_WIN

        /// <summary>
        /// Reads OPEN_WIN as a double.
        /// </summary>
        public double GetAxisParameter_OPEN_WIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_OPEN_WIN(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes OPEN_WIN as a double.
        /// </summary>
        public void SetAxisParameter_OPEN_WIN(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_OPEN_WIN(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region OUTLIMIT

        /// <summary>
        /// Reads OUTLIMIT as an int.
        /// </summary>
        public int GetAxisParameter_OUTLIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_OUTLIMIT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes OUTLIMIT from an int.
        /// </summary>
        public void SetAxisParameter_OUTLIMIT(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_OUTLIMIT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region OV_GAIN

        /// <summary>
        /// Reads OV_GAIN as a double.
        /// </summary>
        public double GetAxisParameter_OV_GAIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_OV_GAIN(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes OV_GAIN as a double. The value is sent as given, so a caller that needs limits
        /// must apply them before calling.
        /// </summary>
        public void SetAxisParameter_OV_GAIN(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_OV_GAIN(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region P_GAIN

        /// <summary>
        /// Reads P_GAIN as a double.
        /// </summary>
        public double GetAxisParameter_P_GAIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_P_GAIN(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes P_GAIN as a double. A non-success status from the native call throws after the
        /// call returns, so the caller gets no return value to inspect.
        /// </summary>
        public void SetAxisParameter_P_GAIN(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_P_GAIN(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region POS_DELAY

        /// <summary>
        /// Reads POS_DELAY as a double.
        /// </summary>
        public double GetAxisParameter_POS_DELAY(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_POS_DELAY(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes POS_DELAY as a double.
        /// </summary>
        public void SetAxisParameter_POS_DELAY(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_POS_DELAY(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region PP_STEP

        /// <summary>
        /// Reads PP_STEP as an int.
        /// </summary>
        public int GetAxisParameter_PP_STEP(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_PP_STEP(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes PP_STEP from an int.
        /// </summary>
        public void SetAxisParameter_PP_STEP(int axis, int value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_PP_STEP(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region PS_ENCODER

        /// <summary>
        /// Reads PS_ENCODER as an int.
        /// </summary>
        public int GetAxisParameter_PS_ENCODER(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            int result;
            exception = jalvador_GetAxisParameter_PS_ENCODER(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region RAISE_ANGLE

        /// <summary>
        /// Reads RAISE_ANGLE as a double.
        /// </summary>
        public double GetAxisParameter_RAISE_ANGLE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_RAISE_ANGLE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes RAISE_ANGLE as a double.
        /// </summary>
        public void SetAxisParameter_RAISE_ANGLE(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_RAISE_ANGLE(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region REG_POS

        /// <summary>
        /// Reads REG_POS as a double.
        /// </summary>
        public double GetAxisParameter_REG_POS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_REG_POS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region REG_POSB

        /// <summary>
        /// Reads REG_POSB as a double through its own native entry point, in the same way as
        /// GetAxisParameter_REG_POS.
        /// </summary>
        public double GetAxisParameter_REG_POSB(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_REG_POSB(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region REMAIN

        /// <summary>
        /// Reads REMAIN as a double.
        /// </summary>
        public double GetAxisParameter_REMAIN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_REMAIN(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region REP_DIST

        /// <summary>
        /// Reads REP_DIST as a double.
        /// </summary>
        public double GetAxisParameter_REP_DIST(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_REP_DIST(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes REP_DIST as a double.
        /// </summary>
        public void SetAxisParameter_REP_DIST(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_REP_DIST(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region REP_OPTION

        /// <summary>
        /// Reads REP_OPTION as a short.
        /// </summary>
        public short GetAxisParameter_REP_OPTION(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            short result;
            exception = jalvador_GetAxisParameter_REP_OPTION(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes REP_OPTION from a short. A caller holding an int must cast explicitly, because C#
        /// has no implicit int-to-short conversion, and an unchecked cast of a larger number
        /// silently keeps only the low 16 bits.
        /// </summary>
        public void SetAxisParameter_REP_OPTION(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // The short is passed to the native call as is, with no widening or range check on
            // this side.
            ErrorCode exception = jalvador_SetAxisParameter_REP_OPTION(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region REV_IN

        /// <summary>
        /// Reads REV_IN as a short.
        /// </summary>
        public short GetAxisParameter_REV_IN(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            short result;
            exception = jalvador_GetAxisParameter_REV_IN(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes REV_IN from a short; the same cast rule as for REP_OPTION applies to callers
        /// holding an int.
        /// </summary>
        public void SetAxisParameter_REV_IN(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_REV_IN(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region REV_JOG

        /// <summary>
        /// Reads REV_JOG as a short.
        /// </summary>
        public short GetAxisParameter_REV_JOG(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            short result;
            exception = jalvador_GetAxisParameter_REV_JOG(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes REV_JOG from a short.
        /// </summary>
        public void SetAxisParameter_REV_JOG(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_REV_JOG(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region ROBOT_DPOS

        /// <summary>
        /// Reads ROBOT_DPOS as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_DPOS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_ROBOT_DPOS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region ROBOT_FS_LIMIT

        /// <summary>
        /// Reads ROBOT_FS_LIMIT as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_FS_LIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_ROBOT_FS_LIMIT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes ROBOT_FS_LIMIT as a double.
        /// </summary>
        public void SetAxisParameter_ROBOT_FS_LIMIT(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_ROBOT_FS_LIMIT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region ROBOT_RS_LIMIT

        /// <summary>
        /// Reads ROBOT_RS_LIMIT as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_RS_LIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_ROBOT_RS_LIMIT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes ROBOT_RS_LIMIT as a double. Nothing here compares it with ROBOT_FS_LIMIT, so any
        /// relation between the two is left to the caller and to the status returned by the native
        /// call.
        /// </summary>
        public void SetAxisParameter_ROBOT_RS_LIMIT(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_ROBOT_RS_LIMIT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region ROBOT_SP_MODE

        /// <summary>
        /// Reads ROBOT_SP_MODE as a short.
        /// </summary>
        public short GetAxisParameter_ROBOT_SP_MODE(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            short result;
            exception = jalvador_GetAxisParameter_ROBOT_SP_MODE(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes ROBOT_SP_MODE from a short.
        /// </summary>
        public void SetAxisParameter_ROBOT_SP_MODE(int axis, short value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_ROBOT_SP_MODE(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region ROBOTSTATUS

        /// <summary>
        /// Reads ROBOTSTATUS and returns it as a RobotStatus, filled directly by the native call
        /// through the out argument with no check against named members.
        /// </summary>
        public RobotStatus GetAxisParameter_ROBOTSTATUS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            RobotStatus result;
            // Only a Success status lets the RobotStatus value out; every other code becomes the
            // exception.
            exception = jalvador_GetAxisParameter_ROBOTSTATUS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion

        #region ROBOT_UNITS

        /// <summary>
        /// Reads ROBOT_UNITS as a double.
        /// </summary>
        public double GetAxisParameter_ROBOT_UNITS(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_ROBOT_UNITS(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes ROBOT_UNITS as a double. The value is sent as given, so a zero or negative value
        /// is rejected only if the native call returns a non-success code.
        /// </summary>
        public void SetAxisParameter_ROBOT_UNITS(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_ROBOT_UNITS(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region RS_LIMIT

        /// <summary>
        /// Reads RS_LIMIT as a double.
        /// </summary>
        public double GetAxisParameter_RS_LIMIT(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            double result;
            exception = jalvador_GetAxisParameter_RS_LIMIT(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }
        /// <summary>
        /// Writes RS_LIMIT as a double.
        /// </summary>
        public void SetAxisParameter_RS_LIMIT(int axis, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception = jalvador_SetAxisParameter_RS_LIMIT(connection, axis, value);
            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
        }

        #endregion

        #region SERVO

        /// <summary>
        /// Reads SERVO as a bool by the same path as GetAxisParameter_MERGE: the handle check, then
        /// the native call, then the status test.
        /// </summary>
        public bool GetAxisParameter_SERVO(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ErrorCode exception;
            bool result;
            // The native function fills result and returns its status. If the status is not
            // Success, result is discarded and the caller gets a JalvadorConnectionException with the
            // code instead of a true or false answer.
            exception = jalvador_GetAxisParameter_SERVO(connection, axis, out result);

            if (exception != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(exception);
            }
            return result;
        }

        #endregion
        #endregion
    }
}
