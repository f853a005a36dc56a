/*
 * Connects the option dialog's extended-ID boxes, output-data radio buttons and save menu to the
 * connected device and to the stored settings. A control is drawn red and bold when its value
 * differs from the device's last reported value or when a key is pressed in it. Each Set or Get
 * button puts one command into `fm.SetRspCmd` or `fm.GetRspCmd`, but only while
 * `FrmMain.IsConnectBlink` is true. When a read value comes back, the matching public setter fills
 * the control and `CmdConfig` and advances `DataProgressMsg`. When a command ends normally,
 * `NormalEndControlStyle` clears that control's highlight. The save menu copies the baud rate, CAN
 * format, endian and ID boxes into `Properties.Settings.Default`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IMUTermResources;


namespace ZenveTia
{
    public partial class OptionDialog : Form
    {
        #region 拡張IDの値（加速度）
        /// <summary>
        /// Compares the box with `CmdConfig.ExtAcceleration.ID`, the value last taken from the
        /// device. If they differ, the box turns red and bold. Nothing in this handler turns it
        /// back; only `NormalEndControlStyle` does that, after a normal response to
        /// `EXTIDAcceleration`. Setting the box back to the device value by hand leaves it red.
        /// </summary>
        private void NumEXTIDAcceleration_ValueChanged(object sender, EventArgs e)
        {
            if (CmdConfig.ExtAcceleration.ID != NumEXTIDAcceleration.Value)
            {
                NumEXTIDAcceleration.ForeColor = Color.Red;
                NumEXTIDAcceleration.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// The click does nothing while `FrmMain.IsConnectBlink` is false. Otherwise it stores the
        /// command in `fm.SetRspCmd`, and `fm` writes the value and handles the response. The boxes
        /// of this region have no public setter here, unlike the regions below.
        /// </summary>
        private void BtnSetEXTIDAcceleration_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }
            fm.SetRspCmd = IMUCmd.EXTIDAcceleration;
        }
        
        /// <summary>
        /// Same guard as the Set button. The command goes to `fm.GetRspCmd`, which asks the device
        /// for the current value.
        /// </summary>
        private void BtnGetEXTIDAcceleration_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.EXTIDAcceleration;
        }
        #endregion
        
        #region CAN出力フレームの値を拡張フレームの値で送信（姿勢角）
        /// <summary>
        /// Fills the box and then `CmdConfig.ExtPostureAngle.ID` with a value read back, then
        /// advances `DataProgressMsg` by one step. A value outside the box's Minimum/Maximum makes
        /// the `NumericUpDown.Value` assignment throw `ArgumentOutOfRangeException` before
        /// `CmdConfig` is touched.
        /// </summary>
        public void SetEXTIDPostureAngle(int val)
        {
            NumEXTIDPostureAngle.Value = val;
            CmdConfig.ExtPostureAngle.ID = val;
            DataProgressMsg.Step();

        }
        /// <summary>
        /// Same highlighting rule as the acceleration box, compared against
        /// `CmdConfig.ExtPostureAngle.ID`.
        /// </summary>
        private void NumEXTIDPostureAngle_ValueChanged(object sender, EventArgs e)
        {
            if (CmdConfig.ExtPostureAngle.ID != NumEXTIDPostureAngle.Value)
            {
                NumEXTIDPostureAngle.ForeColor = Color.Red;
                NumEXTIDPostureAngle.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// Only while `FrmMain.IsConnectBlink` is true; puts `EXTIDPostureAngle` into
        /// `fm.SetRspCmd`.
        /// </summary>
        private void BtnSetEXTIDPostureAngle_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.EXTIDPostureAngle;
        }
        
        /// <summary>
        /// Only while `FrmMain.IsConnectBlink` is true; puts `EXTIDPostureAngle` into
        /// `fm.GetRspCmd` to read the value back.
        /// </summary>
        private void BtnGetEXTIDPostureAngle_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.EXTIDPostureAngle;
        }
        #endregion

        #region CAN出力フレームの値を拡張フレームの値で送信（入力応答）
        /// <summary>
        /// Same order as `SetEXTIDPostureAngle`: box, then `CmdConfig.ExtInputResponse.ID`, then
        /// one progress step.
        /// </summary>
        public void SetEXTIDInputResponse(int val)
        {
            NumEXTIDInputResponse.Value = val;
            CmdConfig.ExtInputResponse.ID = val;
            DataProgressMsg.Step();
        }
        
        /// <summary>
        /// Red and bold while the box differs from `CmdConfig.ExtInputResponse.ID`.
        /// </summary>
        private void NumEXTIDInputResponse_ValueChanged(object sender, EventArgs e)
        {
            if (CmdConfig.ExtInputResponse.ID != NumEXTIDInputResponse.Value)
            {
                NumEXTIDInputResponse.ForeColor = Color.Red;
                NumEXTIDInputResponse.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `EXTIDInputResponse` as a write.
        /// </summary>
        private void BtnSetEXTIDInputResponse_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.EXTIDInputResponse;
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `EXTIDInputResponse` as a read.
        /// </summary>
        private void BtnGetEXTIDInputResponse_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.EXTIDInputResponse;
        }
        #endregion

        #region CAN出力フレームの値を拡張フレームの値で送信（入力指令）
        /// <summary>
        /// Box, then `CmdConfig.ExtCommandInput.ID`, then one progress step.
        /// </summary>
        public void SetEXTIDCommandInput(int val)
        {
            NumEXTIDCommandInput.Value = val;
            CmdConfig.ExtCommandInput.ID = val;
            DataProgressMsg.Step();
        }
        
        /// <summary>
        /// Red and bold while the box differs from `CmdConfig.ExtCommandInput.ID`.
        /// </summary>
        private void NumEXTIDCommandInput_ValueChanged(object sender, EventArgs e)
        {
            if (CmdConfig.ExtCommandInput.ID != NumEXTIDCommandInput.Value)
            {
                NumEXTIDCommandInput.ForeColor = Color.Red;
                NumEXTIDCommandInput.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `EXTIDCommandInput` as a write.
        /// </summary>
        private void BtnSetEXTIDCommandInput_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.EXTIDCommandInput;
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `EXTIDCommandInput` as a read.
        /// </summary>
        private void BtnGetEXTIDCommandInput_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.EXTIDCommandInput;
        }
        #endregion

        #region CAN出力フレームの値を拡張フレームの値で送信（入力指令 速度指令）
        /// <summary>
        /// Unlike the other extended-ID setters, this one also calls `Stop` after its step, so the
        /// progress display ends once this value has arrived.
        /// </summary>
        public void SetEXTIDVelocityInput(int val)
        {
            NumEXTIDVelocityInput.Value = val;
            CmdConfig.ExtVelocityInput.ID = val;
            DataProgressMsg.Step();
            DataProgressMsg.Stop();
        }
        
        /// <summary>
        /// Red and bold while the box differs from `CmdConfig.ExtVelocityInput.ID`.
        /// </summary>
        private void NumEXTIDVelocityInput_ValueChanged(object sender, EventArgs e)
        {            
            if (CmdConfig.ExtVelocityInput.ID != NumEXTIDVelocityInput.Value)
            {
                NumEXTIDVelocityInput.ForeColor = Color.Red;
                NumEXTIDVelocityInput.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `EXTIDVelocityInput` as a write.
        /// </summary>
        private void BtnSetEXTIDVelocityInput_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.EXTIDVelocityInput;
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `EXTIDVelocityInput` as a read.
        /// </summary>
        private void BtnGetEXTIDVelocityInput_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.EXTIDVelocityInput;
        }
        #endregion
        
        #region CAN出力フレームの値を角速度のデータで送信（入力指令：入力指令 速度指令）
        /// <summary>
        /// Maps the byte read from the device onto the radio pair. 0x00 checks On and 0x01 checks
        /// Off, so 0 means On here. Any other byte leaves the current choice alone. Checking a
        /// button raises `CheckedChanged`, which restyles the pair. Unlike the ID setters, this
        /// method neither touches `CmdConfig` nor steps `DataProgressMsg`.
        /// </summary>
        public void SetAngularVelocityData(byte val)
        {
            switch (val)
            {
                case 0x00:
                    RdoAngularVelocityDataOn.Checked = true;
                    break;
                case 0x01:
                    RdoAngularVelocityDataOff.Checked = true;
                    break;
                default:
                    break;
            }
        }
       
        /// <summary>
        /// Tests only `RdoAngularVelocityDataOn`, so any state other than On checked, including
        /// both unchecked, marks Off as gold and bold. Gold shows the user's choice until
        /// `NormalEndControlStyle` sets both buttons back to Control.
        /// </summary>
        private void RdoAngularVelocityData_CheckedChanged(object sender, EventArgs e)
        {
            if (RdoAngularVelocityDataOn.Checked)
            {
                RdoAngularVelocityDataOn.BackColor = Color.Gold;
                RdoAngularVelocityDataOn.Font = AppFont.MeiryoBold9;
                
                RdoAngularVelocityDataOff.BackColor = SystemColors.Control;
                RdoAngularVelocityDataOff.Font = AppFont.MeiryoRegular9;
            }
            else
            {
                RdoAngularVelocityDataOn.BackColor = SystemColors.Control;
                RdoAngularVelocityDataOn.Font = AppFont.MeiryoRegular9;
                
                RdoAngularVelocityDataOff.BackColor = Color.Gold;
                RdoAngularVelocityDataOff.Font = AppFont.MeiryoBold9;
            }
        }
        

        /// <summary>
        /// Ignored without a connection; otherwise queues `AngularVelocityData` as a write of the
        /// chosen On/Off.
        /// </summary>
        private void BtnSetAngularVelocityData_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.AngularVelocityData;
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `AngularVelocityData` as a read.
        /// </summary>
        private void BtnGetAngularVelocityData_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.AngularVelocityData;
        }
        #endregion
        
        #region CAN出力フレームの値を加速度のデータで送信（入力指令 ：入力指令 速度指令）
        /// <summary>
        /// Same mapping as `SetAngularVelocityData`: 0x00 is On, 0x01 is Off, and any other byte
        /// changes nothing.
        /// </summary>
        public void SetAccelerationData(byte val)
        {
            switch (val)
            {
                case 0x00:
                    RdoAccelerationDataOn.Checked = true;
                    break;
                case 0x01:
                    RdoAccelerationDataOff.Checked = true;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Same styling rule as the angular-velocity pair: only On checked makes On gold; anything
        /// else makes Off gold.
        /// </summary>
        private void RdoAccelerationData_CheckedChanged(object sender, EventArgs e)
        {
            if (RdoAccelerationDataOn.Checked)
            {
                RdoAccelerationDataOn.BackColor = Color.Gold;
                RdoAccelerationDataOn.Font = AppFont.MeiryoBold9;
                RdoAccelerationDataOff.BackColor = SystemColors.Control;
                RdoAccelerationDataOff.Font = AppFont.MeiryoRegular9;
            }
            else
            {
                RdoAccelerationDataOn.BackColor = SystemColors.Control;
                RdoAccelerationDataOn.Font = AppFont.MeiryoRegular9;
                RdoAccelerationDataOff.BackColor = Color.Gold;
                RdoAccelerationDataOff.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `AccelerationData` as a write.
        /// </summary>
        private void BtnSetAccelerationData_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.AccelerationData;
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `AccelerationData` as a read.
        /// </summary>
        private void BtnGetAccelerationData_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.GetRspCmd = IMUCmd.AccelerationData;
        }
        #endregion

        #region CAN出力フレームの値を姿勢角のデータで送信（入力指令 ：入力指令 速度指令）
        /// <summary>
        /// Same mapping again: 0x00 checks On, 0x01 checks Off, and other bytes are ignored.
        /// </summary>
        public void SetPostureAngleData(byte val)
        {
            switch (val)
            {
                case 0x00:
                    RdoPostureAngleDataOn.Checked = true;
                    break;
                case 0x01:
                    RdoPostureAngleDataOff.Checked = true;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Gold and bold go to On only when it is checked; otherwise to Off.
        /// </summary>
        private void RdoPostureAngleData_CheckedChanged(object sender, EventArgs e)
        {
            if (RdoPostureAngleDataOn.Checked)
            {
                RdoPostureAngleDataOn.BackColor = Color.Gold;
                RdoPostureAngleDataOn.Font = AppFont.MeiryoBold9;
                RdoPostureAngleDataOff.BackColor = SystemColors.Control;
                RdoPostureAngleDataOff.Font = AppFont.MeiryoRegular9;
            }
            else
            {
                RdoPostureAngleDataOn.BackColor = SystemColors.Control;
                RdoPostureAngleDataOn.Font = AppFont.MeiryoRegular9;
                RdoPostureAngleDataOff.BackColor = Color.Gold;
                RdoPostureAngleDataOff.Font = AppFont.MeiryoBold9;
            }
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `PostureAngleData` as a write.
        /// </summary>
        private void BtnSetPostureAngleData_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }

            fm.SetRspCmd = IMUCmd.PostureAngleData;
        }
        
        /// <summary>
        /// Ignored without a connection; otherwise queues `PostureAngleData` as a read.
        /// </summary>
        private void BtnGetPostureAngleData_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
            {
                return;
            }
            fm.GetRspCmd = IMUCmd.PostureAngleData;
        }
        #endregion

        /// <summary>
        /// コマンドの正常レスポンスを受け取ったときのスタイル（文字色・太さ）変更
        /// </summary>
        public void NormalEndControlStyle(IMUCmd cmd)
        {
            // Undoes the edit marking for the control that belongs to the command. Boxes and
            // combos go back to black regular text, which clears the red set by ValueChanged or
            // KeyDown. Radio pairs go back to Control, which drops the gold set by CheckedChanged.
            // A command with no case changes nothing.
            switch (cmd)
            {
                case IMUCmd.OffsetCancel:
                    NumOffsetCancel.ForeColor = Color.Black;
                    NumOffsetCancel.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.CANBaudRate:
                    CmbCANBaudRate.ForeColor = Color.Black;
                    CmbCANBaudRate.Font = AppFont.MeiryoRegular9;
                    // Baud rate is the only case that also writes a setting. It stores the combo's
                    // displayed text, whereas `ParameterSave` stores a fixed string chosen by
                    // index.
                    Properties.Settings.Default.BaudRate = CmbCANBaudRate.Text;
                    break;
                case IMUCmd.CANOutputCycle:
                    NumCANOutputCycle.ForeColor = Color.Black;
                    NumCANOutputCycle.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.UpdateCycle:
                    CmbUpdateCycle.ForeColor = Color.Black;
                    CmbUpdateCycle.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.AngularVelocityOutput:
                    CmbAngularVelocityOutput.ForeColor = Color.Black;
                    CmbAngularVelocityOutput.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.AverageTime:
                    NumAverageTime.ForeColor = Color.Black;
                    NumAverageTime.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.AzimuthDeadband:
                    NumAzimuthDeadband.ForeColor = Color.Black;
                    NumAzimuthDeadband.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.LevelingConstant:
                    NumLevelingConstant.ForeColor = Color.Black;
                    NumLevelingConstant.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.AngularVelocityCalibration:
                    // Both calibration buttons lose their colour but keep the bold font, unlike
                    // the other radio pairs, which go back to regular.
                    RdoAngularVelocityCalibrationRun.BackColor = SystemColors.Control;
                    RdoAngularVelocityCalibrationRun.Font = AppFont.MeiryoBold9;
                    RdoAngularVelocityCalibrationReset.BackColor = SystemColors.Control;
                    RdoAngularVelocityCalibrationReset.Font = AppFont.MeiryoBold9;
                    break;
                case IMUCmd.AlignmentCorrection:
                    // Same as calibration: Control background with bold kept on both buttons.
                    RdoAlignmentCorrectionRun.BackColor = SystemColors.Control;
                    RdoAlignmentCorrectionRun.Font = AppFont.MeiryoBold9;
                    RdoAlignmentCorrectionReset.BackColor = SystemColors.Control;
                    RdoAlignmentCorrectionReset.Font = AppFont.MeiryoBold9;
                    break;
                case IMUCmd.AxisChange:
                    // All three axis buttons are reset together because only one command covers
                    // the group.
                    RdoAxisChangeZ.BackColor = SystemColors.Control;
                    RdoAxisChangeZ.Font = AppFont.MeiryoRegular9;
                    RdoAxisChangeX.BackColor = SystemColors.Control;
                    RdoAxisChangeX.Font = AppFont.MeiryoRegular9;
                    RdoAxisChangeY.BackColor = SystemColors.Control;
                    RdoAxisChangeY.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.CANFormat:
                    RdoCANFormatSTD.BackColor = SystemColors.Control;
                    RdoCANFormatSTD.Font = AppFont.MeiryoRegular9;
                    RdoCANFormatEXT.BackColor = SystemColors.Control;
                    RdoCANFormatEXT.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.CANOutputEndian:
                    RdoCANOutputEndianLittle.BackColor = SystemColors.Control;
                    RdoCANOutputEndianLittle.Font = AppFont.MeiryoRegular9;
                    RdoCANOutputEndianBig.BackColor = SystemColors.Control;
                    RdoCANOutputEndianBig.Font = AppFont.MeiryoRegular9;
                    break;
                // Azimuth reset, leveling-constant apply and settings initialization have no
                // control to restyle, so these cases change nothing.
                case IMUCmd.AzimuthReset:
                    break;
                case IMUCmd.AzimuthValue:
                    NumAzimuthValue.ForeColor = Color.Black;
                    NumAzimuthValue.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.CANInputVelocity:
                    NumCANInputVelocity.ForeColor = Color.Black;
                    NumCANInputVelocity.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.STDIDAngularVelocity:
                    NumSTDIDAngularVelocity.ForeColor = Color.Black;
                    NumSTDIDAngularVelocity.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.STDIDAcceleration:
                    NumSTDIDAcceleration.ForeColor = Color.Black;
                    NumSTDIDAcceleration.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.STDIDPostureAngle:
                    NumSTDIDPostureAngle.ForeColor = Color.Black;
                    NumSTDIDPostureAngle.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.STDIDInputResponse:
                    NumSTDIDInputResponse.ForeColor = Color.Black;
                    NumSTDIDInputResponse.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.STDIDCommandInput:
                    NumSTDIDCommandInput.ForeColor = Color.Black;
                    NumSTDIDCommandInput.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.STDIDVelocityInput:
                    NumSTDIDVelocityInput.ForeColor = Color.Black;
                    NumSTDIDVelocityInput.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.EXTIDAngularVelocity:
                    NumEXTIDAngularVelocity.ForeColor = Color.Black;
                    NumEXTIDAngularVelocity.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.EXTIDAcceleration:
                    NumEXTIDAcceleration.ForeColor = Color.Black;
                    NumEXTIDAcceleration.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.EXTIDPostureAngle:
                    NumEXTIDPostureAngle.ForeColor = Color.Black;
                    NumEXTIDPostureAngle.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.EXTIDInputResponse:
                    NumEXTIDInputResponse.ForeColor = Color.Black;
                    NumEXTIDInputResponse.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.EXTIDCommandInput:
                    NumEXTIDCommandInput.ForeColor = Color.Black;
                    NumEXTIDCommandInput.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.EXTIDVelocityInput:
                    NumEXTIDVelocityInput.ForeColor = Color.Black;
                    NumEXTIDVelocityInput.Font = AppFont.MeiryoRegular9;
                    break;
                // The three output-data pairs get neither button gold, so after a normal response
                // neither choice stands out until the user changes it again.
                case IMUCmd.AngularVelocityData:
                    RdoAngularVelocityDataOn.BackColor = SystemColors.Control;
                    RdoAngularVelocityDataOn.Font = AppFont.MeiryoRegular9;
                    RdoAngularVelocityDataOff.BackColor = SystemColors.Control;
                    RdoAngularVelocityDataOff.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.AccelerationData:
                    RdoAccelerationDataOn.BackColor = SystemColors.Control;
                    RdoAccelerationDataOn.Font = AppFont.MeiryoRegular9;
                    RdoAccelerationDataOff.BackColor = SystemColors.Control;
                    RdoAccelerationDataOff.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.PostureAngleData:
                    RdoPostureAngleDataOn.BackColor = SystemColors.Control;
                    RdoPostureAngleDataOn.Font = AppFont.MeiryoRegular9;
                    RdoPostureAngleDataOff.BackColor = SystemColors.Control;
                    RdoPostureAngleDataOff.Font = AppFont.MeiryoRegular9;
                    break;
                case IMUCmd.LevelingConstantApply:
                    break;
                case IMUCmd.InitializeSettings:
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// ヌメリックアップダウンのキーが押されたとき
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void Num_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired only to `NumericUpDown` boxes; any other sender would throw
            // `InvalidCastException` at this cast.
            var control = (NumericUpDown)sender;

            // Every key except Tab marks the box as edited, including arrows, Shift and keys that
            // change nothing. Excluding Tab lets focus move through the boxes without flagging
            // them.
            if (e.KeyCode != Keys.Tab)
            {
                control.ForeColor = Color.Red;
                control.Font = AppFont.MeiryoBold9;
            }
        }

        /// <summary>
        /// テキストボックスのキーが押されたとき
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule for `NumberTextBox` fields; the cast fails for any other sender type.
            var control = (NumberTextBox)sender;

            if (e.KeyCode != Keys.Tab)
            {
                control.ForeColor = Color.Red;
                control.Font = AppFont.MeiryoBold9;
            }
        }

        /// <summary>
        /// コンボボックスの表示
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void Cmb_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draw handler for combo boxes that draws each item text centred both ways.
            var control = (ComboBox)sender;

            // The background is drawn first so that selection highlighting appears even when there
            // is no item to draw.
            e.DrawBackground();

            // `e.Index` is -1 when there is no item, for example an empty combo, so only the
            // background is painted.
            if (e.Index >= 0)
            {
                var sf = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Center
                };

                // Unselected items use the combo's `ForeColor`, so the red edit marking also shows
                // on the closed combo and in its list.
                Brush brs = new SolidBrush(control.ForeColor);

                // A selected item switches to the system highlight text brush so it stays readable
                // on the highlight background.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    brs = SystemBrushes.HighlightText;

                // Uses the combo's own Font, so the bold edit font applies to the drawn items as
                // well.
                e.Graphics.DrawString(control.Items[e.Index].ToString(),
                    control.Font, brs, e.Bounds, sf);
            }
        }

        /// <summary>
        /// パラメータタブの見た目を変えます
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void TabConfig_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draw handler for the parameter tabs; it paints every tab header itself.
            var control = (TabControl) sender;
            // `e.Index` comes from the tab control, so it is expected to name an existing page.
            var page = control.TabPages[e.Index].Text;

            Brush forecolor;
            Brush backcolor;

            // The selected tab is navy on green-yellow; every other tab is black on white-smoke.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                forecolor = Brushes.Navy;
                backcolor = Brushes.GreenYellow;
            }
            else
            {
                forecolor = Brushes.Black;
                backcolor = Brushes.WhiteSmoke;
            }

            var sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            // The fill covers the whole header first, then the text is drawn centred on top of it.
            e.Graphics.FillRectangle(backcolor, e.Bounds);
            e.Graphics.DrawString(page, e.Font, forecolor, e.Bounds, sf);
        }
        
        /// <summary>
        /// オプション項目の保存
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void MenuSave_Click(object sender, EventArgs e)
        {
            // 保存の確認ダイアログ
            var dr = CustomMessageBox.Show(this,
                Resources.Iresx.OptDlg_SetWillBeSaved + Environment.NewLine + Resources.Iresx.CANDlg_OK,
                Resources.Iresx.OptDlg_SaveParam,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question); // 保存の確認
            
            // Any answer other than Yes, including closing the box, returns before anything is
            // written.
            if (dr != DialogResult.Yes) return;
            
            
            // Copies the control values into `Properties.Settings.Default` before the confirmation
            // is shown.
            ParameterSave();

            // Tells the user the saved values take effect after a restart.
            CustomMessageBox.Show(this,
                Resources.Iresx.OptDlg_SetHaveBeenSaved + Environment.NewLine + Resources.Iresx.OptDlg_AfterRestarting,
                Resources.Iresx.OptDlg_SaveParam,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information); // 保存しました
        }
        
        /// <summary>
        /// Copies the dialog's current controls, not the device's confirmed values, into the
        /// settings. The decimal box values are cast to short for standard IDs and int for extended
        /// IDs. The casts drop any fraction and throw `OverflowException` if a value does not fit
        /// the target type.
        /// </summary>
        private void ParameterSave()
        {
            // Index 0–3 maps to "125k", "250k", "500k" and "1M"; for example, index 2 stores
            // "500k". Any other index, such as -1 with no selection, leaves the stored baud rate
            // unchanged. Cases 0–2 also set `SelectedIndex` back to the value it already has.
            switch (CmbCANBaudRate.SelectedIndex)
            {
                case 0:
                    Properties.Settings.Default.BaudRate = "125k";
                    CmbCANBaudRate.SelectedIndex = 0;
                    break;
                case 1:
                    Properties.Settings.Default.BaudRate = "250k";
                    CmbCANBaudRate.SelectedIndex = 1;
                    break;
                case 2:
                    Properties.Settings.Default.BaudRate = "500k";
                    CmbCANBaudRate.SelectedIndex = 2;
                    break;
                case 3:
                    Properties.Settings.Default.BaudRate = "1M";
                    break;
            }
            
            // CAN送信データフォーマット（標準 / 拡張）
            Properties.Settings.Default.CANFormatEXT = RdoCANFormatEXT.Checked;
            
            // CAN出力エンディアン（ビッグ / リトル）
            Properties.Settings.Default.CANOutputEndianBig = RdoCANOutputEndianBig.Checked;
            
            #region 標準IDの値
            // CAN出力フレームの値を標準IDの値で送信（角速度）
            Properties.Settings.Default.StdAngularVelocityID = (short)NumSTDIDAngularVelocity.Value;
            
            // CAN出力フレームの値を標準IDの値で送信（加速度）
            Properties.Settings.Default.StdAccelerationID = (short)NumSTDIDAcceleration.Value;
            
            // CAN出力フレームの値を標準IDの値で送信（姿勢角）
            Properties.Settings.Default.StdPostureAngleID = (short)NumSTDIDPostureAngle.Value;

            // CAN出力フレームの値を標準IDの値で送信（入力応答）
            Properties.Settings.Default.StdInputResponseID = (short)NumSTDIDInputResponse.Value;
            
            // CAN出力フレームの値を標準IDの値で送信（入力指令）
            Properties.Settings.Default.StdCommandInputID = (short)NumSTDIDCommandInput.Value;
            
            // CAN出力フレームの値を標準IDの値で送信（入力指令 速度指令）
            Properties.Settings.Default.StdVelocityInputID = (short)NumSTDIDVelocityInput.Value;
            #endregion
            
            #region 拡張IDの値
            // CAN出力フレームの値を拡張IDの値で送信（角速度）
            Properties.Settings.Default.ExtAngularVelocityID = (int)NumEXTIDAngularVelocity.Value;
            
            // CAN出力フレームの値を拡張IDの値で送信（加速度）
            Properties.Settings.Default.ExtAccelerationID = (int)NumEXTIDAcceleration.Value;
            
            // CAN出力フレームの値を拡張IDの値で送信（姿勢角）
            Properties.Settings.Default.ExtPostureAngleID = (int)NumEXTIDPostureAngle.Value;

            // CAN出力フレームの値を拡張IDの値で送信（入力応答）
            Properties.Settings.Default.ExtInputResponseID = (int)NumEXTIDInputResponse.Value;
            
            // CAN出力フレームの値を拡張IDの値で送信（入力指令）
            Properties.Settings.Default.ExtCommandInputID = (int)NumEXTIDCommandInput.Value;
            
            // CAN出力フレームの値を拡張IDの値で送信（入力指令 速度指令）
            Properties.Settings.Default.ExtVelocityInputID = (int)NumEXTIDVelocityInput.Value;
            #endregion
        }

        /// <summary>
        /// 日本語・英語表示切り替え
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void RdoLanguage_CheckedChanged(object sender, EventArgs e)
        {
            // Both language buttons share this handler. Unchecking one also raises
            // `CheckedChanged`, so the code checks which button sent the event and whether it is
            // now checked.
            var rdo = (RadioButton) sender;

            // The button is told apart by its Name string, so renaming the control in the designer
            // would stop this branch from running.
            if (rdo.Name.Equals("RdoJapanese"))
            {
                // The event also runs for the button that was just unchecked; this test makes only
                // the newly checked button act.
                if (RdoJapanese.Checked) // 日本語
                {
                    // Stores the culture choice first and then switches the resources for
                    // Japanese.
                    Properties.Settings.Default.CultureType = CultureName.JA;
                    Resources.SetJA();
                }
            }
            else if (rdo.Name.Equals("RdoEnglish"))
            {
                if (RdoEnglish.Checked) // 英語
                {
                    // Same steps for English: store `CultureName.EN`, then switch the resources.
                    Properties.Settings.Default.CultureType = CultureName.EN;
                    Resources.SetEN();
                }
            }
        }
        
        /// <summary>
        /// コントロールにマウスが接触したとき
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void Control_MouseHover(object sender, EventArgs e)
        {
            // When the pointer rests on a control, the dialog stops being top-most and takes the
            // selection.
            TopMost = false;
            Select();
        }
        
        /// <summary>
        /// コントロールにマウスが入ったとき
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベントクラス</param>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            // When the pointer enters a control, the dialog becomes top-most again and is
            // selected, the reverse of the hover handler.
            TopMost = true;
            Select();
        }
    }
}
