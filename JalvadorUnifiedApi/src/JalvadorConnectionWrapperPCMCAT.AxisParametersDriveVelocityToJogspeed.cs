/*
 * Exposes per-axis controller parameters as typed get and set methods, each a thin wrapper over
 * one native driver function named after the same parameter. Every method reads the shared
 * _connection handle, rejects a zero handle with ErrorCode.ConnectionContext, and then passes the
 * handle and axis number to the matching jalvador_ call. Getters receive their result through an
 * out parameter and return it only when the driver reports Success. Setters pass the caller's
 * value through without checking it. Any non-Success status is wrapped in
 * JalvadorConnectionException, so a connection must hold a nonzero handle before any of these
 * methods will reach the driver.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Jalvador.UnifiedApi
{
	/// <summary>
	/// Implementation of the IJalvadorConnection unified communications interface for communicating through
	/// a PCMCAT or PCIMAT card.
	/// </summary>
	internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
	{
		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_DRIVE_VELOCITY(int axis)
		{
			// The field is read once into a local so that the zero check and the native call both
			// use the same handle value, even if _connection is reassigned between those two
			// steps.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				// A zero handle means there is no usable connection context. The method throws
				// before any native call, so the axis argument is never examined in that case.
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// The driver reports success or failure in its return value and writes the parameter
			// into value through the out argument.
			ErrorCode status = jalvador_GetAxisParameter_DRIVE_VELOCITY(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				// When the status is not Success, the status itself travels inside the exception
				// and value is discarded, so a caller never sees a partly filled result.
				throw new JalvadorConnectionException(status);
			}
			// No setter for DRIVE_VELOCITY appears in this file, so managed code can only read
			// this parameter.
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_ENCODER(int axis)
		{
			// Every method in this file uses the same order: handle check first, then the native
			// call, then the status check. Moving the call above the check would hand a zero
			// handle to the driver.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				// For example, GetAxisParameter_ENCODER(3) on a zero handle fails here with
				// ConnectionContext, not with any error about axis 3.
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// Axis numbers are passed through as given, including negative values. Any
			// out-of-range axis only shows up as a non-Success status from the driver.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			// ENCODER is read-only in this file, since no SetAxisParameter_ENCODER is defined
			// here.
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public ushort GetAxisParameter_ENCODER_BITS(int axis)
		{
			// This getter follows the same pattern, but the result type is ushort, so the value
			// returned lies between 0 and 65535.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			ushort value;
			// The out argument is declared ushort, so the driver's value comes back as an unsigned
			// 16-bit number with no widening or scaling in this code.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER_BITS(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENCODER_BITS(int axis, ushort value)
		{
			// Setters follow the same guard as getters, and a zero handle fails before the value
			// is sent anywhere.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The ushort is passed through unchanged. For example,
			// SetAxisParameter_ENCODER_BITS(1, 12) sends 12 for axis 1. A caller casting an int of
			// 70000 to ushort without checking would send 4464 instead.
			ErrorCode status = jalvador_SetAxisParameter_ENCODER_BITS(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				// Setters return nothing, so this exception is the only signal that the driver
				// refused the write.
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_ENCODER_CONTROL(int axis)
		{
			// ENCODER_CONTROL is exchanged as a plain int in both directions, so the getter and
			// setter below share one type.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// Each call goes straight to the driver. This class keeps no cached copy, so two reads
			// in a row both query the controller.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER_CONTROL(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENCODER_CONTROL(int axis, int value)
		{
			// The setter repeats the handle guard, so a write cannot succeed on a connection whose
			// handle is zero even if an earlier read succeeded.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// No range or bit check is made here. Whatever int the caller supplies, including 0 or
			// a negative number, is forwarded as is.
			ErrorCode status = jalvador_SetAxisParameter_ENCODER_CONTROL(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_ENCODER_FILTER(int axis)
		{
			// ENCODER_FILTER is a double, so this getter returns whatever floating-point value the
			// driver writes.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// On a non-Success status, the double that was written is ignored and never returned.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER_FILTER(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENCODER_FILTER(int axis, double value)
		{
			// The double is forwarded unchanged. NaN or infinity would also reach the driver,
			// because this method does not test for them.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The status decides the outcome. Only ErrorCode.Success lets the method return
			// normally.
			ErrorCode status = jalvador_SetAxisParameter_ENCODER_FILTER(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_ENCODER_ID(int axis)
		{
			// ENCODER_ID uses an int in both directions, like ENCODER_CONTROL.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// The out int is returned as reported, with no mapping to any enum in this code.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER_ID(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENCODER_ID(int axis, int value)
		{
			// Same guard as the getter, and the check runs on every call rather than once per
			// connection.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The axis and value are forwarded together, so a wrong axis number writes the ID to
			// that axis if the driver accepts it.
			ErrorCode status = jalvador_SetAxisParameter_ENCODER_ID(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_ENCODER_STATUS(int axis)
		{
			// ENCODER_STATUS can be both read and written here, and it is typed as int rather than
			// as a status enum.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// The value is returned as the raw int that the driver reports. No bit decoding
			// happens in this method.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER_STATUS(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENCODER_STATUS(int axis, int value)
		{
			// The handle is checked before writing, as in every setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The int is sent as given, so a read followed by a write of the same value sends back
			// exactly what was read.
			ErrorCode status = jalvador_SetAxisParameter_ENCODER_STATUS(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_ENCODER_TURNS(int axis)
		{
			// ENCODER_TURNS is an int parameter, so negative values can pass in both directions.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// A failed read throws, so the caller never receives a default 0 that could be
			// mistaken for a real count.
			ErrorCode status = jalvador_GetAxisParameter_ENCODER_TURNS(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENCODER_TURNS(int axis, int value)
		{
			// There is no lock around the check and call, so concurrent writers reach the driver
			// in whatever order they run.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The int is forwarded without conversion, for example 4096 is sent as 4096.
			ErrorCode status = jalvador_SetAxisParameter_ENCODER_TURNS(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_END_DIR_LAST(int axis)
		{
			// END_DIR_LAST is exchanged as a double by both its getter and setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The driver writes the double through the out argument, and it is returned only after
			// the status check passes.
			ErrorCode status = jalvador_GetAxisParameter_END_DIR_LAST(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_END_DIR_LAST(int axis, double value)
		{
			// Same handle check as the getter. Without it, the native setter would receive a zero
			// context.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// No clamping is applied, so the caller's double reaches the driver bit for bit.
			ErrorCode status = jalvador_SetAxisParameter_END_DIR_LAST(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public long GetAxisParameter_ENDMOVE(int axis)
		{
			// ENDMOVE is a 64-bit long, wider than the int parameters in this file.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			long value;
			// Because value is a long, the driver can report positions beyond the int range of
			// about ±2.1 billion without truncation in this code.
			ErrorCode status = jalvador_GetAxisParameter_ENDMOVE(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENDMOVE(int axis, long value)
		{
			// The write repeats the guard and throws ConnectionContext before touching the driver
			// on a zero handle.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The full 64-bit value is forwarded. Passing 5000000000 sends that value unchanged,
			// which an int parameter could not hold.
			ErrorCode status = jalvador_SetAxisParameter_ENDMOVE(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_ENDMOVE_BUFFER(int axis)
		{
			// ENDMOVE_BUFFER is read and written as a double.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// As with every getter, the status has to be Success before the out value is trusted.
			ErrorCode status = jalvador_GetAxisParameter_ENDMOVE_BUFFER(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENDMOVE_BUFFER(int axis, double value)
		{
			// The guard runs first, so a bad handle and a bad value are never reported together;
			// the handle error always wins.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The double goes through untouched, and any refusal returns as a non-Success status
			// that is thrown on the next line.
			ErrorCode status = jalvador_SetAxisParameter_ENDMOVE_BUFFER(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_ENDMOVE_SPEED(int axis)
		{
			// ENDMOVE_SPEED is a double, like the other speed parameters in this file.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The speed is returned in whatever units the driver uses, and this code performs no
			// unit conversion.
			ErrorCode status = jalvador_GetAxisParameter_ENDMOVE_SPEED(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ENDMOVE_SPEED(int axis, double value)
		{
			// Same handle guard as every other setter in this file.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Negative or zero speeds are not rejected here and are sent to the driver as given.
			ErrorCode status = jalvador_SetAxisParameter_ENDMOVE_SPEED(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public AxisStatus GetAxisParameter_ERRORMASK(int axis)
		{
			// ERRORMASK is typed as AxisStatus rather than a raw integer, so callers work with
			// that type in both directions.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			AxisStatus value;
			// The out argument is declared as AxisStatus, so the driver's value is marshalled
			// directly into that type with no conversion step in this method.
			ErrorCode status = jalvador_GetAxisParameter_ERRORMASK(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_ERRORMASK(int axis, AxisStatus value)
		{
			// The handle check precedes the write, as in all setters.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The AxisStatus value is forwarded unchanged. The setter does not merge it with the
			// current mask, so it replaces rather than adds unless the caller first reads and
			// combines.
			ErrorCode status = jalvador_SetAxisParameter_ERRORMASK(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public short GetAxisParameter_FAST_JOG(int axis)
		{
			// FAST_JOG is a short, a signed 16-bit value from -32768 to 32767.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			short value;
			// The short is returned as reported, without widening to int.
			ErrorCode status = jalvador_GetAxisParameter_FAST_JOG(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FAST_JOG(int axis, short value)
		{
			// Same guard pattern. A zero handle throws ConnectionContext before the short is used.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The short is forwarded as is. A caller casting the int 40000 to short without
			// checking would send -25536.
			ErrorCode status = jalvador_SetAxisParameter_FAST_JOG(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FASTDEC(int axis)
		{
			// FASTDEC is a double parameter with both a getter and a setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The out double is only returned after the Success check on the next line.
			ErrorCode status = jalvador_GetAxisParameter_FASTDEC(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FASTDEC(int axis, double value)
		{
			// The setter checks the handle again rather than relying on any earlier successful
			// call.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The caller's double is sent without validation. Any limit the driver applies shows
			// up only as a thrown status.
			ErrorCode status = jalvador_SetAxisParameter_FASTDEC(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FE(int axis)
		{
			// FE is read-only in this file; only a getter is defined for it.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The double is returned unchanged from the driver, with no sign handling or absolute
			// value applied.
			ErrorCode status = jalvador_GetAxisParameter_FE(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FE_LIMIT(int axis)
		{
			// FE_LIMIT can be read and set. Its getter and setter use the same double type.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The getter returns the driver's current double, and this class stores none of it
			// between calls.
			ErrorCode status = jalvador_GetAxisParameter_FE_LIMIT(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FE_LIMIT(int axis, double value)
		{
			// The handle guard comes first, as everywhere in this file.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The limit is forwarded without comparison to FE_RANGE or any other parameter. Any
			// ordering between the two is not enforced in this code.
			ErrorCode status = jalvador_SetAxisParameter_FE_LIMIT(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public short GetAxisParameter_FE_LIMIT_MODE(int axis)
		{
			// FE_LIMIT_MODE is a short, unlike the double FE_LIMIT it sits beside.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			short value;
			// The short mode value is returned as is. No mapping to named modes happens here.
			ErrorCode status = jalvador_GetAxisParameter_FE_LIMIT_MODE(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FE_LIMIT_MODE(int axis, short value)
		{
			// Same guard as the getter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The short is sent unchanged, so any mode number the caller picks reaches the driver.
			ErrorCode status = jalvador_SetAxisParameter_FE_LIMIT_MODE(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FE_RANGE(int axis)
		{
			// FE_RANGE is a double with a matching setter below.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// A non-Success status means value is dropped and the exception carries the driver's
			// status.
			ErrorCode status = jalvador_GetAxisParameter_FE_RANGE(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FE_RANGE(int axis, double value)
		{
			// The guard runs on each write, so a connection whose handle was reset to zero fails
			// here.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The double is forwarded unchanged, and its relation to FE_LIMIT is left to the
			// caller.
			ErrorCode status = jalvador_SetAxisParameter_FE_RANGE(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FE_LATCH(int axis)
		{
			// FE_LATCH has only this getter in the file, so it cannot be written through this
			// class.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The latched double is returned as the driver reports it. Reading it does not modify
			// it in any way visible to this code.
			ErrorCode status = jalvador_GetAxisParameter_FE_LATCH(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public short GetAxisParameter_FHOLD_IN(int axis)
		{
			// FHOLD_IN is a short, like FWD_IN and FWD_JOG later in this file.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			short value;
			// The short comes back through the out argument and is returned only on Success.
			ErrorCode status = jalvador_GetAxisParameter_FHOLD_IN(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FHOLD_IN(int axis, short value)
		{
			// Same handle check before the write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The short is passed straight through. Negative numbers are accepted by this method,
			// and only a non-Success status would signal a refusal.
			ErrorCode status = jalvador_SetAxisParameter_FHOLD_IN(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FHSPEED(int axis)
		{
			// FHSPEED is a double speed parameter with a getter and a setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// No unit conversion is applied to the returned double.
			ErrorCode status = jalvador_GetAxisParameter_FHSPEED(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FHSPEED(int axis, double value)
		{
			// Same guard, so a zero handle always throws ConnectionContext rather than a driver
			// status.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The speed double is sent unchanged.
			ErrorCode status = jalvador_SetAxisParameter_FHSPEED(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_FORCE_DWELL(int axis)
		{
			// FORCE_DWELL is an int, while the other FORCE_ parameters are doubles.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// The int is returned as the driver reports it, with no conversion to a time type.
			ErrorCode status = jalvador_GetAxisParameter_FORCE_DWELL(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FORCE_DWELL(int axis, int value)
		{
			// Same handle guard as every setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The int is forwarded as given, including 0 or negative values.
			ErrorCode status = jalvador_SetAxisParameter_FORCE_DWELL(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FORCE_RAMP(int axis)
		{
			// FORCE_RAMP is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The out double is only returned when the status equals Success.
			ErrorCode status = jalvador_GetAxisParameter_FORCE_RAMP(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FORCE_RAMP(int axis, double value)
		{
			// The guard runs before the native write, so no partial call is made with a zero
			// handle.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The ramp value goes to the driver unchanged.
			ErrorCode status = jalvador_SetAxisParameter_FORCE_RAMP(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FORCE_SPEED(int axis)
		{
			// FORCE_SPEED is read and written as a double.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The double is returned exactly as written by the driver.
			ErrorCode status = jalvador_GetAxisParameter_FORCE_SPEED(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FORCE_SPEED(int axis, double value)
		{
			// Same guard pattern.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// No check on sign or magnitude is made before sending the speed.
			ErrorCode status = jalvador_SetAxisParameter_FORCE_SPEED(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FRAME_REP_DIST(int axis)
		{
			// FRAME_REP_DIST is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// A failed read throws, so callers never get an unfilled default of 0.0.
			ErrorCode status = jalvador_GetAxisParameter_FRAME_REP_DIST(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FRAME_REP_DIST(int axis, double value)
		{
			// The handle check precedes the write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The distance is forwarded unchanged, for example 360.0 is sent as 360.0.
			ErrorCode status = jalvador_SetAxisParameter_FRAME_REP_DIST(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FRAME_SCALE(int axis)
		{
			// FRAME_SCALE is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The scale is returned as is, and this code does not divide or multiply it.
			ErrorCode status = jalvador_GetAxisParameter_FRAME_SCALE(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FRAME_SCALE(int axis, double value)
		{
			// Same handle guard.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// A scale of 0.0 is not rejected here and is forwarded like any other double.
			ErrorCode status = jalvador_SetAxisParameter_FRAME_SCALE(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FS_LIMIT(int axis)
		{
			// FS_LIMIT is a double with a matching setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The out double is returned only after a Success status.
			ErrorCode status = jalvador_GetAxisParameter_FS_LIMIT(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FS_LIMIT(int axis, double value)
		{
			// The guard is repeated on every write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// No comparison against other limits is made, and the caller's double is sent as is.
			ErrorCode status = jalvador_SetAxisParameter_FS_LIMIT(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_FULL_SP_RADIUS(int axis)
		{
			// FULL_SP_RADIUS is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The radius is returned exactly as the driver reports it.
			ErrorCode status = jalvador_GetAxisParameter_FULL_SP_RADIUS(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FULL_SP_RADIUS(int axis, double value)
		{
			// Same handle check before writing.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The double is forwarded without validation. Zero and negative radii reach the driver
			// unchanged.
			ErrorCode status = jalvador_SetAxisParameter_FULL_SP_RADIUS(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public short GetAxisParameter_FWD_IN(int axis)
		{
			// FWD_IN is a short, and its value is returned as a signed number.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			short value;
			// The short is returned unchanged on Success.
			ErrorCode status = jalvador_GetAxisParameter_FWD_IN(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FWD_IN(int axis, short value)
		{
			// The guard precedes the write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Any short, including -1, is forwarded unchanged. How the driver treats it is
			// reported back only through status.
			ErrorCode status = jalvador_SetAxisParameter_FWD_IN(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public short GetAxisParameter_FWD_JOG(int axis)
		{
			// FWD_JOG is a short, like FAST_JOG and FWD_IN.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			short value;
			// The driver writes the short through out, and it is returned only if the status check
			// passes.
			ErrorCode status = jalvador_GetAxisParameter_FWD_JOG(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_FWD_JOG(int axis, short value)
		{
			// Same handle guard as the other setters.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The short goes to the driver unchanged.
			ErrorCode status = jalvador_SetAxisParameter_FWD_JOG(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_I_GAIN(int axis)
		{
			// I_GAIN is a double gain parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The gain is returned exactly as the driver reports it.
			ErrorCode status = jalvador_GetAxisParameter_I_GAIN(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_I_GAIN(int axis, double value)
		{
			// The guard runs first, so a gain is never sent on a zero handle.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// No range check is made, so a gain of 0.0 or a negative gain is forwarded as given.
			ErrorCode status = jalvador_SetAxisParameter_I_GAIN(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public bool GetAxisParameter_IDLE(int axis)
		{
			// IDLE is read-only here and is the only parameter returned as bool.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			bool value;
			// The out argument is a bool, so the result is exposed as true or false with no int
			// comparison in this method.
			ErrorCode status = jalvador_GetAxisParameter_IDLE(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			// The flag reflects a single read. This code does not poll or wait for it to change.
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public uint GetAxisParameter_IN_POS(int axis)
		{
			// IN_POS is a uint, so it cannot be negative in either direction.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			uint value;
			// The uint is returned as reported, from 0 up to 4294967295.
			ErrorCode status = jalvador_GetAxisParameter_IN_POS(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_IN_POS(int axis, uint value)
		{
			// Same handle guard before the write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The uint is forwarded unchanged. A caller casting -1 to uint without checking would
			// send 4294967295.
			ErrorCode status = jalvador_SetAxisParameter_IN_POS(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public long GetAxisParameter_IN_POS_DIST(int axis)
		{
			// IN_POS_DIST is a 64-bit long, like ENDMOVE.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			long value;
			// The long value is returned with no narrowing.
			ErrorCode status = jalvador_GetAxisParameter_IN_POS_DIST(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_IN_POS_DIST(int axis, long value)
		{
			// Same guard pattern.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The full long is sent unchanged, and negative distances are not rejected here.
			ErrorCode status = jalvador_SetAxisParameter_IN_POS_DIST(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_IN_POS_SPEED(int axis)
		{
			// IN_POS_SPEED is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The speed is returned as reported, only after a Success status.
			ErrorCode status = jalvador_GetAxisParameter_IN_POS_SPEED(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_IN_POS_SPEED(int axis, double value)
		{
			// The handle check precedes the write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The double is forwarded without validation.
			ErrorCode status = jalvador_SetAxisParameter_IN_POS_SPEED(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_INTERP_FACTOR(int axis)
		{
			// INTERP_FACTOR is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The factor is returned exactly as the driver reports it.
			ErrorCode status = jalvador_GetAxisParameter_INTERP_FACTOR(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_INTERP_FACTOR(int axis, double value)
		{
			// Same guard as every other setter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// A factor of 0.0 or a negative factor is sent unchanged, because this method does not
			// check it.
			ErrorCode status = jalvador_SetAxisParameter_INTERP_FACTOR(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public int GetAxisParameter_INVERT_STEP(int axis)
		{
			// INVERT_STEP is an int rather than a bool, so values other than 0 and 1 can pass
			// through.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			int value;
			// The int is returned as is, with no mapping to true or false.
			ErrorCode status = jalvador_GetAxisParameter_INVERT_STEP(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_INVERT_STEP(int axis, int value)
		{
			// The handle guard runs before the write.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Any int, for example 2, is forwarded unchanged. Only a non-Success status would stop
			// it.
			ErrorCode status = jalvador_SetAxisParameter_INVERT_STEP(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_JERK(int axis)
		{
			// JERK is a double parameter.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The jerk value comes back through out and is returned only on Success.
			ErrorCode status = jalvador_GetAxisParameter_JERK(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_JERK(int axis, double value)
		{
			// Same guard pattern as all setters.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The double is sent without a sign or range check.
			ErrorCode status = jalvador_SetAxisParameter_JERK(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public double GetAxisParameter_JOGSPEED(int axis)
		{
			// JOGSPEED is a double. It is read separately from the short jog inputs such as
			// FAST_JOG and FWD_JOG.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			double value;
			// The speed is returned exactly as reported, with no caching between calls.
			ErrorCode status = jalvador_GetAxisParameter_JOGSPEED(handle, axis, out value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
			return value;
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Interoperability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Not our problem.")]
		public void SetAxisParameter_JOGSPEED(int axis, double value)
		{
			// The handle check precedes the final write method in this file, as it does in every
			// other method.
			IntPtr handle = _connection;
			if (handle == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The speed double is forwarded unchanged, and any refusal from the driver is thrown
			// on the next line as a JalvadorConnectionException.
			ErrorCode status = jalvador_SetAxisParameter_JOGSPEED(handle, axis, value);
			if (status != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(status);
			}
		}
	}
}
