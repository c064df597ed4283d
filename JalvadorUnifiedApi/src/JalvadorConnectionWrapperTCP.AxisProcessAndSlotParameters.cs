/*
 * Exposes axis, process and slot parameters of a jalvador motion coprocessor connection as typed
 * get and set methods. Every method follows one sequence: copy the handle held in _connection,
 * throw a JalvadorConnectionException with ErrorCode.ConnectionContext when it is IntPtr.Zero,
 * call the matching jalvador_ function with the handle and the index, and turn any result other
 * than ErrorCode.Success into a JalvadorConnectionException carrying that code. Getters receive
 * their value through an out argument and return it only after success. No index or value is
 * checked here, so the first argument, which selects an axis, a process or a slot, goes to the
 * call unchanged.
 */
namespace Jalvador.UnifiedApi
{
	using System;

	/// <summary>JalvadorConnectionTCP Represents a connection to a jalvador motion coprocessor.</summary>
	internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
	{
		/// <summary>
		/// Takes an Int16, so a caller holding an int must cast explicitly; an unchecked cast of
		/// 40000 gives -25536 (40000 - 65536), and that is the value that reaches the call.
		/// </summary>
		public void SetAxisParameter_AXIS_DISPLAY(int axis, Int16 value)
		{
			// The field is read once into a local, so the zero check and the call below use the
			// same handle even if another thread changes _connection between them.
			IntPtr c = _connection;
			// A zero handle means there is no connection context. The method throws before the
			// call, so the jalvador_ function is not reached with a zero handle.
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			// The axis index and the value go through unchanged. A negative or out-of-range axis
			// is not caught here and can only be reported through the returned code.
			ret = jalvador_SetAxisParameter_AXIS_DISPLAY(c, axis, value);
			// Any code other than Success is raised as is, so a caller can tell a missing context
			// (ConnectionContext) apart from an error reported by the call itself.
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads the Int32 that SetAxisParameter_AXIS_Z_OUTPUT writes; both use the same type, so a
		/// value read here can be written back without conversion.
		/// </summary>
		public Int32 GetAxisParameter_AXIS_Z_OUTPUT(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			// C# out semantics require the called function to assign this, so it needs no initial
			// value.
			Int32 value;
			ret = jalvador_GetAxisParameter_AXIS_Z_OUTPUT(c, axis, out value);
			// On failure, anything the call wrote into value is discarded, because the exception
			// leaves the method before the return.
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Like every setter here it returns nothing: success is silent and failure throws, so
		/// there is no result to test.
		/// </summary>
		public void SetAxisParameter_AXIS_Z_OUTPUT(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_AXIS_Z_OUTPUT(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Returns a 64-bit value. Int64 is kept all the way to the caller, so a count above
		/// Int32.MaxValue (2147483647) is not truncated.
		/// </summary>
		public Int64 GetAxisParameter_DEMAND_EDGES(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int64 value;
			ret = jalvador_GetAxisParameter_DEMAND_EDGES(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Errors are reported only by exception, never by a sentinel, so any returned Int32,
		/// including 0 or -1, is a value produced by a successful call.
		/// </summary>
		public Int32 GetAxisParameter_DRIVE_INDEX(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_DRIVE_INDEX(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// A negative DRIVE_INDEX is forwarded as is, since the Int32 is not range-checked before
		/// the call.
		/// </summary>
		public void SetAxisParameter_DRIVE_INDEX(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_DRIVE_INDEX(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// With a zero handle this throws ConnectionContext without calling
		/// jalvador_GetAxisParameter_DRIVE_NEG_TORQUE at all.
		/// </summary>
		public Int32 GetAxisParameter_DRIVE_NEG_TORQUE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_DRIVE_NEG_TORQUE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// DRIVE_NEG_TORQUE and DRIVE_POS_TORQUE are written by separate calls. If a caller sets
		/// both and the second throws, the first has already been applied.
		/// </summary>
		public void SetAxisParameter_DRIVE_NEG_TORQUE(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_DRIVE_NEG_TORQUE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Returns DRIVE_PARAMETER as a raw Int32 and leaves any interpretation to the caller.
		/// </summary>
		public Int32 GetAxisParameter_DRIVE_PARAMETER(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_DRIVE_PARAMETER(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// The axis comes first and the value second, the same order in which the jalvador_
		/// function receives them.
		/// </summary>
		public void SetAxisParameter_DRIVE_PARAMETER(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_DRIVE_PARAMETER(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// The Int32 companion read of DRIVE_NEG_TORQUE, fetched by its own call, so the two
		/// readings come from two separate calls.
		/// </summary>
		public Int32 GetAxisParameter_DRIVE_POS_TORQUE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_DRIVE_POS_TORQUE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Accepts the full Int32 range, -2147483648 to 2147483647, without narrowing it before the
		/// call.
		/// </summary>
		public void SetAxisParameter_DRIVE_POS_TORQUE(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_DRIVE_POS_TORQUE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Each call checks the handle and makes one request for one axis, so reading DRIVE_SET_VAL
		/// on four axes takes four calls.
		/// </summary>
		public Int32 GetAxisParameter_DRIVE_SET_VAL(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_DRIVE_SET_VAL(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// The current value is not compared first, so writing an unchanged DRIVE_SET_VAL still
		/// makes the call.
		/// </summary>
		public void SetAxisParameter_DRIVE_SET_VAL(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_DRIVE_SET_VAL(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads DRIVE_VALUE. Because the handle is copied per call, a connection closed between
		/// two reads makes the second read throw ConnectionContext.
		/// </summary>
		public Int32 GetAxisParameter_DRIVE_VALUE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_DRIVE_VALUE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// The exception thrown on failure carries the exact ErrorCode the call returned, which
		/// lets callers distinguish failure causes for DRIVE_VALUE writes.
		/// </summary>
		public void SetAxisParameter_DRIVE_VALUE(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_DRIVE_VALUE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// First of the double-valued axis parameters. The value is returned exactly as the call
		/// wrote it, with no rounding or scaling here.
		/// </summary>
		public double GetAxisParameter_FEED_OVERRIDE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_FEED_OVERRIDE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// NaN and infinities are valid C# doubles and reach the call unchanged, so whether they
		/// are accepted depends only on the returned code.
		/// </summary>
		public void SetAxisParameter_FEED_OVERRIDE(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_FEED_OVERRIDE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// FORCE_ACCEL, FORCE_DECEL and FORCE_JERK are three independent double pairs. Reading a
		/// full profile for one axis takes three calls, each of which can throw on its own.
		/// </summary>
		public double GetAxisParameter_FORCE_ACCEL(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_FORCE_ACCEL(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Affects one axis per call, so applying the same acceleration to several axes means one
		/// call per axis index.
		/// </summary>
		public void SetAxisParameter_FORCE_ACCEL(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_FORCE_ACCEL(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads FORCE_DECEL separately from FORCE_ACCEL, so the two values come from two calls and
		/// are not read as one unit.
		/// </summary>
		public double GetAxisParameter_FORCE_DECEL(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_FORCE_DECEL(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// A negative double is passed unchanged because no sign check precedes the call.
		/// </summary>
		public void SetAxisParameter_FORCE_DECEL(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_FORCE_DECEL(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads FORCE_JERK as a double through the same handle-check, call and throw sequence as
		/// the other getters.
		/// </summary>
		public double GetAxisParameter_FORCE_JERK(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_FORCE_JERK(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// If a profile is written field by field and this call fails, the acceleration and
		/// deceleration values already written stay as they were set.
		/// </summary>
		public void SetAxisParameter_FORCE_JERK(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_FORCE_JERK(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads FRAME as an Int32 selector value for the axis.
		/// </summary>
		public Int32 GetAxisParameter_FRAME(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_FRAME(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// The FRAME value is not compared with any list of allowed values here. An unsupported
		/// value can only come back as a non-Success code.
		/// </summary>
		public void SetAxisParameter_FRAME(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_FRAME(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Returns an Int16, so the result is limited to -32768 through 32767.
		/// </summary>
		public Int16 GetAxisParameter_FWD_START(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int16 value;
			ret = jalvador_GetAxisParameter_FWD_START(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Int16 parameter: an unchecked cast of 70000 to Int16 gives 4464 (70000 - 65536), and
		/// that smaller number is what gets written.
		/// </summary>
		public void SetAxisParameter_FWD_START(int axis, Int16 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_FWD_START(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads POSI_SEQ_DELAY as an Int32, with no unit conversion applied here.
		/// </summary>
		public Int32 GetAxisParameter_POSI_SEQ_DELAY(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_POSI_SEQ_DELAY(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes POSI_SEQ_DELAY unchanged. Zero and negative values are not filtered before the
		/// call.
		/// </summary>
		public void SetAxisParameter_POSI_SEQ_DELAY(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_POSI_SEQ_DELAY(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads POSI_SEQ_MODE as a plain Int32, not an enum, so callers compare it against raw
		/// numbers.
		/// </summary>
		public Int32 GetAxisParameter_POSI_SEQ_MODE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_POSI_SEQ_MODE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Any Int32 mode is accepted here. An invalid mode number can only be rejected through the
		/// returned code.
		/// </summary>
		public void SetAxisParameter_POSI_SEQ_MODE(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_POSI_SEQ_MODE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Returns a UInt32, range 0 to 4294967295, so the result cannot be negative.
		/// </summary>
		public UInt32 GetAxisParameter_PWM_CYCLE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			UInt32 value;
			ret = jalvador_GetAxisParameter_PWM_CYCLE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Takes a UInt32, so -1 needs an explicit cast, and unchecked it becomes 4294967295 before
		/// the call.
		/// </summary>
		public void SetAxisParameter_PWM_CYCLE(int axis, UInt32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_PWM_CYCLE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// PWM_MARK shares PWM_CYCLE's UInt32 type, so the two can be compared directly without a
		/// sign conversion.
		/// </summary>
		public UInt32 GetAxisParameter_PWM_MARK(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			UInt32 value;
			ret = jalvador_GetAxisParameter_PWM_MARK(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// PWM_MARK and PWM_CYCLE are set by separate calls. Changing both takes two calls, and
		/// either can throw independently.
		/// </summary>
		public void SetAxisParameter_PWM_MARK(int axis, UInt32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_PWM_MARK(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads REG_INPUTS as an Int32, returned exactly as delivered by the call.
		/// </summary>
		public Int32 GetAxisParameter_REG_INPUTS(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_REG_INPUTS(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes REG_INPUTS. The full Int32, including its sign bit, is passed through unchanged.
		/// </summary>
		public void SetAxisParameter_REG_INPUTS(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_REG_INPUTS(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads REGIST_CONTROL as a raw Int32.
		/// </summary>
		public Int32 GetAxisParameter_REGIST_CONTROL(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetAxisParameter_REGIST_CONTROL(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes REGIST_CONTROL. The value is forwarded without any check against other REGIST_
		/// settings.
		/// </summary>
		public void SetAxisParameter_REGIST_CONTROL(int axis, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_REGIST_CONTROL(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads REGIST_DELAY as a double.
		/// </summary>
		public double GetAxisParameter_REGIST_DELAY(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_REGIST_DELAY(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// A negative or fractional REGIST_DELAY is passed unchanged. Acceptance depends only on
		/// the returned code.
		/// </summary>
		public void SetAxisParameter_REGIST_DELAY(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_REGIST_DELAY(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads REGIST_SPEED as a double through its own dedicated jalvador_ function.
		/// </summary>
		public double GetAxisParameter_REGIST_SPEED(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_REGIST_SPEED(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// REGIST_SPEEDB is fetched by a different call than REGIST_SPEED. Reading both takes two
		/// calls, and the values may come from different moments.
		/// </summary>
		public double GetAxisParameter_REGIST_SPEEDB(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_REGIST_SPEEDB(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Returns an Int16 like FWD_START, so it has the same -32768 to 32767 range.
		/// </summary>
		public Int16 GetAxisParameter_REV_START(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int16 value;
			ret = jalvador_GetAxisParameter_REV_START(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// The same explicit-cast rule as FWD_START applies to the Int16 argument.
		/// </summary>
		public void SetAxisParameter_REV_START(int axis, Int16 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_REV_START(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads TCP_DPOS as a double for the given axis.
		/// </summary>
		public double GetAxisParameter_TCP_DPOS(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_TCP_DPOS(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Reads TCP_FS_LIMIT, the double paired with TCP_RS_LIMIT below. Each is fetched by its
		/// own call.
		/// </summary>
		public double GetAxisParameter_TCP_FS_LIMIT(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_TCP_FS_LIMIT(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes TCP_FS_LIMIT without comparing it with TCP_RS_LIMIT. Any ordering between the two
		/// limits is not enforced here.
		/// </summary>
		public void SetAxisParameter_TCP_FS_LIMIT(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_TCP_FS_LIMIT(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads TCP_RS_LIMIT as a double.
		/// </summary>
		public double GetAxisParameter_TCP_RS_LIMIT(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_TCP_RS_LIMIT(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes TCP_RS_LIMIT. If the forward limit was set just before and this call throws, the
		/// forward limit remains as written.
		/// </summary>
		public void SetAxisParameter_TCP_RS_LIMIT(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_TCP_RS_LIMIT(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads TCP_UNITS as a double.
		/// </summary>
		public double GetAxisParameter_TCP_UNITS(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_TCP_UNITS(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// A value of 0 or a negative TCP_UNITS is not rejected here and is passed straight to the
		/// call.
		/// </summary>
		public void SetAxisParameter_TCP_UNITS(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_TCP_UNITS(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads ROBOT_FE as a double.
		/// </summary>
		public double GetAxisParameter_ROBOT_FE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_ROBOT_FE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Reads ROBOT_FE_LATCH through a call separate from ROBOT_FE, so the two values are not
		/// read together.
		/// </summary>
		public double GetAxisParameter_ROBOT_FE_LATCH(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_ROBOT_FE_LATCH(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Reads ROBOT_FE_RANGE, the double that SetAxisParameter_ROBOT_FE_RANGE writes.
		/// </summary>
		public double GetAxisParameter_ROBOT_FE_RANGE(int axis)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			double value;
			ret = jalvador_GetAxisParameter_ROBOT_FE_RANGE(c, axis, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes ROBOT_FE_RANGE. A negative or zero range is forwarded unchecked.
		/// </summary>
		public void SetAxisParameter_ROBOT_FE_RANGE(int axis, double value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetAxisParameter_ROBOT_FE_RANGE(c, axis, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Process parameters take a process index in place of an axis. The out argument arrives
		/// already typed as ProcessStatus, so no conversion happens here.
		/// </summary>
		public ProcessStatus GetProcessParameter_PROC_STATUS(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ProcessStatus value;
			ret = jalvador_GetProcessParameter_PROC_STATUS(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// ERROR_LINE is returned as data, not thrown. A successful call returns it even when it
		/// describes a failure inside the process.
		/// </summary>
		public Int32 GetProcessParameter_ERROR_LINE(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetProcessParameter_ERROR_LINE(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Reads INDEVICE for one process as an Int32.
		/// </summary>
		public Int32 GetProcessParameter_INDEVICE(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetProcessParameter_INDEVICE(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes INDEVICE. The device number is not validated before the call.
		/// </summary>
		public void SetProcessParameter_INDEVICE(int process, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetProcessParameter_INDEVICE(c, process, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Reads OUTDEVICE, the counterpart of INDEVICE, by its own call.
		/// </summary>
		public Int32 GetProcessParameter_OUTDEVICE(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetProcessParameter_OUTDEVICE(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// INDEVICE and OUTDEVICE are set by separate calls, so redirecting both takes two calls
		/// that can fail independently.
		/// </summary>
		public void SetProcessParameter_OUTDEVICE(int process, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetProcessParameter_OUTDEVICE(c, process, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Returns a bool filled directly by the out argument. False is a successful result, not an
		/// error.
		/// </summary>
		public bool GetProcessParameter_PMOVE(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			bool value;
			ret = jalvador_GetProcessParameter_PMOVE(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Reads PROC_LINE as an Int32. Two reads are two calls, so consecutive results may differ
		/// while the process runs.
		/// </summary>
		public Int32 GetProcessParameter_PROC_LINE(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetProcessParameter_PROC_LINE(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// RUN_ERROR is returned as a value. A non-zero result does not raise an exception, because
		/// only the ErrorCode from the call decides that.
		/// </summary>
		public Int32 GetProcessParameter_RUN_ERROR(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetProcessParameter_RUN_ERROR(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Returns TICKS as Int64, keeping values beyond Int32.MaxValue intact.
		/// </summary>
		public Int64 GetProcessParameter_TICKS(int process)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int64 value;
			ret = jalvador_GetProcessParameter_TICKS(c, process, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes a full 64-bit TICKS value for one process. Any Int64, including negative values,
		/// reaches the call.
		/// </summary>
		public void SetProcessParameter_TICKS(int process, Int64 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetProcessParameter_TICKS(c, process, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

		/// <summary>
		/// Slot parameters take a slot index. SERIAL_NUMBER is returned as a signed Int32.
		/// </summary>
		public Int32 GetSlotParameter_SERIAL_NUMBER(int slot)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			Int32 value;
			ret = jalvador_GetSlotParameter_SERIAL_NUMBER(c, slot, out value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}

			return value;
		}

		/// <summary>
		/// Writes SERIAL_NUMBER for one slot. The value is forwarded without checking, and failure
		/// surfaces only as the thrown code.
		/// </summary>
		public void SetSlotParameter_SERIAL_NUMBER(int slot, Int32 value)
		{
			IntPtr c = _connection;
			if (c == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			ErrorCode ret;
			ret = jalvador_SetSlotParameter_SERIAL_NUMBER(c, slot, value);
			if (ret != ErrorCode.Success)
			{
				throw new JalvadorConnectionException(ret);
			}
		}

	}
}
