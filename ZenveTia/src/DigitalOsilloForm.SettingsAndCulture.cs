/*
 * Handles the oscilloscope form's settings controls and its culture changes. Edits in the
 * per-channel scale boxes are parsed, then written both to Properties.Settings.Default and to the
 * matching *_Div field, and the wave is redrawn; boxes tagged SCALE and TRG take the same route
 * but with integer parsing. The trigger controls keep TrgItem, TrgIsGE, TrgValue and a per-item
 * BackupTrgValue in step. Changing the log time resizes LogWork.LogLength, reallocates LogData and
 * resets LogPtr, so captured samples are dropped. ViewCultureResouceChanged reloads captions, list
 * items and fonts from the form's resources, and the tab strip is painted by hand.
 */
namespace ZenveTia
{
	using IMUTermResources;
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Security.Principal;
	using System.Text;
	using System.Windows.Forms;

	public partial class DigitalOsilloForm : Form
	{
		/// <summary>
		/// Handles text typed into or set in a channel scale box. The box's Tag picks the channel,
		/// the text becomes that channel's divisor, and ComboScaleBackupText remembers the last
		/// text that parsed so that a bad entry can be rolled back.
		/// </summary>
		private void ComboScale_TextChanged(object sender, EventArgs e)
		{
			// Several boxes share this handler. The sender must be a ComboBox, or the cast throws
			// before the try is entered.
			ComboBox box = (ComboBox) sender;
			try
			{
				// Tag is read inside the try, so a box with no Tag throws here and goes to the
				// rollback path, just as a parse failure does.
				string tag = box.Tag.ToString();
				float div = 0f;
				// Empty text and the partial entries "0", "0.", "-", "-0" and "-0." return without
				// changing anything. None of them reaches Convert.ToSingle or a stored divisor,
				// and the backup text and drawing stay as they were.
				if (box.Text == "")
				{
					return;
				}
				if (box.Text == "0")
				{
					return;
				}
				if (box.Text == "0.")
				{
					return;
				}
				if (box.Text == "-")
				{
					return;
				}
				if (box.Text == "-0")
				{
					return;
				}
				if (box.Text == "-0.")
				{
					return;
				}
				// Convert.ToSingle follows the current culture's number format, so "0.5" gives 0.5
				// where the decimal separator is a dot. Text it cannot parse throws
				// FormatException, and the catch block rolls it back.
				div = Convert.ToSingle(box.Text);
				// Each case writes the value twice: once to the persisted setting and once to the
				// field the drawing code reads. A tag that matches no case still updates the
				// backup and redraws.
				switch (tag)
				{
					case ANGVEL_X_TAG:
						Properties.Settings.Default.WAVE_AngVelX_Div = div;
						AngVelX_Div = div;
						break;

					case ANGVEL_Y_TAG:
						Properties.Settings.Default.WAVE_AngVelY_Div = div;
						AngVelY_Div = div;
						break;

					case ANGVEL_Z_TAG:
						Properties.Settings.Default.WAVE_AngVelZ_Div = div;
						AngVelZ_Div = div;
						break;

					case ACCELE_X_TAG:
						Properties.Settings.Default.WAVE_AcceleX_Div = div;
						AcceleX_Div = div;
						break;

					case ACCELE_Y_TAG:
						Properties.Settings.Default.WAVE_AcceleY_Div = div;
						AcceleY_Div = div;
						break;

					case ACCELE_Z_TAG:
						Properties.Settings.Default.WAVE_AcceleZ_Div = div;
						AcceleZ_Div = div;
						break;

					case ROOL_TAG:
						Properties.Settings.Default.WAVE_Rool_Div = div;
						Rool_Div = div;
						break;

					case PITCH_TAG:
						Properties.Settings.Default.WAVE_Pitch_Div = div;
						Pitch_Div = div;
						break;

					case AZIMUTH_TAG:
						Properties.Settings.Default.WAVE_Azimuth_Div = div;
						Azimuth_Div = div;
						break;
				}
				// Execution gets here only after a successful parse, so the backup receives only
				// text that has just converted.
				this.ComboScaleBackupText = box.Text;
				this.ReDrawWave();
			}
			catch
			{
				// Putting the backup text back raises TextChanged again, so this handler runs once
				// more with the last accepted value. The text is then selected and the box
				// refocused so the user can retype.
				box.Text = this.ComboScaleBackupText;
				box.Select(0, this.ComboScaleBackupText.Length);
				box.Focus();
			}
		}

		/// <summary>
		/// The index is captured when the time-scale list opens, so that
		/// ComboScale_SelectedIndexChanged can fall back to the item shown before a refused pick.
		/// </summary>
		private void cmbScale_DropDown(object sender, EventArgs e)
		{
			this.prevcmbScaleIndex = this.cmbScale.SelectedIndex;
		}

