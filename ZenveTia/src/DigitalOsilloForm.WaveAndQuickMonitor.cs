/*
 * Draws nine logged sensor channels as oscilloscope traces on picWave and runs the "Quick Monitor"
 * readout when the mouse rests on a trace. DrawWaveOscillo picks a first sample in the circular
 * LogData buffer for the current mode: a scrolled log view, a trigger view around TrgPtr2, or a
 * live view ending at LogPtr. It then walks that many samples, turning each value into a Y pixel
 * and drawing clipped line segments for every enabled channel. picWave_MouseMove turns the mouse X
 * back into a sample index with the same start logic and hit-tests each trace's Y. A hit widens
 * that channel's pen and bolds its font, both shared with the drawing code; CancelQuickMonitor
 * undoes this. The resize handlers keep track-bar ranges and per-channel vertical offsets in step
 * with the control size.
 */
namespace ZenveTia
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using ZenveTia.Properties;

    /// <summary>
    /// デジタルオシロ画面
    /// </summary>
    public partial class DigitalOsilloForm : Form
    {
        /// <summary>
        /// オシロ波形の描画
        /// </summary>
        /// <param name="g">Graphicsオブジェクト</param>
        /// <param name="log">ログ参照かどうか</param>
        private void DrawWaveOscillo(Graphics g, bool log)
        {
            // Keeps picWave as large as its panel before any geometry is derived from it. Only the
            // widths are compared, so the height is copied only when the width differs too.
            if (picWave.Width != pnlWave.Width)
            {
                picWave.Width = pnlWave.Width;
                picWave.Height =  pnlWave.Height;
            }
            float TwoTermY;
            float y_scale;
            float shift_sensor;
            float center;

            int startWavePtr = 0;
            int waveAllRange = 0;

            float CENTER_OFFSET_LABEL = 3f;
            float FontWidth = 0;

            // 波形の上下位置を決める場合はここ。
            TwoTermY = picWave.Height / 2;
            // picWave.Height / 2 is integer division, and 8 pixels are then taken off. For
            // example, a height of 400 gives 192; with Y_Div 8, y_scale is 24 pixels per division
            // and center is 192. center is the half-band used for clipping every trace.
            TwoTermY -= 8;
            y_scale = TwoTermY / Y_Div;
            shift_sensor = y_scale;
            center = y_scale * Y_Div;
            // The label offset is added after y_scale and center are computed, so it moves the
            // baseline down 3 pixels without changing the scale.
            TwoTermY += CENTER_OFFSET_LABEL;
            // Background items and the grid are drawn first so the waveform lines paint over them.
            DrawWaveItem(g, TwoTermY, y_scale, center, shift_sensor);
            DrawWaveLine(g, TwoTermY, shift_sensor);

            ///波形の表示範囲を取得
            waveAllRange = (int)((picWave.Width - WaveStartOffset - WaveEndOffset) / X_Div);
            // If the plot width at the current X_Div would hold at least the whole buffer, X_Div
            // is enlarged so exactly LogLength samples span the width. For example, 1000 usable
            // pixels at X_Div 0.5 would give 2000 samples; with LogLength 1000, X_Div becomes 1.0
            // and the range 1000. X_Div is a shared field, so the change persists for later draws
            // and mouse mapping.
            if (waveAllRange >= LogWork.LogLength)
            {
                X_Div = (picWave.Width - WaveStartOffset - WaveEndOffset) / LogWork.LogLength;
                waveAllRange = (int)((picWave.Width - WaveStartOffset - WaveEndOffset) / X_Div);
            }
            
            // Log view: the first sample comes from the scrollbar's pixel value divided by X_Div.
            // A hidden scrollbar means the view starts at sample 0.
            if (log)
            {
                int ShowLen = (int)(hSclWave.Value / X_Div);
                int SampleCount = (int)((picWave.Width - WaveStartOffset - WaveEndOffset) / X_Div);
                if (!hSclWave.Visible)
                {
                    ShowLen = 0;
                }

                if (ShowLen < 0)
                {
                    ShowLen = 0;
                }

                // A start at or past the buffer end is wrapped back by one buffer length. For
                // example, LogLength 1000 and ShowLen 1200 give 200.
                if (ShowLen >= LogWork.LogLength)
                {
                    ShowLen = ShowLen - LogWork.LogLength;
                }

                // The sample count is capped one below LogLength.
                if (SampleCount >= LogWork.LogLength)
                {
                    SampleCount = LogWork.LogLength - 1;
                }
                
                startWavePtr = ShowLen;             // グラフ表示開始位置(ログ長)
                waveAllRange = SampleCount;         // サンプリング数
            }
            else if (IsTrg)
            {
                // A negative TrgPtr2 leaves the start at 0. Otherwise the window starts
                // GetTrgOffset samples before the trigger sample, which places the trigger at the
                // chosen fraction of the width.
                if (TrgPtr2 >= 0)
                {
                    int offset = GetTrgOffset(waveAllRange);
                    // Wraps the start backwards around the circular buffer. For example, LogLength
                    // 1000, TrgPtr2 50 and offset 200 give 850.
                    if ((TrgPtr2 - offset) < 0)
                    {
                        startWavePtr = LogWork.LogLength + TrgPtr2 - offset;
                    }
                    else
                    {
                        startWavePtr = TrgPtr2 - offset;
                    }
                }

            }
            else
            {
                // Live view: the window ends at LogPtr, so it starts waveAllRange samples earlier,
                // wrapped if needed. For example, LogPtr 100, range 300 and LogLength 1000 give
                // 800.
                if (waveAllRange >= LogWork.LogLength)
                {
                    waveAllRange = LogWork.LogLength;
                }
                if ((LogPtr - waveAllRange) < 0)
                {
                    startWavePtr = LogWork.LogLength + LogPtr - waveAllRange;
                }
                else
                {
                    startWavePtr = LogPtr - waveAllRange;
                }
            }
            // 縦線表示用変数
            float timeX = WaveStartOffset;
            int longWaveTimeIndex;

            // Each channel keeps its current Y and its previous Y (the ...Z or ...Old variable).
            // The previous Y is the start point of the next segment.
            float angvelX=0, angvelXZ = 0, angvelY = 0, angvelYZ = 0, angvelZ = 0, angvelZZ = 0;
            float acceleX=0, acceleXZ = 0, acceleY = 0, acceleYZ = 0, acceleZ = 0, acceleZZ = 0;
            float roolBase = 0, pitchBase = 0, azimuthBase = 0;
            float roolBaseOld = 0, pitchBaseOld = 0, azimuthBaseOld = 0;
            // timRadPos1 is the X of the current segment's start and advances by jumpdraw per
            // drawn step. timePos is the X of the last time-grid line.
            float timRadPos1 = WaveStartOffset;
            float timePos = WaveStartOffset;

            // minDivView is a decimation step: only every nth sample is plotted when samples are
            // narrower than a pixel. For example, X_Div 0.5 falls in the >= 0.4 band, giving a
            // step of 4.
            int minDivView = 0;
            int timeDivCount = 0;
            // A value of -1 means the trigger sample did not fall inside the drawn window.
            float sensX = -1;

            if (X_Div >= 1.0f) { minDivView = 1; }
            else if (X_Div >= 0.8f) { minDivView = 2; }
            else if (X_Div >= 0.6f) { minDivView = 3; }
            else if (X_Div >= 0.4f) { minDivView = 4; }
            else if (X_Div >= 0.2f) { minDivView = 5; }
            else { minDivView = 6; }

            // Pixel width of one drawn segment. With X_Div 0.5 and a step of 4, each segment is 2
            // pixels wide.
            float jumpdraw = X_Div * minDivView;

            int column;

            // column counts screen samples from the left edge, while startWavePtr is the matching
            // buffer index and wraps independently.
            for (column = 0; column < waveAllRange; column++)
            {
                // Wraps the index to the buffer start once it passes the end.
                if (startWavePtr >= LogWork.LogLength)
                { 
                    // 循環参照
                    startWavePtr = 0; 
                }

                // トリガ位置(ホールド中は並べ替え後の位置)
                if (startWavePtr == (log ? TrgPtr3 : TrgPtr2))
                {
                    // Records the pixel X of the trigger sample for the marker line drawn after
                    // the loop.
                    sensX = WaveStartOffset + column * X_Div;
                }

                // T値を使用しているとき、時間軸補助線描画
                if (Settings.Default.WAVE_TimeScaleView)
                {
                    // Draws a full-height grid line every T_Div samples, spanning y_scale * Y_Div
                    // above and below the baseline.
                    timeDivCount++;
                    if (timeDivCount == T_Div)
                    {
                        g.DrawLine(TimPen[1], timePos + (X_Div * T_Div), TwoTermY + (y_scale * Y_Div), timePos + (X_Div * T_Div), TwoTermY - (y_scale * Y_Div));
                        timeDivCount = 0;
                        timePos += (X_Div * T_Div);
                    }
                }

                // 時間値
                if (log)
                {
                    // timeX advances for every sample, skipped or not, so the label positions
                    // follow X_Div exactly.
                    timeX += X_Div;

                    float position1 = timeX + X_Div;
                    float position2 = picWave.Width - WaveEndOffset;

                    // Elapsed time in milliseconds is the buffer index times LogPeriod. A label is
                    // drawn only on 500 ms multiples. For example, LogPeriod 10 and index 150 give
                    // 1500, drawn as "1.5 [s]".
                    longWaveTimeIndex = startWavePtr * LogWork.LogPeriod;
                    // int型の中に[ms]で数値を入れるため、値を丸めない場合、FTに対して時間の数値がずれる。(余りの0.1)
                    if ((longWaveTimeIndex % 500) == 0)
                    {
                        // Labels whose X would reach the right plot edge are skipped.
                        if (position1 < position2)
                        {
                            float Second = longWaveTimeIndex / 1000.0f;

                            string ret = Second.ToString("F1") + " [s]";
                            FontWidth = picWave.Height - WAVE_HOLD_OFFSET2;
                            g.DrawString(ret, TimeFont, Brushes.White, position1, FontWidth);
                        }
                    }
                }
                
                // Y values are computed and segments drawn only on columns that are multiples of
                // the decimation step.
                if ((column % minDivView) == 0)
                {
                    // Y is the baseline minus value * Mul / Div * y_scale, plus the channel's Pos
                    // offset. Screen Y grows downward, so larger values plot higher. For example,
                    // baseline 195, value 2, Mul/Div 1 and y_scale 24 with Pos 0 give 147.
                    angvelX = TwoTermY - (float)LogData[LogWork.ANGVEL_X, startWavePtr] * AngVelX_Mul / AngVelX_Div * y_scale + AngVelX_Pos;
                    angvelY = TwoTermY - (float)LogData[LogWork.ANGVEL_Y, startWavePtr] * AngVelY_Mul / AngVelY_Div * y_scale + AngVelY_Pos;
                    angvelZ = TwoTermY - (float)LogData[LogWork.ANGVEL_Z, startWavePtr] * AngVelZ_Mul / AngVelZ_Div * y_scale + AngVelZ_Pos;
                    acceleX = TwoTermY - (float)LogData[LogWork.ACCELE_X, startWavePtr] * AcceleX_Mul / AcceleX_Div * y_scale + AcceleX_Pos;
                    acceleY = TwoTermY - (float)LogData[LogWork.ACCELE_Y, startWavePtr] * AcceleY_Mul / AcceleY_Div * y_scale + AcceleY_Pos;
                    acceleZ = TwoTermY - (float)LogData[LogWork.ACCELE_Z, startWavePtr] * AcceleZ_Mul / AcceleZ_Div * y_scale + AcceleZ_Pos;
                    roolBase = TwoTermY - (float)LogData[LogWork.ROOL, startWavePtr] * Rool_Mul / Rool_Div * y_scale + Rool_Pos;
                    pitchBase = TwoTermY - (float)LogData[LogWork.PITCH, startWavePtr] * Pitch_Mul / Pitch_Div * y_scale + Pitch_Pos;
                    azimuthBase = TwoTermY - (float)LogData[LogWork.AZIMUTH, startWavePtr] * Azimuth_Mul / Azimuth_Div * y_scale + Azimuth_Pos;
                    // The first column has no earlier point, so the previous Y is set to the
                    // clamped current Y. This makes the first segment of each trace horizontal.
                    if (column == 0)
                    {
                        angvelXZ = GetOldData(TwoTermY, center, angvelX);
                        angvelYZ = GetOldData(TwoTermY, center, angvelY);
                        angvelZZ = GetOldData(TwoTermY, center, angvelZ);
                        acceleXZ = GetOldData(TwoTermY, center, acceleX);
                        acceleYZ = GetOldData(TwoTermY, center, acceleY);
                        acceleZZ = GetOldData(TwoTermY, center, acceleZ);
                        roolBaseOld = GetOldData(TwoTermY, center, roolBase);
                        pitchBaseOld = GetOldData(TwoTermY, center, pitchBase);
                        azimuthBaseOld = GetOldData(TwoTermY, center, azimuthBase);
                    }

                    #region 縦波形表示
                    // X角速度
                    if (Settings.Default.WAVE_AngVelXView)
                    {
                        // A value inside the band of center pixels around the baseline is drawn as
                        // is. A value outside it is drawn to the top edge (TwoTermY - center) or
                        // the bottom edge (TwoTermY + center). The start point was clamped by
                        // GetOldData, so both ends stay in the band.
                        if (System.Math.Abs(TwoTermY - angvelX) <= center)
                        {
                            g.DrawLine(AngVelXPen, timRadPos1, angvelXZ, timRadPos1 + jumpdraw, angvelX);
                        }
                        else
                        {
                            if (angvelX < TwoTermY)
                            {
                                g.DrawLine(AngVelXPen, timRadPos1, angvelXZ, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AngVelXPen, timRadPos1, angvelXZ, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Y角速度
                    if (Settings.Default.WAVE_AngVelYView)
                    {
                        // The same clipping rule applies to every channel below; only the pen, the
                        // current Y and the previous Y change.
                        if (System.Math.Abs(TwoTermY - angvelY) <= center)
                        {
                            g.DrawLine(AngVelYPen, timRadPos1, angvelYZ, timRadPos1 + jumpdraw, angvelY);
                        }
                        else
                        {
                            if (angvelY < TwoTermY)
                            {
                                g.DrawLine(AngVelYPen, timRadPos1, angvelYZ, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AngVelYPen, timRadPos1, angvelYZ, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Z角速度
                    if (Settings.Default.WAVE_AngVelZView)
                    {
                        if (System.Math.Abs(TwoTermY - angvelZ) <= center)
                        {
                            g.DrawLine(AngVelZPen, timRadPos1, angvelZZ, timRadPos1 + jumpdraw, angvelZ);
                        }
                        else
                        {
                            if (angvelZ < TwoTermY)
                            {
                                g.DrawLine(AngVelZPen, timRadPos1, angvelZZ, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AngVelZPen, timRadPos1, angvelZZ, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // X加速度
                    if (Settings.Default.WAVE_AcceleXView)
                    {
                        if (System.Math.Abs(TwoTermY - acceleX) <= center)
                        {
                            g.DrawLine(AcceleXPen, timRadPos1, acceleXZ, timRadPos1 + jumpdraw, acceleX);
                        }
                        else
                        {
                            if (acceleX < TwoTermY)
                            {
                                g.DrawLine(AcceleXPen, timRadPos1, acceleXZ, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AcceleXPen, timRadPos1, acceleXZ, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Y加速度
                    if (Settings.Default.WAVE_AcceleYView)
                    {
                        if (System.Math.Abs(TwoTermY - acceleY) <= center)
                        {
                            g.DrawLine(AcceleYPen, timRadPos1, acceleYZ, timRadPos1 + jumpdraw, acceleY);
                        }
                        else
                        {
                            if (acceleY < TwoTermY)
                            {
                                g.DrawLine(AcceleYPen, timRadPos1, acceleYZ, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AcceleYPen, timRadPos1, acceleYZ, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Z加速度
                    if (Settings.Default.WAVE_AcceleZView)
                    {
                        if (System.Math.Abs(TwoTermY - acceleZ) <= center)
                        {
                            g.DrawLine(AcceleZPen, timRadPos1, acceleZZ, timRadPos1 + jumpdraw, acceleZ);
                        }
                        else
                        {
                            if (acceleZ < TwoTermY)
                            {
                                g.DrawLine(AcceleZPen, timRadPos1, acceleZZ, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AcceleZPen, timRadPos1, acceleZZ, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Roll
                    if (Settings.Default.WAVE_RoolView)
                    {
                        // Roll uses the roolBase / roolBaseOld pair and RoolPen, with the same
                        // band test.
                        if (System.Math.Abs(TwoTermY - roolBase) <= center)
                        {
                            g.DrawLine(RoolPen, timRadPos1, roolBaseOld, timRadPos1 + jumpdraw, roolBase);
                        }
                        else
                        {
                            if (roolBase < TwoTermY)
                            {
                                g.DrawLine(RoolPen, timRadPos1, roolBaseOld, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(RoolPen, timRadPos1, roolBaseOld, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Pitch
                    if (Settings.Default.WAVE_PitchView)
                    {
                        if (System.Math.Abs(TwoTermY - pitchBase) <= center)
                        {
                            g.DrawLine(PitchPen, timRadPos1, pitchBaseOld, timRadPos1 + jumpdraw, pitchBase);
                        }
                        else
                        {
                            if (pitchBase < TwoTermY)
                            {
                                g.DrawLine(PitchPen, timRadPos1, pitchBaseOld, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(PitchPen, timRadPos1, pitchBaseOld, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }

                    // Azimuth
                    if (Settings.Default.WAVE_AzimuthView)
                    {
                        if (System.Math.Abs(TwoTermY - azimuthBase) <= center)
                        {
                            g.DrawLine(AzimuthPen, timRadPos1, azimuthBaseOld, timRadPos1 + jumpdraw, azimuthBase);
                        }
                        else
                        {
                            if (azimuthBase < TwoTermY)
                            {
                                g.DrawLine(AzimuthPen, timRadPos1, azimuthBaseOld, timRadPos1 + jumpdraw, TwoTermY - center);
                            }
                            else
                            {
                                g.DrawLine(AzimuthPen, timRadPos1, azimuthBaseOld, timRadPos1 + jumpdraw, TwoTermY + center);
                            }
                        }
                    }
                    #endregion

                    // 値を保持
                    angvelXZ = GetOldData(TwoTermY, center, angvelX);
                    // Each previous Y is stored already clamped, so the next segment starts on the
                    // band edge when the last value was out of range.
                    angvelYZ = GetOldData(TwoTermY, center, angvelY);
                    angvelZZ = GetOldData(TwoTermY, center, angvelZ);
                    acceleXZ = GetOldData(TwoTermY, center, acceleX);
                    acceleYZ = GetOldData(TwoTermY, center, acceleY);
                    acceleZZ = GetOldData(TwoTermY, center, acceleZ);
                    roolBaseOld = GetOldData(TwoTermY, center, roolBase);
                    pitchBaseOld = GetOldData(TwoTermY, center, pitchBase);
                    azimuthBaseOld = GetOldData(TwoTermY, center, azimuthBase);

                    // X advances by one segment per drawn column, so n decimated samples cover n *
                    // X_Div pixels.
                    timRadPos1 += jumpdraw;
                }
                // The buffer index advances for every column, including the ones skipped by
                // decimation.
                ++startWavePtr;
            }//for
            
            // トリガ位置の描画
            if (sensX >= 0.0 && IsTrg)
            {
                // The trigger line is drawn only in trigger mode and only when the trigger sample
                // was inside the window. The condition label is placed 5 pixels right of the line.
                g.DrawLine(TrgPen, sensX, 0, sensX, picWave.Height - WAVE_HOLD_OFFSET2);
                lblPositionTime.Visible = true;
                lblPositionTime.Location = new Point((int)sensX + 5, picWave.Location.Y + 5);
                string temp = string.Empty;
                temp = Res.Iresx.DigitalOsilloTriggerCondition + cmbTrgCond.Text;
                // PosSettingTime is reset to 0 whenever the trigger marker is shown.
                PosSettingTime = 0;

                // TrgStone values 0 to 3 append one to four dots. Any other value leaves the label
                // text as it was.
                switch (TrgStone)
                {
                    case 0:
                        lblPositionTime.Text = temp + " . ";
                        break;
                    case 1:
                        lblPositionTime.Text = temp + " .. ";
                        break;
                    case 2:
                        lblPositionTime.Text = temp + " ... ";
                        break;
                    case 3:
                        lblPositionTime.Text = temp + " .... ";
                        break;
                }
            }
            else
            {
                // トリガーがかかってないときは、位置決め位置を表示しない。
                lblPositionTime.Visible = false;
            }
        }

        /// <summary>
        /// 波形の座標を返し
        /// </summary>
        /// <returns>actDataが基準値より近い場合は、この値を返す</returns>
        private float GetOldData(float center, float max, float act_data)
        {
            // Clamps act_data into [center - max, center + max]. Callers pass TwoTermY as center
            // and the half-band as max. For example, with 195 and 192, an input of 400 gives 387,
            // -10 gives 3, and 100 stays 100.
            if (System.Math.Abs(center - act_data) <= max)
            {
                return act_data;
            }
            else
            {
                if (act_data < center)
                {
                    return center - max;
                }
                else
                {
                    return center + max;
                }
            }
        }

        /// <summary>
        /// トリガ位置までのサンプル数を取得
        /// </summary>
        /// <param name="width">表示サンプル数</param>
        /// <returns>トリガ位置までのサンプル数</returns>
        private int GetTrgOffset(int width)
        {
            double val = 0.0f;
            // WAVE_TrgPosition sets where the trigger sits across the window.
            int position = Settings.Default.WAVE_TrgPosition;

            // For any position, the fraction is (8 + position) / 16. So -8 gives 0, 0 gives half
            // and 8 gives the full width; a value below -8 would give a negative offset.
            if (position <= 0)
            {
                val = (8 + position) / 16.0f;
            }
            else
            {
                val = (8 + position) / 16.0f;
            }
            // The cast truncates toward zero. For example, width 400 and position -4 give 4/16 of
            // 400, which is 100 samples.
            return (int)(width * val);
        }
        
        /// <summary>
        /// 波形画面の再描画
        /// </summary>
        private void ReDrawWave()
        {
            // DisableDraw is cleared first. Control.Refresh then invalidates picWave and repaints
            // it at once.
            DisableDraw = false;
            picWave.Refresh();
        }

        /// <summary>
        /// picWaveクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void picWave_Click(object sender, EventArgs e)
        {
            // A click on the wave moves keyboard focus to pnlBase.
            pnlBase.Focus();
        }

        /// <summary>
        /// 波形画面のリサイズイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void pnlWave_Resize(object sender, EventArgs e)
        {
            // In hold state the hold view is refreshed before the new sizes are applied.
            if (IsHold)
            {
                UpdateHoldView(true);
            }

            // Stops when the panel is too narrow for the offsets. This keeps the track bars from
            // receiving a non-positive range.
            if ((pnlWave.Width - WaveStartOffset - WAVE_OFFSET_MIN) <= 0)
            {
                return;
            }

            // Both time-measure track bars get the plot width times TRACK_SCALE as their maximum.
            // Ranges are set before UpdateTrackChageValue so the values are recomputed against the
            // new limits.
            trackTimeMeas1.Maximum = (int)(pnlWave.Width - WaveStartOffset - WaveEndOffset) * TRACK_SCALE;
            trackTimeMeas1.Minimum = 0;
            trackTimeMeas2.Maximum = trackTimeMeas1.Maximum;
            trackTimeMeas2.Minimum = trackTimeMeas1.Minimum;
            UpdateTrackChageValue();
            ReDrawWave(); 
        }

        /// <summary>
        /// picWaveのリサイズイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void picWave_Resize(object sender, EventArgs e)
        {
            // Skipped when no previous height is stored (0), which also avoids division by zero,
            // or when picWave has no height.
            if (BackupPicWaveHeight != 0 &&
                picWave.Height >= 1)
            {
                float bk = BackupPicWaveHeight;
                float wv = picWave.Height;

                // Each channel's vertical offset is scaled by new height over old height, so
                // traces keep their relative place. For example, a Pos of 40 with old height 400
                // and new height 300 becomes 30.
                AngVelX_Pos = Settings.Default.WAVE_AngVelX_Pos / bk * wv;
                AngVelY_Pos = Settings.Default.WAVE_AngVelY_Pos / bk * wv;
                AngVelZ_Pos = Settings.Default.WAVE_AngVelZ_Pos / bk * wv;
                AcceleX_Pos = Settings.Default.WAVE_AcceleX_Pos / bk * wv;
                AcceleY_Pos = Settings.Default.WAVE_AcceleY_Pos / bk * wv;
                AcceleZ_Pos = Settings.Default.WAVE_AcceleZ_Pos / bk * wv;
                Rool_Pos = Settings.Default.WAVE_Rool_Pos / bk * wv;
                Pitch_Pos = Settings.Default.WAVE_Pitch_Pos / bk * wv;
                Azimuth_Pos = Settings.Default.WAVE_Azimuth_Pos / bk * wv;
                // The scaled offsets and the new height are written back to Settings. The next
                // resize then scales from the current height, not the original one.
                Settings.Default.WAVE_AngVelX_Pos = AngVelX_Pos;
                Settings.Default.WAVE_AngVelY_Pos = AngVelY_Pos;
                Settings.Default.WAVE_AngVelZ_Pos = AngVelZ_Pos;
                Settings.Default.WAVE_AcceleX_Pos = AcceleX_Pos;
                Settings.Default.WAVE_AcceleY_Pos = AcceleY_Pos;
                Settings.Default.WAVE_AcceleZ_Pos = AcceleZ_Pos;
                Settings.Default.WAVE_Rool_Pos = Rool_Pos;
                Settings.Default.WAVE_Pitch_Pos = Pitch_Pos;
                Settings.Default.WAVE_Azimuth_Pos = Azimuth_Pos;
                BackupPicWaveHeight = picWave.Height;
                Settings.Default.WAVE_BackupHeight = BackupPicWaveHeight;
            }
        }

        /// <summary>
        /// フォーカスを受け取るイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void pnlSetting_Click(object sender, EventArgs e)
        {
            ((Panel)sender).Focus();
        }

        /// <summary>
        /// マウスが波形画面から離れたときに起動
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void picWave_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the wave area ends any quick-monitor highlight and hides the readout.
            CancelQuickMonitor();
        }

        /// <summary>
        /// マウスが動いたときに起動
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void picWave_MouseMove(object sender, MouseEventArgs e)
        {
            // Any exception in this handler is reported through the common error message instead
            // of escaping the UI event.
            try
            {
                // Preview mode (neither hold nor trigger) still highlights a hovered trace but
                // shows no marker or readout.
                bool previewMode = false;
                // プレビュー可能
                if (!IsHold && !IsTrg)
                {
                    previewMode = true;
                }

                MousePointNew.X = e.X;
                MousePointNew.Y = e.Y;

                // Repeated events at the same pixel are ignored.
                if (old_mouse_x == e.X && old_mouse_y == e.Y)
                {
                    return;
                }
                else
                {
                    // When an offset drag is in progress, it consumes the move. The position is
                    // still recorded, so the next event compares against it.
                    if (CheckWaveOffsetMove())
                    {
                        old_mouse_x = e.X;
                        old_mouse_y = e.Y;
                        return;
                    }

                    old_mouse_x = e.X;
                    old_mouse_y = e.Y;

                }

                // A true result means the move was handled as a trace grab, and no further
                // hit-testing is done.
                if (CheckWaveItemCatch())
                {
                    return;
                }

                int NewPointer = 0;        // 波形位置
                int NewPos = 0;            // 波形位置

                if (MouseDownFlag)         //マウス押下時、波形移動
                {
                    // Drag panning: the new scrollbar value is the value at mouse-down minus the
                    // mouse's X movement. For example, BK_Hscl2 500, mouse-down at X 300 and now X
                    // 320 give 480. A value is applied only when strictly between 0 and Maximum.
                    NewPointer = -(MousePointNew.X - MousePointNow.X);
                    NewPos = BK_Hscl2 + NewPointer;
                    if (NewPos > 0 && NewPos < hSclWave.Maximum)
                    {
                        hSclWave.Value = NewPos;
                    }

                    // The wave is repainted at once except during live trigger acquisition.
                    if (!IsTrg || IsHold)
                    {
                        ReDrawWave();
                    }
                    return;
                }
                int log_top;                // ログ開始位置               
                int log_sample_index;       // ログサンプリング位置

                // トリガ機能動作中
                if (IsTrg && !IsHold)
                {
                    // Uses the same window start as DrawWaveOscillo's trigger branch, so the mouse
                    // X maps onto the drawn samples.
                    int waveAllRange = (int)((picWave.Width - WaveStartOffset - WaveEndOffset) / X_Div);
                    int sampCount = GetTrgOffset(waveAllRange);
                    if ((TrgPtr2 - sampCount) < 0)
                    {
                        log_top = LogWork.LogLength + TrgPtr2 - sampCount;           // 測定開始位置(トリガかかった位置)
                    }
                    else
                    {
                        log_top = TrgPtr2 - sampCount;                          // 測定開始位置(トリガかかった位置)
                    }
                    // Sample index = window start + pixels from the plot's left edge / X_Div - 1,
                    // wrapped once each way. For example, LogLength 1000, start 950, 100 pixels in
                    // and X_Div 1 give 1049, which wraps to 49.
                    log_sample_index = log_top + (int)((MousePointNew.X - WaveStartOffset) / X_Div) - 1;
                    if (log_sample_index >= LogWork.LogLength)
                    {
                        log_sample_index -= LogWork.LogLength;
                    }
                    if (log_sample_index < 0)
                    {
                        log_sample_index = LogWork.LogLength + log_sample_index;
                    }

                }
                else
                {
                    // Outside live trigger mode the window start comes from the scrollbar, or 0
                    // when it is hidden.
                    log_top = hSclWave.Visible ? (int)(hSclWave.Value / X_Div) : 0;    // 表示スタート位置
                    log_sample_index = log_top + (int)((MousePointNew.X - WaveStartOffset) / X_Div) - 1;
                    if (log_sample_index >= LogWork.LogLength)
                    {
                        log_sample_index -= LogWork.LogLength;
                    }
                    if (log_sample_index < 0)
                    {
                        log_sample_index = LogWork.LogLength + log_sample_index;
                    }
                }

                // A single wrap may leave the index out of range; such moves are ignored.
                if (log_sample_index >= LogWork.LogLength) { return; }

                /*
                 * arrayの数                        
                 * 0:angvelXBase, 1:angvelYBase, 2:angvelZBase, 
                 * 3:acceleXBase, 4acceleYBase, 5:acceleZBase, 
                 * 6:roolBase, 7:pitchBase, 8:azimuthBase　　
                 */
                float TwoTermY = 0;
                float shift_sensor = 0;
                // TwoTermY here is half the height minus 8, with no label offset. shift_sensor is
                // pixels per division.
                TwoTermY = picWave.Height / 2 - 8;
                shift_sensor = TwoTermY / Y_Div;

                // Nine parallel arrays, indexed in the channel order listed in the block comment
                // above.
                float[] Data1 = new float[9];
                float[] OscPos = new float[9];
                bool[] WaveOn = new bool[9];
                float[] PenWidth = new float[9];
                Pen[] NowPen = new Pen[9];

                Data1[0] = (float)LogData[LogWork.ANGVEL_X, log_sample_index];
                Data1[1] = (float)LogData[LogWork.ANGVEL_Y, log_sample_index];
                Data1[2] = (float)LogData[LogWork.ANGVEL_Z, log_sample_index];
                Data1[3] = (float)LogData[LogWork.ACCELE_X, log_sample_index];
                Data1[4] = (float)LogData[LogWork.ACCELE_Y, log_sample_index];
                Data1[5] = (float)LogData[LogWork.ACCELE_Z, log_sample_index];
                Data1[6] = (float)LogData[LogWork.ROOL, log_sample_index];
                Data1[7] = (float)LogData[LogWork.PITCH, log_sample_index];
                Data1[8] = (float)LogData[LogWork.AZIMUTH, log_sample_index];

                // Each channel's Y uses the same scale-and-offset formula as the drawing code.
                OscPos[0] = TwoTermY - Data1[0] * AngVelX_Mul / AngVelX_Div * shift_sensor + AngVelX_Pos;
                OscPos[1] = TwoTermY - Data1[1] * AngVelY_Mul / AngVelY_Div * shift_sensor + AngVelY_Pos;
                OscPos[2] = TwoTermY - Data1[2] * AngVelZ_Mul / AngVelZ_Div * shift_sensor + AngVelZ_Pos;
                OscPos[3] = TwoTermY - Data1[3] * AcceleX_Mul / AcceleX_Div * shift_sensor + AcceleX_Pos;
                OscPos[4] = TwoTermY - Data1[4] * AcceleY_Mul / AcceleY_Div * shift_sensor + AcceleY_Pos;
                OscPos[5] = TwoTermY - Data1[5] * AcceleZ_Mul / AcceleZ_Div * shift_sensor + AcceleZ_Pos;
                OscPos[6] = TwoTermY - Data1[6] * Rool_Mul / Rool_Div * shift_sensor + Rool_Pos;
                OscPos[7] = TwoTermY - Data1[7] * Pitch_Mul / Pitch_Div * shift_sensor + Pitch_Pos;
                OscPos[8] = TwoTermY - Data1[8] * Azimuth_Mul / Azimuth_Div * shift_sensor + Azimuth_Pos;

                WaveOn[0] = Settings.Default.WAVE_AngVelXView;
                WaveOn[1] = Settings.Default.WAVE_AngVelYView;
                WaveOn[2] = Settings.Default.WAVE_AngVelZView;
                WaveOn[3] = Settings.Default.WAVE_AcceleXView;
                WaveOn[4] = Settings.Default.WAVE_AcceleYView;
                WaveOn[5] = Settings.Default.WAVE_AcceleZView;
                WaveOn[6] = Settings.Default.WAVE_RoolView;
                WaveOn[7] = Settings.Default.WAVE_PitchView;
                WaveOn[8] = Settings.Default.WAVE_AzimuthView;

                NowPen[0] = AngVelXPen;
                NowPen[1] = AngVelYPen;
                NowPen[2] = AngVelZPen;
                NowPen[3] = AcceleXPen;
                NowPen[4] = AcceleYPen;
                NowPen[5] = AcceleZPen;
                NowPen[6] = RoolPen;
                NowPen[7] = PitchPen;
                NowPen[8] = AzimuthPen;

                PenWidth[0] = Settings.Default.WAVE_AngVelXLineSize;
                PenWidth[1] = Settings.Default.WAVE_AngVelYLineSize;
                PenWidth[2] = Settings.Default.WAVE_AngVelZLineSize;
                PenWidth[3] = Settings.Default.WAVE_AcceleXLineSize;
                PenWidth[4] = Settings.Default.WAVE_AcceleYLineSize;
                PenWidth[5] = Settings.Default.WAVE_AcceleZLineSize;
                PenWidth[6] = Settings.Default.WAVE_RoolLineSize;
                PenWidth[7] = Settings.Default.WAVE_PitchLineSize;
                PenWidth[8] = Settings.Default.WAVE_AzimuthLineSize;

                for (int i = 0; i < OscPos.Length; i++)
                {
                    // Hit test: the channel's Y lies within WAVE_OFFSET_MIN pixels of the cursor
                    // and the channel is visible. Lower indexes are tested first, and the first
                    // hit ends the handler.
                    if (((OscPos[i] + WAVE_OFFSET_MIN) >= MousePointNew.Y) &&
                        ((OscPos[i] - WAVE_OFFSET_MIN) <= MousePointNew.Y) &&
                        WaveOn[i])
                    {
                        // Once the readout is already showing, a further hit only repaints.
                        if (QuickReadFlag)
                        {
                            ReDrawWave();
                        }
                        else
                        {
                            IsWaveCatch = true;
                            BackupPenIndex = i;
                            BackupPenWidth = PenWidth[i];
                            //Backup
                            BackupPen = NowPen[i];
                            BackupPen.Width = PenWidth[i];
                            NowPen[i].Width = PenWidth[i] * 2;
                            // Bolds the label font of the grabbed channel only.
                            switch (i)
                            {
                                case 0: AngVelXFont = AppFont.ArialBold9; break;
                                case 1: AngVelYFont = AppFont.ArialBold9; break;
                                case 2: AngVelZFont = AppFont.ArialBold9; break;
                                case 3: AcceleXFont = AppFont.ArialBold9; break;
                                case 4: AcceleYFont = AppFont.ArialBold9; break;
                                case 5: AcceleZFont = AppFont.ArialBold9; break;
                                case 6: RoolFont = AppFont.ArialBold9; break;
                                case 7: PitchFont = AppFont.ArialBold9; break;
                                case 8: AzimuthFont = AppFont.ArialBold9; break;
                                default: break;
                            }

                        }

                        if (!previewMode)
                        {
                            // The marker is drawn straight to the screen through CreateGraphics,
                            // so the next Refresh of picWave erases it.
                            Graphics g = picWave.CreateGraphics();
                            Pen p2 = new Pen(Color.FromKnownColor(KnownColor.White), 1.0f);
                            // Inverts the index formula to get the sample's X. The circle's
                            // bounding box is WAVE_OFFSET_MIN square, with its left at x - 5 and
                            // its top at the trace Y - 1.
                            float x = ((log_sample_index - log_top + 1) * X_Div) + WaveStartOffset;
                            g.DrawArc(p2, x - 5, OscPos[i] - 1, WAVE_OFFSET_MIN, WAVE_OFFSET_MIN, 0.0f, 360.0f);
                            p2.Dispose(); g.Dispose();

                            // Whichever trace was hit, the readout lists all nine channel values
                            // of that sample to three decimals.
                            lblQuickView.Text =
                                "Quick Monitor\n" +
                                Resources.Iresx.QMonitor_Angvel_X + Data1[0].ToString("F3") + "[°/s]\n" +
                                Resources.Iresx.QMonitor_Angvel_Y + Data1[1].ToString("F3") + "[°/s]\n" +
                                Resources.Iresx.QMonitor_Angvel_Z + Data1[2].ToString("F3") + "[°/s]\n" +
                                Resources.Iresx.QMonitor_Accele_X + Data1[3].ToString("F3") + "[m/s²]\n" +
                                Resources.Iresx.QMonitor_Accele_Y + Data1[4].ToString("F3") + "[m/s²]\n" +
                                Resources.Iresx.QMonitor_Accele_Z + Data1[5].ToString("F3") + "[m/s²]\n" +
                                Resources.Iresx.QMonitor_Rool + Data1[6].ToString("F3") + "[°]\n" +
                                Resources.Iresx.QMonitor_Pitch + Data1[7].ToString("F3") + "[°]\n" +
                                Resources.Iresx.QMonitor_Azimuth + Data1[8].ToString("F3") + "[°]";

                            // The readout is placed in the panel's bottom-right corner, inset by
                            // TRACK_SCALE pixels.
                            lblQuickView.Location = new Point()
                            {
                                X = pnlWave.Width - lblQuickView.Width - TRACK_SCALE,
                                Y = pnlWave.Height - lblQuickView.Height - TRACK_SCALE
                            };
                            lblQuickView.Visible = true;
                            lblQuickView.Refresh();
                            // Setting this flag makes later hits take the repaint-only branch
                            // until CancelQuickMonitor clears it.
                            QuickReadFlag = true;
                        }
                        picWave.Cursor = System.Windows.Forms.Cursors.Hand;
                        return;
                    }
                }
                // Any move that hits no trace cancels the readout, which repaints the wave, and
                // restores the open-hand cursor.
                CancelQuickMonitor();        // 該当ポイントでない場合、クイック監視を終了 
                picWave.Cursor = HandOpenCursor;
            }
            catch (Exception ex)
            {
                Res.Iresx.CommonCatchErrorMessage(ex);
            }
        }

        /// <summary>
        /// クイック監視中止
        /// </summary>
        private void CancelQuickMonitor()
        {
            // Also clears the offset-move and scale flags, so a move off a trace ends those
            // gestures too.
            QuickReadFlag = false;
            lblQuickView.Visible = false;
            IsWaveCatch = false;
            EnableWaveOffsetMove = false;
            IsWaveScaleUp = false;
            IsWaveScaleDn = false;
            EnableWaveScaleUp = false;
            EnableWaveScaleDn = false;
            // Pen widths and label fonts are restored from Settings and the regular font, undoing
            // the widening and bolding from picWave_MouseMove.
            AngVelXPen.Width = Settings.Default.WAVE_AngVelXLineSize;
            AngVelYPen.Width = Settings.Default.WAVE_AngVelYLineSize;
            AngVelZPen.Width = Settings.Default.WAVE_AngVelZLineSize;
            AcceleXPen.Width = Settings.Default.WAVE_AcceleXLineSize;
            AcceleYPen.Width = Settings.Default.WAVE_AcceleYLineSize;
            AcceleZPen.Width = Settings.Default.WAVE_AcceleZLineSize;
            RoolPen.Width = Settings.Default.WAVE_RoolLineSize;
            PitchPen.Width = Settings.Default.WAVE_PitchLineSize;
            AzimuthPen.Width = Settings.Default.WAVE_AzimuthLineSize;
            AngVelXFont = AppFont.ArialRegular8;
            AngVelYFont = AppFont.ArialRegular8;
            AngVelZFont = AppFont.ArialRegular8;
            AcceleXFont = AppFont.ArialRegular8;
            AcceleYFont = AppFont.ArialRegular8;
            AcceleZFont = AppFont.ArialRegular8;
            RoolFont    = AppFont.ArialRegular8;
            PitchFont   = AppFont.ArialRegular8;
            AzimuthFont = AppFont.ArialRegular8;
            // Repaints so the normal widths and fonts replace the highlight and the marker.
            ReDrawWave();
        }
    }
}
