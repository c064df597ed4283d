/*
 * Forwards a group of controller operations through a native connection handle: EtherCAT object
 * writes and reads, file transfer and program selection, axis setup (backlash, ratios, cam,
 * registration), parameter-block define/append/fetch, VR bit access, halting, process listing and
 * scope control. Every public method follows the same three steps: copy `_connection` once, refuse
 * to go on when it is zero, then make one `jalvador_` call and turn any result other than
 * `ErrorCode.OK` into a `JalvadorConnectionException`. Strings, string arrays and value arrays are
 * pinned with `fixed` so the native call receives stable pointers for as long as it runs. A
 * parameter block is first created by a Define method, which returns its size. It is then extended
 * with Append, read with FetchChanged/FetchAll or the GetProg getters using its `blk` number, and
 * removed with Delete or DeleteAll.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi {
    internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
	/// <summary>
	/// Writes a whole-number value to an EtherCAT object addressed by slot and address; the double
	/// overload below goes to a separate native entry. Overload resolution picks by argument type:
	/// a literal 5 binds here, because int converts to long better than to double, while 5.0 binds
	/// to the double version.
	/// </summary>
	public void Ethercat_CoWrite_Value(int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, long value){
			// The field is read once into a local, so the zero check and the native call see the
			// same handle even if `_connection` is reassigned between them.
			var conn = _connection;
			// A zero handle means there is no open connection; the method fails with
			// `ConnectionContext` before any native call is attempted.
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			// The native function reports failure only through its returned code, so the check on
			// the next line is the sole place an error comes to light.
			var err = jalvador_Ethercat_CoWrite_Value7a(conn, slot, address, object_index, object_subindex, type, value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Same as the long overload, but the value travels as a double and goes through a distinct
	/// native entry point.
	/// </summary>
	public void Ethercat_CoWrite_Value(int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, double value){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Ethercat_CoWrite_Value7b(conn, slot, address, object_index, object_subindex, type, value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Addresses the object by axis number instead of slot and address; `out_vr_index` names a VR
	/// location as a plain input, and nothing is returned to the caller here.
	/// </summary>
	public void Ethercat_CoReadAxis(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, int out_vr_index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Ethercat_CoReadAxis(conn, axis_number, object_index, object_subindex, type, out_vr_index);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Axis-addressed write whose source is the VR variable at `vr_index` rather than an immediate
	/// value.
	/// </summary>
	public void Ethercat_CoWriteAxis_VR(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, uint vr_index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Ethercat_CoWriteAxis_VR(conn, axis_number, object_index, object_subindex, type, vr_index);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Axis-addressed counterpart of the slot/address writes, with the same long/double overload
	/// split.
	/// </summary>
	public void Ethercat_CoWriteAxis_Value(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, long value){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Ethercat_CoWriteAxis_Value6a(conn, axis_number, object_index, object_subindex, type, value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	public void Ethercat_CoWriteAxis_Value(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, double value){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Ethercat_CoWriteAxis_Value6b(conn, axis_number, object_index, object_subindex, type, value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Sends a local file to the controller under `remote_file`, typed by `remote_file_type` and
	/// shaped by `opt`. Progress reports go to `handler` after it has been wrapped by
	/// `ToJalvadorHandler`.
	/// </summary>
	public void UploadFile(string local_file, string remote_file, FileType remote_file_type, FileTransferOption opt, ProgressHandlerCallback handler){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			// The unsafe block is required for the byte pointers that `fixed` produces from the
			// converted strings.
			unsafe
			{
				// Each path is turned into a byte array by `StringToByteArray` and pinned, so the
				// garbage collector cannot move it while native code reads it; both stay pinned
				// until the inner block ends, including when an exception leaves it.
				fixed (byte* local_filePtr = StringToByteArray(local_file))
				fixed (byte* remote_filePtr = StringToByteArray(remote_file)) {
					// The context argument is always `IntPtr.Zero`, so any state the progress
					// callback needs has to be captured in the managed handler itself.
					var err = jalvador_UploadFile(conn, local_filePtr, remote_filePtr, remote_file_type, opt, ToJalvadorHandler(handler), IntPtr.Zero);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Reverse direction of `UploadFile`: copies `remote_file` from the controller into
	/// `local_file`, with no file type or option arguments.
	/// </summary>
	public void DownloadFile(string local_file, string remote_file, ProgressHandlerCallback handler){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (byte* local_filePtr = StringToByteArray(local_file))
				fixed (byte* remote_filePtr = StringToByteArray(remote_file)) {
					var err = jalvador_DownloadFile(conn, local_filePtr, remote_filePtr, ToJalvadorHandler(handler), IntPtr.Zero);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Removes a file on the controller; `compiled_code_only` is passed straight through to the
	/// native call.
	/// </summary>
	public void Delete(string remote_file, bool compiled_code_only){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (byte* remote_filePtr = StringToByteArray(remote_file)) {
					var err = jalvador_Delete(conn, remote_filePtr, compiled_code_only);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Passes a single converted and pinned `target` string to `jalvador_New`.
	/// </summary>
	public void New(string target){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (byte* targetPtr = StringToByteArray(target)) {
					var err = jalvador_New(conn, targetPtr);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Selects `remote_file` with the given `file_type` on the controller, pinning the name in the
	/// same way as the other file calls.
	/// </summary>
	public void Select(string remote_file, FileType file_type){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (byte* remote_filePtr = StringToByteArray(remote_file)) {
					var err = jalvador_Select(conn, remote_filePtr, file_type);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Axis calls pass the axis number last, which matches the argument order of the native
	/// functions.
	/// </summary>
	public void BacklashDisable(int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_BacklashDisable(conn, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// All four numbers go unchanged to the native call; no range checks are made on the managed
	/// side.
	/// </summary>
	public void Backlash(double distance, double speed, double acceleration, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Backlash(conn, distance, speed, acceleration, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// The two counts are 64-bit and are forwarded as a pair; any zero or sign checks are left to
	/// the native side.
	/// </summary>
	public void EncoderRatio(long mpos_count, long input_count, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_EncoderRatio(conn, mpos_count, input_count, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Same pair pattern as `EncoderRatio`, with output and demand counts in that order.
	/// </summary>
	public void StepRatio(long output_count, long dpos_count, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_StepRatio(conn, output_count, dpos_count, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// `tableStart` and `tableStop` bound the table region that is used, and the multiplier and
	/// link distance are forwarded as doubles.
	/// </summary>
	public void Cam(int tableStart, int tableStop, double tableMultiplier, double linkDistance, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Cam(conn, tableStart, tableStop, tableMultiplier, linkDistance, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Extends `Cam` with a link axis, link options, link position and start offset, all forwarded
	/// in declaration order.
	/// </summary>
	public void CamBox(int tableStart, int tableStop, double tableMultiplier, double linkDistance, int linkAxis, CamBoxLinkOptions linkOptions, double linkPos, double offsetStart, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_CamBox(conn, tableStart, tableStop, tableMultiplier, linkDistance, linkAxis, linkOptions, linkPos, offsetStart, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Short registration form with only a mode and an axis; it uses a different native entry than
	/// the nine-argument overload.
	/// </summary>
	public void Regist(RegistMode mode, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Regist3(conn, mode, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Full registration form; the unsigned channel, source, repeat count and table start go to
	/// `jalvador_Regist9` unchanged.
	/// </summary>
	public void Regist(RegistMode mode, uint channel, uint source, RegistEdge edge, RegistWindow window, uint repeatCount, uint tableStart, int axis){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Regist9(conn, mode, channel, source, edge, window, repeatCount, tableStart, axis);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Creates a parameter block over the listed VR indices and returns the `size` the native call
	/// reports, which is the value later calls take as `blk`.
	/// </summary>
	public int ParamBlockDefineVr(uint[] indices){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			// `err` and `size` are initialised only so they exist outside the unsafe block; `size`
			// is returned only after a successful call, since any failure throws first.
			var err = ErrorCode.OK;
			var size = 0;
			unsafe
			{
				// Pinning an empty array gives a null pointer, so an empty list reaches native
				// code as a null pointer with count 0.
				fixed (uint* indicesPtr = indices) {
					// `Length` is never negative, so the cast to uint cannot change the count.
					err = jalvador_ParamBlockDefineVr(conn, indicesPtr, (uint) indices.Length, out size);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return size;
		}
	/// <summary>
	/// Adds more VR indices to the existing block `blk`; nothing is returned.
	/// </summary>
	public void ParamBlockAppendVr(uint[] indices, int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (uint* indicesPtr = indices) {
					var err = jalvador_ParamBlockAppendVr(conn, indicesPtr, (uint) indices.Length, blk);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Same define pattern as `ParamBlockDefineVr`, but the indices select table entries.
	/// </summary>
	public int ParamBlockDefineTable(uint[] indices){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			var size = 0;
			unsafe
			{
				fixed (uint* indicesPtr = indices) {
					err = jalvador_ParamBlockDefineTable(conn, indicesPtr, (uint) indices.Length, out size);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return size;
		}
	public void ParamBlockAppendTable(uint[] indices, int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (uint* indicesPtr = indices) {
					var err = jalvador_ParamBlockAppendTable(conn, indicesPtr, (uint) indices.Length, blk);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Defines a block from parameter names, which must reach native code as an array of
	/// byte-string pointers.
	/// </summary>
	public int ParamBlockDefineAxis(string[] axisParams){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			var size = 0;
			unsafe
			{
				// One pointer slot per name; a native caller receives `byte**`, so the slots must
				// live in a pinned managed array.
				var axisParams_Pointers = new byte*[axisParams.Length];
				// A single buffer sized by `CalcTotalByteSize` holds every converted name, so one
				// pin covers all string data.
				var buffer = new byte[CalcTotalByteSize(axisParams)];
				fixed (byte** axisParamsPtrs = axisParams_Pointers) {
					fixed (byte* buffPtr = buffer) {
						// Fills the buffer with the converted names and the slot array with
						// pointers into it. This must happen inside both `fixed` blocks, because
						// the pointers are valid only while the buffer stays pinned.
						StringArrayToByteArray(axisParams, axisParamsPtrs, buffPtr);
						err = jalvador_ParamBlockDefineAxis(conn, axisParamsPtrs, (uint) axisParams.Length, out size);
						if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
					}
				}
			}
			return size;
		}
	/// <summary>
	/// Append form of `ParamBlockDefineAxis`, using the same pointer-slot and shared-buffer
	/// marshalling.
	/// </summary>
	public void ParamBlockAppendAxis(string[] axisParams, int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				var axisParams_Pointers = new byte*[axisParams.Length];
				var buffer = new byte[CalcTotalByteSize(axisParams)];
				fixed (byte** axisParamsPtrs = axisParams_Pointers) {
					fixed (byte* buffPtr = buffer) {
						StringArrayToByteArray(axisParams, axisParamsPtrs, buffPtr);
						var err = jalvador_ParamBlockAppendAxis(conn, axisParamsPtrs, (uint) axisParams.Length, blk);
						if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
					}
				}
			}
		}
	/// <summary>
	/// Same marshalling as the axis version, applied to system parameter names.
	/// </summary>
	public int ParamBlockDefineSystem(string[] sysParams){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			var size = 0;
			unsafe
			{
				var sysParams_Pointers = new byte*[sysParams.Length];
				var buffer = new byte[CalcTotalByteSize(sysParams)];
				fixed (byte** sysParamsPtrs = sysParams_Pointers) {
					fixed (byte* buffPtr = buffer) {
						StringArrayToByteArray(sysParams, sysParamsPtrs, buffPtr);
						err = jalvador_ParamBlockDefineSystem(conn, sysParamsPtrs, (uint) sysParams.Length, out size);
						if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
					}
				}
			}
			return size;
		}
	/// <summary>
	/// Appends system parameter names to block `blk`, marshalled as in `ParamBlockDefineSystem`.
	/// </summary>
	public void ParamBlockAppendSystem(string[] sysParams, int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				var sysParams_Pointers = new byte*[sysParams.Length];
				var buffer = new byte[CalcTotalByteSize(sysParams)];
				fixed (byte** sysParamsPtrs = sysParams_Pointers) {
					fixed (byte* buffPtr = buffer) {
						StringArrayToByteArray(sysParams, sysParamsPtrs, buffPtr);
						var err = jalvador_ParamBlockAppendSystem(conn, sysParamsPtrs, (uint) sysParams.Length, blk);
						if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
					}
				}
			}
		}
	/// <summary>
	/// Combines a single pinned program name and a process number with a pinned array of variable
	/// names.
	/// </summary>
	public int ParamBlockDefineProgVar(string program, int process, string[] variables){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			var size = 0;
			unsafe
			{
				// The program name stays pinned across all the nested blocks, so all three
				// pointers are valid together during the native call.
				fixed (byte* programPtr = StringToByteArray(program)) {
					var variables_Pointers = new byte*[variables.Length];
					var buffer = new byte[CalcTotalByteSize(variables)];
					fixed (byte** variablesPtrs = variables_Pointers) {
						fixed (byte* buffPtr = buffer) {
							StringArrayToByteArray(variables, variablesPtrs, buffPtr);
							err = jalvador_ParamBlockDefineProgVar(conn, programPtr, process, variablesPtrs, (uint) variables.Length, out size);
							if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
						}
					}
				}
			}
			return size;
		}
	/// <summary>
	/// Append counterpart of `ParamBlockDefineProgVar`, with the same nesting of pins.
	/// </summary>
	public void ParamBlockAppendProgVar(string program, int process, string[] variables, int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (byte* programPtr = StringToByteArray(program)) {
					var variables_Pointers = new byte*[variables.Length];
					var buffer = new byte[CalcTotalByteSize(variables)];
					fixed (byte** variablesPtrs = variables_Pointers) {
						fixed (byte* buffPtr = buffer) {
							StringArrayToByteArray(variables, variablesPtrs, buffPtr);
							var err = jalvador_ParamBlockAppendProgVar(conn, programPtr, process, variablesPtrs, (uint) variables.Length, blk);
							if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
						}
					}
				}
			}
		}
	/// <summary>
	/// Defines an I/O block from `Range` structs; the struct array is pinned and passed as is, so
	/// its layout must match what the native call expects.
	/// </summary>
	public int ParamBlockDefineIO(Range[] ranges){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			var size = 0;
			unsafe
			{
				fixed (Range* rangesPtr = ranges)  {
					err = jalvador_ParamBlockDefineIO(conn, rangesPtr, (uint)
					ranges.Length, out size);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return size;
		}
	/// <summary>
	/// Appends further I/O ranges to block `blk`.
	/// </summary>
	public void ParamBlockAppendIO(Range[] ranges, int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (Range* rangesPtr = ranges) {
					var err = jalvador_ParamBlockAppendIO(conn, rangesPtr, (uint) ranges.Length, blk);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Removes one block by number; `ParamBlockDeleteAll` below removes them all in one call.
	/// </summary>
	public void ParamBlockDelete(int blk){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockDelete(conn, blk);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	public void ParamBlockDeleteAll(){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockDeleteAll(conn);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Fills the caller's `values` array for block `blk` and returns the 64-bit `changed_bitmask`
	/// the native call produces. The array length is passed as its capacity, so the caller sizes
	/// it.
	/// </summary>
	public ulong ParamBlockFetchChangedVr(int blk, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			ulong changed_bitmask = 0;
			unsafe
			{
				fixed (double* valuesPtr = values) {
					err = jalvador_ParamBlockFetchChangedVr(conn, blk, valuesPtr, (uint) values.Length, out changed_bitmask);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return changed_bitmask;
		}
	/// <summary>
	/// Same fetch pattern as the VR version, applied to a table block.
	/// </summary>
	public ulong ParamBlockFetchChangedTable(int blk, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			ulong changed_bitmask = 0;
			unsafe
			{
				fixed (double* valuesPtr = values) {
					err = jalvador_ParamBlockFetchChangedTable(conn, blk, valuesPtr, (uint) values.Length, out changed_bitmask);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return changed_bitmask;
		}
	/// <summary>
	/// Single-axis form, which returns one mask. The two overloads that follow take a `Range` or an
	/// explicit `int[]` of axes and write one mask per axis into a caller-supplied
	/// `changed_bitmasks` array.
	/// </summary>
	public ulong ParamBlockFetchChangedAxisParam(int blk, int axis, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			ulong changed_bitmask = 0;
			unsafe
			{
				fixed (double* valuesPtr = values) {
					err = jalvador_ParamBlockFetchChangedAxisParam6a(conn, blk, axis, valuesPtr, (uint) values.Length, out changed_bitmask);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return changed_bitmask;
		}
	/// <summary>
	/// The `Range` is passed by value. `changed_bitmasks` goes over without a length, so the caller
	/// must size it for the axes the range covers.
	/// </summary>
	public void ParamBlockFetchChangedAxisParam(int blk, Range axes, double[] values, ulong[] changed_bitmasks){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (double* valuesPtr = values) {
					fixed (ulong* changed_bitmasksPtr = changed_bitmasks) {
						var err = jalvador_ParamBlockFetchChangedAxisParam6b(conn, blk, axes, valuesPtr, (uint) values.Length, changed_bitmasksPtr);
						if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
					}
				}
			}
		}
	/// <summary>
	/// Explicit axis list: the axis count and the value capacity are passed separately, while the
	/// mask array again goes without a length.
	/// </summary>
	public void ParamBlockFetchChangedAxisParam(int blk, int[] axes, double[] values, ulong[] changed_bitmasks){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (int* axesPtr = axes) {
					fixed (double* valuesPtr = values) {
						fixed (ulong* changed_bitmasksPtr = changed_bitmasks) {
							var err = jalvador_ParamBlockFetchChangedAxisParam7(conn, blk, axesPtr, (uint) axes.Length, valuesPtr, (uint) values.Length, changed_bitmasksPtr);
							if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
						}
					}
				}
			}
		}
	/// <summary>
	/// System-parameter form of the changed-value fetch, returning a single mask.
	/// </summary>
	public ulong ParamBlockFetchChangedSystem(int blk, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			ulong changed_bitmask = 0;
			unsafe
			{
				fixed (double* valuesPtr = values) {
					err = jalvador_ParamBlockFetchChangedSystem(conn, blk, valuesPtr, (uint) values.Length, out changed_bitmask);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return changed_bitmask;
		}
	/// <summary>
	/// String values come back as pointers that the native call writes into a pinned slot array.
	/// `StringArrayFromByteArray` then turns those pointers into managed strings stored in
	/// `values`.
	/// </summary>
	public ulong ParamBlockFetchChangedProgVar(int blk, string[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				ulong changed_bitmask = 0;
				// Unlike the define calls there is no managed buffer here; the slots start null
				// and only native code fills them.
				var values_Pointers = new byte*[values.Length];
				var err = ErrorCode.OK;
				fixed (byte** valuesPtrs = values_Pointers) {
					err = jalvador_ParamBlockFetchChangedProgVar(conn, blk, valuesPtrs, (uint) values.Length, out changed_bitmask);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
					// Runs only after a successful call, so on failure `values` is left as it was.
					StringArrayFromByteArray(values, valuesPtrs);
				}
				return changed_bitmask;
			}
		}
	/// <summary>
	/// Fetches every value of the VR block, with no change mask.
	/// </summary>
	public void ParamBlockFetchAllVr(int blk, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (double* valuesPtr = values) {
					var err = jalvador_ParamBlockFetchAllVr(conn, blk, valuesPtr, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	public void ParamBlockFetchAllTable(int blk, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (double* valuesPtr = values) {
					var err = jalvador_ParamBlockFetchAllTable(conn, blk, valuesPtr, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// The fetch-all axis overloads mirror the changed-value ones (single axis, `Range`, `int[]`)
	/// but return no masks.
	/// </summary>
	public void ParamBlockFetchAllAxisParam(int blk, int axis, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (double* valuesPtr = values) {
					var err = jalvador_ParamBlockFetchAllAxisParam5a(conn, blk, axis, valuesPtr, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	public void ParamBlockFetchAllAxisParam(int blk, Range axes, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (double* valuesPtr = values) {
					var err = jalvador_ParamBlockFetchAllAxisParam5b(conn, blk, axes, valuesPtr, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	public void ParamBlockFetchAllAxisParam(int blk, int[] axes, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (int* axesPtr = axes) {
					fixed (double* valuesPtr = values) {
						var err = jalvador_ParamBlockFetchAllAxisParam6(conn, blk, axesPtr, (uint) axes.Length, valuesPtr, (uint) values.Length);
						if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
					}
				}
			}
		}
	public void ParamBlockFetchAllSystem(int blk, double[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (double* valuesPtr = values) {
					var err = jalvador_ParamBlockFetchAllSystem(conn, blk, valuesPtr, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Fetch-all counterpart of `ParamBlockFetchChangedProgVar`, using the same slot array and
	/// conversion back into `values`.
	/// </summary>
	public void ParamBlockFetchAllProgVar(int blk, string[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				var values_Pointers = new byte*[values.Length];
				fixed (byte** valuesPtrs = values_Pointers) {
					var err = jalvador_ParamBlockFetchAllProgVar(conn, blk, valuesPtrs, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
					StringArrayFromByteArray(values, valuesPtrs);
				}
			}
		}
	/// <summary>
	/// Typed getters read one entry of a program-variable block by `index`, taking the value from
	/// the native `out` argument.
	/// </summary>
	public double ParamBlockGetProgDoubleValue(int blk, uint index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgDoubleValue(conn, blk, index, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	public Int64 ParamBlockGetProgInt64Value(int blk, uint index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgInt64Value(conn, blk, index, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	public UInt64 ParamBlockGetProgUInt64Value(int blk, uint index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgUInt64Value(conn, blk, index, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	public Int32 ParamBlockGetProgInt32Value(int blk, uint index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgInt32Value(conn, blk, index, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	public UInt32 ParamBlockGetProgUInt32Value(int blk, uint index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgUInt32Value(conn, blk, index, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	public bool ParamBlockGetProgBoolValue(int blk, uint index){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgBoolValue(conn, blk, index, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	/// <summary>
	/// Low-level string form: the caller owns `buff`. `buff_size` is passed by ref, so whatever
	/// size the native call writes back reaches the caller.
	/// </summary>
	public unsafe void ParamBlockGetProgStrValue(int blk, uint index, byte* buff, ref uint buff_size){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ParamBlockGetProgStrValue5a(conn, blk, index, buff, ref buff_size);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Managed string form: the native call delivers the text through a callback instead of a
	/// caller buffer.
	/// </summary>
	public unsafe string ParamBlockGetProgStrValue(int blk, uint index) {
			var conn=_connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			string value = null;
			// The anonymous delegate captures `value`, so the string built by `toString` inside
			// the callback becomes the method's result.
			StrHandler fn = delegate (IntPtr Context, byte* StringPtr, int StringLen) { value = toString(StringPtr, StringLen); };
			var err = jalvador_ParamBlockGetProgStrValue5b(conn, blk, index, fn, IntPtr.Zero);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			// If the native call returns OK without ever invoking the callback, the result stays
			// null.
			return value;
		}
	/// <summary>
	/// `outputs` picks which I/O direction is read; values come back as ulongs together with one
	/// changed mask.
	/// </summary>
	public ulong ParamBlockFetchChangedIO(int blk, bool outputs, ulong[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = ErrorCode.OK;
			ulong changed_bitmask = 0;
			unsafe
			{
				fixed (ulong* valuesPtr = values) {
					err = jalvador_ParamBlockFetchChangedIO(conn, blk, outputs, valuesPtr, (uint) values.Length, out changed_bitmask);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);					
				}
			}
			return changed_bitmask;
		}
	/// <summary>
	/// Fetch-all form of the I/O read, with no mask.
	/// </summary>
	public void ParamBlockFetchAllIO(int blk, bool outputs, ulong[] values){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			unsafe
			{
				fixed (ulong* valuesPtr = values) {
					var err = jalvador_ParamBlockFetchAllIO(conn, blk, outputs, valuesPtr, (uint) values.Length);
					if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
				}
			}
		}
	/// <summary>
	/// Bit number and VR index go straight through; `ClearVrBit` and `GetVrBit` take the same pair.
	/// </summary>
	public void SetVrBit(ushort bit, uint vr_variable){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_SetVrBit(conn, bit, vr_variable);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	public void ClearVrBit(ushort bit, uint vr_variable){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ClearVrBit(conn, bit, vr_variable);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// The bit state comes back through the native `out` argument and is returned only after an OK
	/// result.
	/// </summary>
	public bool GetVrBit(ushort bit, uint vr_variable){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_GetVrBit(conn, bit, vr_variable, out var value);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
			return value;
		}
	/// <summary>
	/// Takes nothing but the handle; the whole operation is done by `jalvador_Halt`.
	/// </summary>
	public void Halt(){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_Halt(conn);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// The handler is wrapped by `ToJalvadorHandler` and given a zero context, as in the file
	/// transfers.
	/// </summary>
	public void GetProcessList(ProcessInfoCallback handler){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_GetProcessList(conn, ToJalvadorHandler(handler), IntPtr.Zero);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	public void ScopeOff(){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ScopeOff(conn);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	/// <summary>
	/// Parameterless scope start, which maps to its own native entry; the overload below also
	/// passes a period in cycles.
	/// </summary>
	public void ScopeOn(){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ScopeOn1(conn);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
	public void ScopeOn(uint period_cycles){
			var conn = _connection;
			if (conn == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			var err = jalvador_ScopeOn2(conn, period_cycles);
			if (err != ErrorCode.OK) throw new JalvadorConnectionException(err);
		}
    }
}