		/// <summary>
		/// Handles a pick from a scale list. Boxes tagged SCALE or TRG hold whole numbers and are
		/// parsed with Convert.ToInt32, and every other tag is parsed as a float divisor. Parsing
		/// sits outside any try, so a non-numeric item throws out of the handler.
		/// </summary>
		private void ComboScale_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox box = (ComboBox) sender;
			string tag = box.Tag.ToString();
			int timeDivOrPosition = 0;
			float div = 0f;
			if (tag == "SCALE" || tag == "TRG")
			{
				timeDivOrPosition = Convert.ToInt32(box.Text);
			}
			else
			{
				div = Convert.ToSingle(box.Text);
			}
			// SCALE and TRG skip the channel cases, so their parsed integer goes only into
			// timeDivOrPosition and div stays unused.
			switch (tag)
			{
				case ANGVEL_X_TAG:
					Properties.Settings.Default.WAVE_AngVelX_Div = div;
					AngVelX_Div = div;
					break;

				case ANGVEL_Y_TAG:
					Properties.Settings.Default.WAVE_AngVelY_Div = div;
					AngVelY_Div = div;
					break;

				case ANGVEL_Z_TAG:
					Properties.Settings.Default.WAVE_AngVelZ_Div = div;
					AngVelZ_Div = div;
					break;

				case ACCELE_X_TAG:
					Properties.Settings.Default.WAVE_AcceleX_Div = div;
					AcceleX_Div = div;
					break;

				case ACCELE_Y_TAG:
					Properties.Settings.Default.WAVE_AcceleY_Div = div;
					AcceleY_Div = div;
					break;

				case ACCELE_Z_TAG:
					Properties.Settings.Default.WAVE_AcceleZ_Div = div;
					AcceleZ_Div = div;
					break;

				case ROOL_TAG:
					Properties.Settings.Default.WAVE_Rool_Div = div;
					Rool_Div = div;
					break;

				case PITCH_TAG:
					Properties.Settings.Default.WAVE_Pitch_Div = div;
					Pitch_Div = div;
					break;

				case AZIMUTH_TAG:
					Properties.Settings.Default.WAVE_Azimuth_Div = div;
					Azimuth_Div = div;
					break;

				case "SCALE":
					// Integer division by the log period decides whether the pick is kept. With a
					// period of 2, a pick of 100 stores 100 in WAVE_T_DIV and 50 in T_Div, while a
					// pick of 1 gives 0 and is refused.
					if ((timeDivOrPosition / LogWork.LogPeriod) > 0)
					{
						Properties.Settings.Default.WAVE_T_DIV = timeDivOrPosition;
						T_Div = timeDivOrPosition / LogWork.LogPeriod;
						break;
					}
					// For a refused pick, the index saved at drop-down is restored. When that
					// index differs, this handler runs again for the older item, and the settings
					// and T_Div from the refused pick are never written.
					this.cmbScale.SelectedIndex = this.prevcmbScaleIndex;
					break;

				case "TRG":
					// The trigger position is only persisted here; no field of this form is
					// updated from it.
					Properties.Settings.Default.WAVE_TrgPosition = timeDivOrPosition;
					break;
			}
			// This runs for every tag, including a refused time-scale pick, and then moves focus
			// off the combo box to pnlBase.
			this.ReDrawWave();
			this.pnlBase.Focus();
		}

