/*
 * Wraps native controller calls behind the handle in _connection, turning each into a managed
 * method that throws JalvadorConnectionException on failure. Every method copies the handle, rejects a
 * zero handle with ErrorCode.ConnectionContext, calls one native function and treats any nonzero
 * return as an error code. String arguments are encoded as UTF-8 and pinned with fixed for the
 * length of the call, and callbacks are converted with ToJalvadorHandler first. Getters return their
 * out value only after a successful call, and setters pass their value through unchanged. No
 * method here keeps state of its own between calls.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        #region セッティング(int)
        /// <summary>
        /// Writes a signed 32-bit value to a named setting on one port. Neither port nor value is
        /// checked here, so any rejection arrives as a nonzero code from
        /// jalvador_SetPortParameterInt32Value and is thrown.
        /// </summary>
        public unsafe void SetPortParameterInt32Value(string param_name, int port, int value)
        {
            // The field is read once into a local, so the zero check and the native call use the
            // same handle even if _connection changes between them.
            var conn = _connection;
            // A zero handle means there is no connection context. The guard throws
            // ErrorCode.ConnectionContext before any native code runs, and every method below
            // opens with this same check.
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // UTF-8 turns "AB" into the two bytes 0x41 0x42, while a letter such as "é" takes two
            // bytes, and a 0 byte ends them. A null name makes StringToByteArray throw
            // ArgumentNullException, so the native call is never reached.
            var param_name_arr = StringToByteArray(param_name);
            // Pinning stops the garbage collector from moving the array while native code reads
            // through parampara. The pointer is valid only inside this block.
            fixed (byte* parampara = param_name_arr)
            {
                var ret = jalvador_SetPortParameterInt32Value(conn, parampara, port, value);
                // Zero is the only success value. Any other code, say 5, is thrown as
                // JalvadorConnectionException(5), so the caller gets the native code rather than
                // ErrorCode.ConnectionContext.
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Reads an unsigned 32-bit port setting by name, using the same handle guard, UTF-8
        /// encoding and pinning as the setter above.
        /// </summary>
        public unsafe UInt32 GetPortParameterUInt32Value(string param_name, int port)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var param_name_arr = StringToByteArray(param_name);
            fixed (byte* parampara = param_name_arr)
            {
                // The native function fills value through the out parameter, and var takes its
                // type from the native declaration.
                var ec = jalvador_GetPortParameterUInt32Value(conn, parampara, port, out var value);
                if (ec != 0)
                {
                    // On failure the out value is dropped, so a caller never receives a result
                    // from a call that reported an error.
                    throw new JalvadorConnectionException(ec);
                }
                // Returning inside fixed is allowed, and the array is unpinned as control leaves
                // the block.
                return value;
            }
        }

        /// <summary>
        /// Unsigned counterpart of SetPortParameterInt32Value. Because uint covers 0 to 4294967295,
        /// a value such as 3000000000 fits here but does not fit the Int32 setter, and negative
        /// values can only be passed through that setter.
        /// </summary>
        public unsafe void SetPortParameterUInt32Value(string param_name, int port, uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var param_name_arr = StringToByteArray(param_name);
            fixed (byte* parampara = param_name_arr)
            {
                var ret = jalvador_SetPortParameterUInt32Value(conn, parampara, port, value);
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Reads a boolean port setting. A nonzero code throws instead of returning false, so false
        /// is returned only after a successful call.
        /// </summary>
        public unsafe bool GetPortParameterBoolValue(string param_name, int port)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var param_name_arr = StringToByteArray(param_name);
            fixed (byte* parampara = param_name_arr)
            {
                var ret = jalvador_GetPortParameterBoolValue(conn, parampara, port, out var value);
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
                return value;
            }
        }

        /// <summary>
        /// Writes a boolean port setting through jalvador_SetPortParameterBoolValue, with the same
        /// guard, encode, pin and check steps as the numeric setters.
        /// </summary>
        public unsafe void SetPortParameterBoolValue(string param_name, int port, bool value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var param_name_arr = StringToByteArray(param_name);
            fixed (byte* parampara = param_name_arr)
            {
                var ret = jalvador_SetPortParameterBoolValue(conn, parampara, port, value);
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads a project file. Its path is passed as pinned UTF-8 bytes, together with
        /// uknown_project_key_handler after ToJalvadorHandler has converted it, and IntPtr.Zero.
        /// </summary>
        public unsafe void LoadProject(string project_file, StringCallback uknown_project_key_handler)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // A null path throws ArgumentNullException from StringToByteArray before the connection is
            // used. The path is passed on as bytes, with no check here that the file exists.
            var project_file_arr = StringToByteArray(project_file);
            fixed (byte* watchpara = project_file_arr)
            {
                // IntPtr.Zero is the fourth argument, the same value ProjectKeyRegistryList passes
                // alongside its handler.
                var ret = jalvador_LoadProject(conn, watchpara, ToJalvadorHandler(uknown_project_key_handler), IntPtr.Zero);
                if (ret != 0)
                {
                    // The method returns nothing on success, so anything the load reports apart
                    // from the error code can reach the caller only through the handler.
                    throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Sends a key string and a SecurityCodeType to the connection. The key is UTF-8 encoded
        /// and pinned like the parameter names above, and security_code is passed as the enum value
        /// without conversion.
        /// </summary>
        public unsafe void ProjectKey(string key, SecurityCodeType security_code)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // A null key throws ArgumentNullException here. An empty key reaches native code as an
            // empty string.
            var arr = StringToByteArray(key);
            fixed (byte* karr = arr)
            {
                var ret = jalvador_ProjectKey(conn, karr, security_code);
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Passes the converted handler to jalvador_ProjectKeyRegistryList. No string is pinned, so the
        /// method needs no unsafe context.
        /// </summary>
        public void ProjectKeyRegistryList(StringCallback handler)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // The method itself returns nothing, so the registry entries can reach the caller only
            // through the handler.
            var ret = jalvador_ProjectKeyRegistryList(conn, ToJalvadorHandler(handler), IntPtr.Zero);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Stores a key for an authority through jalvador_ProjectKeyRegistryStore, both encoded and
        /// pinned like the project key.
        /// </summary>
        public unsafe void ProjectKeyRegistryStore(string authority, string key, SecurityCodeType security_code = SecurityCodeType.Controller)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            fixed (byte* aarr = StringToByteArray(authority))
            fixed (byte* karr = StringToByteArray(key))
            {
                var ret = jalvador_ProjectKeyRegistryStore(conn, aarr, karr, security_code);
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Calls jalvador_ProjectKeyRegistryClear with only the handle. The only ways it can fail are a
        /// zero handle or a nonzero native code.
        /// </summary>
        public void ProjectKeyRegistryClear()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_ProjectKeyRegistryClear(conn);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Passes an authority string to jalvador_ProjectKeyRegistryUse, encoded and pinned the same
        /// way as a project key.
        /// </summary>
        public unsafe void ProjectKeyRegistryUse(string authority)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // A null authority throws ArgumentNullException before the native call. An empty one
            // reaches native code as an empty string.
            var arr = StringToByteArray(authority);
            fixed (byte* karr = arr)
            {
                var ret = jalvador_ProjectKeyRegistryUse(conn, karr);
                if (ret != 0)
                {
                    throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// From here on, each system parameter has a getter and often a setter, which differ only
        /// in their native function and value type. AIN0 is read as UInt32 through the out
        /// parameter.
        /// </summary>
        public UInt32 GetSystemParameter_AIN0()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // The out variable takes the native declaration's type, which must convert implicitly
            // to UInt32 for the return below to compile.
            var ret = jalvador_GetSystemParameter_AIN0(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            // value is returned only on the success path, because a nonzero ret has already thrown
            // above.
            return value;
        }

        /// <summary>
        /// Writes AIN0 as uint. There is no range check here, so 0 and 4294967295 are both sent to
        /// jalvador_SetSystemParameter_AIN0 unchanged.
        /// </summary>
        public void SetSystemParameter_AIN0(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AIN0(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AIN1 as UInt32 through its own native function. Otherwise it is identical to the
        /// AIN0 getter.
        /// </summary>
        public UInt32 GetSystemParameter_AIN1()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AIN1(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN1 as an unchecked uint. Any out-of-range rejection comes back only as a
        /// nonzero native code.
        /// </summary>
        public void SetSystemParameter_AIN1(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AIN1(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AIN2 as UInt32, returning it only after a zero code.
        /// </summary>
        public UInt32 GetSystemParameter_AIN2()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AIN2(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN2 as uint through jalvador_SetSystemParameter_AIN2.
        /// </summary>
        public void SetSystemParameter_AIN2(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AIN2(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AIN3 as UInt32 with the same guard and error handling.
        /// </summary>
        public UInt32 GetSystemParameter_AIN3()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AIN3(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN3 as uint and throws on any nonzero native code.
        /// </summary>
        public void SetSystemParameter_AIN3(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AIN3(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AOUT0 as UInt32 through jalvador_GetSystemParameter_AOUT0.
        /// </summary>
        public UInt32 GetSystemParameter_AOUT0()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AOUT0(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT0 as uint. The value is not clamped or checked before the native call.
        /// </summary>
        public void SetSystemParameter_AOUT0(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AOUT0(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AOUT1 as UInt32 and returns it only after a zero code.
        /// </summary>
        public UInt32 GetSystemParameter_AOUT1()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AOUT1(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT1 as uint through its own native function.
        /// </summary>
        public void SetSystemParameter_AOUT1(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AOUT1(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AOUT2 as UInt32 with the standard guard and error check.
        /// </summary>
        public UInt32 GetSystemParameter_AOUT2()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AOUT2(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT2 as uint and throws JalvadorConnectionException on a nonzero code.
        /// </summary>
        public void SetSystemParameter_AOUT2(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AOUT2(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AOUT3 as UInt32 through jalvador_GetSystemParameter_AOUT3.
        /// </summary>
        public UInt32 GetSystemParameter_AOUT3()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AOUT3(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT3 as uint without any check on this side.
        /// </summary>
        public void SetSystemParameter_AOUT3(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AOUT3(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AINBI0 as UInt32. It uses the same type and shape as the AIN getters but calls a
        /// separate native function.
        /// </summary>
        public UInt32 GetSystemParameter_AINBI0()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AINBI0(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI0 as uint through jalvador_SetSystemParameter_AINBI0.
        /// </summary>
        public void SetSystemParameter_AINBI0(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AINBI0(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AINBI1 as UInt32 and returns it only after a zero code.
        /// </summary>
        public UInt32 GetSystemParameter_AINBI1()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AINBI1(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI1 as uint and throws on any nonzero code.
        /// </summary>
        public void SetSystemParameter_AINBI1(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AINBI1(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AINBI2 as UInt32 through its own native function.
        /// </summary>
        public UInt32 GetSystemParameter_AINBI2()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AINBI2(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI2 as uint, unchecked on this side.
        /// </summary>
        public void SetSystemParameter_AINBI2(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AINBI2(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AINBI3 as UInt32 with the standard guard.
        /// </summary>
        public UInt32 GetSystemParameter_AINBI3()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AINBI3(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI3 as uint through jalvador_SetSystemParameter_AINBI3.
        /// </summary>
        public void SetSystemParameter_AINBI3(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AINBI3(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads INPUTS0 as UInt32. The returned value is the raw native result, with no masking or
        /// conversion here.
        /// </summary>
        public UInt32 GetSystemParameter_INPUTS0()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_INPUTS0(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Reads INPUTS1 as UInt32 in the same way as INPUTS0, through a separate native function.
        /// </summary>
        public UInt32 GetSystemParameter_INPUTS1()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_INPUTS1(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Reads SLOT0_TIME as UInt32 through jalvador_GetSystemParameter_SLOT0_TIME.
        /// </summary>
        public UInt32 GetSystemParameter_SLOT0_TIME()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_SLOT0_TIME(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT0_TIME as uint. No range is enforced here, so any limit is applied only by
        /// the native side's return code.
        /// </summary>
        public void SetSystemParameter_SLOT0_TIME(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_SLOT0_TIME(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads SLOT1_TIME as UInt32 and returns it only after a zero code.
        /// </summary>
        public UInt32 GetSystemParameter_SLOT1_TIME()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_SLOT1_TIME(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT1_TIME as uint through its own native function.
        /// </summary>
        public void SetSystemParameter_SLOT1_TIME(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_SLOT1_TIME(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads SLOT2_TIME as UInt32 with the standard guard and error check.
        /// </summary>
        public UInt32 GetSystemParameter_SLOT2_TIME()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_SLOT2_TIME(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT2_TIME as uint and throws on a nonzero code.
        /// </summary>
        public void SetSystemParameter_SLOT2_TIME(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_SLOT2_TIME(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads SLOT3_TIME as UInt32 through jalvador_GetSystemParameter_SLOT3_TIME.
        /// </summary>
        public UInt32 GetSystemParameter_SLOT3_TIME()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_SLOT3_TIME(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT3_TIME as uint, unchecked on this side.
        /// </summary>
        public void SetSystemParameter_SLOT3_TIME(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_SLOT3_TIME(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads WDOG as bool. A failed call throws rather than returning false, so false is
        /// returned only when the native call succeeded.
        /// </summary>
        public bool GetSystemParameter_WDOG()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_WDOG(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes WDOG as bool through jalvador_SetSystemParameter_WDOG and throws on any nonzero code.
        /// </summary>
        public void SetSystemParameter_WDOG(bool value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_WDOG(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads SYSTEM_ERROR as UInt32 and returns the raw native value unchanged.
        /// </summary>
        public UInt32 GetSystemParameter_SYSTEM_ERROR()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_SYSTEM_ERROR(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Reads CURRENT_JITTER as a signed 64-bit value, so negative results are passed through as
        /// they come.
        /// </summary>
        public Int64 GetSystemParameter_CURRENT_JITTER()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_CURRENT_JITTER(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes CURRENT_JITTER as long. The full 64-bit range, including negative values and
        /// zero, reaches the native call unchecked.
        /// </summary>
        public void SetSystemParameter_CURRENT_JITTER(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_CURRENT_JITTER(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AVERAGE_JITTER as Int64 through its own native function.
        /// </summary>
        public Int64 GetSystemParameter_AVERAGE_JITTER()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AVERAGE_JITTER(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AVERAGE_JITTER as long and throws on a nonzero code.
        /// </summary>
        public void SetSystemParameter_AVERAGE_JITTER(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AVERAGE_JITTER(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads MAX_JITTER as Int64 and returns it only after a zero code.
        /// </summary>
        public Int64 GetSystemParameter_MAX_JITTER()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_MAX_JITTER(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes MAX_JITTER as long through jalvador_SetSystemParameter_MAX_JITTER.
        /// </summary>
        public void SetSystemParameter_MAX_JITTER(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_MAX_JITTER(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads MISSED_INTERRUPTS as Int64 with the standard guard.
        /// </summary>
        public Int64 GetSystemParameter_MISSED_INTERRUPTS()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_MISSED_INTERRUPTS(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes MISSED_INTERRUPTS as long, unchecked on this side.
        /// </summary>
        public void SetSystemParameter_MISSED_INTERRUPTS(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_MISSED_INTERRUPTS(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads MISSED_SEND_FRAMES as Int64 through its own native function.
        /// </summary>
        public Int64 GetSystemParameter_MISSED_SEND_FRAMES()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_MISSED_SEND_FRAMES(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes MISSED_SEND_FRAMES as long and throws on any nonzero code.
        /// </summary>
        public void SetSystemParameter_MISSED_SEND_FRAMES(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_MISSED_SEND_FRAMES(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads MISSED_RECV_FRAMES as Int64 and returns it only after a zero code.
        /// </summary>
        public Int64 GetSystemParameter_MISSED_RECV_FRAMES()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_MISSED_RECV_FRAMES(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes MISSED_RECV_FRAMES as long through jalvador_SetSystemParameter_MISSED_RECV_FRAMES.
        /// </summary>
        public void SetSystemParameter_MISSED_RECV_FRAMES(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_MISSED_RECV_FRAMES(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads LIMIT_BUFFERED as Int16, the only 16-bit value in the class, so results lie
        /// between -32768 and 32767.
        /// </summary>
        public Int16 GetSystemParameter_LIMIT_BUFFERED()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_LIMIT_BUFFERED(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes LIMIT_BUFFERED as short. A caller holding an int must cast it first, and an
        /// unchecked cast of 40000 wraps to -25536 before it ever reaches this method.
        /// </summary>
        public void SetSystemParameter_LIMIT_BUFFERED(short value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_LIMIT_BUFFERED(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads ADDRESS as UInt32 through jalvador_GetSystemParameter_ADDRESS.
        /// </summary>
        public UInt32 GetSystemParameter_ADDRESS()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_ADDRESS(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes ADDRESS as uint. The value is sent as given, with no validation here.
        /// </summary>
        public void SetSystemParameter_ADDRESS(uint value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_ADDRESS(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads AUTO_ETHERCAT as a signed Int32 and returns it only after a zero code.
        /// </summary>
        public Int32 GetSystemParameter_AUTO_ETHERCAT()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_AUTO_ETHERCAT(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes AUTO_ETHERCAT as int. Negative values pass through unchanged to the native call.
        /// </summary>
        public void SetSystemParameter_AUTO_ETHERCAT(int value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_AUTO_ETHERCAT(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads CONTROL as UInt32 and returns the raw native value.
        /// </summary>
        public UInt32 GetSystemParameter_CONTROL()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_CONTROL(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Reads CPU_EXCEPTIONS as Int64 with the standard guard and error check.
        /// </summary>
        public Int64 GetSystemParameter_CPU_EXCEPTIONS()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_CPU_EXCEPTIONS(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes CPU_EXCEPTIONS as long through its own native function.
        /// </summary>
        public void SetSystemParameter_CPU_EXCEPTIONS(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_CPU_EXCEPTIONS(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads DISPLAY as Int32 through jalvador_GetSystemParameter_DISPLAY.
        /// </summary>
        public Int32 GetSystemParameter_DISPLAY()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_DISPLAY(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes DISPLAY as int and throws on any nonzero code.
        /// </summary>
        public void SetSystemParameter_DISPLAY(int value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_DISPLAY(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads FLASH_STATUS as UInt32 and returns it only after a zero code.
        /// </summary>
        public UInt32 GetSystemParameter_FLASH_STATUS()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_FLASH_STATUS(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Reads ERROR_AXIS as a signed Int32, so a negative native result is returned as it is
        /// rather than converted.
        /// </summary>
        public Int32 GetSystemParameter_ERROR_AXIS()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_ERROR_AXIS(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Reads FPU_EXCEPTIONS as Int64 through its own native function.
        /// </summary>
        public Int64 GetSystemParameter_FPU_EXCEPTIONS()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_FPU_EXCEPTIONS(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes FPU_EXCEPTIONS as long, unchecked on this side.
        /// </summary>
        public void SetSystemParameter_FPU_EXCEPTIONS(long value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_FPU_EXCEPTIONS(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }

        /// <summary>
        /// Reads HMI_PROC as Int32 with the standard guard and error check.
        /// </summary>
        public Int32 GetSystemParameter_HMI_PROC()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_GetSystemParameter_HMI_PROC(conn, out var value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
            return value;
        }

        /// <summary>
        /// Writes HMI_PROC as int through jalvador_SetSystemParameter_HMI_PROC. Like every setter here,
        /// it returns nothing and signals failure only by throwing.
        /// </summary>
        public void SetSystemParameter_HMI_PROC(int value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var ret = jalvador_SetSystemParameter_HMI_PROC(conn, value);
            if (ret != 0)
            {
                throw new JalvadorConnectionException(ret);
            }
        }
    }
}
