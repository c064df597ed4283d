/*
 * Every member follows one fixed sequence for a single axis. It copies the inherited native
 * connection handle into a local, and throws a JalvadorConnectionException with
 * ErrorCode.ConnectionContext if that handle is IntPtr.Zero. It then calls the matching jalvador_
 * driver function and throws a JalvadorConnectionException carrying the driver's own return code if
 * that code is anything but ErrorCode.Success. Getters receive the value through an out argument
 * and hand it back only after that check, while setters return nothing. The members share only the
 * _connection handle, which none of them change, and the code needs no call order beyond a
 * non-zero handle. Values of types short, int, double, bool and SyncControl pass to and from the
 * driver unchanged, with no axis or range checks in this layer.
 */
namespace Jalvador.UnifiedApi
{
    using System;

    /// <summary>
    /// Class for PCMCAT connections.
    /// </summary>
    internal partial class JalvadorConnectionWrapperPCMCAT :
        JalvadorConnectionWrapperBase,
        IJalvadorConnection,
        IDisposable
    {
        /// <summary>
        /// Writes the slot number as a short, the narrowest setter type here. A caller holding an
        /// int must cast it, and in C#'s default unchecked context a value outside -32768..32767
        /// wraps before it ever reaches the driver.
        /// </summary>
        public void SetAxisParameter_SLOT_NUMBER(int axis, short value)
        {
            // The field is read once, so the zero check and the driver call below use the same
            // handle value even if another thread changes _connection between the two steps.
            var connection = this._connection;

            // A zero handle means there is no connection context. The method throws before the
            // driver is called, so the driver never receives a zero handle from this class.
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // The axis and the value are handed over exactly as the caller gave them. This method
            // checks neither one, so any rejection of them can only come back as the driver's
            // return code.
            var returnCode = jalvador_SetAxisParameter_SLOT_NUMBER(connection, axis, value);

            // Any code other than Success is wrapped unchanged. A caller can tell a driver failure
            // from the no-connection case above by the code the exception carries.
            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads the axis speed as a double. For example, with a live handle and the driver
        /// answering Success with 250.0, the method returns 250.0. With any other code it throws,
        /// and the out value is discarded.
        /// </summary>
        public double GetAxisParameter_SPEED(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // The out variable is declared inline and is used only after the success check below,
            // so a value from a failed call never escapes.
            var returnCode = jalvador_GetAxisParameter_SPEED(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            // This line is reached only when both checks have passed, so a returned value always
            // comes from a call that reported Success.
            return value;
        }

        /// <summary>
        /// Sets the axis speed. The double is forwarded as given, so negative numbers, zero, NaN
        /// and infinity are not filtered here and reach the driver as they are.
        /// </summary>
        public void SetAxisParameter_SPEED(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SPEED(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SRAMP as an int, unlike the double speed values around it, so this getter never
        /// yields a fractional result.
        /// </summary>
        public int GetAxisParameter_SRAMP(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SRAMP(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// The handle is checked before the driver is called. A call on a wrapper with a zero
        /// handle therefore fails with ConnectionContext even when the value itself would also have
        /// been rejected.
        /// </summary>
        public void SetAxisParameter_SRAMP(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SRAMP(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads S_REF as an int, the same type the setter below takes, so a value read here can be
        /// written back without conversion.
        /// </summary>
        public int GetAxisParameter_S_REF(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_S_REF(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes S_REF. Each call is its own driver round trip with its own handle check, so a
        /// group of writes is not atomic. If the third write throws, nothing here undoes the
        /// earlier writes that returned Success.
        /// </summary>
        public void SetAxisParameter_S_REF(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_S_REF(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads S_REF_OUT through its own driver function, separate from S_REF. The two values are
        /// fetched by independent calls, and this layer never relates them.
        /// </summary>
        public int GetAxisParameter_S_REF_OUT(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_S_REF_OUT(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Example: SetAxisParameter_S_REF_OUT(2, 0) with a zero handle throws ConnectionContext.
        /// With a live handle it passes axis 2 and value 0 to the driver and returns without a
        /// value when the code is Success.
        /// </summary>
        public void SetAxisParameter_S_REF_OUT(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_S_REF_OUT(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Returns START_DIR_LAST as a double exactly as the driver delivered it. No rounding or
        /// conversion happens in this layer.
        /// </summary>
        public double GetAxisParameter_START_DIR_LAST(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_START_DIR_LAST(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// The method returns nothing, so success is signalled only by returning without an
        /// exception. A caller cannot check a result value instead.
        /// </summary>
        public void SetAxisParameter_START_DIR_LAST(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_START_DIR_LAST(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Each getter makes a fresh driver call and nothing is cached. Two reads of
        /// STARTMOVE_SPEED in a row may differ if the value changes in between.
        /// </summary>
        public double GetAxisParameter_STARTMOVE_SPEED(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_STARTMOVE_SPEED(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// The return code is never handed back directly. It reaches the caller only inside the
        /// thrown JalvadorConnectionException, so the caller must catch that exception to learn why a
        /// write failed.
        /// </summary>
        public void SetAxisParameter_STARTMOVE_SPEED(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_STARTMOVE_SPEED(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// STOP_ANGLE is passed through in whatever units the driver uses. No conversion between
        /// angle units happens here.
        /// </summary>
        public double GetAxisParameter_STOP_ANGLE(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_STOP_ANGLE(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writing the same STOP_ANGLE twice makes two driver calls. Nothing here skips a write
        /// whose value has not changed.
        /// </summary>
        public void SetAxisParameter_STOP_ANGLE(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_STOP_ANGLE(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Returns SYNC_AXIS as an int with no check against the axis argument or against any axis
        /// range.
        /// </summary>
        public int GetAxisParameter_SYNC_AXIS(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_AXIS(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Example: SetAxisParameter_SYNC_AXIS(4, 4) is not rejected in this method. Whether such a
        /// pairing is allowed is decided only by the code the driver returns.
        /// </summary>
        public void SetAxisParameter_SYNC_AXIS(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_AXIS(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// The out argument is typed SyncControl, so the driver's result lands directly in that
        /// type. No cast or mapping from a raw number happens in this method.
        /// </summary>
        public SyncControl GetAxisParameter_SYNC_CONTROL(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_CONTROL(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// The SyncControl value is forwarded unchanged. Any checking of which values are
        /// acceptable is left to the driver's return code.
        /// </summary>
        public void SetAxisParameter_SYNC_CONTROL(int axis, SyncControl value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_CONTROL(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SYNC_DPOS as a double. On failure the caller never sees a default 0.0, because the
        /// method throws before the return.
        /// </summary>
        public double GetAxisParameter_SYNC_DPOS(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_DPOS(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes SYNC_DPOS. The axis index may be negative or very large, and it is still passed
        /// through unchecked.
        /// </summary>
        public void SetAxisParameter_SYNC_DPOS(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_DPOS(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SYNC_DWELL as an int. Every exit from the method is either the return after
        /// Success or one of the two throws.
        /// </summary>
        public int GetAxisParameter_SYNC_DWELL(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_DWELL(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Example: with a live handle, SetAxisParameter_SYNC_DWELL(1, 50) hands 1 and 50 to the
        /// driver. A failure code such as one the driver uses for a bad axis is rethrown unchanged.
        /// </summary>
        public void SetAxisParameter_SYNC_DWELL(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_DWELL(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SYNC_FLIGHT as an int, the type the setter below accepts.
        /// </summary>
        public int GetAxisParameter_SYNC_FLIGHT(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_FLIGHT(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes SYNC_FLIGHT. A zero handle stops the call before the driver runs, so a value
        /// written while disconnected is not queued for later.
        /// </summary>
        public void SetAxisParameter_SYNC_FLIGHT(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_FLIGHT(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SYNC_PAUSE. The _connection field is read afresh on every call, so if it becomes
        /// zero between calls, later calls fail with ConnectionContext.
        /// </summary>
        public int GetAxisParameter_SYNC_PAUSE(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_PAUSE(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes SYNC_PAUSE with the same handle-then-driver order as every other member. An
        /// exception is the only sign that the write did not take effect.
        /// </summary>
        public void SetAxisParameter_SYNC_PAUSE(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_PAUSE(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SYNC_TIME as an int.
        /// </summary>
        public int GetAxisParameter_SYNC_TIME(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_TIME(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes SYNC_TIME unchanged. Zero and negative ints are not filtered out here.
        /// </summary>
        public void SetAxisParameter_SYNC_TIME(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_TIME(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads SYNC_TIMER as an int through its own driver function, separate from SYNC_TIME, so
        /// the two readings are taken by independent calls.
        /// </summary>
        public int GetAxisParameter_SYNC_TIMER(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_TIMER(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Reads SYNC_WITHDRAW as a double. Example: a Success answer of 12.5 is returned as 12.5,
        /// with no scaling in this method.
        /// </summary>
        public double GetAxisParameter_SYNC_WITHDRAW(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_SYNC_WITHDRAW(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes SYNC_WITHDRAW. This layer does not compare the written value with a later read.
        /// </summary>
        public void SetAxisParameter_SYNC_WITHDRAW(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_SYNC_WITHDRAW(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads TABLE_POINTER as a double, not an integer index, so fractional values pass through
        /// as the driver reports them.
        /// </summary>
        public double GetAxisParameter_TABLE_POINTER(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_TABLE_POINTER(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes TABLE_POINTER. A double such as 3.75 is forwarded without rounding to a whole
        /// number.
        /// </summary>
        public void SetAxisParameter_TABLE_POINTER(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_TABLE_POINTER(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads TANG_DIRECTION as a double and applies no normalisation to any range.
        /// </summary>
        public double GetAxisParameter_TANG_DIRECTION(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_TANG_DIRECTION(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes TANG_DIRECTION unchanged. Values beyond one full turn are not wrapped here.
        /// </summary>
        public void SetAxisParameter_TANG_DIRECTION(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_TANG_DIRECTION(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads T_REF as an int through a driver call separate from S_REF, even though the shapes
        /// of the two methods match.
        /// </summary>
        public int GetAxisParameter_T_REF(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_T_REF(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes T_REF. Any failure code from the driver is wrapped as it is, so this method never
        /// substitutes a code of its own for the driver's.
        /// </summary>
        public void SetAxisParameter_T_REF(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_T_REF(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads T_REF_OUT as an int, the type the matching setter takes, so a read value can be
        /// written back directly.
        /// </summary>
        public int GetAxisParameter_T_REF_OUT(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_T_REF_OUT(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Example: with a zero handle, SetAxisParameter_T_REF_OUT(0, 100) throws ConnectionContext
        /// and the driver is never called.
        /// </summary>
        public void SetAxisParameter_T_REF_OUT(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_T_REF_OUT(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads UNITS as a double. Example: a Success answer of 1000.0 is returned exactly.
        /// Nothing in this class uses it to scale the other values it reads or writes.
        /// </summary>
        public double GetAxisParameter_UNITS(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_UNITS(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes UNITS. This class never divides by this value, so a zero reaches the driver
        /// without causing any arithmetic here.
        /// </summary>
        public void SetAxisParameter_UNITS(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_UNITS(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads VECTOR_BUFFERED as a double straight from the driver, with no caching between
        /// calls.
        /// </summary>
        public double GetAxisParameter_VECTOR_BUFFERED(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VECTOR_BUFFERED(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes VECTOR_BUFFERED. The method returns nothing, and success means only that the
        /// driver reported Success.
        /// </summary>
        public void SetAxisParameter_VECTOR_BUFFERED(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_VECTOR_BUFFERED(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads VERIFY as a short, so the value fits in -32768..32767 by type.
        /// </summary>
        public short GetAxisParameter_VERIFY(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VERIFY(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes VERIFY as a short. As with the slot number, a caller's int must be cast first,
        /// and an unchecked cast wraps values out of range.
        /// </summary>
        public void SetAxisParameter_VERIFY(int axis, short value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_VERIFY(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads VFF_GAIN as a double exactly as the driver returns it.
        /// </summary>
        public double GetAxisParameter_VFF_GAIN(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VFF_GAIN(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes VFF_GAIN. Zero and negative gains are not filtered here, and only the driver's
        /// code decides whether they are accepted.
        /// </summary>
        public void SetAxisParameter_VFF_GAIN(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_VFF_GAIN(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads VP_ACCEL as a double. This class offers no matching setter.
        /// </summary>
        public double GetAxisParameter_VP_ACCEL(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VP_ACCEL(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Reads VP_JERK as a double. It follows the same throw-before-return path, so a failed
        /// read never yields a value.
        /// </summary>
        public double GetAxisParameter_VP_JERK(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VP_JERK(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Reads VP_MODE as an int. No mapping of mode numbers to names happens in this method.
        /// </summary>
        public int GetAxisParameter_VP_MODE(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VP_MODE(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes VP_MODE unchanged. An int outside any set of valid modes is still handed to the
        /// driver.
        /// </summary>
        public void SetAxisParameter_VP_MODE(int axis, int value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_VP_MODE(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads VP_POSITION as a double. Two reads in a row are separate driver calls and may
        /// return different values.
        /// </summary>
        public double GetAxisParameter_VP_POSITION(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VP_POSITION(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Reads VP_SPEED through its own driver function, separate from the SPEED getter near the
        /// top.
        /// </summary>
        public double GetAxisParameter_VP_SPEED(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_VP_SPEED(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Reads WORLD_ACCEL as a double.
        /// </summary>
        public double GetAxisParameter_WORLD_ACCEL(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_ACCEL(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes WORLD_ACCEL. Example: SetAxisParameter_WORLD_ACCEL(0, 500.0) with a live handle
        /// passes 0 and 500.0 on, and returns without a value when the code is Success.
        /// </summary>
        public void SetAxisParameter_WORLD_ACCEL(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_ACCEL(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads WORLD_DECEL as a double, fetched separately from WORLD_ACCEL, so the two are never
        /// read as one consistent pair.
        /// </summary>
        public double GetAxisParameter_WORLD_DECEL(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_DECEL(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes WORLD_DECEL. It is not compared with WORLD_ACCEL or with any other parameter
        /// before being sent.
        /// </summary>
        public void SetAxisParameter_WORLD_DECEL(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_DECEL(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads WORLD_DPOS as a double. This class offers no matching setter.
        /// </summary>
        public double GetAxisParameter_WORLD_DPOS(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_DPOS(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Reads WORLD_FS_LIMIT as a double. It is never checked here against WORLD_RS_LIMIT.
        /// </summary>
        public double GetAxisParameter_WORLD_FS_LIMIT(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_FS_LIMIT(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes WORLD_FS_LIMIT. Writing it and then WORLD_RS_LIMIT takes two independent calls,
        /// so a failure on the second leaves the first in place.
        /// </summary>
        public void SetAxisParameter_WORLD_FS_LIMIT(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_FS_LIMIT(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads WORLD_JOGSPEED as a double exactly as reported.
        /// </summary>
        public double GetAxisParameter_WORLD_JOGSPEED(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_JOGSPEED(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes WORLD_JOGSPEED. Negative values are passed through unchanged.
        /// </summary>
        public void SetAxisParameter_WORLD_JOGSPEED(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_JOGSPEED(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads WORLD_RS_LIMIT as a double through its own driver function.
        /// </summary>
        public double GetAxisParameter_WORLD_RS_LIMIT(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_RS_LIMIT(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes WORLD_RS_LIMIT. A value above WORLD_FS_LIMIT is not rejected in this layer.
        /// </summary>
        public void SetAxisParameter_WORLD_RS_LIMIT(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_RS_LIMIT(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads WORLD_SPEED, which is fetched separately from SPEED, so this layer does not keep
        /// the two consistent with each other.
        /// </summary>
        public double GetAxisParameter_WORLD_SPEED(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_SPEED(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Example: SetAxisParameter_WORLD_SPEED(5, 0.0) hands axis 5 and a zero speed to the
        /// driver. Any non-Success answer is rethrown as-is.
        /// </summary>
        public void SetAxisParameter_WORLD_SPEED(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_SPEED(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads WORLD_UNITS as a double. No other member of this class applies it to values it
        /// reads or writes.
        /// </summary>
        public double GetAxisParameter_WORLD_UNITS(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_WORLD_UNITS(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes WORLD_UNITS. As with UNITS, a zero is forwarded, because this class performs no
        /// division with it.
        /// </summary>
        public void SetAxisParameter_WORLD_UNITS(int axis, double value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_WORLD_UNITS(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads AXIS_ENABLE_OVERRIDE as a bool, the only two-state parameter in this class. A
        /// failed read throws instead of returning false.
        /// </summary>
        public bool GetAxisParameter_AXIS_ENABLE_OVERRIDE(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_AXIS_ENABLE_OVERRIDE(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes AXIS_ENABLE_OVERRIDE. The bool is passed through unchanged, and the write takes
        /// effect only if the driver reports Success.
        /// </summary>
        public void SetAxisParameter_AXIS_ENABLE_OVERRIDE(int axis, bool value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_AXIS_ENABLE_OVERRIDE(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads AXIS_DISPLAY as a short, the same type the setter below takes.
        /// </summary>
        public short GetAxisParameter_AXIS_DISPLAY(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_AXIS_DISPLAY(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }

        /// <summary>
        /// Writes AXIS_DISPLAY. The short goes to the driver with no check on which display values
        /// are valid.
        /// </summary>
        public void SetAxisParameter_AXIS_DISPLAY(int axis, short value)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_SetAxisParameter_AXIS_DISPLAY(connection, axis, value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }
        }

        /// <summary>
        /// Reads AXIS_Z_OUTPUT as an int. This class offers no matching setter.
        /// </summary>
        public int GetAxisParameter_AXIS_Z_OUTPUT(int axis)
        {
            var connection = this._connection;

            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var returnCode = jalvador_GetAxisParameter_AXIS_Z_OUTPUT(connection, axis, out var value);

            if (returnCode != ErrorCode.Success)
            {
                throw new JalvadorConnectionException(returnCode);
            }

            return value;
        }
    }
}