		/// <summary>
		/// Swallows every key except Tab, Up and Down. The box can still be left with Tab and
		/// stepped through its list with the arrow keys, but not edited.
		/// </summary>
		private void ComboScale_KeyDown(object sender, KeyEventArgs e)
		{
			if (((e.KeyCode != Keys.Tab) && (e.KeyCode != Keys.Up)) && (e.KeyCode != Keys.Down))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Marks every character as handled, so typed characters are discarded. Together with
		/// ComboScale_KeyDown, this limits the scale boxes to list choices.
		/// </summary>
		private void ComboScale_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Returns focus to pnlBase once the list closes, as the selection handler does.
		/// </summary>
		private void ComboScale_DropDownClosed(object sender, EventArgs e)
		{
			this.pnlBase.Focus();
		}

		/// <summary>
		/// TrgItem is taken from the list position, so the list order must match TrgItemEnum. While
		/// nothing is selected, SelectedIndex is -1 and TrgItem keeps its last value.
		/// </summary>
		private void cmbTrgCond_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbTrgCond.SelectedIndex >= 0)
			{
				this.TrgItem = (TrgItemEnum) this.cmbTrgCond.SelectedIndex;
			}
			// The radio captions are reset from Res.Iresx on every condition change, replacing
			// whatever ViewCultureResouceChanged loaded from the form's resources.
			this.rdoCondUp.Text = Res.Iresx.DigitalOsilloGe;
			this.rdoCondDown.Text = Res.Iresx.DigitalOsilloLe;
			// TrgIsGE mirrors the Up button: true when it is checked and false otherwise.
			this.TrgIsGE = false;
			if (this.rdoCondUp.Checked)
			{
				this.TrgIsGE = true;
			}
			// Shows the value last stored for the newly chosen item. Setting Value throws if the
			// value lies outside the control's Minimum to Maximum range. It raises
			// numTrgCond_ValueChanged, which refreshes TrgValue, only when the value actually
			// changes.
			this.numTrgCond.Value = (decimal) this.BackupTrgValue[(int) this.TrgItem];
			this.ReDrawWave();
			this.pnlBase.Focus();
		}

		private void numTrgCond_ValueChanged(object sender, EventArgs e)
		{
			// BackupTrgValue keeps one threshold per trigger item, indexed by TrgItem, so
			// switching to another item and back restores each threshold. TrgValue gets only the
			// integer part: 12.7 becomes 12 and -3.9 becomes -3.
			this.BackupTrgValue[(int) this.TrgItem] = (double) this.numTrgCond.Value;
			this.TrgValue = (int) this.BackupTrgValue[(int) this.TrgItem];
		}

		private void rdoCondUp_CheckedChanged(object sender, EventArgs e)
		{
			// Only the Up button has a handler; TrgIsGE is true exactly when Up is checked.
			this.TrgIsGE = this.rdoCondUp.Checked;
		}

		private void btnNextLogKind_Click(object sender, EventArgs e)
		{
		}

		private void btnBackLogKind_Click(object sender, EventArgs e)
		{
		}

		private void ComboLogKind_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void numLogPrm_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Persists the log time, then passes the spin value times 1000 as the length, e.g. 3
		/// becomes 3000. It reallocates the log buffer, and because BackupLogLength is read
		/// afterwards, it records the new sample count.
		/// </summary>
		private void numLogTime_ValueChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.LogTime = (int) this.numLogTime.Value;
			int logLen = ((int) this.numLogTime.Value) * 1000;
			this.LogTimeValueChanged(logLen);
			this.BackupLogLength = LogWork.LogLength;
			this.pnlBase.Focus();
		}

		/// <summary>
		/// Turns a length into a sample count by integer division by LogWork.LogPeriod; for
		/// example, 3000 with a period of 2 gives 1500. A new zeroed buffer of MonNum rows by that
		/// many samples replaces LogData, which loses every captured sample, and LogPtr restarts at
		/// 0.
		/// </summary>
		private void LogTimeValueChanged(int len)
		{
			LogWork.LogLength = len / LogWork.LogPeriod;
			this.LogData = new double[LogWork.MonNum, LogWork.LogLength];
			this.LogPtr = 0;
		}

		/// <summary>
		/// Public variant that takes the length from numLogTime directly, without writing
		/// Settings.LogTime, and also moves cmbScale to a usable time scale.
		/// </summary>
		public void LogTimeValueChanged()
		{
			LogWork.LogLength = (((int) this.numLogTime.Value) * 1000) / LogWork.LogPeriod;
			this.LogData = new double[LogWork.MonNum, LogWork.LogLength];
			this.BackupLogLength = LogWork.LogLength;
			// Selects the first list item that spans at least one log period, the same test
			// ComboScale_SelectedIndexChanged applies. A change of index runs that handler, which
			// sets T_Div and redraws with the buffer allocated just above. If no item passes, the
			// selection stays as it was, and a non-numeric item makes Convert.ToInt32 throw.
			for (int i = 0; i < this.cmbScale.Items.Count; i++)
			{
				if ((Convert.ToInt32(this.cmbScale.Items[i]) / LogWork.LogPeriod) > 0)
				{
					this.cmbScale.SelectedIndex = i;
					break;
				}
			}
			this.LogPtr = 0;
		}

		/// <summary>
		/// DisableLogKindChange is raised while the log-kind list is open and lowered again when it
		/// closes.
		/// </summary>
		private void ComboLogKind_DropDown(object sender, EventArgs e)
		{
			this.DisableLogKindChange = true;
		}

		/// <summary>
		/// Lowers the flag set at drop-down and hands focus back to pnlBase.
		/// </summary>
		private void ComboLogKind_DropDownClosed(object sender, EventArgs e)
		{
			this.DisableLogKindChange = false;
			this.pnlBase.Focus();
		}

		/// <summary>
		/// Counts ticks in MeasWaitCnt. Once the count reaches TRACK_SCALE, the measure button
		/// turns gold and its click handler runs with null event args, so btnMeas_Click must not
		/// rely on e. The count is not reset here, so every later tick repeats the call until other
		/// code resets it or stops the timer.
		/// </summary>
		private void TimerMeas_Tick(object sender, EventArgs e)
		{
			this.MeasWaitCnt++;
			if (this.MeasWaitCnt >= TRACK_SCALE)
			{
				this.btnMeasOn.BackColor = Color.Gold;
				this.btnMeas_Click(this.btnMeasOn, null);
			}
		}

		/// <summary>
		/// A one-shot check: the layout is rebuilt only if the form's size differs from ResizeWidth
		/// and ResizeHeight. The timer disables itself in either case, so each enable yields a
		/// single check.
		/// </summary>
		private void TimerResize_Tick(object sender, EventArgs e)
		{
			if ((this.ResizeWidth != base.Width) || (this.ResizeHeight != base.Height))
			{
				this.InitFormLayout();
			}
			this.TimerResize.Enabled = false;
		}

		/// <summary>
		/// Redraws on every scroll event, including each step of a thumb drag.
		/// </summary>
		private void hSclWave_Scroll(object sender, ScrollEventArgs e)
		{
			this.ReDrawWave();
		}

		/// <summary>
		/// Creates a new DataProgressDialog on each call and sets its Maximum. Here the dialog is
		/// only stored in DataMsg, not shown.
		/// </summary>
		private void InitProgressBar(string msg, int max)
		{
			this.DataMsg = new DataProgressDialog();
			this.DataMsg.Maximum = max;
		}

		/// <summary>
		/// Hovering over a control that uses this handler, or entering it, activates the form
		/// itself through base.Select.
		/// </summary>
		private void Control_MouseHover(object sender, EventArgs e)
		{
			base.Select();
		}

		private void Control_MouseEnter(object sender, EventArgs e)
		{
			base.Select();
		}

		/// <summary>
		/// The culture argument is not consulted. ResourceManager picks strings by the thread's
		/// current UI culture, which must already be switched when this runs.
		/// </summary>
		private void Resources_CurrentCultureChanged(CultureName culture)
		{
			this.ViewCultureResouceChanged();
		}

		public void ViewCultureResouceChanged()
		{
			// Reads the resources embedded for the DigitalOsilloForm type, looked up by
			// CurrentUICulture with the usual fallback to parent and neutral cultures.
			ResourceManager manager = new ResourceManager(typeof(DigitalOsilloForm));
			// Each list is cleared and refilled in a fixed order, which drops its current
			// selection.
			this.cmbTrgCond.Items.Clear();
			this.cmbTrgCond.Items.AddRange(new object[] { manager.GetString("cmbTrgCond.Items"), manager.GetString("cmbTrgCond.Items1"), manager.GetString("cmbTrgCond.Items2"), manager.GetString("cmbTrgCond.Items3"), manager.GetString("cmbTrgCond.Items4") });
			this.cmbLogPos.Items.Clear();
			this.cmbLogPos.Items.AddRange(new object[] { manager.GetString("cmbLogPos.Items"), manager.GetString("cmbLogPos.Items1"), manager.GetString("cmbLogPos.Items2") });
			this.cmbLogVel.Items.Clear();
			this.cmbLogVel.Items.AddRange(new object[] { manager.GetString("cmbLogVel.Items"), manager.GetString("cmbLogVel.Items1"), manager.GetString("cmbLogVel.Items2"), manager.GetString("cmbLogVel.Items3"), manager.GetString("cmbLogVel.Items4"), manager.GetString("cmbLogVel.Items5"), manager.GetString("cmbLogVel.Items6") });
			this.cmbLogCur.Items.Clear();
			this.cmbLogCur.Items.AddRange(new object[] { manager.GetString("cmbLogCur.Items"), manager.GetString("cmbLogCur.Items1"), manager.GetString("cmbLogCur.Items2"), manager.GetString("cmbLogCur.Items3") });
			this.cmbLogFFT.Items.Clear();
			this.cmbLogFFT.Items.AddRange(new object[] { manager.GetString("cmbLogFFT.Items"), manager.GetString("cmbLogFFT.Items1"), manager.GetString("cmbLogFFT.Items2"), manager.GetString("cmbLogFFT.Items3"), manager.GetString("cmbLogFFT.Items4"), manager.GetString("cmbLogFFT.Items5"), manager.GetString("cmbLogFFT.Items6"), manager.GetString("cmbLogFFT.Items7") });
			// Fonts come from resource objects. The (Font) cast yields null for a missing key, but
			// the (Size) cast further down throws on null, so tabGraphSetting.Size needs its
			// resource.
			this.Font = (Font) manager.GetObject("$this.Font");
			this.chkRool.Font = (Font) manager.GetObject("chkRool.Font");
			this.chkAngVelZ.Font = (Font) manager.GetObject("chkAngVelZ.Font");
			this.chkPitch.Font = (Font) manager.GetObject("chkPitch.Font");
			this.chkMeas.Font = (Font) manager.GetObject("chkMeas.Font");
			this.chkAngVelX.Font = (Font) manager.GetObject("chkAngVelX.Font");
			this.chkAcceleX.Font = (Font) manager.GetObject("chkAcceleX.Font");
			this.chkAcceleY.Font = (Font) manager.GetObject("chkAcceleY.Font");
			this.chkAcceleZ.Font = (Font) manager.GetObject("chkAcceleZ.Font");
			this.chkScale.Font = (Font) manager.GetObject("chkScale.Font");
			this.chkTrg.Font = (Font) manager.GetObject("chkTrg.Font");
			this.chkAngVelY.Font = (Font) manager.GetObject("chkAngVelY.Font");
			this.chkTrg.Font = (Font) manager.GetObject("chkTrg.Font");
			this.cmbRool.Font = (Font) manager.GetObject("cmbRool.Font");
			this.cmbAngVelZ.Font = (Font) manager.GetObject("cmbAngVelZ.Font");
			this.cmbPitch.Font = (Font) manager.GetObject("cmbPitch.Font");
			this.cmbLogCur.Font = (Font) manager.GetObject("cmbLogCur.Font");
			this.cmbLogFFT.Font = (Font) manager.GetObject("cmbLogFFT.Font");
			this.cmbLogPos.Font = (Font) manager.GetObject("cmbLogPos.Font");
			this.cmbLogVel.Font = (Font) manager.GetObject("cmbLogVel.Font");
			this.cmbAngVelX.Font = (Font) manager.GetObject("cmbAngVelX.Font");
			this.cmbAcceleX.Font = (Font) manager.GetObject("cmbAcceleX.Font");
			this.cmbAcceleY.Font = (Font) manager.GetObject("cmbAcceleY.Font");
			this.cmbAcceleZ.Font = (Font) manager.GetObject("cmbAcceleZ.Font");
			this.cmbScale.Font = (Font) manager.GetObject("cmbScale.Font");
			this.cmbTrg.Font = (Font) manager.GetObject("cmbTrg.Font");
			this.cmbTrgCond.Font = (Font) manager.GetObject("cmbTrgCond.Font");
			this.cmbAngVelY.Font = (Font) manager.GetObject("cmbAngVelY.Font");
			this.grpRool.Font = (Font) manager.GetObject("grpRool.Font");
			this.grpAngVelZ.Font = (Font) manager.GetObject("grpAngVelZ.Font");
			this.grpPitch.Font = (Font) manager.GetObject("grpPitch.Font");
			this.grpLogCur.Font = (Font) manager.GetObject("grpLogCur.Font");
			this.grpLogKindFFT.Font = (Font) manager.GetObject("grpLogKindFFT.Font");
			this.grpLogPos.Font = (Font) manager.GetObject("grpLogPos.Font");
			this.grpLogPrm1.Font = (Font) manager.GetObject("grpLogPrm1.Font");
			this.grpLogPrm2.Font = (Font) manager.GetObject("grpLogPrm2.Font");
			this.grpLogPrm3.Font = (Font) manager.GetObject("grpLogPrm3.Font");
			this.grpLogTime.Font = (Font) manager.GetObject("grpLogTime.Font");
			this.grpLogVel.Font = (Font) manager.GetObject("grpLogVel.Font");
			this.grpMeas.Font = (Font) manager.GetObject("grpMeas.Font");
			this.grpAngVelX.Font = (Font) manager.GetObject("grpAngVelX.Font");
			this.grpAcceleX.Font = (Font) manager.GetObject("grpAcceleX.Font");
			this.grpAcceleY.Font = (Font) manager.GetObject("grpAcceleY.Font");
			this.grpAcceleZ.Font = (Font) manager.GetObject("grpAcceleZ.Font");
			this.grpScale.Font = (Font) manager.GetObject("grpScale.Font");
			this.grpTrg.Font = (Font) manager.GetObject("grpTrg.Font");
			this.grpTrgCond.Font = (Font) manager.GetObject("grpTrgCond.Font");
			this.grpAngVelY.Font = (Font) manager.GetObject("grpAngVelY.Font");
			this.lblLogPrm1.Font = (Font) manager.GetObject("lblLogPrm1.Font");
			this.lblLogPrm2.Font = (Font) manager.GetObject("lblLogPrm2.Font");
			this.lblLogPrm3.Font = (Font) manager.GetObject("lblLogPrm3.Font");
			this.lblLogTime.Font = (Font) manager.GetObject("lblLogTime.Font");
			this.lblPositionTime.Font = (Font) manager.GetObject("lblPositionTime.Font");
			this.lblQuickView.Font = (Font) manager.GetObject("lblQuickView.Font");
			this.lblT1.Font = (Font) manager.GetObject("lblT1.Font");
			this.lblT2.Font = (Font) manager.GetObject("lblT2.Font");
			this.lblTimeMeas2.Font = (Font) manager.GetObject("lblTimeMeas2.Font");
			this.rdoCondDown.Font = (Font) manager.GetObject("rdoCondDown.Font");
			this.rdoCondUp.Font = (Font) manager.GetObject("rdoCondUp.Font");
			this.tabPageLogKind.Font = (Font) manager.GetObject("tabPageLogKind.Font");
			this.tabPageSetting.Font = (Font) manager.GetObject("tabPageSetting.Font");
			this.tabPageTrigger.Font = (Font) manager.GetObject("tabPageTrigger.Font");
			this.tbtnHold.Font = (Font) manager.GetObject("tbtnHold.Font");
			this.tbtnImageSave.Font = (Font) manager.GetObject("tbtnImageSave.Font");
			this.tbtnItemY_L.Font = (Font) manager.GetObject("tbtnItemY_L.Font");
			this.tbtnItemY_R.Font = (Font) manager.GetObject("tbtnItemY_R.Font");
			this.tbtnOpen.Font = (Font) manager.GetObject("tbtnOpen.Font");
			this.tbtnSave.Font = (Font) manager.GetObject("tbtnSave.Font");
			this.tbtnTrigger.Font = (Font) manager.GetObject("tbtnTrigger.Font");
			this.tbtnViewSetting.Font = (Font) manager.GetObject("tbtnViewSetting.Font");
			this.ubtnHZoomM.Font = (Font) manager.GetObject("ubtnHZoomM.Font");
			this.ubtnHZoomP.Font = (Font) manager.GetObject("ubtnHZoomP.Font");
			this.ubtnVZoomM.Font = (Font) manager.GetObject("ubtnVZoomM.Font");
			this.ubtnVZoomP.Font = (Font) manager.GetObject("ubtnVZoomP.Font");
			this.tabGraphSetting.Font = (Font) manager.GetObject("tabGraphSetting.Font");
			this.tabGraphSetting.Size = (Size) manager.GetObject("tabGraphSetting.Size");
			this.Text = manager.GetString("$this.Text");
			this.chkRool.Text = manager.GetString("chkRool.Text");
			this.chkAngVelY.Text = manager.GetString("chkAngVelY.Text");
			this.chkPitch.Text = manager.GetString("chkPitch.Text");
			this.chkMeas.Text = manager.GetString("chkMeas.Text");
			this.chkAngVelX.Text = manager.GetString("chkAngVelX.Text");
			this.chkAcceleX.Text = manager.GetString("chkAcceleX.Text");
			this.chkAcceleY.Text = manager.GetString("chkAcceleY.Text");
			this.chkAcceleZ.Text = manager.GetString("chkAcceleZ.Text");
			this.chkAzimuth.Text = manager.GetString("chkAzimuth.Text");
			this.chkScale.Text = manager.GetString("chkScale.Text");
			this.chkTrg.Text = manager.GetString("chkTrg.Text");
			this.chkAngVelZ.Text = manager.GetString("chkAngVelZ.Text");
			this.chkTrg.Text = manager.GetString("chkTrg.Text");
			this.chkServoOFFStop.Text = manager.GetString("chkServoOFFStop.Text");
			this.btnAngVelXLine.Text = manager.GetString("btnAngVelXLine.Text");
			this.btnAngVelYLine.Text = manager.GetString("btnAngVelYLine.Text");
			this.btnAngVelZLine.Text = manager.GetString("btnAngVelZLine.Text");
			this.btnAcceleXLine.Text = manager.GetString("btnAcceleXLine.Text");
			this.btnAcceleYLine.Text = manager.GetString("btnAcceleYLine.Text");
			this.btnAcceleZLine.Text = manager.GetString("btnAcceleZLine.Text");
			this.btnRoolLine.Text = manager.GetString("btnRoolLine.Text");
			this.btnPitchLine.Text = manager.GetString("btnPitchLine.Text");
			this.btnAzimuthLine.Text = manager.GetString("btnAzimuthLine.Text");
			this.btnScaleLine.Text = manager.GetString("btnScaleLine.Text");
			this.btnMeasLine.Text = manager.GetString("btnMeasLine.Text");
			this.btnTrgLine.Text = manager.GetString("btnTrgLine.Text");
			this.cmbRool.Text = manager.GetString("cmbRool.Text");
			this.cmbAngVelZ.Text = manager.GetString("cmbAngVelZ.Text");
			this.cmbPitch.Text = manager.GetString("cmbPitch.Text");
			this.cmbLogCur.Text = manager.GetString("cmbLogCur.Text");
			this.cmbLogFFT.Text = manager.GetString("cmbLogFFT.Text");
			this.cmbLogPos.Text = manager.GetString("cmbLogPos.Text");
			this.cmbLogVel.Text = manager.GetString("cmbLogVel.Text");
			this.cmbAngVelX.Text = manager.GetString("cmbAngVelX.Text");
			this.cmbAcceleX.Text = manager.GetString("cmbAcceleX.Text");
			this.cmbAcceleY.Text = manager.GetString("cmbAcceleY.Text");
			this.cmbAcceleZ.Text = manager.GetString("cmbAcceleZ.Text");
			this.cmbScale.Text = manager.GetString("cmbScale.Text");
			this.cmbTrg.Text = manager.GetString("cmbTrg.Text");
			this.cmbTrgCond.Text = manager.GetString("cmbTrgCond.Text");
			this.cmbAngVelY.Text = manager.GetString("cmbAngVelY.Text");
			this.grpRool.Text = manager.GetString("grpRool.Text");
			this.grpAngVelZ.Text = manager.GetString("grpAngVelZ.Text");
			this.grpPitch.Text = manager.GetString("grpPitch.Text");
			this.grpLogCur.Text = manager.GetString("grpLogCur.Text");
			this.grpLogKindFFT.Text = manager.GetString("grpLogKindFFT.Text");
			this.grpLogPos.Text = manager.GetString("grpLogPos.Text");
			this.grpLogPrm1.Text = manager.GetString("grpLogPrm1.Text");
			this.grpLogPrm2.Text = manager.GetString("grpLogPrm2.Text");
			this.grpLogPrm3.Text = manager.GetString("grpLogPrm3.Text");
			this.grpLogTime.Text = manager.GetString("grpLogTime.Text");
			this.grpLogVel.Text = manager.GetString("grpLogVel.Text");
			this.grpMeas.Text = manager.GetString("grpMeas.Text");
			this.grpAngVelX.Text = manager.GetString("grpAngVelX.Text");
			this.grpAcceleX.Text = manager.GetString("grpAcceleX.Text");
			this.grpAcceleY.Text = manager.GetString("grpAcceleY.Text");
			this.grpAcceleZ.Text = manager.GetString("grpAcceleZ.Text");
			this.grpAzimuth.Text = manager.GetString("grpAzimuth.Text");
			this.grpScale.Text = manager.GetString("grpScale.Text");
			this.grpTrg.Text = manager.GetString("grpTrg.Text");
			this.grpTrgCond.Text = manager.GetString("grpTrgCond.Text");
			this.grpAngVelY.Text = manager.GetString("grpAngVelY.Text");
			this.lblLogPrm1.Text = manager.GetString("lblLogPrm1.Text");
			this.lblLogPrm2.Text = manager.GetString("lblLogPrm2.Text");
			this.lblLogPrm3.Text = manager.GetString("lblLogPrm3.Text");
			this.lblLogTime.Text = manager.GetString("lblLogTime.Text");
			this.lblPositionTime.Text = manager.GetString("lblPositionTime.Text");
			this.lblQuickView.Text = manager.GetString("lblQuickView.Text");
			this.lblT1.Text = manager.GetString("lblT1.Text");
			this.lblT2.Text = manager.GetString("lblT2.Text");
			this.lblTimeMeas2.Text = manager.GetString("lblTimeMeas2.Text");
			this.rdoCondDown.Text = manager.GetString("rdoCondDown.Text");
			this.rdoCondUp.Text = manager.GetString("rdoCondUp.Text");
			this.tabPageLogKind.Text = manager.GetString("tabPageLogKind.Text");
			this.tabPageSetting.Text = manager.GetString("tabPageSetting.Text");
			this.tabPageTrigger.Text = manager.GetString("tabPageTrigger.Text");
			this.tbtnHold.Text = manager.GetString("tbtnHold.Text");
			this.tbtnHold.ToolTipText = manager.GetString("tbtnHold.ToolTipText");
			this.tbtnImageSave.Text = manager.GetString("tbtnImageSave.Text");
			this.tbtnImageSave.ToolTipText = manager.GetString("tbtnImageSave.ToolTipText");
			this.tbtnItemY_L.Text = manager.GetString("tbtnItemY_L.Text");
			this.tbtnItemY_L.ToolTipText = manager.GetString("tbtnItemY_L.ToolTipText");
			this.tbtnItemY_R.Text = manager.GetString("tbtnItemY_R.Text");
			this.tbtnItemY_R.ToolTipText = manager.GetString("tbtnItemY_R.ToolTipText");
			this.tbtnOpen.Text = manager.GetString("tbtnOpen.Text");
			this.tbtnOpen.ToolTipText = manager.GetString("tbtnOpen.ToolTipText");
			this.tbtnSave.Text = manager.GetString("tbtnSave.Text");
			this.tbtnSave.ToolTipText = manager.GetString("tbtnSave.ToolTipText");
			this.tbtnTrigger.Text = manager.GetString("tbtnTrigger.Text");
			this.tbtnTrigger.ToolTipText = manager.GetString("tbtnTrigger.ToolTipText");
			this.tbtnViewSetting.Text = manager.GetString("tbtnViewSetting.Text");
			this.tbtnViewSetting.ToolTipText = manager.GetString("tbtnViewSetting.ToolTipText");
			this.ubtnHZoomM.Text = manager.GetString("ubtnHZoomM.Text");
			this.ubtnHZoomM.ToolTipText = manager.GetString("ubtnHZoomM.ToolTipText");
			this.ubtnHZoomP.Text = manager.GetString("ubtnHZoomP.Text");
			this.ubtnHZoomP.ToolTipText = manager.GetString("ubtnHZoomP.ToolTipText");
			this.ubtnVZoomM.Text = manager.GetString("ubtnVZoomM.Text");
			this.ubtnVZoomM.ToolTipText = manager.GetString("ubtnVZoomM.ToolTipText");
			this.ubtnVZoomP.Text = manager.GetString("ubtnVZoomP.Text");
			this.ubtnVZoomP.ToolTipText = manager.GetString("ubtnVZoomP.ToolTipText");
			this.chkZipFile.Text = manager.GetString("chkZipFile.Text");
			this.chkAlarmAutoStop.Text = manager.GetString("chkAlarmAutoStop.Text");
			this.grpLogFile.Text = manager.GetString("grpLogFile.Text");
			this.lblLog.Text = manager.GetString("lblLog.Text");
			this.tbtnSplitLogSave.Text = manager.GetString("tbtnSplitLogSave.Text");
			this.tbnCurMeasurement.Text = manager.GetString("tbnCurMeasurement.Text");
			this.chkZipFile.Text = manager.GetString("chkZipFile.Text");
			this.tbtnSplitLogSave.ToolTipText = manager.GetString("tbtnSplitLogSave.ToolTipText");
			this.tbnCurMeasurement.ToolTipText = manager.GetString("tbnCurMeasurement.ToolTipText");
			this.tbtnViewReset.Text = manager.GetString("tbtnViewReset.Text");
			this.tbtnViewReset.ToolTipText = manager.GetString("tbtnViewReset.ToolTipText");
			this.tbtnTimingTimer.Text = manager.GetString("tbtnTimingTimer.Text");
			this.tbtnTimingTimer.ToolTipText = manager.GetString("tbtnTimingTimer.ToolTipText");
			this.lblTimingMsg.Text = manager.GetString("lblTimingMsg.Text");
			this.grpTimingTimer.Text = manager.GetString("grpTimingTimer.Text");
			this.lblTimingTimer.Text = manager.GetString("lblTimingTimer.Text");
			this.chkZipFile.Font = (Font) manager.GetObject("chkZipFile.Font");
			this.chkAlarmAutoStop.Font = (Font) manager.GetObject("chkAlarmAutoStop.Font");
			this.grpLogFile.Font = (Font) manager.GetObject("grpLogFile.Font");
			this.lblLog.Font = (Font) manager.GetObject("lblLog.Font");
			this.tbtnSplitLogSave.Font = (Font) manager.GetObject("tbtnSplitLogSave.Font");
			this.tbnCurMeasurement.Font = (Font) manager.GetObject("tbnCurMeasurement.Font");
			this.chkZipFile.Font = (Font) manager.GetObject("chkZipFile.Font");
			this.tbtnViewReset.Font = (Font) manager.GetObject("tbtnViewReset.Font");
			this.tbtnTimingTimer.Font = (Font) manager.GetObject("tbtnTimingTimer.Font");
			this.lblTimingMsg.Font = (Font) manager.GetObject("lblTimingMsg.Font");
			this.grpTimingTimer.Font = (Font) manager.GetObject("grpTimingTimer.Font");
			this.lblTimingTimer.Font = (Font) manager.GetObject("lblTimingTimer.Font");
			// A zero SelectionLength clears any highlighted text in the scale boxes after their
			// Text was reassigned above.
			this.cmbAngVelX.SelectionLength = 0;
			this.cmbAngVelY.SelectionLength = 0;
			this.cmbAngVelZ.SelectionLength = 0;
			this.cmbAcceleX.SelectionLength = 0;
			this.cmbAcceleY.SelectionLength = 0;
			this.cmbAcceleZ.SelectionLength = 0;
			this.cmbRool.SelectionLength = 0;
			this.cmbPitch.SelectionLength = 0;
			this.cmbScale.SelectionLength = 0;
		}

		/// <summary>
		/// Owner-draws each tab header. The selected tab gets a vertical Cyan-to-DodgerBlue
		/// gradient and a bold caption, the others a WhiteSmoke fill and regular text, and every
		/// caption is centred both ways in Navy. This event runs only when the tab control's
		/// DrawMode is an owner-draw mode.
		/// </summary>
		private void tabGraphSetting_DrawItem(object sender, DrawItemEventArgs e)
		{
			string text = ((TabControl) sender).TabPages[e.Index].Text;
			FontStyle regular = FontStyle.Regular;
			LinearGradientBrush brush = new LinearGradientBrush(e.Bounds, Color.Cyan, Color.DodgerBlue, LinearGradientMode.Vertical);
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				regular = FontStyle.Bold;
				e.Graphics.FillRectangle(brush, e.Bounds);
			}
			else
			{
				regular = FontStyle.Regular;
				e.Graphics.FillRectangle(Brushes.WhiteSmoke, e.Bounds);
			}
			// A new Font is built on each draw because its style depends on the selection state.
			// It is disposed at the end together with the brush and the StringFormat, so GDI+
			// objects do not accumulate across repaints.
			Font f = new Font(e.Font.FontFamily, e.Font.Size, regular);
			StringFormat format = new StringFormat
			{
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Center
			};
			e.Graphics.DrawString(text, f, Brushes.Navy, e.Bounds, format);
			brush.Dispose();
			f.Dispose();
			format.Dispose();
		}
	}
}
