using System;
using System.Diagnostics;

namespace Jalvador.UnifiedApi
{
    partial class JalvadorConnectionWrapperFlex7:JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        /// <summary>
        ///Read-only parameter containing the address of the IP default gateway router, as set by ipconfig.
        /// </summary>
        public uint GetSystemParameter_IP_GATEWAY()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_GATEWAY(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the address of the IP default gateway router, as set by ipconfig.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_GATEWAY. Value is meeasured in</param>
        public void SetSystemParameter_IP_GATEWAY(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_GATEWAY(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter containing the 48-bit MAC (Media Access Control) ethernet address. The six bytes are
        ///packaged with the first byte as the least significant byte of the value. The other bytes are in order up to the
        ///sixth byte, with which is occupies the most significant byte of the value.
        /// </summary>
        public ulong GetSystemParameter_IP_MAC()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            ulong __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_MAC(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the 48-bit MAC (Media Access Control) ethernet address. The six bytes are
        ///packaged with the first byte as the least significant byte of the value. The other bytes are in order up to the
        ///sixth byte, with which is occupies the most significant byte of the value.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_MAC. Value is meeasured in</param>
        public void SetSystemParameter_IP_MAC(ulong value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_MAC(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter describing the memory configuration as 5 4-bit R nibbles starting at bit 20. 0xF(F) is no
        ///RAM, xE(E) is CompactFlash, x7(7) is DDR external memory.
        /// </summary>
        public uint GetSystemParameter_IP_MEMORY_CONFIG()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_MEMORY_CONFIG(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter describing the memory configuration as 5 4-bit R nibbles starting at bit 20. 0xF(F) is no
        ///RAM, xE(E) is CompactFlash, x7(7) is DDR external memory.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_MEMORY_CONFIG. Value is meeasured in</param>
        public void SetSystemParameter_IP_MEMORY_CONFIG(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_MEMORY_CONFIG(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter containing the network mask, as set by ipconfig.
        /// </summary>
        public uint GetSystemParameter_IP_NETMASK()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_NETMASK(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the network mask, as set by ipconfig.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_NETMASK. Value is meeasured in</param>
        public void SetSystemParameter_IP_NETMASK(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_NETMASK(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Defines how IP is configured, Low byte contains configuration settings. Possible values;
        ///0 IP allocated manually in the configuration file
        ///1 IP allocated by a DHCP server on the network
        ///2 IP allocated by AutoIP
        /// </summary>
        public uint GetSystemParameter_IP_PROTOCOL_CONFIG()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_PROTOCOL_CONFIG(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Defines how IP is configured, Low byte contains configuration settings. Possible values;
        ///0 IP allocated manually in the configuration file
        ///1 IP allocated by a DHCP server on the network
        ///2 IP allocated by AutoIP
        /// </summary>
        /// <param name="">The value to be set for parameter IP_PROTOCOL_CONFIG. Value is meeasured in</param>
        public void SetSystemParameter_IP_PROTOCOL_CONFIG(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_PROTOCOL_CONFIG(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Enable or disable TCP socket communications on the Ethernet interface. A value of zero disables TCP/IP.
        ///Any non-zero value enables TCP/IP server connections. A read will report the current state of the IP enable;
        ///0 TCP/IP disabled
        ///1 TCP-IP enabled
        /// </summary>
        public uint GetSystemParameter_IP_PROTOCOL_CTRL()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_PROTOCOL_CTRL(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Enable or disable TCP socket communications on the Ethernet interface. A value of zero disables TCP/IP.
        ///Any non-zero value enables TCP/IP server connections. A read will report the current state of the IP enable;
        ///0 TCP/IP disabled
        ///1 TCP-IP enabled
        /// </summary>
        /// <param name="">The value to be set for parameter IP_PROTOCOL_CTRL. Value is meeasured in</param>
        public void SetSystemParameter_IP_PROTOCOL_CTRL(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_PROTOCOL_CTRL(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the timeout for TCP/IP communications. The timeout is the period that the
        ///controller will hold a TCP/IP connection that is open without sending or receiving a command. This parameter
        ///can be set to prevent denial of service on host devices that have limited connections or frequently open and close
        ///network ports on the controller.
        /// </summary>
        public ulong GetSystemParameter_IP_TCP_TIMEOUT()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            ulong __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_TCP_TIMEOUT(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the timeout for TCP/IP communications. The timeout is the period that the
        ///controller will hold a TCP/IP connection that is open without sending or receiving a command. This parameter
        ///can be set to prevent denial of service on host devices that have limited connections or frequently open and close
        ///network ports on the controller.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_TCP_TIMEOUT. Value is meeasured in</param>
        public void SetSystemParameter_IP_TCP_TIMEOUT(ulong value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_TCP_TIMEOUT(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the TCP/IP transmit threshold. The value in this parameter determines the
        ///minimum number of bytes in the output buffer before TCP/IP transmission is initiated by the controller.
        ///Increasing this value can reduce the overhead of transmitting data, especially for telnet. Brief messages will be
        ///held back by the value of IP_TCP_TX_TIMEOUT in that case.
        /// </summary>
        public uint GetSystemParameter_IP_TCP_TX_THRESHOLD()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_TCP_TX_THRESHOLD(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the TCP/IP transmit threshold. The value in this parameter determines the
        ///minimum number of bytes in the output buffer before TCP/IP transmission is initiated by the controller.
        ///Increasing this value can reduce the overhead of transmitting data, especially for telnet. Brief messages will be
        ///held back by the value of IP_TCP_TX_TIMEOUT in that case.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_TCP_TX_THRESHOLD. Value is meeasured in</param>
        public void SetSystemParameter_IP_TCP_TX_THRESHOLD(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_TCP_TX_THRESHOLD(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the TCP/IP transmit timeout in milliseconds. This is the maximum time delay
        ///before data held in the output buffer by the IP_TCP_TX_THRESHOLD parameter is transmitted, if not
        ///accumulated to the threshold level.
        /// </summary>
        public uint GetSystemParameter_IP_TCP_TX_TIMEOUT()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_IP_TCP_TX_TIMEOUT(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the TCP/IP transmit timeout in milliseconds. This is the maximum time delay
        ///before data held in the output buffer by the IP_TCP_TX_THRESHOLD parameter is transmitted, if not
        ///accumulated to the threshold level.
        /// </summary>
        /// <param name="">The value to be set for parameter IP_TCP_TX_TIMEOUT. Value is meeasured in</param>
        public void SetSystemParameter_IP_TCP_TX_TIMEOUT(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_IP_TCP_TX_TIMEOUT(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter for reading the maximum axis. It equals NAXES at first.
        /// </summary>
        public int GetSystemParameter_LAST_AXIS()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_LAST_AXIS(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter for reading the maximum axis. It equals NAXES at first.
        /// </summary>
        /// <param name="">The value to be set for parameter LAST_AXIS. Value is meeasured in</param>
        public void SetSystemParameter_LAST_AXIS(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_LAST_AXIS(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Allows the transmit delay on the outgoing Modbus command to be programmed
        /// </summary>
        public ushort GetSystemParameter_MODBUS_TX_DELAY()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            ushort __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_MODBUS_TX_DELAY(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Allows the transmit delay on the outgoing Modbus command to be programmed
        /// </summary>
        /// <param name="">The value to be set for parameter MODBUS_TX_DELAY. Value is meeasured in</param>
        public void SetSystemParameter_MODBUS_TX_DELAY(ushort value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_MODBUS_TX_DELAY(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Function returns zero if there is no motion error (FE), otherwise it returns the axes mask with the axes 1-16
        ///corresponding to bits 0-15 set in the case of a motion error. Thus if axes 1 to 3 have a follow error condition, the
        ///parameter will return the decimal value 0000000007.
        ///As axis following errors occur an axis status flag (SFE) is set.
        /// </summary>
        public ulong GetSystemParameter_MOTION_ERROR()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            ulong __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_MOTION_ERROR(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the current PROCESS mode;
        ///0 = Mode 0
        ///1 = Mode 1
        ///2 = Mode 2
        /// </summary>
        public short GetSystemParameter_MPE_MODE()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            short __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_MPE_MODE(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the total number of configured digital outputs.
        /// </summary>
        public uint GetSystemParameter_NOP()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_NOP(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the total number of configured digital inputs.
        /// </summary>
        public uint GetSystemParameter_NIN()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_NIN(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the total number of digital IO.
        /// </summary>
        public uint GetSystemParameter_NIO()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_NIO(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the total number of digital IO.
        /// </summary>
        /// <param name="">The value to be set for parameter NIO. Value is meeasured in</param>
        public void SetSystemParameter_NIO(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_NIO(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-Only parameter containing the total number of configured analog inputs.
        /// </summary>
        public uint GetSystemParameter_N_ANA_IN()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_N_ANA_IN(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-Only parameter containing the total number of configured analog outputs.
        /// </summary>
        public uint GetSystemParameter_N_ANA_OUT()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_N_ANA_OUT(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the number of the program that is run whenever a file is transferred via the
        ///compact flash card slot.
        /// </summary>
        public int GetSystemParameter_PCMCAT_PROC()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_PCMCAT_PROC(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the number of the program that is run whenever a file is transferred via the
        ///compact flash card slot.
        /// </summary>
        /// <param name="">The value to be set for parameter PCMCAT_PROC. Value is meeasured in</param>
        public void SetSystemParameter_PCMCAT_PROC(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_PCMCAT_PROC(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the PLC BITS3x values that are polled over the network via Dual-Ported RAM.
        /// </summary>
        public int GetSystemParameter_PLC_CONFIG()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_PLC_CONFIG(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the PLC BITS3x values that are polled over the network via Dual-Ported RAM.
        /// </summary>
        /// <param name="">The value to be set for parameter PLC_CONFIG. Value is meeasured in</param>
        public void SetSystemParameter_PLC_CONFIG(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_PLC_CONFIG(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter containing the bit-mask of PLC Task Errors. Bit 0 corresponds to PLC 0, etc.
        /// </summary>
        public long GetSystemParameter_PLC_ERROR()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            long __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_PLC_ERROR(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the bit-mask of PLC overflows. Bit 0 corresponds to PLC 0, etc.
        /// </summary>
        public long GetSystemParameter_PLC_OVERFLOW()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            long __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_PLC_OVERFLOW(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the bit-mask of running PLC tasks. Bit 0 corresponds to PLC 0, etc.
        /// </summary>
        public long GetSystemParameter_PLC_RUN()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            long __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_PLC_RUN(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the program number run by a remote program load (DPRAM).
        /// </summary>
        public int GetSystemParameter_REMOTE_PROC()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_REMOTE_PROC(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the program number run by a remote program load (DPRAM).
        /// </summary>
        /// <param name="">The value to be set for parameter REMOTE_PROC. Value is meeasured in</param>
        public void SetSystemParameter_REMOTE_PROC(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_REMOTE_PROC(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write, bit-mapped parameter to control task execution order and task priority. Possible values;
        ///0 = PLCs have higher priority than BGTASKS. No conditional task class available.
        ///1 = BGTASKS have higher priority than PLCs. No conditional task class available.
        ///2 = PLCs have higher priority than BGTASKS. Conditional task class enabled.
        ///3 = BGTASKS have higher priority than PLCs. Conditional task class enabled.
        ///4 = PLCs have higher priority than BGTASKS. Conditional task has higher priority than PLCs.
        ///5 = PLCs have higher priority than BGTASKS. Conditional task has higher priority than BGTASKS.
        ///6 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives).
        ///7 = BGTASKS have higher priority than PLCs. No floating point mode (older sercos drives).
        ///8 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives). Conditional task
        ///class enabled.
        ///9 = BGTASKS have higher priority than PLCs. No floating point mode (older sercos drives). Conditional task
        ///class enabled.
        ///10 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives). Conditional task
        ///has higher priority than PLCs.
        ///11 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives). Conditional task
        ///has higher priority than BGTASKS.
        /// </summary>
        public uint GetSystemParameter_SCHEDULE_TYPE()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SCHEDULE_TYPE(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write, bit-mapped parameter to control task execution order and task priority. Possible values;
        ///0 = PLCs have higher priority than BGTASKS. No conditional task class available.
        ///1 = BGTASKS have higher priority than PLCs. No conditional task class available.
        ///2 = PLCs have higher priority than BGTASKS. Conditional task class enabled.
        ///3 = BGTASKS have higher priority than PLCs. Conditional task class enabled.
        ///4 = PLCs have higher priority than BGTASKS. Conditional task has higher priority than PLCs.
        ///5 = PLCs have higher priority than BGTASKS. Conditional task has higher priority than BGTASKS.
        ///6 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives).
        ///7 = BGTASKS have higher priority than PLCs. No floating point mode (older sercos drives).
        ///8 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives). Conditional task
        ///class enabled.
        ///9 = BGTASKS have higher priority than PLCs. No floating point mode (older sercos drives). Conditional task
        ///class enabled.
        ///10 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives). Conditional task
        ///has higher priority than PLCs.
        ///11 = PLCs have higher priority than BGTASKS. No floating point mode (older sercos drives). Conditional task
        ///has higher priority than BGTASKS.
        /// </summary>
        /// <param name="">The value to be set for parameter SCHEDULE_TYPE. Value is meeasured in</param>
        public void SetSystemParameter_SCHEDULE_TYPE(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SCHEDULE_TYPE(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter controlling the number of cycles over which the average and peak latency of the system is
        ///calculated and displayed in the web browser and status screens. The cycle count is expressed as a power of 2 from
        ///0 to 15.
        /// </summary>
        public int GetSystemParameter_SCOPE_CYCLE_COUNT()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SCOPE_CYCLE_COUNT(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter controlling the number of cycles over which the average and peak latency of the system is
        ///calculated and displayed in the web browser and status screens. The cycle count is expressed as a power of 2 from
        ///0 to 15.
        /// </summary>
        /// <param name="">The value to be set for parameter SCOPE_CYCLE_COUNT. Value is meeasured in</param>
        public void SetSystemParameter_SCOPE_CYCLE_COUNT(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SCOPE_CYCLE_COUNT(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the Scope start delay after trigger event.
        /// </summary>
        public long GetSystemParameter_SCOPE_DELAY()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            long __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SCOPE_DELAY(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the Scope start delay after trigger event.
        /// </summary>
        /// <param name="">The value to be set for parameter SCOPE_DELAY. Value is meeasured in</param>
        public void SetSystemParameter_SCOPE_DELAY(long value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SCOPE_DELAY(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the number of Variables recorded by Scope. The maximum value is defined by
        ///MAX_SCOPE_POS.
        /// </summary>
        public int GetSystemParameter_SCOPE_POS()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SCOPE_POS(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the number of Variables recorded by Scope. The maximum value is defined by
        ///MAX_SCOPE_POS.
        /// </summary>
        /// <param name="">The value to be set for parameter SCOPE_POS. Value is meeasured in</param>
        public void SetSystemParameter_SCOPE_POS(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SCOPE_POS(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the number of the Variable acting as a Scope trigger.
        /// </summary>
        public int GetSystemParameter_SCOPE_TRIGGER_POS()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SCOPE_TRIGGER_POS(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the serial number of the controller.
        /// </summary>
        public int GetSystemParameter_SERIAL_NUMBER()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SERIAL_NUMBER(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the serial number of the controller.
        /// </summary>
        /// <param name="">The value to be set for parameter SERIAL_NUMBER. Value is meeasured in</param>
        public void SetSystemParameter_SERIAL_NUMBER(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SERIAL_NUMBER(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the number of uS for which the servo cycle is held off after the sample has been
        ///taken. This parameter allows the user to specify a time at which controller operations should be started. Thus, a
        ///precise time between PLC execution and servo loop processing can be determined.
        /// </summary>
        public int GetSystemParameter_SERVO_OFFSET()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SERVO_OFFSET(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the number of uS for which the servo cycle is held off after the sample has been
        ///taken. This parameter allows the user to specify a time at which controller operations should be started. Thus, a
        ///precise time between PLC execution and servo loop processing can be determined.
        /// </summary>
        /// <param name="">The value to be set for parameter SERVO_OFFSET. Value is meeasured in</param>
        public void SetSystemParameter_SERVO_OFFSET(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SERVO_OFFSET(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter containing the servo update time in microseconds. It can take the values defined below,
        ///with the default value being 1000 microseconds (1 millisecond). The update time should be set to be slightly
        ///longer than required by the complexity of the system commands and users programs being run.
        /// </summary>
        public int GetSystemParameter_SERVO_PERIOD()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SERVO_PERIOD(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing the servo update time in microseconds. It can take the values defined below,
        ///with the default value being 1000 microseconds (1 millisecond). The update time should be set to be slightly
        ///longer than required by the complexity of the system commands and users programs being run.
        /// </summary>
        /// <param name="">The value to be set for parameter SERVO_PERIOD. Value is meeasured in</param>
        public void SetSystemParameter_SERVO_PERIOD(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SERVO_PERIOD(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///When a bit is set in this parameter (read-write), the corresponding System Error is then inoperative.
        /// </summary>
        public uint GetSystemParameter_SYSTEM_ERROR_MASK()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SYSTEM_ERROR_MASK(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///When a bit is set in this parameter (read-write), the corresponding System Error is then inoperative.
        /// </summary>
        /// <param name="">The value to be set for parameter SYSTEM_ERROR_MASK. Value is meeasured in</param>
        public void SetSystemParameter_SYSTEM_ERROR_MASK(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SYSTEM_ERROR_MASK(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter containing the percentage of available Servo cycle time taken at the current moment.
        /// </summary>
        public uint GetSystemParameter_SYSTEM_LOAD()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SYSTEM_LOAD(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the peak servo system load.
        /// </summary>
        public uint GetSystemParameter_SYSTEM_LOAD_MAX()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_SYSTEM_LOAD_MAX(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing peak servo system load.
        /// </summary>
        /// <param name="">The value to be set for parameter SYSTEM_LOAD_MAX. Value is meeasured in</param>
        public void SetSystemParameter_SYSTEM_LOAD_MAX(uint value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_SYSTEM_LOAD_MAX(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write parameter defines a program that is run to decode files transferred between the controller and the web
        ///browser.
        /// </summary>
        public int GetSystemParameter_TEXT_FILE_LOADER_PROC()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_TEXT_FILE_LOADER_PROC(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter defines a program that is run to decode files transferred between the controller and the web
        ///browser.
        /// </summary>
        /// <param name="">The value to be set for parameter TEXT_FILE_LOADER_PROC. Value is meeasured in</param>
        public void SetSystemParameter_TEXT_FILE_LOADER_PROC(int value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetSystemParameter_TEXT_FILE_LOADER_PROC(c, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-only parameter containing the system stack-size.
        /// </summary>
        public int GetSystemParameter_TSIZE()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_TSIZE(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the state of the power-amplifiers, no contacts, max speed errors, etc. for each
        ///axis. The unit error is the logical OR of UNITn_ERROR parameters.
        /// </summary>
        public uint GetSystemParameter_UNIT_ERROR()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            uint __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_UNIT_ERROR(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the firmware version running on the controller.
        /// </summary>
        public double GetSystemParameter_VERSION()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            double __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_VERSION(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        public int GetSystemParameter_VRSIZE()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_VRSIZE(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-only parameter containing the total number of PLC program slots on a controller.
        /// </summary>
        public short GetSystemParameter_PROCNUMBER()
        {
            IntPtr c = _connection;
            ErrorCode __err;
            short __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetSystemParameter_PROCNUMBER(c, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing axis acceleration in units of counts/ms^2.
        /// </summary>
        /// <param name="axis">The index of the axis to get ACCEL.</param>
        public double GetAxisParameter_ACCEL(Int32 axis)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            double __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetAxisParameter_ACCEL(c, axis, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write parameter containing axis acceleration in units of counts/ms^2.
        /// </summary>
        /// <param name="axis">The index of the axis to set ACCEL.</param>
        /// <param name="">The value to be set for parameter ACCEL. Value is meeasured in counts/ms^2.</param>
        public void SetAxisParameter_ACCEL(Int32 axis, double value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetAxisParameter_ACCEL(c, axis, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write axis parameter describing the axis number of the additional axis.
        /// </summary>
        /// <param name="axis">The index of the axis to get ADDAX_AXIS.</param>
        public int GetAxisParameter_ADDAX_AXIS(Int32 axis)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            int __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetAxisParameter_ADDAX_AXIS(c, axis, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write axis parameter defining axis velocity feed forward as a percentage of velocity loop output to drive
        ///feedback value.
        /// </summary>
        /// <param name="axis">The index of the axis to get AFF_GAIN.</param>
        public double GetAxisParameter_AFF_GAIN(Int32 axis)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            double __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetAxisParameter_AFF_GAIN(c, axis, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write axis parameter defining axis velocity feed forward as a percentage of velocity loop output to drive
        ///feedback value.
        /// </summary>
        /// <param name="axis">The index of the axis to set AFF_GAIN.</param>
        /// <param name="">The value to be set for parameter AFF_GAIN. Value is meeasured in</param>
        public void SetAxisParameter_AFF_GAIN(Int32 axis, double value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetAxisParameter_AFF_GAIN(c, axis, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write axis parameter describing the type of feedback and drive device connected to a given axis. The
        ///parameter is stored in flash and is automatically downloaded by the system on restart.
        /// </summary>
        /// <param name="axis">The index of the axis to get ATYPE.</param>
        public AxisType GetAxisParameter_ATYPE(Int32 axis)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            AxisType __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetAxisParameter_ATYPE(c, axis, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write axis parameter describing the type of feedback and drive device connected to a given axis. The
        ///parameter is stored in flash and is automatically downloaded by the system on restart.
        /// </summary>
        /// <param name="axis">The index of the axis to set ATYPE.</param>
        /// <param name="">The value to be set for parameter ATYPE. Value is meeasured in</param>
        public void SetAxisParameter_ATYPE(Int32 axis, AxisType value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetAxisParameter_ATYPE(c, axis, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
        /// <summary>
        ///Read-write axis parameter containing axis acceleration in units of counts/ms^2.
        /// </summary>
        /// <param name="axis">The index of the axis to get AXIS_ACCEL.</param>
        public double GetAxisParameter_AXIS_ACCEL(Int32 axis)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            double __value;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_GetAxisParameter_AXIS_ACCEL(c, axis, out __value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
            return __value;
        }
        /// <summary>
        ///Read-write axis parameter containing axis acceleration in units of counts/ms^2.
        /// </summary>
        /// <param name="axis">The index of the axis to set AXIS_ACCEL.</param>
        /// <param name="">The value to be set for parameter AXIS_ACCEL. Value is meeasured in counts/ms^2.</param>
        public void SetAxisParameter_AXIS_ACCEL(Int32 axis, double value)
        {
            IntPtr c = _connection;
            ErrorCode __err;
            if (c == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            __err = jalvador_SetAxisParameter_AXIS_ACCEL(c, axis, value);
            if (__err != 0)
            {
                throw new JalvadorConnectionException(__err);
            }
        }
    }
}
