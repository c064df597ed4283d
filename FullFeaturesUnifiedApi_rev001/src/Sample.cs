/*
 * Wraps one motion-controller connection behind simple read, write, move, EtherCAT and I/O
 * helpers. The constructor picks the connection kind from a string and subscribes to its events.
 * The caller then opens it with connectExecute, uses the helpers and finally calls Dispose. Some
 * writes read the value back and show a message box on a mismatch, and many commands pause the
 * calling thread with Thread.Sleep. UpdateAlarmFromDrive maps a table value onto driveErrorCode
 * and raises AxisAlarmValueChanged only when the alarm changes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using Jalvador.UnifiedApi;
using static System.Net.Mime.MediaTypeNames;

/// <summary>
/// Implements the dispose pattern: Dispose and the finalizer both route to Dispose(bool), which
/// clears _connection exactly once.
/// </summary>
class Sample : IDisposable
{

    /// <summary>
    /// Set in the constructor and set to null by Dispose. Only connectExecute checks for null, so
    /// no other member may be called after Dispose.
    /// </summary>
    IJalvadorConnection _connection;
    AxisType _axisType;
    /// <summary>
    /// Public, so writing it directly skips the change event that CurrentAlarm raises.
    /// </summary>
    public driveErrorCode _currentAlarm;

    /// <summary>
    /// mcIP is compared without regard to case, so "flex7" selects Flex7. Any other text, such as
    /// an IP address, is passed to CreateConnectionTCP with 0 as the second argument. The
    /// connection is created here but not opened.
    /// </summary>
    public Sample(string mcIP)
    {
        if (string.Equals(mcIP, "PCMCAT", StringComparison.OrdinalIgnoreCase))
        {
            // Create connection to PCMCAT controller
            _connection = JalvadorConnectionFactory.CreateConnectionPCMCAT();
        }
        else if (string.Equals(mcIP, "Flex7", StringComparison.OrdinalIgnoreCase))
        {
            // Create connection to Flex7 controller
            _connection = JalvadorConnectionFactory.CreateConnectionFlex7();
        }
        else
        {
            // Create connection to Eth-serial
            _connection = JalvadorConnectionFactory.CreateConnectionTCP(mcIP, 0);
            // Do NOT use another function because other hardware could used on mcIP IPAddress, then you lose connection by MotionPerfect software
        }


        // Add connection callback
        _connection.ConnectionEvent += ConnectionCallback;


    }

    /// <summary>
    /// Runs only if Dispose was not called. Passing false clears the field but leaves the
    /// connection itself undisposed.
    /// </summary>
    ~Sample()
    {
        Dispose(false);
    }

    // Used for OPEN ALARM on axes comand
    public event EventHandler<driveErrorCode> AxisAlarmValueChanged;
    /// <summary>
    /// Raises the event only on a real change: setting A04_overload twice in a row notifies once.
    /// </summary>
    public driveErrorCode CurrentAlarm
    {
        get { return _currentAlarm; }
        set
        {
            if (_currentAlarm != value)
            {
                _currentAlarm = value;
                AxisAlarmValueChanged?.Invoke(this, _currentAlarm);
            }
        }
    }
    public void UpdateAlarmFromDrive()
    {
        // The table value goes through ToString before int.Parse. A reading of 4 becomes "4" and
        // then 4, but a fractional reading such as 4.5 makes int.Parse throw FormatException.
        int alarmCode = int.Parse(readTable(102).ToString());

        // Accepts only declared values. For example, 19 maps to A13_overVoltage, while 5 is not
        // declared and falls to None.
        if (Enum.IsDefined(typeof(driveErrorCode), alarmCode))
        {
            CurrentAlarm = (driveErrorCode)alarmCode;
        }
        else
        {
            CurrentAlarm = driveErrorCode.None; // Treat unknown codes as "no alarm"
        }
        
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        // Interlocked.Exchange hands the connection to only one caller, so a second Dispose, or
        // the finalizer after Dispose, finds null and returns.
        var conn = Interlocked.Exchange(ref _connection, null);
        if (conn == null || !disposing) return;

        conn.Dispose();
    }

    /// <summary>
    /// Throws JalvadorConnectionException with ErrorCode.ConnectionContext once the object has been
    /// disposed. Otherwise it opens the connection made in the constructor.
    /// </summary>
    public void connectExecute()
    {
        var conn = _connection;
        if (conn == null) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);

        conn.OpenConnection();
    }

    public bool isConnectedFLG() {
        return _connection.IsConnected;
    }
    public void disconnectMC()
    {
        
        _connection.CloseConnection();
         
    }

    /// <summary>
    /// Writes the WDOG flag and reads it back. A mismatch shows a message box that blocks until it
    /// is dismissed; a match only writes a debug line.
    /// </summary>
    public void wdgCommand(bool wdog) 
    {
        _connection.SetSystemParameter_WDOG(wdog);
        bool wdogGetVal = _connection.GetSystemParameter_WDOG();

        if (wdogGetVal != wdog) //  Command not executed successfully, alert user.
        {
            MessageBox.Show("Error active/deactive SystemParameter value - WDOG");
        }
        else
            Debug.WriteLine(string.Format("WDOG = {0}", wdog));
    }

    public void writeVR(uint vrIndex , double vrValue)
    {
        // Write the register value to the controller
       _connection.SetVrValue(vrIndex, vrValue);
        double vrGetVal = _connection.GetVrValue(vrIndex);
        // Exact double equality, so any read-back that differs even slightly is reported as an
        // error.
        if (vrGetVal != vrValue)
        {
            MessageBox.Show("Error getting VR value"); //  Command not executed successfully, alert user.
        }
        else
        {
            Debug.WriteLine(string.Format("WriteVR {0} Done!", vrIndex));
        }
       
    }
    public double readVR(uint vrIndex)
    {
        // Logged before the read, so the message appears even if GetVrValue throws.
        Debug.WriteLine(string.Format("ReadVR {0} Done!", vrIndex));
        return (_connection.GetVrValue(vrIndex));
        
    }

    public void writeTable(uint tableIndex , double tableValue)
    {
        _connection.SetTableValue(tableIndex, tableValue);

        // This first debug line is written before verification, so it appears even when the
        // read-back check below fails.
        Debug.WriteLine(string.Format("Write {0} Done! = {1}", tableIndex, tableValue));
        double tableGetVal = _connection.GetTableValue(tableIndex);
        if (tableGetVal != tableValue)
        {
            MessageBox.Show("Error getting TABLE value"); //  Command not executed successfully, alert user.
        }
        else
        {
            Debug.WriteLine(string.Format("Write {0} Done!", tableIndex));   
        }
    }
    public double readTable(uint tableIndex)
    {

        Debug.WriteLine(string.Format("Read {0} Done!", tableIndex));
        return (_connection.GetTableValue(tableIndex));

    }

    public void setAxisParam(int index , double units, double speed , double accel , double decel , double fe_Range , double fe_Limit, double fs_Limit, double rs_Limit, long drive_fe_Limit)
    {
        // The axis base is set first and the parameters are written to that index. SERVO and
        // AXIS_ENABLE are switched on last, after every limit and rate is in place.
        _connection.SetAxisBase(index);
        Debug.WriteLine(string.Format("axes {0} added", index));
        _connection.SetAxisParameter_UNITS(index, units);
        _connection.SetAxisParameter_SPEED(index, speed);
        _connection.SetAxisParameter_ACCEL(index, accel);
        _connection.SetAxisParameter_DECEL(index, decel);
        _connection.SetAxisParameter_FE_RANGE(index, fe_Range);
        _connection.SetAxisParameter_FE_LIMIT(index, fe_Limit);
        _connection.SetAxisParameter_FS_LIMIT(index, fs_Limit);
        _connection.SetAxisParameter_RS_LIMIT(index, rs_Limit);
        _connection.SetAxisParameter_DRIVE_FE_LIMIT(index, drive_fe_Limit);

        // Start the axis
        _connection.SetAxisParameter_SERVO(index, true);  //CMD was: SERVO_ON ---> Don't add newly but change the var. MC_Setup /& MC_RUN
        _connection.SetAxisParameter_AXIS_ENABLE(index, true); //CMD was: DRIVE_CLEAR
    }

    /// <summary>
    /// Reads six parameters in a fixed order and returns them as a tuple. DPOS, the position, fills
    /// the second slot.
    /// </summary>
    public (double UNITS , double DPOS , double SPEED , double ACCEL , double DECEL, long DRIVE_FE_LIMIT) 
        getAxisParam<Tunits,Tposition, Tspeed, Taccel, Tdecel, TdriveFeLimit>(int index)
    {
        double units = _connection.GetAxisParameter_UNITS(index);
        double position = _connection.GetAxisParameter_DPOS(index);
        double speed = _connection.GetAxisParameter_SPEED(index);
        double accel= _connection.GetAxisParameter_ACCEL(index);
        double decel = _connection.GetAxisParameter_DECEL(index);
        long driveFeLimit = _connection.GetAxisParameter_DRIVE_FE_LIMIT(index);
        return (units, position, speed, accel, decel, driveFeLimit);
    }

    /// <summary>
    /// This and the following I/O helpers pass the channel number straight to the connection and
    /// add no checks or pauses.
    /// </summary>
    public void setD_OUT(uint channel, bool state)
    {
        // Set digital output
        _connection.SetDOut(channel, state);
    }

    public bool getD_OUT(uint channel)
    {
       return _connection.GetDOut(channel);
    }

    public bool getD_IN(uint channel) 
    {
        // Get digital input
        return _connection.GetDIn(channel);
    }

    public void setA_OUT(uint channel , int aoutVal) {

        _connection.SetAOut(channel, aoutVal);
    }
    public int getA_OUT(uint channel) 
    {
        return _connection.GetAOut(channel);
    }
    public int getA_IN(uint channel)
    {

        return _connection.GetAIn(channel);
    }

    // MOVE MANAGEMENT ====================================================================================

    public void singleMoveRel(int axisIndex , double pos)
    {
        // Note the argument order: position first, then axis. The thread then pauses for a fixed
        // 500 ms after the command is issued.
        _connection.MoveRel(pos , axisIndex);
        Thread.Sleep(500);
    }

    public void multiMoveRel(int[] axes , double[] positions,int axisIndex)
    {
        // The multi-axis base is set from axes before MoveRelMulti, and axisIndex is passed
        // through as its second argument.
        _connection.SetMultiAxisBase(axes);
        _connection.MoveRelMulti(positions, axisIndex);
        Thread.Sleep(500);
    }

    public void singleMoveAbs(int axisIndex, double pos)
    {
        _connection.MoveAbs(pos, axisIndex);
        Thread.Sleep(500);
    }
   
    /// <summary>
    /// Calls Cancel with mode 2, starts a forward move, waits mSecVal milliseconds and then calls
    /// Cancel with mode 0. The calling thread is blocked for the whole run, for example 1000 ms
    /// when mSecVal is 1000.
    /// </summary>
    public void forwardMove(int axisIndex , int mSecVal) {
        int forwardMode = 2;
        _connection.Cancel(forwardMode, axisIndex);
        _connection.Forward(axisIndex);
        Thread.Sleep(mSecVal);

        forwardMode = 0;
        _connection.Cancel(forwardMode, axisIndex);
    }

    /// <summary>
    /// Same sequence as forwardMove, but the move runs in reverse.
    /// </summary>
    public void reverseMove(int axisIndex, int mSecVal) {
        int reverseMode = 2;
        _connection.Cancel(reverseMode, axisIndex);
        _connection.Reverse(axisIndex);
        Thread.Sleep(mSecVal);

        reverseMode = 0;
        _connection.Cancel(reverseMode, axisIndex);
    }

    public void multiCirculeMove(int[] axes)
    {
        _connection.SetMultiAxisBase(axes);
        // Every circular-move argument is a fixed literal. The following 5000 ms pause blocks the
        // calling thread.
        _connection.MoveCirc(0, 2000.0, 0, 1000, 0, 1, 0, -1);
        Thread.Sleep(5000);
    }

    /// <summary>
    /// ///// ///// /#### Move MGMT also use Cancel ////////////
    /// </summary>
    /// 
    public void zeroDefPos(int axisIndex) {
        // Passes 0.0 as the position to DefPos for the given axis.
        _connection.DefPos(0.0, axisIndex);
    }

    /// <summary>
    /// /////////////  Ethercat Function   ////////////////
    /// </summary>
    /// 
    public void setDriveMode(int axisIndex , int mode) {
        _connection.SetAxisParameter_DRIVE_MODE(axisIndex , mode);
        Thread.Sleep(50);
    }
    public void setDriveProfile(int axisIndex, int profile)
    {
        _connection.SetAxisParameter_DRIVE_PROFILE(axisIndex, profile);
        Thread.Sleep(50);
    }
    public void ethercatStopCommand(int slot)
    {
        _connection.Ethercat_StopNetwork(slot);
        Thread.Sleep(50);
    }
    public void autoEthercatCommand(int value) {
        _connection.SetSystemParameter_AUTO_ETHERCAT(value);
        Thread.Sleep(50);
    }


    /// <summary>
    /// Unlike ethercatStopCommand, no pause follows the start command.
    /// </summary>
    public void ethercatStartCommand(int slot, int ms_delay)
    {
        // Start EtherCAT network on the given slot
        _connection.Ethercat_StartNetwork(slot);
    }

    /// <summary>
    /// Returns the same text as getECATState for the same slot.
    /// </summary>
    public string getEthercatState(int slot) {
        return _connection.Ethercat_GetState(slot).ToString();
    }
    public void resetAxisAlarm(int axisIndex)
    {
        // Sends the reset sequence for the axis with 0 as its second argument, then pauses 50 ms.
        _connection.Ethercat_SendResetSequence(axisIndex , 0);
       
        Thread.Sleep(50);
    }

    public void datumHoming(int axisIndex)
    {
        
        // Calls Datum on the axis with -1 as its second argument, then pauses 50 ms.
        _connection.Datum(axisIndex , -1);
        Thread.Sleep(50);
    }

    public void secondAxisCfg(int slot , int axisIndex)
    {
        // Writes object 0x6860, sub-index 0x00, as Integer32: first 0, then after a 50 ms pause 8.
        _connection.Ethercat_CoWrite_Value(slot, axisIndex, 0x6860, 0x00, Co_ObjectType.Integer32, 0);
        Thread.Sleep(50);
        _connection.Ethercat_CoWrite_Value(slot, axisIndex, 0x6860, 0x00, Co_ObjectType.Integer32, 8);

    }

    public String getECATState(int slot)
    {
        return _connection.Ethercat_GetState(slot).ToString();
    }
    public String getAxisStatus(int slot)
    {
        return _connection.GetAxisParameter_AXISSTATUS(slot).ToString();
    }

    public string getErrorCode()
    {
        return null;
    }


    /// <summary>
    /// Handles Error and Message events by showing a message box. An Error shows both int_value and
    /// str_value. Any other event type falls through the switch and is ignored.
    /// </summary>
    private void ConnectionCallback(EventType event_type, long int_value, string str_value)
    {
        switch (event_type)
        {
            case EventType.Error:
                MessageBox.Show(string.Format("Error {0} occurred: {1}", int_value, str_value));
                break;

            case EventType.Message:
                MessageBox.Show("Msg: " + str_value);
                break;
       
        }
       
    }
    

    /// <summary>
    /// Members without an explicit value count up from the one before. So A04_overload is 4,
    /// A13_overVoltage is 19, A14_underVoltage is 20, A15_regenrativeResistanceIsDamaged is 21, and
    /// None is 0.
    /// </summary>
    public enum driveErrorCode 
    {
        None,
        A03_overSpeed = 3,
        A04_overload,
        A12_overCurrent = 18,
        A13_overVoltage,
        A14_underVoltage,
        A15_regenrativeResistanceIsDamaged,
        A20_mainLoopPowerLineIsOutOfPhase = 32,
        A47_encoderBatteryVoltageIsTooLow = 71,
        A50_EncoderIsDisconnected = 80,
        A52_errorInsideTheEncoder = 82,
        A70_DCSynchronizationError = 112,
        A73_EthercatProcessorInternalError = 115

    }


}
