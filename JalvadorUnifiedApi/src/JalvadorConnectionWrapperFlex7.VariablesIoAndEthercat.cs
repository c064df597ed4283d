using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable

    {
        #region API functions

        public void SetMultiTableValues(uint start_index, uint count, double[] values)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            unsafe
            {
                fixed (double* _values = values)
                {
                    ErrorCode nativeError = jalvador_SetMultiTableValues(connection, start_index, count, _values);
                    if (nativeError != ErrorCode.NoError)
                    {
                        throw new JalvadorConnectionException(nativeError);
                    }
                }
            }
        }

        public void GetMultiTableValues(uint start_index, uint count, double[] values)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            unsafe
            {
                fixed (double* _values = values)
                {
                    ErrorCode nativeError = jalvador_GetMultiTableValues(connection, start_index, count, _values);
                    if (nativeError != ErrorCode.NoError)
                    {
                        throw new JalvadorConnectionException(nativeError);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Value of the specified VR variable.
        /// </summary>
        public void SetVrValue(uint index, double value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_SetVrValue(connection, index, value);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets a Jalvador VR variable.
        /// </summary>
        /// <returns>The value read.</returns>
        public double GetVrValue(uint index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            double val;
            ErrorCode nativeError = jalvador_GetVrValue(connection, index, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        public void SetMultiVrValues(uint start_index, uint count, double[] values)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            unsafe
            {
                fixed (double* _values = values)
                {
                    ErrorCode nativeError = jalvador_SetMultiVrValues(connection, start_index, count, _values);
                    if (nativeError != ErrorCode.NoError)
                    {
                        throw new JalvadorConnectionException(nativeError);
                    }
                }
            }
        }

        public void GetMultiVrValues(uint start_index, uint count, double[] values)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            unsafe
            {
                fixed (double* _values = values)
                {
                    ErrorCode nativeError = jalvador_GetMultiVrValues(connection, start_index, count, _values);
                    if (nativeError != ErrorCode.NoError)
                    {
                        throw new JalvadorConnectionException(nativeError);
                    }
                }
            }
        }

        /// <summary>
        /// Inverts the logic of the input if invert is set to true.
        /// </summary>
        public void SetInvertIN(uint input, bool invert)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_SetInvertIN(connection, input, invert);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Reads back the state of the invert flag for the specified input.
        /// </summary>
        public bool GetInvertIN(uint input)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            bool val;
            ErrorCode nativeError = jalvador_GetInvertIN(connection, input, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        public void RapidStop(int mode)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_RapidStop(connection, mode);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        public void Dir(FileCallback handler)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Dir(connection, ToJalvadorHandler(handler), IntPtr.Zero);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the given VR to the given string (UTF-8).
        /// </summary>
        /// <param name="vr">The VR variable to set.</param>
        /// <param name="str">The string to set the VR to.</param>
        public unsafe void SetVrString(uint vr, string str)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _str = StringToByteArray(str))
            {
                ErrorCode nativeError = jalvador_SetVrString(connection, vr, _str);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
            }
        }

        /// <summary>
        /// Gets the full length of the string (always the string length, ignores size deficits).
        /// </summary>
        /// <param name="vr">The VR variable to query.</param>
        /// <returns>The length of the string in the vr.</returns>
        public uint GetVrStringLen(uint vr)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint len;
            ErrorCode nativeError = jalvador_GetVrStringLen(connection, vr, out len);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return len;
        }

        /// <summary>
        /// Gets the string stored at the given VR into the given buffer.
        /// </summary>
        /// <param name="vr">The VR variable.</param>
        /// <param name="buff">The buffer to fill.</param>
        /// <param name="buff_size">The size of the buffer.</param>
        public unsafe void GetVrString(uint vr, Byte* buff, ref uint buff_size)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_GetVrString4a(connection, vr, buff, ref buff_size);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the string stored at the given VR, passing it to the given handler.
        /// </summary>
        /// <param name="vr">The VR variable.</param>
        /// <param name="handler">The callback to handle the data stream</param>
        public void GetVrString(uint vr, StreamHandlerCallback handler)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_GetVrString4b(connection, vr, ToJalvadorHandler(handler), IntPtr.Zero);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the string stored at the given VR.
        /// </summary>
        /// <param name="vr">The VR variable.</param>
        public unsafe string GetVrString(uint vr)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            string result = null;
            StrHandler handler = (IntPtr c, Byte* s, int l) =>
            {
                result = toString(s, l);
            };
            ErrorCode nativeError = jalvador_GetVrString4c(connection, vr, handler, IntPtr.Zero);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Gets the current value of the specified analog input channel (min 0, max 31)
        /// </summary>
        public int GetAIn(uint channel)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            int val;
            ErrorCode nativeError = jalvador_GetAIn(connection, channel, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Returns the current analog out value of the specified channel (min 0, max 7)
        /// On G2/G3 controllers AOUT is reported rounded to 12 bits(0-4095)
        /// </summary>
        public int GetAOut(uint channel)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            int val;
            ErrorCode nativeError = jalvador_GetAOut(connection, channel, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Sets the specified analog output channel (min 0, max 7)
        /// G2/G3 family controllers will round value to 12 bits (0-4095)
        /// </summary>
        public void SetAOut(uint channel, int value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_SetAOut(connection, channel, value);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Returns the combined state from the specified channel range at once
        /// Not available for P3 family controllers
        /// </summary>
        public uint GetDIn(uint firstChannel, uint lastChannel)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint val;
            ErrorCode nativeError = jalvador_GetDIn4(connection, firstChannel, lastChannel, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Returns true if the specified input channel is on, otherwise false
        /// Not available for P3 family controllers
        /// </summary>
        public bool GetDIn(uint channel)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            bool val;
            ErrorCode nativeError = jalvador_GetDIn3(connection, channel, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Combines the state of all available input channels
        /// Not available for P3 family controllers
        /// </summary>
        public uint GetDIn32()
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint val;
            ErrorCode nativeError = jalvador_GetDIn32(connection, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Returns the combined state from the specified channel range at once
        /// Not available for P3 family controllers
        /// </summary>
        public uint GetDOut(uint firstChannel, uint lastChannel)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint val;
            ErrorCode nativeError = jalvador_GetDOut4(connection, firstChannel, lastChannel, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Returns true if the specified output channel is on, otherwise false
        /// Not available for P3 family controllers
        /// </summary>
        public bool GetDOut(uint channel)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            bool val;
            ErrorCode nativeError = jalvador_GetDOut3(connection, channel, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Combines the state of all available output channels
        /// Not available for P3 family controllers
        /// </summary>
        public uint GetDOut32()
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint val;
            ErrorCode nativeError = jalvador_GetDOut32(connection, out val);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return val;
        }

        /// <summary>
        /// Sets a range of output channels to the specified states.
        /// Not available for P3 family controllers
        /// </summary>
        /// <param name="firstChannel">First channel to update.</param>
        /// <param name="lastChannel">Last channel to update.</param>
        /// <param name="states">bit by bit which output to set: 0 means off, 1 means on</param>
        public void SetDOut(uint firstChannel, uint lastChannel, uint states)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_SetDOut4(connection, firstChannel, lastChannel, states);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets selected output channel to specified state
        /// Not available for P3 family controllers
        /// </summary>
        public void SetDOut(uint channel, bool state)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_SetDOut3(connection, channel, state);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets outputs in the range 0 to 31 to the specified states
        /// Not available for P3 family controllers
        /// </summary>
        public void SetDOut32(uint states32)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_SetDOut32(connection, states32);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Stops the specified program(s), wild cards '*' and '?' allowed. Number of programs stopped can be read in VR(159).
        /// </summary>
        public unsafe void StopProgram(string name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _name = StringToByteArray(name))
            {
                ErrorCode nativeError = jalvador_StopProgram2(connection, _name);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
            }
        }

        /// <summary>
        /// Stops the specified process number, wild cards not allowed
        /// </summary>
        public unsafe void StopProgram(string name, int process_number)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _name = StringToByteArray(name))
            {
                ErrorCode nativeError = jalvador_StopProgram3(connection, _name, process_number);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
            }
        }

        /// <summary>
        /// Runs the specified program(s), wild cards '*' and '?' allowed.  Number of programs run can be read in VR(158)
        /// </summary>
        public unsafe void RunProgram(string name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _name = StringToByteArray(name))
            {
                ErrorCode nativeError = jalvador_RunProgram2(connection, _name);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
            }
        }

        /// <summary>
        /// Runs the specified process number, wild cards not allowed.
        /// </summary>
        public unsafe void RunProgram(string name, int process_number)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _name = StringToByteArray(name))
            {
                ErrorCode nativeError = jalvador_RunProgram3(connection, _name, process_number);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
            }
        }

        /// <summary>
        /// Gets the CRC value of the given file on the controller.
        /// </summary>
        /// <param name="name">The file name to query.</param>
        public unsafe UInt16 GetRemoteFileCRC(string name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _name = StringToByteArray(name))
            {
                UInt16 result;
                ErrorCode nativeError = jalvador_GetRemoteFileCRC(connection, _name, out result);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the CRC value of the given local file.
        /// </summary>
        /// <param name="path">The file name to query.</param>
        /// <param name="isBinary">True if the file should be read in binary mode.</param>
        public unsafe UInt16 GetLocalFileCRC(string path, bool isBinary)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _path = StringToByteArray(path))
            {
                UInt16 result;
                ErrorCode nativeError = jalvador_GetLocalFileCRC(connection, _path, isBinary, out result);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
                return result;
            }
        }

        /// <summary>
        /// Checks if the given name exists on the device. Caveat: file name must be complete with path and extension.
        /// </summary>
        /// <param name="name">The file name to query.</param>
        public unsafe FileExistsFlags FileExists(string name)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            fixed (byte* _name = StringToByteArray(name))
            {
                FileExistsFlags result;
                ErrorCode nativeError = jalvador_FileExists(connection, _name, out result);
                if (nativeError != ErrorCode.NoError)
                {
                    throw new JalvadorConnectionException(nativeError);
                }
                return result;
            }
        }

        /// <summary>
        /// Adds an axis to the current DAC moves.
        /// </summary>
        /// <param name="axis">Current axis. i.e. X_AXIS = 0; Y_AXIS = 1; Z_AXIS = 2.</param>
        /// <param name="secondAxis">Second axis. i.e. X_AXIS = 0; Y_AXIS = 1; Z_AXIS = 2.</param>
        public void AddDac(int axis, int secondAxis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_AddDac3(connection, axis, secondAxis);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Adds an axis to the current DAC moves.
        /// </summary>
        /// <param name="secondAxis">Second axis. i.e. X_AXIS = 0; Y_AXIS = 1; Z_AXIS = 2.</param>
        public void AddDac(int secondAxis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_AddDac2(connection, secondAxis);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Adds an axis to Link Axis moves.
        /// </summary>
        /// <param name="axis">Current axis. i.e. X_AXIS = 0; Y_AXIS = 1; Z_AXIS = 2.</param>
        /// <param name="linkAxis">Master link axis. (must have the same dimensions as axis)</param>
        public void AddAx(int axis, int linkAxis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_AddAx3(connection, axis, linkAxis);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Adds an axis to Link Axis moves.
        /// </summary>
        /// <param name="linkAxis">Master link axis. (must have the same dimensions as main axis)</param>
        public void AddAx(int linkAxis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_AddAx2(connection, linkAxis);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Clears all VR variables.
        /// </summary>
        public void ClearVariables()
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_ClearVariables(connection);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Deletes the specified frame group.
        /// </summary>
        /// <param name="group">The number of the group to delete, 0-4.</param>
        public void DeleteFrameGroup(uint group)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_DeleteFrameGroup(connection, group);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Starts the EtherCAT network on the given slot.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="options">The start options (bitflags).</param>
        /// <param name="MAC_retries">The number of retries to try.</param>
        public void Ethercat_StartNetwork(int slot, EthercatStartOption options, uint MAC_retries)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_StartNetwork4(connection, slot, options, MAC_retries);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Starts the EtherCAT network on the given slot.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="options">The start options (bitflags).</param>
        public void Ethercat_StartNetwork(int slot, EthercatStartOption options)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_StartNetwork3(connection, slot, options);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Starts the EtherCAT network on the given slot.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        public void Ethercat_StartNetwork(int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_StartNetwork2(connection, slot);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Stops the network.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        public void Ethercat_StopNetwork(int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_StopNetwork(connection, slot);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the given VR to whether the slave is online (as for Ethercat_CheckSlaveOnline).
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        /// <param name="out_vr_index">The VR to set the value to (checked!).</param>
        public void Ethercat_CheckSlaveOnline_VR(int slot, int slave, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_CheckSlaveOnline_VR(connection, slot, slave, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Checks whether a slave is online.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        public bool Ethercat_CheckSlaveOnline(int slot, int slave)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            bool result;
            ErrorCode nativeError = jalvador_Ethercat_CheckSlaveOnline(connection, slot, slave, out result);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Stores the number of slaves found on the slot into the specified VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="out_vr_index">The VR to return the slave count into (checked!).</param>
        public void Ethercat_CheckNumberOfSlaves_VR(int slot, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_CheckNumberOfSlaves_VR(connection, slot, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the number of slaves on the given slot.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        public uint Ethercat_CheckNumberOfSlaves(int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint result;
            ErrorCode nativeError = jalvador_Ethercat_CheckNumberOfSlaves(connection, slot, out result);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Gets the slave address of the given slave as VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        /// <param name="out_vr_index">The VR to set the value to (checked!).</param>
        public void Ethercat_GetSlaveAddress_VR(int slot, int slave, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetSlaveAddress_VR(connection, slot, slave, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the slave address of the given slave.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        public int Ethercat_GetSlaveAddress(int slot, int slave)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            int result;
            ErrorCode nativeError = jalvador_Ethercat_GetSlaveAddress(connection, slot, slave, out result);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Gets the slave axis of the given slave as VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        /// <param name="out_vr_index">The VR to set the value to (checked!).</param>
        public void Ethercat_GetSlaveAxis_VR(int slot, int slave, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetSlaveAxis_VR(connection, slot, slave, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the slave axis of the given slave.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        public int Ethercat_GetSlaveAxis(int slot, int slave)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            int result;
            ErrorCode nativeError = jalvador_Ethercat_GetSlaveAxis(connection, slot, slave, out result);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Sets the state for the given slot.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="state">The state to set to.</param>
        /// <param name="display">TRUE to display progress in BASIC.</param>
        public void Ethercat_SetState(int slot, EthercatState state, uint display)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetState(connection, slot, state, display);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Reads the current state of the specified module as VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="out_vr_index">The VR to store the state in (checked!).</param>
        public void Ethercat_GetState_VR(int slot, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetState_VR(connection, slot, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Reads the current state of the specified module.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        public EthercatState Ethercat_GetState(int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            EthercatState result;
            ErrorCode nativeError = jalvador_Ethercat_GetState(connection, slot, out result);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Sets registry directly on Slave modules. Writen data are not checked. Please use it very carefully.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        /// <param name="esc_offset">Register start in ESC.</param>
        /// <param name="data_length">Datalength in bytes.</param>
        /// <param name="data">Pointer to a Data Buffer.</param>
        public unsafe void Ethercat_SetSlave_ESC_Register(int slot, int slave, uint esc_offset, uint data_length, Byte* data)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetSlave_ESC_Register(connection, slot, slave, esc_offset, data_length, data);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets registry directly from Slave modules. Readed data are not checked. Please use it very carefully.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="slave">The slave to query for.</param>
        /// <param name="esc_offset">Register start in ESC.</param>
        /// <param name="data_length">Datalength in bytes.</param>
        /// <param name="out_vr_index">Start of VRs to store read data in (checked!), integer data.</param>
        public void Ethercat_GetSlave_ESC_Register(int slot, int slave, uint esc_offset, uint data_length, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetSlave_ESC_Register(connection, slot, slave, esc_offset, data_length, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sends the reset sequence to the given axis.
        /// </summary>
        /// <param name="axis">The axis to reset.</param>
        /// <param name="mode">The reset mode.</param>
        /// <param name="timeout">The timeout to use.</param>
        public void Ethercat_SendResetSequence(int axis, uint mode, uint timeout)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SendResetSequence4(connection, axis, mode, timeout);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sends the reset sequence to the given axis.
        /// </summary>
        /// <param name="axis">The axis to reset.</param>
        /// <param name="mode">The reset mode.</param>
        public void Ethercat_SendResetSequence(int axis, uint mode)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SendResetSequence3(connection, axis, mode);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sends the reset sequence to the given axis.
        /// </summary>
        /// <param name="axis">The axis to reset.</param>
        public void Ethercat_SendResetSequence(int axis)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SendResetSequence2(connection, axis);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the state transition mask and trigger pattern to the data at the VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="addr">The slave (0-15) or the ECAT position*100 (valid values from 100-65535).</param>
        /// <param name="vr_index">The VR to store the data from (checked!).</param>
        public void Ethercat_SetStatusMaskAndTriggerPattern_VR(int slot, int addr, uint vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetStatusMaskAndTriggerPattern_VR(connection, slot, addr, vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the state transition mask and trigger pattern to the given data.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="addr">The slave (0-15) or the ECAT position*100 (valid values from 100-65535).</param>
        /// <param name="mask">A mask filtering flags to extract to pattern bits.</param>
        /// <param name="trigger_pattern">The expected values for the masked flags.</param>
        public void Ethercat_SetStatusMaskAndTriggerPattern(int slot, int addr, uint mask, uint trigger_pattern)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetStatusMaskAndTriggerPattern(connection, slot, addr, mask, trigger_pattern);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the state transition mask and trigger pattern and stores the data at the VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="addr">The slave (0-15) or the ECAT position*100 (valid values from 100-65535).</param>
        /// <param name="out_vr_index">The VR to store the data in (checked!).</param>
        public void Ethercat_GetStatusMaskAndTriggerPattern_VR(int slot, int addr, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetStatusMaskAndTriggerPattern_VR(connection, slot, addr, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Gets the state transition mask and trigger pattern for a given slave.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="addr">The slave (0-15) or the ECAT position*100 (valid values from 100-65535).</param>
        /// <param name="mask">A mask filtering flags to extract to pattern bits.</param>
        /// <param name="trigger_pattern">The expected values for the masked flags.</param>
        public void Ethercat_GetStatusMaskAndTriggerPattern(int slot, int addr, ref uint mask, ref uint trigger_pattern)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetStatusMaskAndTriggerPattern(connection, slot, addr, ref mask, ref trigger_pattern);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Prints out all supported modules and attached slaves.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        public void Ethercat_DisplayNetworkConfig(int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_DisplayNetworkConfig(connection, slot);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the SYNC0 start time according to the value in the given vr.
        /// </summary>
        /// <param name="vr_index">The VR storing the value.</param>
        public void Ethercat_SetSync0StartTime_VR(uint vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetSync0StartTime_VR(connection, vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the SYNC0 start time according to the given value.
        /// </summary>
        /// <param name="offset">The offset to use.</param>
        public void Ethercat_SetSync0StartTime(int offset)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetSync0StartTime(connection, offset);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the distributed clock mode, using the value in the given VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="function">The function to use.</param>
        /// <param name="vr_index">The VR containing the values to use (checked!).</param>
        public void Ethercat_SetDistrClockMaster_VR(int slot, uint function, uint vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetDistrClockMaster_VR(connection, slot, function, vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the distributed clock mode according to the given value.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="function">The function to use.</param>
        /// <param name="value">The given values to set.</param>
        public void Ethercat_SetDistrClockMaster(int slot, uint function, uint value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetDistrClockMaster(connection, slot, function, value);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Sets the emergency message control mode.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="mode">The emergency message control mode.</param>
        public void Ethercat_SetEmergencyMsgControl(int slot, uint mode)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_SetEmergencyMsgControl(connection, slot, mode);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Stores the emergency message control mode as VR.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="out_vr_index">The VR to store the mode in (checked!).</param>
        public void Ethercat_GetEmergencyMsgControl_VR(int slot, uint out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_GetEmergencyMsgControl_VR(connection, slot, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Queries the emergency message control mode.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        public uint Ethercat_GetEmergencyMsgControl(int slot)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            uint result;
            ErrorCode nativeError = jalvador_Ethercat_GetEmergencyMsgControl(connection, slot, out result);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
            return result;
        }

        /// <summary>
        /// Reads an object of the given type at the given address in the Sdo range.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="address">The slave address of the slave queried.</param>
        /// <param name="object_index">The (hex) object index of the dictionairy to query.</param>
        /// <param name="object_subindex">The (hex) subindex of the dictionairy to query.</param>
        /// <param name="type">The data type stored at the address.</param>
        /// <param name="out_vr_index">The VR to store the read data in.</param>
        public void Ethercat_CoRead(int slot, int address, UInt16 object_index, byte object_subindex, Co_ObjectType type, int out_vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_CoRead(connection, slot, address, object_index, object_subindex, type, out_vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Writes an object of the given type at the given address in the Sdo range.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="address">The slave address of the slave queried.</param>
        /// <param name="object_index">The (hex) object index of the dictionairy to query.</param>
        /// <param name="object_subindex">The (hex) subindex of the dictionairy to query.</param>
        /// <param name="type">The data type stored at the address.</param>
        /// <param name="vr_index">The VR to get the written data from.</param>
        public void Ethercat_CoWrite_VR(int slot, int address, UInt16 object_index, byte object_subindex, Co_ObjectType type, uint vr_index)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_CoWrite_VR(connection, slot, address, object_index, object_subindex, type, vr_index);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        /// <summary>
        /// Writes an object of the given type at the given address in the Sdo range.
        /// </summary>
        /// <param name="slot">The slot address of the ECAT network.</param>
        /// <param name="address">The slave address of the slave queried.</param>
        /// <param name="object_index">The (hex) object index of the dictionairy to query.</param>
        /// <param name="object_subindex">The (hex) subindex of the dictionairy to query.</param>
        /// <param name="type">The data type stored at the address.</param>
        /// <param name="value">The value to write.</param>
        public void Ethercat_CoWrite_Value(int slot, int address, UInt16 object_index, byte object_subindex, Co_ObjectType type, long value)
        {
            IntPtr connection = _connection;
            if (connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            ErrorCode nativeError = jalvador_Ethercat_CoWrite_Value7a(connection, slot, address, object_index, object_subindex, type, value);
            if (nativeError != ErrorCode.NoError)
            {
                throw new JalvadorConnectionException(nativeError);
            }
        }

        #endregion
    }

}
