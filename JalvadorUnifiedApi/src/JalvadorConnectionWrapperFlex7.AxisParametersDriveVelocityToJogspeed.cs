/*
 * Reads and writes per-axis parameters on the connection, each method wrapping one jalvador_ call
 * that shares its parameter name. Every method takes the same path: copy the _connection handle,
 * throw a JalvadorConnectionException with ErrorCode.ConnectionContext if it is IntPtr.Zero, pass
 * the handle and axis number to the call, and turn any non-zero ErrorCode into a
 * JalvadorConnectionException carrying that code. Getters return the out value only after a zero
 * code, and setters return nothing. The _connection handle is the only state these methods share,
 * so a connection must be set up before any of them is called.
 */
using System;
using Jalvador.UnifiedApi;

namespace Jalvador.UnifiedApi
{
  internal partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection
  {
    /// <summary>
    /// Read-only here, since no setter for this parameter appears in this file. The axis number is
    /// passed through unchanged with no bounds check, so an out-of-range axis can only surface as a
    /// non-zero ErrorCode from the call, which then becomes an exception.
    /// </summary>
    public int GetAxisParameter_DRIVE_VELOCITY(int axis)
    {
      // Copying the field into a local means the zero check and the call below use the same
      // handle. If _connection were read twice and another thread reassigned it in between, a
      // handle could pass the check and then be replaced with IntPtr.Zero before the call.
      IntPtr connection = _connection;
      // A zero handle means there is no connection context. Throwing here keeps IntPtr.Zero from
      // ever reaching the jalvador_ call.
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      // value is declared inline as an out variable, and it is read only after the call has
      // returned a zero code.
      ErrorCode errorCode = jalvador_GetAxisParameter_DRIVE_VELOCITY(connection, axis, out int value);
      // ErrorCode is an enum, and C# lets the literal 0 stand for its zero value. So only the zero
      // code counts as success, and every other value, positive or negative, is treated as
      // failure.
      if (errorCode != 0)
      {
        // The failing code travels inside the exception, so a caller can tell a failure reported
        // by the call apart from the ConnectionContext failure thrown above. The out value is
        // dropped in this case.
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Also get-only in this file. Like GetAxisParameter_DRIVE_VELOCITY, it returns a 32-bit int
    /// straight from the out parameter with no scaling or conversion.
    /// </summary>
    public int GetAxisParameter_ENCODER(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The ushort type limits this parameter to 0..65535. A caller holding an int must cast it
    /// first, and in an unchecked context (ushort)70000 becomes 4464 before this method ever sees
    /// it.
    /// </summary>
    public ushort GetAxisParameter_ENCODER_BITS(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER_BITS(connection, axis, out ushort value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Setter counterpart of GetAxisParameter_ENCODER_BITS. The value is handed to the call as
    /// given, and any rejection comes back only as a non-zero ErrorCode, which is rethrown as an
    /// exception.
    /// </summary>
    public void SetAxisParameter_ENCODER_BITS(int axis, ushort value)
    {
      // The handle is checked before anything is sent, so with a zero handle the value is never
      // passed on at all.
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENCODER_BITS(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// The getter and setter for this parameter both use int, so a value read here can be written
    /// back unchanged through SetAxisParameter_ENCODER_CONTROL.
    /// </summary>
    public int GetAxisParameter_ENCODER_CONTROL(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER_CONTROL(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Setters have no out value, so success is signalled only by returning without an exception.
    /// </summary>
    public void SetAxisParameter_ENCODER_CONTROL(int axis, int value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENCODER_CONTROL(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns the double exactly as the call wrote it into value, with no rounding or unit
    /// conversion on the managed side.
    /// </summary>
    public double GetAxisParameter_ENCODER_FILTER(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER_FILTER(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The double is not checked for NaN or infinity here. double.NaN, for example, is forwarded
    /// like any other value, and only a non-zero code from the call would stop it.
    /// </summary>
    public void SetAxisParameter_ENCODER_FILTER(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENCODER_FILTER(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Reads the int with the same handle-check and error-check sequence as every other getter. The
    /// axis index is the only input besides the handle.
    /// </summary>
    public int GetAxisParameter_ENCODER_ID(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER_ID(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes an int, matching the getter's type, so reading the value and writing it back involves
    /// no conversion.
    /// </summary>
    public void SetAxisParameter_ENCODER_ID(int axis, int value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENCODER_ID(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// This parameter can be written as well as read in this file. The getter returns the raw int
    /// with no bit masking or decoding.
    /// </summary>
    public int GetAxisParameter_ENCODER_STATUS(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER_STATUS(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The int is forwarded as is, and no individual bits are filtered or preserved. A value read
    /// from GetAxisParameter_ENCODER_STATUS and written back unchanged therefore round-trips
    /// exactly on the managed side.
    /// </summary>
    public void SetAxisParameter_ENCODER_STATUS(int axis, int value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENCODER_STATUS(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns a signed 32-bit int, so any count the call reports must fit in
    /// -2147483648..2147483647.
    /// </summary>
    public int GetAxisParameter_ENCODER_TURNS(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENCODER_TURNS(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Negative values are not rejected here. A value such as -5 goes to the call unchanged, and
    /// only its ErrorCode decides whether the write is reported as a failure.
    /// </summary>
    public void SetAxisParameter_ENCODER_TURNS(int axis, int value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENCODER_TURNS(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double-typed getter. Once a zero code confirms success, the out value is returned without
    /// any post-processing.
    /// </summary>
    public double GetAxisParameter_END_DIR_LAST(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_END_DIR_LAST(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double through the matching jalvador_ setter. Because the write can fail only
    /// through an exception, code that calls several setters in a row stops at the first one that
    /// fails, and the earlier writes are not undone here.
    /// </summary>
    public void SetAxisParameter_END_DIR_LAST(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_END_DIR_LAST(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Uses a 64-bit long, unlike the int-typed encoder parameters, so a value such as
    /// 3,000,000,000, which is above int.MaxValue, is carried without truncation.
    /// </summary>
    public long GetAxisParameter_ENDMOVE(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENDMOVE(connection, axis, out long value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The long is passed as is. An int argument converts to long implicitly, so callers can pass
    /// ints here without a cast.
    /// </summary>
    public void SetAxisParameter_ENDMOVE(int axis, long value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENDMOVE(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter for this axis. Any failure, including an unusable handle, leaves the caller
    /// with an exception rather than a default such as 0.0.
    /// </summary>
    public double GetAxisParameter_ENDMOVE_BUFFER(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENDMOVE_BUFFER(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double with no clamping, so the permitted range depends entirely on the ErrorCode
    /// the call returns.
    /// </summary>
    public void SetAxisParameter_ENDMOVE_BUFFER(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENDMOVE_BUFFER(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns the double read by the call. A connection-context failure is thrown before the call
    /// is made.
    /// </summary>
    public double GetAxisParameter_ENDMOVE_SPEED(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ENDMOVE_SPEED(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Setter for the same parameter that GetAxisParameter_ENDMOVE_SPEED reads, using the same
    /// double type.
    /// </summary>
    public void SetAxisParameter_ENDMOVE_SPEED(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ENDMOVE_SPEED(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Reads the value straight into an AxisStatus, the same type the setter takes, so a value read
    /// here can be changed and written back through SetAxisParameter_ERRORMASK without conversion.
    /// </summary>
    public AxisStatus GetAxisParameter_ERRORMASK(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_ERRORMASK(connection, axis, out AxisStatus value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// C# enums can hold values outside their named members, and none is filtered here. Whatever
    /// AxisStatus value the caller passes, including a cast integer, goes to the call unchanged.
    /// </summary>
    public void SetAxisParameter_ERRORMASK(int axis, AxisStatus value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_ERRORMASK(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// The short type limits this parameter to -32768..32767. In an unchecked context, casting
    /// 40000 to short gives -25536 before the call is made.
    /// </summary>
    public short GetAxisParameter_FAST_JOG(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FAST_JOG(connection, axis, out short value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The short is forwarded without range or sign checks, and a rejected value is reported only
    /// through the ErrorCode exception.
    /// </summary>
    public void SetAxisParameter_FAST_JOG(int axis, short value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FAST_JOG(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter following the shared sequence: copy the handle, check for zero, call, check
    /// the code, return the value.
    /// </summary>
    public double GetAxisParameter_FASTDEC(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FASTDEC(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double as given. Because there is no managed cache, a later
    /// GetAxisParameter_FASTDEC call reads back whatever the call reports, not a locally stored
    /// copy.
    /// </summary>
    public void SetAxisParameter_FASTDEC(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FASTDEC(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Get-only, one of five parameters in this file without a setter, alongside DRIVE_VELOCITY,
    /// ENCODER, FE_LATCH and IDLE. FE_LIMIT and FE_RANGE below do have setters.
    /// </summary>
    public double GetAxisParameter_FE(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FE(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Reads the double limit value for the axis. Nothing is cached, so each call goes through the
    /// jalvador_ call again.
    /// </summary>
    public double GetAxisParameter_FE_LIMIT(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FE_LIMIT(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Setter paired with GetAxisParameter_FE_LIMIT. Calling it twice with the same value makes two
    /// separate calls, because nothing on the managed side compares the new value with the old one.
    /// </summary>
    public void SetAxisParameter_FE_LIMIT(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FE_LIMIT(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns a short. Nothing on the managed side maps the number to named modes, so callers
    /// receive the raw value.
    /// </summary>
    public short GetAxisParameter_FE_LIMIT_MODE(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FE_LIMIT_MODE(connection, axis, out short value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The short is passed through as is, and any check that the mode value is allowed depends on
    /// the ErrorCode the call returns.
    /// </summary>
    public void SetAxisParameter_FE_LIMIT_MODE(int axis, short value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FE_LIMIT_MODE(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter for this parameter, with the same two failure exits as every other getter: a
    /// zero handle, or a non-zero ErrorCode.
    /// </summary>
    public double GetAxisParameter_FE_RANGE(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FE_RANGE(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double unchanged. A zero handle throws ConnectionContext before the value is
    /// sent.
    /// </summary>
    public void SetAxisParameter_FE_RANGE(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FE_RANGE(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Read-only in this file. It shares the double type with FE, FE_LIMIT and FE_RANGE but, unlike
    /// the last two, has no setter here.
    /// </summary>
    public double GetAxisParameter_FE_LATCH(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FE_LATCH(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Returns a short from the call, with the same range limit as the other short-typed
    /// parameters, -32768..32767.
    /// </summary>
    public short GetAxisParameter_FHOLD_IN(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FHOLD_IN(connection, axis, out short value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Forwards the short to the call without checks. Negative numbers reach the call exactly as
    /// given.
    /// </summary>
    public void SetAxisParameter_FHOLD_IN(int axis, short value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FHOLD_IN(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter. The value is trusted as returned and has no unit conversion applied.
    /// </summary>
    public double GetAxisParameter_FHSPEED(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FHSPEED(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes a double that the managed code does not check for sign or range, so a negative value
    /// is sent as is.
    /// </summary>
    public void SetAxisParameter_FHSPEED(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FHSPEED(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Int-typed getter, unlike the neighbouring FORCE_RAMP and FORCE_SPEED, which use double.
    /// </summary>
    public int GetAxisParameter_FORCE_DWELL(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FORCE_DWELL(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Takes an int, so fractional values cannot be expressed. A double such as 2.9 must be cast by
    /// the caller, and the cast truncates it to 2.
    /// </summary>
    public void SetAxisParameter_FORCE_DWELL(int axis, int value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FORCE_DWELL(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter. Its setter directly below uses the same type, so a value can round-trip
    /// without conversion.
    /// </summary>
    public double GetAxisParameter_FORCE_RAMP(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FORCE_RAMP(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double as given, and a non-zero ErrorCode from the call is surfaced as an
    /// exception carrying that code.
    /// </summary>
    public void SetAxisParameter_FORCE_RAMP(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FORCE_RAMP(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns the double the call wrote, or throws. There is no fallback value on failure.
    /// </summary>
    public double GetAxisParameter_FORCE_SPEED(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FORCE_SPEED(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Setter for the same parameter that GetAxisParameter_FORCE_SPEED reads.
    /// </summary>
    public void SetAxisParameter_FORCE_SPEED(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FORCE_SPEED(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter, following the same handle-then-ErrorCode order as the rest of the file.
    /// </summary>
    public double GetAxisParameter_FRAME_REP_DIST(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FRAME_REP_DIST(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double. Zero is a valid argument as far as this code is concerned and is
    /// forwarded like any other number.
    /// </summary>
    public void SetAxisParameter_FRAME_REP_DIST(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FRAME_REP_DIST(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns a double read for the axis with no normalisation applied.
    /// </summary>
    public double GetAxisParameter_FRAME_SCALE(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FRAME_SCALE(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double unchanged. No division or scaling happens on the managed side, so 0.0 or a
    /// negative value reaches the call exactly as passed.
    /// </summary>
    public void SetAxisParameter_FRAME_SCALE(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FRAME_SCALE(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter following the shared pattern.
    /// </summary>
    public double GetAxisParameter_FS_LIMIT(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FS_LIMIT(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The double is passed straight through, and validation, if any, is reported only by the
    /// returned ErrorCode.
    /// </summary>
    public void SetAxisParameter_FS_LIMIT(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FS_LIMIT(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Reads a double for the given axis index.
    /// </summary>
    public double GetAxisParameter_FULL_SP_RADIUS(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FULL_SP_RADIUS(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double value as given.
    /// </summary>
    public void SetAxisParameter_FULL_SP_RADIUS(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FULL_SP_RADIUS(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns a short. This value is taken as a signed 16-bit number, so -1 and 65535 cannot both
    /// be represented; only -1 fits.
    /// </summary>
    public short GetAxisParameter_FWD_IN(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FWD_IN(connection, axis, out short value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Forwards the short unchanged. A value read from GetAxisParameter_FWD_IN can be written back
    /// without conversion.
    /// </summary>
    public void SetAxisParameter_FWD_IN(int axis, short value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FWD_IN(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Short-typed getter, the same type as FWD_IN and FAST_JOG.
    /// </summary>
    public short GetAxisParameter_FWD_JOG(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_FWD_JOG(connection, axis, out short value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the short with no check on the managed side, so whether a value is allowed depends on
    /// the ErrorCode the call returns.
    /// </summary>
    public void SetAxisParameter_FWD_JOG(int axis, short value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_FWD_JOG(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns the double read by the call. As with every getter here, the method does not write to
    /// any field.
    /// </summary>
    public double GetAxisParameter_I_GAIN(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_I_GAIN(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double. Successive writes are independent calls, with nothing batched or delayed
    /// here.
    /// </summary>
    public void SetAxisParameter_I_GAIN(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_I_GAIN(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// The only bool parameter in this file, and it has no setter, so it can only be read.
    /// </summary>
    public bool GetAxisParameter_IDLE(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_IDLE(connection, axis, out bool value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The uint type limits this parameter to 0..4294967295. In an unchecked context, casting an
    /// int of -1 to uint gives 4294967295.
    /// </summary>
    public uint GetAxisParameter_IN_POS(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_IN_POS(connection, axis, out uint value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// The uint is forwarded unchanged, and negative numbers cannot be passed without an explicit
    /// cast by the caller.
    /// </summary>
    public void SetAxisParameter_IN_POS(int axis, uint value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_IN_POS(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// 64-bit signed getter, the same type as ENDMOVE, so large values are returned without
    /// truncation.
    /// </summary>
    public long GetAxisParameter_IN_POS_DIST(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_IN_POS_DIST(connection, axis, out long value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the long as given. An int argument widens to long implicitly.
    /// </summary>
    public void SetAxisParameter_IN_POS_DIST(int axis, long value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_IN_POS_DIST(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter, returned only after a zero ErrorCode.
    /// </summary>
    public double GetAxisParameter_IN_POS_SPEED(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_IN_POS_SPEED(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double unchanged through the matching jalvador_ setter.
    /// </summary>
    public void SetAxisParameter_IN_POS_SPEED(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_IN_POS_SPEED(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Returns the double exactly as the call wrote it.
    /// </summary>
    public double GetAxisParameter_INTERP_FACTOR(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_INTERP_FACTOR(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// No guard against 0.0 or negative factors is applied on the managed side, so such values are
    /// sent as passed.
    /// </summary>
    public void SetAxisParameter_INTERP_FACTOR(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_INTERP_FACTOR(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Typed as int, not bool, so the full integer the call wrote is returned.
    /// </summary>
    public int GetAxisParameter_INVERT_STEP(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_INVERT_STEP(connection, axis, out int value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Takes an int, and nothing here restricts it to 0 or 1. A value such as 7 reaches the call
    /// unchanged.
    /// </summary>
    public void SetAxisParameter_INVERT_STEP(int axis, int value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_INVERT_STEP(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter following the shared sequence.
    /// </summary>
    public double GetAxisParameter_JERK(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_JERK(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Writes the double as given, and any non-zero code becomes an exception carrying that code.
    /// </summary>
    public void SetAxisParameter_JERK(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_JERK(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }

    /// <summary>
    /// Double getter. A zero handle throws before the call, and a failed call throws with its own
    /// code.
    /// </summary>
    public double GetAxisParameter_JOGSPEED(int axis)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_GetAxisParameter_JOGSPEED(connection, axis, out double value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
      return value;
    }

    /// <summary>
    /// Setter paired with GetAxisParameter_JOGSPEED. The double is forwarded without clamping, and
    /// success is known only by the absence of an exception.
    /// </summary>
    public void SetAxisParameter_JOGSPEED(int axis, double value)
    {
      IntPtr connection = _connection;
      if (connection == IntPtr.Zero)
      {
        throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
      }
      ErrorCode errorCode = jalvador_SetAxisParameter_JOGSPEED(connection, axis, value);
      if (errorCode != 0)
      {
        throw new JalvadorConnectionException(errorCode);
      }
    }
  }
}
