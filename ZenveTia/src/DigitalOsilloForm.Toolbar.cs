/*
 * Handles the waveform form's toolbar and option-panel events: saving the log or a screenshot,
 * toggling trigger and hold, showing or hiding the side areas, zooming, resetting trace positions,
 * and editing each trace's visibility, line style, colour and scale. A toolbar button's BackColor
 * is its on/off state: SystemColors.Control means off and Color.Gold means on, so code that reads
 * a toggle checks the colour. Most handlers write the choice into Properties.Settings.Default and
 * then call ReDrawWave, which draws from those settings. Entering hold rewrites the circular
 * LogData buffer into time order, and both save and trigger drive hold through
 * tbtnHold.PerformClick, so they pass the HoldEnabled gate.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenveTia
{
    public partial class DigitalOsilloForm : Form
    {
        /// -------------------------------------------------------------------------------------
        ///  保存ボタンの処理
        /// -------------------------------------------------------------------------------------
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or from LogDataSaveFile lands in the catch below,
            // which shows the common file-format error instead of letting it escape the click
            // handler.
            try
            {
                // デフォルトのファイル名を日時で決める
                string dt = DateTime.Now.ToString();        // 現在の日時を文字列にして取得
                // DateTime.Now.ToString() follows the current culture and usually contains ':' in
                // the time and '/' in the date. Neither is allowed in a Windows file name, so both
                // become '_' before the text is used as the default name.
                dt = dt.Replace(":", "_");     
                dt = dt.Replace("/", "_");
                // SaveFileDialog is a shared instance that the image save also configures, so the
                // extension, filter, name and title are set again on every click.
                SaveFileDialog.DefaultExt = "log";                                  // デフォルト拡張子
                SaveFileDialog.Filter = "Wave Log data|*.log";                      // 保存フィルター
                // The file name that is suggested is "LogData " followed by the cleaned timestamp.
                // The same timestamp text, not the path the user picked, is what LogDataSaveFile
                // receives.
                SaveFileDialog.FileName = "LogData " + dt;                     // デフォルトファイル名
                // 保存管理ファイル取得できていれば
                if (FileSaveInitialDirectory == "")
                {
                    // An empty remembered folder means nothing has been saved yet in this session
                    // or settings, so the desktop is offered instead.
                    SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                }
                else
                {
                    // 前回の保存場所を初期設定に使用
                    try
                    {
                        // Falls back to the desktop if assigning the remembered folder throws.
                        SaveFileDialog.InitialDirectory = FileSaveInitialDirectory;
                    }
                    catch
                    {
                        SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                }
                // The title comes from the localized resource class, so it follows the UI
                // language.
                SaveFileDialog.Title = Res.Iresx.DigitalOsilloLogeSaveTitle;
                // 保存確定されたら
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // 保存ディレクトリ取得
                    FileSaveInitialDirectory = System.IO.Path.GetDirectoryName(SaveFileDialog.FileName);
                    // HOLD状態で無ければ
                    if (tbtnHold.BackColor == SystemColors.Control)
                    {
                        // Saving needs the buffer frozen and in time order, so an unheld display
                        // is put into hold first. PerformClick goes through tbtnHold_Click, so
                        // this only takes effect when HoldEnabled is true.
                        tbtnHold.PerformClick();
                    }
                    // Receives the timestamp text built above.
                    LogDataSaveFile(dt);
                }
            }
            catch
            {
                // DataMsg is closed and the cursor restored here, so a failure does not leave a
                // message window or a wait cursor behind.
                DataMsg.Close();
                Cursor = Cursors.Default;
                // The user only sees this generic error; the exception itself is discarded.
                Res.Iresx.CommonFileFormatError();
            }
        }

        /// -------------------------------------------------------------------------------------
        ///  画像保存ボタンの処理
        /// -------------------------------------------------------------------------------------
        private void tbtnImageSave_Click(object sender, EventArgs e)
        {
            // Saves a picture of the whole form, as it looks on screen, in PNG, JPEG or BMP
            // format.
            try
            {
                // ファイルの保存ダイアログの設定
                SaveFileDialog.DefaultExt = "png";                                  // デフォルト拡張子
                // The filter has three entries, and their order has to match the FilterIndex cases
                // in the switch below: 1 is PNG, 2 is JPEG and 3 is BMP.
                SaveFileDialog.Filter = "Png|*.png|Jpeg|*.jpg|Bitmap|*.bmp";        // 保存フィルター
                SaveFileDialog.FileName = "ImageData";                              // デフォルトファイル名
                // Overwritten by the block below in both branches.
                SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                // 保存管理ファイル取得できていれば
                if (ImageSaveInitialDirectory == "")
                {
                    SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                }
                else
                {
                    // 前回の保存場所を初期設定に使用
                    try
                    {
                        // Remembers image saves separately from log saves, so each dialog reopens
                        // in its own last folder.
                        SaveFileDialog.InitialDirectory = ImageSaveInitialDirectory;
                    }
                    catch
                    {
                        SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                }
                // The title comes from the localized resource class.
                SaveFileDialog.Title = Res.Iresx.DigitalOsilloPicSaveTitle;
                // 保存確定されたら
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // 保存ディレクトリ取得
                    ImageSaveInitialDirectory = System.IO.Path.GetDirectoryName(SaveFileDialog.FileName);
                    // カーソルを砂時計アイコンに変更
                    Cursor = Cursors.WaitCursor;
                    // 画面全体を画像（Bitmap）として描画
                    Bitmap bmp = new Bitmap(Width, Height);
                    // DrawToBitmap renders the form and its child controls into the bitmap, so the
                    // image includes the toolbar and panels, not only the plot.
                    DrawToBitmap(bmp, new Rectangle(0, 0, Width, Height));
                    // セーブ中のダイアログを表示
                    SaveMsg = new SaveProgressDialog();
                    // The progress dialog is created, run and closed before the bitmap is written,
                    // so it does not cover the saving step.
                    SaveMsg.StartImageSave(Location, Size, 1);
                    SaveMsg.Close();
                    // 指定ファイルに保存
                    switch (SaveFileDialog.FilterIndex)
                    {
                        // FilterIndex is 1-based. The image format follows the filter the user
                        // chose, not the extension typed in the name, so "a.png" saved with the
                        // Jpeg filter gets JPEG data.
                        case 1:
                            bmp.Save(SaveFileDialog.FileName, ImageFormat.Png);
                            break;
                        case 2:
                            bmp.Save(SaveFileDialog.FileName, ImageFormat.Jpeg);
                            break;
                        case 3:
                            bmp.Save(SaveFileDialog.FileName, ImageFormat.Bmp);
                            break;
                    }
                    // リソースの解放
                    bmp.Dispose();
                    // カーソルを元に戻す
                    Cursor = Cursors.Default;
                }
            }
            catch
            {
                // Any failure while drawing or writing shows the common file-format error and
                // restores the normal cursor.
                Res.Iresx.CommonFileFormatError();         //保存ファイルのフォーマットエラー
                Cursor = Cursors.Default;
            }
        }

        /// -------------------------------------------------------------------------------------
        ///  トリガーボタンの処理
        /// -------------------------------------------------------------------------------------
        private void tbtnTrigger_Click(object sender, EventArgs e)
        {
            // 時間関連の設定が変更された場合のみの処理（表示項目やバックグラウンド色ではない）
            if (BackupLogLength != LogWork.LogLength)
            {
                // ログ表示範囲（時間）を変更
                LogTimeValueChanged(BackupLogLength * LogWork.LogPeriod);
            }
            // DisableDraw is set for the whole toggle and cleared at the end, so drawing code that
            // checks it skips frames while the trigger fields change.
            DisableDraw = true;
            // Clears PosSettingTime on every press, whether the trigger is being turned on or off.
            PosSettingTime = 0;
            // ボタンが押されていないその場合
            if (tbtnTrigger.BackColor == SystemColors.Control)
            {
                // Gold marks the trigger as on. The next click checks this colour to choose the
                // off branch.
                tbtnTrigger.BackColor = Color.Gold;
                // Keeps the option-panel check box in step with the toolbar button.
                chkTrg.Checked = true;
                // ホールド中なら解除
                if (IsHold == true)
                {
                    // Turning on the trigger releases an active hold first. This runs through
                    // tbtnHold_Click, so it is skipped while HoldEnabled is false.
                    tbtnHold.PerformClick();
                }
                // トリガー有効に設定
                Properties.Settings.Default.WAVE_TrgEnable = true;
                // UserControlのデータを更新
                IsTrg = true;
                // 全体再描画
                ReDrawWave();
            }
            // もう一度押された場合
            else
            {
                // 背景色を戻す
                tbtnTrigger.BackColor = SystemColors.Control;
                // オプション画面の該当項目のチェックをはずす
                chkTrg.Checked = false;
                // UserControlのデータを更新
                Properties.Settings.Default.WAVE_TrgEnable = false;
                // With IsTrg false, UpdateHoldView always lets the scroll bar be used.
                IsTrg = false;
            }
            // トリガ関連のデータをクリア
            TrgPtr1 = -1;
            // TrgPtr1 = -1 and TrgPtr2 = 0 are the trigger search state that both branches start
            // from again.
            TrgPtr2 = 0;
            // Drawing is allowed again only after all trigger fields have been reset.
            DisableDraw = false;
        }

        /// -------------------------------------------------------------------------------------
        ///  ホールドボタンの処理
        /// -------------------------------------------------------------------------------------
        private void tbtnHold_Click(object sender, EventArgs e)
        {
            // While HoldEnabled is false, button clicks and PerformClick calls from the save and
            // trigger handlers do nothing. Calling HoldEvent directly skips this check.
            if (HoldEnabled == false)
            {
                return;
            }
            // HoldEvent does the actual toggle.
            HoldEvent();
        }

        /// <summary>
        /// Toggles hold. Entering hold rewrites LogData, a circular buffer with one row per
        /// monitored signal, into chronological order and fixes the visible range. Leaving hold
        /// resets LogPtr to 0 and clears the trigger state, so capturing starts again. If the log
        /// length was changed while running, the saved length is applied again first, as time =
        /// BackupLogLength × LogPeriod.
        /// </summary>
        private void HoldEvent()
        {
            // 時間関連の設定が変更された場合のみの処理（表示項目やバックグラウンド色ではない）
            if (BackupLogLength != LogWork.LogLength)
            {
                // ログ表示範囲（時間）を変更
                LogTimeValueChanged(BackupLogLength * LogWork.LogPeriod);
            }
            // ホールド中でないなら
            if (tbtnHold.BackColor == SystemColors.Control)
            {
                // Gold marks the hold as on. The button now shows the play icon, because the next
                // click resumes capturing.
                tbtnHold.BackColor = Color.Gold;
                tbtnHold.Image = Properties.Resources.PlayHS;
                // Split log saving is unavailable while held and is enabled again on release.
                tbtnSplitLogSave.Enabled = false;
                // ホールド状態に更新
                IsHold = true;

                // A separate buffer is needed because rotating LogData in place would overwrite
                // samples before they are read.
                double[,] logtemp = new double[LogWork.MonNum, LogWork.LogLength];
                // トリガー有効なら
                if (IsTrg)
                {

                    // c is how many samples fit across the plot's drawing width, truncated to an
                    // int. For example, (820 - 60 - 40) / 2 gives 360.
                    int c = (int)((picWave.Width - WaveStartOffset - WaveEndOffset) / X_Div);
                    // pwi is c minus the count GetTrgOffset returns for this width.
                    int pwi = c - GetTrgOffset(c);  // 前の値
                    // ptr is where the rearranged buffer starts. It is one sample past TrgPtr2 +
                    // pwi, wrapped once into 0..LogLength-1. With LogLength 10, TrgPtr2 7 and pwi
                    // 5, 7 + 5 + 1 = 13 wraps to 3.
                    int ptr = TrgPtr2 + pwi + 1;
                    if(ptr >= LogWork.LogLength)
                    {
                        ptr -= LogWork.LogLength;
                    }
                    // r is the forward distance from ptr to LogPtr around the ring, (LogPtr - ptr)
                    // mod LogLength. With ptr 3 and LogPtr 6, r = 3. With ptr 8 and LogPtr 2, r =
                    // 2 + 10 - 8 = 4.
                    int r = LogPtr;
                    if (r < ptr)
                    {
                        r += LogWork.LogLength;
                    }
                    r -= ptr;
                    // Every source index n lands at j = (n - ptr) mod LogLength. So TrgPtr2 lands
                    // at LogLength - pwi - 1, and TrgPtr3 records that index. In the example
                    // above, 10 - 5 - 1 = 4, so old sample 7 sits at index 4.
                    TrgPtr3 = LogWork.LogLength - pwi - 1;
                    // ログ(GYRO_X、GYRO_Y、GYRO_Z、ACCEL_X、ACCEL_Y、ACCEL_Z、TEMP)のループ
                    for (int i = 0; i < LogWork.MonNum; i++)
                    {
                        // データ数分のループ
                        int j = 0;
                        // Walks LogLength samples forward from ptr and wraps n back to 0 at the
                        // end. This copies each ring slot exactly once.
                        for (int n = ptr; j < LogWork.LogLength; n++)
                        {
                            if (n >= LogWork.LogLength)
                            {
                                n = 0;
                            }
                            logtemp[i, j] = LogData[i, n];
                            // The first r + 1 outputs, which come from ring slots ptr up to and
                            // including LogPtr, are replaced with 0.0. In the example, indexes 0
                            // to 3 become zero and indexes 4 to 9 hold old samples 7, 8, 9, 0, 1
                            // and 2.
                            if (j <= r)
                            {
                                logtemp[i, j] = 0.0;
                            }
                            j++;
                        }
                    }
                    // 最後にまとめてCloneしてバックアップする（処理速度アップ）
                    for (int i = 0; i < LogWork.MonNum; i++)
                    {
                        // Copies the rearranged data back, so LogData is now in time order.
                        for (int j = 0; j < LogWork.LogLength; j++)
                        {
                            LogData[i, j] = logtemp[i, j];
                        }
                    }
                }
                else
                {
                    // ログ(GYRO_X、GYRO_Y、GYRO_Z、ACCEL_X、ACCEL_Y、ACCEL_Z、TEMP)のループ
                    for (int i = 0; i < LogWork.MonNum; i++)
                    {
                        // データ数分のループ
                        int j = 0;
                        // Without a trigger, the copy starts at LogPtr, so logtemp[j] =
                        // LogData[(LogPtr + j) mod LogLength]. With LogLength 5 and LogPtr 3, the
                        // order read is 3, 4, 0, 1, 2.
                        for (int n = LogPtr; j < LogWork.LogLength; n++)
                        {
                            if (n >= LogWork.LogLength)
                            {
                                n = 0;
                            }
                            logtemp[i, j] = LogData[i, n];
                            j++;
                        }
                    }
                    // 最後にまとめてCloneしてバックアップする（処理速度アップ）
                    for (int i = 0; i < LogWork.MonNum; i++)
                    {
                        // Copied back only after the whole rotation is finished, for the same
                        // reason as in the trigger branch.
                        for (int j = 0; j < LogWork.LogLength; j++)
                        {
                            LogData[i, j] = logtemp[i, j];
                        }
                    }
                }
                // ホールド時の表示範囲更新
                UpdateHoldView(false);
                // 再描画処理
                ReDrawWave();
            }
            // ホールド中なら
            else
            {
                // Drawing is suspended while the buffer pointers and trigger buffers are reset,
                // and allowed again afterwards.
                DisableDraw = true;
                // Releasing a hold also clears bAutoStop.
                bAutoStop = false;
                // データ再取り込み対応（新しいものから取込む）
                LogPtr = 0;
                // ボタンの色を普通に変更
                tbtnHold.BackColor = SystemColors.Control;
                // Shows the pause icon again, because the next click will hold.
                tbtnHold.Image = Properties.Resources.PauseHS;
                // Split log saving is available again now that capturing resumes.
                tbtnSplitLogSave.Enabled = true;
                // ボタンの色を普通に変更
                tbtnHold.BackColor = SystemColors.Control;
                // トリガ関連のデータをクリア
                TrgPtrClear();
                // Both trigger pointers and trigger buffers are cleared, because the held
                // rearrangement no longer matches the live ring.
                TrgBufClear();
                // Drawing is allowed again before IsHold is cleared and the scroll bar is disabled
                // below.
                DisableDraw = false;
                // ホールド状態に更新
                IsHold = false;
                // ホールド解除でスクロールバー消去
                hSclWave.Enabled = false;
                // 再描画
                ReDrawWave();
            }
        }

        // ホールド時の表示範囲計算
        private void UpdateHoldView(bool scl_lock)
        {
            // 表示wハイン（オフセット加味）
            float WaveW = 0;
            // WaveW is the width the left and right side areas take up, which the plot cannot use.
            WaveW += WaveStartOffset;
            WaveW += WaveEndOffset;

            // データ数が表示範囲より多いなら
            if (LogWork.LogLength * X_Div + WaveW > pnlWave.Width)
            {
                // The scroll bar's range and position before resizing are read here, as floats, so
                // the zoom branch can keep the same relative position.
                float old_max = hSclWave.Maximum;
                float old_pos = hSclWave.Value;

                // Scrolling is needed only when the full log, at X_Div pixels per sample plus the
                // side areas, is wider than pnlWave.
                hSclWave.Visible = true;
                // The maximum is the data width that does not fit. For example, 1000 samples × 2
                // px = 2000, minus (800 - 100) visible pixels, gives 1300.
                hSclWave.Maximum = (int)((LogWork.LogLength * X_Div) - (picWave.Width - WaveW));
                // トリガーで有効かつ、ホールド中ならスクロールバーを活かす
                if (IsTrg)
                {
                    // With the trigger on, the scroll bar can be used only while held. Without the
                    // trigger it is always enabled.
                    if (IsHold)
                    {
                        hSclWave.Enabled = true;
                    }
                    else
                    {
                        hSclWave.Enabled = false;
                    }
                }
                else
                {
                    hSclWave.Enabled = true;
                }
                // ズームイン・アウトなら
                if (scl_lock)
                {
                    // Scales the old position to the new range and clamps it to 0..Maximum. For
                    // example, position 650 of 1300 becomes 1300 when the maximum grows to 2600.
                    float new_max = hSclWave.Maximum;
                    int pos = (int)((old_pos * new_max) / old_max);
                    if (pos <= 0)
                    {
                        pos = 0;
                    }
                    if (pos >= hSclWave.Maximum)
                    {
                        pos = hSclWave.Maximum;
                    }
                    hSclWave.Value = pos;
                }
                // ズーム以外なら最大値を表示
                else
                {
                    // Outside zooming, the view jumps to Maximum, which is the end of the
                    // time-ordered data.
                    hSclWave.Value = hSclWave.Maximum;
                }
            }
            // 全データが表示範囲に収まるならスクロールバーを隠し、先頭から描画
            else
            {
                // If all the data fits, no scroll bar is shown.
                hSclWave.Visible = false;
            }
        }

        // X軸表示エリアのON/OFFボタンのクリック
        private void tbtnItemY_L_Click(object sender, EventArgs e)
        {
            // 背景色が普通なら
            if (tbtnItemY_L.BackColor == SystemColors.Control)
            {
                // Showing the left area widens WaveStartOffset and shows the time labels and the
                // cursor move buttons. Hiding it sets the offset back to WAVE_OFFSET_MIN and hides
                // them.
                WaveStartOffset = WAVE_START_OFFSET;
                lblT1.Visible = true;
                lblT2.Visible = true;
                btnGoFast1.Visible = true;
                btnGoFast2.Visible = true;
                btnGoMeas1.Visible = true;
                btnGoMeas2.Visible = true;
                btnBackFast1.Visible = true;
                btnBackFast2.Visible = true;
                btnBackMeas1.Visible = true;
                btnBackMeas2.Visible = true;
                // The setting is saved so the choice is kept.
                Properties.Settings.Default.WAVE_ItemY_L_View = true;
                tbtnItemY_L.BackColor = Color.Gold;
            }
            else
            {
                WaveStartOffset = WAVE_OFFSET_MIN;
                lblT1.Visible = false;
                lblT2.Visible = false;
                btnGoFast1.Visible = false;
                btnGoFast2.Visible = false;
                btnGoMeas1.Visible = false;
                btnGoMeas2.Visible = false;
                btnBackFast1.Visible = false;
                btnBackFast2.Visible = false;
                btnBackMeas1.Visible = false;
                btnBackMeas2.Visible = false;
                Properties.Settings.Default.WAVE_ItemY_L_View = false;
                tbtnItemY_L.BackColor = SystemColors.Control;
            }

            // lblTimeMeas2 always follows the time-measure setting, whichever way the left area
            // was toggled.
            if (Properties.Settings.Default.WAVE_TimeMeasView)
            {
                lblTimeMeas2.Visible = true;
            }
            else
            {
                lblTimeMeas2.Visible = false;
            }
            // The layout is recalculated with the new offset before redrawing, so the plot uses
            // the new drawing width.
            pnlWave_Resize(null, null);
            // 再描画
            ReDrawWave();
        }

        // Y軸表示エリアのON/OFFボタンのクリック
        private void tbtnItemY_R_Click(object sender, EventArgs e)
        {
            // 背景色が普通なら
            if (tbtnItemY_R.BackColor == SystemColors.Control)
            {
                // The right area works like the left one, but through WaveEndOffset and the two
                // track panels.
                WaveEndOffset = WAVE_END_OFFSET;
                pnlTrackLeft1.Visible = true;
                pnlTrackLeft2.Visible = true;
                Properties.Settings.Default.WAVE_ItemY_R_View = true;
                tbtnItemY_R.BackColor = Color.Gold;
            }
            else
            {
                WaveEndOffset = WAVE_OFFSET_MIN;
                pnlTrackLeft1.Visible = false;
                pnlTrackLeft2.Visible = false;
                Properties.Settings.Default.WAVE_ItemY_R_View = false;
                tbtnItemY_R.BackColor = SystemColors.Control;
            }
            // The layout is recalculated for the new end offset before redrawing.
            pnlWave_Resize(null, null);
            // 再描画
            ReDrawWave();
        }

        // 表示設定エリアのON/OFFボタンのクリック
        private void tbtnViewSetting_Click(object sender, EventArgs e)
        {
            // 背景色が普通なら
            if (tbtnViewSetting.BackColor == SystemColors.Control)
            {
                // Shows or hides the colour settings panel together with its splitter.
                pnlColorSettingBase.Visible = true;
                splColorSetting.Visible = true;
                tbtnViewSetting.BackColor = Color.Gold;
                Properties.Settings.Default.WAVE_ViewSetting_View = true;
            }
            else
            {
                pnlColorSettingBase.Visible = false;
                splColorSetting.Visible = false;
                tbtnViewSetting.BackColor = SystemColors.Control;
                Properties.Settings.Default.WAVE_ViewSetting_View = false;
            }
            // The plot area changes size when the settings panel is shown or hidden, so the layout
            // is recalculated first.
            pnlWave_Resize(null, null);
            // 再描画
            ReDrawWave();
        }

        // ズーム・建蔽ボタンのクリック
        private void ubtnZoom_Click(object sender, EventArgs e)
        {
            // The sender has to be a ToolStripButton. The button's Name selects the axis and
            // direction, and any other name does nothing.
            ToolStripButton btn = (ToolStripButton)sender;
            // Each click starts ZoomWaitCnt again from 0.
            ZoomWaitCnt = 0;
            // X軸表示
            switch (btn.Name)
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

        // ズーム・建蔽ボタンのマウスアップ
        private void ubtnZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Assumes MouseDown has already set btnZoomOn. Releasing the button stops TimerWave,
            // sets its interval back to 100 ms and allows time-measure drawing again.
            ZoomWaitCnt = 0;
            btnZoomOn.BackColor = SystemColors.Control;
            TimerWave.Enabled = false;
            TimerWave.Interval = 100;
            DisableTimeMeasDraw = false;
        }

        // ズーム・建蔽ボタンのマウスダウン
        private void ubtnZoom_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed button is kept in btnZoomOn, so MouseUp can clear its highlight.
            // TimerWave runs at 100 ms and time-measure drawing is suspended while the button is
            // held.
            btnZoomOn = (ToolStripButton)sender;
            btnZoomOn.BackColor = Color.Gold;
            TimerWave.Enabled = true;
            TimerWave.Interval = 100;
            DisableTimeMeasDraw = true;
        }

        // 視点リセットの処理
        private void tbtnViewReset_Click(object sender, EventArgs e)
        {
            // Puts the traces back at fixed vertical positions, spaced 10 units apart from -50 to
            // 30, with Rool at WAVE_OFFSET_MIN.
            AngVelX_Pos = -50f;
            AngVelY_Pos = -40f;
            AngVelZ_Pos = -30f;
            AcceleX_Pos = -20f;
            AcceleY_Pos = -10f;
            AcceleZ_Pos = 0f;
            Rool_Pos = WAVE_OFFSET_MIN;
            Pitch_Pos = 20f;
            Azimuth_Pos = 30f;
            // The positions are saved to settings so the reset is kept.
            Properties.Settings.Default.WAVE_AngVelZ_Pos = AngVelZ_Pos;
            Properties.Settings.Default.WAVE_AngVelX_Pos = AngVelX_Pos;
            Properties.Settings.Default.WAVE_AngVelY_Pos = AngVelY_Pos;
            Properties.Settings.Default.WAVE_AcceleX_Pos = AcceleX_Pos;
            Properties.Settings.Default.WAVE_AcceleY_Pos = AcceleY_Pos;
            Properties.Settings.Default.WAVE_AcceleZ_Pos = AcceleZ_Pos;
            Properties.Settings.Default.WAVE_Rool_Pos = Rool_Pos;
            Properties.Settings.Default.WAVE_Pitch_Pos = Pitch_Pos;
            Properties.Settings.Default.WAVE_Azimuth_Pos = Azimuth_Pos;
            ReDrawWave();
        }

        // 線の表示ON/OFFチェックボックス
        private void LineView_CheckedChanged(object sender, EventArgs e)
        {
            // Each check box's Tag names its trace, and a null Tag would throw here. Every change
            // is saved to settings before the redraw.
            CheckBox cb = (CheckBox)sender;
            switch (cb.Tag.ToString())
            {
                case ANGVEL_X_TAG:
                    Properties.Settings.Default.WAVE_AngVelXView = cb.Checked;
                    break;
                case ANGVEL_Y_TAG:
                    Properties.Settings.Default.WAVE_AngVelYView = cb.Checked;
                    break;
                case ANGVEL_Z_TAG:
                    Properties.Settings.Default.WAVE_AngVelZView = cb.Checked;
                    break;
                case ACCELE_X_TAG:
                    Properties.Settings.Default.WAVE_AcceleXView = cb.Checked;
                    break;
                case ACCELE_Y_TAG:
                    Properties.Settings.Default.WAVE_AcceleYView = cb.Checked;
                    break;
                case ACCELE_Z_TAG:
                    Properties.Settings.Default.WAVE_AcceleZView = cb.Checked;
                    break;
                case ROOL_TAG:
                    Properties.Settings.Default.WAVE_RoolView = cb.Checked;
                    break;
                case PITCH_TAG:
                    Properties.Settings.Default.WAVE_PitchView = cb.Checked;
                    break;
                case AZIMUTH_TAG:
                    Properties.Settings.Default.WAVE_AzimuthView = cb.Checked;
                    break;
                case "SCALE":
                    Properties.Settings.Default.WAVE_TimeScaleView = cb.Checked;
                    break;
                // The time-measure box also shows or hides its two panels and its label right
                // away.
                case "MEAS":
                    Properties.Settings.Default.WAVE_TimeMeasView = cb.Checked;
                    if (cb.Checked == true)
                    {
                        pnlTimeMeas1.Visible = true;
                        pnlTimeMeas2.Visible = true;
                        lblTimeMeas2.Visible = true;
                    }
                    else
                    {
                        pnlTimeMeas1.Visible = false;
                        pnlTimeMeas2.Visible = false;
                        lblTimeMeas2.Visible = false;
                    }
                    break;
                // "TRG" only triggers a redraw; the trigger setting itself is changed by
                // tbtnTrigger_Click.
                case "TRG":
                    break;
            }
            ReDrawWave();
        }

        // 線種ダイアログ呼び出し
        private void LineType_Click(object sender, EventArgs e)
        {
            // LineDlg is one shared dialog. Each case loads that trace's title and current size
            // and type, and writes them back only if the user clicks OK.
            Button btn = (Button)sender;
            switch (btn.Tag.ToString())
            {
                case ANGVEL_X_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAngVelX;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AngVelXLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AngVelXLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AngVelXLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AngVelXLineType = LineDlg.LineType;
                    }
                    break;
                case ANGVEL_Y_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAngVelY;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AngVelYLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AngVelYLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AngVelYLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AngVelYLineType = LineDlg.LineType;
                    }
                    break;
                case ANGVEL_Z_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAngVelZ;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AngVelZLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AngVelZLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AngVelZLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AngVelZLineType = LineDlg.LineType;
                    }
                    break;
                case ACCELE_X_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAcceleX;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AcceleXLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AcceleXLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AcceleXLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AcceleXLineType = LineDlg.LineType;
                    }
                    break;
                case ACCELE_Y_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAcceleY;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AcceleYLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AcceleYLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AcceleYLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AcceleYLineType = LineDlg.LineType;
                    }
                    break;
                case ACCELE_Z_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAcceleZ;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AcceleZLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AcceleZLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AcceleZLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AcceleZLineType = LineDlg.LineType;
                    }
                    break;
                case ROOL_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleRool;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_RoolLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_RoolLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_RoolLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_RoolLineType = LineDlg.LineType;
                    }
                    break;
                case PITCH_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitlePitch;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_PitchLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_PitchLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_PitchLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_PitchLineType = LineDlg.LineType;
                    }
                    break;
                case AZIMUTH_TAG:
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleAzimuth;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_AzimuthLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_AzimuthLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_AzimuthLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_AzimuthLineType = LineDlg.LineType;
                    }
                    break;
                case "SCALE":
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleScale;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_TimeScaleLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_TimeScaleLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_TimeScaleLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_TimeScaleLineType = LineDlg.LineType;
                    }
                    break;
                case "MEAS":
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleMeas;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_TimeMeasLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_TimeMeasLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_TimeMeasLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_TimeMeasLineType = LineDlg.LineType;
                    }
                    break;
                case "TRG":
                    LineDlg.Title = Res.Iresx.DigitalOsilloLineDialogTitleTrg;
                    LineDlg.LineSize = Properties.Settings.Default.WAVE_TrgLineSize;
                    LineDlg.LineType = Properties.Settings.Default.WAVE_TrgLineType;
                    if (LineDlg.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.WAVE_TrgLineSize = LineDlg.LineSize;
                        Properties.Settings.Default.WAVE_TrgLineType = LineDlg.LineType;
                    }
                    break;
            }
            // InitPen rebuilds the pens from the settings. It runs and the plot is redrawn even
            // when the dialog is cancelled.
            InitPen();
            ReDrawWave();
        }

        // 線色ダイアログ呼び出し
        private void LineColor_Click(object sender, EventArgs e)
        {
            // The colour dialog opens before the Tag is checked. The colour is saved only on OK,
            // and a Tag with no case here, such as "COND", changes nothing.
            Button btn = (Button)sender;
            if (ColorDialogWave.ShowDialog() == DialogResult.OK)
            {
                switch (btn.Tag.ToString())
                {
                    case ANGVEL_X_TAG:
                        Properties.Settings.Default.WAVE_AngVelXColor = ColorDialogWave.Color;
                        break;
                    case ANGVEL_Y_TAG:
                        Properties.Settings.Default.WAVE_AngVelYColor = ColorDialogWave.Color;
                        break;
                    case ANGVEL_Z_TAG:
                        Properties.Settings.Default.WAVE_AngVelZColor = ColorDialogWave.Color;
                        break;
                    case ACCELE_X_TAG:
                        Properties.Settings.Default.WAVE_AcceleXColor = ColorDialogWave.Color;
                        break;
                    case ACCELE_Y_TAG:
                        Properties.Settings.Default.WAVE_AcceleYColor = ColorDialogWave.Color;
                        break;
                    case ACCELE_Z_TAG:
                        Properties.Settings.Default.WAVE_AcceleZColor = ColorDialogWave.Color;
                        break;
                    case ROOL_TAG:
                        Properties.Settings.Default.WAVE_RoolColor = ColorDialogWave.Color;
                        break;
                    case PITCH_TAG:
                        Properties.Settings.Default.WAVE_PitchColor = ColorDialogWave.Color;
                        break;
                    case AZIMUTH_TAG:
                        Properties.Settings.Default.WAVE_AzimuthColor = ColorDialogWave.Color;
                        break;
                    case "MEAS":
                        Properties.Settings.Default.WAVE_TimeMeasColor = ColorDialogWave.Color;
                        break;
                    case "SCALE":
                        Properties.Settings.Default.WAVE_TimeScaleColor = ColorDialogWave.Color;
                        break;
                    case "TRG":
                        Properties.Settings.Default.WAVE_TrgColor = ColorDialogWave.Color;
                        break;
                }

            }
            // The pens are rebuilt even when no colour changed.
            InitPen();
            ReDrawWave();
        }

        // ■ラベル←クリック
        private void LineBack_Click(object sender, EventArgs e)
        {
            // Finds the combo box for the Tag. If no case matches, work stays a new empty
            // ComboBox, so the step below has no visible effect.
            Button btn = (Button)sender;
            ComboBox work = new ComboBox();
            switch (btn.Tag.ToString())
            {
                case ANGVEL_X_TAG:
                    work = cmbAngVelX;
                    break;
                case ANGVEL_Y_TAG:
                    work = cmbAngVelY;
                    break;
                case ANGVEL_Z_TAG:
                    work = cmbAngVelZ;
                    break;
                case ACCELE_X_TAG:
                    work = cmbAcceleX;
                    break;
                case ACCELE_Y_TAG:
                    work = cmbAcceleY;
                    break;
                case ACCELE_Z_TAG:
                    work = cmbAcceleZ;
                    break;
                case ROOL_TAG:
                    work = cmbRool;
                    break;
                case PITCH_TAG:
                    work = cmbPitch;
                    break;
                case AZIMUTH_TAG:
                    work = cmbAzimuth;
                    break;
                case "SCALE":
                    work = cmbScale;
                    // The scale index is stored before stepping, so code that runs on the change
                    // can still read the previous value.
                    prevcmbScaleIndex = work.SelectedIndex;
                    break;
                case "TRG":
                    work = cmbTrg;
                    break;
                case "COND":
                    work = cmbTrgCond;
                    break;
            }

            // Steps back one item and wraps to the last one. With 3 items, index 0 becomes 2. An
            // index of -1 also becomes the last item.
            if (work.SelectedIndex > 0)
            {
                work.SelectedIndex--;
            }
            else
            {
                work.SelectedIndex = work.Items.Count - 1;
            }
        }

        // ■ラベル→クリック
        private void LineNext_Click(object sender, EventArgs e)
        {
            // Same lookup as LineBack_Click, but it steps forward.
            Button btn = (Button)sender;
            ComboBox work = new ComboBox();
            switch (btn.Tag.ToString())
            {
                case ANGVEL_X_TAG:
                    work = cmbAngVelX;
                    break;
                case ANGVEL_Y_TAG:
                    work = cmbAngVelY;
                    break;
                case ANGVEL_Z_TAG:
                    work = cmbAngVelZ;
                    break;
                case ACCELE_X_TAG:
                    work = cmbAcceleX;
                    break;
                case ACCELE_Y_TAG:
                    work = cmbAcceleY;
                    break;
                case ACCELE_Z_TAG:
                    work = cmbAcceleZ;
                    break;
                case ROOL_TAG:
                    work = cmbRool;
                    break;
                case PITCH_TAG:
                    work = cmbPitch;
                    break;
                case AZIMUTH_TAG:
                    work = cmbAzimuth;
                    break;
                case "SCALE":
                    work = cmbScale;
                    // The previous scale index is stored before stepping, just as in
                    // LineBack_Click.
                    prevcmbScaleIndex = work.SelectedIndex;
                    break;
                case "TRG":
                    work = cmbTrg;
                    break;
                case "COND":
                    work = cmbTrgCond;
                    break;
            }

            // Steps forward and wraps to 0 after the last item. With 3 items, index 2 becomes 0.
            if (work.SelectedIndex < work.Items.Count - 1)
            {
                work.SelectedIndex++;
            }
            else
            {
                work.SelectedIndex = 0;
            }
        }

        // コンボ項目スケールフォーカス入った時にバックアップ
        private void ComboScale_Enter(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            // The text is stored on focus, so ComboScale_Leave can put it back if the text is not
            // a number.
            ComboScaleBackupText = cb.Text;
        }

        // コンボ項目フォーカス離れた時に数値チェック
        private void ComboScale_Leave(object sender, EventArgs e)
        {
            // Checks the typed scale when focus leaves. Its size must be at least 0.1, and the
            // sign is kept.
            ComboBox tbox = (ComboBox)sender;

            try
            {
                string tag = tbox.Tag.ToString();
                float ftmp = 0;

                // An empty box and the partial inputs "0", "0.", "-", "-0" and "-0." all become
                // "0.1" without being parsed.
                if (tbox.Text == "")
                {
                    tbox.Text = "0.1";
                    return;
                }

                // 0,0.,-,-0,-0.は取りあえず0.1にしちゃう
                if (tbox.Text == "0")
                {
                    tbox.Text = "0.1";
                    return;
                }
                if (tbox.Text == "0.")
                {
                    tbox.Text = "0.1";
                    return;
                }
                if (tbox.Text == "-")
                {
                    tbox.Text = "0.1";
                    return;
                }
                if (tbox.Text == "-0")
                {
                    tbox.Text = "0.1";
                    return;
                }
                if (tbox.Text == "-0.")
                {
                    tbox.Text = "0.1";
                    return;
                }

                // Convert.ToSingle uses the current culture's number format.
                ftmp = Convert.ToSingle(tbox.Text);
                // Positive values below 0.1, and any text that parses to zero such as "0.0", are
                // raised to "0.1". For example, "0.05" becomes "0.1".
                if ((ftmp >= 0) && (ftmp < 0.1))
                {
                    tbox.Text = "0.1";
                }
                // Small negative values are pushed out to "-0.1". For example, "-0.05" becomes
                // "-0.1". Values at 0.1 or above, in either direction, are left alone.
                if ((ftmp < 0) && (ftmp > -0.1))
                {
                    tbox.Text = "-0.1";
                }
            }
            catch
            {
                // If parsing fails, the text saved on focus is put back.
                tbox.Text = ComboScaleBackupText;

            }
        }

    }
}
