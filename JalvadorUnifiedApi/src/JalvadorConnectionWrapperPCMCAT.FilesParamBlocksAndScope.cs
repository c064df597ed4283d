/*
 * Wraps a native connection handle in instance methods for EtherCAT object access, file transfer
 * and program files, backlash, ratio, cam and registration moves, parameter blocks, VR bit
 * operations and scope control. Every method follows one path: it throws
 * JalvadorConnectionException with ErrorCode.ConnectionContext when _connection is IntPtr.Zero,
 * pins or converts its arguments, calls the matching jalvador_ native function with the handle
 * first, and turns any result other than ErrorCode.Success into JalvadorConnectionException
 * carrying that code. A ParamBlockDefine call returns a block number, which the Append, Fetch, Get
 * and Delete methods then take as blk.
 */
using System;

namespace Jalvador.UnifiedApi {
    /// <summary>
    /// Provides named access to the Jalvador's properties.
    /// </summary>
    partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable {
        

        // ---------------- EtherCAT ------------ //
        public void Ethercat_CoWrite_Value(int slot, int address, UInt16 object_index, byte object_subindex, Co_ObjectType type, double value) {
            // The zero-handle guard runs before any marshalling, so a connection whose handle is
            // zero fails fast with ErrorCode.ConnectionContext instead of handing a null handle to
            // native code; every method below repeats this same guard.
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The object index is a 16-bit and the subindex an 8-bit value, so their ranges (0 to
            // 65535 and 0 to 255) are enforced by the C# types; a caller casting 256 to byte in an
            // unchecked context would send subindex 0. The value always goes out as a double,
            // whatever Co_ObjectType says.
            var errorCode = jalvador_Ethercat_CoWrite_Value7b(_connection, slot, address, object_index, object_subindex, type, value);
            // Native failures are not swallowed or retried; the raw ErrorCode is carried in the
            // exception so callers can inspect which step failed.
            if (errorCode != ErrorCode.Success) {
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Unlike the write methods, this read returns nothing to the caller: out_vr_index is a
        /// plain int passed by value, so nothing flows back through it in C#.
        /// </summary>
        public void Ethercat_CoReadAxis(int axis_number, UInt16 object_index, byte object_subindex, Co_ObjectType type, int out_vr_index) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The axis, object address, type and target index go straight through in the same
            // order as the managed parameters, with no validation on this side; range checking is
            // left to the native call and surfaces as an exception.
            var errorCode = jalvador_Ethercat_CoReadAxis(_connection, axis_number, object_index, object_subindex, type, out_vr_index);
            if (errorCode != ErrorCode.Success) {
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Here the index is a UInt32, whereas the read above takes an int, so a caller moving an
        /// index between the two must convert it explicitly.
        /// </summary>
        public void Ethercat_CoWriteAxis_VR(int axis_number, UInt16 object_index, byte object_subindex, Co_ObjectType type, UInt32 vr_index) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Ethercat_CoWriteAxis_VR(_connection, axis_number, object_index, object_subindex, type, vr_index);
            if (errorCode != ErrorCode.Success) {
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Two overloads share this name, differing only in the value type. A call with an integer
        /// argument, such as 5, binds to this Int64 version because int converts to long better
        /// than to double; a call with 5.0 binds to the double version below.
        /// </summary>
        public void Ethercat_CoWriteAxis_Value(int axis_number, UInt16 object_index, byte object_subindex, Co_ObjectType type, Int64 value) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The Int64 overload maps to the 6a native entry point and the double overload to 6b,
            // so the value keeps its own type instead of being converted before the call.
            var errorCode = jalvador_Ethercat_CoWriteAxis_Value6a(_connection, axis_number, object_index, object_subindex, type, value);
            if (errorCode != ErrorCode.Success) {
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Selected only when the value argument is a double (or float, or a literal such as 2.5);
        /// integer arguments go to the Int64 overload above.
        /// </summary>
        public void Ethercat_CoWriteAxis_Value(int axis_number, UInt16 object_index, byte object_subindex, Co_ObjectType type, double value) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Ethercat_CoWriteAxis_Value6b(_connection, axis_number, object_index, object_subindex, type, value);
            if (errorCode != ErrorCode.Success) {
                throw new JalvadorConnectionException(errorCode);
            }
        }

        // ---------------- File Management Methods ------------ //
        public void UploadFile(string local_file, string remote_file, FileType remote_file_type, FileTransferOption opt, ProgressHandlerCallback handler) {
            // Both paths are converted through StringToByteArray and pinned for the call only; the
            // pins end with the fixed block, so the pointers are valid just while the native
            // upload runs.
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                // Two fixed statements are stacked so both byte arrays stay pinned at the same
                // time; if either array is null or empty, fixed yields a null pointer rather than
                // throwing.
                fixed (byte* l2 = StringToByteArray(local_file))
                fixed (byte* r2 = StringToByteArray(remote_file)) {
                    // The progress callback is converted with ToJalvadorHandler and passed with
                    // IntPtr.Zero as the user-data argument, so the handler receives no extra
                    // context from this side; remote_file_type and opt pass through unchanged.
                    var errorCode = jalvador_UploadFile(_connection, l2, r2, remote_file_type, opt, ToJalvadorHandler(handler), IntPtr.Zero);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the same local-then-remote argument order as UploadFile but no file type or
        /// transfer option, so a caller swapping the two strings would reverse the transfer target
        /// silently.
        /// </summary>
        public void DownloadFile(string local_file, string remote_file, ProgressHandlerCallback handler) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (byte* l2 = StringToByteArray(local_file))
                fixed (byte* r2 = StringToByteArray(remote_file)) {
                    // Like the upload, the converted handler and a zero user-data pointer are
                    // passed, and any failure reported by native code becomes an exception after
                    // the call returns.
                    var errorCode = jalvador_DownloadFile(_connection, l2, r2, ToJalvadorHandler(handler), IntPtr.Zero);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Only the remote name is marshalled; compiled_code_only is passed as a Boolean directly
        /// to the native call, which decides what is removed.
        /// </summary>
        public void Delete(string remote_file, Boolean compiled_code_only) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (byte* r2 = StringToByteArray(remote_file)) {
                    // The pinned pointer is released when the fixed block ends, after the error
                    // check, so an exception thrown here still unpins the buffer.
                    var errorCode = jalvador_Delete(_connection, r2, compiled_code_only);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Takes a single target name, converted and pinned like the file paths above, with no
        /// other arguments sent.
        /// </summary>
        public void New(string target) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (byte* r2 = StringToByteArray(target)) {
                    var errorCode = jalvador_New(_connection, r2);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// The file type goes straight through beside the pinned name; nothing is checked on the
        /// managed side before the native call.
        /// </summary>
        public void Select(string remote_file, FileType file_type) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (byte* r2 = StringToByteArray(remote_file)) {
                    var errorCode = jalvador_Select(_connection, r2, file_type);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        // ------------------------------------------------------ //
        // ---------------- Commands (mostly) uses, but not all of CommandGlobal less send/sendNoReply ------------ //
        // ------------------------------------------------------ //
        public void BacklashDisable( int axis) {
           // Takes only the axis number; the same guard and error mapping as every other method
           // apply.
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_BacklashDisable(_connection, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }
        
        /// <summary>
        /// The three motion values are passed as doubles in the order distance, speed,
        /// acceleration, with the axis last, matching the native call's order; no unit conversion
        /// happens here.
        /// </summary>
        public void Backlash( double distance,  double speed,  double acceleration, int axis) {
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Backlash(_connection, distance, speed, acceleration, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }
        /// <summary>
        /// Both counts are 64-bit integers passed unchanged, so a ratio such as 4000 to 1000
        /// reaches native code as the two counts rather than as a reduced fraction or a computed
        /// quotient.
        /// </summary>
        public void EncoderRatio(Int64  mpos_count,  Int64  input_count, int axis){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_EncoderRatio(_connection, mpos_count, input_count, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }
        /// <summary>
        /// Mirrors EncoderRatio with the pair output_count and dpos_count; swapping the two
        /// arguments would invert the ratio sent.
        /// </summary>
        public void StepRatio(Int64  output_count,  Int64  dpos_count, int axis){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_StepRatio(_connection, output_count, dpos_count, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }


        /// <summary>
        /// tableStart and tableStop are ints and tableMultiplier and linkDistance doubles,
        /// forwarded in declaration order with the axis last; no check that start is below stop is
        /// made here.
        /// </summary>
        public void Cam(int tableStart, int tableStop, double tableMultiplier, double linkDistance, int axis) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Cam(_connection, tableStart, tableStop, tableMultiplier, linkDistance, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Extends the Cam arguments with a link axis, link options, link position and start
        /// offset; all nine values plus the handle go to the native call in the same order as the
        /// managed parameters.
        /// </summary>
        public void CamBox(int tableStart, int tableStop, double tableMultiplier, double linkDistance, int linkAxis, CamBoxLinkOptions linkOptions, double linkPos, double offsetStart, int axis) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_CamBox(_connection, tableStart, tableStop, tableMultiplier, linkDistance, linkAxis, linkOptions, linkPos, offsetStart, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Two overloads share this name: this one with only a mode and axis maps to the 3-argument
        /// native entry point, the longer one to the 9-argument one.
        /// </summary>
        public void Regist( RegistMode mode, int axis){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Regist3(_connection, mode, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// All registration settings are forwarded in order; channel, source, repeatCount and
        /// tableStart are uint, so negative values cannot be passed without an explicit cast.
        /// </summary>
        public void Regist( RegistMode mode, uint channel, uint source, RegistEdge edge, RegistWindow window, uint repeatCount, uint tableStart, int axis) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Regist9(_connection, mode, channel, source, edge, window, repeatCount, tableStart, axis);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Returns the block number produced by native code through an out parameter; the caller
        /// keeps it and passes it as blk to the Append, Fetch and Delete methods.
        /// </summary>
        public int ParamBlockDefineVr(uint[] indices){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                // Pinning a null or empty array yields a null pointer without throwing; a null
                // array then throws NullReferenceException at indices.Length on the next line,
                // before native code is reached, while an empty array sends a null pointer with
                // count 0.
                fixed (uint* indices2 = indices) {
                    // The cast to uint never changes the value because Length is never negative;
                    // for three indices the call receives a count of 3.
                    var errorCode = jalvador_ParamBlockDefineVr(_connection, indices2, (uint) indices.Length, out int block);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    // Returned only after the Success check, so a caller never receives a block
                    // number from a failed define.
                    return block;
                }
            }
        }

        /// <summary>
        /// Adds more indices to an existing block numbered blk, with the same pinning and count
        /// rules as the define call above.
        /// </summary>
        public void ParamBlockAppendVr(uint[] indices, int blk){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (uint* indices2 = indices) {
                    var errorCode = jalvador_ParamBlockAppendVr (_connection, indices2, (uint) indices.Length, blk);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the VR define, but for table indices; the result is again a block number
        /// for the later calls.
        /// </summary>
        public int ParamBlockDefineTable(uint[] indices){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (uint* indices2 = indices) {
                    var errorCode = jalvador_ParamBlockDefineTable(_connection, indices2, (uint) indices.Length, out int block);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return block;
                }
            }
        }

        /// <summary>
        /// Appends table indices to block blk; a blk that native code does not recognise comes back
        /// as an exception.
        /// </summary>
        public void ParamBlockAppendTable(uint[] indices, int blk){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (uint* indices2 = indices) {
                    var errorCode = jalvador_ParamBlockAppendTable (_connection, indices2, (uint) indices.Length, blk);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// String arrays are laid out in two pinned buffers: byteStrings holds one pointer per
        /// string and bytes is one shared block sized by CalcTotalByteSize.
        /// </summary>
        public int ParamBlockDefineAxis(string[] axisParams){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                // Allocated with one slot per name, so a three-name array gives three pointers; a
                // null array throws NullReferenceException here, before anything is pinned.
                var byteStrings = new byte*[axisParams.Length];
                var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(axisParams)];
                fixed (byte** byteStrings2 = byteStrings) {
                    fixed (byte* bytes2 = bytes) {
                        // Runs while both arrays are pinned and before the native call, so the
                        // pointers it works with stay at fixed addresses for the whole call and
                        // are released together afterwards.
                        JalvadorConnectionWrapperBase.StringArrayToByteArray(axisParams, byteStrings2, bytes2);
                        // Receives the pointer array and the count of names, not the byte buffer,
                        // so the count must match the number of pointers prepared above.
                        var errorCode = jalvador_ParamBlockDefineAxis(_connection, byteStrings2, (uint) axisParams.Length, out int block);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                        return block;
                    }
                }
            }
        }

        /// <summary>
        /// Appends axis parameter names to block blk using the same two-buffer layout as
        /// ParamBlockDefineAxis.
        /// </summary>
        public void ParamBlockAppendAxis(string[] axisParams, int blk){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                var byteStrings = new byte*[axisParams.Length];
                var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(axisParams)];
                fixed (byte** byteStrings2 = byteStrings) {
                    fixed (byte* bytes2 = bytes) {
                        JalvadorConnectionWrapperBase.StringArrayToByteArray(axisParams, byteStrings2, bytes2);
                        var errorCode = jalvador_ParamBlockAppendAxis (_connection, byteStrings2, (uint) axisParams.Length, blk);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Identical marshalling to the axis define but for system parameter names, returning a new
        /// block number.
        /// </summary>
        public int ParamBlockDefineSystem(string[] sysParams){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                var byteStrings = new byte*[sysParams.Length];
                var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(sysParams)];
                fixed (byte** byteStrings2 = byteStrings) {
                    fixed (byte* bytes2 = bytes) {
                        JalvadorConnectionWrapperBase.StringArrayToByteArray(sysParams, byteStrings2, bytes2);
                        var errorCode = jalvador_ParamBlockDefineSystem(_connection, byteStrings2, (uint) sysParams.Length, out int block);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                        return block;
                    }
                }
            }
        }

        /// <summary>
        /// Appends system parameter names to block blk with the same buffer layout; the count sent
        /// is sysParams.Length.
        /// </summary>
        public void ParamBlockAppendSystem(string[] sysParams, int blk){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                var byteStrings = new byte*[sysParams.Length];
                var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(sysParams)];
                fixed (byte** byteStrings2 = byteStrings) {
                    fixed (byte* bytes2 = bytes) {
                        JalvadorConnectionWrapperBase.StringArrayToByteArray(sysParams, byteStrings2, bytes2);
                        var errorCode = jalvador_ParamBlockAppendSystem (_connection, byteStrings2, (uint) sysParams.Length, blk);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Combines a single program name, pinned via StringToByteArray, with a process number and
        /// a variable-name array in the two-buffer layout; all three pins span the native call.
        /// </summary>
        public int ParamBlockDefineProgVar(string program, int process, string[] variables){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                // The program name is pinned outermost, so it remains fixed while the variable
                // buffers are built and while the native call runs.
                fixed ( byte * r2  = StringToByteArray(program)) {
                    var byteStrings = new byte*[variables.Length];
                    var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(variables)];
                    fixed (byte** byteStrings2 = byteStrings) {
                        fixed (byte* bytes2 = bytes) {
                            JalvadorConnectionWrapperBase.StringArrayToByteArray(variables, byteStrings2, bytes2);
                            var errorCode = jalvador_ParamBlockDefineProgVar(_connection, r2, process, byteStrings2, (uint) variables.Length, out int block);
                            if (errorCode != ErrorCode.Success) {
                                throw new JalvadorConnectionException(errorCode);
                            }
                            return block;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds variable names for the given program and process to block blk; the program and
        /// process are sent again with each append.
        /// </summary>
        public void ParamBlockAppendProgVar(string program, int process, string[] variables, int blk){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed ( byte * r2  = StringToByteArray(program)) {
                    var byteStrings = new byte*[variables.Length];
                    var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(variables)];
                    fixed (byte** byteStrings2 = byteStrings) {
                        fixed (byte* bytes2 = bytes) {
                            JalvadorConnectionWrapperBase.StringArrayToByteArray(variables, byteStrings2, bytes2);
                            var errorCode = jalvador_ParamBlockAppendProgVar (_connection, r2, process, byteStrings2, (uint) variables.Length, blk);
                            if (errorCode != ErrorCode.Success) {
                                throw new JalvadorConnectionException(errorCode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Range elements are pinned in place and passed with their count; this compiles only
        /// because Range is an unmanaged struct, so its fields go to native code as raw memory.
        /// </summary>
        public int ParamBlockDefineIO(Range[] ranges){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                // An empty Range array pins to a null pointer and sends count 0; a null array
                // throws at ranges.Length before the call.
                fixed (Range* ranges2 = ranges) {
                    var errorCode = jalvador_ParamBlockDefineIO(_connection, ranges2, (uint) ranges.Length, out int block);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return block;
                }
            }
        }

        /// <summary>
        /// Appends more ranges to block blk under the same pinning rules.
        /// </summary>
        public void ParamBlockAppendIO(Range[] ranges, int blk){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (Range* ranges2 = ranges) {
                    var errorCode = jalvador_ParamBlockAppendIO (_connection, ranges2, (uint) ranges.Length, blk);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }
        /// <summary>
        /// Releases a single block; a blk used after this call depends on native code to reject it.
        /// </summary>
        public void ParamBlockDelete( int blk) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockDelete(_connection, blk);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Takes no block number and calls one native function for all blocks on this connection.
        /// </summary>
        public void ParamBlockDeleteAll() {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockDeleteAll(_connection);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// The caller supplies and sizes values; its Length is sent as the capacity, so a
        /// 10-element array tells native code that 10 doubles may be written. The returned ulong
        /// bitmask is passed back unchanged.
        /// </summary>
        public ulong ParamBlockFetchChangedVr(int blk, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    // The bitmask comes from an out parameter and is returned only after the
                    // Success check, so a failed fetch never yields a stale mask.
                    var errorCode = jalvador_ParamBlockFetchChangedVr (_connection, blk, values2, (uint) values.Length, out ulong bitmask);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return bitmask;
                }
            }
        }
        
        /// <summary>
        /// Same contract as the VR fetch: a caller-sized double buffer and the native bitmask
        /// returned unchanged.
        /// </summary>
        public ulong ParamBlockFetchChangedTable(int blk, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchChangedTable (_connection, blk, values2, (uint) values.Length, out ulong bitmask);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return bitmask;
                }
            }
        }

        /// <summary>
        /// Three overloads read axis parameters: by a single axis number (this one, returning the
        /// mask), by a Range of axes, or by an int array of axes.
        /// </summary>
        public ulong ParamBlockFetchChangedAxisParam(int blk, int axis, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    // Maps to native entry point 6a; only one bitmask comes back, for the single
                    // axis given.
                    var errorCode = jalvador_ParamBlockFetchChangedAxisParam6a(_connection, blk, axis, values2, (uint) values.Length, out ulong bitmask);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return bitmask;
                }
            }
        }

        /// <summary>
        /// For several axes one ulong is not enough, so the caller supplies changed_bitmasks and
        /// native code writes into it; no bitmask is returned.
        /// </summary>
        public void ParamBlockFetchChangedAxisParam(int blk, Range axes, double[] values, ulong[] changed_bitmasks){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    fixed (ulong* changed_bitmasks2 = changed_bitmasks) {
                        // The Range is passed by value, while only values and changed_bitmasks are
                        // pinned; their lengths are not compared here, and only values.Length is
                        // sent as a count.
                        var errorCode = jalvador_ParamBlockFetchChangedAxisParam6b(_connection, blk, axes, values2, (uint) values.Length, changed_bitmasks2);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes explicit axis numbers; all three arrays are pinned together for the duration of
        /// the call.
        /// </summary>
        public void ParamBlockFetchChangedAxisParam(int blk, int[] axes, double[] values, ulong[] changed_bitmasks){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (int* axes2 = axes) {
                    fixed (double* values2 = values) {
                        fixed (ulong* changed_bitmasks2 = changed_bitmasks) {
                            // Both the axis count and the values count are sent, but
                            // changed_bitmasks has no count argument, so its size is set by the
                            // caller alone.
                            var errorCode = jalvador_ParamBlockFetchChangedAxisParam7(_connection, blk, axes2, (uint) axes.Length, values2, (uint) values.Length, changed_bitmasks2);
                            if (errorCode != ErrorCode.Success) {
                                throw new JalvadorConnectionException(errorCode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same contract as the VR fetch, for system parameters.
        /// </summary>
        public ulong ParamBlockFetchChangedSystem(int blk, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchChangedSystem (_connection, blk, values2, (uint) values.Length, out ulong bitmask);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return bitmask;
                }
            }
        }

        /// <summary>
        /// Unlike the double fetches, the caller's string array is the output: its length decides
        /// how many string pointers native code may fill.
        /// </summary>
        public ulong ParamBlockFetchChangedProgVar(int blk, string[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                // The pointer array starts with every slot null; native code fills it, and nothing
                // is preallocated on the managed side for string data.
                var byteStrings = new byte*[values.Length];
                
                fixed (byte** byteStrings2 = byteStrings) {
                    var errorCode = jalvador_ParamBlockFetchChangedProgVar(_connection, blk, byteStrings2, (uint) values.Length, out ulong bitmask);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    // Conversion into values happens only after the Success check, so on failure
                    // the caller's array is left untouched.
                    JalvadorConnectionWrapperBase.StringArrayFromByteArray(values, byteStrings2);
                    return bitmask;
                }
            }
        }

        /// <summary>
        /// Fills values without a changed bitmask; values.Length is sent as capacity, with no
        /// return value.
        /// </summary>
        public void ParamBlockFetchAllVr(int blk, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchAllVr (_connection, blk, values2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Same as FetchAllVr for table entries.
        /// </summary>
        public void ParamBlockFetchAllTable(int blk, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchAllTable (_connection, blk, values2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Three overloads mirror the FetchChanged axis family: single axis (5a), Range of axes
        /// (5b) and an int array of axes (6).
        /// </summary>
        public void ParamBlockFetchAllAxisParam(int blk, int axis, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchAllAxisParam5a(_connection, blk, axis, values2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// The Range is passed by value alongside the pinned values buffer and its length.
        /// </summary>
        public void ParamBlockFetchAllAxisParam(int blk, Range axes, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchAllAxisParam5b(_connection, blk, axes, values2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Axis numbers and values are both pinned and both counts are sent, so native code sees
        /// how many axes and how many value slots there are.
        /// </summary>
        public void ParamBlockFetchAllAxisParam(int blk, int[] axes, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (int* axes2 = axes) {
                    fixed (double* values2 = values) {
                        var errorCode = jalvador_ParamBlockFetchAllAxisParam6(_connection, blk, axes2, (uint) axes.Length, values2, (uint) values.Length);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as FetchAllVr for system parameters.
        /// </summary>
        public void ParamBlockFetchAllSystem(int blk, double[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (double* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchAllSystem (_connection, blk, values2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Output strings are collected exactly as in FetchChangedProgVar, but without a bitmask.
        /// </summary>
        public void ParamBlockFetchAllProgVar(int blk, string[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                var byteStrings = new byte*[values.Length];
                
                fixed (byte** byteStrings2 = byteStrings) {
                    var errorCode = jalvador_ParamBlockFetchAllProgVar(_connection, blk, byteStrings2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    // Runs only when the native call succeeded; on failure values keeps its
                    // previous contents.
                    JalvadorConnectionWrapperBase.StringArrayFromByteArray(values, byteStrings2);
                }
            }
        }

        /// <summary>
        /// Reads one program value from block blk by index through an out parameter; the typed
        /// variants below differ only in the out type.
        /// </summary>
        public double ParamBlockGetProgDoubleValue(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockGetProgDoubleValue(_connection, blk, index, out double value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return value;
        }

        public Int64 ParamBlockGetProgInt64Value(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            // The value comes back through an out parameter of the returned type, so the cast on
            // return leaves it unchanged.
            var errorCode = jalvador_ParamBlockGetProgInt64Value(_connection, blk, index, out Int64 value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return (Int64) value;
        }

        /// <summary>
        /// The unsigned 64-bit variant; values are passed back without sign conversion.
        /// </summary>
        public UInt64 ParamBlockGetProgUInt64Value(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockGetProgUInt64Value(_connection, blk, index, out UInt64 value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return (UInt64) value;
        }

        /// <summary>
        /// The int variant returns the out value directly.
        /// </summary>
        public int ParamBlockGetProgInt32Value(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockGetProgInt32Value(_connection, blk, index, out int value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return value;
        }

        /// <summary>
        /// The unsigned 32-bit variant.
        /// </summary>
        public UInt32 ParamBlockGetProgUInt32Value(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockGetProgUInt32Value(_connection, blk, index, out UInt32 value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return (UInt32) value;
        }

        /// <summary>
        /// The Boolean variant; native code writes the flag through the out parameter.
        /// </summary>
        public Boolean ParamBlockGetProgBoolValue(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockGetProgBoolValue(_connection, blk, index, out Boolean value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return (Boolean) value;
        }
        
        /// <summary>
        /// The caller owns and pins buff; buff_size is passed by ref, so native code may change the
        /// caller's variable. The unsafe signature means callers need an unsafe context.
        /// </summary>
        public unsafe void ParamBlockGetProgStrValue(int blk, UInt32 index, byte* buff, ref UInt32 buff_size){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ParamBlockGetProgStrValue5a(_connection, blk, index, buff, ref buff_size);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }
        
        /// <summary>
        /// Collects the string through a callback rather than a caller buffer: the lambda captures
        /// value and assigns it each time native code invokes it.
        /// </summary>
        public unsafe string ParamBlockGetProgStrValue(int blk, UInt32 index){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            string value = null;
            // If native code calls the handler more than once the last string wins; if it never
            // calls it, the method returns null even on success.
            JalvadorConnectionWrapperBase.StrHandler handler = (ptr, strp, size) => value = JalvadorConnectionWrapperBase.toString(strp, size);
            var errorCode = jalvador_ParamBlockGetProgStrValue5b(_connection, blk, index, handler, IntPtr.Zero);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            // Read after the native call has returned, so any assignment by the handler during the
            // call is already visible here.
            return value;
        }

        


        /// <summary>
        /// Like the other changed fetches, but outputs selects which side is read and values holds
        /// ulongs; values.Length is sent as capacity.
        /// </summary>
        public ulong ParamBlockFetchChangedIO(int blk, bool outputs, ulong[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (ulong* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchChangedIO(_connection, blk, outputs, values2, (uint) values.Length, out ulong bitmask);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                    return bitmask;
                }
            }
        }

        /// <summary>
        /// The unconditional variant: fills values for the side chosen by outputs, with no bitmask.
        /// </summary>
        public void ParamBlockFetchAllIO(int blk, bool outputs, ulong[] values){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe {
                fixed (ulong* values2 = values) {
                    var errorCode = jalvador_ParamBlockFetchAllIO(_connection, blk, outputs, values2, (uint) values.Length);
                    if (errorCode != ErrorCode.Success) {
                        throw new JalvadorConnectionException(errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// The bit number is a UInt16, so it ranges 0 to 65535 by type; whether that bit exists in
        /// vr_variable is left to native code.
        /// </summary>
        public void SetVrBit(UInt16 bit, uint vr_variable){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_SetVrBit(_connection, bit, vr_variable);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Same arguments as SetVrBit; only the native function differs.
        /// </summary>
        public void ClearVrBit(UInt16 bit, uint vr_variable){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ClearVrBit(_connection, bit, vr_variable);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Returns the bit through an out Boolean, read only after the Success check.
        /// </summary>
        public Boolean GetVrBit(UInt16 bit, uint vr_variable){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_GetVrBit(_connection, bit, vr_variable, out Boolean value);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
            return (Boolean) value;
        }
        /// <summary>
        /// Takes no arguments beyond the handle.
        /// </summary>
        public void Halt() {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_Halt(_connection);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// The callback is converted with the base-class ToJalvadorHandler and paired with a zero
        /// user-data pointer; results reach the caller only through that handler.
        /// </summary>
        public void GetProcessList(ProcessInfoCallback handler) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_GetProcessList(_connection, JalvadorConnectionWrapperBase.ToJalvadorHandler(handler), IntPtr.Zero);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Takes no arguments beyond the handle.
        /// </summary>
        public void ScopeOff(){
           if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ScopeOff(_connection);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// Three overloads start the scope: no arguments (native 1), a period in cycles (native 2),
        /// or period, table range and parameter names (native 6).
        /// </summary>
        public void ScopeOn() {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ScopeOn1(_connection);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// period_cycles is a uint, so a negative period cannot be passed without a cast.
        /// </summary>
        public void ScopeOn(uint period_cycles) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            var errorCode = jalvador_ScopeOn2(_connection, period_cycles);
            if (errorCode != ErrorCode.Success) { 	
                throw new JalvadorConnectionException(errorCode);
            }
        }

        /// <summary>
        /// The parameter names use the same two-buffer layout as the ParamBlockDefine string calls;
        /// table_start and table_end go through unchanged, with no ordering check here.
        /// </summary>
        public void ScopeOn(uint period_cycles, uint table_start, uint table_end, string[] prms) {
            if (_connection == IntPtr.Zero) {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            unsafe {
                // One pointer slot per name; a null prms throws NullReferenceException here before
                // any native call.
                var byteStrings = new byte*[prms.Length];
                var bytes = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(prms)];
                fixed (byte** byteStrings2 = byteStrings) {
                    fixed (byte* bytes2 = bytes) {
                        JalvadorConnectionWrapperBase.StringArrayToByteArray(prms, byteStrings2, bytes2);
                        var errorCode = jalvador_ScopeOn6(_connection, period_cycles, table_start, table_end, byteStrings2, (uint) prms.Length);
                        if (errorCode != ErrorCode.Success) {
                            throw new JalvadorConnectionException(errorCode);
                        }
                    }
                }
            }
        }
    }
}
