/*
 * Exposes controller system parameters and per-axis parameters as typed get and set methods over a
 * native connection handle. Every method takes the same path: it reads the shared _connection
 * handle into a local, throws JalvadorConnectionException with ErrorCode.ConnectionContext if that
 * handle is IntPtr.Zero, calls the matching jalvador_ native function, and throws with the
 * returned code if it is nonzero. Getters receive their value through an out parameter and return
 * it only after a zero code. Setters forward their argument unchanged. No method here assigns
 * _connection, so the handle must already be set before any of them is called.
 */
using System;
namespace Jalvador.UnifiedApi
{
	internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
	{
		/// <summary>
		/// Returns the 32-bit IP_ADDRESS value exactly as the native call wrote it. No byte-order
		/// change or text formatting happens here, so any conversion to dotted form is left to the
		/// caller.
		/// </summary>
		public uint GetSystemParameter_IP_ADDRESS()
		{
			// The field is copied once so the zero check and the native call see the same handle,
			// even if another thread reassigns _connection in between. Reading the field twice
			// could pass the check and then hand a different, possibly zero, handle to native
			// code.
			IntPtr connection = _connection;
			// A zero handle is rejected before any native call is made. The exception carries the
			// fixed ConnectionContext code rather than a code produced by the native layer.
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			// The type of pVal is inferred from the native declaration's out parameter. Its
			// content is meaningful only when the returned code is zero.
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_ADDRESS(connection, out var pVal);
			// Zero is the only code treated as success. Any other value, whatever it means,
			// becomes the exception's code, and the out value is discarded.
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// The whole uint range, 0 to 4294967295, is accepted here without checks. Whether a given
		/// address is acceptable is decided only by the code the native call returns.
		/// </summary>
		public void SetSystemParameter_IP_ADDRESS(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			// The returned code is the only signal of the outcome. When this method returns
			// normally, the native call has reported zero.
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_ADDRESS(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Follows the same path as the address getter. The 32-bit gateway value is returned
		/// untouched.
		/// </summary>
		public uint GetSystemParameter_IP_GATEWAY()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_GATEWAY(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the gateway value as is. Nothing here checks that it belongs to the same subnet
		/// as the address or netmask; each parameter is written by its own native call.
		/// </summary>
		public void SetSystemParameter_IP_GATEWAY(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_GATEWAY(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Unlike the 32-bit address parameters, IP_MAC is carried in a 64-bit ulong. All 64 bits
		/// are returned exactly as the native call filled them.
		/// </summary>
		public ulong GetSystemParameter_IP_MAC()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_MAC(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// No masking of upper bits is done here. A value such as 0xFFFFFFFFFFFFFFFF reaches the
		/// native call unchanged, and only its returned code decides whether the write stands.
		/// </summary>
		public void SetSystemParameter_IP_MAC(ulong value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_MAC(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the IP_MEMORY_CONFIG word unaltered, as an unsigned 32-bit value.
		/// </summary>
		public uint GetSystemParameter_IP_MEMORY_CONFIG()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_MEMORY_CONFIG(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Writes the whole 32-bit word in one call. Nothing here merges the new value with the
		/// current one.
		/// </summary>
		public void SetSystemParameter_IP_MEMORY_CONFIG(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_MEMORY_CONFIG(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the netmask as a raw uint, in the same form as the address and gateway getters.
		/// </summary>
		public uint GetSystemParameter_IP_NETMASK()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_NETMASK(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Any uint is forwarded, including values whose set bits are not contiguous. No mask shape
		/// is checked on this side.
		/// </summary>
		public void SetSystemParameter_IP_NETMASK(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_NETMASK(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the IP_PROTOCOL_CONFIG word as a uint, without interpreting it.
		/// </summary>
		public uint GetSystemParameter_IP_PROTOCOL_CONFIG()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_PROTOCOL_CONFIG(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Replaces the whole configuration word. To change part of it, a caller must read it,
		/// modify it and write it back as two separate native calls, and nothing here locks between
		/// them.
		/// </summary>
		public void SetSystemParameter_IP_PROTOCOL_CONFIG(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_PROTOCOL_CONFIG(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the IP_PROTOCOL_CTRL word as the native call reports it.
		/// </summary>
		public uint GetSystemParameter_IP_PROTOCOL_CTRL()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_PROTOCOL_CTRL(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the control word unchanged. As with the other setters, a nonzero native code
		/// raises the exception and nothing is retried.
		/// </summary>
		public void SetSystemParameter_IP_PROTOCOL_CTRL(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_PROTOCOL_CTRL(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// IP_TCP_TIMEOUT is a 64-bit ulong, while IP_TCP_TX_TIMEOUT is a 32-bit uint, so the two
		/// timeouts cannot be exchanged without conversion.
		/// </summary>
		public ulong GetSystemParameter_IP_TCP_TIMEOUT()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_TCP_TIMEOUT(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Accepts the full ulong range. Copying this value into the uint TX timeout needs an
		/// explicit cast; in an unchecked context 4294967296 becomes 0 there.
		/// </summary>
		public void SetSystemParameter_IP_TCP_TIMEOUT(ulong value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_TCP_TIMEOUT(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the TX threshold as a uint, unscaled.
		/// </summary>
		public uint GetSystemParameter_IP_TCP_TX_THRESHOLD()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_TCP_TX_THRESHOLD(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the threshold unchanged. Zero is passed like any other value, with no special
		/// case here.
		/// </summary>
		public void SetSystemParameter_IP_TCP_TX_THRESHOLD(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_TCP_TX_THRESHOLD(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the 32-bit TX timeout. Its width differs from the ulong IP_TCP_TIMEOUT above.
		/// </summary>
		public uint GetSystemParameter_IP_TCP_TX_TIMEOUT()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_IP_TCP_TX_TIMEOUT(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards value unchanged. A ulong source wider than 32 bits must be narrowed by the
		/// caller before this call.
		/// </summary>
		public void SetSystemParameter_IP_TCP_TX_TIMEOUT(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_IP_TCP_TX_TIMEOUT(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// LAST_AXIS is a signed int, so a negative value such as -1 can be returned exactly as the
		/// native call reports it.
		/// </summary>
		public int GetSystemParameter_LAST_AXIS()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_LAST_AXIS(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// A negative or very large axis number is forwarded as is. Any range rule is enforced only
		/// through the native call's returned code.
		/// </summary>
		public void SetSystemParameter_LAST_AXIS(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_LAST_AXIS(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// MODBUS_TX_DELAY is a 16-bit ushort, so the returned value lies between 0 and 65535.
		/// </summary>
		public ushort GetSystemParameter_MODBUS_TX_DELAY()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_MODBUS_TX_DELAY(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Values above 65535 cannot reach this method. Casting an int 70000 to ushort in an
		/// unchecked context yields 70000 − 65536 = 4464, and 4464 is what gets sent.
		/// </summary>
		public void SetSystemParameter_MODBUS_TX_DELAY(ushort value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_MODBUS_TX_DELAY(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the 64-bit MOTION_ERROR value. Every bit is passed through, so the caller can
		/// test any bit position from 0 to 63.
		/// </summary>
		public ulong GetSystemParameter_MOTION_ERROR()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_MOTION_ERROR(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// MPE_MODE arrives as a signed 16-bit short, ranging from −32768 to 32767.
		/// </summary>
		public short GetSystemParameter_MPE_MODE()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_MPE_MODE(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns NOP as an unsigned 32-bit value, with the same check-call-throw sequence as
		/// every other getter.
		/// </summary>
		public uint GetSystemParameter_NOP()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_NOP(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns NIN untouched as a uint.
		/// </summary>
		public uint GetSystemParameter_NIN()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_NIN(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns NIO as a uint. Its setter below uses the same type, so a read value can be
		/// written back without conversion.
		/// </summary>
		public uint GetSystemParameter_NIO()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_NIO(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the count unchanged. Zero is passed through like any other value.
		/// </summary>
		public void SetSystemParameter_NIO(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_NIO(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns N_ANA_IN as a uint.
		/// </summary>
		public uint GetSystemParameter_N_ANA_IN()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_N_ANA_IN(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns N_ANA_OUT as a uint, read by its own native call, separately from N_ANA_IN.
		/// </summary>
		public uint GetSystemParameter_N_ANA_OUT()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_N_ANA_OUT(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// PCMCAT_PROC is a signed int, so a negative value returned by the native call is
		/// preserved.
		/// </summary>
		public int GetSystemParameter_PCMCAT_PROC()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_PCMCAT_PROC(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Any int, negative values included, is forwarded without a range check.
		/// </summary>
		public void SetSystemParameter_PCMCAT_PROC(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_PCMCAT_PROC(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns PLC_CONFIG as a signed int.
		/// </summary>
		public int GetSystemParameter_PLC_CONFIG()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_PLC_CONFIG(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Writes the whole int in one call, with no merge against the value currently held.
		/// </summary>
		public void SetSystemParameter_PLC_CONFIG(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_PLC_CONFIG(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// PLC_ERROR is a signed 64-bit long, so negative values survive the read unchanged.
		/// </summary>
		public long GetSystemParameter_PLC_ERROR()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_PLC_ERROR(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns PLC_OVERFLOW as a long, just as the native call wrote it.
		/// </summary>
		public long GetSystemParameter_PLC_OVERFLOW()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_PLC_OVERFLOW(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns PLC_RUN as a long. No conversion to a flag or enum happens here.
		/// </summary>
		public long GetSystemParameter_PLC_RUN()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_PLC_RUN(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns REMOTE_PROC as a signed int.
		/// </summary>
		public int GetSystemParameter_REMOTE_PROC()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_REMOTE_PROC(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the int unchanged. The native return code alone decides whether the value is
		/// accepted.
		/// </summary>
		public void SetSystemParameter_REMOTE_PROC(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_REMOTE_PROC(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SCHEDULE_TYPE as a uint.
		/// </summary>
		public uint GetSystemParameter_SCHEDULE_TYPE()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SCHEDULE_TYPE(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the uint as is, without mapping it to or from any enum type.
		/// </summary>
		public void SetSystemParameter_SCHEDULE_TYPE(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SCHEDULE_TYPE(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SCOPE_CYCLE_COUNT as a signed int.
		/// </summary>
		public int GetSystemParameter_SCOPE_CYCLE_COUNT()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SCOPE_CYCLE_COUNT(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// A negative count is forwarded as is. Nothing here rejects values below zero.
		/// </summary>
		public void SetSystemParameter_SCOPE_CYCLE_COUNT(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SCOPE_CYCLE_COUNT(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// SCOPE_DELAY is a 64-bit long. Its getter and setter use the same type, so a value can
		/// round-trip without narrowing.
		/// </summary>
		public long GetSystemParameter_SCOPE_DELAY()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SCOPE_DELAY(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Accepts the full long range, from −9223372036854775808 to 9223372036854775807, without
		/// checking it.
		/// </summary>
		public void SetSystemParameter_SCOPE_DELAY(long value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SCOPE_DELAY(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SCOPE_POS as a signed int.
		/// </summary>
		public int GetSystemParameter_SCOPE_POS()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SCOPE_POS(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the position unchanged.
		/// </summary>
		public void SetSystemParameter_SCOPE_POS(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SCOPE_POS(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SCOPE_TRIGGER_POS as a signed int. Its value comes from its own native call, so
		/// it is read separately from SCOPE_POS.
		/// </summary>
		public int GetSystemParameter_SCOPE_TRIGGER_POS()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SCOPE_TRIGGER_POS(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// SERIAL_NUMBER is returned as a signed int, so code that formats it should allow for a
		/// negative value.
		/// </summary>
		public int GetSystemParameter_SERIAL_NUMBER()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SERIAL_NUMBER(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the int unchanged, with the same error handling as the other setters.
		/// </summary>
		public void SetSystemParameter_SERIAL_NUMBER(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SERIAL_NUMBER(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SERVO_OFFSET as a signed int.
		/// </summary>
		public int GetSystemParameter_SERVO_OFFSET()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SERVO_OFFSET(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the offset unchanged. Any relation to SERVO_PERIOD is not checked here, since
		/// each parameter has its own native call.
		/// </summary>
		public void SetSystemParameter_SERVO_OFFSET(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SERVO_OFFSET(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SERVO_PERIOD as a signed int, unscaled.
		/// </summary>
		public int GetSystemParameter_SERVO_PERIOD()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SERVO_PERIOD(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Zero or a negative period is passed through like any other int. Only the native code can
		/// refuse it.
		/// </summary>
		public void SetSystemParameter_SERVO_PERIOD(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SERVO_PERIOD(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns the 32-bit SYSTEM_ERROR_MASK. Each of bits 0 to 31 is delivered as the native
		/// call set it.
		/// </summary>
		public uint GetSystemParameter_SYSTEM_ERROR_MASK()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SYSTEM_ERROR_MASK(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Replaces the whole mask. Setting only bit 3 means reading the mask, OR-ing it with 0x8
		/// and writing the result back; a change made between those two calls would be overwritten.
		/// </summary>
		public void SetSystemParameter_SYSTEM_ERROR_MASK(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SYSTEM_ERROR_MASK(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns SYSTEM_LOAD as a uint.
		/// </summary>
		public uint GetSystemParameter_SYSTEM_LOAD()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SYSTEM_LOAD(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns SYSTEM_LOAD_MAX as a uint. It is read by a different native call from
		/// SYSTEM_LOAD, so the two values are not taken at the same instant.
		/// </summary>
		public uint GetSystemParameter_SYSTEM_LOAD_MAX()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_SYSTEM_LOAD_MAX(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the uint unchanged. Writing 0 is not treated specially here.
		/// </summary>
		public void SetSystemParameter_SYSTEM_LOAD_MAX(uint value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_SYSTEM_LOAD_MAX(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns TEXT_FILE_LOADER_PROC as a signed int.
		/// </summary>
		public int GetSystemParameter_TEXT_FILE_LOADER_PROC()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_TEXT_FILE_LOADER_PROC(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards the int unchanged, with no range check.
		/// </summary>
		public void SetSystemParameter_TEXT_FILE_LOADER_PROC(int value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetSystemParameter_TEXT_FILE_LOADER_PROC(connection, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns TSIZE as a signed int.
		/// </summary>
		public int GetSystemParameter_TSIZE()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_TSIZE(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns UNIT_ERROR as a uint, without interpreting its bits.
		/// </summary>
		public uint GetSystemParameter_UNIT_ERROR()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_UNIT_ERROR(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// VERSION is returned as a double, exactly as written, with no rounding or string
		/// formatting. Comparing it with a literal for equality is subject to normal floating-point
		/// representation.
		/// </summary>
		public double GetSystemParameter_VERSION()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_VERSION(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns VRSIZE as a signed int.
		/// </summary>
		public int GetSystemParameter_VRSIZE()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_VRSIZE(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns PROCNUMBER as a signed 16-bit short, ranging from −32768 to 32767. Widening it
		/// to int needs no cast.
		/// </summary>
		public short GetSystemParameter_PROCNUMBER()
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetSystemParameter_PROCNUMBER(connection, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// The axis index is forwarded without any range check here, so a value such as −1 reaches
		/// the native call, and only its returned code reports whether the index is accepted.
		/// </summary>
		public double GetAxisParameter_ACCEL(int axis)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			// The axis is passed between the handle and the out parameter. Every axis method in
			// this group uses this argument order.
			ErrorCode errorCode = jalvador_GetAxisParameter_ACCEL(connection, axis, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// The double is forwarded unchanged. NaN, infinities and negative values are not filtered
		/// on this side.
		/// </summary>
		public void SetAxisParameter_ACCEL(int axis, double value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetAxisParameter_ACCEL(connection, axis, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// Returns ADDAX_AXIS for the given axis as a signed int, with the same unchecked axis
		/// forwarding as ACCEL.
		/// </summary>
		public int GetAxisParameter_ADDAX_AXIS(int axis)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetAxisParameter_ADDAX_AXIS(connection, axis, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Returns AFF_GAIN for the given axis as a double, exactly as written.
		/// </summary>
		public double GetAxisParameter_AFF_GAIN(int axis)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetAxisParameter_AFF_GAIN(connection, axis, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// Forwards both the axis and the gain unchanged. A nonzero native code throws, and nothing
		/// here retries or rolls back.
		/// </summary>
		public void SetAxisParameter_AFF_GAIN(int axis, double value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetAxisParameter_AFF_GAIN(connection, axis, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}

		/// <summary>
		/// The value comes back already typed as AxisType. Because C# enums can hold unnamed
		/// values, a number that matches no AxisType member still returns without error.
		/// </summary>
		public AxisType GetAxisParameter_ATYPE(int axis)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_GetAxisParameter_ATYPE(connection, axis, out var pVal);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
			return pVal;
		}

		/// <summary>
		/// A value such as (AxisType)99 is forwarded like a named member, since nothing here checks
		/// Enum.IsDefined. Acceptance depends only on the native code.
		/// </summary>
		public void SetAxisParameter_ATYPE(int axis, AxisType value)
		{
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			ErrorCode errorCode = jalvador_SetAxisParameter_ATYPE(connection, axis, value);
			if (errorCode != 0) throw new JalvadorConnectionException(errorCode);
		}
	}
}
