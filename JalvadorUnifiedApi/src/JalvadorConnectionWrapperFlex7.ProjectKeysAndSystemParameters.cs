/*
 * Exposes port parameters, project-key security operations and a long list of named system
 * parameters of a native controller connection as ordinary .NET methods that either return a value
 * or throw. Every method has the same shape. It copies the native handle from _connection into a
 * local and refuses to go on with ErrorCode.ConnectionContext when that handle is zero. It then
 * turns any string arguments into byte arrays pinned with fixed, calls the matching jalvador_
 * native function, and converts any result other than ErrorCode.None into a
 * JalvadorConnectionException carrying that code. Getters receive their value through an out
 * argument and hand it back only after the error check passes. Apart from the shared handle, these
 * methods keep no state between calls.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperFlex7
        : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        #region Public methods
        #region Ports

        /// <summary>
        /// Writes an unsigned 32-bit parameter of one port, addressed by name and port number. The
        /// port index goes to the native call as given, with no range check on the managed side, so
        /// a negative or too-large port is left for the native layer to reject.
        /// </summary>
        public void SetPortParameterUInt32Value(string param_name, int port, uint value)
        {
            // Reading the field once means the zero test and the native call below use the same
            // handle value, even if _connection is changed between the two steps.
            var connection = _connection;
            // A zero handle means there is no native context to talk to. The method fails here,
            // before any string conversion or native call happens.
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // The unsafe context is needed because fixed produces a raw byte pointer, which only
            // unsafe code may hold.
            unsafe
            {
                // The name is turned into a managed byte array because the native function takes a
                // byte pointer rather than a .NET string.
                var param_name_buffer = StringToByteArray(param_name);

                // Pinning stops the garbage collector from moving the array while native code
                // reads through param_name_ptr. The pointer is valid only inside this block and
                // must not be kept after it.
                fixed (byte* param_name_ptr = param_name_buffer)
                {
                    var error = jalvador_SetPortParameterUInt32Value(connection, param_name_ptr, port, value);
                    // Any code other than None is passed unchanged inside the exception, so
                    // callers can inspect the exact native error rather than a generic failure.
                    if (error != ErrorCode.None)
                        throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// Reads a boolean port parameter. The native call fills value through an out argument, and
        /// when an error comes back that value is dropped and never reaches the caller.
        /// </summary>
        public bool GetPortParameterBoolValue(string param_name, int port)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var param_name_buffer = StringToByteArray(param_name);

                fixed (byte* param_name_ptr = param_name_buffer)
                {
                    // The out bool is declared inline in the call, so it exists only in this scope
                    // and cannot be read before the native function has written it.
                    var error = jalvador_GetPortParameterBoolValue(connection, param_name_ptr, port, out bool value);
                    if (error != ErrorCode.None)
                        throw new JalvadorConnectionException(error);

                    // Returning from inside fixed is sound: the pin is released as control leaves
                    // the block, after the bool has already been copied out of native code.
                    return value;
                }
            }
        }

        /// <summary>
        /// Boolean counterpart of SetPortParameterUInt32Value, with the same name conversion, the
        /// same pinning and the same rule that a non-None code becomes an exception.
        /// </summary>
        public void SetPortParameterBoolValue(string param_name, int port, bool value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var param_name_buffer = StringToByteArray(param_name);
                fixed (byte* param_name_ptr = param_name_buffer)
                {
                    var error = jalvador_SetPortParameterBoolValue(connection, param_name_ptr, port, value);
                    if (error != ErrorCode.None)
                        throw new JalvadorConnectionException(error);
                }
            }
        }


        #endregion
        #region Project Security

        /// <summary>
        /// Asks the native side to load a project file and passes a handler it can call with a
        /// string when the project key is unknown. The whole method is marked unsafe instead of
        /// using an inner unsafe block, which has the same effect for the pointer below.
        /// </summary>
        public unsafe void LoadProject(string project_file,
                                       StringCallback uknown_project_key_handler)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // The path travels as bytes, so how its characters reach native code depends entirely
            // on StringToByteArray.
            var project_file_buffer = StringToByteArray(project_file);

            fixed (byte* project_file_ptr = project_file_buffer)
            {
                // The managed StringCallback is adapted by ToJalvadorHandler before it is handed
                // over, and a zero pointer fills the final argument.
                var error = jalvador_LoadProject(connection,
                                             project_file_ptr,
                                             ToJalvadorHandler(uknown_project_key_handler),
                                             IntPtr.Zero);
                // Success is decided only by the returned code. Nothing that passes through the
                // handler is checked by this method.
                if (error != ErrorCode.None)
                    throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Sends one key string together with its SecurityCodeType to the native side. As with the
        /// other string-taking methods, the converted bytes are pinned only while the call runs.
        /// </summary>
        public unsafe void ProjectKey(string key, SecurityCodeType security_code)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // The key is converted to bytes before pinning; an empty key still yields an array
            // that fixed can pin.
            var project_file_buffer = StringToByteArray(key);

            fixed (byte* project_key_ptr = project_file_buffer)
            {
                // The security_code enum value is passed straight through, with no check on the
                // managed side that it names a defined member.
                var error = jalvador_ProjectKey(connection,
                                            project_key_ptr,
                                            security_code);
                if (error != ErrorCode.None)
                    throw new JalvadorConnectionException(error);
            }
        }

    	/// <summary>
    	/// Lists the key registry by handing a callback to native code. No strings go from managed
    	/// code to native code in this call, so there is no unsafe context and no pinning.
    	/// </summary>
    	public void ProjectKeyRegistryList(StringCallback handler)
    	{
    		var connection = _connection;
    		if (connection == IntPtr.Zero)
    			throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // As in LoadProject, the handler is adapted by ToJalvadorHandler and a zero pointer is
            // passed as the last argument.
            var error = jalvador_ProjectKeyRegistryList(connection,
                                                    ToJalvadorHandler(handler),
                                                    IntPtr.Zero);
            if (error != ErrorCode.None)
    		    throw new JalvadorConnectionException(error);
    	}

        /// <summary>
        /// Stores a key under an authority string. security_code defaults to
        /// SecurityCodeType.Controller when the caller leaves it out, so two-argument calls always
        /// store with that type.
        /// </summary>
        public unsafe void ProjectKeyRegistryStore(string authority, string key, SecurityCodeType security_code = SecurityCodeType.Controller)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // Both strings are converted before either is pinned, so a failure during conversion
            // leaves nothing pinned.
            var authority_buffer = StringToByteArray(authority);
            var key_buffer = StringToByteArray(key);

            // Stacked fixed statements keep both arrays pinned together for the single native
            // call, and both pointers go out of scope at the closing brace.
            fixed (byte* authority_ptr = authority_buffer)
            fixed (byte* key_ptr = key_buffer)
            {
                var error = jalvador_ProjectKeyRegistryStore(connection, authority_ptr, key_ptr, security_code);
                if (error != ErrorCode.None)
                    throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Clears the registry in one native call. It takes no arguments beyond the handle, so
        /// there is nothing to convert or pin.
        /// </summary>
        public void ProjectKeyRegistryClear()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // Only the returned code is checked; nothing else reports back how many entries, if
            // any, were removed.
            var error = jalvador_ProjectKeyRegistryClear(connection);
            if (error != ErrorCode.None)
                throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Selects a stored authority by name. The authority string is converted and pinned exactly
        /// as in ProjectKeyRegistryStore.
        /// </summary>
        public unsafe void ProjectKeyRegistryUse(string authority)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var authority_buffer = StringToByteArray(authority);

            fixed (byte* authority_ptr = authority_buffer)
            {
                var error = jalvador_ProjectKeyRegistryUse(connection, authority_ptr);
                if (error != ErrorCode.None)
                    throw new JalvadorConnectionException(error);
            }
        }

    	#endregion
        #region System parameters
        
		/// <summary>
		/// Reads AIN0 as an unsigned 32-bit value and returns it exactly as the native layer
		/// reports it, with no scaling or conversion on this side.
		/// </summary>
		public uint GetSystemParameter_AIN0()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			// The out variable is declared inline. If err is not None, the value is discarded and
			// the caller sees only the exception.
			var err = jalvador_GetSystemParameter_AIN0(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AIN0. Any uint from 0 to 4294967295 is accepted here, so limits can only come
		/// from the native setter, whose failure code becomes the exception.
		/// </summary>
		public void SetSystemParameter_AIN0(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AIN0(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Same read path as AIN0, bound to the AIN1 native getter. Only the native function name
		/// differs between these channel accessors.
		/// </summary>
		public uint GetSystemParameter_AIN1()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AIN1(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AIN1 through its own native setter. Each channel has a separate entry point
		/// rather than an index argument, so adding a channel means adding a pair of methods.
		/// </summary>
		public void SetSystemParameter_AIN1(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AIN1(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AIN2 with the same zero-handle guard and out-value pattern as the other analogue
		/// channels.
		/// </summary>
		public uint GetSystemParameter_AIN2()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AIN2(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AIN2. The value is passed unchanged to the native setter.
		/// </summary>
		public void SetSystemParameter_AIN2(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AIN2(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AIN3, the last of the four numbered input channels handled by this group of
		/// methods.
		/// </summary>
		public uint GetSystemParameter_AIN3()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AIN3(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AIN3 with the same guard and error mapping as its siblings.
		/// </summary>
		public void SetSystemParameter_AIN3(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AIN3(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Getter for output channel AOUT0, which shares the uint width of the input channels.
		/// </summary>
		public uint GetSystemParameter_AOUT0()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AOUT0(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AOUT0. The handle check comes first, so a closed connection throws
		/// ConnectionContext before the value is looked at.
		/// </summary>
		public void SetSystemParameter_AOUT0(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AOUT0(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AOUT1 through its dedicated native getter.
		/// </summary>
		public uint GetSystemParameter_AOUT1()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AOUT1(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AOUT1. Any nonzero return code is wrapped unchanged in the exception.
		/// </summary>
		public void SetSystemParameter_AOUT1(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AOUT1(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AOUT2 and returns the raw uint.
		/// </summary>
		public uint GetSystemParameter_AOUT2()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AOUT2(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AOUT2 with no managed-side range check.
		/// </summary>
		public void SetSystemParameter_AOUT2(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AOUT2(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AOUT3, the last numbered output channel in this group.
		/// </summary>
		public uint GetSystemParameter_AOUT3()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AOUT3(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AOUT3 through its own native setter.
		/// </summary>
		public void SetSystemParameter_AOUT3(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AOUT3(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AINBI0, another uint channel that uses the same get pattern as AIN0.
		/// </summary>
		public uint GetSystemParameter_AINBI0()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AINBI0(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AINBI0. The uint is passed as given.
		/// </summary>
		public void SetSystemParameter_AINBI0(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AINBI0(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AINBI1 via its dedicated native function.
		/// </summary>
		public uint GetSystemParameter_AINBI1()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AINBI1(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AINBI1 with the standard guard and error check.
		/// </summary>
		public void SetSystemParameter_AINBI1(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AINBI1(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AINBI2 and returns it only when the native code reports None.
		/// </summary>
		public uint GetSystemParameter_AINBI2()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AINBI2(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AINBI2.
		/// </summary>
		public void SetSystemParameter_AINBI2(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AINBI2(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AINBI3, the last of the AINBI group.
		/// </summary>
		public uint GetSystemParameter_AINBI3()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AINBI3(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AINBI3 through its own native setter.
		/// </summary>
		public void SetSystemParameter_AINBI3(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AINBI3(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// INPUTS0 has only a getter in this region, so these methods offer no way to write it.
		/// </summary>
		public uint GetSystemParameter_INPUTS0()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_INPUTS0(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Read-only companion of INPUTS0, with the same uint width and error handling.
		/// </summary>
		public uint GetSystemParameter_INPUTS1()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_INPUTS1(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Reads SLOT0_TIME as a uint. The units are whatever the native layer uses, because
		/// nothing here converts them.
		/// </summary>
		public uint GetSystemParameter_SLOT0_TIME()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_SLOT0_TIME(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes SLOT0_TIME without validation on this side.
		/// </summary>
		public void SetSystemParameter_SLOT0_TIME(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_SLOT0_TIME(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads SLOT1_TIME through its dedicated native getter.
		/// </summary>
		public uint GetSystemParameter_SLOT1_TIME()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_SLOT1_TIME(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes SLOT1_TIME.
		/// </summary>
		public void SetSystemParameter_SLOT1_TIME(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_SLOT1_TIME(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads SLOT2_TIME.
		/// </summary>
		public uint GetSystemParameter_SLOT2_TIME()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_SLOT2_TIME(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes SLOT2_TIME, wrapping any non-None code in the exception.
		/// </summary>
		public void SetSystemParameter_SLOT2_TIME(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_SLOT2_TIME(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads SLOT3_TIME, the last of the four slot timers exposed here.
		/// </summary>
		public uint GetSystemParameter_SLOT3_TIME()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_SLOT3_TIME(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes SLOT3_TIME.
		/// </summary>
		public void SetSystemParameter_SLOT3_TIME(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_SLOT3_TIME(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Boolean parameter: the native getter fills a bool out argument, unlike the numeric
		/// parameters around it.
		/// </summary>
		public bool GetSystemParameter_WDOG()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_WDOG(connection,
		                                          out bool param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes WDOG as a bool, passed straight to the native setter.
		/// </summary>
		public void SetSystemParameter_WDOG(bool value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_WDOG(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Read-only. The uint is returned raw and not translated into an ErrorCode, so a nonzero
		/// value here does not by itself raise an exception; only a failed native call does.
		/// </summary>
		public uint GetSystemParameter_SYSTEM_ERROR()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_SYSTEM_ERROR(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Reads CURRENT_JITTER as a signed 64-bit long, so values wider than 32 bits come through
		/// without truncation.
		/// </summary>
		public long GetSystemParameter_CURRENT_JITTER()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_CURRENT_JITTER(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// A setter exists alongside the getter, so this value can also be written through the
		/// wrapper.
		/// </summary>
		public void SetSystemParameter_CURRENT_JITTER(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_CURRENT_JITTER(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AVERAGE_JITTER as a long, using the same out-value and error path as
		/// CURRENT_JITTER.
		/// </summary>
		public long GetSystemParameter_AVERAGE_JITTER()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AVERAGE_JITTER(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AVERAGE_JITTER.
		/// </summary>
		public void SetSystemParameter_AVERAGE_JITTER(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AVERAGE_JITTER(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads MAX_JITTER as a long.
		/// </summary>
		public long GetSystemParameter_MAX_JITTER()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_MAX_JITTER(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes MAX_JITTER; the full signed 64-bit range is passed through as given.
		/// </summary>
		public void SetSystemParameter_MAX_JITTER(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_MAX_JITTER(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads MISSED_INTERRUPTS as a long counter value.
		/// </summary>
		public long GetSystemParameter_MISSED_INTERRUPTS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_MISSED_INTERRUPTS(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes MISSED_INTERRUPTS through its native setter.
		/// </summary>
		public void SetSystemParameter_MISSED_INTERRUPTS(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_MISSED_INTERRUPTS(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads MISSED_SEND_FRAMES as a long.
		/// </summary>
		public long GetSystemParameter_MISSED_SEND_FRAMES()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_MISSED_SEND_FRAMES(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes MISSED_SEND_FRAMES.
		/// </summary>
		public void SetSystemParameter_MISSED_SEND_FRAMES(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_MISSED_SEND_FRAMES(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads MISSED_RECV_FRAMES as a long.
		/// </summary>
		public long GetSystemParameter_MISSED_RECV_FRAMES()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_MISSED_RECV_FRAMES(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes MISSED_RECV_FRAMES.
		/// </summary>
		public void SetSystemParameter_MISSED_RECV_FRAMES(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_MISSED_RECV_FRAMES(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads LIMIT_BUFFERED as a signed 16-bit short, the narrowest numeric parameter in this
		/// region.
		/// </summary>
		public short GetSystemParameter_LIMIT_BUFFERED()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_LIMIT_BUFFERED(connection,
		                                          out short param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// An int outside -32768..32767 needs an explicit cast to reach this parameter, and in the
		/// default unchecked context (short)40000 wraps to -25536 before it reaches native code.
		/// </summary>
		public void SetSystemParameter_LIMIT_BUFFERED(short value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_LIMIT_BUFFERED(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads ADDRESS as a uint.
		/// </summary>
		public uint GetSystemParameter_ADDRESS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_ADDRESS(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes ADDRESS with no managed-side validation.
		/// </summary>
		public void SetSystemParameter_ADDRESS(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_ADDRESS(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads AUTO_ETHERCAT as a signed int, unlike the uint channels above.
		/// </summary>
		public int GetSystemParameter_AUTO_ETHERCAT()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_AUTO_ETHERCAT(connection,
		                                          out int param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes AUTO_ETHERCAT; negative values are passed through unchanged.
		/// </summary>
		public void SetSystemParameter_AUTO_ETHERCAT(int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_AUTO_ETHERCAT(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// CONTROL has only a getter in this region, so its value is read but never written here.
		/// </summary>
		public uint GetSystemParameter_CONTROL()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_CONTROL(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Reads CPU_EXCEPTIONS as a long.
		/// </summary>
		public long GetSystemParameter_CPU_EXCEPTIONS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_CPU_EXCEPTIONS(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes CPU_EXCEPTIONS through its own native setter.
		/// </summary>
		public void SetSystemParameter_CPU_EXCEPTIONS(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_CPU_EXCEPTIONS(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads DISPLAY as a signed int.
		/// </summary>
		public int GetSystemParameter_DISPLAY()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_DISPLAY(connection,
		                                          out int param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes DISPLAY.
		/// </summary>
		public void SetSystemParameter_DISPLAY(int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_DISPLAY(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Read-only FLASH_STATUS. The raw uint is returned without interpretation.
		/// </summary>
		public uint GetSystemParameter_FLASH_STATUS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_FLASH_STATUS(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Read-only ERROR_AXIS, returned as a signed int exactly as reported.
		/// </summary>
		public int GetSystemParameter_ERROR_AXIS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_ERROR_AXIS(connection,
		                                          out int param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Reads FPU_EXCEPTIONS as a long, paired with the setter below.
		/// </summary>
		public long GetSystemParameter_FPU_EXCEPTIONS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_FPU_EXCEPTIONS(connection,
		                                          out long param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes FPU_EXCEPTIONS.
		/// </summary>
		public void SetSystemParameter_FPU_EXCEPTIONS(long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_FPU_EXCEPTIONS(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Reads HMI_PROC as a signed int.
		/// </summary>
		public int GetSystemParameter_HMI_PROC()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_HMI_PROC(connection,
		                                          out int param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes HMI_PROC.
		/// </summary>
		public void SetSystemParameter_HMI_PROC(int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_HMI_PROC(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
		/// <summary>
		/// Carries the address as a single uint. How its four bytes map to dotted notation is
		/// decided outside this method, which passes the value through unchanged.
		/// </summary>
		public uint GetSystemParameter_IP_ADDRESS()
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_GetSystemParameter_IP_ADDRESS(connection,
		                                          out uint param_value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);

			return param_value;
		}

		/// <summary>
		/// Writes IP_ADDRESS as one uint through the same guard and error mapping as every other
		/// setter here.
		/// </summary>
		public void SetSystemParameter_IP_ADDRESS(uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var err = jalvador_SetSystemParameter_IP_ADDRESS(connection, value);
			if (err != ErrorCode.None)
				throw new JalvadorConnectionException(err);
		}
    	#endregion
        #endregion
    }
}
