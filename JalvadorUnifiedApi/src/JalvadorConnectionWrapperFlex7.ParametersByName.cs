/*
 * Wraps a native connection handle in typed managed methods. They start a scope capture, fire a
 * trigger, and read or write named parameters at system, axis, process, slot and port level as
 * double, Int64, UInt64, Int32, UInt32, bool or string. Every method follows the same path: copy
 * _connection once, throw JalvadorConnectionException with ErrorCode.ConnectionContext if it is
 * zero, pin the converted name bytes with fixed, call the matching jalvador_ function, and throw a
 * JalvadorConnectionException carrying any result other than ErrorCode.Ok. The handle in
 * _connection is the only shared state; it must be non-zero before any call here, and no method
 * here changes it.
 */
using System;

namespace Jalvador.UnifiedApi
{
    internal unsafe partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        /// <summary>
        /// Starts a scope capture. fifo_name and every entry of prms become native byte strings,
        /// while period_cycles, fifo_size and sample_count pass through unchanged. A null prms
        /// throws a NullReferenceException at prms.Length before the native call. An empty prms
        /// pins a zero-length pointer table, so p_prms is null and a count of 0 is sent.
        /// </summary>
        public void ScopeOn(uint period_cycles, string fifo_name, uint fifo_size, uint sample_count, string[] prms)
        {
            // The field is read once, so the zero check and the native call below use the same
            // handle value even if _connection is replaced in between.
            IntPtr conn = _connection;

            // A zero handle means there is no connection context; failing here keeps a zero handle
            // from reaching the native function.
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // fixed pins the converted name so the garbage collector cannot move it while the
            // native side holds its address. The pin lasts until the closing brace, which comes
            // after the native call has returned.
            fixed (byte* p_fifo_name = StringToByteArray(fifo_name))
            {
                // Pointer table with one slot per parameter string, pinned so its address stays
                // stable; its length is the same prms.Length passed as the count.
                fixed (byte** p_prms = new byte*[prms.Length])
                {
                    // One flat byte buffer whose size CalcTotalByteSize computes over all of prms;
                    // it is pinned for the whole call, so addresses inside it stay put.
                    fixed (byte* p_prms_mem = new byte[CalcTotalByteSize(prms)])
                    {
                        // Receives the strings, the pinned pointer table and the pinned buffer. It
                        // must run before the native call and inside all three fixed blocks,
                        // because the addresses it works with are only stable while the arrays are
                        // pinned.
                        StringArrayToByteArray(prms, p_prms, p_prms_mem);
                        // Table size and count both come from prms.Length, so they cannot
                        // disagree. For example, three strings give three table slots and a count
                        // of 3.
                        ErrorCode result = jalvador_ScopeOn7(conn, period_cycles, p_fifo_name, fifo_size, sample_count, p_prms, (uint)prms.Length);

                        // Any code other than Ok becomes an exception carrying that code; nothing
                        // is retried, and the managed side undoes nothing.
                        if (result != ErrorCode.Ok)
                        {
                            throw new JalvadorConnectionException(result);
                        }
                    }
                }
            }
        }

        //Trigger
        public void Trigger(bool rearm)
        {
            // Fires a trigger on the connection, with rearm forwarded unchanged. No strings are
            // converted, so there is no fixed block, only the handle check and the result check.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // A non-Ok code is raised as JalvadorConnectionException; on Ok the method simply
            // returns.
            ErrorCode result = jalvador_Trigger(conn, rearm);

            if (result != ErrorCode.Ok)
            {
                throw new JalvadorConnectionException(result);
            }
        }

        //Get/Set double System Parameter Value
        public double GetSystemParameterDoubleValue(string param_name)
        {
            // Reads a system-wide double by name. The native call fills value through out, and it
            // is returned only on Ok, so a failed read never hands the caller whatever was left in
            // it.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // If StringToByteArray yields null or an empty array, fixed produces a null pointer,
            // and the native function receives that null as the name.
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // The inline out declaration counts as assigned once the call returns, which lets
                // the return below compile without a default.
                ErrorCode result = jalvador_GetSystemParameterDoubleValue(conn, p_param_name, out double value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                // Returning from inside the fixed block releases the pin as control leaves it,
                // after value has already been copied into the return.
                return value;
            }
        }

