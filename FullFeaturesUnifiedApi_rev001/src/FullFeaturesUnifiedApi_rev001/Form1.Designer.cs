namespace FullFeaturesUnifiedApi_rev001
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.btnConnect = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.tbIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.connectionLight = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnWDOGON = new DevComponents.DotNetBar.ButtonX();
            this.btnWDOGOFF = new DevComponents.DotNetBar.ButtonX();
            this.btnSetParam = new DevComponents.DotNetBar.ButtonX();
            this.btnMoveRel = new DevComponents.DotNetBar.ButtonX();
            this.tbPos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnABSPos = new DevComponents.DotNetBar.ButtonX();
            this.btnAlmRST = new DevComponents.DotNetBar.ButtonX();
            this.tbECTAState = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbAxisStatus = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAxisStatus = new DevComponents.DotNetBar.ButtonX();
            this.btnAlarmCheck = new DevComponents.DotNetBar.ButtonX();
            this.tbAlarmCheck = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetParam = new DevComponents.DotNetBar.ButtonX();
            this.tbUnits = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbSpeed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbAccel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbDecel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbDriveFeLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbDPos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDOWrite = new DevComponents.DotNetBar.ButtonX();
            this.btnDIRead = new DevComponents.DotNetBar.ButtonX();
            this.tbDIDisplay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbDO0 = new System.Windows.Forms.CheckBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line3 = new DevComponents.DotNetBar.Controls.Line();
            this.btnReadVR = new DevComponents.DotNetBar.ButtonX();
            this.cbVRIdx = new System.Windows.Forms.ComboBox();
            this.tbVRDisplay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnWriteVR = new DevComponents.DotNetBar.ButtonX();
            this.tbSetVR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbSetTableValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnWriteTable = new DevComponents.DotNetBar.ButtonX();
            this.tbTableDisplay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbTableIdx = new System.Windows.Forms.ComboBox();
            this.btnReadTable = new DevComponents.DotNetBar.ButtonX();
            this.btnDefpos = new DevComponents.DotNetBar.ButtonX();
            this.btnECATRUN = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // btnConnect
            // 
            this.btnConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.Location = new System.Drawing.Point(12, 69);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(137, 55);
            this.btnConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(155, 69);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(137, 55);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbIP
            // 
            this.tbIP.Border.Class = "TextBoxBorder";
            this.tbIP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbIP.Location = new System.Drawing.Point(12, 34);
            this.tbIP.Name = "tbIP";
            this.tbIP.PreventEnterBeep = true;
            this.tbIP.Size = new System.Drawing.Size(280, 29);
            this.tbIP.TabIndex = 2;
            this.tbIP.Text = "192.168.0.250";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(12, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "IP Address";
            // 
            // connectionLight
            // 
            this.connectionLight.BackColor = System.Drawing.Color.Maroon;
            this.connectionLight.Location = new System.Drawing.Point(12, 441);
            this.connectionLight.Name = "connectionLight";
            this.connectionLight.Size = new System.Drawing.Size(776, 10);
            this.connectionLight.TabIndex = 4;
            this.connectionLight.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FullFeaturesUnifiedApi_rev001.Properties.Resources.JalvadorLogo;
            this.pictureBox1.Location = new System.Drawing.Point(641, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(149, 75);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnWDOGON
            // 
            this.btnWDOGON.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWDOGON.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWDOGON.Location = new System.Drawing.Point(325, 72);
            this.btnWDOGON.Name = "btnWDOGON";
            this.btnWDOGON.Size = new System.Drawing.Size(75, 23);
            this.btnWDOGON.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWDOGON.TabIndex = 6;
            this.btnWDOGON.Text = "WDOG ON";
            this.btnWDOGON.Click += new System.EventHandler(this.btnWDOGON_Click);
            // 
            // btnWDOGOFF
            // 
            this.btnWDOGOFF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWDOGOFF.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWDOGOFF.Location = new System.Drawing.Point(325, 101);
            this.btnWDOGOFF.Name = "btnWDOGOFF";
            this.btnWDOGOFF.Size = new System.Drawing.Size(75, 23);
            this.btnWDOGOFF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWDOGOFF.TabIndex = 7;
            this.btnWDOGOFF.Text = "WDOG OFF";
            this.btnWDOGOFF.Click += new System.EventHandler(this.btnWDOGOFF_Click);
            // 
            // btnSetParam
            // 
            this.btnSetParam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetParam.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetParam.Location = new System.Drawing.Point(12, 193);
            this.btnSetParam.Name = "btnSetParam";
            this.btnSetParam.Size = new System.Drawing.Size(75, 23);
            this.btnSetParam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetParam.TabIndex = 8;
            this.btnSetParam.Text = "Set Param";
            this.btnSetParam.Click += new System.EventHandler(this.btnSetParam_Click);
            // 
            // btnMoveRel
            // 
            this.btnMoveRel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoveRel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMoveRel.Location = new System.Drawing.Point(499, 369);
            this.btnMoveRel.Name = "btnMoveRel";
            this.btnMoveRel.Size = new System.Drawing.Size(75, 23);
            this.btnMoveRel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoveRel.TabIndex = 9;
            this.btnMoveRel.Text = "moveRel";
            this.btnMoveRel.Click += new System.EventHandler(this.btnMoveRel_Click);
            // 
            // tbPos
            // 
            this.tbPos.Border.Class = "TextBoxBorder";
            this.tbPos.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPos.Location = new System.Drawing.Point(580, 385);
            this.tbPos.Name = "tbPos";
            this.tbPos.PreventEnterBeep = true;
            this.tbPos.Size = new System.Drawing.Size(97, 20);
            this.tbPos.TabIndex = 10;
            this.tbPos.Text = "1";
            // 
            // btnABSPos
            // 
            this.btnABSPos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnABSPos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnABSPos.Location = new System.Drawing.Point(499, 398);
            this.btnABSPos.Name = "btnABSPos";
            this.btnABSPos.Size = new System.Drawing.Size(75, 23);
            this.btnABSPos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnABSPos.TabIndex = 11;
            this.btnABSPos.Text = "moveABS";
            this.btnABSPos.Click += new System.EventHandler(this.btnABSPos_Click);
            // 
            // btnAlmRST
            // 
            this.btnAlmRST.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlmRST.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAlmRST.Location = new System.Drawing.Point(12, 370);
            this.btnAlmRST.Name = "btnAlmRST";
            this.btnAlmRST.Size = new System.Drawing.Size(103, 23);
            this.btnAlmRST.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlmRST.TabIndex = 13;
            this.btnAlmRST.Text = "RST ALARM";
            this.btnAlmRST.Click += new System.EventHandler(this.btnAlmRST_Click);
            // 
            // tbECTAState
            // 
            this.tbECTAState.Border.Class = "TextBoxBorder";
            this.tbECTAState.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbECTAState.Enabled = false;
            this.tbECTAState.Location = new System.Drawing.Point(325, 47);
            this.tbECTAState.Name = "tbECTAState";
            this.tbECTAState.PreventEnterBeep = true;
            this.tbECTAState.Size = new System.Drawing.Size(172, 20);
            this.tbECTAState.TabIndex = 14;
            this.tbECTAState.Text = "null";
            // 
            // tbAxisStatus
            // 
            this.tbAxisStatus.Border.Class = "TextBoxBorder";
            this.tbAxisStatus.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbAxisStatus.Enabled = false;
            this.tbAxisStatus.Location = new System.Drawing.Point(132, 408);
            this.tbAxisStatus.Name = "tbAxisStatus";
            this.tbAxisStatus.PreventEnterBeep = true;
            this.tbAxisStatus.Size = new System.Drawing.Size(160, 20);
            this.tbAxisStatus.TabIndex = 16;
            this.tbAxisStatus.Text = "null";
            // 
            // btnAxisStatus
            // 
            this.btnAxisStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAxisStatus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAxisStatus.Location = new System.Drawing.Point(12, 405);
            this.btnAxisStatus.Name = "btnAxisStatus";
            this.btnAxisStatus.Size = new System.Drawing.Size(103, 23);
            this.btnAxisStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAxisStatus.TabIndex = 15;
            this.btnAxisStatus.Text = "AXIS STATUS";
            this.btnAxisStatus.Click += new System.EventHandler(this.btnAxisStatus_Click);
            // 
            // btnAlarmCheck
            // 
            this.btnAlarmCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlarmCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAlarmCheck.Location = new System.Drawing.Point(12, 341);
            this.btnAlarmCheck.Name = "btnAlarmCheck";
            this.btnAlarmCheck.Size = new System.Drawing.Size(103, 23);
            this.btnAlarmCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlarmCheck.TabIndex = 17;
            this.btnAlarmCheck.Text = "Get Drive Error";
            this.btnAlarmCheck.Click += new System.EventHandler(this.btnAlarmCheck_Click);
            // 
            // tbAlarmCheck
            // 
            this.tbAlarmCheck.Border.Class = "TextBoxBorder";
            this.tbAlarmCheck.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbAlarmCheck.Enabled = false;
            this.tbAlarmCheck.Location = new System.Drawing.Point(132, 344);
            this.tbAlarmCheck.Name = "tbAlarmCheck";
            this.tbAlarmCheck.PreventEnterBeep = true;
            this.tbAlarmCheck.Size = new System.Drawing.Size(160, 20);
            this.tbAlarmCheck.TabIndex = 18;
            this.tbAlarmCheck.Text = "null";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "EtherCAT State";
            // 
            // btnGetParam
            // 
            this.btnGetParam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetParam.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetParam.Location = new System.Drawing.Point(12, 163);
            this.btnGetParam.Name = "btnGetParam";
            this.btnGetParam.Size = new System.Drawing.Size(75, 23);
            this.btnGetParam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGetParam.TabIndex = 20;
            this.btnGetParam.Text = "Get Param";
            this.btnGetParam.Click += new System.EventHandler(this.btnGetParam_Click);
            // 
            // tbUnits
            // 
            this.tbUnits.Border.Class = "TextBoxBorder";
            this.tbUnits.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbUnits.Enabled = false;
            this.tbUnits.Location = new System.Drawing.Point(175, 189);
            this.tbUnits.Name = "tbUnits";
            this.tbUnits.PreventEnterBeep = true;
            this.tbUnits.Size = new System.Drawing.Size(97, 20);
            this.tbUnits.TabIndex = 21;
            this.tbUnits.Text = "0";
            // 
            // tbSpeed
            // 
            this.tbSpeed.Border.Class = "TextBoxBorder";
            this.tbSpeed.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbSpeed.Enabled = false;
            this.tbSpeed.Location = new System.Drawing.Point(176, 215);
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.PreventEnterBeep = true;
            this.tbSpeed.Size = new System.Drawing.Size(97, 20);
            this.tbSpeed.TabIndex = 22;
            this.tbSpeed.Text = "0";
            // 
            // tbAccel
            // 
            this.tbAccel.Border.Class = "TextBoxBorder";
            this.tbAccel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbAccel.Enabled = false;
            this.tbAccel.Location = new System.Drawing.Point(176, 241);
            this.tbAccel.Name = "tbAccel";
            this.tbAccel.PreventEnterBeep = true;
            this.tbAccel.Size = new System.Drawing.Size(97, 20);
            this.tbAccel.TabIndex = 23;
            this.tbAccel.Text = "0";
            // 
            // tbDecel
            // 
            this.tbDecel.Border.Class = "TextBoxBorder";
            this.tbDecel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbDecel.Enabled = false;
            this.tbDecel.Location = new System.Drawing.Point(176, 267);
            this.tbDecel.Name = "tbDecel";
            this.tbDecel.PreventEnterBeep = true;
            this.tbDecel.Size = new System.Drawing.Size(97, 20);
            this.tbDecel.TabIndex = 24;
            this.tbDecel.Text = "0";
            // 
            // tbDriveFeLimit
            // 
            this.tbDriveFeLimit.Border.Class = "TextBoxBorder";
            this.tbDriveFeLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbDriveFeLimit.Enabled = false;
            this.tbDriveFeLimit.Location = new System.Drawing.Point(176, 293);
            this.tbDriveFeLimit.Name = "tbDriveFeLimit";
            this.tbDriveFeLimit.PreventEnterBeep = true;
            this.tbDriveFeLimit.Size = new System.Drawing.Size(97, 20);
            this.tbDriveFeLimit.TabIndex = 25;
            this.tbDriveFeLimit.Text = "0";
            // 
            // tbDPos
            // 
            this.tbDPos.Border.Class = "TextBoxBorder";
            this.tbDPos.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbDPos.Enabled = false;
            this.tbDPos.Location = new System.Drawing.Point(175, 163);
            this.tbDPos.Name = "tbDPos";
            this.tbDPos.PreventEnterBeep = true;
            this.tbDPos.Size = new System.Drawing.Size(97, 20);
            this.tbDPos.TabIndex = 26;
            this.tbDPos.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "UNITS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(94, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "DPOS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(94, 217);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "SPEED";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(94, 243);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "ACCEL";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 269);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 31;
            this.label6.Text = "DECEL";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(94, 295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "DRIVE_FE";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(577, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Digital IN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(577, 295);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Digital OUT";
            // 
            // btnDOWrite
            // 
            this.btnDOWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDOWrite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDOWrite.Location = new System.Drawing.Point(499, 290);
            this.btnDOWrite.Name = "btnDOWrite";
            this.btnDOWrite.Size = new System.Drawing.Size(75, 23);
            this.btnDOWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDOWrite.TabIndex = 35;
            this.btnDOWrite.Text = "DO_Write(0)";
            this.btnDOWrite.Click += new System.EventHandler(this.btnDOWrite_Click);
            // 
            // btnDIRead
            // 
            this.btnDIRead.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDIRead.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDIRead.Location = new System.Drawing.Point(499, 264);
            this.btnDIRead.Name = "btnDIRead";
            this.btnDIRead.Size = new System.Drawing.Size(75, 23);
            this.btnDIRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDIRead.TabIndex = 36;
            this.btnDIRead.Text = "DI_Read(0)";
            this.btnDIRead.Click += new System.EventHandler(this.btnDIRead_Click);
            // 
            // tbDIDisplay
            // 
            this.tbDIDisplay.Border.Class = "TextBoxBorder";
            this.tbDIDisplay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbDIDisplay.Enabled = false;
            this.tbDIDisplay.Location = new System.Drawing.Point(641, 267);
            this.tbDIDisplay.Name = "tbDIDisplay";
            this.tbDIDisplay.PreventEnterBeep = true;
            this.tbDIDisplay.Size = new System.Drawing.Size(44, 20);
            this.tbDIDisplay.TabIndex = 37;
            this.tbDIDisplay.Text = "False";
            // 
            // cbDO0
            // 
            this.cbDO0.AutoSize = true;
            this.cbDO0.Location = new System.Drawing.Point(641, 294);
            this.cbDO0.Name = "cbDO0";
            this.cbDO0.Size = new System.Drawing.Size(54, 17);
            this.cbDO0.TabIndex = 38;
            this.cbDO0.Text = "DO(0)";
            this.cbDO0.UseVisualStyleBackColor = true;
            // 
            // line1
            // 
            this.line1.Location = new System.Drawing.Point(476, 318);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(262, 23);
            this.line1.TabIndex = 39;
            this.line1.Text = "line1";
            // 
            // line2
            // 
            this.line2.Location = new System.Drawing.Point(476, 241);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(262, 23);
            this.line2.TabIndex = 40;
            this.line2.Text = "line2";
            // 
            // line3
            // 
            this.line3.Location = new System.Drawing.Point(12, 319);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(280, 23);
            this.line3.TabIndex = 41;
            this.line3.Text = "line3";
            // 
            // btnReadVR
            // 
            this.btnReadVR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadVR.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadVR.Location = new System.Drawing.Point(499, 127);
            this.btnReadVR.Name = "btnReadVR";
            this.btnReadVR.Size = new System.Drawing.Size(75, 23);
            this.btnReadVR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadVR.TabIndex = 42;
            this.btnReadVR.Text = "Read VR";
            this.btnReadVR.Click += new System.EventHandler(this.btnReadVR_Click);
            // 
            // cbVRIdx
            // 
            this.cbVRIdx.FormattingEnabled = true;
            this.cbVRIdx.Location = new System.Drawing.Point(581, 144);
            this.cbVRIdx.Name = "cbVRIdx";
            this.cbVRIdx.Size = new System.Drawing.Size(58, 21);
            this.cbVRIdx.TabIndex = 43;
            // 
            // tbVRDisplay
            // 
            this.tbVRDisplay.Border.Class = "TextBoxBorder";
            this.tbVRDisplay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbVRDisplay.Enabled = false;
            this.tbVRDisplay.Location = new System.Drawing.Point(645, 128);
            this.tbVRDisplay.Name = "tbVRDisplay";
            this.tbVRDisplay.PreventEnterBeep = true;
            this.tbVRDisplay.Size = new System.Drawing.Size(77, 20);
            this.tbVRDisplay.TabIndex = 44;
            this.tbVRDisplay.Text = "0";
            // 
            // btnWriteVR
            // 
            this.btnWriteVR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteVR.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWriteVR.Location = new System.Drawing.Point(499, 156);
            this.btnWriteVR.Name = "btnWriteVR";
            this.btnWriteVR.Size = new System.Drawing.Size(75, 23);
            this.btnWriteVR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWriteVR.TabIndex = 45;
            this.btnWriteVR.Text = "Write VR";
            this.btnWriteVR.Click += new System.EventHandler(this.btnWriteVR_Click);
            // 
            // tbSetVR
            // 
            this.tbSetVR.Border.Class = "TextBoxBorder";
            this.tbSetVR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbSetVR.Location = new System.Drawing.Point(645, 159);
            this.tbSetVR.Name = "tbSetVR";
            this.tbSetVR.PreventEnterBeep = true;
            this.tbSetVR.Size = new System.Drawing.Size(77, 20);
            this.tbSetVR.TabIndex = 46;
            this.tbSetVR.Text = "0";
            // 
            // tbSetTableValue
            // 
            this.tbSetTableValue.Border.Class = "TextBoxBorder";
            this.tbSetTableValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbSetTableValue.Location = new System.Drawing.Point(645, 220);
            this.tbSetTableValue.Name = "tbSetTableValue";
            this.tbSetTableValue.PreventEnterBeep = true;
            this.tbSetTableValue.Size = new System.Drawing.Size(77, 20);
            this.tbSetTableValue.TabIndex = 51;
            this.tbSetTableValue.Text = "0";
            // 
            // btnWriteTable
            // 
            this.btnWriteTable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteTable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWriteTable.Location = new System.Drawing.Point(499, 217);
            this.btnWriteTable.Name = "btnWriteTable";
            this.btnWriteTable.Size = new System.Drawing.Size(75, 23);
            this.btnWriteTable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWriteTable.TabIndex = 50;
            this.btnWriteTable.Text = "Write Table";
            this.btnWriteTable.Click += new System.EventHandler(this.btnWriteTable_Click);
            // 
            // tbTableDisplay
            // 
            this.tbTableDisplay.Border.Class = "TextBoxBorder";
            this.tbTableDisplay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTableDisplay.Enabled = false;
            this.tbTableDisplay.Location = new System.Drawing.Point(645, 189);
            this.tbTableDisplay.Name = "tbTableDisplay";
            this.tbTableDisplay.PreventEnterBeep = true;
            this.tbTableDisplay.Size = new System.Drawing.Size(77, 20);
            this.tbTableDisplay.TabIndex = 49;
            this.tbTableDisplay.Text = "0";
            // 
            // cbTableIdx
            // 
            this.cbTableIdx.FormattingEnabled = true;
            this.cbTableIdx.Location = new System.Drawing.Point(576, 205);
            this.cbTableIdx.Name = "cbTableIdx";
            this.cbTableIdx.Size = new System.Drawing.Size(66, 21);
            this.cbTableIdx.TabIndex = 48;
            // 
            // btnReadTable
            // 
            this.btnReadTable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadTable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadTable.Location = new System.Drawing.Point(499, 188);
            this.btnReadTable.Name = "btnReadTable";
            this.btnReadTable.Size = new System.Drawing.Size(75, 23);
            this.btnReadTable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadTable.TabIndex = 47;
            this.btnReadTable.Text = "Read Table";
            this.btnReadTable.Click += new System.EventHandler(this.btnReadTable_Click);
            // 
            // btnECATRUN
            // 
            this.btnECATRUN.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnECATRUN.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnECATRUN.Location = new System.Drawing.Point(422, 72);
            this.btnECATRUN.Name = "btnECATRUN";
            this.btnECATRUN.Size = new System.Drawing.Size(75, 23);
            this.btnECATRUN.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnECATRUN.TabIndex = 53;
            this.btnECATRUN.Text = "ECAT RUN";
            this.btnECATRUN.Click += new System.EventHandler(this.btnECATRUN_Click);
            // 
            // btnDefpos
            // 
            this.btnDefpos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefpos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDefpos.Location = new System.Drawing.Point(499, 340);
            this.btnDefpos.Name = "btnDefpos";
            this.btnDefpos.Size = new System.Drawing.Size(75, 23);
            this.btnDefpos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDefpos.TabIndex = 52;
            this.btnDefpos.Text = "DEFPOS(0)";
            this.btnDefpos.Click += new System.EventHandler(this.btnDefpos_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnECATRUN);
            this.Controls.Add(this.btnDefpos);
            this.Controls.Add(this.tbSetTableValue);
            this.Controls.Add(this.btnWriteTable);
            this.Controls.Add(this.tbTableDisplay);
            this.Controls.Add(this.cbTableIdx);
            this.Controls.Add(this.btnReadTable);
            this.Controls.Add(this.tbSetVR);
            this.Controls.Add(this.btnWriteVR);
            this.Controls.Add(this.tbVRDisplay);
            this.Controls.Add(this.cbVRIdx);
            this.Controls.Add(this.btnReadVR);
            this.Controls.Add(this.line3);
            this.Controls.Add(this.line2);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.cbDO0);
            this.Controls.Add(this.tbDIDisplay);
            this.Controls.Add(this.btnDIRead);
            this.Controls.Add(this.btnDOWrite);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDPos);
            this.Controls.Add(this.tbDriveFeLimit);
            this.Controls.Add(this.tbDecel);
            this.Controls.Add(this.tbAccel);
            this.Controls.Add(this.tbSpeed);
            this.Controls.Add(this.tbUnits);
            this.Controls.Add(this.btnGetParam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAlarmCheck);
            this.Controls.Add(this.btnAlarmCheck);
            this.Controls.Add(this.tbAxisStatus);
            this.Controls.Add(this.btnAxisStatus);
            this.Controls.Add(this.tbECTAState);
            this.Controls.Add(this.btnAlmRST);
            this.Controls.Add(this.btnABSPos);
            this.Controls.Add(this.tbPos);
            this.Controls.Add(this.btnMoveRel);
            this.Controls.Add(this.btnSetParam);
            this.Controls.Add(this.btnWDOGOFF);
            this.Controls.Add(this.btnWDOGON);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.connectionLight);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnConnect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JalvadorMotionTechnologies";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.connectionLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ButtonX btnConnect;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.TextBoxX tbIP;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.PictureBox connectionLight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX btnWDOGON;
        private DevComponents.DotNetBar.ButtonX btnWDOGOFF;
        private DevComponents.DotNetBar.ButtonX btnSetParam;
        private DevComponents.DotNetBar.ButtonX btnMoveRel;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPos;
        private DevComponents.DotNetBar.ButtonX btnABSPos;
        private DevComponents.DotNetBar.ButtonX btnAlmRST;
        private DevComponents.DotNetBar.Controls.TextBoxX tbECTAState;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAxisStatus;
        private DevComponents.DotNetBar.ButtonX btnAxisStatus;
        private DevComponents.DotNetBar.ButtonX btnAlarmCheck;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAlarmCheck;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btnGetParam;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUnits;
        private DevComponents.DotNetBar.Controls.TextBoxX tbSpeed;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAccel;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDecel;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDriveFeLimit;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDPos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDIDisplay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btnDOWrite;
        private DevComponents.DotNetBar.ButtonX btnDIRead;
        private System.Windows.Forms.CheckBox cbDO0;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.ButtonX btnReadVR;
        private System.Windows.Forms.ComboBox cbVRIdx;
        private DevComponents.DotNetBar.Controls.TextBoxX tbVRDisplay;
        private DevComponents.DotNetBar.ButtonX btnWriteVR;
        private DevComponents.DotNetBar.Controls.TextBoxX tbSetVR;
        private DevComponents.DotNetBar.Controls.TextBoxX tbSetTableValue;
        private DevComponents.DotNetBar.ButtonX btnWriteTable;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTableDisplay;
        private System.Windows.Forms.ComboBox cbTableIdx;
        private DevComponents.DotNetBar.ButtonX btnReadTable;
        private DevComponents.DotNetBar.ButtonX btnDefpos;
        private DevComponents.DotNetBar.ButtonX btnECATRUN;
    }
}
