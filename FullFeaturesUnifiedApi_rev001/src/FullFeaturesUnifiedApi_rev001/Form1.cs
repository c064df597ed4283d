/*
 * Drives one motion controller from a form. The Connect button checks the address text, disposes
 * any earlier Sample, creates and connects a new one, and keeps it in _sample. Every other button
 * then calls that shared _sample, on axis 0, for digital I/O or for VR and table entries, so
 * Connect has to succeed first. Results are returned and written into text boxes that are mostly
 * disabled. Drive alarms instead arrive through the AxisAlarmValueChanged event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalvador.UnifiedApi;

namespace FullFeaturesUnifiedApi_rev001
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared controller wrapper: null until the first connect, replaced on each reconnect and
        /// disposed when the form closes.
        /// </summary>
        Sample _sample;
        /// <summary>
        /// The five boxes that Set Param unlocks and locks together; tbDPos is not among them, so
        /// it stays read-only.
        /// </summary>
        List<TextBox> paramTextBoxs;
        /// <summary>
        /// Last result of checkMCIP; null when the check failed.
        /// </summary>
        string mcIP;

        public Form1()
        {
            InitializeComponent();
            
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            paramTextBoxs = new List<TextBox>() { tbUnits, tbSpeed, tbAccel, tbDecel, tbDriveFeLimit };

            // The position in this list is the VR number used by the read and write handlers, so
            // the items must stay in index order; the table list below works the same way.
            cbVRIdx.Items.Add("VR(0)");
            cbVRIdx.Items.Add("VR(1)");
            cbVRIdx.Items.Add("VR(2)");
            cbVRIdx.Items.Add("VR(3)");
            cbVRIdx.Items.Add("VR(4)");
            cbVRIdx.SelectedIndex = 0; // VR(0) by default.
            cbTableIdx.Items.Add("Table(0)");
            cbTableIdx.Items.Add("Table(1)");
            cbTableIdx.Items.Add("Table(2)");
            cbTableIdx.Items.Add("Table(3)");
            cbTableIdx.Items.Add("Table(4)");
            cbTableIdx.SelectedIndex = 0; // Table(0) by default.
        }

        #region assist methods
        /// <summary>
        /// This function is to check if the ipaddress text has enough valid caracters
        /// </summary>
        /// <returns>A valid IP address</returns>
        private string checkMCIP()
        {
            // Checks only the length and the first ten characters; whatever follows the prefix is
            // returned as typed.
            string ipAD = tbIP.Text;

            // Eleven is the prefix length plus one, so a 10-character entry is rejected here and
            // Substring(0, 10) below cannot run past the end of the text.
            if (ipAD.Length < 11)
            {
                MessageBox.Show("Not enough characters entered for a valid IP address");
                return null;
            }
            else
            {
                string frontad = ipAD.Substring(0, 10);

                if (frontad != "192.168.0.")
                {
                    MessageBox.Show("IP address must commense with 192.168.0.");
                    return null;
                }

                return ipAD;
            }
        }
        #endregion assist Methods

        #region event subscribers
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // On null, checkMCIP has already shown its own message before this one.
                mcIP = checkMCIP();
                if (mcIP == null)
                {
                    MessageBox.Show("wrong IP format!");
                    return;
                }

                // Any previous connection is disposed before a new one replaces it.
                _sample?.Dispose();
                _sample = new Sample(mcIP);
                _sample.connectExecute();

                // The light turns green only when the flag reports a connection; nothing here sets
                // it back to another colour.
                if (_sample.isConnectedFLG()) connectionLight.BackColor = Color.Lime;
            }
            catch (JalvadorConnectionException s)
            {
                MessageBox.Show("Connection Error:" + s.Message);
                return;
            }

            // Reached only when no connection exception was thrown; each successful connect
            // subscribes the handler on the new _sample.
            tbECTAState.Text = _sample.getEthercatState(0);
            _sample.AxisAlarmValueChanged += _sample_AxisAlarmValueChanged;
        }


        private void _sample_AxisAlarmValueChanged(object sender, Sample.driveErrorCode newAlarm)
        {
            // Checks InvokeRequired so the text update works whether the event is raised on the UI
            // thread or on another thread.
            if (tbAlarmCheck.InvokeRequired)
            {
                tbAlarmCheck.Invoke(new Action(() => tbAlarmCheck.Text = newAlarm.ToString()));
            }
            else
            {
                tbAlarmCheck.Text = newAlarm.ToString();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            _sample?.Dispose();
        }

        private void btnWDOGON_Click(object sender, EventArgs e)
        {
            _sample.wdgCommand(true);
        }

        private void btnWDOGOFF_Click(object sender, EventArgs e)
        {
            _sample.wdgCommand(false);
        }

        private void btnSetParam_Click(object sender, EventArgs e)
        {
            // Two-click toggle whose state is read from tbUnits.Enabled: the first click unlocks
            // the boxes, and the second sends their values and locks them again.
            if (!tbUnits.Enabled)
            {
                foreach (var tb in paramTextBoxs) { tb.Enabled = true; }
                btnSetParam.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            }
            else
            {
                // Double.Parse throws on non-numeric text before anything is sent; the last five
                // arguments are fixed constants, and tbDriveFeLimit is not read.
                _sample.setAxisParam(0,
                    Double.Parse(tbUnits.Text),
                    Double.Parse(tbSpeed.Text),
                    Double.Parse(tbAccel.Text),
                    Double.Parse(tbDecel.Text),
                    70,
                    100,
                    10000,
                    -10000,
                    100);

                btnSetParam.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                foreach (var tb in paramTextBoxs) { tb.Enabled = false; }
            }
        }

        private void btnGetParam_Click(object sender, EventArgs e)
        {
            // The type arguments fix the types of the returned fields: five doubles and one long.
            var result = _sample.getAxisParam<double, double, double, double, double, long>(0);

            tbUnits.Text = result.UNITS.ToString();
            tbDPos.Text = result.DPOS.ToString();
            tbSpeed.Text = result.SPEED.ToString();
            tbAccel.Text = result.ACCEL.ToString();
            tbDecel.Text = result.DECEL.ToString();
            tbDriveFeLimit.Text = result.DRIVE_FE_LIMIT.ToString();
        }

        private void btnMoveRel_Click(object sender, EventArgs e)
        {
            _sample.singleMoveRel(0, Double.Parse(tbPos.Text));
        }

        private void btnABSPos_Click(object sender, EventArgs e)
        {
            _sample.singleMoveAbs(0, Double.Parse(tbPos.Text));
        }

        private void btnECATRUN_Click(object sender, EventArgs e)
        {
            // The state box is refreshed right after the start command returns.
            _sample.ethercatStartCommand(0, 3000);
            tbECTAState.Text = _sample.getEthercatState(0);
        }

        private void btnAlmRST_Click(object sender, EventArgs e)
        {
            // Alarm reset is done by writing 1.0 to table entry 103.
            _sample.writeTable(103, 1.0D);
        }

        private void btnAxisStatus_Click(object sender, EventArgs e)
        {
            tbAxisStatus.Text = _sample.getAxisStatus(0);
        }

        private void btnAlarmCheck_Click(object sender, EventArgs e)
        {
            // Nothing is returned here; the result reaches tbAlarmCheck through
            // AxisAlarmValueChanged, subscribed at connect.
            _sample.UpdateAlarmFromDrive();
        }

        private void btnDIRead_Click(object sender, EventArgs e)
        {
            tbDIDisplay.Text = _sample.getD_IN(0).ToString();
        }

        private void btnDOWrite_Click(object sender, EventArgs e)
        {
            if (cbDO0.Checked)
                _sample.setD_OUT(0, true);
            else
                _sample.setD_OUT(0, false);
        }

        private void btnReadVR_Click(object sender, EventArgs e)
        {
            // The combo index maps directly to the VR number; index 2 gives VR 2. With no
            // selection the index is -1, which uint.Parse rejects with an exception.
            uint vrNumber = uint.Parse(cbVRIdx.SelectedIndex.ToString());
            tbVRDisplay.Text = _sample.readVR(vrNumber).ToString();
        }

        private void btnWriteVR_Click(object sender, EventArgs e)
        {
            uint vrNumber = uint.Parse(cbVRIdx.SelectedIndex.ToString());
            double value = double.Parse(tbSetVR.Text);
            _sample.writeVR(vrNumber, value);
        }

        private void btnReadTable_Click(object sender, EventArgs e)
        {
            uint tableNumber = uint.Parse(cbTableIdx.SelectedIndex.ToString());
            tbTableDisplay.Text = _sample.readTable(tableNumber).ToString();
        }

        private void btnWriteTable_Click(object sender, EventArgs e)
        {
            // Same index mapping as the VR handlers, so Table(3) writes table entry 3.
            uint tableNumber = uint.Parse(cbTableIdx.SelectedIndex.ToString());
            double value = double.Parse(tbSetTableValue.Text);
            _sample.writeTable(tableNumber, value);
        }

        private void btnDefpos_Click(object sender, EventArgs e)
        {
            // Axis 0 is the only axis this form addresses.
            _sample.zeroDefPos(0);
        }
        #endregion event subscribers

    }
}
