using System;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        /// <summary>
        /// Transfers a single value to a CoE object stored on a Beckhoff module.
        /// </summary>
        /// <param name="slot">Slot number containing the module.</param>
        /// <param name="address">Slave address of the Beckhoff module within the network.</param>
        /// <param name="object_index">The CoE Object index.</param>
        /// <param name="object_subindex">The CoE Object subindex.</param>
        /// <param name="type">The CoE Object's data type.</param>
        /// <param name="value">The value to write.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void Ethercat_CoWrite_Value(int slot, int address, ushort object_index, byte object_subindex, Co_ObjectType type, double value)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Ethercat_CoWrite_Value7b(_connection, slot, address, object_index, object_subindex, type, value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Transfers the value of a CoE object from a Beckhoff module to a controller. The controller will store the returned value in the specified virtual register.
        /// </summary>
        /// <param name="axis_number">The axis number of the Beckhoff module to transfer from.</param>
        /// <param name="object_index">The CoE Object index.</param>
        /// <param name="object_subindex">The CoE Object subindex.</param>
        /// <param name="type">The CoE Object's data type.</param>
        /// <param name="out_vr_index">The virtual register to receive the result. Bit 31 of this number may be set to cause the function not to wait for the result of the function.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The Virtual Register can then be read using the standard commands like ReadVariableValue.
        /// See the COREAD command in the Motion Perfect help file for more details.
        /// </remarks>
        public void Ethercat_CoReadAxis(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, int out_vr_index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Ethercat_CoReadAxis(_connection, axis_number, object_index, object_subindex, type, out_vr_index);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Transfers a single Controller virtual register value to the Beckhoff module.
        /// </summary>
        /// <param name="axis_number">The axis number of the Beckhoff module to transfer from.</param>
        /// <param name="object_index">The CoE Object index.</param>
        /// <param name="object_subindex">The CoE Object subindex.</param>
        /// <param name="type">The CoE Object's data type.</param>
        /// <param name="vr_index">The virtual register that contains the value to be stored in the module.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The virtual register can have any valid value written to it (using standard user program variable writing techniques like Tread, or by writing a variable via the Connection object), and then the value may be sent to the module by using this command.
        /// </remarks>
        public void Ethercat_CoWriteAxis_VR(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, uint vr_index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Ethercat_CoWriteAxis_VR(_connection, axis_number, object_index, object_subindex, type, vr_index);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Transfers the specified value to the module.
        /// </summary>
        /// <param name="axis_number">The axis number of the Beckhoff module to transfer from.</param>
        /// <param name="object_index">The CoE Object index.</param>
        /// <param name="object_subindex">The CoE Object subindex.</param>
        /// <param name="type">The CoE Object's data type.</param>
        /// <param name="value">The value of the parameter to send to the module.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void Ethercat_CoWriteAxis_Value(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, long value)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Ethercat_CoWriteAxis_Value6a(_connection, axis_number, object_index, object_subindex, type, value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Transfers the specified value to the module.
        /// </summary>
        /// <param name="axis_number">The axis number of the Beckhoff module to transfer from.</param>
        /// <param name="object_index">The CoE Object index.</param>
        /// <param name="object_subindex">The CoE Object subindex.</param>
        /// <param name="type">The CoE Object's data type.</param>
        /// <param name="value">The value of the parameter to send to the module.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void Ethercat_CoWriteAxis_Value(int axis_number, ushort object_index, byte object_subindex, Co_ObjectType type, double value)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Ethercat_CoWriteAxis_Value6b(_connection, axis_number, object_index, object_subindex, type, value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Copies a local file to the controller.
        /// </summary>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void UploadFile(string local_file, string remote_file, FileType remote_file_type, FileTransferOption opt, ProgressHandlerCallback handler)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte* local_file_f = StringToByteArray(local_file))
            fixed (byte* remote_file_f = StringToByteArray(remote_file))
            {
                var result = jalvador_UploadFile(_connection, local_file_f, remote_file_f, remote_file_type, opt, ToJalvadorHandler(handler), IntPtr.Zero);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Copies a file from the controller to a local file.
        /// </summary>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void DownloadFile(string local_file, string remote_file, ProgressHandlerCallback handler)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte* local_file_f = StringToByteArray(local_file))
            fixed (byte* remote_file_f = StringToByteArray(remote_file))
            {
                var result = jalvador_DownloadFile(_connection, local_file_f, remote_file_f, ToJalvadorHandler(handler), IntPtr.Zero);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Deletes a file from the controller.
        /// </summary>
        /// <param name="remote_file">The name of the file to delete.</param>
        /// <param name="compiled_code_only">If true, only the compiled version of the file is deleted; otherwise, both uncompiled and compiled versions of the program are deleted.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void Delete(string remote_file, bool compiled_code_only)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte* remote_file_f = StringToByteArray(remote_file))
            {
                var result = jalvador_Delete(_connection, remote_file_f, compiled_code_only);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// This command allocates virtual register values for a named buffer.
        /// </summary>
        /// <param name="target">The name of the buffer to assign (BUFFERED, HOME or TABLE).</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void New(string target)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte* target_f = StringToByteArray(target))
            {
                var result = jalvador_New(_connection, target_f);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Select the name of a remote file(either BASIC or Ethercat CoE file) for DPR transfer.
        /// </summary>
        /// <param name="remote_file">The name of the file to select.</param>
        /// <param name="file_type">The type of file to select.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// This file does not need to exist(as it can be created).
        /// If no remote name is specified (set remote_name to NULL or an empty string) then the file can still be written to, but will not be saved.
        /// </remarks>
        public unsafe void Select(string remote_file, FileType file_type)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte* remote_file_f = StringToByteArray(remote_file))
            {
                var result = jalvador_Select(_connection, remote_file_f, file_type);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// The BacklashDisable command disables any backlash compensation and also cancels any axis filters applied with Backlash.
        /// </summary>
        /// <param name="axis">The axis number from 0 to 31.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void BacklashDisable(int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_BacklashDisable(_connection, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// The Backlash command automatically compensates for backlash in a system by filtering out defined changes of direction.
        /// </summary>
        /// <param name="distance">The amount of backlash to compensate for.</param>
        /// <param name="speed">The speed at which the motor should move to take up any slack.</param>
        /// <param name="acceleration">The acceleration and deceleration rate used when performing a direction type change.</param>
        /// <param name="axis">The axis number from 0 to 31.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void Backlash(double distance, double speed, double acceleration, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Backlash(_connection, distance, speed, acceleration, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// The ENCODER_RATIO command sets a ratio between the 80-bit system axis position counter (MPOS) and the value sampled from an axis input feedback encoder.
        /// </summary>
        /// <param name="mpos_count">The desired 80-bit system axis position counter (MPOS) value.</param>
        /// <param name="input_count">The desired output encoder value.</param>
        /// <param name="axis">The axis number from 0 to 31.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// This command is normally used in experimental models and prototypes where an encoder needs to be added to an input axis after the axis has already been configured.
        /// This is recommended for systems where the maintenance of factory based calibration is imperative.
        /// The step scaling factors defined with UNITS may be left as factory specified, and the encoder ratio used to automatically fine tune any existing X to mm ratios.
        /// </remarks>
        public void EncoderRatio(long mpos_count, long input_count, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_EncoderRatio(_connection, mpos_count, input_count, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// The STEP_RATIO command provides an alternative to UNITS when adjusting stepper axis scaling on-line.
        /// </summary>
        /// <param name="output_count">The desired output pulse count.</param>
        /// <param name="dpos_count">The desired output axis position counter(DPOS) value.</param>
        /// <param name="axis">The axis number from 0 to 31.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// Using UNITS does not allow for accurate fine tuning to be carried out on-line.
        /// The step scaling factors defined with UNITS may be left as factory specified, and the step ratio used to automatically fine tune any existing X to mm ratios.
        /// </remarks>
        public void StepRatio(long output_count, long dpos_count, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_StepRatio(_connection, output_count, dpos_count, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Enables CAM profile path generation against the Secondary Position MPOS.
        /// </summary>
        /// <param name="tableStart">A CAM profile will link to a position between the specified TABLE range.
        /// Setting Ptable start and stop to zero when creating the move will generate a 1:1 profile.</param>
        /// <param name="tableStop">A CAM profile will link to a position between the specified TABLE range.
        /// Setting Ptable start and stop to zero when creating the move will generate a 1:1 profile.</param>
        /// <param name="tableMultiplier">Dpos = (Ptable * PTABLE_MULTIPLIER) + Profile_Offset.</param>
        /// <param name="linkDistance">The relative/absolute length of Mpos to link to this CAM profile.</param>
        /// <param name="axis">The axis number.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The maximum CAM profile length can not be longer than the maximum Dpos allocated in the control buffer.
        /// </remarks>
        public void Cam(int tableStart, int tableStop, double tableMultiplier, double linkDistance, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Cam(_connection, tableStart, tableStop, tableMultiplier, linkDistance, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Calculates a Dpos value from a defined CAM profile.
        /// </summary>
        /// <param name="tableStart">A CAM Box profile will link to a position between the specified TABLE range.
        /// Setting Ptable start and stop to zero when creating the move will generate a 1:1 profile.</param>
        /// <param name="tableStop">A CAM Box profile will link to a position between the specified TABLE range.
        /// Setting Ptable start and stop to zero when creating the move will generate a 1:1 profile.</param>
        /// <param name="tableMultiplier">Dpos = (Ptable * PTABLE_MULTIPLIER) + Dpos_start. If the tablestart and tablestop are set to zero this value defines the gradient of the Offset to Dpos relationship. If this needs to be a v follower gain ensure this is not an integer value (i.e. CAMBOX(10)).</param>
        /// <param name="linkDistance">Either the absolute or relative position along the master profile linkAxis when the master position is between the specified offsetStart, offsetStop positions.</param>
        /// <param name="linkAxis">The link axis generating the Mpos data to link to</param>
        /// <param name="linkOptions">Flags master profile links.</param>
        /// <param name="linkPos">If the LINK_POSITION is chosen this defines the link position.</param>
        /// <param name="offsetStart">The starting position of the master OFFSET to link to this profile.</param>
        /// <param name="axis">The axis number.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// This command is used to convert Mpos positions to Dpos positions by linking data from the control's internal axis Mpos value when the Mpos value is between the offsetStart and offsetStop range.
        /// </remarks>
        public void CamBox(int tableStart, int tableStop, double tableMultiplier, double linkDistance, int linkAxis, CamBoxLinkOptions linkOptions, double linkPos, double offsetStart, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_CamBox(_connection, tableStart, tableStop, tableMultiplier, linkDistance, linkAxis, linkOptions, linkPos, offsetStart, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// The REGIST command configures the registration inputs for an axis prior to using a registration based move.
        /// </summary>
        /// <param name="mode">The registration mode.</param>
        /// <param name="axis">The axis number.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The inputs used are defined by the specified mode, and appropriate edge and window information should also be defined prior to making the move.
        /// Note that for TRIGGER registration to be supported, the Apply Position Compensation feature must be enabled in the SYSTEM_OPTIONS.
        /// </remarks>
        public void Regist(RegistMode mode, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Regist3(_connection, mode, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// The REGIST command configures the registration inputs, edge and window for an axis prior to using a registration based move.
        /// </summary>
        /// <param name="mode">The registration mode.</param>
        /// <param name="channel">Channel to log.</param>
        /// <param name="source">The source of the data to log.</param>
        /// <param name="edge">The edge to trigger on.</param>
        /// <param name="window">The window in which to detect the trigger.</param>
        /// <param name="repeatCount">The number of times to repeat the registration move 
        /// (0 is continuous, all others a relative/absolute move based upon distance calculations).</param>
        /// <param name="tableStart">The table offset from which to store data.</param>
        /// <param name="axis">The axis number.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void Regist(RegistMode mode, uint channel, uint source, RegistEdge edge, RegistWindow window, uint repeatCount, uint tableStart, int axis)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Regist9(_connection, mode, channel, source, edge, window, repeatCount, tableStart, axis);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Creates a new parameter block ready for population with Virtual Register variables.
        /// </summary>
        /// <param name="indices">A valid Virtual register to use.</param>
        /// <returns>The newly created parameter block.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe int ParamBlockDefineVr(uint[] indices)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (uint* indices_f = indices)
            {
                int result_block;
                var result = jalvador_ParamBlockDefineVr(_connection, indices_f, (uint)indices.Length, out result_block);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_block;
            }
        }

        /// <summary>
        /// Adds a new set of Virtual register indices to the specified parameter block.
        /// </summary>
        /// <param name="indices">A valid Virtual register to use.</param>
        /// <param name="blk">The parameter block to use.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void ParamBlockAppendVr(uint[] indices, int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (uint* indices_f = indices)
            {
                var result = jalvador_ParamBlockAppendVr(_connection, indices_f, (uint)indices.Length, blk);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Creates a new parameter block ready for population of table variable offsets.
        /// </summary>
        /// <param name="indices">A valid table index to use.</param>
        /// <returns>The newly created parameter block.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe int ParamBlockDefineTable(uint[] indices)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (uint* indices_f = indices)
            {
                int result_block;
                var result = jalvador_ParamBlockDefineTable(_connection, indices_f, (uint)indices.Length, out result_block);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_block;
            }
        }

        /// <summary>
        /// Adds a new set of Table variable offsets to the specified parameter block.
        /// </summary>
        /// <param name="indices">A valid table index to use.</param>
        /// <param name="blk">The parameter block to use.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void ParamBlockAppendTable(uint[] indices, int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (uint* indices_f = indices)
            {
                var result = jalvador_ParamBlockAppendTable(_connection, indices_f, (uint)indices.Length, blk);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Creates a new parameter block ready for population with axis parameters.
        /// </summary>
        /// <param name="axisParams">The axis parameter to add to the parameter block.</param>
        /// <returns>The newly created parameter block.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe int ParamBlockDefineAxis(string[] axisParams)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** axisParams_f = new byte*[axisParams.Length])
            {
                fixed (byte* axisParams_f_Bytes = new byte[CalcTotalByteSize(axisParams)])
                {
                    StringArrayToByteArray(axisParams, axisParams_f, axisParams_f_Bytes);

                    int result_block;
                    var result = jalvador_ParamBlockDefineAxis(_connection, axisParams_f, (uint)axisParams.Length, out result_block);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                    return result_block;
                }
            }
        }

        /// <summary>
        /// Adds a new set of axis parameters to the specified parameter block.
        /// </summary>
        /// <param name="axisParams">The axis parameter to add to the parameter block.</param>
        /// <param name="blk">The parameter block to use.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void ParamBlockAppendAxis(string[] axisParams, int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** axisParams_f = new byte*[axisParams.Length])
            {
                fixed (byte* axisParams_f_Bytes = new byte[CalcTotalByteSize(axisParams)])
                {
                    StringArrayToByteArray(axisParams, axisParams_f, axisParams_f_Bytes);

                    var result = jalvador_ParamBlockAppendAxis(_connection, axisParams_f, (uint)axisParams.Length, blk);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                }
            }
        }

        /// <summary>
        /// Creates a new parameter block ready for population with system parameters.
        /// </summary>
        /// <param name="sysParams">System parameters to add to the parameter block.</param>
        /// <returns>The newly created parameter block.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe int ParamBlockDefineSystem(string[] sysParams)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** sysParams_f = new byte*[sysParams.Length])
            {
                fixed (byte* sysParams_f_Bytes = new byte[CalcTotalByteSize(sysParams)])
                {
                    StringArrayToByteArray(sysParams, sysParams_f, sysParams_f_Bytes);

                    int result_block;
                    var result = jalvador_ParamBlockDefineSystem(_connection, sysParams_f, (uint)sysParams.Length, out result_block);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                    return result_block;
                }
            }
        }

        /// <summary>
        /// Adds a new set of system parameters to the specified parameter block.
        /// </summary>
        /// <param name="sysParams">System parameters to add to the parameter block.</param>
        /// <param name="blk">The parameter block to use.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void ParamBlockAppendSystem(string[] sysParams, int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** sysParams_f = new byte*[sysParams.Length])
            {
                fixed (byte* sysParams_f_Bytes = new byte[CalcTotalByteSize(sysParams)])
                {
                    StringArrayToByteArray(sysParams, sysParams_f, sysParams_f_Bytes);

                    var result = jalvador_ParamBlockAppendSystem(_connection, sysParams_f, (uint)sysParams.Length, blk);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                }
            }
        }

        /// <summary>
        /// Creates a new parameter block ready for population with specified program variables.
        /// </summary>
        /// <param name="program">The program, ignored if process is set.</param>
        /// <param name="process">
        /// The process to reference variables in; a value less than zero will reference 
        /// variables in the task in which the query command is being made.If the program
        /// name is not null the process should be zero(standard translation rules).
        /// </param>
        /// <param name="variables">The user variables to add to the parameter block.</param>
        /// <returns>The newly created parameter block.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe int ParamBlockDefineProgVar(string program, int process, string[] variables)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte* program_f = StringToByteArray(program))
            {
                fixed (byte** variables_f = new byte*[variables.Length])
                {
                    fixed (byte* variables_f_Bytes = new byte[CalcTotalByteSize(variables)])
                    {
                        StringArrayToByteArray(variables, variables_f, variables_f_Bytes);

                        int result_block;
                        var result = jalvador_ParamBlockDefineProgVar(_connection, program_f, process, variables_f, (uint)variables.Length, out result_block);
                        if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                        return result_block;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new set of program variables to the specified parameter block.
        /// </summary>
        /// <param name="program">The program, ignored if process is set.</param>
        /// <param name="process">
        /// The process to reference variables in; a value less than zero will reference 
        /// variables in the task in which the query command is being made.If the program
        /// name is not null the process should be zero(standard translation rules).
        /// </param>
        /// <param name="variables">The program variables to add to the parameter block.</param>
        /// <param name="blk">The parameter block to use.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void ParamBlockAppendProgVar(string program, int process, string[] variables, int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }

            fixed (byte* program_f = StringToByteArray(program))
            {
                fixed (byte** variables_f = new byte*[variables.Length])
                {
                    fixed (byte* variables_f_Bytes = new byte[CalcTotalByteSize(variables)])
                    {
                        StringArrayToByteArray(variables, variables_f, variables_f_Bytes);

                        var result = jalvador_ParamBlockAppendProgVar(_connection, program_f, process, variables_f, (uint)variables.Length, blk);
                        if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new parameter block ready for population with specified IO channels.
        /// </summary>
        /// <param name="ranges">The IO ranges of the channels to add to the parameter block.</param>
        /// <returns>The newly created parameter block.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe int ParamBlockDefineIO(Range[] ranges)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (Range* ranges_f = ranges)
            {
                int result_block;
                var result = jalvador_ParamBlockDefineIO(_connection, ranges_f, (uint)ranges.Length, out result_block);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_block;
            }
        }

        /// <summary>
        /// Adds a new set of IO channels to the specified parameter block.
        /// </summary>
        /// <param name="ranges">The IO ranges of the channels to add to the parameter block.</param>
        /// <param name="blk">The parameter block to use.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe void ParamBlockAppendIO(Range[] ranges, int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (Range* ranges_f = ranges)
            {
                var result = jalvador_ParamBlockAppendIO(_connection, ranges_f, (uint)ranges.Length, blk);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Deletes the specified parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to delete.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void ParamBlockDelete(int blk)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ParamBlockDelete(_connection, blk);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Deletes all currently allocated parameter blocks.This can be more efficient than reallocating existing blocks.
        /// </summary>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void ParamBlockDeleteAll()
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ParamBlockDeleteAll(_connection);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of Virtual Registers.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <returns>An indication of which parameters have changed.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all current values stored in the virtual registers, subsequent
        /// fetches will only return values if they have changed since the last fetch - unless the
        /// resynchronise command is sent which forces the next fetch to return all virtual registers.
        /// Use the GetVRValue method to obtain the value of individual virtual registers.
        /// </remarks>
        public unsafe ulong ParamBlockFetchChangedVr(int blk, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                ulong result_change_bitmask;
                var result = jalvador_ParamBlockFetchChangedVr(_connection, blk, values_f, (uint)values.Length, out result_change_bitmask);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_change_bitmask;
            }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of Table locations.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <returns>An indication of which parameters have changed.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all the table locations indexed by the parameter block,
        /// subsequent fetches will only return values if they have changed since the last fetch -
        /// unless the resynchronise command is sent which forces the next fetch to return all
        /// table locations.Use the GetTableValue method to obtain the value of individual table locations.
        /// </remarks>
        public unsafe ulong ParamBlockFetchChangedTable(int blk, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                ulong result_change_bitmask;
                var result = jalvador_ParamBlockFetchChangedTable(_connection, blk, values_f, (uint)values.Length, out result_change_bitmask);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_change_bitmask;
            }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of axis parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="axis">The axis number to fetch from.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <returns>An indication of which parameters have changed.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all the axis parameters for the specified axis;
        /// subsequent fetches will only return values if they have changed since the last fetch -
        /// unless the resynchronise command is sent which forces the next fetch to return all
        /// values.Use the GetAxisParamValue method to obtain the value of individual axis parameters.
        /// </remarks>
        public unsafe ulong ParamBlockFetchChangedAxisParam(int blk, int axis, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                ulong result_change_bitmask;
                var result = jalvador_ParamBlockFetchChangedAxisParam6a(_connection, blk, axis, values_f, (uint)values.Length, out result_change_bitmask);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_change_bitmask;
            }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of axis parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="axes">The axes to fetch from; when using a range, axis Z is ignored.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <param name="changed_bitmasks">A buffer to be populated where the axis bits are set for axes that have changed
        /// values since the last fetch.This buffer should be big enough to hold 32 bits(4 bytes)
        /// for each value in the values buffer.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all the axis parameters for the specified axis; subsequent
        /// fetches will only return values if they have changed since the last fetch - unless the
        /// resynchronise command is sent which forces the next fetch to return all values.
        /// Use the GetAxisParamValue method to obtain the value of individual axis parameters.
        /// <para>
        /// The changed_bitmask parameter is usually only used by the GUI to provide a mechanism
        /// to watch any axis value for changes and thereby intelligently update the user interface
        /// without always having to poll.
        /// </para>
        /// </remarks>
        public unsafe void ParamBlockFetchChangedAxisParam(int blk, Range axes, double[] values, ulong[] changed_bitmasks)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                fixed (ulong* changed_bitmasks_f = changed_bitmasks)
                {
                    var result = jalvador_ParamBlockFetchChangedAxisParam6b(_connection, blk, axes, values_f, (uint)values.Length, changed_bitmasks_f);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                }
            }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of axis parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="axes">The axes to fetch from; when using a range, axis Z is ignored.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <param name="changed_bitmasks">A buffer to be populated where the axis bits are set for axes that have changed
        /// values since the last fetch.This buffer should be big enough to hold 32 bits(4 bytes)
        /// for each value in the values buffer.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all the axis parameters for the specified axis; subsequent fetches
        /// will only return values if they have changed since the last fetch - unless the
        /// resynchronise command is sent which forces the next fetch to return all values.
        /// Use the GetAxisParamValue method to obtain the value of individual axis parameters.
        /// <para>
        /// The changed_bitmask parameter is usually only used by the GUI to provide a mechanism
        /// to watch any axis value for changes and thereby intelligently update the user interface
        /// without always having to poll.
        /// </para>
        /// </remarks>
        public unsafe void ParamBlockFetchChangedAxisParam(int blk, int[] axes, double[] values, ulong[] changed_bitmasks)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (int* axes_f = axes)
            {
                fixed (double* values_f = values)
                {
                    fixed (ulong* changed_bitmasks_f = changed_bitmasks)
                    {
                        var result = jalvador_ParamBlockFetchChangedAxisParam7(_connection, blk, axes_f, (uint)axes.Length, values_f, (uint)values.Length, changed_bitmasks_f);
                        if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of system parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <returns>An indication of which parameters have changed.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all the system parameters for the specified block; subsequent
        /// fetches will only return values if they have changed since the last fetch - unless the
        /// resynchronise command is sent which forces the next fetch to return all values.
        /// Use the GetSystemParamValue method to obtain the value of individual system parameters.
        /// </remarks>
        public unsafe ulong ParamBlockFetchChangedSystem(int blk, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                ulong result_change_bitmask;
                var result = jalvador_ParamBlockFetchChangedSystem(_connection, blk, values_f, (uint)values.Length, out result_change_bitmask);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_change_bitmask;
            }
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of program variables.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <returns>An indication of which parameters have changed.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all the program variables indexed by the parameter block;
        /// subsequent fetches will only return values if they have changed since the last fetch -
        /// unless the resynchronise command is sent which forces the next fetch to return all variables.
        /// </remarks>
        public unsafe ulong ParamBlockFetchChangedProgVar(int blk, string[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** values_f = new byte*[values.Length])
            {
                ulong result_change_bitmask;
                var result = jalvador_ParamBlockFetchChangedProgVar(_connection, blk, values_f, (uint)values.Length, out result_change_bitmask);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                StringArrayFromByteArray(values, values_f);
                return result_change_bitmask;
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of Virtual Registers.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllVr(int blk, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                var result = jalvador_ParamBlockFetchAllVr(_connection, blk, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of Table variables.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllTable(int blk, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                var result = jalvador_ParamBlockFetchAllTable(_connection, blk, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of Axis parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="axis">The axis number to fetch from.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllAxisParam(int blk, int axis, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                var result = jalvador_ParamBlockFetchAllAxisParam5a(_connection, blk, axis, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of Axis parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="axes">The axes to fetch from; when using a range, axis Z is ignored.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllAxisParam(int blk, Range axes, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                var result = jalvador_ParamBlockFetchAllAxisParam5b(_connection, blk, axes, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of Axis parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="axes">The axes to fetch from; when using a range, axis Z is ignored.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllAxisParam(int blk, int[] axes, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (int* axes_f = axes)
            {
                fixed (double* values_f = values)
                {
                    var result = jalvador_ParamBlockFetchAllAxisParam6(_connection, blk, axes_f, (uint)axes.Length, values_f, (uint)values.Length);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                }
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of System parameters.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllSystem(int blk, double[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (double* values_f = values)
            {
                var result = jalvador_ParamBlockFetchAllSystem(_connection, blk, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of program variables.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllProgVar(int blk, string[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** values_f = new byte*[values.Length])
            {
                var result = jalvador_ParamBlockFetchAllProgVar(_connection, blk, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                StringArrayFromByteArray(values, values_f);
            }
        }

        /// <summary>
        /// Returns the double value of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double.</param>
        /// <returns>The double precision value of the parameter.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public double ParamBlockGetProgDoubleValue(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            double result_value;
            var result = jalvador_ParamBlockGetProgDoubleValue(_connection, blk, index, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Returns the signed 64-bit integer value of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double or int64.</param>
        /// <returns>The signed 64-bit integer precision value of the parameter.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public long ParamBlockGetProgInt64Value(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            long result_value;
            var result = jalvador_ParamBlockGetProgInt64Value(_connection, blk, index, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Returns the unsigned 64-bit integer value of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double or int64.</param>
        /// <returns>The unsigned 64-bit integer precision value of the parameter.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public ulong ParamBlockGetProgUInt64Value(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            ulong result_value;
            var result = jalvador_ParamBlockGetProgUInt64Value(_connection, blk, index, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Returns the signed 32-bit integer value of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double, int64, int32 or bool.</param>
        /// <returns>The signed 32-bit integer precision value of the parameter.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public int ParamBlockGetProgInt32Value(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            int result_value;
            var result = jalvador_ParamBlockGetProgInt32Value(_connection, blk, index, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Returns the unsigned 32-bit integer value of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double, int64, int32 or bool.</param>
        /// <returns>The unsigned 32-bit integer precision value of the parameter.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public uint ParamBlockGetProgUInt32Value(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            uint result_value;
            var result = jalvador_ParamBlockGetProgUInt32Value(_connection, blk, index, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Returns the boolean value of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double, int64, int32 or bool.</param>
        /// <returns>The boolean value of the parameter.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public bool ParamBlockGetProgBoolValue(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            bool result_value;
            var result = jalvador_ParamBlockGetProgBoolValue(_connection, blk, index, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Returns the string of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double, int64, int32 or bool.</param>
        /// <param name="buff">The buffer to populate with the result; can be 0 if buff_size is 0.</param>
        /// <param name="buff_size">The size, in bytes, of the buffer; can be 0.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// This command does not provide any type conversion.
        /// <para>
        /// If the buffer is smaller than the string to return, the result will be truncated, and the returned size param will be larger than the buffer_size on entry.
        /// If required, the user can call the command twice to allocate the correct buffer size before allocating and calling the command a second time with the correctly sized buffer.
        /// </para>
        /// </remarks>
        public unsafe void ParamBlockGetProgStrValue(int blk, uint index, byte* buff, ref uint buff_size)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ParamBlockGetProgStrValue5a(_connection, blk, index, buff, ref buff_size);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Returns the string of a program variable index in a parameter block.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="index">The index of the program parameter. The index can only be one that has been added with the AppendProgVar method, and the function will attempt to perform type conversion if the underlying variable type is not double, int64, int32 or bool.</param>
        /// <returns>The result.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public unsafe string ParamBlockGetProgStrValue(int blk, uint index)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            string value = null;
            JalvadorConnectionWrapperBase.StrHandler jalvador_handler = (IntPtr conn, byte* value2, int size) => { value = JalvadorConnectionWrapperBase.toString(value2, size); };
            var result = jalvador_ParamBlockGetProgStrValue5b(_connection, blk, index, jalvador_handler, IntPtr.Zero);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return value;
        }

        /// <summary>
        /// Fetches the next available data from a parameter block describing a set of IO channels.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="outputs">True to retrieve the outputs, false to retrieve the inputs.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <returns>An indication of which parameters have changed.</returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The first fetch will return all values for the IO channels indexed by the parameter block,
        /// subsequent fetches will only return values if their values have changed since the last fetch -
        /// unless the resynchronise command is sent which forces the next fetch to return all IO channels.
        /// Use the GetIOValue method to obtain the value of individual IO channels.
        /// </remarks>
        public unsafe ulong ParamBlockFetchChangedIO(int blk, bool outputs, ulong[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (ulong* values_f = values)
            {
                ulong result_change_bitmask;
                var result = jalvador_ParamBlockFetchChangedIO(_connection, blk, outputs, values_f, (uint)values.Length, out result_change_bitmask);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                return result_change_bitmask;
            }
        }

        /// <summary>
        /// Fetches all the last values from a parameter block describing a set of IO channels.
        /// </summary>
        /// <param name="blk">The parameter block to use.</param>
        /// <param name="outputs">True to retrieve the outputs, false to retrieve the inputs.</param>
        /// <param name="values">The buffer to be populated with the result.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>The command returns all the last received values indexed by the provided parameter block.</remarks>
        public unsafe void ParamBlockFetchAllIO(int blk, bool outputs, ulong[] values)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (ulong* values_f = values)
            {
                var result = jalvador_ParamBlockFetchAllIO(_connection, blk, outputs, values_f, (uint)values.Length);
                if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            }
        }

        /// <summary>
        /// Sets a virtual register bit to 1.
        /// </summary>
        /// <param name="bit">The destination bit.</param>
        /// <param name="vr_variable">The virtual register to use 0 - 1000.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void SetVrBit(ushort bit, uint vr_variable)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_SetVrBit(_connection, bit, vr_variable);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Clears a virtual register bit to 0.
        /// </summary>
        /// <param name="bit">The destination bit.</param>
        /// <param name="vr_variable">The virtual register to use 0 - 1000.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void ClearVrBit(ushort bit, uint vr_variable)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ClearVrBit(_connection, bit, vr_variable);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Returns the state of a virtual register bit.
        /// </summary>
        /// <param name="bit">The destination bit.</param>
        /// <param name="vr_variable">The virtual register to use 0 - 1000.</param>
        /// <returns>The state, true or false, of the bit </returns>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public bool GetVrBit(ushort bit, uint vr_variable)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            bool result_value;
            var result = jalvador_GetVrBit(_connection, bit, vr_variable, out result_value);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
            return result_value;
        }

        /// <summary>
        /// Halts all axis movement on the controller.
        /// </summary>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// This method will execute a move command with the HALT option on all axes, 
        /// which means that any currently active motion or registration moves on all 
        /// axes will be cancelled and the movement stopped.
        /// </remarks>
        public void Halt()
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_Halt(_connection);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Calls the provide callback for each process currently executing on the controller.
        /// </summary>
        /// <param name="handler">The callback to issue - Note that this should not issue
        /// commands to the controller while the callback is running.</param>
        /// <remarks>
        /// The callback takes three parameters:
        /// the process number currently running, 
        /// the state of the process - see ProcessState enumeration,
        /// and the total line count of the process if it is currently running.
        /// </remarks>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void GetProcessList(ProcessInfoCallback handler)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_GetProcessList(_connection, ToJalvadorHandler(handler), IntPtr.Zero);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Disables the Scope.
        /// </summary>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void ScopeOff()
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ScopeOff(_connection);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Enables the Scope with the last used settings.
        /// </summary>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        public void ScopeOn()
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ScopeOn1(_connection);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Enables the Scope and starts logging Scope data into a circular file.
        /// </summary>
        /// <param name="period_cycles">The number of background task cycles between Scope logging.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// The number of data points logged with each Scope cycle can be defined using the Scope parameters, such as SCOPE_AXIS and SCOPE_VARIABLE_1.
        /// Axis based parameters only log data if the axis is in use; slave axes are logged as zero data.
        /// </remarks>
        public void ScopeOn(uint period_cycles)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            var result = jalvador_ScopeOn2(_connection, period_cycles);
            if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
        }

        /// <summary>
        /// Enables the Scope, sets-up the Scope parameters, and logs data into a circular file.
        /// </summary>
        /// <param name="period_cycles">The number of background task cycles between Scope logging.</param>
        /// <param name="table_start">The first Table location that is sampled as part of the Scope system data.</param>
        /// <param name="table_end">The last Table location that is sampled as part of the Scope system data.</param>
        /// <param name="prms">An array of up to 12 string parameters(see remarks) for the logging parameters, to set.</param>
        /// <exception cref="JalvadorConnectionException">Is thrown if the command failed.</exception>
        /// <remarks>
        /// In this form of the ScopeOn function all the parameters can be set: 
        /// SCOPE_PERIOD, TABLE_START and TABLE_END are set from the provided Scope settings; and the following list defines the order and number of parameters in the prms array:
        /// <para>
        /// SCOPE_AXIS, SCOPE_TRIGGER_POSN, SCOPE_TRIGGER_POSN_SLAVE, SCOPE_TYPE, SCOPE_TRIGGER,
        /// SCOPE_TRIGGER_VALUE, SCOPE_TRIGGER_VALUE_SLAVE, SCOPE_LOGPERIOD, SCOPE_TRIGGER_DELAY,
        /// SCOPE_START_DELAY, SCOPE_VARIABLE_1 - SCOPE_VARIABLE_4.
        /// </para>
        /// </remarks>
        public unsafe void ScopeOn(uint period_cycles, uint table_start, uint table_end, string[] prms)
        {
            if (_connection == IntPtr.Zero) { throw new JalvadorConnectionException(ErrorCode.ConnectionContext); }
            fixed (byte** prms_f = new byte*[prms.Length])
            {
                fixed (byte* prms_f_Bytes = new byte[CalcTotalByteSize(prms)])
                {
                    StringArrayToByteArray(prms, prms_f, prms_f_Bytes);

                    var result = jalvador_ScopeOn6(_connection, period_cycles, table_start, table_end, prms_f, (uint)prms.Length);
                    if (result != ErrorCode.Success) { throw new JalvadorConnectionException(result); }
                }
            }
        }
    }
}
