/*
 * Handles zooming, scrolling and drawing for the waveform view. Mouse wheel, modifier keys,
 * toolbar buttons and a repeat timer all change X_Div (horizontal pixels per sample) or Y_Div
 * (number of vertical divisions), save the new value to the settings and trigger a redraw.
 * UpdateLogData copies each incoming batch of samples into the LogData ring buffer, runs trigger
 * detection, and can put the view on hold once enough post-trigger samples have arrived. The paint
 * handler uses DisableDraw as a guard and draws the waveform, the axis labels and the grid with
 * the pens InitPen builds, so InitPen has to run before the first paint.
 */
using System.CodeDom.Compiler;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using IMUTermResources;

namespace ZenveTia
{
    public partial class DigitalOsilloForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compares the wheel delta with OldDelta rather than with zero. The modifier flags choose
        /// what the wheel does: with ScaleY set it changes the vertical scale, with ScaleX set it
        /// changes the horizontal zoom, and with neither set it scrolls hSclWave. If the delta
        /// equals OldDelta, nothing happens.
        /// </summary>
        private void DigitalOsilloForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // ScaleY is checked before ScaleX, so if both flags were ever set, vertical zoom would
            // win. Wheel forward calls VerticalZoom(false), which adds a division, so forward
            // means more divisions.
            if (e.Delta > OldDelta && ScaleY)
            {
                VerticalZoom(false);
            }
            else if (e.Delta < OldDelta && ScaleY)
            {
                VerticalZoom(true);
            }
            else if (e.Delta > OldDelta && ScaleX)
            {
                HorizontalZoom(true);
            }
            else if (e.Delta < OldDelta && ScaleX)
            {
                HorizontalZoom(false);
            }
            else if (e.Delta < OldDelta)
            {
                //　マウスのホイールが後方　に回転したとき
                if ((hSclWave.Value + hSclWave.LargeChange) <= hSclWave.Maximum)
                {
                    // Backward rotation moves the scrollbar forward by one LargeChange, clamped at
                    // Maximum. For example, with Value 950, LargeChange 100 and Maximum 1000, the
                    // sum 1050 is too large, so Value becomes 1000.
                    hSclWave.Value += hSclWave.LargeChange;
                }
                else
                {
                    hSclWave.Value = hSclWave.Maximum;
                }

                // Setting Value does not repaint the wave here, so the redraw is requested
                // explicitly after the scroll.
                ReDrawWave();
            }
            else if (e.Delta > OldDelta)
            {
                //　マウスのホイールが前方　に回転したとき
                if ((hSclWave.Value - hSclWave.LargeChange) >= 0)
                {
                    // Forward rotation moves the scrollbar back by one LargeChange and never goes
                    // below 0.
                    hSclWave.Value = hSclWave.Value - hSclWave.LargeChange;
                }
                else
                {
                    hSclWave.Value = 0;
                }

                // As with backward scrolling, the redraw has to follow the new scroll position.
                ReDrawWave();
            }
        }
        private void DigitalOsilloForm_MouseEnter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets a modifier flag while Control or Shift is held. Control takes priority, and the
        /// other flag is not cleared here; KeyUp does that.
        /// </summary>
        private void DigitalOsilloForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                ScaleY = true;
            }
            else if (e.Shift)
            {
                ScaleX = true;
            }
        }
        /// <summary>
        /// Clears both flags first, then sets only the one matching the modifier the event still
        /// reports. This way at most one of ScaleX and ScaleY stays true after any key release.
        /// </summary>
        private void DigitalOsilloForm_KeyUp(object sender, KeyEventArgs e)
        {
            ScaleX = false;
            ScaleY = false;
            if (e.Control)
            {
                ScaleX = false;
                ScaleY = true;
            }
            else if (e.Shift)
            {
                ScaleX = true;
                ScaleY = false;
            }
        }

        /// <summary>
        /// Routes a toolbar button to a zoom call by its Name. The two H names call HorizontalZoom
        /// with true and false, and the two V names call VerticalZoom with true and false. Any
        /// other name does nothing.
        /// </summary>
        private void ZoomWaveOn(ToolStripButton button)
        {
            switch (button.Name)
            {
                case "ubtnHZoomP":
                    HorizontalZoom(true);
                    break;

                case "ubtnHZoomM":
                    HorizontalZoom(false);
                    break;

                case "ubtnVZoomP":
                    VerticalZoom(true);
                    break;

                case "ubtnVZoomM":
                    VerticalZoom(false);
                    break;
            }
        }

        /// <summary>
        /// Steps Y_Div by 0.1. dir true removes a division and dir false adds one. The new value is
        /// saved to WAVE_YScale in every branch.
        /// </summary>
        private void VerticalZoom(bool dir)
        {
            if (dir)
            {
                // Clamps at 1.0. Because the step is 0.1 on a float, the value can land just below
                // 1.0 once (for example 1.05 becomes 0.95) and is then pulled up to 1.0 on the
                // next call. The clamped branches return without redrawing.
                if (Y_Div <= 1.0f)
                {
                    Y_Div = 1.0f;
                    Properties.Settings.Default.WAVE_YScale = Y_Div;
                    return;
                }
                else
                {
                    Y_Div -= 0.1f;
                    Properties.Settings.Default.WAVE_YScale = Y_Div;
                }
            }
            else
            {
                // The upper bound is 6.0 divisions. At the bound, picWave is also resized to fill
                // pnlWave before the early return.
                if (Y_Div >= 6.0f)
                {
                    Y_Div = 6.0f;
                    picWave.Height = pnlWave.Height;
                    Properties.Settings.Default.WAVE_YScale = Y_Div;
                    return;
                }
                else
                {
                    Y_Div += 0.1f;
                    Properties.Settings.Default.WAVE_YScale = Y_Div;
                }
            }

            // This redraw is reached only when Y_Div actually moved by a step.
            ReDrawWave();
        }

        /// <summary>
        /// Steps X_Div, the horizontal pixels per sample, by 0.1 within 0.1 to 25. A larger X_Div
        /// shows fewer samples across the plot, which is why dir true (adding) counts as zooming
        /// in.
        /// </summary>
        private void HorizontalZoom(bool dir)
        {
            if (dir)
            {
                //　Zoom In
                if (X_Div < 1.0f)
                {
                    X_Div += 0.1f;
                }
                else
                {
                    X_Div += 0.1f;
                    // The 25 ceiling is checked only in the branch where X_Div was at least 1.0.
                    // Starting below 1.0, one step cannot get near it.
                    if (X_Div >= 25.0f)
                    {
                        X_Div = 25.0f;
                    }
                }
            }
            else
            {
                //　Zoom Out
                if (X_Div <= 1.0f)
                {
                    X_Div -= 0.1f;
                    // Floors the zoom-out at 0.1. The comparison is against the double 0.1, so a
                    // float slightly above it after rounding still counts as reaching the floor.
                    if (X_Div <= 0.1) { X_Div = 0.1f; }
                }
                else
                {
                    X_Div -= 0.1f;
                }
            }

            // After any horizontal step, the value is saved, the held view is updated, the
            // time-measure trackbar steps are rescaled, and the wave is redrawn, in that order, so
            // the trackbars match the new X_Div before painting.
            Properties.Settings.Default.WAVE_XScale = X_Div;
            UpdateHoldView(true);
            UpdateTrackChageValue();
            ReDrawWave();
        }

        /// <summary>
        /// Sets both time-measure trackbars so one small step moves X_Div * WAVE_OFFSET_MIN,
        /// truncated to an int, and one large step moves that amount times GetTrackScale. For
        /// example, with X_Div 2.0, WAVE_OFFSET_MIN 5 and scale 10, SmallChange is 10 and
        /// LargeChange is 100.
        /// </summary>
        private void UpdateTrackChageValue()
        {
            float tmpDiv;
            int scale;

            tmpDiv = X_Div;
            scale = GetTrackScale(tmpDiv);

            trackTimeMeas1.SmallChange = (int)(tmpDiv * WAVE_OFFSET_MIN);
            // The product is truncated before multiplying by scale, so LargeChange is always an
            // exact multiple of SmallChange.
            trackTimeMeas1.LargeChange = (int)(tmpDiv * WAVE_OFFSET_MIN) * scale;
            trackTimeMeas2.SmallChange = (int)(tmpDiv * WAVE_OFFSET_MIN);
            trackTimeMeas2.LargeChange = (int)(tmpDiv * WAVE_OFFSET_MIN) * scale;
        }

        /// <summary>
        /// Computes how many small steps make one large step, so a trackbar spans about 50 large
        /// steps at the current zoom. The result is never below 1. Both trackbars use this value,
        /// and it is based on trackTimeMeas1.Maximum only.
        /// </summary>
        private int GetTrackScale(float div)
        {
            int scale;

            // TRACK_SCALE is assigned to an int Interval elsewhere in this file, so Maximum /
            // TRACK_SCALE is an integer division and truncates before div is applied. For example,
            // with Maximum 10000, TRACK_SCALE 10 and div 2.0, the result is 1000 / 2 / 50 = 10.
            scale = (int)((trackTimeMeas1.Maximum / TRACK_SCALE / div) / 50.0f);
            if (scale < 1)
            {
                scale = 1;
            }

            return scale;
        }

        /// <summary>
        /// Repeats the zoom of btnZoomOn while the timer runs. The first tick switches the interval
        /// to TRACK_SCALE. From the fifth tick on, every tick performs one zoom step, giving a
        /// delayed auto-repeat.
        /// </summary>
        private void TimerWave_Tick(object sender, System.EventArgs e)
        {
            // The interval the timer was started with only governs the first tick. Every tick
            // after that uses TRACK_SCALE.
            if (TimerWave.Interval != TRACK_SCALE)
            {
                TimerWave.Interval = TRACK_SCALE;
            }

            // ZoomWaitCnt is not reset here, so after reaching 5 it keeps zooming on every tick
            // until the timer is stopped or the counter is reset by other code.
            ZoomWaitCnt++;
            if (ZoomWaitCnt >= 5)
            {
                ZoomWaveOn(btnZoomOn); // High Speed
            }
        }

        /// <summary>
        /// Plain flag backed by _EnableReadFFT, with no side effects.
        /// </summary>
        public bool EnableReadFFT
        {
            get
            {
                return _EnableReadFFT;
            }

            set
            {
                _EnableReadFFT = value;
            }
        }

        /// <summary>
        /// True only when the form is visible and not minimized, the zoom repeat timer is stopped,
        /// and no measurement, resize or hold is in progress. Any one of these conditions blocks
        /// drawing.
        /// </summary>
        public bool EnableDrawWave
        {
            get
            {
                bool ret = true;

                if (this.WindowState == FormWindowState.Minimized)
                {
                    ret = false;
                }

                if (this.Visible == false)
                {
                    ret = false;
                }

                if (TimerWave.Enabled == true)
                {
                    ret = false;
                }

                if (IsMeas == true)
                {
                    ret = false;
                }

                if (IsResizing == true)
                {
                    ret = false;
                }

                if (IsHold == true)
                {
                    ret = false;
                }

                // Reading this property has a side effect. Whenever drawing is blocked for a
                // reason other than hold, the trigger search is reset, so a trigger crossing must
                // be seen again from fresh samples.
                if (ret == false && IsHold == false)
                {
                    TrgPtrClear();
                }

                return ret;
            }
        }

        /// <summary>
        /// buf holds log_num doubles as interleaved records of LogWork.MonNum values each, and
        /// log_num counts doubles, not records. The first 12 values of each record are copied into
        /// column LogPtr of the LogData ring buffer, one column per record.
        /// </summary>
        public void UpdateLogData(ref double[] buf, int log_num)
        {
            // Write Log Object
            int i;
            i = 0;
            // Each record reads buf[i] to buf[i + 11], so every record start i below log_num needs
            // 12 readable values from that point.
            while (i < log_num)
            {
                LogData[0, LogPtr] = buf[i + 0];
                LogData[1, LogPtr] = buf[i + 1];
                LogData[2, LogPtr] = buf[i + 2];
                LogData[3, LogPtr] = buf[i + 3];
                LogData[4, LogPtr] = buf[i + 4];
                LogData[5, LogPtr] = buf[i + 5];
                LogData[6, LogPtr] = buf[i + 6];
                LogData[7, LogPtr] = buf[i + 7];
                LogData[8, LogPtr] = buf[i + 8];
                LogData[9, LogPtr] = buf[i + 9];
                LogData[10, LogPtr] = buf[i + 10];
                LogData[11, LogPtr] = buf[i + 11];

                // Trigger detection runs per record, on the row selected by TrgItem offset from
                // LogWork.ANGVEL_X, comparing the current sample with the previous one at TrgPtr1.
                if (IsTrg)
                {
                    // トリガ検出: 前回値(TrgPtr1)から今回値が TrgValue を TrgIsGE の向きに越えた点を
                    // TrgPtr2 とし、以後の数を TrgCnt で数える
                    double now = LogData[(int)TrgItem + LogWork.ANGVEL_X, LogPtr];
                    // TrgPtr1 below zero means no previous sample since TrgPtrClear, so this
                    // sample only becomes the reference for the next comparison.
                    if (TrgPtr1 < 0)
                    {
                        TrgCnt = 0;
                    }
                    else if (TrgCnt > 0)
                    {
                        // Once triggered, every following record is counted. TrgCnt is 1 at the
                        // trigger sample itself and 2 at the next one.
                        TrgCnt++;
                    }
                    else
                    {
                        double prev = LogData[(int)TrgItem + LogWork.ANGVEL_X, TrgPtr1];
                        // A rising trigger needs prev below TrgValue and now at or above it; a
                        // falling trigger is the mirror case. For example, with TrgIsGE true and
                        // TrgValue 10, prev 9.5 and now 10 fire, but prev 10 and now 11 do not,
                        // because prev is not below 10.
                        if (TrgIsGE ? (prev < TrgValue && now >= TrgValue) : (prev > TrgValue && now <= TrgValue))
                        {
                            TrgPtr2 = LogPtr;
                            TrgCnt = 1;
                        }
                    }
                    // Always advances the reference, even on the first sample and after
                    // triggering, so the next comparison uses the adjacent sample.
                    TrgPtr1 = LogPtr;
                }

                // Moves to the next record in buf and the next column in the ring.
                i += LogWork.MonNum;
                LogPtr += 1;

                // LogPtr wraps to 0 at LogLength, and older columns are overwritten. The split log
                // file is written at the moment of wrap, when the whole buffer has just been
                // filled.
                if (LogPtr >= LogWork.LogLength)
                {
                    LogPtr = 0;
                    // バッファが一杯になるごとに分割ファイルへ出力
                    if (IsSplitLogSave)
                    {
                        SplitOutputLogDataFile();
                    }
                }
            }

            // トリガ位置以降の波形が表示幅を満たしたら停止
            int view = (int)((picWave.Width - WaveStartOffset - WaveEndOffset) / X_Div);
            // view is the number of samples that fit across the plot. For example, 1000 plot
            // pixels at X_Div 2.0 gives 500. With a trigger offset of 100, the view is held once
            // TrgCnt passes 400, when the samples after the trigger fill the rest of the screen.
            if (IsTrg && TrgCnt > view - GetTrgOffset(view))
            {
                HoldEvent();
            }

            // Redraws after every batch, whether or not a hold was raised.
            ReDrawWave();
        }

        /// <summary>
        /// Resets trigger tracking only while triggering is enabled. TrgPtr1 = -1 makes the next
        /// sample a fresh reference rather than a comparison point.
        /// </summary>
        private void TrgPtrClear()
        {
            if (IsTrg == true)
            {
                TrgPtr1 = -1;
                TrgCnt = 0;
            }
        }

        private void TrgBufClear()
        {
        }

        /// <summary>
        /// stop true sets IsHold only when the hold button is not checked. stop false clears IsHold
        /// whatever the button state is.
        /// </summary>
        public void PauseDraw(bool stop)
        {
            if (stop == true)
            {
                if (tbtnHold.Checked == false)
                {
                    IsHold = true;
                }
            }
            else
            {
                if (IsHold == true)
                {
                    IsHold = false;
                }
            }
            
        }

        /// <summary>
        /// Builds every drawing pen from the saved settings, and applies the window colour to the
        /// panels, the picture box and the measure trackbars. It has to run again after those
        /// settings change for the new look to show.
        /// </summary>
        private void InitPen()
        {
            // Panel Color
            pnlTimeMeas1.BackColor = Properties.Settings.Default.WAVE_WindowColor;
            pnlTimeMeas2.BackColor = Properties.Settings.Default.WAVE_WindowColor;
            trackTimeMeas1.BackColor = Properties.Settings.Default.WAVE_WindowColor;
            trackTimeMeas2.BackColor = Properties.Settings.Default.WAVE_WindowColor;
            pnlWave.BackColor = Properties.Settings.Default.WAVE_WindowColor;
            picWave.BackColor = Properties.Settings.Default.WAVE_WindowColor;

            // Wave Pen
            AngVelXPen = new Pen(Properties.Settings.Default.WAVE_AngVelXColor, Properties.Settings.Default.WAVE_AngVelXLineSize);
            AngVelXPen.DashStyle = Properties.Settings.Default.WAVE_AngVelXLineType;

            AngVelYPen = new Pen(Properties.Settings.Default.WAVE_AngVelYColor, Properties.Settings.Default.WAVE_AngVelYLineSize);
            AngVelYPen.DashStyle = Properties.Settings.Default.WAVE_AngVelYLineType;

            AngVelZPen = new Pen(Properties.Settings.Default.WAVE_AngVelZColor, Properties.Settings.Default.WAVE_AngVelZLineSize);
            AngVelZPen.DashStyle = Properties.Settings.Default.WAVE_AngVelZLineType;

            AcceleXPen = new Pen(Properties.Settings.Default.WAVE_AcceleXColor, Properties.Settings.Default.WAVE_AcceleXLineSize);
            AcceleXPen.DashStyle = Properties.Settings.Default.WAVE_AcceleXLineType;

            AcceleYPen = new Pen(Properties.Settings.Default.WAVE_AcceleYColor, Properties.Settings.Default.WAVE_AcceleYLineSize);
            AcceleYPen.DashStyle = Properties.Settings.Default.WAVE_AcceleYLineType;

            AcceleZPen = new Pen(Properties.Settings.Default.WAVE_AcceleZColor, Properties.Settings.Default.WAVE_AcceleZLineSize);
            AcceleZPen.DashStyle = Properties.Settings.Default.WAVE_AcceleZLineType;

            RoolPen = new Pen(Properties.Settings.Default.WAVE_RoolColor, Properties.Settings.Default.WAVE_RoolLineSize);
            RoolPen.DashStyle = Properties.Settings.Default.WAVE_RoolLineType;

            PitchPen = new Pen(Properties.Settings.Default.WAVE_PitchColor, Properties.Settings.Default.WAVE_PitchLineSize);
            PitchPen.DashStyle = Properties.Settings.Default.WAVE_PitchLineType;

            AzimuthPen = new Pen(Properties.Settings.Default.WAVE_AzimuthColor, Properties.Settings.Default.WAVE_AzimuthLineSize);
            AzimuthPen.DashStyle = Properties.Settings.Default.WAVE_AzimuthLineType;

            // Line of Time Scale
            TimPen[0] = new Pen(Properties.Settings.Default.WAVE_TimeScaleColor, Properties.Settings.Default.WAVE_TimeScaleLineSize + 1.0f); // Wide Pen
            // TimPen[0] is one unit wider than the configured size and always solid; it draws the
            // centre line, limit lines and side borders. TimPen[1] uses the configured size and
            // dash style for the inner grid.
            TimPen[1] = new Pen(Properties.Settings.Default.WAVE_TimeScaleColor, Properties.Settings.Default.WAVE_TimeScaleLineSize);
            TimPen[0].DashStyle = DashStyle.Solid;
            TimPen[1].DashStyle = Properties.Settings.Default.WAVE_TimeScaleLineType;

            // Time Measure
            MeasPen = new Pen(Properties.Settings.Default.WAVE_TimeMeasColor, Properties.Settings.Default.WAVE_TimeMeasLineSize);
            MeasPen.DashStyle = Properties.Settings.Default.WAVE_TimeMeasLineType;

            TrgPen = new Pen(Properties.Settings.Default.WAVE_TrgColor, Properties.Settings.Default.WAVE_TrgLineSize);
            TrgPen.DashStyle = Properties.Settings.Default.WAVE_TrgLineType;
        }

        /// <summary>
        /// Paints the waveform and then the time-measure overlay on top, so measure lines are not
        /// covered by the wave.
        /// </summary>
        private void picWave_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // DisableDraw blocks a paint that starts while another is still running.
            if (DisableDraw == true)
            {
                return;
            }

            try
            {
                DisableDraw = true;

                if (IsHold == false)
                {
                    // The second argument tells DrawWaveOscillo whether the view is on hold.
                    DrawWaveOscillo(e.Graphics, false);
                }
                else
                {
                    DrawWaveOscillo(e.Graphics, true);
                }
                TimeMeasDraw(e.Graphics);
                DisableDraw = false;
            }
            catch (Exception ex)
            {
                // The flag is cleared on failure too, otherwise a single exception would stop all
                // later painting. The error is then reported through the shared handler.
                DisableDraw = false;
                Res.Iresx.CommonCatchErrorMessage(ex);
            }
        }

        /// <summary>
        /// Draws the per-item Y-axis value labels: angular velocity X/Y/Z, roll, pitch and azimuth
        /// on the left, and acceleration X/Y/Z on the right beyond WaveEndOffset. Each label
        /// position is recorded in that item's list, and the lists are cleared first so they only
        /// hold this paint's positions.
        /// </summary>
        private void DrawWaveItem(Graphics g, float y_center, float y_scale, float y_max, float y_min)
        {
            Brush brushAngVelX, brushAngVelY, brushAngVelZ;
            Brush brushAcceleX, brushAcceleY, brushAcceleZ;
            Brush brushRoll, brushPitch, brushYaw;

            brushAngVelX = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AngVelXColor);
            brushAngVelY = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AngVelYColor);
            brushAngVelZ = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AngVelZColor);
            brushAcceleX = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AcceleXColor);
            brushAcceleY = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AcceleYColor);
            brushAcceleZ = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AcceleZColor);
            brushRoll = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_RoolColor);
            brushPitch = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_PitchColor);
            brushYaw = new System.Drawing.SolidBrush(Properties.Settings.Default.WAVE_AzimuthColor);


            // Y軸の単位＋数値
            listAngVelX_UnitPos.Clear();
            listAngVelY_UnitPos.Clear();
            listAngVelZ_UnitPos.Clear();
            listAcceleX_UnitPos.Clear();
            listAcceleY_UnitPos.Clear();
            listAcceleZ_UnitPos.Clear();
            listRool_UnitPos.Clear();
            listPitch_UnitPos.Clear();
            listAzimuth_UnitPos.Clear();

            // 左
            float iAngVelX_Y = 0, iAngVelY_Y = 0, iAngVelZ_Y = 0;
            float iRool_Y = 0, iPitch_Y = 0, iAzimuth_Y = 0;

            // Loops (int)Y_Div times. Index 0 draws the zero label at the centre, and each higher
            // index draws a +Div*i label above and a -Div*i label below, i*y_min*Mul pixels from
            // the centre. For example, Y_Div 4.7 gives i = 0 to 3, meaning a zero label and three
            // pairs.
            for (int i = 0; i < (int)Y_Div; i++)
            {
                // Turning off the left-side labels exits the loop at once, so no left item is
                // drawn and their position lists stay empty.
                if (Properties.Settings.Default.WAVE_ItemY_L_View == false)
                {
                    break;
                }

                if (Properties.Settings.Default.WAVE_AngVelXView == true)
                {
                    if (i == 0)
                    {
                        iAngVelX_Y = y_center - 5f + AngVelX_Pos;
                        g.DrawString("0" + AngVelX_Unit, AngVelXFont, brushAngVelX, 5, iAngVelX_Y); // AngVelX
                        listAngVelX_UnitPos.Add(new Point(5, (int)iAngVelX_Y));
                    }
                    else
                    {
                        // When y_max * Mul is below 50 there is not room for a label at every
                        // division, so odd divisions are skipped. With 4 loops, only the zero
                        // label and the pair for i = 2 remain.
                        if (y_max * AngVelX_Mul < 50 && (i % 2) != 0)
                        {
                            //何もしない
                        }
                        else
                        {
                            // Positions are shifted up by 5 pixels and by the item's _Pos offset,
                            // so each item's text can be moved vertically on its own.
                            iAngVelX_Y = y_center - y_min * i * AngVelX_Mul - 5f + AngVelX_Pos;
                            float iAngVelX_Y1 = y_center + y_min * i * AngVelX_Mul - 5f + AngVelX_Pos;
                            g.DrawString(Convert.ToString(AngVelX_Div * i) + AngVelX_Unit, AngVelXFont, brushAngVelX, 5, iAngVelX_Y);
                            g.DrawString(Convert.ToString(-AngVelX_Div * i) + AngVelX_Unit, AngVelXFont, brushAngVelX, 5, iAngVelX_Y1);
                            listAngVelX_UnitPos.Add(new Point(5, (int)iAngVelX_Y));
                            listAngVelX_UnitPos.Add(new Point(5, (int)iAngVelX_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_AngVelYView == true)
                {
                    if (i == 0)
                    {
                        iAngVelY_Y = y_center - 5f + AngVelY_Pos;
                        g.DrawString("0" + AngVelY_Unit, AngVelYFont, brushAngVelY, 5, iAngVelY_Y); // AngVelY
                        listAngVelY_UnitPos.Add(new Point(5, (int)iAngVelY_Y));
                    }
                    else
                    {
                        if (y_max * AngVelY_Mul < 50 && (i % 2) != 0)
                        {
                            //何もしない
                        }
                        else
                        {
                            iAngVelY_Y = y_center - y_min * i * AngVelY_Mul - 5f + AngVelY_Pos;
                            float iAngVelY_Y1 = y_center + y_min * i * AngVelY_Mul - 5f + AngVelY_Pos;
                            g.DrawString(Convert.ToString(AngVelY_Div * i) + AngVelY_Unit, AngVelYFont, brushAngVelY, 5, iAngVelY_Y);
                            g.DrawString(Convert.ToString(-AngVelY_Div * i) + AngVelY_Unit, AngVelYFont, brushAngVelY, 5, iAngVelY_Y1);
                            listAngVelY_UnitPos.Add(new Point(5, (int)iAngVelY_Y));
                            listAngVelY_UnitPos.Add(new Point(5, (int)iAngVelY_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_AngVelZView == true)
                {
                    if (i == 0)
                    {
                        iAngVelZ_Y = y_center - 5f + AngVelZ_Pos;
                        g.DrawString("0" + AngVelZ_Unit, AngVelZFont, brushAngVelZ, 5, iAngVelZ_Y); // AngVelZ
                        listAngVelZ_UnitPos.Add(new Point(5, (int)iAngVelZ_Y));
                    }
                    else
                    {
                        if (y_max * AngVelZ_Mul < 50 && (i % 2) != 0)
                        {
                            //何もしない
                        }
                        else
                        {
                            iAngVelZ_Y = y_center - y_min * i * AngVelZ_Mul - 5f + AngVelZ_Pos;
                            float iAngVelZ_Y1 = y_center + y_min * i * AngVelZ_Mul - 5f + AngVelZ_Pos;
                            g.DrawString(Convert.ToString(AngVelZ_Div * i) + AngVelZ_Unit, AngVelZFont, brushAngVelZ, 5, iAngVelZ_Y);
                            g.DrawString(Convert.ToString(-AngVelZ_Div * i) + AngVelZ_Unit, AngVelZFont, brushAngVelZ, 5, iAngVelZ_Y1);
                            listAngVelZ_UnitPos.Add(new Point(5, (int)iAngVelZ_Y));
                            listAngVelZ_UnitPos.Add(new Point(5, (int)iAngVelZ_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_RoolView == true)
                {
                    if (i == 0)
                    {
                        // Roll, pitch and azimuth labels use a 15-pixel shift instead of 5, so
                        // they sit above the angular velocity labels that share the left column.
                        iRool_Y = y_center - 15f + Rool_Pos;
                        g.DrawString("0" + Rool_Unit, RoolFont, brushRoll, 5, iRool_Y); // Rool
                        listRool_UnitPos.Add(new Point(5, (int)iRool_Y));
                    }
                    else
                    {
                        if (y_max * Rool_Mul < 50 && ((i % 2) != 0))
                        {
                            //何もしない
                        }
                        else
                        {
                            iRool_Y = y_center - y_min * i * Rool_Mul - 15f + Rool_Pos;
                            float iRool_Y1 = y_center + y_min * i * Rool_Mul - 15f + Rool_Pos;
                            g.DrawString(Convert.ToString(Rool_Div * i) + Rool_Unit, RoolFont, brushRoll, 5, iRool_Y);
                            g.DrawString(Convert.ToString(-Rool_Div * i) + Rool_Unit, RoolFont, brushRoll, 5, iRool_Y1);
                            listRool_UnitPos.Add(new Point(5, (int)iRool_Y));
                            listRool_UnitPos.Add(new Point(5, (int)iRool_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_PitchView == true)
                {
                    if (i == 0)
                    {
                        iPitch_Y = y_center - 15f + Pitch_Pos;
                        g.DrawString("0" + Pitch_Unit, PitchFont, brushPitch, 5, iPitch_Y); // Pitch
                        listPitch_UnitPos.Add(new Point(5, (int)iPitch_Y));
                    }
                    else
                    {
                        if (y_max * Pitch_Mul < 50 && ((i % 2) != 0))
                        {
                            //何もしない
                        }
                        else
                        {
                            iPitch_Y = y_center - y_min * i * Pitch_Mul - 15f + Pitch_Pos;
                            float iPitch_Y1 = y_center + y_min * i * Pitch_Mul - 15f + Pitch_Pos;
                            g.DrawString(Convert.ToString(Pitch_Div * i) + Pitch_Unit, PitchFont, brushPitch, 5, iPitch_Y);
                            g.DrawString(Convert.ToString(-Pitch_Div * i) + Pitch_Unit, PitchFont, brushPitch, 5, iPitch_Y1);
                            listPitch_UnitPos.Add(new Point(5, (int)iPitch_Y));
                            listPitch_UnitPos.Add(new Point(5, (int)iPitch_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_AzimuthView == true)
                {
                    if (i == 0)
                    {
                        iAzimuth_Y = y_center - 15f + Azimuth_Pos;
                        g.DrawString("0" + Azimuth_Unit, AzimuthFont, brushYaw, 5, iAzimuth_Y); // Azimuth
                        listAzimuth_UnitPos.Add(new Point(5, (int)iAzimuth_Y));
                    }
                    else
                    {
                        if (y_max * Azimuth_Mul < 50 && ((i % 2) != 0))
                        {
                            //何もしない
                        }
                        else
                        {
                            iAzimuth_Y = y_center - y_min * i * Azimuth_Mul - 15f + Azimuth_Pos;
                            float iAzimuth_Y1 = y_center + y_min * i * Azimuth_Mul - 15f + Azimuth_Pos;
                            g.DrawString(Convert.ToString(Azimuth_Div * i) + Azimuth_Unit, AzimuthFont, brushYaw, 5, iAzimuth_Y);
                            g.DrawString(Convert.ToString(-Azimuth_Div * i) + Azimuth_Unit, AzimuthFont, brushYaw, 5, iAzimuth_Y1);
                            listAzimuth_UnitPos.Add(new Point(5, (int)iAzimuth_Y));
                            listAzimuth_UnitPos.Add(new Point(5, (int)iAzimuth_Y1));
                        }
                    }
                }
            }

            // 右
            float iAcceleX_Y, iAcceleY_Y;
            // The right side runs the same scheme for the three acceleration items. Its x position
            // is 5 pixels right of the plot's right edge at picWave.Width - WaveEndOffset.
            for (int i = 0; i < (int)Y_Div; i++)
            {
                if (Properties.Settings.Default.WAVE_ItemY_R_View == false)
                {
                    break;
                }

                if (Properties.Settings.Default.WAVE_AcceleXView == true)
                {
                    if (i == 0)
                    {
                        iAcceleX_Y = picWave.Width - WaveEndOffset + 5;
                        iAcceleY_Y = y_center - 5f + AcceleX_Pos;
                        g.DrawString("0" + AcceleX_Unit, AcceleXFont, brushAcceleX, iAcceleX_Y, iAcceleY_Y); // AcceX
                        listAcceleX_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y));
                    }
                    else
                    {
                        if (y_max * AcceleX_Mul < 50 && (i % 2) != 0)
                        {
                            //何もしない
                        }
                        else
                        {
                            iAcceleX_Y = picWave.Width - WaveEndOffset + 5;
                            iAcceleY_Y = y_center - y_min * i * AcceleX_Mul - 5f + AcceleX_Pos;
                            float iAcceleY_Y1 = y_center + y_min * i * AcceleX_Mul - 5f + AcceleX_Pos;
                            g.DrawString(Convert.ToString(AcceleX_Div * i) + AcceleX_Unit, AcceleXFont, brushAcceleX, iAcceleX_Y, iAcceleY_Y);
                            g.DrawString(Convert.ToString(-AcceleX_Div * i) + AcceleX_Unit, AcceleXFont, brushAcceleX, iAcceleX_Y, iAcceleY_Y1);
                            listAcceleX_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y));
                            listAcceleX_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_AcceleYView == true)
                {
                    if (i == 0)
                    {
                        iAcceleX_Y = picWave.Width - WaveEndOffset + 5;
                        iAcceleY_Y = y_center - 5f + AcceleY_Pos;
                        g.DrawString("0" + AcceleY_Unit, AcceleYFont, brushAcceleY, iAcceleX_Y, iAcceleY_Y); // AcceY
                        listAcceleY_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y));
                    }
                    else
                    {
                        if (y_max * AcceleY_Mul < 50 && (i % 2) != 0)
                        {
                            //何もしない
                        }
                        else
                        {
                            iAcceleX_Y = picWave.Width - WaveEndOffset + 5;
                            iAcceleY_Y = y_center - y_min * i * AcceleY_Mul - 5f + AcceleY_Pos;
                            float iAcceleY_Y1 = y_center + y_min * i * AcceleY_Mul - 5f + AcceleY_Pos;
                            g.DrawString(Convert.ToString(AcceleY_Div * i) + AcceleY_Unit, AcceleYFont, brushAcceleY, iAcceleX_Y, iAcceleY_Y);
                            g.DrawString(Convert.ToString(-AcceleY_Div * i) + AcceleY_Unit, AcceleYFont, brushAcceleY, iAcceleX_Y, iAcceleY_Y1);
                            listAcceleY_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y));
                            listAcceleY_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y1));
                        }
                    }
                }

                if (Properties.Settings.Default.WAVE_AcceleZView == true)
                {
                    if (i == 0)
                    {
                        iAcceleX_Y = picWave.Width - WaveEndOffset + 5;
                        iAcceleY_Y = y_center - 5f + AcceleZ_Pos;
                        g.DrawString("0" + AcceleZ_Unit, AcceleZFont, brushAcceleZ, iAcceleX_Y, iAcceleY_Y); // AcceZ
                        listAcceleZ_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y));
                    }
                    else
                    {
                        if (y_max * AcceleZ_Mul < 50 && (i % 2) != 0)
                        {
                            //何もしない
                        }
                        else
                        {
                            iAcceleX_Y = picWave.Width - WaveEndOffset + 5;
                            iAcceleY_Y = y_center - y_min * i * AcceleZ_Mul - 5f + AcceleZ_Pos;
                            float iAcceleY_Y1 = y_center + y_min * i * AcceleZ_Mul - 5f + AcceleZ_Pos;
                            g.DrawString(Convert.ToString(AcceleZ_Div * i) + AcceleZ_Unit, AcceleZFont, brushAcceleZ, iAcceleX_Y, iAcceleY_Y);
                            g.DrawString(Convert.ToString(-AcceleZ_Div * i) + AcceleZ_Unit, AcceleZFont, brushAcceleZ, iAcceleX_Y, iAcceleY_Y1);
                            listAcceleZ_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y));
                            listAcceleZ_UnitPos.Add(new Point((int)iAcceleX_Y, (int)iAcceleY_Y1));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the grid for the plot area between WaveStartOffset and picWave.Width -
        /// WaveEndOffset. y_min is the pixel height of one division and Y_Div is the number of
        /// divisions on each side of y_center. y_min must be positive, or the grid loops never
        /// reach the limit.
        /// </summary>
        private void DrawWaveLine(Graphics g, float y_center, float y_min)
        {
            // 中心線
            g.DrawLine(TimPen[0], WaveStartOffset, y_center, picWave.Width - WaveEndOffset, y_center);

            // 最大幅
            g.DrawLine(TimPen[0], WaveStartOffset, y_center + y_min * Y_Div, picWave.Width - WaveEndOffset, y_center + y_min * Y_Div);
            // The upper limit line is drawn half a pixel lower than the exact distance, unlike the
            // lower one.
            g.DrawLine(TimPen[0], WaveStartOffset, y_center - y_min * Y_Div + 0.5f, picWave.Width - WaveEndOffset, y_center - y_min * Y_Div + 0.5f);

            // 目盛線
            for (float i = y_min; y_center + i < y_center + y_min * Y_Div; i += y_min)
            {
                // Inner grid lines below the centre at each multiple of y_min strictly inside the
                // limit. For example, y_min 40 and Y_Div 2.5 put the limit at 100 and the lines at
                // 40 and 80.
                g.DrawLine(TimPen[1], WaveStartOffset, y_center + i, picWave.Width - WaveEndOffset, y_center + i);
            }
            // The same spacing mirrored above the centre, also stopping short of the limit line.
            for (float i = y_min; y_center - i > y_center - y_min * Y_Div; i += y_min)
            {
                g.DrawLine(TimPen[1], WaveStartOffset, y_center - i, picWave.Width - WaveEndOffset, y_center - i);
            }

            // 両端
            g.DrawLine(TimPen[0], WaveStartOffset, y_center + y_min * Y_Div, WaveStartOffset, y_center - y_min * Y_Div);
            // The left and right borders span the full height from the lower limit to the upper
            // limit.
            g.DrawLine(TimPen[0], picWave.Width - WaveEndOffset, y_center + y_min * Y_Div, picWave.Width - WaveEndOffset, y_center - y_min * Y_Div);
        }
    }
}