        /// <summary>
        /// Writes a system-wide double by name. The value goes by value, so only the name has to be
        /// pinned.
        /// </summary>
        public void SetSystemParameterDoubleValue(string param_name, double value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // Success is known only from this code. On Ok the method returns with nothing to
                // hand back; otherwise the code is thrown.
                ErrorCode result = jalvador_SetSystemParameterDoubleValue(conn, p_param_name, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int64 System Parameter Value
        public long GetSystemParameterInt64Value(string param_name)
        {
            // Signed 64-bit counterpart of the double getter; the whole long range comes back
            // through out without conversion.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // value is meaningful only when result is Ok; the check below guarantees that
                // before it is returned.
                ErrorCode result = jalvador_GetSystemParameterInt64Value(conn, p_param_name, out long value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Signed 64-bit write; negative values such as -5 reach the native setter as is.
        /// </summary>
        public void SetSystemParameterInt64Value(string param_name, long value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The name stays pinned only for this block, so the native function must not keep the
            // pointer after it returns.
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSystemParameterInt64Value(conn, p_param_name, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt64 System Parameter Value
        public ulong GetSystemParameterUInt64Value(string param_name)
        {
            // Unsigned 64-bit read; no managed cast through a signed type is applied to the
            // returned value.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // The out ulong is taken directly from the native call. A value above
                // long.MaxValue, such as 18446744073709551615, comes back intact.
                ErrorCode result = jalvador_GetSystemParameterUInt64Value(conn, p_param_name, out ulong value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Unsigned 64-bit write; the ulong is forwarded with no managed range check or cast.
        /// </summary>
        public void SetSystemParameterUInt64Value(string param_name, ulong value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSystemParameterUInt64Value(conn, p_param_name, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int32 System Parameter Value
        public int GetSystemParameterInt32Value(string param_name)
        {
            // Signed 32-bit read by name, with the same handle check, pin, call and throw sequence
            // as the wider getters.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // Only the native result decides whether value is returned; there is no managed
                // fallback or default on failure.
                ErrorCode result = jalvador_GetSystemParameterInt32Value(conn, p_param_name, out int value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// A plain int is forwarded, so values such as -1 reach the native setter unchanged; any
        /// range rule is enforced by the native side and shows up as an exception.
        /// </summary>
        public void SetSystemParameterInt32Value(string param_name, int value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSystemParameterInt32Value(conn, p_param_name, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt32 System Parameter Value
        public uint GetSystemParameterUInt32Value(string param_name)
        {
            // Unsigned 32-bit read by name; the out uint holds the full 0 to 4294967295 range.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetSystemParameterUInt32Value(conn, p_param_name, out uint value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Unsigned 32-bit write; no managed validation is applied before the value reaches the
        /// native setter.
        /// </summary>
        public void SetSystemParameterUInt32Value(string param_name, uint value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // An error from this call leaves no managed state changed, because the method
                // keeps nothing besides the pinned name.
                ErrorCode result = jalvador_SetSystemParameterUInt32Value(conn, p_param_name, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set bool System Parameter Value
        public bool GetSystemParameterBoolValue(string param_name)
        {
            // Reads a system-wide bool by name. How a bool crosses the native boundary is set by
            // the declaration of jalvador_GetSystemParameterBoolValue.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // As with the numeric getters, value reaches the caller only after the Ok check.
                ErrorCode result = jalvador_GetSystemParameterBoolValue(conn, p_param_name, out bool value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Writes a system-wide bool by name; rearm-style flags and this value are forwarded
        /// without any managed conversion.
        /// </summary>
        public void SetSystemParameterBoolValue(string param_name, bool value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSystemParameterBoolValue(conn, p_param_name, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get string System Parameter Value
        public void GetSystemParameterStringValue(string param_name, byte* buff, ref uint buff_size)
        {
            // Buffer overload. The caller owns buff and must keep it valid for the call, and this
            // method neither allocates nor pins it. buff_size goes by ref, so the native function
            // receives the caller's variable and can both read and update it.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // No managed check is made on buff or buff_size; both reach the native call
                // exactly as supplied.
                ErrorCode result = jalvador_GetSystemParameterStringValue4a(conn, p_param_name, buff, ref buff_size);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Callback overload. Instead of filling a caller buffer, the native function passes the
        /// text to a delegate, and the method returns it as a managed string.
        /// </summary>
        public string GetSystemParameterStringValue(string param_name)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // value stays null unless the handler runs, so a call that returns Ok without invoking
            // it makes the method return null.
            string value = null;
            // The lambda captures value and ignores its first argument. If the native side calls
            // it more than once, each call overwrites value and the last one wins.
            StrHandler handler = (IntPtr c, byte* s, int l) =>
            {
                // toString turns the pointer and length into the managed string that the method
                // returns.
                value = toString(s, l);
            };
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // IntPtr.Zero fills the context argument; the handler ignores its IntPtr
                // parameter, so nothing travels that way. handler is passed as an argument and so
                // stays referenced for the duration of the call.
                ErrorCode result = jalvador_GetSystemParameterStringValue4b(conn, p_param_name, handler, IntPtr.Zero);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
            // value is read only after the native call has returned and its result has been
            // checked.
            return value;
        }

        //Set string System Parameter Value
        public void SetSystemParameterStringValue(string param_name, string value)
        {
            // Writes a system-wide string by name; both the name and the value are converted to
            // bytes and pinned.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // Two fixed statements over one block pin both arrays together, and both stay pinned
            // until the call returns. A value that converts to null or an empty array gives a null
            // p_value.
            fixed (byte* p_param_name = StringToByteArray(param_name))
            fixed (byte* p_value = StringToByteArray(value))
            {
                ErrorCode result = jalvador_SetSystemParameterStringValue(conn, p_param_name, p_value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set double Axis Parameter Value
        public double GetAxisParameterDoubleValue(string param_name, int axis)
        {
            // Axis-scoped read with the same flow as the system getters, with axis placed between
            // name and out value. axis is not range-checked here, so a negative or too large index
            // is left to the native function, whose error code is then thrown.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // The same name can be read for different axes; only the axis argument changes
                // what the native side addresses.
                ErrorCode result = jalvador_GetAxisParameterDoubleValue(conn, p_param_name, axis, out double value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Axis-scoped double write; name, axis and value reach the native call unchanged apart
        /// from the name's byte conversion.
        /// </summary>
        public void SetAxisParameterDoubleValue(string param_name, int axis, double value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // A failed write for one axis raises the exception immediately, and nothing is
                // attempted for any other axis.
                ErrorCode result = jalvador_SetAxisParameterDoubleValue(conn, p_param_name, axis, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int64 Axis Parameter Value
        public long GetAxisParameterInt64Value(string param_name, int axis)
        {
            // Axis-scoped signed 64-bit read; on failure the exception replaces the return, as in
            // every getter here.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetAxisParameterInt64Value(conn, p_param_name, axis, out long value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Axis-scoped signed 64-bit write.
        /// </summary>
        public void SetAxisParameterInt64Value(string param_name, int axis, long value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetAxisParameterInt64Value(conn, p_param_name, axis, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt64 Axis Parameter Value
        public ulong GetAxisParameterUInt64Value(string param_name, int axis)
        {
            // Axis-scoped unsigned 64-bit read; the ulong is returned without a managed cast.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetAxisParameterUInt64Value(conn, p_param_name, axis, out ulong value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Axis-scoped unsigned 64-bit write.
        /// </summary>
        public void SetAxisParameterUInt64Value(string param_name, int axis, ulong value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetAxisParameterUInt64Value(conn, p_param_name, axis, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int32 Axis Parameter Value
        public int GetAxisParameterInt32Value(string param_name, int axis)
        {
            // Axis-scoped signed 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetAxisParameterInt32Value(conn, p_param_name, axis, out int value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Axis-scoped signed 32-bit write; the axis and value are both plain ints and are not
        /// confused only because of their order in the call.
        /// </summary>
        public void SetAxisParameterInt32Value(string param_name, int axis, int value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetAxisParameterInt32Value(conn, p_param_name, axis, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt32 Axis Parameter Value
        public uint GetAxisParameterUInt32Value(string param_name, int axis)
        {
            // Axis-scoped unsigned 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetAxisParameterUInt32Value(conn, p_param_name, axis, out uint value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Axis-scoped unsigned 32-bit write.
        /// </summary>
        public void SetAxisParameterUInt32Value(string param_name, int axis, uint value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetAxisParameterUInt32Value(conn, p_param_name, axis, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set bool Axis Parameter Value
        public bool GetAxisParameterBoolValue(string param_name, int axis)
        {
            // Axis-scoped bool read; value is returned only after the Ok check.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetAxisParameterBoolValue(conn, p_param_name, axis, out bool value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Axis-scoped bool write.
        /// </summary>
        public void SetAxisParameterBoolValue(string param_name, int axis, bool value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetAxisParameterBoolValue(conn, p_param_name, axis, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set double Process Parameter Value
        public double GetProcessParameterDoubleValue(string param_name, int process)
        {
            // Process-scoped read. process is forwarded as given, with no managed bounds check, in
            // the same position axis takes in the axis methods.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // A bad process index or name surfaces only through the returned code, which the
                // check below turns into an exception.
                ErrorCode result = jalvador_GetProcessParameterDoubleValue(conn, p_param_name, process, out double value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Process-scoped double write.
        /// </summary>
        public void SetProcessParameterDoubleValue(string param_name, int process, double value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetProcessParameterDoubleValue(conn, p_param_name, process, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int64 Process Parameter Value
        public long GetProcessParameterInt64Value(string param_name, int process)
        {
            // Process-scoped signed 64-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetProcessParameterInt64Value(conn, p_param_name, process, out long value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Process-scoped signed 64-bit write.
        /// </summary>
        public void SetProcessParameterInt64Value(string param_name, int process, long value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetProcessParameterInt64Value(conn, p_param_name, process, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt64 Process Parameter Value
        public ulong GetProcessParameterUInt64Value(string param_name, int process)
        {
            // Process-scoped unsigned 64-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetProcessParameterUInt64Value(conn, p_param_name, process, out ulong value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Process-scoped unsigned 64-bit write.
        /// </summary>
        public void SetProcessParameterUInt64Value(string param_name, int process, ulong value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetProcessParameterUInt64Value(conn, p_param_name, process, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int32 Process Parameter Value
        public int GetProcessParameterInt32Value(string param_name, int process)
        {
            // Process-scoped signed 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetProcessParameterInt32Value(conn, p_param_name, process, out int value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Process-scoped signed 32-bit write; the int arguments process and value are kept apart
        /// only by their order in the call.
        /// </summary>
        public void SetProcessParameterInt32Value(string param_name, int process, int value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetProcessParameterInt32Value(conn, p_param_name, process, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt32 Process Parameter Value
        public uint GetProcessParameterUInt32Value(string param_name, int process)
        {
            // Process-scoped unsigned 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetProcessParameterUInt32Value(conn, p_param_name, process, out uint value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Process-scoped unsigned 32-bit write.
        /// </summary>
        public void SetProcessParameterUInt32Value(string param_name, int process, uint value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetProcessParameterUInt32Value(conn, p_param_name, process, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set bool Process Parameter Value
        public bool GetProcessParameterBoolValue(string param_name, int process)
        {
            // Process-scoped bool read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetProcessParameterBoolValue(conn, p_param_name, process, out bool value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Process-scoped bool write.
        /// </summary>
        public void SetProcessParameterBoolValue(string param_name, int process, bool value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetProcessParameterBoolValue(conn, p_param_name, process, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set double Slot Parameter Value
        public double GetSlotParameterDoubleValue(string param_name, int slot)
        {
            // Slot-scoped read. slot is forwarded unchecked, exactly like axis and process in the
            // other scoped families.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // As elsewhere, the name pointer is valid only inside this fixed block, which
                // covers the native call.
                ErrorCode result = jalvador_GetSlotParameterDoubleValue(conn, p_param_name, slot, out double value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Slot-scoped double write.
        /// </summary>
        public void SetSlotParameterDoubleValue(string param_name, int slot, double value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSlotParameterDoubleValue(conn, p_param_name, slot, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int64 Slot Parameter Value
        public long GetSlotParameterInt64Value(string param_name, int slot)
        {
            // Slot-scoped signed 64-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetSlotParameterInt64Value(conn, p_param_name, slot, out long value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Slot-scoped signed 64-bit write.
        /// </summary>
        public void SetSlotParameterInt64Value(string param_name, int slot, long value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSlotParameterInt64Value(conn, p_param_name, slot, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt64 Slot Parameter Value
        public ulong GetSlotParameterUInt64Value(string param_name, int slot)
        {
            // Slot-scoped unsigned 64-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetSlotParameterUInt64Value(conn, p_param_name, slot, out ulong value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Slot-scoped unsigned 64-bit write.
        /// </summary>
        public void SetSlotParameterUInt64Value(string param_name, int slot, ulong value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSlotParameterUInt64Value(conn, p_param_name, slot, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int32 Slot Parameter Value
        public int GetSlotParameterInt32Value(string param_name, int slot)
        {
            // Slot-scoped signed 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetSlotParameterInt32Value(conn, p_param_name, slot, out int value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Slot-scoped signed 32-bit write; slot and value are both ints and are told apart only by
        /// their order in the call.
        /// </summary>
        public void SetSlotParameterInt32Value(string param_name, int slot, int value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSlotParameterInt32Value(conn, p_param_name, slot, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt32 Slot Parameter Value
        public uint GetSlotParameterUInt32Value(string param_name, int slot)
        {
            // Slot-scoped unsigned 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetSlotParameterUInt32Value(conn, p_param_name, slot, out uint value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Slot-scoped unsigned 32-bit write.
        /// </summary>
        public void SetSlotParameterUInt32Value(string param_name, int slot, uint value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSlotParameterUInt32Value(conn, p_param_name, slot, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set bool Slot Parameter Value
        public bool GetSlotParameterBoolValue(string param_name, int slot)
        {
            // Slot-scoped bool read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetSlotParameterBoolValue(conn, p_param_name, slot, out bool value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Slot-scoped bool write.
        /// </summary>
        public void SetSlotParameterBoolValue(string param_name, int slot, bool value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetSlotParameterBoolValue(conn, p_param_name, slot, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set double Port Parameter Value
        public double GetPortParameterDoubleValue(string param_name, int port)
        {
            // Port-scoped read. port is forwarded unchecked, and the same handle check, pin, call
            // and throw sequence applies.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // A port index the native side rejects comes back as a non-Ok code and is thrown
                // below.
                ErrorCode result = jalvador_GetPortParameterDoubleValue(conn, p_param_name, port, out double value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Port-scoped double write.
        /// </summary>
        public void SetPortParameterDoubleValue(string param_name, int port, double value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetPortParameterDoubleValue(conn, p_param_name, port, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int64 Port Parameter Value
        public long GetPortParameterInt64Value(string param_name, int port)
        {
            // Port-scoped signed 64-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetPortParameterInt64Value(conn, p_param_name, port, out long value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Port-scoped signed 64-bit write.
        /// </summary>
        public void SetPortParameterInt64Value(string param_name, int port, long value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetPortParameterInt64Value(conn, p_param_name, port, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt64 Port Parameter Value
        public ulong GetPortParameterUInt64Value(string param_name, int port)
        {
            // Port-scoped unsigned 64-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetPortParameterUInt64Value(conn, p_param_name, port, out ulong value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Port-scoped unsigned 64-bit write.
        /// </summary>
        public void SetPortParameterUInt64Value(string param_name, int port, ulong value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetPortParameterUInt64Value(conn, p_param_name, port, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set Int32 Port Parameter Value
        public int GetPortParameterInt32Value(string param_name, int port)
        {
            // Port-scoped signed 32-bit read.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_GetPortParameterInt32Value(conn, p_param_name, port, out int value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                return value;
            }
        }

        /// <summary>
        /// Port-scoped signed 32-bit write; port and value are both ints and are told apart only by
        /// their order in the call.
        /// </summary>
        public void SetPortParameterInt32Value(string param_name, int port, int value)
        {
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                ErrorCode result = jalvador_SetPortParameterInt32Value(conn, p_param_name, port, value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
            }
        }

        //Get/Set UInt32 Port Parameter Value
        public uint GetPortParameterUInt32Value(string param_name, int port)
        {
            // Port-scoped unsigned 32-bit read, with the full uint range returned through out.
            IntPtr conn = _connection;

            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* p_param_name = StringToByteArray(param_name))
            {
                // If result is not Ok, the exception replaces the return, so the caller never sees
                // an unset value.
                ErrorCode result = jalvador_GetPortParameterUInt32Value(conn, p_param_name, port, out uint value);
                if (result != ErrorCode.Ok)
                {
                    throw new JalvadorConnectionException(result);
                }
                // Returning inside the fixed block releases the pin on the name as the method
                // exits.
                return value;
            }
        }
    }
}
