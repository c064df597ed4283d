/*
 * Exposes typed get and set methods for per-axis, per-process and per-slot parameters, each backed
 * by a matching jalvador_ native function. Every method takes the same path: copy the shared
 * _connection handle into a local, throw JalvadorConnectionException with
 * ErrorCode.ConnectionContext if it is IntPtr.Zero, make the native call, and turn any result
 * other than ErrorCode.Ok into a JalvadorConnectionException carrying that code. Getters receive
 * their value through an out parameter and return it only after that check passes. The only shared
 * state is _connection, which none of these methods assign, so a connection must already be open
 * before any of them is used.
 */
using System;

namespace Jalvador.UnifiedApi
{
	internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
	{
		/// <summary>
		/// Setter pattern for this group: the value goes to the native side only after the handle
		/// check passes. The method returns nothing, so the only sign of success is that no
		/// exception is thrown. Only a setter sits here for AXIS_Z_OUTPUT, with no getter beside
		/// it.
		/// </summary>
		public void SetAxisParameter_AXIS_Z_OUTPUT(int axis, int value)
		{
			// The field is read once into a local so that the zero check and the native call use
			// the same handle value, even if _connection changes on another thread between them.
			var connection = _connection;
			// A zero handle means no native call is made at all, so a closed or never-opened
			// connection fails here with ConnectionContext rather than inside the native library.
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			// The axis index is not range-checked in C#. An out-of-range axis reaches the native
			// call as is, and whatever non-Ok code comes back is what the caller sees.
			var ret = jalvador_SetAxisParameter_AXIS_Z_OUTPUT(connection, axis, value);
			// Any ErrorCode other than Ok is wrapped unchanged, so callers can tell a native
			// rejection apart from the ConnectionContext failure thrown above.
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Getter pattern, returning a 64-bit value. No setter sits beside it here, so DEMAND_EDGES
		/// is read-only through these methods.
		/// </summary>
		public long GetAxisParameter_DEMAND_EDGES(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			// Left unassigned on purpose: the native call fills it through out, and it leaves the
			// method only when that call reported Ok.
			long ret_val;
			var ret = jalvador_GetAxisParameter_DEMAND_EDGES(connection, axis, out ret_val);
			// On failure the exception is thrown before the return, so whatever the native side
			// wrote into ret_val is discarded.
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Forms a get/set pair with SetAxisParameter_DRIVE_INDEX below. Both pass the axis index
		/// through in the same way, with no caching on the C# side, so each read asks the native
		/// side again.
		/// </summary>
		public int GetAxisParameter_DRIVE_INDEX(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_DRIVE_INDEX(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes DRIVE_INDEX for one axis. Negative values are not filtered here and go straight
		/// to the native call.
		/// </summary>
		public void SetAxisParameter_DRIVE_INDEX(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_DRIVE_INDEX(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads DRIVE_NEG_TORQUE as an int, with the same handle check and error translation as
		/// every getter in this group.
		/// </summary>
		public int GetAxisParameter_DRIVE_NEG_TORQUE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_DRIVE_NEG_TORQUE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Counterpart of the getter above. Sign and range are left to the native side, since no
		/// check happens in C#.
		/// </summary>
		public void SetAxisParameter_DRIVE_NEG_TORQUE(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_DRIVE_NEG_TORQUE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads DRIVE_PARAMETER. The int is returned exactly as the native call reports it, with
		/// no scaling or conversion here.
		/// </summary>
		public int GetAxisParameter_DRIVE_PARAMETER(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_DRIVE_PARAMETER(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes DRIVE_PARAMETER for one axis. A failed write throws, so the caller never
		/// continues as if the value were set.
		/// </summary>
		public void SetAxisParameter_DRIVE_PARAMETER(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_DRIVE_PARAMETER(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads DRIVE_POS_TORQUE, the positive-side partner of the DRIVE_NEG_TORQUE pair above.
		/// Both are plain ints with separate native calls.
		/// </summary>
		public int GetAxisParameter_DRIVE_POS_TORQUE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_DRIVE_POS_TORQUE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writing the positive and negative values takes two separate calls, and this class does
		/// nothing to group them.
		/// </summary>
		public void SetAxisParameter_DRIVE_POS_TORQUE(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_DRIVE_POS_TORQUE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads DRIVE_SET_VAL as an int from the native side.
		/// </summary>
		public int GetAxisParameter_DRIVE_SET_VAL(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_DRIVE_SET_VAL(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes DRIVE_SET_VAL. As with the other setters, a zero handle throws before the value
		/// leaves managed code.
		/// </summary>
		public void SetAxisParameter_DRIVE_SET_VAL(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_DRIVE_SET_VAL(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads DRIVE_VALUE. Successive calls each go to the native side, so two reads can return
		/// different values.
		/// </summary>
		public int GetAxisParameter_DRIVE_VALUE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_DRIVE_VALUE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes DRIVE_VALUE for the given axis, with no validation of axis or value here.
		/// </summary>
		public void SetAxisParameter_DRIVE_VALUE(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_DRIVE_VALUE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// First of the double-valued axis parameters. The double is returned unrounded, exactly as
		/// written by the native call.
		/// </summary>
		public double GetAxisParameter_FEED_OVERRIDE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_FEED_OVERRIDE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// No clamping happens before the call, so NaN, infinity or negative values reach the
		/// native side unchanged and only a non-Ok result stops them.
		/// </summary>
		public void SetAxisParameter_FEED_OVERRIDE(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_FEED_OVERRIDE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads FORCE_ACCEL as a double. FORCE_DECEL and FORCE_JERK below follow the identical
		/// pattern.
		/// </summary>
		public double GetAxisParameter_FORCE_ACCEL(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_FORCE_ACCEL(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes FORCE_ACCEL. Setting accel, decel and jerk together takes three independent
		/// calls, and any of them can throw on its own.
		/// </summary>
		public void SetAxisParameter_FORCE_ACCEL(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_FORCE_ACCEL(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads FORCE_DECEL as a double for one axis.
		/// </summary>
		public double GetAxisParameter_FORCE_DECEL(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_FORCE_DECEL(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes FORCE_DECEL. A failure leaves the earlier FORCE_ACCEL write in whatever state
		/// that call produced, because nothing rolls it back.
		/// </summary>
		public void SetAxisParameter_FORCE_DECEL(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_FORCE_DECEL(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads FORCE_JERK as a double.
		/// </summary>
		public double GetAxisParameter_FORCE_JERK(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_FORCE_JERK(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes FORCE_JERK, the last of the three FORCE_ setters.
		/// </summary>
		public void SetAxisParameter_FORCE_JERK(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_FORCE_JERK(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads FRAME as an int per axis, through the same handle check and Ok test.
		/// </summary>
		public int GetAxisParameter_FRAME(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_FRAME(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes FRAME. The int is passed through without mapping to any named set of values.
		/// </summary>
		public void SetAxisParameter_FRAME(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_FRAME(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// The value is a 16-bit short, so results lie between -32768 and 32767, narrower than the
		/// int getters around it.
		/// </summary>
		public short GetAxisParameter_FWD_START(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			short ret_val;
			var ret = jalvador_GetAxisParameter_FWD_START(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Callers that hold an int must cast it. With an unchecked cast, (short)40000 becomes
		/// 40000 - 65536 = -25536 before it reaches the native call, and nothing here detects the
		/// wrap.
		/// </summary>
		public void SetAxisParameter_FWD_START(int axis, short value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_FWD_START(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads POSI_SEQ_DELAY as an int.
		/// </summary>
		public int GetAxisParameter_POSI_SEQ_DELAY(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_POSI_SEQ_DELAY(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes POSI_SEQ_DELAY. No lower bound is enforced, so a negative delay is passed on as
		/// is.
		/// </summary>
		public void SetAxisParameter_POSI_SEQ_DELAY(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_POSI_SEQ_DELAY(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads POSI_SEQ_MODE as an int. No enum type is used, so callers must interpret the
		/// number themselves.
		/// </summary>
		public int GetAxisParameter_POSI_SEQ_MODE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_POSI_SEQ_MODE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes POSI_SEQ_MODE. Any int is accepted here, and only a non-Ok native result rejects
		/// it.
		/// </summary>
		public void SetAxisParameter_POSI_SEQ_MODE(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_POSI_SEQ_MODE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Unsigned 32-bit value, so results run from 0 to 4294967295 and cannot come back
		/// negative.
		/// </summary>
		public uint GetAxisParameter_PWM_CYCLE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			uint ret_val;
			var ret = jalvador_GetAxisParameter_PWM_CYCLE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Casting -1 to uint gives 4294967295 under unchecked conversion, and that large value is
		/// what reaches the native call.
		/// </summary>
		public void SetAxisParameter_PWM_CYCLE(int axis, uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_PWM_CYCLE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads PWM_MARK, also unsigned, from its own native call, separate from PWM_CYCLE.
		/// </summary>
		public uint GetAxisParameter_PWM_MARK(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			uint ret_val;
			var ret = jalvador_GetAxisParameter_PWM_MARK(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Setting both cycle and mark takes two calls, and this class does not order or combine
		/// them. The caller decides which is written first.
		/// </summary>
		public void SetAxisParameter_PWM_MARK(int axis, uint value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_PWM_MARK(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads REG_INPUTS as an int for the axis.
		/// </summary>
		public int GetAxisParameter_REG_INPUTS(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_REG_INPUTS(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes REG_INPUTS. The int passes through unchanged.
		/// </summary>
		public void SetAxisParameter_REG_INPUTS(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_REG_INPUTS(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads REGIST_CONTROL as an int.
		/// </summary>
		public int GetAxisParameter_REGIST_CONTROL(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetAxisParameter_REGIST_CONTROL(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes REGIST_CONTROL, with handle check and error translation identical to the other
		/// setters.
		/// </summary>
		public void SetAxisParameter_REGIST_CONTROL(int axis, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_REGIST_CONTROL(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads REGIST_DELAY as a double, unlike the int-typed REGIST_CONTROL above.
		/// </summary>
		public double GetAxisParameter_REGIST_DELAY(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_REGIST_DELAY(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes REGIST_DELAY. The double is not validated here, so negative or non-finite values
		/// are left to the native side.
		/// </summary>
		public void SetAxisParameter_REGIST_DELAY(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_REGIST_DELAY(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Read-only here: REGIST_SPEED has a getter but no setter beside it.
		/// </summary>
		public double GetAxisParameter_REGIST_SPEED(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_REGIST_SPEED(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Separate native call from REGIST_SPEED, so reading both gives two independent snapshots
		/// taken at different moments.
		/// </summary>
		public double GetAxisParameter_REGIST_SPEEDB(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_REGIST_SPEEDB(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Short-valued like FWD_START, with the same range of -32768 to 32767.
		/// </summary>
		public short GetAxisParameter_REV_START(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			short ret_val;
			var ret = jalvador_GetAxisParameter_REV_START(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Same narrowing concern as SetAxisParameter_FWD_START. An int must be cast to short by
		/// the caller before this call.
		/// </summary>
		public void SetAxisParameter_REV_START(int axis, short value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_REV_START(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Read-only here: TCP_DPOS has a getter and no setter beside it.
		/// </summary>
		public double GetAxisParameter_TCP_DPOS(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_TCP_DPOS(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Reads TCP_FS_LIMIT as a double.
		/// </summary>
		public double GetAxisParameter_TCP_FS_LIMIT(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_TCP_FS_LIMIT(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes TCP_FS_LIMIT. No comparison against TCP_RS_LIMIT happens here, so the two limits
		/// can be set to any pair of values.
		/// </summary>
		public void SetAxisParameter_TCP_FS_LIMIT(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_TCP_FS_LIMIT(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads TCP_RS_LIMIT as a double.
		/// </summary>
		public double GetAxisParameter_TCP_RS_LIMIT(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_TCP_RS_LIMIT(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes TCP_RS_LIMIT, independent of the TCP_FS_LIMIT setter above.
		/// </summary>
		public void SetAxisParameter_TCP_RS_LIMIT(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_TCP_RS_LIMIT(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads TCP_UNITS as a double.
		/// </summary>
		public double GetAxisParameter_TCP_UNITS(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_TCP_UNITS(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes TCP_UNITS. Zero is not rejected here, so it is passed to the native call like any
		/// other value.
		/// </summary>
		public void SetAxisParameter_TCP_UNITS(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_TCP_UNITS(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Read-only here: ROBOT_FE has a getter only.
		/// </summary>
		public double GetAxisParameter_ROBOT_FE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_ROBOT_FE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Read-only here as well. ROBOT_FE_LATCH is fetched with its own native call, so it is not
		/// read together with ROBOT_FE.
		/// </summary>
		public double GetAxisParameter_ROBOT_FE_LATCH(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_ROBOT_FE_LATCH(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Reads ROBOT_FE_RANGE. Unlike ROBOT_FE, it also has a setter below.
		/// </summary>
		public double GetAxisParameter_ROBOT_FE_RANGE(int axis)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			double ret_val;
			var ret = jalvador_GetAxisParameter_ROBOT_FE_RANGE(connection, axis, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes ROBOT_FE_RANGE as a double, with no range check on the C# side.
		/// </summary>
		public void SetAxisParameter_ROBOT_FE_RANGE(int axis, double value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetAxisParameter_ROBOT_FE_RANGE(connection, axis, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Process getters take a process index instead of an axis, but otherwise follow the same
		/// pattern. A C# enum can hold any value of its underlying type, so a number with no named
		/// ProcessStatus member is still returned as is.
		/// </summary>
		public ProcessStatus GetProcessParameter_PROC_STATUS(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			ProcessStatus ret_val;
			var ret = jalvador_GetProcessParameter_PROC_STATUS(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Reads ERROR_LINE for the process as an int. A successful call only means the read worked
		/// and says nothing about whether the process itself has an error.
		/// </summary>
		public int GetProcessParameter_ERROR_LINE(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetProcessParameter_ERROR_LINE(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Reads INDEVICE for the process as an int.
		/// </summary>
		public int GetProcessParameter_INDEVICE(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetProcessParameter_INDEVICE(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes INDEVICE. Any int is passed on unchanged.
		/// </summary>
		public void SetProcessParameter_INDEVICE(int process, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetProcessParameter_INDEVICE(connection, process, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Reads OUTDEVICE for the process as an int.
		/// </summary>
		public int GetProcessParameter_OUTDEVICE(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetProcessParameter_OUTDEVICE(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes OUTDEVICE. It is set independently of INDEVICE, through its own native call.
		/// </summary>
		public void SetProcessParameter_OUTDEVICE(int process, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetProcessParameter_OUTDEVICE(connection, process, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// The bool is filled by the native call through out and returned only when the result is
		/// Ok.
		/// </summary>
		public bool GetProcessParameter_PMOVE(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			bool ret_val;
			var ret = jalvador_GetProcessParameter_PMOVE(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Reads PROC_LINE for the process. Each call fetches a fresh value, with nothing cached
		/// here.
		/// </summary>
		public int GetProcessParameter_PROC_LINE(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetProcessParameter_PROC_LINE(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Two kinds of error are kept separate. The call's own ErrorCode decides whether an
		/// exception is thrown, while the RUN_ERROR int is simply returned, so an Ok call can still
		/// return a nonzero RUN_ERROR.
		/// </summary>
		public int GetProcessParameter_RUN_ERROR(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetProcessParameter_RUN_ERROR(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// 64-bit result, read per process.
		/// </summary>
		public long GetProcessParameter_TICKS(int process)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			long ret_val;
			var ret = jalvador_GetProcessParameter_TICKS(connection, process, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Takes a long, so values beyond the int range pass through without narrowing.
		/// </summary>
		public void SetProcessParameter_TICKS(int process, long value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetProcessParameter_TICKS(connection, process, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}

		/// <summary>
		/// Slot getters take a slot index instead of an axis or process, but otherwise follow the
		/// same handle check and Ok test.
		/// </summary>
		public int GetSlotParameter_SERIAL_NUMBER(int slot)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			int ret_val;
			var ret = jalvador_GetSlotParameter_SERIAL_NUMBER(connection, slot, out ret_val);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);

			return ret_val;
		}

		/// <summary>
		/// Writes SERIAL_NUMBER for the slot as an int. Nothing here restricts the value, and
		/// acceptance is decided only by the native result.
		/// </summary>
		public void SetSlotParameter_SERIAL_NUMBER(int slot, int value)
		{
			var connection = _connection;
			if (connection == IntPtr.Zero)
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

			var ret = jalvador_SetSlotParameter_SERIAL_NUMBER(connection, slot, value);
			if (ret != ErrorCode.Ok)
				throw new JalvadorConnectionException(ret);
		}
	}
}
