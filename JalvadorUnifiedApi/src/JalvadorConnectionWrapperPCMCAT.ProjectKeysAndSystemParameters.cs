/*
 * Exposes named port parameters, project loading, project-key registry calls and a fixed set of
 * system parameters over the native handle held in _connection. Every public method follows the
 * same path: it reads the handle once into a local, throws a JalvadorConnectionException with
 * ErrorCode.ConnectionContext if the handle is zero, calls the matching native jalvador_ function,
 * and turns any result other than ErrorCode.IdOk into a JalvadorConnectionException carrying that
 * result. String arguments are converted with StringToByteArray and pinned with fixed so the
 * managed array cannot move while native code reads it. Getters receive their value through an out
 * argument and return it only after a success code, and setters pass their value through with no
 * range check. No method keeps state of its own between calls, so calls need no particular order
 * beyond the handle being non-zero.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Provides a wrapper for unmanaged Jalvador functions used in PCMCAT
    /// </summary>
    internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection
    {
        #region common (PC / MCAT) System parameters

        /// <summary>
        /// Sets a 32-bit unsigned parameter for one port, identified by name. The name is pinned as
        /// bytes, while port and value go to native code unchanged.
        /// </summary>
        public void SetPortParameterUInt32Value(string param_name, int port, uint value)
        {
            // Reading the field once means the zero check and the native call below use the same
            // handle value, even if the field is changed between the two.
            IntPtr conn = this._connection;
            // A zero handle has no native context behind it, so the method stops here and native
            // code never receives it.
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            // The unsafe block is needed only because a byte pointer is taken. Methods with no
            // string argument call native code without one.
            unsafe
            {
                // fixed pins the array returned by StringToByteArray until the block ends, so the
                // garbage collector cannot move it while native code holds the pointer. The
                // pointer must not be used after the block exits.
                fixed (byte* param_name_bytes = StringToByteArray(param_name))
                {
                    // port is passed exactly as given, so negative or out-of-range numbers are not
                    // rejected here. Only the error code that comes back can report them.
                    var err = jalvador_SetPortParameterUInt32Value(conn, param_name_bytes, port, value);
                    // Every code other than IdOk is treated as failure, whatever its value, and
                    // the exception keeps that exact code so callers can tell failures apart.
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a boolean parameter for one port by name and returns it. The value comes back
        /// through the native out argument.
        /// </summary>
        public bool GetPortParameterBoolValue(string param_name, int port)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            unsafe
            {
                fixed (byte* param_name_bytes = StringToByteArray(param_name))
                {
                    // value is declared as an inline out variable. It is read only after IdOk
                    // comes back, so on failure whatever native code left in it is discarded by
                    // the throw.
                    var err = jalvador_GetPortParameterBoolValue(conn, param_name_bytes, port, out bool value);
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                    // Returning from inside the fixed block is allowed. The pin is released as
                    // control leaves the block, after the value has already been copied out.
                    return value;
                }
            }
        }
        /// <summary>
        /// Writes a boolean parameter for one port by name. It mirrors GetPortParameterBoolValue,
        /// using the same name bytes and port, with the value passed in instead of read out.
        /// </summary>
        public void SetPortParameterBoolValue(string param_name, int port, bool value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            unsafe
            {
                fixed (byte* param_name_bytes = StringToByteArray(param_name))
                {
                    // The managed bool is handed straight to the native function. How it is laid
                    // out across the boundary is settled by that function's declaration, not here.
                    var err = jalvador_SetPortParameterBoolValue(conn, param_name_bytes, port, value);
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                }
            }
        }

        #endregion

        #region PC specific functions

        /// <summary>
        /// Loads the project file whose path is project_file. The handler passed in is wrapped by
        /// ToJalvadorHandler, so native code can call it during the load; the method returns only
        /// after the native call returns.
        /// </summary>
        public void LoadProject(string project_file, StringCallback uknown_project_key_handler)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            unsafe
            {
                // Only the file path is pinned. The handler goes to native code as whatever
                // ToJalvadorHandler produces, not as a pointer into managed memory.
                fixed (byte* project_file_bytes = StringToByteArray(project_file))
                {
                    // IntPtr.Zero fills the final argument, the same value ProjectKeyRegistryList
                    // passes, so native code gets no extra pointer back alongside the callback.
                    var err = jalvador_LoadProject(conn, project_file_bytes, ToJalvadorHandler(uknown_project_key_handler), IntPtr.Zero);
                    // A failed load throws from inside the fixed block. The path array is unpinned
                    // as the exception leaves it, and the caller sees only the error code.
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                }
            }
        }

        /// <summary>
        /// Hands a single key string and its security_code to native code. Unlike
        /// ProjectKeyRegistryStore, security_code has no default here, so callers must always
        /// supply it.
        /// </summary>
        public void ProjectKey(string key, SecurityCodeType security_code)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            unsafe
            {
                // The key is converted and pinned only for the length of the one native call
                // below. No copy of it is kept by this method.
                fixed (byte* key_bytes = StringToByteArray(key))
                {
                    var err = jalvador_ProjectKey(conn, key_bytes, security_code);
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                }
            }
        }

        /// <summary>
        /// Passes handler through ToJalvadorHandler to the native registry list function. How many
        /// times the handler runs, and with what strings, is decided entirely on the native side.
        /// </summary>
        public void ProjectKeyRegistryList(StringCallback handler)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            // No string is passed, so no pinning or unsafe block is needed and the native function
            // is called directly with the handle.
            var err = jalvador_ProjectKeyRegistryList(conn, ToJalvadorHandler(handler), IntPtr.Zero);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Stores key under authority with the given security code. When the caller omits
        /// security_code, SecurityCodeType.Controller is used.
        /// </summary>
        public void ProjectKeyRegistryStore(string authority, string key, SecurityCodeType security_code = SecurityCodeType.Controller)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            unsafe
            {
                // The two stacked fixed statements pin authority, then key, and keep both pinned
                // together for the single native call. Each conversion runs only once per call.
                fixed (byte* authority_bytes = StringToByteArray(authority))
                fixed (byte* key_bytes = StringToByteArray(key))
                {
                    // The argument order is authority, key, security_code, matching the order of
                    // the method's own parameters. Swapping the two byte pointers would store the
                    // wrong pair.
                    var err = jalvador_ProjectKeyRegistryStore(conn, authority_bytes, key_bytes, security_code);
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments beyond the handle and calls the native clear function. Any failure
        /// code is raised like every other method in this class.
        /// </summary>
        public void ProjectKeyRegistryClear()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_ProjectKeyRegistryClear(conn);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Names an authority for native code to use, converted and pinned the same way as in
        /// ProjectKeyRegistryStore. Only the authority string is sent.
        /// </summary>
        public void ProjectKeyRegistryUse(string authority)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            unsafe
            {
                fixed (byte* authority_bytes = StringToByteArray(authority))
                {
                    // Only the authority pointer is sent. No key or security code goes with this
                    // call.
                    var err = jalvador_ProjectKeyRegistryUse(conn, authority_bytes);
                    if (err != ErrorCode.IdOk)
                    {
                        throw new JalvadorConnectionException(err);
                    }
                }
            }
        }

        #endregion

        #region PCMCAT specific parameters

        /// <summary>
        /// Reads system parameter AIN0 as a 32-bit unsigned value, from 0 to 4294967295.
        /// </summary>
        public uint GetSystemParameter_AIN0()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            // No string is involved, so the handle and an out variable are all the native call
            // needs, and no unsafe block is used.
            var err = jalvador_GetSystemParameter_AIN0(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN0. Every 32-bit unsigned value is passed through as given, and any limit is
        /// enforced only by the native error code.
        /// </summary>
        public void SetSystemParameter_AIN0(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AIN0(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AIN1, following exactly the same pattern as GetSystemParameter_AIN0 with a
        /// different native function.
        /// </summary>
        public uint GetSystemParameter_AIN1()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AIN1(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN1 as an unsigned 32-bit value with no range check in managed code.
        /// </summary>
        public void SetSystemParameter_AIN1(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AIN1(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AIN2 as an unsigned 32-bit value, returned only after an IdOk result.
        /// </summary>
        public uint GetSystemParameter_AIN2()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AIN2(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN2. A non-IdOk result throws, and the managed side does not retry.
        /// </summary>
        public void SetSystemParameter_AIN2(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AIN2(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AIN3, the last of the four AIN getters that share this shape.
        /// </summary>
        public uint GetSystemParameter_AIN3()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AIN3(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AIN3 with the same pass-through and error handling as the other AIN setters.
        /// </summary>
        public void SetSystemParameter_AIN3(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AIN3(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AOUT0 as a 32-bit unsigned value through its own native getter.
        /// </summary>
        public uint GetSystemParameter_AOUT0()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AOUT0(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT0. The value reaches native code unchanged, so rejecting a bad value is left
        /// to the returned code.
        /// </summary>
        public void SetSystemParameter_AOUT0(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AOUT0(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AOUT1 using the same handle check and error-to-exception step as every getter
        /// here.
        /// </summary>
        public uint GetSystemParameter_AOUT1()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AOUT1(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT1 as an unsigned 32-bit value.
        /// </summary>
        public void SetSystemParameter_AOUT1(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AOUT1(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AOUT2 and returns it only when the native call reports IdOk.
        /// </summary>
        public uint GetSystemParameter_AOUT2()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AOUT2(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT2 with no managed-side validation.
        /// </summary>
        public void SetSystemParameter_AOUT2(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AOUT2(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AOUT3, the last of the four AOUT parameters.
        /// </summary>
        public uint GetSystemParameter_AOUT3()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AOUT3(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AOUT3 through its dedicated native setter.
        /// </summary>
        public void SetSystemParameter_AOUT3(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AOUT3(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AINBI0 as a 32-bit unsigned value, kept separate from the AIN0 to AIN3 group by
        /// its own native function.
        /// </summary>
        public uint GetSystemParameter_AINBI0()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AINBI0(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI0. The value is passed through unchanged.
        /// </summary>
        public void SetSystemParameter_AINBI0(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AINBI0(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AINBI1 through its dedicated native getter.
        /// </summary>
        public uint GetSystemParameter_AINBI1()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AINBI1(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI1 with the usual zero-handle check first.
        /// </summary>
        public void SetSystemParameter_AINBI1(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AINBI1(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AINBI2 and returns it after a successful native call.
        /// </summary>
        public uint GetSystemParameter_AINBI2()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AINBI2(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI2 as an unsigned 32-bit value.
        /// </summary>
        public void SetSystemParameter_AINBI2(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AINBI2(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AINBI3, the last of the four AINBI parameters.
        /// </summary>
        public uint GetSystemParameter_AINBI3()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AINBI3(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AINBI3 through its dedicated native setter.
        /// </summary>
        public void SetSystemParameter_AINBI3(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AINBI3(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads INPUTS0 as a 32-bit unsigned value. No setter for INPUTS0 appears beside this
        /// getter.
        /// </summary>
        public uint GetSystemParameter_INPUTS0()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_INPUTS0(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Reads INPUTS1, paired with GetSystemParameter_INPUTS0 and likewise shown without a
        /// setter.
        /// </summary>
        public uint GetSystemParameter_INPUTS1()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_INPUTS1(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Reads SLOT0_TIME as an unsigned 32-bit value. Any unit it carries is not converted here.
        /// </summary>
        public uint GetSystemParameter_SLOT0_TIME()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_SLOT0_TIME(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT0_TIME. The uint is handed to native code as given, so 0 and 4294967295 both
        /// reach it unchanged.
        /// </summary>
        public void SetSystemParameter_SLOT0_TIME(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_SLOT0_TIME(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads SLOT1_TIME with the same shape as the SLOT0 getter.
        /// </summary>
        public uint GetSystemParameter_SLOT1_TIME()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_SLOT1_TIME(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT1_TIME with no managed-side range check.
        /// </summary>
        public void SetSystemParameter_SLOT1_TIME(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_SLOT1_TIME(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads SLOT2_TIME through its own native getter.
        /// </summary>
        public uint GetSystemParameter_SLOT2_TIME()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_SLOT2_TIME(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT2_TIME. A non-IdOk result throws with that code.
        /// </summary>
        public void SetSystemParameter_SLOT2_TIME(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_SLOT2_TIME(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads SLOT3_TIME, the last of the four slot times.
        /// </summary>
        public uint GetSystemParameter_SLOT3_TIME()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_SLOT3_TIME(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes SLOT3_TIME through its dedicated native setter.
        /// </summary>
        public void SetSystemParameter_SLOT3_TIME(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_SLOT3_TIME(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads WDOG as a bool rather than a number, the only system parameter in this group
        /// returned that way.
        /// </summary>
        public bool GetSystemParameter_WDOG()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_WDOG(conn, out bool value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes WDOG as a bool. The managed true or false is passed straight to the native
        /// setter.
        /// </summary>
        public void SetSystemParameter_WDOG(bool value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_WDOG(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads SYSTEM_ERROR as a 32-bit unsigned value. This returned value is separate from the
        /// call's own error code: a failed read throws, while a successful read returns whatever
        /// value is stored, even when it is non-zero.
        /// </summary>
        public uint GetSystemParameter_SYSTEM_ERROR()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_SYSTEM_ERROR(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Reads CURRENT_JITTER as a signed 64-bit value. Negative results are returned as they
        /// are, without any clamping.
        /// </summary>
        public long GetSystemParameter_CURRENT_JITTER()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_CURRENT_JITTER(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes CURRENT_JITTER. Any long value, including 0 or a negative number, is passed
        /// through unchanged.
        /// </summary>
        public void SetSystemParameter_CURRENT_JITTER(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_CURRENT_JITTER(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AVERAGE_JITTER as a signed 64-bit value through its own native getter.
        /// </summary>
        public long GetSystemParameter_AVERAGE_JITTER()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AVERAGE_JITTER(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AVERAGE_JITTER with no managed-side check.
        /// </summary>
        public void SetSystemParameter_AVERAGE_JITTER(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AVERAGE_JITTER(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads MAX_JITTER as a signed 64-bit value.
        /// </summary>
        public long GetSystemParameter_MAX_JITTER()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_MAX_JITTER(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes MAX_JITTER. Whether the native side accepts the value is reported only through
        /// the returned code.
        /// </summary>
        public void SetSystemParameter_MAX_JITTER(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_MAX_JITTER(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads MISSED_INTERRUPTS as a signed 64-bit count.
        /// </summary>
        public long GetSystemParameter_MISSED_INTERRUPTS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_MISSED_INTERRUPTS(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes MISSED_INTERRUPTS. Passing 0 sends zero to native code like any other value, with
        /// no special case here.
        /// </summary>
        public void SetSystemParameter_MISSED_INTERRUPTS(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_MISSED_INTERRUPTS(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads MISSED_SEND_FRAMES as a signed 64-bit value.
        /// </summary>
        public long GetSystemParameter_MISSED_SEND_FRAMES()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_MISSED_SEND_FRAMES(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes MISSED_SEND_FRAMES through its dedicated native setter.
        /// </summary>
        public void SetSystemParameter_MISSED_SEND_FRAMES(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_MISSED_SEND_FRAMES(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads MISSED_RECV_FRAMES as a signed 64-bit value.
        /// </summary>
        public long GetSystemParameter_MISSED_RECV_FRAMES()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_MISSED_RECV_FRAMES(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes MISSED_RECV_FRAMES with the usual handle check and error conversion.
        /// </summary>
        public void SetSystemParameter_MISSED_RECV_FRAMES(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_MISSED_RECV_FRAMES(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads LIMIT_BUFFERED as a signed 16-bit value, from -32768 to 32767. It is the only
        /// short parameter in this file.
        /// </summary>
        public short GetSystemParameter_LIMIT_BUFFERED()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_LIMIT_BUFFERED(conn, out short value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes LIMIT_BUFFERED as a short. Callers holding an int must narrow it first: an
        /// unchecked cast of 40000 yields -25536, and that is the value this method sends.
        /// </summary>
        public void SetSystemParameter_LIMIT_BUFFERED(short value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_LIMIT_BUFFERED(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads ADDRESS as an unsigned 32-bit value, with no decoding here.
        /// </summary>
        public uint GetSystemParameter_ADDRESS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_ADDRESS(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes ADDRESS. The uint is handed to native code unchanged.
        /// </summary>
        public void SetSystemParameter_ADDRESS(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_ADDRESS(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads AUTO_ETHERCAT as a signed 32-bit int, unlike the unsigned slot and analog
        /// parameters.
        /// </summary>
        public int GetSystemParameter_AUTO_ETHERCAT()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_AUTO_ETHERCAT(conn, out int value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes AUTO_ETHERCAT. Negative ints are passed through, and any rejection arrives as an
        /// error code.
        /// </summary>
        public void SetSystemParameter_AUTO_ETHERCAT(int value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_AUTO_ETHERCAT(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads CONTROL as an unsigned 32-bit value. No setter for CONTROL appears beside this
        /// getter.
        /// </summary>
        public uint GetSystemParameter_CONTROL()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_CONTROL(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Reads CPU_EXCEPTIONS as a signed 64-bit value.
        /// </summary>
        public long GetSystemParameter_CPU_EXCEPTIONS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_CPU_EXCEPTIONS(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes CPU_EXCEPTIONS through its dedicated native setter, with no managed-side limits.
        /// </summary>
        public void SetSystemParameter_CPU_EXCEPTIONS(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_CPU_EXCEPTIONS(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads DISPLAY as a signed 32-bit int.
        /// </summary>
        public int GetSystemParameter_DISPLAY()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_DISPLAY(conn, out int value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes DISPLAY. The int is passed unchanged, and failure surfaces as a
        /// JalvadorConnectionException.
        /// </summary>
        public void SetSystemParameter_DISPLAY(int value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_DISPLAY(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads FLASH_STATUS as an unsigned 32-bit value. No setter for FLASH_STATUS appears
        /// beside this getter.
        /// </summary>
        public uint GetSystemParameter_FLASH_STATUS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_FLASH_STATUS(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Reads ERROR_AXIS as a signed 32-bit int. No setter for ERROR_AXIS appears beside this
        /// getter.
        /// </summary>
        public int GetSystemParameter_ERROR_AXIS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_ERROR_AXIS(conn, out int value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Reads FPU_EXCEPTIONS as a signed 64-bit value, with the same shape as
        /// GetSystemParameter_CPU_EXCEPTIONS.
        /// </summary>
        public long GetSystemParameter_FPU_EXCEPTIONS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_FPU_EXCEPTIONS(conn, out long value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes FPU_EXCEPTIONS with the same pass-through as SetSystemParameter_CPU_EXCEPTIONS.
        /// </summary>
        public void SetSystemParameter_FPU_EXCEPTIONS(long value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_FPU_EXCEPTIONS(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads HMI_PROC as a signed 32-bit int.
        /// </summary>
        public int GetSystemParameter_HMI_PROC()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_HMI_PROC(conn, out int value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes HMI_PROC through its dedicated native setter.
        /// </summary>
        public void SetSystemParameter_HMI_PROC(int value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_HMI_PROC(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        /// <summary>
        /// Reads IP_ADDRESS as one unsigned 32-bit value. It is not split into parts or turned into
        /// an address object here.
        /// </summary>
        public uint GetSystemParameter_IP_ADDRESS()
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_GetSystemParameter_IP_ADDRESS(conn, out uint value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
            return value;
        }

        /// <summary>
        /// Writes IP_ADDRESS as a single uint, passed to native code exactly as given. Any packing
        /// of the parts into 32 bits is left to the caller.
        /// </summary>
        public void SetSystemParameter_IP_ADDRESS(uint value)
        {
            IntPtr conn = this._connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext); // instance was disposed
            }

            var err = jalvador_SetSystemParameter_IP_ADDRESS(conn, value);
            if (err != ErrorCode.IdOk)
            {
                throw new JalvadorConnectionException(err);
            }
        }

        #endregion
    }
}
