/*
 * Forwards the operations of this connection class to native jalvador_ functions: multi-table and
 * VR variables, input inversion, analog and digital I/O, program run and stop, file CRC and
 * existence checks, axis linking, variable clearing and EtherCAT master commands. Every method
 * follows the same path. It copies the handle in _connection into a local and throws
 * JalvadorConnectionException with ErrorCode.ConnectionContext when that handle is IntPtr.Zero. It
 * then makes exactly one native call and turns any non-zero return code into a
 * JalvadorConnectionException carrying that code. Arrays, and strings after StringToByteArray, are
 * pinned with fixed only for the length of that call, and out or ref results are handed back only
 * after the status check passes.
 */
using System;

using static Jalvador.UnifiedApi.JalvadorConnectionWrapperBase;
using System.Text;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        //------------------------------------
        // MultiTable
        //------------------------------------
        public void SetMultiTableValues(uint start_index, uint count, double[] values)
        {
            // The handle is read into a local once, so the zero check and the native call use the
            // same value even if _connection changes between them. Every method in this file opens
            // with this pattern.
            var connection = this._connection;
            // A zero handle means there is no native context to call into, so the request is
            // refused before any native code runs.
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // The unsafe block is needed only because fixed yields a raw double pointer for the
            // native call.
            unsafe
            {
                // fixed pins values so the garbage collector cannot move the array while native
                // code holds p_values. The pin ends when this block exits, including when the
                // exception below is thrown. A null or zero-length array yields a null pointer
                // here.
                fixed (double* p_values = values)
                {
                    // Only the pointer, start_index and count reach native code; the array length
                    // does not. values therefore has to provide room for count doubles from index
                    // 0 onward.
                    var result = jalvador_SetMultiTableValues(connection, start_index, count, p_values);
                    // Zero is the only status treated as success. Any other value is wrapped
                    // unchanged, so the caller sees the native error code itself.
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Block read that mirrors SetMultiTableValues. The caller allocates values, and the native
        /// call receives the pinned pointer into that same array. Results therefore appear in the
        /// caller's own array rather than in a returned copy.
        /// </summary>
        public void GetMultiTableValues(uint start_index, uint count, double[] values)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                fixed (double* p_values = values)
                {
                    // Same argument shape as the write above, so the sizing rule is identical:
                    // values must have room for count doubles.
                    var result = jalvador_GetMultiTableValues(connection, start_index, count, p_values);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        //------------------------------------
        // VR
        // Universal variable
        //------------------------------------
        public void SetVrValue(uint index, double value)
        {
            // Single VR write. No arguments are pinned because index and value are passed by
            // value.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // index is not checked here. The native return code is the only failure signal this
            // method examines.
            var result = jalvador_SetVrValue(connection, index, value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Single VR read. The native function fills value through out, and value is returned only
        /// when the status is zero, so a failed read never hands back a number.
        /// </summary>
        public double GetVrValue(uint index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double value;
            // The out parameter guarantees value is assigned once the call returns, which lets the
            // compiler accept the later return.
            var result = jalvador_GetVrValue(connection, index, out value);
            if (result != 0)
                throw new JalvadorConnectionException(result);

            return value;
        }

        /// <summary>
        /// Block write of count VR values starting at start_index. It uses the same pinning and
        /// sizing rule as SetMultiTableValues.
        /// </summary>
        public void SetMultiVrValues(uint start_index, uint count, double[] values)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                fixed (double* p_values = values)
                {
                    // If values is empty or null, p_values is null while count may still be
                    // non-zero. That combination is handed to native code as is.
                    var result = jalvador_SetMultiVrValues(connection, start_index, count, p_values);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Block read counterpart of SetMultiVrValues. The caller sizes values for count entries
        /// and reads the results from that array after the call returns.
        /// </summary>
        public void GetMultiVrValues(uint start_index, uint count, double[] values)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                fixed (double* p_values = values)
                {
                    var result = jalvador_GetMultiVrValues(connection, start_index, count, p_values);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        //------------------------------------
        // IN
        // Digital input
        //------------------------------------
        public void SetInvertIN(uint input, bool invert)
        {
            // Sets the inversion flag for one input. Both input and invert are forwarded
            // untouched.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // The bool travels by value; nothing is cached on the managed side, so GetInvertIN
            // always asks native code again.
            var result = jalvador_SetInvertIN(connection, input, invert);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Reads back the inversion flag of one input through an out bool, for the same input
        /// numbers that SetInvertIN accepts.
        /// </summary>
        public bool GetInvertIN(uint input)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool invert;
            var result = jalvador_GetInvertIN(connection, input, out invert);
            // On failure the out value is discarded and never returned.
            if (result != 0)
                throw new JalvadorConnectionException(result);

            return invert;
        }

        //------------------------------------
        // Command
        //------------------------------------
        public void RapidStop(int mode)
        {
            // Stops motion through a single native call. There is no state to pin or clean up
            // here.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // mode is forwarded as given. This wrapper attaches no meaning to its values and
            // rejects none of them.
            var result = jalvador_RapidStop(connection, mode);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// The listing is delivered through a callback instead of a return value. handler is
        /// converted by ToJalvadorHandler before the call.
        /// </summary>
        public void Dir(FileCallback handler)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // IntPtr.Zero fills the native context argument, because the converted handler carries
            // everything it needs. A non-zero status still throws, whatever the handler has
            // received.
            var result = jalvador_Dir(connection, ToJalvadorHandler(handler), IntPtr.Zero);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Writes str into the VR string slot vr, using the byte form that StringToByteArray
        /// produces.
        /// </summary>
        public void SetVrString(uint vr, string str)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // The conversion happens before pinning so the byte array exists for the whole
                // fixed block. ptr stays valid only until that block ends.
                var bytes = StringToByteArray(str);
                fixed (byte* ptr = bytes)
                {
                    // Only the pointer reaches native code, so the content and termination of the
                    // string are whatever StringToByteArray produced.
                    var result = jalvador_SetVrString(connection, vr, ptr);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Returns the length native code reports for vr. The buffer overload of GetVrString takes
        /// its size by ref, and this length is available for choosing that size.
        /// </summary>
        public uint GetVrStringLen(uint vr)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint len;
            var result = jalvador_GetVrStringLen(connection, vr, out len);
            if (result != 0)
                throw new JalvadorConnectionException(result);

            return len;
        }

        /// <summary>
        /// Lowest-level string read. The caller owns buff and must keep it valid for the call,
        /// because nothing is pinned or copied here.
        /// </summary>
        public unsafe void GetVrString(uint vr, byte* buff, ref uint buff_size)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // buff_size is passed by ref, so native code receives the caller's value and may
            // overwrite it. The 4a, 4b and 4c entry points all take four arguments and differ only
            // in how the string comes back.
            var result = jalvador_GetVrString4a(connection, vr, buff, ref buff_size);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Streams the string to handler. Like Dir, the handler goes through ToJalvadorHandler, and
        /// the context argument is IntPtr.Zero.
        /// </summary>
        public void GetVrString(uint vr, StreamHandlerCallback handler)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_GetVrString4b(connection, vr, ToJalvadorHandler(handler), IntPtr.Zero);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Convenience overload that collects the string through a callback, so the caller needs
        /// neither a buffer nor a length query.
        /// </summary>
        public unsafe string GetVrString(uint vr)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // val stays null if the native call succeeds without invoking the callback, so callers
            // can receive null as well as a string.
            string val = null;
            // The anonymous delegate captures val, and toString converts the pointer s and length
            // l into a managed string. Each invocation overwrites val, so only the last one is
            // kept. The ctx argument is ignored.
            var hnd = new StrHandler(delegate (IntPtr ctx, byte* s, int l) { val = toString(s, l); });

            // hnd is held in a local, so the delegate object exists for the whole native call that
            // invokes it.
            var result = jalvador_GetVrString4c(connection, vr, hnd, IntPtr.Zero);
            if (result != 0)
                throw new JalvadorConnectionException(result);

            // val is read only after the status check, so a failing call throws instead of
            // returning a partial result.
            return val;
        }

        //------------------------------------
        // ANALOG
        // Analog input/output
        //------------------------------------
        public int GetAIn(uint channel)
        {
            // Analog reads and writes use int values on a uint channel. This wrapper passes them
            // with no scaling or range check.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            var result = jalvador_GetAIn(connection, channel, out value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return value;
        }

        /// <summary>
        /// Reads back the value currently held for an analog output channel, in the same int form
        /// that SetAOut sends.
        /// </summary>
        public int GetAOut(uint channel)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int value;
            var result = jalvador_GetAOut(connection, channel, out value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return value;
        }

        /// <summary>
        /// Sets one analog output. value reaches native code unchanged, so a rejected value shows
        /// up only as a non-zero return code.
        /// </summary>
        public void SetAOut(uint channel, int value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_SetAOut(connection, channel, value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        //------------------------------------
        // DIGITAL
        // Get/Set IN/OUT
        //------------------------------------
        public uint GetDIn(uint firstChannel, uint lastChannel)
        {
            // In the range overload, the native entry point is jalvador_GetDIn4, whose suffix
            // matches its four arguments. The states from firstChannel to lastChannel come back
            // together in one uint.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint res;
            // The result is returned exactly as native code packed it. This wrapper does not
            // reorder or mask the bits.
            var result = jalvador_GetDIn4(connection, firstChannel, lastChannel, out res);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return res;
        }

        /// <summary>
        /// Single-channel overload routed to the three-argument variant. The state returns as a
        /// bool instead of a packed word.
        /// </summary>
        public bool GetDIn(uint channel)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool res;
            var result = jalvador_GetDIn3(connection, channel, out res);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return res;
        }

        /// <summary>
        /// Reads one 32-bit group of inputs with no channel arguments at all. Each native variant
        /// is a separate entry point and is not built from the others.
        /// </summary>
        public uint GetDIn32()
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint res;
            var result = jalvador_GetDIn32(connection, out res);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return res;
        }

        /// <summary>
        /// Range read of output states, with the same shape as the range overload of GetDIn. It
        /// calls the four-argument jalvador_GetDOut4.
        /// </summary>
        public uint GetDOut(uint firstChannel, uint lastChannel)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint states;
            var result = jalvador_GetDOut4(connection, firstChannel, lastChannel, out states);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return states;
        }

        /// <summary>
        /// Single-output read through the three-argument variant, returning a bool.
        /// </summary>
        public bool GetDOut(uint channel)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool state;
            var result = jalvador_GetDOut3(connection, channel, out state);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return state;
        }

        /// <summary>
        /// Reads the 32-bit output group in one call. It is the counterpart of SetDOut32.
        /// </summary>
        public uint GetDOut32()
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint states;
            var result = jalvador_GetDOut32(connection, out states);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return states;
        }

        /// <summary>
        /// Writes states to the range from firstChannel to lastChannel in one native call. The uint
        /// is forwarded to jalvador_SetDOut4 without any masking.
        /// </summary>
        public void SetDOut(uint firstChannel, uint lastChannel, uint states)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_SetDOut4(connection, firstChannel, lastChannel, states);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Sets a single output to true or false through the three-argument variant.
        /// </summary>
        public void SetDOut(uint channel, bool state)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_SetDOut3(connection, channel, state);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Sets the whole 32-bit output group at once from states32.
        /// </summary>
        public void SetDOut32(uint states32)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_SetDOut32(connection, states32);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        //------------------------------------
        // PROGRAM
        // Operation on program
        //------------------------------------
        public void StopProgram(string name)
        {
            // StopProgram and RunProgram share one flow. The program name is converted, pinned and
            // passed as a byte pointer.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // StringToByteArray runs before fixed so the array it returns is the one pinned.
                // It is released as soon as the native call returns or throws.
                var bytes = StringToByteArray(name);
                fixed (byte* ptr = bytes)
                {
                    var result = jalvador_StopProgram2(connection, ptr);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but it also passes process_number, which selects the
        /// three-argument native variant rather than adding a default here.
        /// </summary>
        public void StopProgram(string name, int process_number)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var bytes = StringToByteArray(name);
                fixed (byte* ptr = bytes)
                {
                    var result = jalvador_StopProgram3(connection, ptr, process_number);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Starts the named program through the two-argument variant. No process number is supplied
        /// from managed code.
        /// </summary>
        public void RunProgram(string name)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var bytes = StringToByteArray(name);
                fixed (byte* ptr = bytes)
                {
                    var result = jalvador_RunProgram2(connection, ptr);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        /// <summary>
        /// Starts the named program with an explicit process_number, through the three-argument
        /// variant.
        /// </summary>
        public void RunProgram(string name, int process_number)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var bytes = StringToByteArray(name);
                fixed (byte* ptr = bytes)
                {
                    var result = jalvador_RunProgram3(connection, ptr, process_number);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
            }
        }

        //------------------------------------
        // File
        //------------------------------------
        public ushort GetRemoteFileCRC(string name)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // crc is declared outside the fixed block so it can be returned after the pin on
                // the name bytes is released. The out argument guarantees it is assigned once the
                // call returns.
                ushort crc;
                var bytes = StringToByteArray(name);
                fixed (byte* ptr = bytes)
                {
                    var result = jalvador_GetRemoteFileCRC(connection, ptr, out crc);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
                // This line is reached only when the status was zero, so the CRC returned always
                // comes from a successful call.
                return crc;
            }
        }

        /// <summary>
        /// Same flow as GetRemoteFileCRC, but for path. isBinary is passed through as a bool, and a
        /// live connection handle is required here as in every other method.
        /// </summary>
        public ushort GetLocalFileCRC(string path, bool isBinary)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                ushort crc;
                var bytes = StringToByteArray(path);
                fixed (byte* ptr = bytes)
                {
                    var result = jalvador_GetLocalFileCRC(connection, ptr, isBinary, out crc);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
                return crc;
            }
        }

        /// <summary>
        /// Reports through FileExistsFlags rather than a bool. The value comes straight from the
        /// native out parameter without translation.
        /// </summary>
        public FileExistsFlags FileExists(string name)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                FileExistsFlags flags;
                var bytes = StringToByteArray(name);
                fixed (byte* ptr = bytes)
                {
                    // flags is assigned by the out parameter before the fixed block closes, so
                    // returning it after the pin ends is valid.
                    var result = jalvador_FileExists(connection, ptr, out flags);
                    if (result != 0)
                        throw new JalvadorConnectionException(result);
                }
                return flags;
            }
        }

        //------------------------------------
        // AXIS
        //------------------------------------
        public void AddDac(int axis, int secondAxis)
        {
            // AddDac has two overloads. This one passes both axis and secondAxis to the
            // three-argument variant.
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_AddDac3(connection, axis, secondAxis);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Passes only secondAxis to the two-argument variant, leaving the base axis to native
        /// code.
        /// </summary>
        public void AddDac(int secondAxis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_AddDac2(connection, secondAxis);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// AddAx mirrors AddDac. This overload names both axis and linkAxis and calls the
        /// three-argument variant.
        /// </summary>
        public void AddAx(int axis, int linkAxis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_AddAx3(connection, axis, linkAxis);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Passes only linkAxis, through the two-argument variant.
        /// </summary>
        public void AddAx(int linkAxis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_AddAx2(connection, linkAxis);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        //------------------------------------
        // Variables
        //------------------------------------
        public void ClearVariables()
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // Takes no argument beyond the handle. Its only observable result here is the status
            // code.
            var result = jalvador_ClearVariables(connection);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        //------------------------------------
        // ECAT
        // EtherCAT master commands
        //------------------------------------
        public void DeleteFrameGroup(uint group)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // group is forwarded unchanged. This is the only frame-group operation in this file.
            var result = jalvador_DeleteFrameGroup(connection, group);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// The three Ethercat_StartNetwork overloads call separate native entry points whose
        /// suffixes 4, 3 and 2 match their argument counts. This one also passes MAC_retries.
        /// </summary>
        public void Ethercat_StartNetwork(int slot, EthercatStartOption options, uint MAC_retries)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_StartNetwork4(connection, slot, options, MAC_retries);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Omits MAC_retries and calls the three-argument variant rather than supplying a default
        /// value here.
        /// </summary>
        public void Ethercat_StartNetwork(int slot, EthercatStartOption options)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_StartNetwork3(connection, slot, options);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Only slot is given. options and MAC_retries are left entirely to the two-argument native
        /// variant.
        /// </summary>
        public void Ethercat_StartNetwork(int slot)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_StartNetwork2(connection, slot);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        public void Ethercat_StopNetwork(int slot)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // Stops the network on slot with the same single-call pattern. No managed state is
            // cleared.
            var result = jalvador_Ethercat_StopNetwork(connection, slot);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Unlike Ethercat_CheckSlaveOnline, which returns an out bool, this _VR form passes
        /// out_vr_index to native code and returns nothing.
        /// </summary>
        public void Ethercat_CheckSlaveOnline_VR(int slot, int slave, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_CheckSlaveOnline_VR(connection, slot, slave, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Returns the online flag for slave on slot only after a zero status.
        /// </summary>
        public bool Ethercat_CheckSlaveOnline(int slot, int slave)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            bool online;
            var result = jalvador_Ethercat_CheckSlaveOnline(connection, slot, slave, out online);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return online;
        }

        /// <summary>
        /// _VR form of the slave count query. It hands out_vr_index to native code instead of
        /// returning a count.
        /// </summary>
        public void Ethercat_CheckNumberOfSlaves_VR(int slot, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_CheckNumberOfSlaves_VR(connection, slot, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Returns the count as a uint taken directly from the out parameter.
        /// </summary>
        public uint Ethercat_CheckNumberOfSlaves(int slot)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint count;
            var result = jalvador_Ethercat_CheckNumberOfSlaves(connection, slot, out count);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return count;
        }

        /// <summary>
        /// _VR form of the address query, passing out_vr_index instead of returning the address.
        /// </summary>
        public void Ethercat_GetSlaveAddress_VR(int slot, int slave, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetSlaveAddress_VR(connection, slot, slave, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Returns the slave address as an int taken from the native out parameter.
        /// </summary>
        public int Ethercat_GetSlaveAddress(int slot, int slave)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int address;
            var result = jalvador_Ethercat_GetSlaveAddress(connection, slot, slave, out address);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return address;
        }

        /// <summary>
        /// _VR form of the axis query, which also returns nothing itself.
        /// </summary>
        public void Ethercat_GetSlaveAxis_VR(int slot, int slave, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetSlaveAxis_VR(connection, slot, slave, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Returns the axis number reported for slave on slot.
        /// </summary>
        public int Ethercat_GetSlaveAxis(int slot, int slave)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            int axis;
            var result = jalvador_Ethercat_GetSlaveAxis(connection, slot, slave, out axis);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return axis;
        }

        /// <summary>
        /// state, an EthercatState, and display are passed through unchanged. Any refusal of the
        /// state change appears only as a thrown status.
        /// </summary>
        public void Ethercat_SetState(int slot, EthercatState state, uint display)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetState(connection, slot, state, display);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// _VR form of Ethercat_GetState, passing out_vr_index to native code.
        /// </summary>
        public void Ethercat_GetState_VR(int slot, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetState_VR(connection, slot, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// The enum is filled directly by the native out parameter, so a numeric value outside the
        /// named members can come back as is.
        /// </summary>
        public EthercatState Ethercat_GetState(int slot)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            EthercatState state;
            var result = jalvador_Ethercat_GetState(connection, slot, out state);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return state;
        }

        /// <summary>
        /// Raw register write. data is an unmanaged pointer supplied by the caller, who must keep
        /// it pointing to at least data_length bytes for the call, because nothing is pinned or
        /// copied here.
        /// </summary>
        public unsafe void Ethercat_SetSlave_ESC_Register(int slot, int slave, uint esc_offset, uint data_length, byte* data)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetSlave_ESC_Register(connection, slot, slave, esc_offset, data_length, data);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Read counterpart of Ethercat_SetSlave_ESC_Register. It takes out_vr_index where the
        /// write takes a data pointer, with the same slot, slave, esc_offset and data_length.
        /// </summary>
        public void Ethercat_GetSlave_ESC_Register(int slot, int slave, uint esc_offset, uint data_length, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetSlave_ESC_Register(connection, slot, slave, esc_offset, data_length, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// The reset sequence has three overloads using the four-, three- and two-argument entry
        /// points. This one passes both mode and timeout.
        /// </summary>
        public void Ethercat_SendResetSequence(int axis, uint mode, uint timeout)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SendResetSequence4(connection, axis, mode, timeout);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Omits timeout and calls the three-argument variant.
        /// </summary>
        public void Ethercat_SendResetSequence(int axis, uint mode)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SendResetSequence3(connection, axis, mode);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Only axis is given, and the two-argument variant is called.
        /// </summary>
        public void Ethercat_SendResetSequence(int axis)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SendResetSequence2(connection, axis);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// _VR form that passes vr_index in place of the explicit mask and trigger_pattern of the
        /// next overload.
        /// </summary>
        public void Ethercat_SetStatusMaskAndTriggerPattern_VR(int slot, int addr, uint vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetStatusMaskAndTriggerPattern_VR(connection, slot, addr, vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Passes mask and trigger_pattern as separate uint values for the slave at addr.
        /// </summary>
        public void Ethercat_SetStatusMaskAndTriggerPattern(int slot, int addr, uint mask, uint trigger_pattern)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetStatusMaskAndTriggerPattern(connection, slot, addr, mask, trigger_pattern);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// _VR form of the getter, passing out_vr_index instead of ref parameters.
        /// </summary>
        public void Ethercat_GetStatusMaskAndTriggerPattern_VR(int slot, int addr, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetStatusMaskAndTriggerPattern_VR(connection, slot, addr, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// mask and trigger_pattern are ref, so their incoming values reach native code and the
        /// results overwrite them. C# requires both to be initialised by the caller before the
        /// call.
        /// </summary>
        public void Ethercat_GetStatusMaskAndTriggerPattern(int slot, int addr, ref uint mask, ref uint trigger_pattern)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetStatusMaskAndTriggerPattern(connection, slot, addr, ref mask, ref trigger_pattern);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Issues the display command for slot. Nothing is returned to managed code apart from the
        /// status.
        /// </summary>
        public void Ethercat_DisplayNetworkConfig(int slot)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_DisplayNetworkConfig(connection, slot);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// _VR form that passes vr_index in place of an explicit offset. Unlike the other EtherCAT
        /// calls, it takes no slot.
        /// </summary>
        public void Ethercat_SetSync0StartTime_VR(uint vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetSync0StartTime_VR(connection, vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// offset is a signed int, so negative values pass through unchanged.
        /// </summary>
        public void Ethercat_SetSync0StartTime(int offset)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetSync0StartTime(connection, offset);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Passes function and vr_index for slot. The paired overload below takes an explicit value
        /// instead of a VR index.
        /// </summary>
        public void Ethercat_SetDistrClockMaster_VR(int slot, uint function, uint vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetDistrClockMaster_VR(connection, slot, function, vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// function and value go to native code as plain uint values, with no checking here.
        /// </summary>
        public void Ethercat_SetDistrClockMaster(int slot, uint function, uint value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetDistrClockMaster(connection, slot, function, value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Sets the emergency message mode for slot, forwarding mode as a uint.
        /// </summary>
        public void Ethercat_SetEmergencyMsgControl(int slot, uint mode)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_SetEmergencyMsgControl(connection, slot, mode);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// _VR form of Ethercat_GetEmergencyMsgControl, passing out_vr_index.
        /// </summary>
        public void Ethercat_GetEmergencyMsgControl_VR(int slot, uint out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_GetEmergencyMsgControl_VR(connection, slot, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Returns the mode as a uint after a zero status.
        /// </summary>
        public uint Ethercat_GetEmergencyMsgControl(int slot)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            uint value;
            var result = jalvador_Ethercat_GetEmergencyMsgControl(connection, slot, out value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
            return value;
        }

        /// <summary>
        /// Reads the object at object_index and object_subindex as type for the device at address
        /// on slot. out_vr_index is handed to native code as the destination.
        /// </summary>
        public void Ethercat_CoRead(int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, int out_vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_CoRead(connection, slot, address, object_index, object_subindex, type, out_vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// Write form that takes the value from the VR at vr_index rather than from an argument.
        /// </summary>
        public void Ethercat_CoWrite_VR(int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, uint vr_index)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_CoWrite_VR(connection, slot, address, object_index, object_subindex, type, vr_index);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }

        /// <summary>
        /// value is a long, so any 64-bit signed number can be passed. It goes with type to the
        /// seven-argument entry point jalvador_Ethercat_CoWrite_Value7a.
        /// </summary>
        public void Ethercat_CoWrite_Value(int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, long value)
        {
            var connection = this._connection;
            if (connection == IntPtr.Zero)
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var result = jalvador_Ethercat_CoWrite_Value7a(connection, slot, address, object_index, object_subindex, type, value);
            if (result != 0)
                throw new JalvadorConnectionException(result);
        }
    }

}
