/*
 * Wraps the native controller library's scope commands and its named typed parameters. Every
 * public method copies the shared `_connection` handle, rejects a zero handle, turns its string
 * arguments into pinned byte buffers, makes one `jalvador_` call, and converts any status other
 * than `None` into a JalvadorConnectionException. Parameters are addressed by name at five levels:
 * system-wide, or per axis, process, slot or port index, with getters and setters per value type.
 * Getters receive the value through an out argument and return it only after the status check
 * passes, so a failed call never yields a value. None of these methods opens or closes the
 * connection, so a nonzero handle must already be stored in `_connection` by other members of the
 * class.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        #region Scope
        /// <summary>
        /// Table-range form of ScopeOn. period_cycles, table_start and table_end go to the native
        /// call unchanged, and prms supplies the names whose encoded bytes are passed as a pointer
        /// table together with their count.
        /// </summary>
        public unsafe void ScopeOn(uint period_cycles, uint table_start, uint table_end, string[] prms)
        {
            // The field is read once into a local. The handle that is checked is therefore the
            // same one handed to the native call, even if `_connection` is reassigned between the
            // two steps.
            IntPtr connection = _connection;
            // A zero handle stops the method before any allocation or native call, and the caller
            // sees the ConnectionContext code rather than a status from the library.
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // Two pinned buffers are set up here: a table of prms.Length byte pointers and one
            // contiguous byte block sized by CalcTotalByteSize. If prms is empty, C# yields a null
            // pointer for a zero-length array, so prms_array is null and the count passed below is
            // 0. A null prms throws NullReferenceException here, after the handle check.
            fixed (byte** prms_array = new byte*[prms.Length])
            fixed (byte* param_bytes = new byte[CalcTotalByteSize(prms)])
            {
                // This must run inside the fixed block and before the native call. It receives
                // both the pointer table and the pinned byte block, so any addresses it writes
                // into the table that point into the block stay valid only while both remain
                // fixed.
                StringArrayToByteArray(prms, prms_array, param_bytes);

                // The pointer table carries no length of its own, so the uint cast of prms.Length
                // is the only size information that travels with it.
                ErrorCode status = jalvador_ScopeOn6(connection, period_cycles, table_start, table_end, prms_array, (uint)prms.Length);
                // The native status is wrapped unchanged, so the exception carries the library's
                // own code rather than a translated one.
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// FIFO form of ScopeOn. It takes a FIFO name, size and sample count in place of a table
        /// range. The prms handling matches the table-range overload, but three buffers stay pinned
        /// during the call.
        /// </summary>
        public unsafe void ScopeOn(uint period_cycles, string fifo_name, uint fifo_size, uint sample_count, string[] prms)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // fifo_name is encoded by the same helper used for parameter names, and its pinned
            // address is passed directly as the second native argument.
            fixed (byte* fifo_name_ptr = StringToByteArray(fifo_name))
            fixed (byte** prms_array = new byte*[prms.Length])
            fixed (byte* param_bytes = new byte[CalcTotalByteSize(prms)])
            {
                // The table is filled exactly as in the table-range overload. All three fixed
                // buffers stay pinned until the status check below has run.
                StringArrayToByteArray(prms, prms_array, param_bytes);

                // Argument order is period, FIFO name pointer, FIFO size, sample count, then the
                // pointer table and its element count.
                ErrorCode status = jalvador_ScopeOn7(connection, period_cycles, fifo_name_ptr, fifo_size, sample_count, prms_array, (uint)prms.Length);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Trigger is the only call in this file with no string argument, so nothing is pinned and
        /// the method needs no unsafe context. rearm is forwarded as is.
        /// </summary>
        public void Trigger(bool rearm)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode status = jalvador_Trigger(connection, rearm);
            // A failed trigger throws just like the parameter calls. The return type is void, so
            // success is signalled only by the absence of an exception.
            if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
        }
        #endregion

        #region System Parameters
        /// <summary>
        /// The getters below share one shape: check the handle, pin the encoded name, call the
        /// native getter with an out variable, throw on failure, then return the value read. The
        /// fixed block covers only the native call, and the managed code keeps no pointer to the
        /// name bytes after it.
        /// </summary>
        public unsafe double GetSystemParameterDoubleValue(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // value has no initializer because the out argument assigns it. On a failing status
            // the exception skips the return, so an unset or partial value never reaches the
            // caller.
            double value;
            // StringToByteArray produces a fresh managed array, which is pinned here so the
            // garbage collector cannot move it while the native side reads the name.
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSystemParameterDoubleValue(connection, param_name_ptr, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            // Returning outside the fixed block is fine because value is a plain double copy and
            // holds nothing that depends on the pinned name.
            return value;
        }

        /// <summary>
        /// The setters mirror the getters without an out argument. value goes to the native call by
        /// value, and success is signalled only by the absence of an exception.
        /// </summary>
        public unsafe void SetSystemParameterDoubleValue(string param_name, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                // The name pointer comes first and the value second. This order repeats in every
                // system-level setter in this region.
                ErrorCode status = jalvador_SetSystemParameterDoubleValue(connection, param_name_ptr, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 64-bit signed form of the same getter pattern. No conversion or range check happens on
        /// the managed side, so the returned long is exactly what the native call wrote.
        /// </summary>
        public unsafe long GetSystemParameterInt64Value(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            long value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSystemParameterInt64Value(connection, param_name_ptr, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// The long is passed as is. Any check that it lies within the parameter's allowed range is
        /// left to the native call, whose status becomes the exception.
        /// </summary>
        public unsafe void SetSystemParameterInt64Value(string param_name, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSystemParameterInt64Value(connection, param_name_ptr, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Unsigned 64-bit getter. Values above long.MaxValue, for example 2^63, arrive intact
        /// because the out variable is ulong rather than long.
        /// </summary>
        public unsafe ulong GetSystemParameterUInt64Value(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ulong value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSystemParameterUInt64Value(connection, param_name_ptr, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Unsigned setter. Because the parameter type is ulong, a negative number cannot reach the
        /// native call from here.
        /// </summary>
        public unsafe void SetSystemParameterUInt64Value(string param_name, ulong value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSystemParameterUInt64Value(connection, param_name_ptr, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit signed getter. It is the same sequence with an int out value, so a parameter
        /// stored wider than 32 bits has to be read through the 64-bit getters instead.
        /// </summary>
        public unsafe int GetSystemParameterInt32Value(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSystemParameterInt32Value(connection, param_name_ptr, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// The 32-bit signed setter forwards the int unchanged and reports failure only through the
        /// status code.
        /// </summary>
        public unsafe void SetSystemParameterInt32Value(string param_name, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSystemParameterInt32Value(connection, param_name_ptr, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit unsigned getter. A value such as 4,000,000,000 fits in uint but would not fit in
        /// the int getter's return type.
        /// </summary>
        public unsafe uint GetSystemParameterUInt32Value(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSystemParameterUInt32Value(connection, param_name_ptr, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// The uint setter follows the int setter step for step, and only the declared value type
        /// differs.
        /// </summary>
        public unsafe void SetSystemParameterUInt32Value(string param_name, uint value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSystemParameterUInt32Value(connection, param_name_ptr, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Boolean getter. The out bool is filled by the native call, and how the native side
        /// represents it is handled by the interop declaration.
        /// </summary>
        public unsafe bool GetSystemParameterBoolValue(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSystemParameterBoolValue(connection, param_name_ptr, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// The boolean setter has the same check, pin, call and throw sequence as the numeric
        /// setters.
        /// </summary>
        public unsafe void SetSystemParameterBoolValue(string param_name, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSystemParameterBoolValue(connection, param_name_ptr, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Caller-buffer form of the string getter. buff must point to memory the caller keeps
        /// valid for the whole call, and pinned if it is managed. buff_size is passed by ref, so
        /// whatever the native function writes back into it reaches the caller. No null or length
        /// check is made here.
        /// </summary>
        public unsafe void GetSystemParameterStringValue(string param_name, byte* buff, ref uint buff_size)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                // Only the name is pinned by this method. buff is forwarded exactly as received,
                // so its lifetime is the caller's responsibility.
                ErrorCode status = jalvador_GetSystemParameterStringValue4a(connection, param_name_ptr, buff, ref buff_size);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Callback form of the string getter. Instead of sizing a buffer, it hands the native call
        /// a StrHandler delegate that converts the bytes it receives with toString and stores the
        /// result.
        /// </summary>
        public unsafe string GetSystemParameterStringValue(string param_name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // value stays null if the handler is never invoked during a successful call, so a null
            // return is possible without any exception.
            string value = null;
            // The lambda closes over the local value. Each invocation overwrites it, so if the
            // handler ran more than once the last string would be returned. The first parameter c
            // is ignored. For example, a call with s at five bytes and l = 5 sets value to
            // toString(s, 5).
            StrHandler handler = (c, s, l) => value = toString(s, l);
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                // The last argument is IntPtr.Zero because the handler gets its state through the
                // closure rather than through a pointer. The handler is a local, so it is still
                // referenced while this call runs.
                ErrorCode status = jalvador_GetSystemParameterStringValue4b(connection, param_name_ptr, handler, IntPtr.Zero);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            // The returned string is whatever the handler last stored before the native call
            // returned. A failing status throws before this line, even if the handler had already
            // set value.
            return value;
        }

        /// <summary>
        /// The string setter is the only setter that converts two strings, and both the name and
        /// the value stay pinned until the native call returns.
        /// </summary>
        public unsafe void SetSystemParameterStringValue(string param_name, string value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            fixed (byte* value_ptr = StringToByteArray(value))
            {
                // Both pointers are handed over together. The value bytes are produced by the same
                // helper as the name, so any encoding rule that applies to names applies to values
                // too.
                ErrorCode status = jalvador_SetSystemParameterStringValue(connection, param_name_ptr, value_ptr);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }
        #endregion

        #region Axis Parameters
        /// <summary>
        /// Axis-level parameters add an int axis index right after the name. There is no bounds
        /// check on the managed side, so any validation of the index is left to the native call,
        /// whose status becomes the exception.
        /// </summary>
        public unsafe double GetAxisParameterDoubleValue(string param_name, int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetAxisParameterDoubleValue(connection, param_name_ptr, axis, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// The axis setter takes the name pointer, then the axis index, then the value, and every
        /// per-index setter below keeps this order.
        /// </summary>
        public unsafe void SetAxisParameterDoubleValue(string param_name, int axis, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetAxisParameterDoubleValue(connection, param_name_ptr, axis, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// The 64-bit signed axis getter has the same flow as the system getter, with the axis
        /// index inserted before the out argument.
        /// </summary>
        public unsafe long GetAxisParameterInt64Value(string param_name, int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            long value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetAxisParameterInt64Value(connection, param_name_ptr, axis, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// The axis index and value are both forwarded unchanged. A negative axis is not rejected
        /// here.
        /// </summary>
        public unsafe void SetAxisParameterInt64Value(string param_name, int axis, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetAxisParameterInt64Value(connection, param_name_ptr, axis, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// The unsigned 64-bit axis getter keeps the full ulong range in its return type.
        /// </summary>
        public unsafe ulong GetAxisParameterUInt64Value(string param_name, int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ulong value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetAxisParameterUInt64Value(connection, param_name_ptr, axis, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// A ulong value for one axis, passed with the same index rules as the other axis setters.
        /// </summary>
        public unsafe void SetAxisParameterUInt64Value(string param_name, int axis, ulong value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetAxisParameterUInt64Value(connection, param_name_ptr, axis, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit signed read for a single axis.
        /// </summary>
        public unsafe int GetAxisParameterInt32Value(string param_name, int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetAxisParameterInt32Value(connection, param_name_ptr, axis, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 32-bit signed write for a single axis. It fails with the native status if the name, the
        /// index or the value is refused.
        /// </summary>
        public unsafe void SetAxisParameterInt32Value(string param_name, int axis, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetAxisParameterInt32Value(connection, param_name_ptr, axis, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit unsigned read for a single axis.
        /// </summary>
        public unsafe uint GetAxisParameterUInt32Value(string param_name, int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetAxisParameterUInt32Value(connection, param_name_ptr, axis, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 32-bit unsigned write for a single axis.
        /// </summary>
        public unsafe void SetAxisParameterUInt32Value(string param_name, int axis, uint value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetAxisParameterUInt32Value(connection, param_name_ptr, axis, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Boolean read for a single axis. value is only returned after the status check passes.
        /// </summary>
        public unsafe bool GetAxisParameterBoolValue(string param_name, int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetAxisParameterBoolValue(connection, param_name_ptr, axis, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Boolean write for a single axis.
        /// </summary>
        public unsafe void SetAxisParameterBoolValue(string param_name, int axis, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetAxisParameterBoolValue(connection, param_name_ptr, axis, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }
        #endregion

        #region Process Parameters
        /// <summary>
        /// Process-level parameters use an int process index in the same position as the axis
        /// index. The calls are otherwise identical, so changes to the error handling have to be
        /// made in every region alike.
        /// </summary>
        public unsafe double GetProcessParameterDoubleValue(string param_name, int process)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetProcessParameterDoubleValue(connection, param_name_ptr, process, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Writes a double to the named parameter of one process. The index is not checked before
        /// the call.
        /// </summary>
        public unsafe void SetProcessParameterDoubleValue(string param_name, int process, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetProcessParameterDoubleValue(connection, param_name_ptr, process, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 64-bit signed read for one process.
        /// </summary>
        public unsafe long GetProcessParameterInt64Value(string param_name, int process)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            long value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetProcessParameterInt64Value(connection, param_name_ptr, process, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 64-bit signed write for one process.
        /// </summary>
        public unsafe void SetProcessParameterInt64Value(string param_name, int process, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetProcessParameterInt64Value(connection, param_name_ptr, process, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Unsigned 64-bit read for one process.
        /// </summary>
        public unsafe ulong GetProcessParameterUInt64Value(string param_name, int process)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ulong value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetProcessParameterUInt64Value(connection, param_name_ptr, process, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Unsigned 64-bit write for one process.
        /// </summary>
        public unsafe void SetProcessParameterUInt64Value(string param_name, int process, ulong value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetProcessParameterUInt64Value(connection, param_name_ptr, process, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit signed read for one process.
        /// </summary>
        public unsafe int GetProcessParameterInt32Value(string param_name, int process)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetProcessParameterInt32Value(connection, param_name_ptr, process, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 32-bit signed write for one process.
        /// </summary>
        public unsafe void SetProcessParameterInt32Value(string param_name, int process, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetProcessParameterInt32Value(connection, param_name_ptr, process, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit unsigned read for one process.
        /// </summary>
        public unsafe uint GetProcessParameterUInt32Value(string param_name, int process)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetProcessParameterUInt32Value(connection, param_name_ptr, process, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 32-bit unsigned write for one process.
        /// </summary>
        public unsafe void SetProcessParameterUInt32Value(string param_name, int process, uint value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetProcessParameterUInt32Value(connection, param_name_ptr, process, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Boolean read for one process.
        /// </summary>
        public unsafe bool GetProcessParameterBoolValue(string param_name, int process)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetProcessParameterBoolValue(connection, param_name_ptr, process, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Boolean write for one process.
        /// </summary>
        public unsafe void SetProcessParameterBoolValue(string param_name, int process, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetProcessParameterBoolValue(connection, param_name_ptr, process, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }
        #endregion

        #region Slot Parameters
        /// <summary>
        /// Slot-level parameters take an int slot index in the same argument position. Pinning,
        /// status handling and the out-value flow match the axis and process regions exactly.
        /// </summary>
        public unsafe double GetSlotParameterDoubleValue(string param_name, int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSlotParameterDoubleValue(connection, param_name_ptr, slot, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Double write for one slot. The slot index is forwarded without validation.
        /// </summary>
        public unsafe void SetSlotParameterDoubleValue(string param_name, int slot, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSlotParameterDoubleValue(connection, param_name_ptr, slot, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 64-bit signed read for one slot.
        /// </summary>
        public unsafe long GetSlotParameterInt64Value(string param_name, int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            long value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSlotParameterInt64Value(connection, param_name_ptr, slot, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 64-bit signed write for one slot.
        /// </summary>
        public unsafe void SetSlotParameterInt64Value(string param_name, int slot, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSlotParameterInt64Value(connection, param_name_ptr, slot, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Unsigned 64-bit read for one slot.
        /// </summary>
        public unsafe ulong GetSlotParameterUInt64Value(string param_name, int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ulong value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSlotParameterUInt64Value(connection, param_name_ptr, slot, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Unsigned 64-bit write for one slot.
        /// </summary>
        public unsafe void SetSlotParameterUInt64Value(string param_name, int slot, ulong value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSlotParameterUInt64Value(connection, param_name_ptr, slot, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit signed read for one slot.
        /// </summary>
        public unsafe int GetSlotParameterInt32Value(string param_name, int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSlotParameterInt32Value(connection, param_name_ptr, slot, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 32-bit signed write for one slot.
        /// </summary>
        public unsafe void SetSlotParameterInt32Value(string param_name, int slot, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSlotParameterInt32Value(connection, param_name_ptr, slot, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit unsigned read for one slot.
        /// </summary>
        public unsafe uint GetSlotParameterUInt32Value(string param_name, int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSlotParameterUInt32Value(connection, param_name_ptr, slot, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 32-bit unsigned write for one slot.
        /// </summary>
        public unsafe void SetSlotParameterUInt32Value(string param_name, int slot, uint value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSlotParameterUInt32Value(connection, param_name_ptr, slot, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Boolean read for one slot.
        /// </summary>
        public unsafe bool GetSlotParameterBoolValue(string param_name, int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetSlotParameterBoolValue(connection, param_name_ptr, slot, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Boolean write for one slot.
        /// </summary>
        public unsafe void SetSlotParameterBoolValue(string param_name, int slot, bool value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetSlotParameterBoolValue(connection, param_name_ptr, slot, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }
        #endregion

        #region Port Parameters
        /// <summary>
        /// Port-level parameters take an int port index after the name. As elsewhere, the managed
        /// code checks only the connection handle and leaves the name and index to the native call.
        /// </summary>
        public unsafe double GetPortParameterDoubleValue(string param_name, int port)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetPortParameterDoubleValue(connection, param_name_ptr, port, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Double write for one port. It throws the native status if the call is refused.
        /// </summary>
        public unsafe void SetPortParameterDoubleValue(string param_name, int port, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetPortParameterDoubleValue(connection, param_name_ptr, port, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 64-bit signed read for one port.
        /// </summary>
        public unsafe long GetPortParameterInt64Value(string param_name, int port)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            long value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetPortParameterInt64Value(connection, param_name_ptr, port, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// 64-bit signed write for one port.
        /// </summary>
        public unsafe void SetPortParameterInt64Value(string param_name, int port, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetPortParameterInt64Value(connection, param_name_ptr, port, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// Unsigned 64-bit read for one port.
        /// </summary>
        public unsafe ulong GetPortParameterUInt64Value(string param_name, int port)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ulong value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetPortParameterUInt64Value(connection, param_name_ptr, port, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }

        /// <summary>
        /// Unsigned 64-bit write for one port.
        /// </summary>
        public unsafe void SetPortParameterUInt64Value(string param_name, int port, ulong value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_SetPortParameterUInt64Value(connection, param_name_ptr, port, value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
        }

        /// <summary>
        /// 32-bit signed read for one port. It follows the same sequence: handle check, pinned
        /// name, native call with the port index and an out int, status check, then return.
        /// </summary>
        public unsafe int GetPortParameterInt32Value(string param_name, int port)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            fixed (byte* param_name_ptr = StringToByteArray(param_name))
            {
                ErrorCode status = jalvador_GetPortParameterInt32Value(connection, param_name_ptr, port, out value);
                if (status != ErrorCode.None) throw new JalvadorConnectionException(status);
            }
            return value;
        }
        #endregion
    }
}
