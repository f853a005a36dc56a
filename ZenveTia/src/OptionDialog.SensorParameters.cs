/*
 * Holds the per-parameter logic of the sensor options dialog. For each device parameter, a public
 * SetX method is called with a value read back from the device. It writes the control and the
 * stored copy in CmdConfig or Properties.Settings.Default, and most of these methods advance
 * DataProgressMsg. A change handler compares the control with that stored copy and shows the
 * control in red bold when they differ, so an edited but unsent value stands out. The Set and Get
 * buttons do nothing unless FrmMain.IsConnectBlink is true; otherwise they only assign the
 * parameter's IMUCmd to fm.SetRspCmd or fm.GetRspCmd, and FrmMain carries out the exchange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenveTia
{
	public partial class OptionDialog : Form
	{
		/// <summary>
		/// Writes each default into both the control and its stored copy. Two stored values are
		/// scaled integers: the deadband of 0.3 is kept as 3 (tenths) and the leveling constant of
		/// 0.1 as 10 (hundredths). This is the same scaling that SetAzimuthDeadband and
		/// SetLevelingConstant use.
		/// </summary>
		private void ParameterInit()
		{
			NumOffsetCancel.Value = 5m;
			CmdConfig.OffsetCancel = 5;
			// Index 2 is the entry that OptionDialog_Load maps from "500k", so the combo index and
			// the saved text written on the next line agree.
			CmbCANBaudRate.SelectedIndex = 2;
			Properties.Settings.Default.BaudRate = "500k";
			NumCANOutputCycle.Value = 200m;
			Properties.Settings.Default.CANOutputCycle = 200;
			CmbUpdateCycle.Text = 200.ToString();
			CmdConfig.UpdateCycle = 200;
			CmbAngularVelocityOutput.SelectedIndex = 0;
			CmdConfig.AngularVelocityOutput = 0;
			NumAverageTime.Value = 5m;
			CmdConfig.AverageTime = 5;
			NumAzimuthDeadband.Value = 0.3m;
			CmdConfig.AzimuthDeadband = 3;
			NumLevelingConstant.Value = 0.1m;
			CmdConfig.LevelingConstant = 10;
			// The two calibration groups have only their radio buttons reset; the codes sent for
			// them are read from the radios through AngularVelocityCalibrationVal and
			// AlignmentCorrectionVal.
			RdoAngularVelocityCalibrationRun.Checked = true;
			RdoAlignmentCorrectionRun.Checked = true;
			// AxisChange code 1 is the Z axis, the same mapping used by SetAxisChange and
			// AxisChangeVal.
			CmdConfig.AxisChange = 1;
			RdoAxisChangeZ.Checked = true;
			RdoCANFormatSTD.Checked = true;
			RdoCANOutputEndianBig.Checked = true;
			NumAzimuthValue.Value = 0m;
			CmdConfig.AzimuthValue = 0f;
			NumCANInputVelocity.Value = 0m;
			CmdConfig.CANInputVelocity = 0;
			// Standard and extended IDs go into Properties.Settings.Default, which
			// OptionDialog_Load reads back into these controls when the dialog next opens.
			NumSTDIDAngularVelocity.Value = 793m;
			Properties.Settings.Default.StdAngularVelocityID = 793;
			NumSTDIDAcceleration.Value = 794m;
			Properties.Settings.Default.StdAccelerationID = 794;
			NumSTDIDPostureAngle.Value = 795m;
			Properties.Settings.Default.StdPostureAngleID = 795;
			NumSTDIDInputResponse.Value = 803m;
			Properties.Settings.Default.StdInputResponseID = 803;
			NumSTDIDCommandInput.Value = 1280m;
			Properties.Settings.Default.StdCommandInputID = 1280;
			NumSTDIDVelocityInput.Value = 1281m;
			Properties.Settings.Default.StdVelocityInputID = 1281;
			NumEXTIDAngularVelocity.Value = 1m;
			Properties.Settings.Default.ExtAngularVelocityID = 1;
			NumEXTIDAcceleration.Value = 2m;
			Properties.Settings.Default.ExtAccelerationID = 2;
			NumEXTIDPostureAngle.Value = 3m;
			Properties.Settings.Default.ExtPostureAngleID = 3;
			NumEXTIDInputResponse.Value = 17m;
			Properties.Settings.Default.ExtInputResponseID = 17;
			NumEXTIDCommandInput.Value = 18m;
			Properties.Settings.Default.ExtCommandInputID = 18;
			NumEXTIDVelocityInput.Value = 19m;
			Properties.Settings.Default.ExtVelocityInputID = 19;
			// The saved flags are true for "on", while the bytes returned by
			// AngularVelocityDataVal and its siblings use 0 for on.
			Properties.Settings.Default.AngularVelocityDataOn = true;
			RdoAngularVelocityDataOn.Checked = true;
			Properties.Settings.Default.AccelerationDataOn = true;
			RdoAccelerationDataOn.Checked = true;
			Properties.Settings.Default.PostureAngleDataOn = true;
			RdoPostureAngleDataOn.Checked = true;
			// Reports the reset baud index, the STD format choice and the big-endian choice to the
			// main form, reading them from the controls just set above.
			fm.CmbCANBaudRateChanged(CmbCANBaudRate.SelectedIndex);
			fm.CmbCANFormatChanged(RdoCANFormatSTD.Checked);
			fm.CmbCANOutputEndianChanged(RdoCANOutputEndianBig.Checked);
		}

		/// <summary>
		/// Stores the value before writing the control, so NumOffsetCancel's value-changed handler
		/// compares against the new value and does not mark it. A value outside the control's
		/// Minimum..Maximum throws ArgumentOutOfRangeException on assignment. This setter does not
		/// step DataProgressMsg.
		/// </summary>
		public void SetOffsetCancel(byte val)
		{
			CmdConfig.OffsetCancel = val;
			NumOffsetCancel.Value = val;
		}

		/// <summary>
		/// Marks the control red bold when its value differs from CmdConfig.OffsetCancel; only the
		/// differing case changes the style here.
		/// </summary>
		private void NumOffsetCancel_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.OffsetCancel != NumOffsetCancel.Value)
			{
				NumOffsetCancel.ForeColor = Color.Red;
				NumOffsetCancel.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetOffsetCancel_Click(object sender, EventArgs e)
		{
			// This guard is repeated in every Set and Get button: while FrmMain.IsConnectBlink is
			// false, the click is ignored with no message.
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			// Only records the wanted command in fm.SetRspCmd; the send itself is handled by
			// FrmMain.
			fm.SetRspCmd = IMUCmd.OffsetCancel;
		}

		private void BtnGetOffsetCancel_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.OffsetCancel;
		}

		/// <summary>
		/// The index is stored as a byte in CmdConfig.CANBaudRate. Indexes 0..3 follow
		/// OptionDialog_Load's order of 125k, 250k, 500k and 1M. An index at or above the combo
		/// box's item count throws from SelectedIndex.
		/// </summary>
		public void SetCmbCANBaudRate(int index)
		{
			CmbCANBaudRate.SelectedIndex = index;
			CmdConfig.CANBaudRate = (byte)index;
			DataProgressMsg.Step();
		}

		/// <summary>
		/// Unlike the numeric handlers, this one also restores black regular text when the selected
		/// index matches the stored one, for example after switching back to the stored baud rate.
		/// </summary>
		private void CmbCANBaudRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (CmdConfig.CANBaudRate != CmbCANBaudRate.SelectedIndex)
			{
				CmbCANBaudRate.ForeColor = Color.Red;
				CmbCANBaudRate.Font = AppFont.MeiryoBold9;
			}
			else
			{
				CmbCANBaudRate.ForeColor = Color.Black;
				CmbCANBaudRate.Font = AppFont.MeiryoRegular9;
			}
			// Moves keyboard focus off the combo box onto LblDummy after every selection change.
			LblDummy.Focus();
		}

		private void BtnSetCANBaudRate_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			// Rejects 125k or 250k while the update-cycle combo shows 500 or 1000.
			// BtnSetUpdateCycle_Click checks the same pair from the other side, so neither button
			// sends that combination. The test uses the displayed texts, not the stored values.
			if ((CmbCANBaudRate.Text == "125k" || CmbCANBaudRate.Text == "250k") && (CmbUpdateCycle.Text == "500" || CmbUpdateCycle.Text == "1000"))
			{
				// The message replaces FrmMain.NUM_MARK in the resource text with the selected
				// update cycle, such as "1000", and adds a second line from OptDlg_Set500k.
				CustomMessageBox.Show(this, Resources.Iresx.OptDlg_CannotApply.Replace(FrmMain.NUM_MARK, CmbUpdateCycle.Text) + Environment.NewLine + Resources.Iresx.OptDlg_Set500k, Resources.Iresx.OptDlg_Apply, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			fm.SetRspCmd = IMUCmd.CANBaudRate;
		}

		private void BtnGetCANBaudRate_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.CANBaudRate;
		}

		/// <summary>
		/// The output cycle is kept in Properties.Settings.Default rather than in CmdConfig;
		/// BtnOK_Click compares that setting with bkCANOutputCycle.
		/// </summary>
		public void SetCANOutputCycle(short val)
		{
			NumCANOutputCycle.Value = val;
			Properties.Settings.Default.CANOutputCycle = val;
			DataProgressMsg.Step();
		}

		private void NumCANOutputCycle_ValueChanged(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.CANOutputCycle != NumCANOutputCycle.Value)
			{
				NumCANOutputCycle.ForeColor = Color.Red;
				NumCANOutputCycle.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetCANOutputCycle_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.CANOutputCycle;
		}

		private void BtnGetCANOutputCycle_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.CANOutputCycle;
		}

		public void SetUpdateCycle(short val)
		{
			// Writes the number as text, so 200 becomes "200", because both the change handler and
			// the baud-rate check work on the combo box's text.
			CmbUpdateCycle.Text = val.ToString();
			CmdConfig.UpdateCycle = val;
			DataProgressMsg.Step();
		}

		private void CmbUpdateCycle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// short.Parse throws FormatException or OverflowException if the text is not a whole
			// number within short range. Otherwise, for example, "500" against a stored 200 marks
			// the combo red.
			if (CmdConfig.UpdateCycle != short.Parse(CmbUpdateCycle.Text))
			{
				CmbUpdateCycle.ForeColor = Color.Red;
				CmbUpdateCycle.Font = AppFont.MeiryoBold9;
			}
			else
			{
				CmbUpdateCycle.ForeColor = Color.Black;
				CmbUpdateCycle.Font = AppFont.MeiryoRegular9;
			}
			LblDummy.Focus();
		}

		private void BtnSetUpdateCycle_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			// Mirrors the check in BtnSetCANBaudRate_Click, but here the message names the
			// selected baud rate text and adds OptDlg_Set200Hz.
			if ((CmbUpdateCycle.Text == "500" || CmbUpdateCycle.Text == "1000") && (CmbCANBaudRate.Text == "125k" || CmbCANBaudRate.Text == "250k"))
			{
				CustomMessageBox.Show(this, Resources.Iresx.OptDlg_CannotCANBaudrate.Replace(FrmMain.NUM_MARK, CmbCANBaudRate.Text) + Environment.NewLine + Resources.Iresx.OptDlg_Set200Hz, Resources.Iresx.OptDlg_Apply, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			fm.SetRspCmd = IMUCmd.UpdateCycle;
		}

		private void BtnGetUpdateCycle_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.UpdateCycle;
		}

		/// <summary>
		/// val is used directly as both the combo index and the stored value, so 0 selects the
		/// first item; a value at or above the item count throws.
		/// </summary>
		public void SetAngularVelocityOutput(byte val)
		{
			CmbAngularVelocityOutput.SelectedIndex = val;
			CmdConfig.AngularVelocityOutput = val;
			DataProgressMsg.Step();
		}

		private void CmbAngularVelocityOutput_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (CmdConfig.AngularVelocityOutput != CmbAngularVelocityOutput.SelectedIndex)
			{
				CmbAngularVelocityOutput.ForeColor = Color.Red;
				CmbAngularVelocityOutput.Font = AppFont.MeiryoBold9;
			}
			else
			{
				CmbAngularVelocityOutput.ForeColor = Color.Black;
				CmbAngularVelocityOutput.Font = AppFont.MeiryoRegular9;
			}
			LblDummy.Focus();
		}

		private void BtnSetAngularVelocityOutput_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.AngularVelocityOutput;
		}

		private void BtnGetAngularVelocityOutput_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AngularVelocityOutput;
		}

		/// <summary>
		/// Average time is stored unscaled, so the control shows the same number that
		/// CmdConfig.AverageTime holds.
		/// </summary>
		public void SetAverageTime(byte val)
		{
			NumAverageTime.Value = val;
			CmdConfig.AverageTime = val;
			DataProgressMsg.Step();
		}

		private void NumAverageTime_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.AverageTime != NumAverageTime.Value)
			{
				NumAverageTime.ForeColor = Color.Red;
				NumAverageTime.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetAverageTime_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.AverageTime;
		}

		private void BtnGetAverageTime_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AverageTime;
		}

		/// <summary>
		/// The device value is in tenths. For val 3, 3 * 0.1 is 0.30000000000000004 as a double,
		/// and the double-to-decimal conversion keeps at most 15 significant digits. The control
		/// therefore shows 0.3 while CmdConfig keeps 3.
		/// </summary>
		public void SetAzimuthDeadband(byte val)
		{
			NumAzimuthDeadband.Value = (decimal)(val * 0.1);
			CmdConfig.AzimuthDeadband = val;
			DataProgressMsg.Step();
		}

		private void NumAzimuthDeadband_ValueChanged(object sender, EventArgs e)
		{
			// Scales back before comparing: a control value of 0.3 × 10 = 3.0 equals the stored 3
			// and is not marked, while 0.4 gives 4.0 and is marked red.
			if (CmdConfig.AzimuthDeadband != NumAzimuthDeadband.Value * 10)
			{
				NumAzimuthDeadband.ForeColor = Color.Red;
				NumAzimuthDeadband.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetAzimuthDeadband_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.AzimuthDeadband;
		}

		private void BtnGetAzimuthDeadband_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AzimuthDeadband;
		}

		/// <summary>
		/// Follows the same pattern in hundredths: val 10 shows as 0.1 and is stored as 10.
		/// </summary>
		public void SetLevelingConstant(byte val)
		{
			NumLevelingConstant.Value = (decimal)(val * 0.01);
			CmdConfig.LevelingConstant = val;
			DataProgressMsg.Step();
		}

		/// <summary>
		/// Re-syncs the control from the stored value without changing CmdConfig or stepping the
		/// progress; for example, a stored 25 shows as 0.25.
		/// </summary>
		public void SetLevelingConstant()
		{
			NumLevelingConstant.Value = (decimal)(CmdConfig.LevelingConstant * 0.01);
		}

		private void NumLevelingConstant_ValueChanged(object sender, EventArgs e)
		{
			// Compares in hundredths: 0.1 × 100 = 10.0 equals the stored 10.
			if (CmdConfig.LevelingConstant != NumLevelingConstant.Value * 100)
			{
				NumLevelingConstant.ForeColor = Color.Red;
				NumLevelingConstant.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetLevelingConstant_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.LevelingConstant;
		}

		private void BtnGetLevelingConstant_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.LevelingConstant;
		}

		/// <summary>
		/// Device code 1 checks Run and 2 checks Reset; any other code leaves the radios unchanged.
		/// No stored copy is written and no progress step is taken. The code sent later comes from
		/// AngularVelocityCalibrationVal.
		/// </summary>
		public void SetAngularVelocityCalibration(byte val)
		{
			if (val == 1)
			{
				RdoAngularVelocityCalibrationRun.Checked = true;
			}
			else if (val == 2)
			{
				RdoAngularVelocityCalibrationReset.Checked = true;
			}
		}

		/// <summary>
		/// Attached to both radios, and it decides only from whether Run is checked, so either
		/// radio raising the event gives the same highlight for the same state.
		/// </summary>
		private void RdoAngularVelocityCalibration_CheckedChanged(object sender, EventArgs e)
		{
			if (RdoAngularVelocityCalibrationRun.Checked)
			{
				RdoAngularVelocityCalibrationRun.BackColor = Color.Gold;
				RdoAngularVelocityCalibrationRun.Font = AppFont.MeiryoBold9;
				RdoAngularVelocityCalibrationReset.BackColor = SystemColors.Control;
				RdoAngularVelocityCalibrationReset.Font = AppFont.MeiryoRegular9;
			}
			else
			{
				RdoAngularVelocityCalibrationRun.BackColor = SystemColors.Control;
				RdoAngularVelocityCalibrationRun.Font = AppFont.MeiryoRegular9;
				RdoAngularVelocityCalibrationReset.BackColor = Color.Gold;
				RdoAngularVelocityCalibrationReset.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetAngularVelocityCalibration_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.AngularVelocityCalibration;
		}

		private void BtnGetAngularVelocityCalibration_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AngularVelocityCalibration;
		}

		/// <summary>
		/// Uses the same mapping of 1 for Run and 2 for Reset as AlignmentCorrectionVal; other
		/// codes change nothing and take no progress step.
		/// </summary>
		public void SetAlignmentCorrection(byte val)
		{
			if (val == 1)
			{
				RdoAlignmentCorrectionRun.Checked = true;
			}
			else if (val == 2)
			{
				RdoAlignmentCorrectionReset.Checked = true;
			}
		}

		private void RdoAlignmentCorrection_CheckedChanged(object sender, EventArgs e)
		{
			if (RdoAlignmentCorrectionRun.Checked)
			{
				RdoAlignmentCorrectionRun.BackColor = Color.Gold;
				RdoAlignmentCorrectionRun.Font = AppFont.MeiryoBold9;
				RdoAlignmentCorrectionReset.BackColor = SystemColors.Control;
				RdoAlignmentCorrectionReset.Font = AppFont.MeiryoRegular9;
			}
			else
			{
				RdoAlignmentCorrectionRun.BackColor = SystemColors.Control;
				RdoAlignmentCorrectionRun.Font = AppFont.MeiryoRegular9;
				RdoAlignmentCorrectionReset.BackColor = Color.Gold;
				RdoAlignmentCorrectionReset.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetAlignmentCorrection_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.AlignmentCorrection;
		}

		private void BtnGetAlignmentCorrection_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AlignmentCorrection;
		}

		/// <summary>
		/// Codes 1, 2 and 3 select Z, X and Y, the inverse of AxisChangeVal. Any other code leaves
		/// the radios as they are, but the progress step still happens.
		/// </summary>
		public void SetAxisChange(byte val)
		{
			if (val == 1)
			{
				RdoAxisChangeZ.Checked = true;
			}
			else if (val == 2)
			{
				RdoAxisChangeX.Checked = true;
			}
			else if (val == 3)
			{
				RdoAxisChangeY.Checked = true;
			}
			DataProgressMsg.Step();
		}

		/// <summary>
		/// Exactly one of the three buttons gets the gold bold highlight. The final branch handles
		/// Y being checked, and it also runs when none of the three is checked.
		/// </summary>
		private void RdoAxisChange_CheckedChanged(object sender, EventArgs e)
		{
			if (RdoAxisChangeZ.Checked)
			{
				RdoAxisChangeZ.BackColor = Color.Gold;
				RdoAxisChangeZ.Font = AppFont.MeiryoBold9;
				RdoAxisChangeX.BackColor = SystemColors.Control;
				RdoAxisChangeX.Font = AppFont.MeiryoRegular9;
				RdoAxisChangeY.BackColor = SystemColors.Control;
				RdoAxisChangeY.Font = AppFont.MeiryoRegular9;
			}
			else if (RdoAxisChangeX.Checked)
			{
				RdoAxisChangeZ.BackColor = SystemColors.Control;
				RdoAxisChangeZ.Font = AppFont.MeiryoRegular9;
				RdoAxisChangeX.BackColor = Color.Gold;
				RdoAxisChangeX.Font = AppFont.MeiryoBold9;
				RdoAxisChangeY.BackColor = SystemColors.Control;
				RdoAxisChangeY.Font = AppFont.MeiryoRegular9;
			}
			else
			{
				RdoAxisChangeZ.BackColor = SystemColors.Control;
				RdoAxisChangeZ.Font = AppFont.MeiryoRegular9;
				RdoAxisChangeX.BackColor = SystemColors.Control;
				RdoAxisChangeX.Font = AppFont.MeiryoRegular9;
				RdoAxisChangeY.BackColor = Color.Gold;
				RdoAxisChangeY.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetAxisChange_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.AxisChange;
		}

		private void BtnGetAxisChange_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AxisChange;
		}

		/// <summary>
		/// 0 selects the standard format and 1 the extended format; CANFormatEXT reports only
		/// whether EXT is checked.
		/// </summary>
		public void SetCANFormat(byte val)
		{
			if (val == 0)
			{
				RdoCANFormatSTD.Checked = true;
			}
			else if (val == 1)
			{
				RdoCANFormatEXT.Checked = true;
			}
			DataProgressMsg.Step();
		}

		private void RdoCANFormat_CheckedChanged(object sender, EventArgs e)
		{
			if (RdoCANFormatSTD.Checked)
			{
				RdoCANFormatSTD.BackColor = Color.Gold;
				RdoCANFormatSTD.Font = AppFont.MeiryoBold9;
				RdoCANFormatEXT.BackColor = SystemColors.Control;
				RdoCANFormatEXT.Font = AppFont.MeiryoRegular9;
			}
			else
			{
				RdoCANFormatSTD.BackColor = SystemColors.Control;
				RdoCANFormatSTD.Font = AppFont.MeiryoRegular9;
				RdoCANFormatEXT.BackColor = Color.Gold;
				RdoCANFormatEXT.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetCANFormat_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.CANFormat;
		}

		private void BtnGetCANFormat_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.CANFormat;
		}

		/// <summary>
		/// 0 means little-endian and 1 big-endian, the same codes that CANOutputEndianVal returns.
		/// </summary>
		public void SetCANOutputEndian(byte val)
		{
			if (val == 0)
			{
				RdoCANOutputEndianLittle.Checked = true;
			}
			else if (val == 1)
			{
				RdoCANOutputEndianBig.Checked = true;
			}
			DataProgressMsg.Step();
		}

		private void RdoCANOutputEndian_CheckedChanged(object sender, EventArgs e)
		{
			if (RdoCANOutputEndianLittle.Checked)
			{
				RdoCANOutputEndianLittle.BackColor = Color.Gold;
				RdoCANOutputEndianLittle.Font = AppFont.MeiryoBold9;
				RdoCANOutputEndianBig.BackColor = SystemColors.Control;
				RdoCANOutputEndianBig.Font = AppFont.MeiryoRegular9;
			}
			else
			{
				RdoCANOutputEndianLittle.BackColor = SystemColors.Control;
				RdoCANOutputEndianLittle.Font = AppFont.MeiryoRegular9;
				RdoCANOutputEndianBig.BackColor = Color.Gold;
				RdoCANOutputEndianBig.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetCANOutputEndian_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.CANOutputEndian;
		}

		private void BtnGetCANOutputEndian_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.CANOutputEndian;
		}

		private void NumAzimuthValue_ValueChanged(object sender, EventArgs e)
		{
			// Compares as float: the control's decimal is converted to float and checked against
			// CmdConfig.AzimuthValue, which SetAzimuthValue rounds to three decimals.
			if (CmdConfig.AzimuthValue != (float)NumAzimuthValue.Value)
			{
				NumAzimuthValue.ForeColor = Color.Red;
				NumAzimuthValue.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetAzimuthValue_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			// The flag is raised before the command is queued, so it is already set when FrmMain
			// takes up IMUCmd.AzimuthValue.
			AzimuthValueQueued = true;
			fm.SetRspCmd = IMUCmd.AzimuthValue;
		}

		private void BtnGetAzimuthValue_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.AzimuthValue;
		}

		/// <summary>Set by the Set button, so that FrmMain sends this dialog's azimuth rather than its own.</summary>
		public bool AzimuthValueQueued;

		/// <summary>
		/// Returns the control's current value as a float, not the stored CmdConfig.AzimuthValue.
		/// </summary>
		public float AzimuthValue()
		{
			return (float)NumAzimuthValue.Value;
		}

		public void SetAzimuthValue(short val)
		{
			// Scales the raw device value by 0.0054931640625 and rounds to three decimals: val
			// 1000 gives 5.4931640625, which becomes 5.493. The stored value is set before the
			// control, and no progress step is taken.
			CmdConfig.AzimuthValue = (float)Math.Round(val * 0.0054931640625, 3);
			NumAzimuthValue.Value = (decimal)CmdConfig.AzimuthValue;
		}

		public void SetCANInputVelocity(short val)
		{
			// Integer division truncates toward zero, so 1234 becomes 12 and −150 becomes −1; the
			// control then shows the same truncated number.
			CmdConfig.CANInputVelocity = (short)(val / 100);
			NumCANInputVelocity.Value = CmdConfig.CANInputVelocity;
		}

		private void NumCANInputVelocity_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.CANInputVelocity != NumCANInputVelocity.Value)
			{
				NumCANInputVelocity.ForeColor = Color.Red;
				NumCANInputVelocity.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetCANInputVelocity_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.CANInputVelocity;
		}

		private void BtnGetCANInputVelocity_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.CANInputVelocity;
		}

		/// <summary>
		/// The standard-ID setters write the control and CmdConfig.Std*.ID, not the saved settings
		/// that OptionDialog_Load reads. The value-changed handlers compare against CmdConfig.
		/// </summary>
		public void SetSTDIDAngularVelocity(short val)
		{
			NumSTDIDAngularVelocity.Value = val;
			CmdConfig.StdAngularVelocity.ID = val;
			DataProgressMsg.Step();
		}

		private void NumSTDIDAngularVelocity_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.StdAngularVelocity.ID != NumSTDIDAngularVelocity.Value)
			{
				NumSTDIDAngularVelocity.ForeColor = Color.Red;
				NumSTDIDAngularVelocity.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetSTDIDAngularVelocity_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.STDIDAngularVelocity;
		}

		private void BtnGetSTDIDAngularVelocity_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.STDIDAngularVelocity;
		}

		public void SetSTDIDAcceleration(short val)
		{
			NumSTDIDAcceleration.Value = val;
			CmdConfig.StdAcceleration.ID = val;
			DataProgressMsg.Step();
		}

		private void NumSTDIDAcceleration_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.StdAcceleration.ID != NumSTDIDAcceleration.Value)
			{
				NumSTDIDAcceleration.ForeColor = Color.Red;
				NumSTDIDAcceleration.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetSTDIDAcceleration_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.STDIDAcceleration;
		}

		private void BtnGetSTDIDAcceleration_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.STDIDAcceleration;
		}

		public void SetSTDIDPostureAngle(short val)
		{
			NumSTDIDPostureAngle.Value = val;
			CmdConfig.StdPostureAngle.ID = val;
			DataProgressMsg.Step();
		}

		private void NumSTDIDPostureAngle_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.StdPostureAngle.ID != NumSTDIDPostureAngle.Value)
			{
				NumSTDIDPostureAngle.ForeColor = Color.Red;
				NumSTDIDPostureAngle.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetSTDIDPostureAngle_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.STDIDPostureAngle;
		}

		private void BtnGetSTDIDPostureAngle_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.STDIDPostureAngle;
		}

		public void SetSTDIDInputResponse(short val)
		{
			NumSTDIDInputResponse.Value = val;
			CmdConfig.StdInputResponse.ID = val;
			DataProgressMsg.Step();
		}

		private void NumSTDIDInputResponse_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.StdInputResponse.ID != NumSTDIDInputResponse.Value)
			{
				NumSTDIDInputResponse.ForeColor = Color.Red;
				NumSTDIDInputResponse.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetSTDIDInputResponse_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.STDIDInputResponse;
		}

		private void BtnGetSTDIDInputResponse_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.STDIDInputResponse;
		}

		public void SetSTDIDCommandInput(short val)
		{
			NumSTDIDCommandInput.Value = val;
			CmdConfig.StdCommandInput.ID = val;
			DataProgressMsg.Step();
		}

		private void NumSTDIDCommandInput_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.StdCommandInput.ID != NumSTDIDCommandInput.Value)
			{
				NumSTDIDCommandInput.ForeColor = Color.Red;
				NumSTDIDCommandInput.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetSTDIDCommandInput_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.STDIDCommandInput;
		}

		private void BtnGetSTDIDCommandInput_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.STDIDCommandInput;
		}

		public void SetSTDIDVelocityInput(short val)
		{
			NumSTDIDVelocityInput.Value = val;
			CmdConfig.StdVelocityInput.ID = val;
			DataProgressMsg.Step();
		}

		private void NumSTDIDVelocityInput_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.StdVelocityInput.ID != NumSTDIDVelocityInput.Value)
			{
				NumSTDIDVelocityInput.ForeColor = Color.Red;
				NumSTDIDVelocityInput.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetSTDIDVelocityInput_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.STDIDVelocityInput;
		}

		private void BtnGetSTDIDVelocityInput_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.STDIDVelocityInput;
		}

		/// <summary>
		/// Extended IDs are passed as int rather than short, matching the int returned by the EXTID
		/// properties; a value beyond the control's Maximum throws on assignment.
		/// </summary>
		public void SetEXTIDAngularVelocity(int val)
		{
			NumEXTIDAngularVelocity.Value = val;
			CmdConfig.ExtAngularVelocity.ID = val;
			DataProgressMsg.Step();
		}

		private void NumEXTIDAngularVelocity_ValueChanged(object sender, EventArgs e)
		{
			if (CmdConfig.ExtAngularVelocity.ID != NumEXTIDAngularVelocity.Value)
			{
				NumEXTIDAngularVelocity.ForeColor = Color.Red;
				NumEXTIDAngularVelocity.Font = AppFont.MeiryoBold9;
			}
		}

		private void BtnSetEXTIDAngularVelocity_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.SetRspCmd = IMUCmd.EXTIDAngularVelocity;
		}

		private void BtnGetEXTIDAngularVelocity_Click(object sender, EventArgs e)
		{
			if (!FrmMain.IsConnectBlink)
			{
				return;
			}
			fm.GetRspCmd = IMUCmd.EXTIDAngularVelocity;
		}

		public void SetEXTIDAcceleration(int val)
		{
			NumEXTIDAcceleration.Value = val;
			CmdConfig.ExtAcceleration.ID = val;
			DataProgressMsg.Step();
		}
	}
}
