/*
 * Exposes controller operations as methods of the TCP connection wrapper, each forwarding to one
 * native jalvador_ entry point through the shared _connection handle. The operations cover table
 * and VR values, VR strings, analog and digital I/O, program start and stop, file checks, axis
 * linking and EtherCAT control. Every method first rejects a zero handle with
 * ErrorCode.ConnectionContext. It then makes exactly one native call and turns any status other
 * than ErrorCode.NoError into a JalvadorConnectionException, so a caller gets a value or an
 * exception, never a raw code. Arrays and strings are pinned with fixed only for the length of
 * that call, and this part keeps no state of its own beyond the handle.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        //============= VR Functions =============
        public double GetTableValue(uint index)
        {
            // This guard opens every method here: a zero handle means there is no connection
            // context, so the native call is skipped and ConnectionContext is thrown instead.
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double val;
            ErrorCode ret;
            // The native call reports its status as the return value and the result through out.
            // val is returned only after the status is NoError, so a failed read never hands back
            // a value.
            ret = jalvador_GetTableValue(_connection, index, out val);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return val;
        }

        /// <summary>
        /// Writes count doubles taken from values, beginning at start_index. count goes to the
        /// native side exactly as given, so the caller must keep it within values.Length.
        /// </summary>
        public void SetMultiTableValues(uint start_index, uint count, double[] values)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // fixed pins the array so the garbage collector cannot move it while native code
                // works through ptrValues. The pin ends when the block exits, so the pointer must
                // not be kept after the call. Per the language rules, a null or empty array yields
                // a null pointer here.
                fixed (double* ptrValues = values) 
                { 
                    var ret = jalvador_SetMultiTableValues(_connection, start_index, count, ptrValues);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// The caller allocates values, and the native call fills it in place; the array is both
        /// the buffer and the result, so it needs room for count doubles.
        /// </summary>
        public void GetMultiTableValues(uint start_index, uint count, double[] values)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                fixed (double* ptrValues = values)
                {
                    // When this throws, the array is neither cleared nor restored, so after a
                    // failure its contents are whatever the native call left in it.
                    var ret = jalvador_GetMultiTableValues(_connection, start_index, count, ptrValues);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }
        /// <summary>
        /// Single-index form of the multi-value VR write: one double, one native call, no array to
        /// pin.
        /// </summary>
        public void SetVrValue(uint index, double value)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_SetVrValue(_connection, index, value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Uses the same out-then-check pattern as GetTableValue, but calls the VR reader instead
        /// of the table reader.
        /// </summary>
        public double GetVrValue(uint index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            double val;
            ErrorCode ret;
            ret = jalvador_GetVrValue(_connection, index, out val);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return val;
        }

        /// <summary>
        /// Works like SetMultiTableValues but targets VR entries; count is forwarded unchanged and
        /// must fit the array.
        /// </summary>
        public void SetMultiVrValues(uint start_index, uint count, double[] values)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // Pins the same way as the table versions, so ptrValues is only valid inside this
                // block.
                fixed (double* ptrValues = values)
                {
                    var ret = jalvador_SetMultiVrValues(_connection, start_index, count, ptrValues);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Fills the caller's array in place. On failure the exception leaves the array's contents
        /// as the native call left them.
        /// </summary>
        public void GetMultiVrValues(uint start_index, uint count, double[] values)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                fixed (double* ptrValues = values)
                {
                    var ret = jalvador_GetMultiVrValues(_connection, start_index, count, ptrValues);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        //============= Input Output Functions =============
        public void SetInvertIN(uint input, bool invert)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // invert is forwarded as a bool. This method does not read the setting back;
            // GetInvertIN is the way to confirm it.
            var ret = jalvador_SetInvertIN(_connection, input, invert);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Reads the per-input invert flag through out, and returns it only when the status is
        /// NoError.
        /// </summary>
        public bool GetInvertIN(uint input)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            bool invert;
            ret = jalvador_GetInvertIN(_connection, input, out invert);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return invert;
        }

        /// <summary>
        /// mode is forwarded as an int with no range check here, so the native side decides which
        /// values are valid.
        /// </summary>
        public void RapidStop(int mode)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_RapidStop(_connection, mode);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }
        public void Dir(FileCallback handler)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // The caller's FileCallback passes through ToJalvadorHandler before it reaches the
            // native call. IntPtr.Zero is sent as the extra pointer argument, so any state the
            // handler needs must be captured by the handler itself.
            var ret = jalvador_Dir(_connection, ToJalvadorHandler(handler), IntPtr.Zero);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        public void SetVrString(uint vr, string str)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // Every string argument in this file goes through StringToByteArray, because the
                // native entries take byte pointers rather than .NET strings.
                var asciiArray = StringToByteArray(str);
                // asciiArray stays pinned only while the native call runs, so ptrString must not
                // be kept after the block ends.
                fixed (byte* ptrString = asciiArray)
                {
                    var ret = jalvador_SetVrString(_connection, vr, ptrString);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Returns the length value the native side reports for the VR string, unchanged.
        /// </summary>
        public uint GetVrStringLen(uint vr)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint strLen;
            ret = jalvador_GetVrStringLen(_connection, vr, out strLen);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return strLen;
        }

        /// <summary>
        /// This is the pointer overload, and the caller owns buff and must keep it valid for the
        /// whole call. buff_size is passed by ref, so any value the native side writes lands
        /// directly in the caller's variable, even when an exception follows.
        /// </summary>
        public unsafe void GetVrString(uint vr, byte* buff, ref uint buff_size)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_GetVrString4a(_connection, vr, buff, ref buff_size);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// This is the streaming overload. It converts the caller's callback with ToJalvadorHandler
        /// and passes IntPtr.Zero as the extra argument, as Dir does.
        /// </summary>
        public void GetVrString(uint vr, StreamHandlerCallback handler)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_GetVrString4b(_connection, vr, ToJalvadorHandler(handler), IntPtr.Zero);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// This overload collects the string through a local callback, so the caller needs neither
        /// a buffer nor a handler.
        /// </summary>
        public unsafe string GetVrString(uint vr)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            // str starts as null and only the callback assigns it. If the native call returns
            // NoError without ever invoking the callback, this method returns null.
            string str = null;
            // The lambda captures str, and each call overwrites it with toString(buffer, len). If
            // the callback runs several times, only the last buffer is kept; nothing is
            // concatenated.
            StrHandler lambda = (handle, buffer, len) =>
            {
                str = toString(buffer, len);
            };

            var ret = jalvador_GetVrString4c(_connection, vr, lambda, IntPtr.Zero);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            // str is read only after the native call has returned, so it holds what the final
            // callback invocation produced.
            return str;
        }

        //============= IO Function =============
        public Int32 GetAIn(uint channel)
        {
            // The analog input value comes back as a signed 32-bit integer, and this wrapper
            // applies no scaling.
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            Int32 value;
            ret = jalvador_GetAIn(_connection, channel, out value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return value;
        }

        /// <summary>
        /// Uses the same status-then-value pattern as GetAIn, but calls the analog output reader.
        /// </summary>
        public Int32 GetAOut(uint channel)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            Int32 value;
            ret = jalvador_GetAOut(_connection, channel, out value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return value;
        }

        /// <summary>
        /// value is forwarded unchanged as Int32, and any limits on it are left to the native side.
        /// </summary>
        public void SetAOut(uint channel, Int32 value)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_SetAOut(_connection, channel, value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// In the range form, firstChannel and lastChannel go together to the four-argument native
        /// entry, and the result comes back as one uint exactly as the native side produced it.
        /// </summary>
        public uint GetDIn(uint firstChannel, uint lastChannel)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint value;
            ret = jalvador_GetDIn4(_connection, firstChannel, lastChannel, out value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return value;
        }

        /// <summary>
        /// The single-channel form calls a different native entry, the three-argument one, and
        /// returns a bool instead of a uint.
        /// </summary>
        public bool GetDIn(uint channel)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            bool value;
            ret = jalvador_GetDIn3(_connection, channel, out value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return value;
        }

        /// <summary>
        /// Takes no channel arguments and returns the native uint unchanged.
        /// </summary>
        public uint GetDIn32()
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint states32;
            ret = jalvador_GetDIn32(_connection, out states32);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return states32;
        }

        /// <summary>
        /// Mirrors the ranged GetDIn, but uses the output reader; the uint is passed through
        /// without masking.
        /// </summary>
        public uint GetDOut(uint firstChannel, uint lastChannel)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint value;
            ret = jalvador_GetDOut4(_connection, firstChannel, lastChannel, out value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return value;
        }

        /// <summary>
        /// The single-channel output read returns a bool through the three-argument native entry.
        /// </summary>
        public bool GetDOut(uint channel)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            bool value;
            ret = jalvador_GetDOut3(_connection, channel, out value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return value;
        }

        /// <summary>
        /// Takes no channel arguments, like GetDIn32, and returns the native uint unchanged.
        /// </summary>
        public uint GetDOut32()
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint states32;
            ret = jalvador_GetDOut32(_connection, out states32);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return states32;
        }

        /// <summary>
        /// states is sent as one uint together with the channel range. This wrapper does no
        /// masking, so every bit of states reaches the native side unchanged.
        /// </summary>
        public void SetDOut(uint firstChannel, uint lastChannel, uint states)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_SetDOut4(_connection, firstChannel, lastChannel, states);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The single-channel write takes a bool and uses the three-argument native entry.
        /// </summary>
        public void SetDOut(uint channel, bool state)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_SetDOut3(_connection, channel, state);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Writes the whole uint in one call, with no channel range passed.
        /// </summary>
        public void SetDOut32(uint states32)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_SetDOut32(_connection, states32);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        //============= Task Control =============
        public void StopProgram(string name)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // name is converted and pinned as in SetVrString. Without a process number, the
                // two-argument native entry is used.
                var asciiArray = StringToByteArray(name); 
                fixed (byte* ptrString = asciiArray)
                {
                    var ret = jalvador_StopProgram2(_connection, ptrString);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// A process_number selects the three-argument native entry. The shorter overload calls its
        /// own entry instead of passing a default number, so whatever default applies is not
        /// visible here.
        /// </summary>
        public void StopProgram(string name, Int32 process_number)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var asciiArray = StringToByteArray(name);
                fixed (byte* ptrString = asciiArray)
                {
                    var ret = jalvador_StopProgram3(_connection, ptrString, process_number);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// Uses the same conversion and pinning as StopProgram, but calls the run entry; a failure
        /// status is thrown after the pin is released.
        /// </summary>
        public void RunProgram(string name)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var asciiArray = StringToByteArray(name); 
                fixed (byte* ptrString = asciiArray)
                {
                    var ret = jalvador_RunProgram2(_connection, ptrString);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        /// <summary>
        /// process_number goes to the three-argument run entry unchanged, with no range check here.
        /// </summary>
        public void RunProgram(string name, Int32 process_number)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var asciiArray = StringToByteArray(name);
                fixed (byte* ptrString = asciiArray)
                {
                    var ret = jalvador_RunProgram3(_connection, ptrString, process_number);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
                }
            }
        }

        //============= Misc. Functions =============
        public UInt16 GetRemoteFileCRC(string name)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                // Converts the name the same way as every other string argument before pinning.
                var asciiArray = StringToByteArray(name);
                fixed (byte* ptrString = asciiArray)
                {
                    ErrorCode ret;
                    UInt16 crc;
                    ret = jalvador_GetRemoteFileCRC(_connection, ptrString, out crc);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

                    // Returning from inside fixed is allowed. crc is copied out as the return
                    // value, and the pin is released as the method exits.
                    return crc;
                }
            }
        }

        /// <summary>
        /// path and isBinary are both forwarded as given. The connection guard still runs, so this
        /// call needs an open handle like every other method here.
        /// </summary>
        public UInt16 GetLocalFileCRC(string path, bool isBinary)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var asciiArray = StringToByteArray(path);
                fixed (byte* ptrString = asciiArray)
                {
                    ErrorCode ret;
                    UInt16 crc;
                    ret = jalvador_GetLocalFileCRC(_connection, ptrString, isBinary, out crc);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

                    return crc;
                }
            }
        }

        public FileExistsFlags FileExists(string name)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            unsafe
            {
                var asciiArray = StringToByteArray(name);
                fixed (byte* ptrString = asciiArray)
                {
                    ErrorCode ret;
                    FileExistsFlags flags;
                    // flags holds whatever FileExistsFlags value the native call wrote. C# enums
                    // accept any underlying value, so combined or unnamed values pass through
                    // unchanged.
                    ret = jalvador_FileExists(_connection, ptrString, out flags);
                    if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

                    return flags;
                }
            }
        }

        //============= Motion Functions =============
        public void AddDac(Int32 axis, Int32 secondAxis)
        {
            // The two-axis form uses the three-argument native entry. The one-argument overload
            // below calls a separate entry, so the axis it applies to is decided natively.
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_AddDac3(_connection, axis, secondAxis);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Passes only secondAxis, and no axis is chosen in this wrapper.
        /// </summary>
        public void AddDac(Int32 secondAxis)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_AddDac2(_connection, secondAxis);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Same split as AddDac: the explicit-axis form uses the three-argument native entry.
        /// </summary>
        public void AddAx(Int32 axis, Int32 linkAxis)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_AddAx3(_connection, axis, linkAxis);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The one-argument form leaves the choice of the first axis to the native side.
        /// </summary>
        public void AddAx(Int32 linkAxis)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_AddAx2(_connection, linkAxis);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Takes no arguments beyond the handle, and the status code is the only result.
        /// </summary>
        public void ClearVariables()
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_ClearVariables(_connection);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// group is forwarded unchanged, with no range check here.
        /// </summary>
        public void DeleteFrameGroup(uint group)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_DeleteFrameGroup(_connection, group);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        //============= Ethercat Methods =============
        public void Ethercat_StartNetwork(Int32 slot, EthercatStartOption options, uint MAC_retries)
        {
            // This is the fullest start form. The shorter overloads call their own native entries
            // instead of passing default options or retries, so their effective defaults are not
            // set in this wrapper.
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_StartNetwork4(_connection, slot, options, MAC_retries);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Omits MAC_retries and uses the three-argument native entry.
        /// </summary>
        public void Ethercat_StartNetwork(Int32 slot, EthercatStartOption options)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_StartNetwork3(_connection, slot, options);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Passes only slot, so both options and retries are left to the native entry.
        /// </summary>
        public void Ethercat_StartNetwork(Int32 slot)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_StartNetwork2(_connection, slot);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// slot is forwarded unchanged, and only the status comes back.
        /// </summary>
        public void Ethercat_StopNetwork(Int32 slot)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_StopNetwork(_connection, slot);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The _VR variants take a VR index where the direct variants return a value, so this
        /// method itself returns nothing and gets only the status code back.
        /// </summary>
        public void Ethercat_CheckSlaveOnline_VR(Int32 slot, Int32 slave, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_CheckSlaveOnline_VR(_connection, slot, slave, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// This is the direct form of the check above: the result arrives through out and is
        /// returned as a bool once the status is NoError.
        /// </summary>
        public bool Ethercat_CheckSlaveOnline(Int32 slot, Int32 slave)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            bool onLine;
            ret = jalvador_Ethercat_CheckSlaveOnline(_connection, slot, slave, out onLine);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return onLine;
        }

        /// <summary>
        /// Passes out_vr_index instead of returning a count, so no value comes back through this
        /// method.
        /// </summary>
        public void Ethercat_CheckNumberOfSlaves_VR(Int32 slot, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_CheckNumberOfSlaves_VR(_connection, slot, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Returns the native uint unchanged after the status check.
        /// </summary>
        public uint Ethercat_CheckNumberOfSlaves(Int32 slot)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint result;
            ret = jalvador_Ethercat_CheckNumberOfSlaves(_connection, slot, out result);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return result;
        }

        /// <summary>
        /// Like the other _VR calls, this returns nothing to the caller.
        /// </summary>
        public void Ethercat_GetSlaveAddress_VR(Int32 slot, Int32 slave, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetSlaveAddress_VR(_connection, slot, slave, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Returns the Int32 exactly as the native call wrote it.
        /// </summary>
        public Int32 Ethercat_GetSlaveAddress(Int32 slot, Int32 slave)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            Int32 addr;
            ret = jalvador_Ethercat_GetSlaveAddress(_connection, slot, slave, out addr);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return addr;
        }


        /// <summary>
        /// Passes a VR index and returns nothing, like the other _VR methods.
        /// </summary>
        public void Ethercat_GetSlaveAxis_VR(Int32 slot, Int32 slave, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetSlaveAxis_VR(_connection, slot, slave, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The direct form returns the Int32 axis value from out after the status check.
        /// </summary>
        public Int32 Ethercat_GetSlaveAxis(Int32 slot, Int32 slave)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            Int32 axis;
            ret = jalvador_Ethercat_GetSlaveAxis(_connection, slot, slave, out axis);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return axis;
        }

        /// <summary>
        /// state and display are forwarded unchanged; no transition is checked here.
        /// </summary>
        public void Ethercat_SetState(Int32 slot, EthercatState state, uint display)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetState(_connection, slot, state, display);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The _VR form returns nothing and passes only the index.
        /// </summary>
        public void Ethercat_GetState_VR(Int32 slot, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetState_VR(_connection, slot, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// state is whatever EthercatState value the native call wrote, which may include values
        /// with no named member.
        /// </summary>
        public EthercatState Ethercat_GetState(Int32 slot)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            EthercatState state;
            ret = jalvador_Ethercat_GetState(_connection, slot, out state);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return state;
        }

        /// <summary>
        /// The caller supplies a raw pointer together with data_length, and both are forwarded as
        /// given. data must stay valid and unmoved for the whole call, and its extent must match
        /// data_length.
        /// </summary>
        public unsafe void Ethercat_SetSlave_ESC_Register(Int32 slot, Int32 slave, uint esc_offset, uint data_length, byte* data)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetSlave_ESC_Register(_connection, slot, slave, esc_offset, data_length, data);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The read counterpart takes no buffer; it passes out_vr_index instead, so no register
        /// bytes come back through this method.
        /// </summary>
        public void Ethercat_GetSlave_ESC_Register(Int32 slot, Int32 slave, uint esc_offset, uint data_length, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetSlave_ESC_Register(_connection, slot, slave, esc_offset, data_length, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// This is the fullest reset form, with both mode and timeout. The shorter overloads call
        /// separate native entries instead of passing defaults.
        /// </summary>
        public void Ethercat_SendResetSequence(Int32 axis, uint mode, uint timeout)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SendResetSequence4(_connection, axis, mode, timeout);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Omits timeout and uses the three-argument native entry.
        /// </summary>
        public void Ethercat_SendResetSequence(Int32 axis, uint mode)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SendResetSequence3(_connection, axis, mode);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Passes only axis, so mode and timeout are left to the native entry.
        /// </summary>
        public void Ethercat_SendResetSequence(Int32 axis)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SendResetSequence2(_connection, axis);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Takes a single VR index where the direct form takes mask and trigger_pattern as separate
        /// values.
        /// </summary>
        public void Ethercat_SetStatusMaskAndTriggerPattern_VR(Int32 slot, Int32 addr, uint vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetStatusMaskAndTriggerPattern_VR(_connection, slot, addr, vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// mask and trigger_pattern are forwarded as two uints, with no check between them here.
        /// </summary>
        public void Ethercat_SetStatusMaskAndTriggerPattern(Int32 slot, Int32 addr, uint mask, uint trigger_pattern)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetStatusMaskAndTriggerPattern(_connection, slot, addr, mask, trigger_pattern);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Returns nothing; the VR index is the only output argument passed.
        /// </summary>
        public void Ethercat_GetStatusMaskAndTriggerPattern_VR(Int32 slot, Int32 addr, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetStatusMaskAndTriggerPattern_VR(_connection, slot, addr, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// mask and trigger_pattern are ref parameters, so their current values go in and the
        /// native call writes straight into the caller's variables. After a failure, they hold
        /// whatever the native side left.
        /// </summary>
        public void Ethercat_GetStatusMaskAndTriggerPattern(Int32 slot, Int32 addr, ref uint mask, ref uint trigger_pattern)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetStatusMaskAndTriggerPattern(_connection, slot, addr, ref mask, ref trigger_pattern);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Only the status comes back; any displayed output is produced on the native side.
        /// </summary>
        public void Ethercat_DisplayNetworkConfig(Int32 slot)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_DisplayNetworkConfig(_connection, slot);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The _VR form passes an index in place of the offset.
        /// </summary>
        public void Ethercat_SetSync0StartTime_VR(uint vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetSync0StartTime_VR(_connection, vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// offset is a signed Int32 and is forwarded unchanged.
        /// </summary>
        public void Ethercat_SetSync0StartTime(Int32 offset)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetSync0StartTime(_connection, offset);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// function picks the operation and vr_index stands in for the value, matching the direct
        /// form's arguments otherwise.
        /// </summary>
        public void Ethercat_SetDistrClockMaster_VR(Int32 slot, uint function, uint vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetDistrClockMaster_VR(_connection, slot, function, vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// function and value are forwarded unchanged.
        /// </summary>
        public void Ethercat_SetDistrClockMaster(Int32 slot, uint function, uint value)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetDistrClockMaster(_connection, slot, function, value);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// mode is forwarded as given, with no check here.
        /// </summary>
        public void Ethercat_SetEmergencyMsgControl(Int32 slot, uint mode)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_SetEmergencyMsgControl(_connection, slot, mode);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Returns nothing; the VR index is the only output argument.
        /// </summary>
        public void Ethercat_GetEmergencyMsgControl_VR(Int32 slot, uint out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_GetEmergencyMsgControl_VR(_connection, slot, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// The direct form returns the uint mode from out after the status check.
        /// </summary>
        public uint Ethercat_GetEmergencyMsgControl(Int32 slot)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            ErrorCode ret;
            uint mode;
            ret = jalvador_Ethercat_GetEmergencyMsgControl(_connection, slot, out mode);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);

            return mode;
        }

        /// <summary>
        /// The object is named by object_index and object_subindex plus a Co_ObjectType tag.
        /// out_vr_index is passed on, and only the status comes back.
        /// </summary>
        public void Ethercat_CoRead(Int32 slot, Int32 address, UInt16 object_index, byte object_subindex, Co_ObjectType type, Int32 out_vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_CoRead(_connection, slot, address, object_index, object_subindex, type, out_vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }

        /// <summary>
        /// Takes the same object addressing as Ethercat_CoRead, with vr_index as the source
        /// argument; only the status comes back.
        /// </summary>
        public void Ethercat_CoWrite_VR(Int32 slot, Int32 address, UInt16 object_index, byte object_subindex, Co_ObjectType type, uint vr_index)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

            var ret = jalvador_Ethercat_CoWrite_VR(_connection, slot, address, object_index, object_subindex, type, vr_index);
            if (ret != ErrorCode.NoError) throw new JalvadorConnectionException(ret);
        }
    }
}
