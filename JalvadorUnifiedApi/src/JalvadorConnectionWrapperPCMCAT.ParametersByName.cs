/*
 * Exposes named parameter access on the native side, grouped by scope (system, axis, process,
 * slot, port) and by value type, plus starting a scope capture and firing a trigger, all through
 * the native handle held in _connection. Every method takes the same path: copy the handle into a
 * local, reject a zero handle with ErrorCode.ConnectionContext, turn string arguments into byte
 * arrays through StringToByteArray and pin them with fixed, call the matching jalvador_ native
 * function, and turn any result other than ErrorCode.OK into a JalvadorConnectionException
 * carrying that code. Pinned pointers are valid only inside their fixed blocks, so each native
 * call happens inside them, and getters hand back their out value only after the result check has
 * passed. The handle is the only shared state, so nothing reaches the native side until
 * _connection holds a nonzero value.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
	internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
	{
		/// <summary>
		/// jalvador_ScopeOn7
		/// </summary>
		/// <param name="period_cycles"></param>
		/// <param name="fifo_name"></param>
		/// <param name="fifo_size"></param>
		/// <param name="sample_count"></param>
		/// <param name="prms"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void ScopeOn(UInt32 period_cycles, String fifo_name, UInt32 fifo_size, UInt32 sample_count, String[] prms)
		{
			// The handle field is read once into a local, so the zero check and the native call
			// below are sure to use the same value even if the field is reassigned while this
			// method runs.
			IntPtr connection = _connection;
			// A zero handle means there is no native connection context, so the method fails here
			// and none of the string buffers below are built or pinned.
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Pins the encoded FIFO name for the whole native call; by the C# rules for fixed, a
			// null or zero-length array from StringToByteArray gives a null pointer rather than an
			// exception.
			fixed (byte* _fifo_name = StringToByteArray(fifo_name))
			{
				// The pointer table has one slot per entry of prms; a null prms throws
				// NullReferenceException here before any native call, and an empty prms gives a
				// zero-length table, which fixed turns into a null pointer matched by a count of
				// zero.
				fixed (byte** _prms = new byte*[prms.Length])
				{
					// One byte block sized by CalcTotalByteSize holds the encoded parameter
					// strings; the table above points into it, so both must stay pinned together
					// until the native call returns, which the nesting of these fixed blocks
					// ensures.
					fixed (byte* _prmsbuffer = new byte[JalvadorConnectionWrapperBase.CalcTotalByteSize(prms)])
					{
						// Fills the pointer table and the byte block; it must run before the
						// native call because a fresh byte*[] starts with every entry null, so
						// skipping it would pass a table of null pointers.
						StringArrayToByteArray(prms, _prms, _prmsbuffer);
						// The count is prms.Length cast to UInt32; an array length is never
						// negative, so the cast keeps the value, for example three names give a
						// count of 3 matching the three table slots.
						ErrorCode returnValue = jalvador_ScopeOn7(connection, period_cycles, _fifo_name, fifo_size, sample_count, _prms, (UInt32)prms.Length);
						// Only ErrorCode.OK counts as success; any other code, including ones this
						// wrapper does not know by name, is passed on inside the exception.
						if (returnValue != ErrorCode.OK)
						{
							throw new JalvadorConnectionException(returnValue);
						}
					}
				}
			}
		}

		/// <summary>
		/// jalvador_Trigger
		/// </summary>
		/// <param name="rearm"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public void Trigger(Boolean rearm)
		{
			// Trigger takes no string arguments, so it needs no unsafe context or pinning, only
			// the same handle check as the other methods.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The rearm flag is forwarded unchanged; what rearming does is decided entirely by the
			// native function.
			ErrorCode returnValue = jalvador_Trigger(connection, rearm);
			if (returnValue != ErrorCode.OK)
			{
				throw new JalvadorConnectionException(returnValue);
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Double GetSystemParameterDoubleValue(String param_name)
		{
			// Getters share this shape: check the handle, pin the name, let the native call write
			// the result into an out local, and return it only after the result code is OK.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// The encoded name stays pinned only inside this block, so the native call has to
			// happen here and not after the block ends.
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The out local is declared inline in the call; if the code is not OK, the
				// exception discards whatever the native side wrote into it.
				ErrorCode returnValue = jalvador_GetSystemParameterDoubleValue(connection, _param_name, out Double value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				// Returning from inside the fixed block is fine because a Double is copied out by
				// value; the pinning ends as control leaves the block.
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSystemParameterDoubleValue(String param_name, Double value)
		{
			// Setters mirror the getters but pass the value in and return nothing; success shows
			// only as the absence of an exception.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// An empty or null name array becomes a null pointer here, and it is left to the
			// native function to turn that into an error code.
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The Double is passed by value as given; no range or NaN check happens on this
				// side.
				ErrorCode returnValue = jalvador_SetSystemParameterDoubleValue(connection, _param_name, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int64 GetSystemParameterInt64Value(String param_name)
		{
			// The Int64 getter differs from the Double one only in the native function it calls
			// and the type of its out value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The 64-bit value comes back exactly as the native call writes it; the wrapper
				// does no narrowing or sign conversion.
				ErrorCode returnValue = jalvador_GetSystemParameterInt64Value(connection, _param_name, out Int64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSystemParameterInt64Value(String param_name, Int64 value)
		{
			// Same guard as every other method: a zero handle raises ConnectionContext before the
			// name is even encoded.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// Negative values pass straight through, for example -1 reaches the native setter
				// as -1 with no check here.
				ErrorCode returnValue = jalvador_SetSystemParameterInt64Value(connection, _param_name, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt64 GetSystemParameterUInt64Value(String param_name)
		{
			// Unsigned 64-bit getter; the caller picks signed or unsigned by choosing this method
			// rather than GetSystemParameterInt64Value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The UInt64 out value is returned unchanged, so results above Int64.MaxValue
				// arrive intact instead of wrapping negative.
				ErrorCode returnValue = jalvador_GetSystemParameterUInt64Value(connection, _param_name, out UInt64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSystemParameterUInt64Value(String param_name, UInt64 value)
		{
			// Unsigned 64-bit setter with the same handle check, pinning and error mapping as its
			// signed counterpart.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// Values from 0 up to UInt64.MaxValue are all representable; for example 2^63 is
				// passed as is and is not reinterpreted as a negative number here.
				ErrorCode returnValue = jalvador_SetSystemParameterUInt64Value(connection, _param_name, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int32 GetSystemParameterInt32Value(String param_name)
		{
			// 32-bit signed getter, built the same way as the 64-bit getter but with an Int32 out
			// value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The result is whatever Int32 the native call writes; a failed call never returns
				// it because the check below throws first.
				ErrorCode returnValue = jalvador_GetSystemParameterInt32Value(connection, _param_name, out Int32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSystemParameterInt32Value(String param_name, Int32 value)
		{
			// 32-bit signed setter; apart from the value width it behaves like
			// SetSystemParameterInt64Value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSystemParameterInt32Value(connection, _param_name, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt32 GetSystemParameterUInt32Value(String param_name)
		{
			// 32-bit unsigned getter; the caller chooses the width and signedness by picking the
			// method, since nothing here converts between them.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// A successful call yields a UInt32, so values from 0 to UInt32.MaxValue reach the
				// caller unchanged.
				ErrorCode returnValue = jalvador_GetSystemParameterUInt32Value(connection, _param_name, out UInt32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSystemParameterUInt32Value(String param_name, UInt32 value)
		{
			// 32-bit unsigned setter with the same guard and result check as the other setters.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSystemParameterUInt32Value(connection, _param_name, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Boolean GetSystemParameterBoolValue(String param_name)
		{
			// Boolean getter; the result travels through an out Boolean exactly like the numeric
			// getters.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The flag is returned as written by the native function once the result code is
				// OK.
				ErrorCode returnValue = jalvador_GetSystemParameterBoolValue(connection, _param_name, out Boolean value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSystemParameterBoolValue(String param_name, Boolean value)
		{
			// Boolean setter; the flag goes to the native side by value with no extra handling.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSystemParameterBoolValue(connection, _param_name, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterStringValue4a
		/// </summary>
		public unsafe void GetSystemParameterStringValue(String param_name, Byte* buff, ref UInt32 buff_size)
		{
			// Buffer variant of the string getter: the caller owns buff and must keep it valid and
			// large enough for the duration of the call, since no copy or allocation happens here.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Only the name is pinned here; buff is already a raw pointer supplied by the caller,
			// so any pinning of it is the caller's job.
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// buff_size is passed by ref, so whatever size the native call writes back is
				// visible in the caller's variable when this method returns normally.
				ErrorCode returnValue = jalvador_GetSystemParameterStringValue4a(connection, _param_name, buff, ref buff_size);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return;
			}
		}

		/// <summary>
		/// jalvador_GetSystemParameterStringValue4b
		/// </summary>
		public unsafe String GetSystemParameterStringValue(String param_name)
		{
			// Callback variant of the string getter: the native call delivers the text through a
			// delegate instead of a caller buffer, so no buffer size has to be known in advance.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Starts as null, so if the native call reports OK without invoking the callback the
			// method returns null.
			String value = null;
			// The delegate captures the local value and converts each delivered pointer and length
			// with toString; if it is invoked more than once, the last delivery wins.
			var hnd = new StrHandler(delegate (IntPtr ctx, byte* s, int l) { value = toString(s, l); });
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// IntPtr.Zero is passed as the context argument because the closure already
				// carries the state; the result is read only after this call returns, so only a
				// callback made during the call affects it.
				ErrorCode returnValue = jalvador_GetSystemParameterStringValue4b(connection, _param_name, hnd, IntPtr.Zero);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				// Reached only when the result code was OK, returning the string captured by the
				// callback or null.
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSystemParameterStringValue
		/// </summary>
		public unsafe void SetSystemParameterStringValue(String param_name, String value)
		{
			// String setter; both the name and the value have to be encoded and pinned before the
			// native call.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			// Two fixed statements share one block, so both pointers stay pinned for the whole
			// native call and are released together when it ends.
			fixed (byte* _param_name = StringToByteArray(param_name))
			fixed (byte* _value = StringToByteArray(value))
			{
				// A null or empty value array reaches the native function as a null pointer, per
				// the fixed rules, and any rejection of it comes back as an error code.
				ErrorCode returnValue = jalvador_SetSystemParameterStringValue(connection, _param_name, _value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetAxisParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Double GetAxisParameterDoubleValue(String param_name, Int32 axis)
		{
			// Axis getters add an axis index to the system pattern; the index is forwarded
			// unchanged with no range check here.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// An out-of-range or negative axis can only surface as a non-OK code from the
				// native function, which becomes the exception below.
				ErrorCode returnValue = jalvador_GetAxisParameterDoubleValue(connection, _param_name, axis, out Double value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetAxisParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetAxisParameterDoubleValue(String param_name, Int32 axis, Double value)
		{
			// Axis setter for Double; the name, axis index and value are all forwarded as given.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// Argument order is handle, name, axis, value, matching the getter except for the
				// value being passed in rather than out.
				ErrorCode returnValue = jalvador_SetAxisParameterDoubleValue(connection, _param_name, axis, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetAxisParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int64 GetAxisParameterInt64Value(String param_name, Int32 axis)
		{
			// Axis Int64 getter; same guard, pinning and error mapping as the system Int64 getter,
			// plus the axis index.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// The axis index selects which axis the native side reads; this wrapper never
				// checks it.
				ErrorCode returnValue = jalvador_GetAxisParameterInt64Value(connection, _param_name, axis, out Int64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetAxisParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetAxisParameterInt64Value(String param_name, Int32 axis, Int64 value)
		{
			// Axis Int64 setter; negative values and negative axis indices both pass through
			// untouched.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetAxisParameterInt64Value(connection, _param_name, axis, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetAxisParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt64 GetAxisParameterUInt64Value(String param_name, Int32 axis)
		{
			// Axis UInt64 getter; full unsigned range is preserved since the out value keeps its
			// UInt64 type all the way.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetAxisParameterUInt64Value(connection, _param_name, axis, out UInt64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetAxisParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetAxisParameterUInt64Value(String param_name, Int32 axis, UInt64 value)
		{
			// Axis UInt64 setter with the usual zero-handle guard ahead of any encoding.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetAxisParameterUInt64Value(connection, _param_name, axis, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetAxisParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int32 GetAxisParameterInt32Value(String param_name, Int32 axis)
		{
			// Axis Int32 getter; the value width is fixed by the native function this method
			// calls.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetAxisParameterInt32Value(connection, _param_name, axis, out Int32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetAxisParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetAxisParameterInt32Value(String param_name, Int32 axis, Int32 value)
		{
			// Axis Int32 setter; errors for a bad name or axis appear only as the native result
			// code.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetAxisParameterInt32Value(connection, _param_name, axis, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetAxisParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt32 GetAxisParameterUInt32Value(String param_name, Int32 axis)
		{
			// Axis UInt32 getter following the same getter pattern with an unsigned 32-bit out
			// value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetAxisParameterUInt32Value(connection, _param_name, axis, out UInt32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetAxisParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetAxisParameterUInt32Value(String param_name, Int32 axis, UInt32 value)
		{
			// Axis UInt32 setter; the index and value are forwarded unchanged.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetAxisParameterUInt32Value(connection, _param_name, axis, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetAxisParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Boolean GetAxisParameterBoolValue(String param_name, Int32 axis)
		{
			// Axis Boolean getter; the flag is returned only after the result code is OK.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetAxisParameterBoolValue(connection, _param_name, axis, out Boolean value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}
		/// <summary>
		/// jalvador_SetAxisParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="axis"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetAxisParameterBoolValue(String param_name, Int32 axis, Boolean value)
		{
			// Axis Boolean setter; the flag is passed by value alongside the name and axis index.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetAxisParameterBoolValue(connection, _param_name, axis, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetProcessParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Double GetProcessParameterDoubleValue(String param_name, Int32 process)
		{
			// Process getters use a process index in place of the axis index; it is forwarded with
			// no bounds check on this side.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// Any problem with the name or process index comes back as a non-OK code and is
				// raised as JalvadorConnectionException.
				ErrorCode returnValue = jalvador_GetProcessParameterDoubleValue(connection, _param_name, process, out Double value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetProcessParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetProcessParameterDoubleValue(String param_name, Int32 process, Double value)
		{
			// Process Double setter; same argument order as the axis setters with the process
			// index second after the name.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetProcessParameterDoubleValue(connection, _param_name, process, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetProcessParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int64 GetProcessParameterInt64Value(String param_name, Int32 process)
		{
			// Process Int64 getter; identical flow to the axis version apart from the native
			// function called.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetProcessParameterInt64Value(connection, _param_name, process, out Int64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetProcessParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetProcessParameterInt64Value(String param_name, Int32 process, Int64 value)
		{
			// Process Int64 setter with the shared guard, pinning and error mapping.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetProcessParameterInt64Value(connection, _param_name, process, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetProcessParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt64 GetProcessParameterUInt64Value(String param_name, Int32 process)
		{
			// Process UInt64 getter keeping the full unsigned 64-bit range.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetProcessParameterUInt64Value(connection, _param_name, process, out UInt64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetProcessParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetProcessParameterUInt64Value(String param_name, Int32 process, UInt64 value)
		{
			// Process UInt64 setter; the value reaches the native call unchanged.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetProcessParameterUInt64Value(connection, _param_name, process, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetProcessParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int32 GetProcessParameterInt32Value(String param_name, Int32 process)
		{
			// Process Int32 getter following the common getter path.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetProcessParameterInt32Value(connection, _param_name, process, out Int32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetProcessParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetProcessParameterInt32Value(String param_name, Int32 process, Int32 value)
		{
			// Process Int32 setter; a zero handle fails before the name is encoded.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetProcessParameterInt32Value(connection, _param_name, process, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetProcessParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt32 GetProcessParameterUInt32Value(String param_name, Int32 process)
		{
			// Process UInt32 getter; the out value is returned only on ErrorCode.OK.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetProcessParameterUInt32Value(connection, _param_name, process, out UInt32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetProcessParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetProcessParameterUInt32Value(String param_name, Int32 process, UInt32 value)
		{
			// Process UInt32 setter with forwarded index and value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetProcessParameterUInt32Value(connection, _param_name, process, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetProcessParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Boolean GetProcessParameterBoolValue(String param_name, Int32 process)
		{
			// Process Boolean getter using an out Boolean like the other scopes.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetProcessParameterBoolValue(connection, _param_name, process, out Boolean value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetProcessParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="process"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetProcessParameterBoolValue(String param_name, Int32 process, Boolean value)
		{
			// Process Boolean setter; the flag goes straight to the native function.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetProcessParameterBoolValue(connection, _param_name, process, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSlotParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Double GetSlotParameterDoubleValue(String param_name, Int32 slot)
		{
			// Slot getters replace the process index with a slot index, again forwarded without
			// any range check.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// Slot and name validation happen only on the native side; a failure surfaces
				// through the result code.
				ErrorCode returnValue = jalvador_GetSlotParameterDoubleValue(connection, _param_name, slot, out Double value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSlotParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSlotParameterDoubleValue(String param_name, Int32 slot, Double value)
		{
			// Slot Double setter, same shape as the process and axis setters.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSlotParameterDoubleValue(connection, _param_name, slot, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSlotParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int64 GetSlotParameterInt64Value(String param_name, Int32 slot)
		{
			// Slot Int64 getter; returns the native value unchanged when the call succeeds.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetSlotParameterInt64Value(connection, _param_name, slot, out Int64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSlotParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSlotParameterInt64Value(String param_name, Int32 slot, Int64 value)
		{
			// Slot Int64 setter with the common guard and error mapping.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSlotParameterInt64Value(connection, _param_name, slot, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSlotParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt64 GetSlotParameterUInt64Value(String param_name, Int32 slot)
		{
			// Slot UInt64 getter, preserving the unsigned 64-bit range.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetSlotParameterUInt64Value(connection, _param_name, slot, out UInt64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSlotParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSlotParameterUInt64Value(String param_name, Int32 slot, UInt64 value)
		{
			// Slot UInt64 setter; the value is forwarded exactly as given.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSlotParameterUInt64Value(connection, _param_name, slot, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSlotParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int32 GetSlotParameterInt32Value(String param_name, Int32 slot)
		{
			// Slot Int32 getter following the shared getter path.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetSlotParameterInt32Value(connection, _param_name, slot, out Int32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSlotParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSlotParameterInt32Value(String param_name, Int32 slot, Int32 value)
		{
			// Slot Int32 setter; negative slot indices are passed through untouched.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSlotParameterInt32Value(connection, _param_name, slot, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSlotParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt32 GetSlotParameterUInt32Value(String param_name, Int32 slot)
		{
			// Slot UInt32 getter returning the out value only after an OK result.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetSlotParameterUInt32Value(connection, _param_name, slot, out UInt32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSlotParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSlotParameterUInt32Value(String param_name, Int32 slot, UInt32 value)
		{
			// Slot UInt32 setter with forwarded slot and value.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSlotParameterUInt32Value(connection, _param_name, slot, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetSlotParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Boolean GetSlotParameterBoolValue(String param_name, Int32 slot)
		{
			// Slot Boolean getter; the flag comes back through an out Boolean.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetSlotParameterBoolValue(connection, _param_name, slot, out Boolean value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetSlotParameterBoolValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="slot"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetSlotParameterBoolValue(String param_name, Int32 slot, Boolean value)
		{
			// Slot Boolean setter; the flag is passed by value with the name and slot.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetSlotParameterBoolValue(connection, _param_name, slot, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetPortParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Double GetPortParameterDoubleValue(String param_name, Int32 port)
		{
			// Port getters take a port index in the same position as the axis, process and slot
			// indices; it is not range-checked here.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				// A bad port or name becomes a non-OK code from the native function and is raised
				// as an exception below.
				ErrorCode returnValue = jalvador_GetPortParameterDoubleValue(connection, _param_name, port, out Double value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetPortParameterDoubleValue
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetPortParameterDoubleValue(String param_name, Int32 port, Double value)
		{
			// Port Double setter using the same argument order as the other scoped setters.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetPortParameterDoubleValue(connection, _param_name, port, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetPortParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int64 GetPortParameterInt64Value(String param_name, Int32 port)
		{
			// Port Int64 getter; the signed 64-bit value is returned unchanged on success.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetPortParameterInt64Value(connection, _param_name, port, out Int64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetPortParameterInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetPortParameterInt64Value(String param_name, Int32 port, Int64 value)
		{
			// Port Int64 setter with the shared zero-handle guard and result check.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetPortParameterInt64Value(connection, _param_name, port, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetPortParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt64 GetPortParameterUInt64Value(String param_name, Int32 port)
		{
			// Port UInt64 getter keeping the full unsigned 64-bit range.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetPortParameterUInt64Value(connection, _param_name, port, out UInt64 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetPortParameterUInt64Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetPortParameterUInt64Value(String param_name, Int32 port, UInt64 value)
		{
			// Port UInt64 setter; the value goes through as given.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetPortParameterUInt64Value(connection, _param_name, port, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetPortParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe Int32 GetPortParameterInt32Value(String param_name, Int32 port)
		{
			// Port Int32 getter following the common getter path.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetPortParameterInt32Value(connection, _param_name, port, out Int32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}

		/// <summary>
		/// jalvador_SetPortParameterInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <param name="value"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe void SetPortParameterInt32Value(String param_name, Int32 port, Int32 value)
		{
			// Port Int32 setter; port index and value are forwarded with no checks here.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_SetPortParameterInt32Value(connection, _param_name, port, value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
			}
		}

		/// <summary>
		/// jalvador_GetPortParameterUInt32Value
		/// </summary>
		/// <param name="param_name"></param>
		/// <param name="port"></param>
		/// <exception cref="JalvadorConnectionException"></exception>
		public unsafe UInt32 GetPortParameterUInt32Value(String param_name, Int32 port)
		{
			// Port UInt32 getter; like every getter here, it reads the handle once, pins the name,
			// and returns the out value only when the native result is ErrorCode.OK.
			IntPtr connection = _connection;
			if (connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}
			fixed (byte* _param_name = StringToByteArray(param_name))
			{
				ErrorCode returnValue = jalvador_GetPortParameterUInt32Value(connection, _param_name, port, out UInt32 value);
				if (returnValue != ErrorCode.OK)
				{
					throw new JalvadorConnectionException(returnValue);
				}
				return value;
			}
		}
	}
}
