/*
 * Declares the native entry points of the library named by DllName as protected static members of
 * the partial wrapper base, so the connection wrappers call them directly. Almost every function
 * takes an IntPtr connection handle first and returns an ErrorCode status; results come back
 * through out or ref parameters. The exceptions are jalvador_CreateContext, which produces the
 * handle through its out parameter, and jalvador_GetErrorString, which takes none. Strings travel
 * as raw byte pointers, arrays as typed pointers with an explicit count. Variable-length text
 * comes back either through a caller-owned buffer with a ref size or through a callback delegate
 * supplied together with a context pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// The native connection module's functions, shared by the TCP, PCMCAT and Flex7 wrappers
    /// </summary>
    internal abstract partial class JalvadorConnectionWrapperBase
    {
        /// <summary>
        /// Single library name used by every DllImport in this class. The runtime resolves it with
        /// platform probing, adding the usual extension such as .dll on Windows, so renaming the
        /// native binary only needs this constant changed. No attribute here sets
        /// CallingConvention, CharSet or SetLastError, so the DllImport defaults apply to every
        /// function below.
        /// </summary>
        protected const string DllName = "jalvador";

        /// <summary>
        /// Two-parameter form that carries only the handle and linkAxis, with no target axis
        /// argument. jalvador_AddAx3 is the form that names the axis explicitly. In both names the
        /// trailing digit equals the native parameter count, handle included.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_AddAx2(IntPtr connection, int linkAxis);

        /// <summary>
        /// Here axis comes before linkAxis, whereas Backlash, Cam, CamBox and Connect put axis
        /// last. A wrapper that forwards arguments must follow each signature's order separately,
        /// because every argument is a plain int and a swap would still compile.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_AddAx3(IntPtr connection, int axis, int linkAxis);

        /// <summary>
        /// Mirrors the AddAx pair: the 2 form passes only secondAxis, and jalvador_AddDac3 inserts
        /// an explicit axis ahead of it.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_AddDac2(IntPtr connection, int secondAxis);

        /// <summary>
        /// Like jalvador_AddAx3, the axis argument precedes the second axis, so the two int
        /// arguments must not be swapped.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_AddDac3(IntPtr connection, int axis, int secondAxis);

        /// <summary>
        /// The three motion values pass as 64-bit doubles, followed by the axis. The declaration
        /// itself does no range checking, so any value, including zero or negative, reaches native
        /// code unchanged.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Backlash(IntPtr connection, double distance, double speed, double acceleration, int axis);

        /// <summary>
        /// Takes only the axis, with no distance or speed, so it needs no values from a previous
        /// jalvador_Backlash call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_BacklashDisable(IntPtr connection, int axis);

        /// <summary>
        /// tableStart and tableStop are int table indices while tableMultiplier and linkDistance
        /// are doubles. Because int converts implicitly to double in C#, putting an index into a
        /// double slot still compiles, so argument order must be checked by eye.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Cam(IntPtr connection, int tableStart, int tableStop, double tableMultiplier, double linkDistance, int axis);

        /// <summary>
        /// Ten arguments in fixed native order. linkOptions is the CamBoxLinkOptions enum,
        /// marshalled as its underlying integer, so the enum's numeric values must match what the
        /// native side expects for this position.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_CamBox(IntPtr connection, int tableStart, int tableStop, double tableMultiplier, double linkDistance, int linkAxis, CamBoxLinkOptions linkOptions, double linkPos, double offsetStart, int axis);

        /// <summary>
        /// mode is a plain int rather than an enum, so any integer passes through without a managed
        /// check.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Cancel(IntPtr connection, int mode, int axis);

        /// <summary>
        /// Takes only the handle, with no index range, so the call is not limited to particular
        /// variables by any argument here.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ClearVariables(IntPtr connection);

        /// <summary>
        /// bit is a 16-bit ushort and vr_variable a 32-bit uint. jalvador_GetVrBit and
        /// jalvador_SetVrBit use the same pair, so one bit address works across all three.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ClearVrBit(IntPtr connection, ushort bit, uint vr_variable);

        /// <summary>
        /// A separate entry point from jalvador_DestroyContext, though both take only the handle.
        /// Closing the connection and releasing the context are therefore two distinct calls for
        /// the wrapper to make.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_CloseConnection(IntPtr connection);

        /// <summary>
        /// mode is the ConnectMode enum passed as its underlying integer. The order is ratio,
        /// linkAxis, mode, axis; ratio is the only double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Connect(IntPtr connection, double ratio, int linkAxis, ConnectMode mode, int axis);

        /// <summary>
        /// Same ratio, linkAxis, axis order as jalvador_Connect, but with no mode argument.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ConnPath(IntPtr connection, double ratio, int linkAxis, int axis);

        /// <summary>
        /// The only declaration here with an out IntPtr: it writes the new handle that every
        /// per-connection function then takes first. info is passed by reference, so native code
        /// receives the address of the caller's VersionInfo, which C# requires to be assigned
        /// first. connHandler is marshalled as a function pointer that is valid only while the
        /// delegate instance stays reachable. If native code keeps it beyond this call, the caller
        /// must hold a reference for as long as the context lives.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_CreateContext(ref VersionInfo info, ConnHandler connHandler, IntPtr context, out IntPtr connection);

        /// <summary>
        /// sequence is a plain int selecting the operation, and axis trails as in most single-axis
        /// calls.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Datum(IntPtr connection, int sequence, int axis);

        /// <summary>
        /// Sets one axis from a single double. jalvador_DefPosMulti is the array form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_DefPos(IntPtr connection, double pos, int axis);

        /// <summary>
        /// positions must point to at least count doubles that stay fixed, through a fixed
        /// statement or unmanaged memory, for the whole call. count is a uint, so a managed array's
        /// Length needs a cast. A count larger than the buffer lets native code read past its end.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_DefPosMulti(IntPtr connection, double* positions, uint count, int axis);

        /// <summary>
        /// remote_filePtr is a raw byte pointer with no marshalling, so the caller supplies the
        /// encoded name bytes and any terminator the native side needs. compiled_code_only is
        /// marshalled as a 4-byte Win32 BOOL by default.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_Delete(IntPtr connection, byte* remote_filePtr, bool compiled_code_only);

        /// <summary>
        /// group is a uint, the same type jalvador_SetFrameGroup and jalvador_GetFrameGroup5 use,
        /// so a group number moves between the three without conversion.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_DeleteFrameGroup(IntPtr connection, uint group);

        /// <summary>
        /// Takes the handle produced by jalvador_CreateContext. The IntPtr is passed by value, so
        /// the caller's copy keeps its old value after this returns, and the wrapper has to stop
        /// using it itself.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_DestroyContext(IntPtr connection);

        /// <summary>
        /// The listing arrives through the jalvador_FileCallback delegate rather than an out
        /// parameter. The marshaller keeps the delegate alive for the duration of the call. context
        /// is an untyped IntPtr handed to native code unchanged, so it can carry a GCHandle or any
        /// other caller token.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Dir(IntPtr connection, jalvador_FileCallback handler, IntPtr context);

        /// <summary>
        /// Both file names are raw byte pointers that the caller encodes and keeps fixed during the
        /// call. Progress is reported through the jalvador_ProgressHandlerCallback delegate
        /// together with the untyped context.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_DownloadFile(IntPtr connection, byte* local_file, byte* remote_file, jalvador_ProgressHandlerCallback handler, IntPtr context);

        /// <summary>
        /// Both counts are C# long, 64 bits, so the native function must take 64-bit integers in
        /// these positions for the arguments to line up.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_EncoderRatio(IntPtr connection, long mpos_count, long input_count, int axis);

        /// <summary>
        /// The slave count comes back through an out uint. slot is a signed int here, as it is in
        /// every Ethercat call in this file.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CheckNumberOfSlaves(IntPtr connection, int slot, out uint result);

        /// <summary>
        /// Takes a VR index instead of an out parameter, so only the ErrorCode returns to managed
        /// code. No _VR function in this file has an out or ref parameter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CheckNumberOfSlaves_VR(IntPtr connection, int slot, uint out_vr_index);

        /// <summary>
        /// onLine is an out bool, which by default the marshaller reads back as a 4-byte Win32
        /// BOOL, treating any nonzero value as true.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CheckSlaveOnline(IntPtr connection, int slot, int slave, out bool onLine);

        /// <summary>
        /// Same slot and slave arguments as jalvador_Ethercat_CheckSlaveOnline, with the out bool
        /// replaced by a uint VR index.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CheckSlaveOnline_VR(IntPtr connection, int slot, int slave, uint out_vr_index);

        /// <summary>
        /// object_index is 16 bits and object_subindex 8 bits, matching the ushort and byte types.
        /// type is the Co_ObjectType enum as its underlying integer. The VR index here is a signed
        /// int, while the other Ethercat _VR functions take a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoRead(IntPtr connection, int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, int out_vr_index);

        /// <summary>
        /// Addresses the object by axis_number instead of slot and address. The rest matches
        /// jalvador_Ethercat_CoRead, including the signed int VR index.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoReadAxis(IntPtr connection, int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, int out_vr_index);

        /// <summary>
        /// The 7a and 7b forms share name, arity and argument order and differ only in the last
        /// value's type: a 64-bit long here and a double in 7b. Callers pick the native entry point
        /// by suffix, because the C# overload is not inferred.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoWrite_Value7a(IntPtr connection, int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, long value);

        /// <summary>
        /// Double-valued twin of 7a. A long passed here converts implicitly to double, which can
        /// lose precision above 2^53.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoWrite_Value7b(IntPtr connection, int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, double value);

        /// <summary>
        /// The only data parameter is vr_index, a uint, so no value is supplied from managed code
        /// in this form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoWrite_VR(IntPtr connection, int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, uint vr_index);

        /// <summary>
        /// Axis-addressed form of jalvador_Ethercat_CoWrite_Value7a: axis_number replaces slot and
        /// address, which brings the parameter count down to six.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoWriteAxis_Value6a(IntPtr connection, int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, long value);

        /// <summary>
        /// Double-valued counterpart of 6a, with the same axis_number addressing.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoWriteAxis_Value6b(IntPtr connection, int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, double value);

        /// <summary>
        /// Axis-addressed counterpart of jalvador_Ethercat_CoWrite_VR, taking the VR index as a
        /// uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_CoWriteAxis_VR(IntPtr connection, int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, uint vr_index);

        /// <summary>
        /// Returns only an ErrorCode; no data is read back into managed code.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_DisplayNetworkConfig(IntPtr connection, int slot);

        /// <summary>
        /// mode comes back as a uint, the same type jalvador_Ethercat_SetEmergencyMsgControl takes,
        /// so a value read here can be written back unchanged.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetEmergencyMsgControl(IntPtr connection, int slot, out uint mode);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetEmergencyMsgControl_VR(IntPtr connection, int slot, uint out_vr_index);

        /// <summary>
        /// esc_offset and data_length are uints, and the register contents go to a VR index.
        /// jalvador_Ethercat_SetSlave_ESC_Register instead takes the data as a byte pointer
        /// alongside data_length.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetSlave_ESC_Register(IntPtr connection, int slot, int slave, uint esc_offset, uint data_length, uint out_vr_index);

        /// <summary>
        /// addr is an out int, which is also the type of the addr argument in the status-mask
        /// functions below, so the value can be passed on directly.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetSlaveAddress(IntPtr connection, int slot, int slave, out int addr);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetSlaveAddress_VR(IntPtr connection, int slot, int slave, uint out_vr_index);

        /// <summary>
        /// axis comes back as an int, matching the int axis parameter used across the rest of this
        /// class.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetSlaveAxis(IntPtr connection, int slot, int slave, out int axis);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetSlaveAxis_VR(IntPtr connection, int slot, int slave, uint out_vr_index);

        /// <summary>
        /// The EthercatState value is written as the enum's underlying integer. A number with no
        /// named member still arrives as a valid enum value, so callers that switch on it need a
        /// default branch.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetState(IntPtr connection, int slot, out EthercatState state);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetState_VR(IntPtr connection, int slot, uint out_vr_index);

        /// <summary>
        /// mask and trigger_pattern are ref, not out. C# requires both to be assigned before the
        /// call, and native code both receives the incoming values and may overwrite them.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetStatusMaskAndTriggerPattern(IntPtr connection, int slot, int addr, ref uint mask, ref uint trigger_pattern);

        /// <summary>
        /// Same slot and addr as the ref form, but the pair is delivered to a VR index and nothing
        /// comes back except the status.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_GetStatusMaskAndTriggerPattern_VR(IntPtr connection, int slot, int addr, uint out_vr_index);

        /// <summary>
        /// The 2, 3 and 4 forms add mode and then timeout, both uint, and each suffix equals the
        /// parameter count including the handle. This form passes only the axis.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SendResetSequence2(IntPtr connection, int axis);

        /// <summary>
        /// Adds a uint mode after the axis, compared with the 2 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SendResetSequence3(IntPtr connection, int axis, uint mode);

        /// <summary>
        /// Adds a uint timeout after mode. The name carries no unit and the declaration does not
        /// fix one.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SendResetSequence4(IntPtr connection, int axis, uint mode, uint timeout);

        /// <summary>
        /// function and value are both uint, with no enum to constrain function.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetDistrClockMaster(IntPtr connection, int slot, uint function, uint value);

        /// <summary>
        /// vr_index replaces value, so the setting is given by VR number instead of directly.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetDistrClockMaster_VR(IntPtr connection, int slot, uint function, uint vr_index);

        /// <summary>
        /// Write side of jalvador_Ethercat_GetEmergencyMsgControl, using the same uint mode type.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetEmergencyMsgControl(IntPtr connection, int slot, uint mode);

        /// <summary>
        /// data is a raw byte pointer that must stay fixed for the call. data_length is passed
        /// separately, so it must not exceed the buffer the pointer refers to.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_Ethercat_SetSlave_ESC_Register(IntPtr connection, int slot, int slave, uint esc_offset, uint data_length, byte* data);

        /// <summary>
        /// state uses the EthercatState enum read by jalvador_Ethercat_GetState. display is a uint
        /// flag passed straight through.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetState(IntPtr connection, int slot, EthercatState state, uint display);

        /// <summary>
        /// Write side of the ref-based getter: mask and trigger_pattern go by value here.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetStatusMaskAndTriggerPattern(IntPtr connection, int slot, int addr, uint mask, uint trigger_pattern);

        /// <summary>
        /// Takes a single VR index for the mask and trigger pair instead of two separate uints.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetStatusMaskAndTriggerPattern_VR(IntPtr connection, int slot, int addr, uint vr_index);

        /// <summary>
        /// Unlike the other Ethercat calls, this takes no slot. offset is a signed int, so negative
        /// values are representable.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetSync0StartTime(IntPtr connection, int offset);

        /// <summary>
        /// VR form of jalvador_Ethercat_SetSync0StartTime, also with no slot argument.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_SetSync0StartTime_VR(IntPtr connection, uint vr_index);

        /// <summary>
        /// The 2, 3 and 4 forms add an EthercatStartOption value and then a uint MAC_retries. This
        /// form passes only the slot.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_StartNetwork2(IntPtr connection, int slot);

        /// <summary>
        /// options is EthercatStartOption marshalled as its underlying integer, so combined values
        /// pass through as the bare number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_StartNetwork3(IntPtr connection, int slot, EthercatStartOption options);

        /// <summary>
        /// Adds MAC_retries as a uint after the options.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_StartNetwork4(IntPtr connection, int slot, EthercatStartOption options, uint MAC_retries);

        /// <summary>
        /// Takes only the slot, with no options or retries.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ethercat_StopNetwork(IntPtr connection, int slot);

        /// <summary>
        /// mode is a plain int with no enum type, passed through unchecked.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Ex(IntPtr connection, int mode);

        /// <summary>
        /// cmd is a raw pointer, so the caller encodes the command text into bytes and keeps them
        /// fixed until the call returns. No response text comes back from this form; the
        /// ExecuteWithResponse variants provide it.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_Execute(IntPtr connection, byte* cmd);

        /// <summary>
        /// Caller-buffer form. buff points to memory the caller owns, and buff_size, passed by
        /// reference, carries the buffer's capacity in. Native code can rewrite buff_size, so the
        /// caller reads it back after the call instead of assuming it is unchanged.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ExecuteWithResponse4a(IntPtr connection, byte* cmd, byte* buff, ref uint buff_size);

        /// <summary>
        /// Streaming form. The response is delivered through jalvador_StreamHandlerCallback with
        /// the untyped context, so no buffer size has to be guessed up front.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ExecuteWithResponse4b(IntPtr connection, byte* cmd, jalvador_StreamHandlerCallback handler, IntPtr context);

        /// <summary>
        /// String-callback form. The response goes to a StrHandler delegate rather than a stream
        /// handler, with the same command pointer and context arguments.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ExecuteWithResponse4c(IntPtr connection, byte* command, StrHandler handler, IntPtr context);

        /// <summary>
        /// The result comes through the FileExistsFlags out parameter, kept apart from the
        /// ErrorCode status, which only reports whether the call itself succeeded.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_FileExists(IntPtr connection, byte* ptrString, out FileExistsFlags flags);

        /// <summary>
        /// Takes only the axis, with no speed or distance argument.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Forward(IntPtr connection, int axis);

        /// <summary>
        /// channel is a uint and the reading an out int, so negative values are representable.
        /// jalvador_GetSystemParameter_AIN0 through AIN3 instead return uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAIn(IntPtr connection, uint channel, out int value);

        /// <summary>
        /// Same shape as jalvador_GetAIn; jalvador_SetAOut writes the same int type back.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAOut(IntPtr connection, uint channel, out int value);

        /// <summary>
        /// out here, unlike the ref in jalvador_CreateContext: this form only fills the struct, so
        /// the caller need not initialize it. Both calls rely on VersionInfo's managed layout
        /// matching the native one.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetApiVersion(IntPtr connection, out VersionInfo version);

        /// <summary>
        /// Version text is delivered through the StrHandler delegate instead of a buffer, with
        /// context handed over as is.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetApiVersionStr(IntPtr connection, StrHandler handler, IntPtr context);

        /// <summary>
        /// The fixed-name axis getters share one shape: handle, axis, then an out value whose C#
        /// type decides how many bytes native code writes. For ACCEL that is an 8-byte double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ACCEL(IntPtr connection, int axis, out double pVal);

        /// <summary>
        /// ADDAX_AXIS comes back as an int axis number, the same type as the linkAxis arguments to
        /// jalvador_AddAx2 and jalvador_AddAx3.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ADDAX_AXIS(IntPtr connection, int axis, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AFF_GAIN(IntPtr connection, int axis, out double pVal);

        /// <summary>
        /// out AxisType is written as the enum's underlying integer.
        /// jalvador_SetAxisParameter_ATYPE takes the same type, so a read value can be restored as
        /// is.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ATYPE(IntPtr connection, int axis, out AxisType pVal);

        /// <summary>
        /// A separate native entry point from jalvador_GetAxisParameter_ACCEL, though both return a
        /// double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_ACCEL(IntPtr connection, int axis, out double ret_accel);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_ADDRESS(IntPtr connection, int axis, out int ret_address);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_DECEL(IntPtr connection, int axis, out double ret_decel);

        /// <summary>
        /// AXIS_DISPLAY is a 16-bit short, so callers widening it to int keep its sign.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_DISPLAY(IntPtr connection, int axis, out short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_DPOS(IntPtr connection, int axis, out double ret_dpos);

        /// <summary>
        /// ret_enable is an out bool marshalled as a 4-byte BOOL, so any nonzero native value reads
        /// as true.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_ENABLE(IntPtr connection, int axis, out bool ret_enable);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_ENABLE_OVERRIDE(IntPtr connection, int axis, out bool value);

        /// <summary>
        /// The count is an int. jalvador_SetAxisParameter_AXIS_ERROR_COUNT takes the same type, so
        /// the counter can be written back.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_ERROR_COUNT(IntPtr connection, int axis, out int ret_error);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_FS_LIMIT(IntPtr connection, int axis, out double ret_fslimit);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_MAX_JOG_SPEED(IntPtr connection, int axis, out double ret_jogspeed);

        /// <summary>
        /// AxisMode is read as its underlying integer. Values without a named member still arrive
        /// and have to be tolerated by callers.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_MODE(IntPtr connection, int axis, out AxisMode ret_mode);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_RS_LIMIT(IntPtr connection, int axis, out double ret_rslimit);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_SPEED(IntPtr connection, int axis, out double ret_speed);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_UNITS(IntPtr connection, int axis, out double ret_units);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXIS_Z_OUTPUT(IntPtr connection, int axis, out int value);

        /// <summary>
        /// The status arrives as the AxisStatus enum. ERRORMASK is read and written with this same
        /// enum type, so values from the two parameters are directly comparable.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_AXISSTATUS(IntPtr connection, int axis, out AxisStatus ret_axisstatus);

        /// <summary>
        /// Read as a 64-bit integer, while jalvador_Backlash takes its distance as a double.
        /// Converting between the two in C# drops any fractional part.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_BACKLASH_DIST(IntPtr connection, int axis, out long ret_backdist);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_CHANGE_DIR_LAST(IntPtr connection, int axis, out double ret_lastpos);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_CLOSE_WIN(IntPtr connection, int axis, out double ret_close);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_CLUTCH_RATE(IntPtr connection, int axis, out double ret_rate);

        /// <summary>
        /// Returned as the CornerMode enum; jalvador_SetAxisParameter_CORNER_MODE accepts the same
        /// type.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_CORNER_MODE(IntPtr connection, int axis, out CornerMode ret_cornermode);

        /// <summary>
        /// CornerState is both readable and writable here, paired with
        /// jalvador_SetAxisParameter_CORNER_STATE.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_CORNER_STATE(IntPtr connection, int axis, out CornerState ret_state);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_CREEP(IntPtr connection, int axis, out double ret_creep);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_D_GAIN(IntPtr connection, int axis, out double ret_dgain);

        /// <summary>
        /// The DAC offset is an int; the matching setter takes int as well.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DAC(IntPtr connection, int axis, out int ret_dacoffset);

        /// <summary>
        /// DAC_OUT is read as an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DAC_OUT(IntPtr connection, int axis, out int ret_dacoutput);

        /// <summary>
        /// DAC_SCALE is a 64-bit long, wider than the int DAC value above.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DAC_SCALE(IntPtr connection, int axis, out long ret_dacscale);

        /// <summary>
        /// DATUM_IN comes back as a 16-bit short, the same width as the other input-assignment
        /// getters such as FWD_IN and REV_IN.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DATUM_IN(IntPtr connection, int axis, out short ret_datum);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DECEL(IntPtr connection, int axis, out double ret_decel);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DECEL_ANGLE(IntPtr connection, int axis, out double ret_angle);

        /// <summary>
        /// DEMAND_EDGES is a 64-bit long, so a count beyond the int range still arrives intact.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DEMAND_EDGES(IntPtr connection, int axis, out long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DEMAND_SPEED(IntPtr connection, int axis, out double ret_demandspeed);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DPOS(IntPtr connection, int axis, out double ret_dpos);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_CONTROL(IntPtr connection, int axis, out int ret_control);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_CONTROLWORD(IntPtr connection, int axis, out int ret_word);

        /// <summary>
        /// DRIVE_CURRENT is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_CURRENT(IntPtr connection, int axis, out short ret_current);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_CW_MODE(IntPtr connection, int axis, out int ret_mode);

        /// <summary>
        /// DRIVE_ENABLE is read as a 64-bit long, not a bool like AXIS_ENABLE. Code treating it as
        /// a flag has to compare it with zero.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_ENABLE(IntPtr connection, int axis, out long ret_enable);

        /// <summary>
        /// DRIVE_FE is a 64-bit long, while the plain FE getter returns a double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_FE(IntPtr connection, int axis, out long ret_driveerror);

        /// <summary>
        /// A 64-bit long limit, unlike FE_LIMIT, which is a double. The two are separate entry
        /// points with different types.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_FE_LIMIT(IntPtr connection, int axis, out long ret_limit);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_INDEX(IntPtr connection, int axis, out int value);

        /// <summary>
        /// DRIVE_INPUTS is an unsigned 32-bit value, so the top bit does not turn the result
        /// negative.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_INPUTS(IntPtr connection, int axis, out uint ret_inputs);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_MODE(IntPtr connection, int axis, out int ret_mode);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_MONITOR(IntPtr connection, int axis, out int ret_monitor);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_NEG_TORQUE(IntPtr connection, int axis, out int value);

        /// <summary>
        /// DRIVE_PARAMETER is returned as an int through the same fixed-name pattern.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_PARAMETER(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_POS_TORQUE(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_PROFILE(IntPtr connection, int axis, out int ret_profile);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_SET_VAL(IntPtr connection, int axis, out int value);

        /// <summary>
        /// ret_statusword is an int. Its bits are not split into fields by this declaration.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_STATUS(IntPtr connection, int axis, out int ret_statusword);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_TORQUE(IntPtr connection, int axis, out int ret_torque);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_TYPE(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_VALUE(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_DRIVE_VELOCITY(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER(IntPtr connection, int axis, out int result);

        /// <summary>
        /// ENCODER_BITS is a 16-bit ushort, and jalvador_SetAxisParameter_ENCODER_BITS takes the
        /// same width.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER_BITS(IntPtr connection, int axis, out ushort result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER_CONTROL(IntPtr connection, int axis, out int result);

        /// <summary>
        /// ENCODER_FILTER is a double, unlike the surrounding int-valued ENCODER getters.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER_FILTER(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER_ID(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER_STATUS(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENCODER_TURNS(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_END_DIR_LAST(IntPtr connection, int axis, out double result);

        /// <summary>
        /// ENDMOVE is a 64-bit long, while ENDMOVE_BUFFER and ENDMOVE_SPEED below are doubles.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENDMOVE(IntPtr connection, int axis, out long result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENDMOVE_BUFFER(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ENDMOVE_SPEED(IntPtr connection, int axis, out double result);

        /// <summary>
        /// The mask uses the AxisStatus enum, the same type as AXISSTATUS, so the two can be
        /// compared value for value.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ERRORMASK(IntPtr connection, int axis, out AxisStatus result);

        /// <summary>
        /// FAST_JOG is a 16-bit short, as are FWD_JOG and REV_JOG.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FAST_JOG(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FASTDEC(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FE(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FE_LATCH(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FE_LIMIT(IntPtr connection, int axis, out double result);

        /// <summary>
        /// FE_LIMIT_MODE is a 16-bit short rather than an enum, so its meaning is carried only by
        /// the number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FE_LIMIT_MODE(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FE_RANGE(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FEED_OVERRIDE(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FHOLD_IN(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FHSPEED(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FORCE_ACCEL(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FORCE_DECEL(IntPtr connection, int axis, out double value);

        /// <summary>
        /// FORCE_DWELL reads as an int, while jalvador_SetMotionSp10 passes forceDwell as a double.
        /// A value moved between them converts implicitly one way and needs a cast the other.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FORCE_DWELL(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FORCE_JERK(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FORCE_RAMP(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FORCE_SPEED(IntPtr connection, int axis, out double result);

        /// <summary>
        /// FRAME is read as an int, and jalvador_SetAxisParameter_FRAME takes the same type.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FRAME(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FRAME_REP_DIST(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FRAME_SCALE(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FS_LIMIT(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FULL_SP_RADIUS(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FWD_IN(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FWD_JOG(IntPtr connection, int axis, out short result);

        /// <summary>
        /// FWD_START is a 16-bit short, matching its setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_FWD_START(IntPtr connection, int axis, out short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_I_GAIN(IntPtr connection, int axis, out double result);

        /// <summary>
        /// IDLE is a bool marshalled as a 4-byte BOOL. No setter for it appears in this class.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_IDLE(IntPtr connection, int axis, out bool result);

        /// <summary>
        /// IN_POS is an unsigned 32-bit value, while IN_POS_DIST is a 64-bit long and IN_POS_SPEED
        /// a double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_IN_POS(IntPtr connection, int axis, out uint result);

        /// <summary>
        /// A 64-bit long distance, wider than most axis values here, which are doubles.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_IN_POS_DIST(IntPtr connection, int axis, out long result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_IN_POS_SPEED(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_INTERP_FACTOR(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_INVERT_STEP(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_JERK(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_JOGSPEED(IntPtr connection, int axis, out double result);

        /// <summary>
        /// LINK_AXIS is read as a 16-bit short, although link-axis arguments elsewhere in this
        /// class are int. A widening conversion is needed to pass it back in.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_LINK_AXIS(IntPtr connection, int axis, out short result);

        /// <summary>
        /// LOADED comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_LOADED(IntPtr connection, int axis, out uint result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_LOOKAHEAD_FACTOR(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MARK(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MARKB(IntPtr connection, int axis, out int result);

        /// <summary>
        /// MERGE is a 4-byte BOOL on both the get and the set side.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MERGE(IntPtr connection, int axis, out bool result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_COUNT(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_PA(IntPtr connection, int axis, out double result);

        /// <summary>
        /// MOVE_PA_CONT is an int, while MOVE_PA and MOVE_PA_IDLE are doubles.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_PA_CONT(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_PA_IDLE(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_PB(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_PB_CONT(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVE_PB_IDLE(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVELINK_MODIFY(IntPtr connection, int axis, out double result);

        /// <summary>
        /// MOVES_BUFFERED is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MOVES_BUFFERED(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MPOS(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MSPEED(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MSPEED_FILTER(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MSPEEDF(IntPtr connection, int axis, out double result);

        /// <summary>
        /// MTYPE returns the MotionType enum as its underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_MTYPE(IntPtr connection, int axis, out MotionType result);

        /// <summary>
        /// NTYPE uses the same MotionType enum as MTYPE, so the two results can be compared
        /// directly.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_NTYPE(IntPtr connection, int axis, out MotionType result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_OFFPOS(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_OPEN_WIN(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_OUTLIMIT(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_OV_GAIN(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_P_GAIN(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_POS_DELAY(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_POSI_SEQ_DELAY(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_POSI_SEQ_MODE(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_PP_STEP(IntPtr connection, int axis, out int result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_PS_ENCODER(IntPtr connection, int axis, out int result);

        /// <summary>
        /// PWM_CYCLE and PWM_MARK are unsigned 32-bit values on both the get and the set side.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_PWM_CYCLE(IntPtr connection, int axis, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_PWM_MARK(IntPtr connection, int axis, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_RAISE_ANGLE(IntPtr connection, int axis, out double result);

        /// <summary>
        /// REG_INPUTS is an int, and jalvador_SetAxisParameter_REG_INPUTS takes int as well.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REG_INPUTS(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REG_POS(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REG_POSB(IntPtr connection, int axis, out double result);

        /// <summary>
        /// REGIST_CONTROL is an int, separate from the RegistMode enum used by the Regist calls.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REGIST_CONTROL(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REGIST_DELAY(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REGIST_SPEED(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REGIST_SPEEDB(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REMAIN(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REP_DIST(IntPtr connection, int axis, out double result);

        /// <summary>
        /// REP_OPTION is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REP_OPTION(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REV_IN(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REV_JOG(IntPtr connection, int axis, out short result);

        /// <summary>
        /// REV_START mirrors FWD_START: a 16-bit short with a matching setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_REV_START(IntPtr connection, int axis, out short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_DPOS(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_FE(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_FE_LATCH(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_FE_RANGE(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_FS_LIMIT(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_RS_LIMIT(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_SP_MODE(IntPtr connection, int axis, out short result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOT_UNITS(IntPtr connection, int axis, out double result);

        /// <summary>
        /// Returns the RobotStatus enum, a different type from the AxisStatus returned by
        /// AXISSTATUS.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_ROBOTSTATUS(IntPtr connection, int axis, out RobotStatus result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_RS_LIMIT(IntPtr connection, int axis, out double result);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_S_REF(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_S_REF_OUT(IntPtr connection, int axis, out int value);

        /// <summary>
        /// SERVO is a bool marshalled as a 4-byte BOOL, mirrored by
        /// jalvador_SetAxisParameter_SERVO.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SERVO(IntPtr connection, int axis, out bool result);

        /// <summary>
        /// SLOT_NUMBER is a 16-bit short, while slot arguments in the Ethercat and slot-parameter
        /// calls are int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SLOT_NUMBER(IntPtr connection, int axis, out short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SPEED(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SRAMP(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_START_DIR_LAST(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_STARTMOVE_SPEED(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_STOP_ANGLE(IntPtr connection, int axis, out double value);

        /// <summary>
        /// SYNC_AXIS is an int axis number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_AXIS(IntPtr connection, int axis, out int value);

        /// <summary>
        /// SYNC_CONTROL is the SyncControl enum, read and written with the same type.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_CONTROL(IntPtr connection, int axis, out SyncControl value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_DPOS(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_DWELL(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_FLIGHT(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_PAUSE(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_TIME(IntPtr connection, int axis, out int value);

        /// <summary>
        /// SYNC_TIMER is an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_TIMER(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_SYNC_WITHDRAW(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_T_REF(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_T_REF_OUT(IntPtr connection, int axis, out int value);

        /// <summary>
        /// TABLE_POINTER is a double, though table indices elsewhere in this class are integers.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_TABLE_POINTER(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_TANG_DIRECTION(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_TCP_DPOS(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_TCP_FS_LIMIT(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_TCP_RS_LIMIT(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_TCP_UNITS(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_UNITS(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VECTOR_BUFFERED(IntPtr connection, int axis, out double value);

        /// <summary>
        /// VERIFY is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VERIFY(IntPtr connection, int axis, out short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VFF_GAIN(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VP_ACCEL(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VP_JERK(IntPtr connection, int axis, out double value);

        /// <summary>
        /// VP_MODE is an int, with a matching int setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VP_MODE(IntPtr connection, int axis, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VP_POSITION(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_VP_SPEED(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_ACCEL(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_DECEL(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_DPOS(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_FS_LIMIT(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_JOGSPEED(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_RS_LIMIT(IntPtr connection, int axis, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_SPEED(IntPtr connection, int axis, out double value);

        /// <summary>
        /// Last of the fixed-name axis getters. The name-keyed variants below reach any parameter
        /// by string instead.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetAxisParameter_WORLD_UNITS(IntPtr connection, int axis, out double value);

        /// <summary>
        /// Name-keyed getter: param_name_ptr points to caller-encoded bytes naming the parameter.
        /// The six variants differ only in the out type, and nothing in these declarations checks
        /// that the chosen width matches the parameter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetAxisParameterBoolValue(IntPtr connection, byte* param_name_ptr, int axis, out bool value);

        /// <summary>
        /// Double variant of the name-keyed axis getter, with the name pointer held fixed during
        /// the call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetAxisParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int axis, out double value);

        /// <summary>
        /// Int32 variant, the same shape as the bool and double forms.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetAxisParameterInt32Value(IntPtr connection, byte* param_name_ptr, int axis, out int value);

        /// <summary>
        /// Int64 variant, for parameters whose values can exceed the int range.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetAxisParameterInt64Value(IntPtr connection, byte* param_name_ptr, int axis, out long value);

        /// <summary>
        /// Unsigned 32-bit variant.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetAxisParameterUInt32Value(IntPtr connection, byte* param_name_ptr, int axis, out uint value);

        /// <summary>
        /// Unsigned 64-bit variant, completing the six value types.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetAxisParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int axis, out ulong value);

        /// <summary>
        /// Returns ConnectionType directly instead of an ErrorCode, so this call has no status for
        /// a caller to check.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ConnectionType jalvador_GetConnectionType(IntPtr connection);

        /// <summary>
        /// Reads one channel into a bool marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetDIn3(IntPtr connection, uint channel, out bool value);

        /// <summary>
        /// Reads into a single uint with no channel argument.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetDIn32(IntPtr connection, out uint states32);

        /// <summary>
        /// Takes firstChannel and lastChannel and returns one uint for the whole range.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetDIn4(IntPtr connection, uint firstChannel, uint lastChannel, out uint value);

        /// <summary>
        /// Output-side twin of jalvador_GetDIn3 with the same channel and bool shape.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetDOut3(IntPtr connection, uint channel, out bool value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetDOut32(IntPtr connection, out uint states32);

        /// <summary>
        /// Output-side twin of jalvador_GetDIn4.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetDOut4(IntPtr connection, uint firstChannel, uint lastChannel, out uint value);

        /// <summary>
        /// The only function here that takes an ErrorCode rather than a handle, so it can be called
        /// without a connection. The text comes back through the StrHandler delegate.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetErrorString(ErrorCode errorCode, StrHandler handler, IntPtr context);

        /// <summary>
        /// The firmware version comes back as a double. jalvador_GetSystemParameter_VERSION also
        /// returns a double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetFirmwareVersionNumber(IntPtr connection, out double version);

        /// <summary>
        /// tableOffset is an out uint, and the axis list comes through an IntArrHandler callback
        /// rather than an array. The caller never sizes a buffer for it.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetFrameGroup5(IntPtr connection, uint group, out uint tableOffset, IntArrHandler handler, IntPtr context);

        /// <summary>
        /// invert is an out bool marshalled as a 4-byte BOOL, paired with jalvador_SetInvertIN.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetInvertIN(IntPtr connection, uint input, out bool invert);

        /// <summary>
        /// The CRC is a 16-bit ushort. isBinary is a 4-byte BOOL that selects how the local file is
        /// treated, and jalvador_GetRemoteFileCRC has no such flag.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetLocalFileCRC(IntPtr connection, byte* ptrString, bool isBinary, out ushort crc);

        /// <summary>
        /// ptrValues must hold at least count doubles and stay fixed. start_index and count are
        /// uints, so negative values cannot be expressed.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetMultiTableValues(IntPtr connection, uint start_index, uint count, double* ptrValues);

        /// <summary>
        /// Same bulk shape as jalvador_GetMultiTableValues but for VR values.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetMultiVrValues(IntPtr connection, uint start_index, uint count, double* ptrValues);

        /// <summary>
        /// Name-keyed port getters use the same six value types as the axis ones, with a port int
        /// in place of the axis.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetPortParameterBoolValue(IntPtr connection, byte* parampara, int port, out bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetPortParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int port, out double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetPortParameterInt32Value(IntPtr connection, byte* param_name_ptr, int port, out int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetPortParameterInt64Value(IntPtr connection, byte* param_name_ptr, int port, out long value);

        /// <summary>
        /// Unsigned 32-bit port getter. The name pointer is the parampara parameter, as in the bool
        /// variant.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetPortParameterUInt32Value(IntPtr connection, byte* parampara, int port, out uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetPortParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int port, out ulong value);

        /// <summary>
        /// The process list is delivered through jalvador_ProcessInfoCallback together with the
        /// untyped context, with no buffer sizing.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessList(IntPtr connection, jalvador_ProcessInfoCallback handler, IntPtr context);

        /// <summary>
        /// Process getters take a signed int process number; ERROR_LINE is returned as an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_ERROR_LINE(IntPtr connection, int process, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_INDEVICE(IntPtr connection, int process, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_OUTDEVICE(IntPtr connection, int process, out int value);

        /// <summary>
        /// PMOVE is a bool marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_PMOVE(IntPtr connection, int process, out bool value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_PROC_LINE(IntPtr connection, int process, out int value);

        /// <summary>
        /// PROC_STATUS is the ProcessStatus enum as its underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_PROC_STATUS(IntPtr connection, int process, out ProcessStatus value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_RUN_ERROR(IntPtr connection, int process, out int value);

        /// <summary>
        /// TICKS is a 64-bit long, matched by jalvador_SetProcessParameter_TICKS.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetProcessParameter_TICKS(IntPtr connection, int process, out long value);

        /// <summary>
        /// Name-keyed process getters follow the axis pattern, with process in place of axis.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetProcessParameterBoolValue(IntPtr connection, byte* param_name_ptr, int process, out bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetProcessParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int process, out double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetProcessParameterInt32Value(IntPtr connection, byte* param_name_ptr, int process, out int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetProcessParameterInt64Value(IntPtr connection, byte* param_name_ptr, int process, out long value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetProcessParameterUInt32Value(IntPtr connection, byte* param_name_ptr, int process, out uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetProcessParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int process, out ulong value);

        /// <summary>
        /// Remote-file counterpart of jalvador_GetLocalFileCRC. It returns the same 16-bit ushort,
        /// so the two results can be compared directly.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetRemoteFileCRC(IntPtr connection, byte* ptrString, out ushort crc);

        /// <summary>
        /// Slot serial number as an int, keyed by a signed int slot.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSlotParameter_SERIAL_NUMBER(IntPtr connection, int slot, out int value);

        /// <summary>
        /// Name-keyed slot getters follow the same six-type pattern, keyed by slot.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSlotParameterBoolValue(IntPtr connection, byte* param_name_ptr, int slot, out bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSlotParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int slot, out double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSlotParameterInt32Value(IntPtr connection, byte* param_name_ptr, int slot, out int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSlotParameterInt64Value(IntPtr connection, byte* param_name_ptr, int slot, out long value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSlotParameterUInt32Value(IntPtr connection, byte* param_name_ptr, int slot, out uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSlotParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int slot, out ulong value);

        /// <summary>
        /// System getters take no index beyond the handle; ADDRESS comes back as a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_ADDRESS(IntPtr connection, out uint value);

        /// <summary>
        /// AIN0 through AIN3 return uint, whereas jalvador_GetAIn returns an int for a numbered
        /// channel.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AIN0(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AIN1(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AIN2(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AIN3(IntPtr connection, out uint value);

        /// <summary>
        /// The AINBI group mirrors AIN0 to AIN3 with the same uint type.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AINBI0(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AINBI1(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AINBI2(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AINBI3(IntPtr connection, out uint value);

        /// <summary>
        /// AOUT0 to AOUT3 are uint here, while jalvador_GetAOut returns an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AOUT0(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AOUT1(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AOUT2(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AOUT3(IntPtr connection, out uint value);

        /// <summary>
        /// AUTO_ETHERCAT is read as an int, with a matching int setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AUTO_ETHERCAT(IntPtr connection, out int value);

        /// <summary>
        /// The jitter and exception counters are 64-bit longs, and each has a setter taking long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_AVERAGE_JITTER(IntPtr connection, out long value);

        /// <summary>
        /// CONTROL is an unsigned 32-bit value.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_CONTROL(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_CPU_EXCEPTIONS(IntPtr connection, out long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_CURRENT_JITTER(IntPtr connection, out long value);

        /// <summary>
        /// DISPLAY is a signed int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_DISPLAY(IntPtr connection, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_ERROR_AXIS(IntPtr connection, out int value);

        /// <summary>
        /// FLASH_STATUS is returned as a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_FLASH_STATUS(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_FPU_EXCEPTIONS(IntPtr connection, out long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_HMI_PROC(IntPtr connection, out int value);

        /// <summary>
        /// INPUTS0 and INPUTS1 are each a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_INPUTS0(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_INPUTS1(IntPtr connection, out uint value);

        /// <summary>
        /// IP_ADDRESS is a 32-bit unsigned value. This declaration does not fix the order in which
        /// the four address bytes sit inside it.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_ADDRESS(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_GATEWAY(IntPtr connection, out uint pVal);

        /// <summary>
        /// IP_MAC is a 64-bit ulong, wide enough for a 48-bit MAC address. Which bits carry it is
        /// not fixed here.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_MAC(IntPtr connection, out ulong pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_MEMORY_CONFIG(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_NETMASK(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_PROTOCOL_CONFIG(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_PROTOCOL_CTRL(IntPtr connection, out uint pVal);

        /// <summary>
        /// IP_TCP_TIMEOUT is a 64-bit ulong, while IP_TCP_TX_TIMEOUT below is a 32-bit uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_TCP_TIMEOUT(IntPtr connection, out ulong pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_TCP_TX_THRESHOLD(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_IP_TCP_TX_TIMEOUT(IntPtr connection, out uint pVal);

        /// <summary>
        /// LAST_AXIS is a signed int axis number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_LAST_AXIS(IntPtr connection, out int pVal);

        /// <summary>
        /// LIMIT_BUFFERED is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_LIMIT_BUFFERED(IntPtr connection, out short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MAX_JITTER(IntPtr connection, out long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MISSED_INTERRUPTS(IntPtr connection, out long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MISSED_RECV_FRAMES(IntPtr connection, out long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MISSED_SEND_FRAMES(IntPtr connection, out long value);

        /// <summary>
        /// MODBUS_TX_DELAY is a 16-bit ushort.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MODBUS_TX_DELAY(IntPtr connection, out ushort pVal);

        /// <summary>
        /// MOTION_ERROR is a 64-bit ulong.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MOTION_ERROR(IntPtr connection, out ulong pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_MPE_MODE(IntPtr connection, out short pVal);

        /// <summary>
        /// The N_ANA_IN, N_ANA_OUT, NIN, NIO and NOP counts are unsigned.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_N_ANA_IN(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_N_ANA_OUT(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_NIN(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_NIO(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_NOP(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_PCMCAT_PROC(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_PLC_CONFIG(IntPtr connection, out int pVal);

        /// <summary>
        /// PLC_ERROR, PLC_OVERFLOW and PLC_RUN are 64-bit longs.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_PLC_ERROR(IntPtr connection, out long pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_PLC_OVERFLOW(IntPtr connection, out long pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_PLC_RUN(IntPtr connection, out long pVal);

        /// <summary>
        /// PROCNUMBER is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_PROCNUMBER(IntPtr connection, out short pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_REMOTE_PROC(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SCHEDULE_TYPE(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SCOPE_CYCLE_COUNT(IntPtr connection, out int pVal);

        /// <summary>
        /// SCOPE_DELAY is a 64-bit long, while the other SCOPE values are int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SCOPE_DELAY(IntPtr connection, out long pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SCOPE_POS(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SCOPE_TRIGGER_POS(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SERIAL_NUMBER(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SERVO_OFFSET(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SERVO_PERIOD(IntPtr connection, out int pVal);

        /// <summary>
        /// The SLOT0_TIME to SLOT3_TIME values are uints, each with a matching setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SLOT0_TIME(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SLOT1_TIME(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SLOT2_TIME(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SLOT3_TIME(IntPtr connection, out uint value);

        /// <summary>
        /// SYSTEM_ERROR is read as a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SYSTEM_ERROR(IntPtr connection, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SYSTEM_ERROR_MASK(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SYSTEM_LOAD(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_SYSTEM_LOAD_MAX(IntPtr connection, out uint pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_TEXT_FILE_LOADER_PROC(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_TSIZE(IntPtr connection, out int pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_UNIT_ERROR(IntPtr connection, out uint pVal);

        /// <summary>
        /// VERSION is a double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_VERSION(IntPtr connection, out double pVal);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_VRSIZE(IntPtr connection, out int pVal);

        /// <summary>
        /// WDOG is a bool marshalled as a 4-byte BOOL, with a matching setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetSystemParameter_WDOG(IntPtr connection, out bool value);

        /// <summary>
        /// Name-keyed system getters take no index, only the parameter name pointer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterBoolValue(IntPtr connection, byte* param_name_ptr, out bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterDoubleValue(IntPtr connection, byte* param_name_ptr, out double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterInt32Value(IntPtr connection, byte* param_name_ptr, out int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterInt64Value(IntPtr connection, byte* param_name_ptr, out long value);

        /// <summary>
        /// Buffer form for string parameters: buff_size goes in as the capacity by reference and
        /// may be rewritten by native code.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterStringValue4a(IntPtr connection, byte* param_name_ptr, byte* buff, ref uint buff_size);

        /// <summary>
        /// Callback form of the string getter, which avoids sizing a buffer in advance.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterStringValue4b(IntPtr connection, byte* param_name, StrHandler handler, IntPtr context);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterUInt32Value(IntPtr connection, byte* param_name_ptr, out uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetSystemParameterUInt64Value(IntPtr connection, byte* param_name_ptr, out ulong value);

        /// <summary>
        /// index is a uint and the value a double, matching jalvador_SetTableValue.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetTableValue(IntPtr connection, uint index, out double val);

        /// <summary>
        /// The timeout arrives as a uint. jalvador_SetTcpCommandTimeout names its argument
        /// timeout_ms.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetTcpCommandTimeout(IntPtr connection, out uint timeout);

        /// <summary>
        /// Connect-timeout twin of jalvador_GetTcpCommandTimeout, with the same uint type.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetTcpConnectTimeout(IntPtr connection, out uint timeout);

        /// <summary>
        /// The host name comes back through StrHandler, while jalvador_SetTcpHostName takes a raw
        /// byte pointer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetTcpHostName(IntPtr connection, StrHandler handler, IntPtr context);

        /// <summary>
        /// The port is a 16-bit ushort, matching jalvador_SetTcpPort.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetTcpPort(IntPtr connection, out ushort port);

        /// <summary>
        /// The bit value returns as a 4-byte BOOL, addressed by the same ushort bit and uint
        /// vr_variable pair as ClearVrBit and SetVrBit.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetVrBit(IntPtr connection, ushort bit, uint vr_variable, out bool value);

        /// <summary>
        /// Caller-buffer form. buff must hold buff_size bytes, and buff_size is by ref so native
        /// code can change it.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_GetVrString4a(IntPtr connection, uint vr, byte* buff, ref uint buff_size);

        /// <summary>
        /// Stream-callback form, delivering the string through jalvador_StreamHandlerCallback.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetVrString4b(IntPtr connection, uint vr, jalvador_StreamHandlerCallback handler, IntPtr context);

        /// <summary>
        /// StrHandler form. Its delegate parameter is named lambda, unlike the handler parameters
        /// elsewhere.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetVrString4c(IntPtr connection, uint vr, StrHandler lambda, IntPtr context);

        /// <summary>
        /// Returns the string length as a uint, which a caller can use to size the buffer for
        /// jalvador_GetVrString4a.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetVrStringLen(IntPtr connection, uint vr, out uint strLen);

        /// <summary>
        /// index is a uint and the value a double, matching jalvador_SetVrValue.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_GetVrValue(IntPtr connection, uint index, out double val);

        /// <summary>
        /// Takes only the handle, with no axis or process argument.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Halt(IntPtr connection);

        /// <summary>
        /// Returns bool directly, not an ErrorCode. By default the marshaller reads the return as a
        /// 4-byte BOOL, with nonzero meaning true.
        /// </summary>
        [DllImport(DllName)]
        protected static extern bool jalvador_IsConnected(IntPtr connection);

        /// <summary>
        /// watchpara is a raw name pointer. The jalvador_StringCallback parameter
        /// uknown_project_key_handler is passed with the untyped context.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_LoadProject(IntPtr connection, byte* watchpara, jalvador_StringCallback uknown_project_key_handler, IntPtr context);

        /// <summary>
        /// Single-axis absolute move: a double position followed by the axis.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveAbs(IntPtr connection, double pos, int axis);

        /// <summary>
        /// Array form. positions must hold count doubles and stay fixed for the call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_MoveAbsMulti(IntPtr connection, double* positions, uint count, int axis);

        /// <summary>
        /// axis comes first here, followed by uint table fields, options as a plain int, a double
        /// radius, an int tableOutput and a double transitionAngle.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveAbsSeq(IntPtr connection, int axis, uint tablePointer, uint nAxes, uint nPoints, int options, double radius, int tableOutput, double transitionAngle);

        /// <summary>
        /// Same argument shape as jalvador_MoveAbs, for the Sp variant.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveAbsSp(IntPtr connection, double pos, int axis);

        /// <summary>
        /// Sp array variant with the same pinning and count rules as jalvador_MoveAbsMulti.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_MoveAbsSpMulti(IntPtr connection, double* positions, uint count, int axis);

        /// <summary>
        /// axis comes first here, unlike MoveAbs. direction is a plain int and tableOutput follows
        /// transitionAngle.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveCirc(IntPtr connection, int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double transitionAngle, int tableOutput);

        /// <summary>
        /// Same nine arguments as jalvador_MoveCirc.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveCircSp(IntPtr connection, int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double transitionAngle, int tableOutput);

        /// <summary>
        /// Adds linearDistance and a plain int mode to the MoveCirc layout, before transitionAngle
        /// and tableOutput.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveHelical(IntPtr connection, int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double linearDistance, int mode, double transitionAngle, int tableOutput);

        /// <summary>
        /// Same eleven arguments as jalvador_MoveHelical.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveHelicalSp(IntPtr connection, int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double linearDistance, int mode, double transitionAngle, int tableOutput);

        /// <summary>
        /// Fifteen positional arguments, all doubles except axis, link_axis and link_options. A
        /// swapped double still compiles, so the order must match the native one exactly.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveLink(IntPtr connection, int axis, double distance, double link_dist, double link_acc, double link_dec, int link_axis, int link_options, double link_pos, double base_dist, double y_dist, double z_dist, double u_dist, double v_dist, double w_dist);

        /// <summary>
        /// Takes a double position then the axis, the same order as jalvador_MoveAbs.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveModify(IntPtr connection, double position, int axis);

        /// <summary>
        /// mode is a plain int, followed by twelve doubles in fixed order.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MovePick(IntPtr connection, int axis, int mode, double x, double y, double z, double withdraw, double overlapControlA, double overlapControlB, double u, double v, double w, double withdrawControl, double xyControl, double approachControl);

        /// <summary>
        /// Relative counterpart of jalvador_MoveAbs with an identical signature.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveRel(IntPtr connection, double pos, int axis);

        /// <summary>
        /// Array form with the same count and pinning rule as the other Multi calls.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_MoveRelMulti(IntPtr connection, double* positions, uint count, int axis);

        /// <summary>
        /// Same layout as jalvador_MoveAbsSeq.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveRelSeq(IntPtr connection, int axis, uint tablePointer, uint nAxes, uint nPoints, int options, double radius, int tableOutput, double transitionAngle);

        /// <summary>
        /// Same shape as jalvador_MoveRel.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveRelSp(IntPtr connection, double pos, int axis);

        /// <summary>
        /// Sp array variant of jalvador_MoveRelMulti.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_MoveRelSpMulti(IntPtr connection, double* positions, uint count, int axis);

        /// <summary>
        /// Fourteen arguments: two sets of three coordinates, mode and gtpi as ints, then four
        /// rotation doubles.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveSpherical(IntPtr connection, int axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ, int mode, int gtpi, double rotau, double rotav, double rotaw, double rotap);

        /// <summary>
        /// Same fourteen arguments as jalvador_MoveSpherical.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_MoveSphericalSp(IntPtr connection, int axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ, int mode, int gtpi, double rotau, double rotav, double rotaw, double rotap);

        /// <summary>
        /// targetPtr is a raw byte pointer to caller-encoded text, held fixed for the call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_New(IntPtr connection, byte* targetPtr);

        /// <summary>
        /// Takes only the handle, so everything it needs must already be set on the context, for
        /// example through the TCP host and port setters.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_OpenConnection(IntPtr connection);

        /// <summary>
        /// axisParamsPtrs is an array of byte pointers. The array and every name buffer it points
        /// to must stay fixed, and axisParamsCount must not exceed the array length.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockAppendAxis(IntPtr connection, byte** axisParamsPtrs, uint axisParamsCount, int blk);

        /// <summary>
        /// rangesPtr points to rangesCount Range structs laid out contiguously, so Range's managed
        /// layout must match the native one.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockAppendIO(IntPtr connection, Range* rangesPtr, uint rangesCount, int blk);

        /// <summary>
        /// programPtr names the program, and variablesPtrs lists variable names as byte pointers
        /// with their count. process selects which process the names belong to.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockAppendProgVar(IntPtr connection, byte* programPtr, int process, byte** variablesPtrs, uint variablesCount, int blk);

        /// <summary>
        /// System-parameter names as a byte-pointer array, following the same pinning rule as
        /// jalvador_ParamBlockAppendAxis.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockAppendSystem(IntPtr connection, byte** sysParamsPtrs, uint sysParamsCount, int blk);

        /// <summary>
        /// indicesPtr points to indicesCount uint table indices.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockAppendTable(IntPtr connection, uint* indicesPtr, uint indicesCount, int blk);

        /// <summary>
        /// Same uint-index shape as the table form, for VRs.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockAppendVr(IntPtr connection, uint* indicesPtr, uint indicesCount, int blk);

        /// <summary>
        /// The Define variants take the same inputs as the Append ones but return an int through
        /// size instead of taking a blk.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockDefineAxis(IntPtr connection, byte** axisParamsPtrs, uint axisParamsCount, out int size);

        /// <summary>
        /// Define form of the IO block, using the same Range array.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockDefineIO(IntPtr connection, Range* rangesPtr, uint rangesCount, out int size);

        /// <summary>
        /// Define form of the program-variable block.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockDefineProgVar(IntPtr connection, byte* programPtr, int process, byte** variablesPtrs, uint variablesCount, out int size);

        /// <summary>
        /// Define form of the system-parameter block.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockDefineSystem(IntPtr connection, byte** sysParamsPtrs, uint sysParamsCount, out int size);

        /// <summary>
        /// Define form for table indices.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockDefineTable(IntPtr connection, uint* indicesPtr, uint indicesCount, out int size);

        /// <summary>
        /// Define form for VR indices.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockDefineVr(IntPtr connection, uint* indicesPtr, uint indicesCount, out int size);

        /// <summary>
        /// Removes one block by its int number, while jalvador_ParamBlockDeleteAll takes no block
        /// at all.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockDelete(IntPtr connection, int blk);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockDeleteAll(IntPtr connection);

        /// <summary>
        /// Single-axis fetch. valuesPtr must hold valuesCount doubles and stay fixed.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllAxisParam5a(IntPtr connection, int blk, int axis, double* valuesPtr, uint valuesCount);

        /// <summary>
        /// Takes a Range by value rather than a pointer, so the struct is copied into the call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllAxisParam5b(IntPtr connection, int blk, Range axes, double* valuesPtr, uint valuesCount);

        /// <summary>
        /// Explicit axis list: axesPtr points to axesCount ints, and the values buffer is sized by
        /// valuesCount separately.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllAxisParam6(IntPtr connection, int blk, int* axesPtr, uint axesCount, double* valuesPtr, uint valuesCount);

        /// <summary>
        /// outputs is a 4-byte BOOL choosing between inputs and outputs, and values are 64-bit
        /// ulongs.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllIO(IntPtr connection, int blk, bool outputs, ulong* valuesPtr, uint valuesCount);

        /// <summary>
        /// valuesPtrs is an array of caller-owned byte buffers. The array and each buffer must
        /// remain fixed while native code writes.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllProgVar(IntPtr connection, int blk, byte** valuesPtrs, uint valuesCount);

        /// <summary>
        /// System values fetched into a fixed double buffer of valuesCount entries.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllSystem(IntPtr connection, int blk, double* valuesPtr, uint valuesCount);

        /// <summary>
        /// Table values fetched into a double buffer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllTable(IntPtr connection, int blk, double* valuesPtr, uint valuesCount);

        /// <summary>
        /// VR values fetched into a double buffer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchAllVr(IntPtr connection, int blk, double* valuesPtr, uint valuesCount);

        /// <summary>
        /// Same as the 5a fetch plus an out ulong changed_bitmask, returned as a single 64-bit
        /// value.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedAxisParam6a(IntPtr connection, int blk, int axis, double* valuesPtr, uint valuesCount, out ulong changed_bitmask);

        /// <summary>
        /// For an axis Range the masks come back through a ulong pointer, so the caller provides
        /// that buffer too.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedAxisParam6b(IntPtr connection, int blk, Range axes, double* valuesPtr, uint valuesCount, ulong* changed_bitmasksPtr);

        /// <summary>
        /// The explicit axis-list form, also returning masks through a ulong buffer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedAxisParam7(IntPtr connection, int blk, int* axesPtr, uint axesCount, double* valuesPtr, uint valuesCount, ulong* changed_bitmasksPtr);

        /// <summary>
        /// The IO changed fetch returns one 64-bit mask through an out parameter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedIO(IntPtr connection, int blk, bool outputs, ulong* valuesPtr, uint valuesCount, out ulong changed_bitmask);

        /// <summary>
        /// Changed fetch for program variables, returning caller-owned byte buffers plus one mask.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedProgVar(IntPtr connection, int blk, byte** valuesPtrs, uint valuesCount, out ulong changed_bitmask);

        /// <summary>
        /// System changed fetch with a double buffer and one mask.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedSystem(IntPtr connection, int blk, double* valuesPtr, uint valuesCount, out ulong changed_bitmask);

        /// <summary>
        /// Table changed fetch, with the same shape as the system form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedTable(IntPtr connection, int blk, double* valuesPtr, uint valuesCount, out ulong changed_bitmask);

        /// <summary>
        /// VR changed fetch, with the same shape.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockFetchChangedVr(IntPtr connection, int blk, double* valuesPtr, uint valuesCount, out ulong changed_bitmask);

        /// <summary>
        /// Typed reads of one program variable by uint index within block blk, taking no names or
        /// buffers.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgBoolValue(IntPtr connection, int blk, uint index, out bool value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgDoubleValue(IntPtr connection, int blk, uint index, out double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgInt32Value(IntPtr connection, int blk, uint index, out int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgInt64Value(IntPtr connection, int blk, uint index, out long value);

        /// <summary>
        /// Caller-buffer string read. buff_size carries the capacity by reference.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ParamBlockGetProgStrValue5a(IntPtr connection, int blk, uint index, byte* buff, ref uint buff_size);

        /// <summary>
        /// Callback string read through StrHandler, with its delegate parameter named fn.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgStrValue5b(IntPtr connection, int blk, uint index, StrHandler fn, IntPtr context);

        /// <summary>
        /// Unsigned 32-bit read by index.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgUInt32Value(IntPtr connection, int blk, uint index, out uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ParamBlockGetProgUInt64Value(IntPtr connection, int blk, uint index, out ulong value);

        /// <summary>
        /// karr is a raw byte pointer, and security_code selects the SecurityCodeType as its
        /// underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ProjectKey(IntPtr connection, byte* karr, SecurityCodeType security_code);

        /// <summary>
        /// Takes only the handle, with no key argument.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ProjectKeyRegistryClear(IntPtr connection);

        /// <summary>
        /// Entries are delivered one at a time through jalvador_StringCallback together with
        /// context.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ProjectKeyRegistryList(IntPtr connection, jalvador_StringCallback handler, IntPtr context);

        /// <summary>
        /// authority and key are both raw byte pointers held fixed for the call, with a
        /// SecurityCodeType after them.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ProjectKeyRegistryStore(IntPtr connection, byte* authority, byte* key, SecurityCodeType security_code);

        /// <summary>
        /// Takes a single byte pointer, karr, like jalvador_ProjectKey but with no security code.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ProjectKeyRegistryUse(IntPtr connection, byte* karr);

        /// <summary>
        /// mode is PSwitchMode, outputNumber a uint and outputState a 4-byte BOOL, followed by set
        /// and reset positions as doubles.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_PSwitch(IntPtr connection, int switchNumber, PSwitchMode mode, int axis, uint outputNumber, bool outputState, double setPosition, double resetPosition);

        /// <summary>
        /// Uses PSwitchMultiMode, with uint table bounds and a uint pulseTime in place of the
        /// positions.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_PSwitchMulti(IntPtr connection, int switchNumber, PSwitchMultiMode mode, int axis, uint outputNumber, bool outputState, uint tableStart, uint tableEnd, uint pulseTime);

        /// <summary>
        /// hold is a 4-byte BOOL passed with the switch number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_PSwitchOff(IntPtr connection, int switchNumber, bool hold);

        /// <summary>
        /// mode is a plain int with no enum.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_RapidStop(IntPtr connection, int mode);

        /// <summary>
        /// Short form with only the mode and axis.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Regist3(IntPtr connection, RegistMode mode, int axis);

        /// <summary>
        /// Full form: channel and source are uints, edge and window use the RegistEdge and
        /// RegistWindow enums, and axis comes last.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Regist9(IntPtr connection, RegistMode mode, uint channel, uint source, RegistEdge edge, RegistWindow window, uint repeatCount, uint tableStart, int axis);

        /// <summary>
        /// Takes only the axis, like jalvador_Forward.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Reverse(IntPtr connection, int axis);

        /// <summary>
        /// ptrString names the program as raw bytes. The 3 form adds a process number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_RunProgram2(IntPtr connection, byte* ptrString);

        /// <summary>
        /// process_number is a signed int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_RunProgram3(IntPtr connection, byte* ptrString, int process_number);

        /// <summary>
        /// Takes only the handle.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ScopeOff(IntPtr connection);

        /// <summary>
        /// One-parameter form, taking only the handle.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ScopeOn1(IntPtr connection);

        /// <summary>
        /// Adds period_cycles as a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_ScopeOn2(IntPtr connection, uint period_cycles);

        /// <summary>
        /// prms_array is an array of byte pointers naming parameters, with its count last.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ScopeOn6(IntPtr connection, uint period_cycles, uint table_start, uint table_end, byte** prms_array, uint prms_arrayCount);

        /// <summary>
        /// Adds fifo_name_ptr, fifo_size and sample_count ahead of the parameter array.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_ScopeOn7(IntPtr connection, uint period_cycles, byte* fifo_name_ptr, uint fifo_size, uint sample_count, byte** prms_array, uint prms_arrayCount);

        /// <summary>
        /// remote_filePtr is raw bytes, and file_type uses the FileType enum.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_Select(IntPtr connection, byte* remote_filePtr, FileType file_type);

        /// <summary>
        /// Writes an int to a uint channel, mirroring jalvador_GetAOut.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAOut(IntPtr connection, uint channel, int value);

        /// <summary>
        /// Takes one axis int; jalvador_SetMultiAxisBase takes a list.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisBase(IntPtr connection, int axis);

        /// <summary>
        /// Typed axis setters mirror the getters but pass the value by value. The C# type again
        /// fixes the width native code receives.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ACCEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AFF_GAIN(IntPtr connection, int axis, double value);

        /// <summary>
        /// The AxisType enum passes as its underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ATYPE(IntPtr connection, int axis, AxisType value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_ACCEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_ADDRESS(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_DECEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_DISPLAY(IntPtr connection, int axis, short value);

        /// <summary>
        /// AXIS_ENABLE is sent as a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_ENABLE(IntPtr connection, int axis, bool value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_ENABLE_OVERRIDE(IntPtr connection, int axis, bool value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_ERROR_COUNT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_FS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_MAX_JOG_SPEED(IntPtr connection, int axis, double value);

        /// <summary>
        /// The AxisMode enum passes as its underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_MODE(IntPtr connection, int axis, AxisMode value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_RS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_SPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_UNITS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_AXIS_Z_OUTPUT(IntPtr connection, int axis, int value);

        /// <summary>
        /// A 64-bit long, matching the getter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_BACKLASH_DIST(IntPtr connection, int axis, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_CHANGE_DIR_LAST(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_CLOSE_WIN(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_CLUTCH_RATE(IntPtr connection, int axis, double value);

        /// <summary>
        /// The CornerMode enum passes as its underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_CORNER_MODE(IntPtr connection, int axis, CornerMode value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_CORNER_STATE(IntPtr connection, int axis, CornerState value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_CREEP(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_D_GAIN(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DAC(IntPtr connection, int axis, int value);

        /// <summary>
        /// DAC_SCALE is a 64-bit long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DAC_SCALE(IntPtr connection, int axis, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DATUM_IN(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DECEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DECEL_ANGLE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_CONTROL(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_CONTROLWORD(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_CW_MODE(IntPtr connection, int axis, int value);

        /// <summary>
        /// DRIVE_ENABLE is a 64-bit long, not a bool.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_ENABLE(IntPtr connection, int axis, long value);

        /// <summary>
        /// DRIVE_FE_LIMIT is a 64-bit long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_FE_LIMIT(IntPtr connection, int axis, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_INDEX(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_MODE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_NEG_TORQUE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_PARAMETER(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_POS_TORQUE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_PROFILE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_SET_VAL(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_TYPE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_DRIVE_VALUE(IntPtr connection, int axis, int value);

        /// <summary>
        /// ENCODER_BITS is a 16-bit ushort.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENCODER_BITS(IntPtr connection, int axis, ushort value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENCODER_CONTROL(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENCODER_FILTER(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENCODER_ID(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENCODER_STATUS(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENCODER_TURNS(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_END_DIR_LAST(IntPtr connection, int axis, double value);

        /// <summary>
        /// ENDMOVE is a 64-bit long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENDMOVE(IntPtr connection, int axis, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENDMOVE_BUFFER(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ENDMOVE_SPEED(IntPtr connection, int axis, double value);

        /// <summary>
        /// Takes the AxisStatus enum, the same type GetAxisParameter_ERRORMASK returns.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ERRORMASK(IntPtr connection, int axis, AxisStatus value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FAST_JOG(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FASTDEC(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FE_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FE_LIMIT_MODE(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FE_RANGE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FEED_OVERRIDE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FHOLD_IN(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FHSPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FORCE_ACCEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FORCE_DECEL(IntPtr connection, int axis, double value);

        /// <summary>
        /// FORCE_DWELL is an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FORCE_DWELL(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FORCE_JERK(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FORCE_RAMP(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FORCE_SPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FRAME(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FRAME_REP_DIST(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FRAME_SCALE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FULL_SP_RADIUS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FWD_IN(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FWD_JOG(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_FWD_START(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_I_GAIN(IntPtr connection, int axis, double value);

        /// <summary>
        /// IN_POS is a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_IN_POS(IntPtr connection, int axis, uint value);

        /// <summary>
        /// IN_POS_DIST is a 64-bit long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_IN_POS_DIST(IntPtr connection, int axis, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_IN_POS_SPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_INTERP_FACTOR(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_INVERT_STEP(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_JERK(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_JOGSPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_LOOKAHEAD_FACTOR(IntPtr connection, int axis, double value);

        /// <summary>
        /// MERGE is a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MERGE(IntPtr connection, int axis, bool value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_COUNT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_PA(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_PA_CONT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_PA_IDLE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_PB(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_PB_CONT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVE_PB_IDLE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MOVELINK_MODIFY(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_MSPEED_FILTER(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_OFFPOS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_OPEN_WIN(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_OUTLIMIT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_OV_GAIN(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_P_GAIN(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_POS_DELAY(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_POSI_SEQ_DELAY(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_POSI_SEQ_MODE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_PP_STEP(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_PWM_CYCLE(IntPtr connection, int axis, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_PWM_MARK(IntPtr connection, int axis, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_RAISE_ANGLE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REG_INPUTS(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REGIST_CONTROL(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REGIST_DELAY(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REP_DIST(IntPtr connection, int axis, double value);

        /// <summary>
        /// REP_OPTION is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REP_OPTION(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REV_IN(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REV_JOG(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_REV_START(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ROBOT_FE_RANGE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ROBOT_FS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ROBOT_RS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ROBOT_SP_MODE(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_ROBOT_UNITS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_RS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_S_REF(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_S_REF_OUT(IntPtr connection, int axis, int value);

        /// <summary>
        /// SERVO is a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SERVO(IntPtr connection, int axis, bool value);

        /// <summary>
        /// SLOT_NUMBER is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SLOT_NUMBER(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SRAMP(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_START_DIR_LAST(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_STARTMOVE_SPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_STOP_ANGLE(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_AXIS(IntPtr connection, int axis, int value);

        /// <summary>
        /// The SyncControl enum passes as its underlying integer.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_CONTROL(IntPtr connection, int axis, SyncControl value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_DPOS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_DWELL(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_FLIGHT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_PAUSE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_TIME(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_SYNC_WITHDRAW(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_T_REF(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_T_REF_OUT(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_TABLE_POINTER(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_TANG_DIRECTION(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_TCP_FS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_TCP_RS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_TCP_UNITS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_UNITS(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_VECTOR_BUFFERED(IntPtr connection, int axis, double value);

        /// <summary>
        /// VERIFY is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_VERIFY(IntPtr connection, int axis, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_VFF_GAIN(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_VP_MODE(IntPtr connection, int axis, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_ACCEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_DECEL(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_FS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_JOGSPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_RS_LIMIT(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_SPEED(IntPtr connection, int axis, double value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetAxisParameter_WORLD_UNITS(IntPtr connection, int axis, double value);

        /// <summary>
        /// Name-keyed setters mirror the six getter types, with the value passed by value.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetAxisParameterBoolValue(IntPtr connection, byte* param_name_ptr, int axis, bool value);

        /// <summary>
        /// Double variant of the name-keyed axis setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetAxisParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int axis, double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetAxisParameterInt32Value(IntPtr connection, byte* param_name_ptr, int axis, int value);

        /// <summary>
        /// Int64 variant of the name-keyed axis setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetAxisParameterInt64Value(IntPtr connection, byte* param_name_ptr, int axis, long value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetAxisParameterUInt32Value(IntPtr connection, byte* param_name_ptr, int axis, uint value);

        /// <summary>
        /// Unsigned 64-bit variant of the name-keyed axis setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetAxisParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int axis, ulong value);

        /// <summary>
        /// Writes one channel from a bool sent as a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetDOut3(IntPtr connection, uint channel, bool state);

        /// <summary>
        /// Takes a single uint with no channel.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetDOut32(IntPtr connection, uint states32);

        /// <summary>
        /// Writes a channel range from one uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetDOut4(IntPtr connection, uint firstChannel, uint lastChannel, uint states);

        /// <summary>
        /// axes is a managed int[], which the marshaller passes as a pointer to its first element
        /// for the call. axesCount is given separately and must not exceed the array length.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetFrameGroup(IntPtr connection, uint group, uint tableOffset, int[] axes, int axesCount);

        /// <summary>
        /// invert is sent as a 4-byte BOOL, the write side of jalvador_GetInvertIN.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetInvertIN(IntPtr connection, uint input, bool invert);

        /// <summary>
        /// SetMotion3 to 6 add speed, accel, decel and jerk in that order, and each suffix equals
        /// the parameter count.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotion3(IntPtr connection, int axis, double speed);

        /// <summary>
        /// Adds accel to the 3 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotion4(IntPtr connection, int axis, double speed, double accel);

        /// <summary>
        /// Adds decel to the 4 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotion5(IntPtr connection, int axis, double speed, double accel, double decel);

        /// <summary>
        /// Adds jerk to the 5 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotion6(IntPtr connection, int axis, double speed, double accel, double decel, double jerk);

        /// <summary>
        /// The widest Sp form, with eight doubles in fixed order ending with forceDwell. That last
        /// value is a double here, though the FORCE_DWELL parameter is int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp10(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk, double forceRamp, double forceDwell);

        /// <summary>
        /// The SetMotionSp3 to 10 forms each add one trailing double to the previous one. This form
        /// passes only forceSpeed.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp3(IntPtr connection, int axis, double forceSpeed);

        /// <summary>
        /// Adds startMoveSpeed to the 3 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp4(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed);

        /// <summary>
        /// Adds endMoveSpeed to the 4 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp5(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed);

        /// <summary>
        /// Adds forceAccel to the 5 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp6(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel);

        /// <summary>
        /// Adds forceDecel to the 6 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp7(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel);

        /// <summary>
        /// Adds forceJerk to the 7 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp8(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk);

        /// <summary>
        /// Adds forceRamp to the 8 form.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetMotionSp9(IntPtr connection, int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk, double forceRamp);

        /// <summary>
        /// a points to aCount ints that must stay fixed.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetMultiAxisBase(IntPtr connection, int* a, uint aCount);

        /// <summary>
        /// ptrValues must supply count doubles, starting at start_index.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetMultiTableValues(IntPtr connection, uint start_index, uint count, double* ptrValues);

        /// <summary>
        /// Writes count doubles from ptrValues into VRs, starting at start_index.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetMultiVrValues(IntPtr connection, uint start_index, uint count, double* ptrValues);

        /// <summary>
        /// Name-keyed port setters take the name pointer, the int port, then the value. Some
        /// variants name the pointer parampara.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetPortParameterBoolValue(IntPtr connection, byte* parampara, int port, bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetPortParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int port, double value);

        /// <summary>
        /// Int32 variant of the name-keyed port setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetPortParameterInt32Value(IntPtr connection, byte* parampara, int port, int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetPortParameterInt64Value(IntPtr connection, byte* param_name_ptr, int port, long value);

        /// <summary>
        /// Unsigned 32-bit variant of the name-keyed port setter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetPortParameterUInt32Value(IntPtr connection, byte* parampara, int port, uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetPortParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int port, ulong value);

        /// <summary>
        /// Process setters take a signed int process number; INDEVICE is an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetProcessParameter_INDEVICE(IntPtr connection, int process, int value);

        /// <summary>
        /// OUTDEVICE is an int, mirroring INDEVICE.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetProcessParameter_OUTDEVICE(IntPtr connection, int process, int value);

        /// <summary>
        /// TICKS is a 64-bit long, matching its getter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetProcessParameter_TICKS(IntPtr connection, int process, long value);

        /// <summary>
        /// Name-keyed process setters follow the six-type pattern.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetProcessParameterBoolValue(IntPtr connection, byte* param_name_ptr, int process, bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetProcessParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int process, double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetProcessParameterInt32Value(IntPtr connection, byte* param_name_ptr, int process, int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetProcessParameterInt64Value(IntPtr connection, byte* param_name_ptr, int process, long value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetProcessParameterUInt32Value(IntPtr connection, byte* param_name_ptr, int process, uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetProcessParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int process, ulong value);

        /// <summary>
        /// The slot serial number is an int, keyed by slot.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSlotParameter_SERIAL_NUMBER(IntPtr connection, int slot, int value);

        /// <summary>
        /// Name-keyed slot setters follow the same six-type pattern.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSlotParameterBoolValue(IntPtr connection, byte* param_name_ptr, int slot, bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSlotParameterDoubleValue(IntPtr connection, byte* param_name_ptr, int slot, double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSlotParameterInt32Value(IntPtr connection, byte* param_name_ptr, int slot, int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSlotParameterInt64Value(IntPtr connection, byte* param_name_ptr, int slot, long value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSlotParameterUInt32Value(IntPtr connection, byte* param_name_ptr, int slot, uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSlotParameterUInt64Value(IntPtr connection, byte* param_name_ptr, int slot, ulong value);

        /// <summary>
        /// System setters take only the value; ADDRESS is a uint.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_ADDRESS(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AIN0(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AIN1(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AIN2(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AIN3(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AINBI0(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AINBI1(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AINBI2(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AINBI3(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AOUT0(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AOUT1(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AOUT2(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AOUT3(IntPtr connection, uint value);

        /// <summary>
        /// AUTO_ETHERCAT is an int.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AUTO_ETHERCAT(IntPtr connection, int value);

        /// <summary>
        /// AVERAGE_JITTER is a 64-bit long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_AVERAGE_JITTER(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_CPU_EXCEPTIONS(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_CURRENT_JITTER(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_DISPLAY(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_FPU_EXCEPTIONS(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_HMI_PROC(IntPtr connection, int value);

        /// <summary>
        /// IP_ADDRESS is a 32-bit uint, mirroring the getter.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_ADDRESS(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_GATEWAY(IntPtr connection, uint value);

        /// <summary>
        /// IP_MAC is a 64-bit ulong.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_MAC(IntPtr connection, ulong value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_MEMORY_CONFIG(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_NETMASK(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_PROTOCOL_CONFIG(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_PROTOCOL_CTRL(IntPtr connection, uint value);

        /// <summary>
        /// IP_TCP_TIMEOUT is a 64-bit ulong.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_TCP_TIMEOUT(IntPtr connection, ulong value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_TCP_TX_THRESHOLD(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_IP_TCP_TX_TIMEOUT(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_LAST_AXIS(IntPtr connection, int value);

        /// <summary>
        /// LIMIT_BUFFERED is a 16-bit short.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_LIMIT_BUFFERED(IntPtr connection, short value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_MAX_JITTER(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_MISSED_INTERRUPTS(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_MISSED_RECV_FRAMES(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_MISSED_SEND_FRAMES(IntPtr connection, long value);

        /// <summary>
        /// MODBUS_TX_DELAY is a 16-bit ushort.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_MODBUS_TX_DELAY(IntPtr connection, ushort value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_NIO(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_PCMCAT_PROC(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_PLC_CONFIG(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_REMOTE_PROC(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SCHEDULE_TYPE(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SCOPE_CYCLE_COUNT(IntPtr connection, int value);

        /// <summary>
        /// SCOPE_DELAY is a 64-bit long.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SCOPE_DELAY(IntPtr connection, long value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SCOPE_POS(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SERIAL_NUMBER(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SERVO_OFFSET(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SERVO_PERIOD(IntPtr connection, int value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SLOT0_TIME(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SLOT1_TIME(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SLOT2_TIME(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SLOT3_TIME(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SYSTEM_ERROR_MASK(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_SYSTEM_LOAD_MAX(IntPtr connection, uint value);

        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_TEXT_FILE_LOADER_PROC(IntPtr connection, int value);

        /// <summary>
        /// WDOG is a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetSystemParameter_WDOG(IntPtr connection, bool value);

        /// <summary>
        /// Name-keyed system setters follow the six value types.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterBoolValue(IntPtr connection, byte* param_name_ptr, bool value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterDoubleValue(IntPtr connection, byte* param_name_ptr, double value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterInt32Value(IntPtr connection, byte* param_name_ptr, int value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterInt64Value(IntPtr connection, byte* param_name_ptr, long value);

        /// <summary>
        /// Both the name and the value are raw byte pointers, and both must stay fixed for the
        /// call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterStringValue(IntPtr connection, byte* param_name, byte* value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterUInt32Value(IntPtr connection, byte* param_name_ptr, uint value);

        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetSystemParameterUInt64Value(IntPtr connection, byte* param_name_ptr, ulong value);

        /// <summary>
        /// The index is a uint and the value a double.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetTableValue(IntPtr connection, uint index, double value);

        /// <summary>
        /// Takes the timeout as a uint named timeout_ms.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetTcpCommandTimeout(IntPtr connection, uint timeout_ms);

        /// <summary>
        /// Connect-timeout setter, with the same uint timeout_ms.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetTcpConnectTimeout(IntPtr connection, uint timeout_ms);

        /// <summary>
        /// h is a raw pointer to caller-encoded host bytes.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetTcpHostName(IntPtr connection, byte* h);

        /// <summary>
        /// The port is a 16-bit ushort.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetTcpPort(IntPtr connection, ushort port);

        /// <summary>
        /// Uses the bit and vr_variable pair shared with ClearVrBit and GetVrBit.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetVrBit(IntPtr connection, ushort bit, uint vr_variable);

        /// <summary>
        /// ptrString is caller-encoded bytes held fixed for the call.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_SetVrString(IntPtr connection, uint vr, byte* ptrString);

        /// <summary>
        /// Writes a double to the VR at a uint index.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_SetVrValue(IntPtr connection, uint index, double value);

        /// <summary>
        /// Both counts are 64-bit longs, as in jalvador_EncoderRatio.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_StepRatio(IntPtr connection, long output_count, long dpos_count, int axis);

        /// <summary>
        /// Names the program by raw bytes. The 3 form adds a process number.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_StopProgram2(IntPtr connection, byte* ptrString);

        /// <summary>
        /// process_number is a signed int, as in jalvador_RunProgram3.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_StopProgram3(IntPtr connection, byte* ptrString, int process_number);

        /// <summary>
        /// rearm is sent as a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName)]
        protected static extern ErrorCode jalvador_Trigger(IntPtr connection, bool rearm);

        /// <summary>
        /// Both file names are raw byte pointers, and remote_file_type and opt are enums passed as
        /// integers. Progress goes through jalvador_ProgressHandlerCallback together with context.
        /// </summary>
        [DllImport(DllName)]
        protected static extern unsafe ErrorCode jalvador_UploadFile(IntPtr connection, byte* local_file, byte* remote_file, FileType remote_file_type, FileTransferOption opt, jalvador_ProgressHandlerCallback handler, IntPtr context);
    }
}
