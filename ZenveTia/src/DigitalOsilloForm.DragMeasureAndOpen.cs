/*
 * Handles mouse work on the waveform panel picWave, the two time-measurement track bars and the
 * log-file Open button of the oscilloscope form. A click in a side margin is hit-tested by
 * CheckWaveItemCatch, which sets IsWaveCatch, BackupPenIndex and a scale-up, scale-down or offset
 * choice. picWave_MouseDown turns that choice into an Enable flag, and CheckWaveOffsetMove then
 * applies each vertical drag to the chosen channel's position or multiplier and stores it in
 * Settings.Default. The time bars are snapped to X_Div * WAVE_OFFSET_MIN steps, moved by buttons
 * and drawn by TimeMeasDraw, while tbtnOpen_Click parses a text log into LogData.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ZenveTia.Properties;


namespace ZenveTia
{
	/// <summary>
	/// IMUTERM デジタルオシロウィンドウクラス
	/// </summary>
	public partial class DigitalOsilloForm : Form
	{
		#region 各ウエーブパーツのオフセット位置、値移動、スケール処理

		/// <summary>
		/// ウエーブのオフセット位置を移動させる
		/// </summary>
		/// <returns></returns>
		private bool CheckWaveOffsetMove()
		{
			// Offset drag is checked first, so if it and a scale flag are both armed, only the
			// offset changes; returning false tells the caller that no drag mode is active.
			if (EnableWaveOffsetMove)
			{
				// The drag distance is measured from old_mouse_y, which this method reads but
				// never updates.
				int mouseoffset = MousePointNew.Y - old_mouse_y;
				BackupPicWaveHeight = picWave.Height;

				// BackupPenIndex, set by CheckWaveItemCatch, picks the channel in the order
				// AngVelX, AngVelY, AngVelZ, AcceleX, AcceleY, AcceleZ, Rool, Pitch, Azimuth (0 to
				// 8); any other value changes nothing but still redraws and returns true.
				switch (BackupPenIndex)
				{
					case 0:
						// The pixel offset is added directly to the channel's position and
						// mirrored into Settings.Default, so the saved value tracks every drag
						// step.
						AngVelX_Pos += mouseoffset;
						Settings.Default.WAVE_AngVelX_Pos = AngVelX_Pos;
						break;
					case 1:
						AngVelY_Pos += mouseoffset;
						Settings.Default.WAVE_AngVelY_Pos = AngVelY_Pos;
						break;
					case 2:
						AngVelZ_Pos += mouseoffset;
						Settings.Default.WAVE_AngVelZ_Pos = AngVelZ_Pos;
						break;
					case 3:
						AcceleX_Pos += mouseoffset;
						Settings.Default.WAVE_AcceleX_Pos = AcceleX_Pos;
						break;
					case 4:
						AcceleY_Pos += mouseoffset;
						Settings.Default.WAVE_AcceleY_Pos = AcceleY_Pos;
						break;
					case 5:
						AcceleZ_Pos += mouseoffset;
						Settings.Default.WAVE_AcceleZ_Pos = AcceleZ_Pos;
						break;
					case 6:
						Rool_Pos += mouseoffset;
						Settings.Default.WAVE_Rool_Pos = Rool_Pos;
						break;
					case 7:
						Pitch_Pos += mouseoffset;
						Settings.Default.WAVE_Pitch_Pos = Pitch_Pos;
						break;
					case 8:
						Azimuth_Pos += mouseoffset;
						Settings.Default.WAVE_Azimuth_Pos = Azimuth_Pos;
						break;
				}
				// Redraws once after the single channel update so the moved trace shows at once.
				ReDrawWave();
				return true;
			}
			else if (EnableWaveScaleUp || EnableWaveScaleDn)
			{
				// Float is used here so that small drags give fractional scale steps rather than
				// rounding to zero.
				float mouseoffset = MousePointNew.Y - old_mouse_y;
				// Half the panel height maps a drag across one half of the panel to a multiplier
				// change of 1.0.
				float height = picWave.Height / 2.0f;	//中央ライン配置を考慮しての値となっている
				float scale = 0.0f;

				if (EnableWaveScaleUp)
				{
					// Scale-up reverses the sign so dragging upward grows the trace: with a
					// 400-pixel panel (height 200), a 20-pixel upward drag gives offset -20 and
					// scale +0.1, taking 0.5 to 0.6.
					scale = -mouseoffset / height;
				}
				else
				{
					// Scale-down keeps the sign, so a downward drag adds and an upward drag
					// subtracts.
					scale = mouseoffset / height;
				}

				switch (BackupPenIndex)
				{
					case 0:
						AngVelX_Mul += scale;
						// Each multiplier is clamped to the range 0.1 to 1.0 after the step; a
						// drag that would go past a bound just stops at that bound.
						if (AngVelX_Mul >= 1.0f) { AngVelX_Mul = 1.0f; };
						if (AngVelX_Mul <= 0.1f) { AngVelX_Mul = 0.1f; };
						Settings.Default.WAVE_AngVelX_Mul = AngVelX_Mul;
						break;
					case 1:
						AngVelY_Mul += scale;
						if (AngVelY_Mul >= 1.0f) { AngVelY_Mul = 1.0f; };
						if (AngVelY_Mul <= 0.1f) { AngVelY_Mul = 0.1f; };
						Settings.Default.WAVE_AngVelY_Mul = AngVelY_Mul;
						break;
					case 2:
						AngVelZ_Mul += scale;
						if (AngVelZ_Mul >= 1.0f) { AngVelZ_Mul = 1.0f; };
						if (AngVelZ_Mul <= 0.1f) { AngVelZ_Mul = 0.1f; };
						Settings.Default.WAVE_AngVelZ_Mul = AngVelZ_Mul;
						break;
					case 3:
						AcceleX_Mul += scale;
						if (AcceleX_Mul >= 1.0f) { AcceleX_Mul = 1.0f; };
						if (AcceleX_Mul <= 0.1f) { AcceleX_Mul = 0.1f; };
						Settings.Default.WAVE_AcceleX_Mul = AcceleX_Mul;
						break;
					case 4:
						AcceleY_Mul += scale;
						if (AcceleY_Mul >= 1.0f) { AcceleY_Mul = 1.0f; };
						if (AcceleY_Mul <= 0.1f) { AcceleY_Mul = 0.1f; };
						Settings.Default.WAVE_AcceleY_Mul = AcceleY_Mul;
						break;
					case 5:
						AcceleZ_Mul += scale;
						if (AcceleZ_Mul >= 1.0f) { AcceleZ_Mul = 1.0f; };
						if (AcceleZ_Mul <= 0.1f) { AcceleZ_Mul = 0.1f; };
						Settings.Default.WAVE_AcceleZ_Mul = AcceleZ_Mul;
						break;
					case 6:
						Rool_Mul += scale;
						if (Rool_Mul >= 1.0f) { Rool_Mul = 1.0f; };
						if (Rool_Mul <= 0.1f) { Rool_Mul = 0.1f; };
						Settings.Default.WAVE_Rool_Mul = Rool_Mul;
						break;
					case 7:
						Pitch_Mul += scale;
						if (Pitch_Mul >= 1.0f) { Pitch_Mul = 1.0f; };
						if (Pitch_Mul <= 0.1f) { Pitch_Mul = 0.1f; };
						Settings.Default.WAVE_Pitch_Mul = Pitch_Mul;
						break;
					case 8:
						Azimuth_Mul += scale;
						if (Azimuth_Mul >= 1.0f) { Azimuth_Mul = 1.0f; };
						if (Azimuth_Mul <= 0.1f) { Azimuth_Mul = 0.1f; };
						Settings.Default.WAVE_Azimuth_Mul = Azimuth_Mul;
						break;
				}
				ReDrawWave();

				return true;
			}

			return false;
		}

		/// <summary>
		/// ウエーブ上のパーツを選択したか判定する
		/// </summary>
		/// <returns></returns>
		private bool CheckWaveItemCatch()
		{
			// Hit-testing only runs when the mouse X is in the left margin (before
			// WaveStartOffset) or the right margin (after Width - WaveEndOffset); elsewhere the
			// method returns false and leaves selection, pens and cursor untouched.
			if ((MousePointNew.X < WaveStartOffset) || (MousePointNew.X > picWave.Width - WaveEndOffset))
			{
				//AngVelX の選択判定
				for (int i = 0; i < listAngVelX_UnitPos.Count; i++)
				{
					// A marker is hit when Y lies from 5 pixels above it to TRACK_SCALE pixels
					// below it, and X from 5 pixels left of it to WaveStartOffset pixels right of
					// it.
					if ((listAngVelX_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAngVelX_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAngVelX_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAngVelX_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							// Channels are tested in order 0 to 8 and the first hit returns at
							// once, so an overlapping marker of a later channel cannot be picked.
							IsWaveCatch = true;
							BackupPenIndex = 0;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AngVelXLineSize;
							// The pen is stored in BackupPen and drawn at twice its saved line
							// size with a bold label; other channels' pens keep whatever width
							// they already had.
							BackupPen = AngVelXPen;
							AngVelXPen.Width = BackupPenWidth * 2;
							AngVelXFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAngVelX_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAngVelX_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								// Offset mode clears both scale flags, while the scale branches
								// set only their own flag.
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							// Redrawing here makes the widened pen and bold label visible before
							// any drag starts.
							ReDrawWave();

							return true;
						}
					}
				}
				//AngVelY
				for (int i = 0; i < listAngVelY_UnitPos.Count; i++)
				{
					if ((listAngVelY_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAngVelY_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAngVelY_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAngVelY_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 1;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AngVelYLineSize;
							BackupPen = AngVelYPen;
							AngVelYPen.Width = BackupPenWidth * 2;
							AngVelYFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAngVelY_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAngVelY_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//AngVelZ
				for (int i = 0; i < listAngVelZ_UnitPos.Count; i++)
				{
					if ((listAngVelZ_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAngVelZ_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAngVelZ_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAngVelZ_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 2;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AngVelZLineSize;
							BackupPen = AngVelZPen;
							AngVelZPen.Width = BackupPenWidth * 2;
							AngVelZFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAngVelZ_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAngVelZ_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//Accele X
				for (int i = 0; i < listAcceleX_UnitPos.Count; i++)
				{
					if ((listAcceleX_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAcceleX_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAcceleX_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAcceleX_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 3;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AcceleXLineSize;
							BackupPen = AcceleXPen;
							AcceleXPen.Width = BackupPenWidth * 2;
							AcceleXFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAcceleX_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAcceleX_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//Accele Y
				for (int i = 0; i < listAcceleY_UnitPos.Count; i++)
				{
					if ((listAcceleY_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAcceleY_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAcceleY_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAcceleY_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 4;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AcceleYLineSize;
							BackupPen = AcceleYPen;
							AcceleYPen.Width = BackupPenWidth * 2;
							AcceleYFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAcceleY_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAcceleY_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//Accele Z
				for (int i = 0; i < listAcceleZ_UnitPos.Count; i++)
				{
					if ((listAcceleZ_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAcceleZ_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAcceleZ_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAcceleZ_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 5;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AcceleZLineSize;
							BackupPen = AcceleZPen;
							AcceleZPen.Width = BackupPenWidth * 2;
							AcceleZFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAcceleZ_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAcceleZ_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//Rool
				for (int i = 0; i < listRool_UnitPos.Count; i++)
				{
					if ((listRool_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listRool_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listRool_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listRool_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 6;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_RoolLineSize;
							BackupPen = RoolPen;
							RoolPen.Width = BackupPenWidth * 2;
							RoolFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listRool_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listRool_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//Pitch
				for (int i = 0; i < listPitch_UnitPos.Count; i++)
				{
					if ((listPitch_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listPitch_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listPitch_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listPitch_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 7;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_PitchLineSize;
							BackupPen = PitchPen;
							PitchPen.Width = BackupPenWidth * 2;
							PitchFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listPitch_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listPitch_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}
				//Azimuth
				for (int i = 0; i < listAzimuth_UnitPos.Count; i++)
				{
					if ((listAzimuth_UnitPos[i].Y - 5 <= MousePointNew.Y)
						&& (listAzimuth_UnitPos[i].Y + TRACK_SCALE >= MousePointNew.Y))
					{
						if ((listAzimuth_UnitPos[i].X - 5 <= MousePointNew.X)
							&& (listAzimuth_UnitPos[i].X + WaveStartOffset >= MousePointNew.X))
						{
							IsWaveCatch = true;
							BackupPenIndex = 8;

							//対象のペンを太くする処理
							BackupPenWidth = Settings.Default.WAVE_AzimuthLineSize;
							BackupPen = AzimuthPen;
							AzimuthPen.Width = BackupPenWidth * 2;
							AzimuthFont = AppFont.ArialBold8;

							//ペンのスケールとオフセットを行いたいときの判断処理
							if ((i == listAzimuth_UnitPos.Count - 1) && (i != 0))	//Scale dn
							{
								IsWaveScaleDn = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else if ((i == listAzimuth_UnitPos.Count - 2) && (i != 0))	//Scale up
							{
								IsWaveScaleUp = true;
								picWave.Cursor = Cursors.SizeNS;
							}
							else      //Offset Move 
							{
								IsWaveScaleUp = false;
								IsWaveScaleDn = false;
								picWave.Cursor = Cursors.Hand;
							}

							ReDrawWave();

							return true;
						}
					}
				}


				//上記の条件でもヒットしなかった場合は、選択解除処理を行う

				//すべて太さを元に戻す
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
				RoolFont = AppFont.ArialRegular8;
				PitchFont = AppFont.ArialRegular8;
				AzimuthFont = AppFont.ArialRegular8;

				// HandOpenCursor is shown after a margin miss, while a hit shows SizeNS or Hand
				// depending on the mode.
				picWave.Cursor = HandOpenCursor;

				ReDrawWave();


				return true;
			}

			return false;
		}
		#endregion

		#region マウス処理
		//
		// マウス処理
		//

		/// <summary>
		/// ウエーブパネル上にマウスが押下されたときに発生するイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void picWave_MouseDown(object sender, MouseEventArgs e)
		{
			// The press position and the scroll value in BK_Hscl2 are recorded before any mode is
			// armed.
			MousePointNow.X = e.X;
			MousePointNow.Y = e.Y;
			BK_Hscl2 = hSclWave.Value;
			lblQuickView.Visible = false;
			MouseDownFlag = true;

			#region 任意のペンオブジェクトをウエーブパーツ上で押されたか判定する
			// IsWaveCatch comes from CheckWaveItemCatch, so that check must run before the press
			// for a drag to start.
			if (IsWaveCatch)        //選択しているとき
			{
				if ((IsWaveScaleUp) || (IsWaveScaleDn))      //スケール拡大・縮小モードのとき
				{
					//スケールを拡張・縮小モードを作動
					if (IsWaveScaleUp)
					{
						// Only these Enable flags are read by CheckWaveOffsetMove; the IsWaveScale
						// flags just record which marker was hit.
						EnableWaveScaleUp = true;
					}
					if (IsWaveScaleDn)
					{
						EnableWaveScaleDn = true;
					}
				}
				else      //オフセット移動モードのとき
				{
					//オフセットの移動を作動させる
					EnableWaveOffsetMove = true;

					//カーソルの見た目の変更
					picWave.Cursor = HandCloseCursor;
				}
			} 
			else	//未選択の時
			{
				// With nothing selected the cursor only reflects hold state: a closed hand while
				// held, the default arrow otherwise.
				if (IsHold)
				{
					//カーソルの見た目の変更
					picWave.Cursor = HandCloseCursor;
				}
				else
				{
					picWave.Cursor = Cursors.Default;
				}
			}
			#endregion
		}

		/// <summary>
		/// ウエーブパネルのマウスキーが押下をやめたときに発生するイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void picWave_MouseUp(object sender, MouseEventArgs e)
		{
			MouseDownFlag = false;
			// Releasing the button ends MouseDownFlag and calls CancelQuickMonitor before the
			// cursor is reset by hold state.
			CancelQuickMonitor();

			if (IsHold)
			{
				//カーソルの見た目の変更
				picWave.Cursor = HandOpenCursor;
			}
			else
			{
				picWave.Cursor = Cursors.Default;
			}
		}
		#endregion


		#region 時間測定関連
		//
		// 時間測定関連
		//
		/// <summary>
		/// 時間測定バー1の値が変更された場合に発生するイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackTimeMeas1_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The waveform is redrawn here only while held; the snap to grid always runs.
				if (IsHold)		//ホールド中のとき
				{
					ReDrawWave();
				}

				UpdateTimeMeas();
			}
			catch (Exception ex)
			{
				// Any exception from redraw or snapping is reported through the shared error
				// message instead of escaping the event.
				Res.Iresx.CommonCatchErrorMessage(ex);
			}
		}

		/// <summary>
		/// 時間測定バー2の値が変更された場合に発生するイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackTimeMeas2_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (IsHold)		//ホールド中のとき
				{
					ReDrawWave();
				}

				UpdateTimeMeas();
			}
			catch (Exception ex)
			{
				Res.Iresx.CommonCatchErrorMessage(ex);
			}
		}

		/// <summary>
		/// 時間測定バーの表示を更新する
		/// </summary>
		private void UpdateTimeMeas()
		{
			int divider = 0;
			int quotient = 0;

			// The step is one X division in track-bar units; for X_Div 10 and WAVE_OFFSET_MIN 2
			// the step is 20.
			divider = (int)(X_Div * WAVE_OFFSET_MIN);

			// Values not on a step are rounded down: 47 with a step of 20 gives quotient 2 and
			// becomes 40; a value already on a step is left alone.
			int remainder1 = trackTimeMeas1.Value % divider;
			quotient = trackTimeMeas1.Value / divider;
			if (remainder1 != 0)
				trackTimeMeas1.Value = divider * quotient;

			int remainder2 = trackTimeMeas2.Value % divider;
			quotient = trackTimeMeas2.Value / divider;
			if (remainder2 != 0)
				trackTimeMeas2.Value = divider * quotient;
		}

		/// <summary>
		/// 時間測定バーを描画する
		/// </summary>
		/// <param name="g"></param>
		private void TimeMeasDraw(Graphics g)
		{
			// Drawing is skipped entirely when time measurement is turned off in settings or
			// DisableTimeMeasDraw is set.
			if (!Settings.Default.WAVE_TimeMeasView)
			{
				return;
			}
			if (DisableTimeMeasDraw)
			{
				return;
			}


			//目盛り(X_Div)単位に丸めた位置を算出する

			//T1 棒表示
			float wave_start_offset = WaveStartOffset;
			// Track-bar values are turned back into pixel offsets from the plot start by dividing
			// by WAVE_OFFSET_MIN.
			float val1 = trackTimeMeas1.Value / WAVE_OFFSET_MIN;
			float val2 = trackTimeMeas2.Value / WAVE_OFFSET_MIN;

			float res1 = val1 % X_Div;
			float res2 = val2 % X_Div;

			val1 -= res1;
			val2 -= res2;

			// Rounds to the nearest division: with X_Div 10, a value of 27 has remainder 7, drops
			// to 20, and since 7 > 5 becomes 30; a remainder of exactly half rounds down.
			if (res1 > (X_Div / 2))
			{
				val1 += X_Div;
			}
			if (res2 > (X_Div / 2))
			{
				val2 += X_Div;
			}

			float val1x = val1 + wave_start_offset;
			float val2x = val2 + wave_start_offset;

			//T1ライン
			if (val1x > wave_start_offset)
			{
				g.DrawLine(MeasPen, val1x, 0, val1x, picWave.Height - WAVE_HOLD_OFFSET2);
			}
			//T2ライン
			if (val2x > wave_start_offset)
			{
				g.DrawLine(MeasPen, val2x, 0, val2x, picWave.Height - WAVE_HOLD_OFFSET2);
			}
			
			//T1-T2 表示ラベルの位置移動
			Point lblp = lblTimeMeas2.Location;
			// The T1-T2 label sits 5 pixels right of whichever bar is further right, at fixed Y
			// 13.
			if (val1x > val2x)
			{
				lblp.X = (int)(val1x + 5);
				lblp.Y = 13;
				lblTimeMeas2.Location = lblp;
			}
			else
			{
				lblp.X = (int)(val2x + 5);
				lblp.Y = 13;
				lblTimeMeas2.Location = lblp;
			}

			//表示値
			int val12x = (int)(val1x / X_Div + 0.5f);
			int val22x = (int)(val2x / X_Div + 0.5f);

			// The result is negative when T1 is right of T2.
			lblTimeMeas2.Text = "T1-T2 " + Convert.ToString((val22x - val12x)
				* LogWork.LogPeriod) + "msec";
		}

		/// <summary>
		/// 時間測定バーのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackTimeMeas_MouseDown(object sender, MouseEventArgs e)
		{
			// IsMeas marks that a time bar is being pressed, and the release handler clears it.
			IsMeas = true;
		}

		/// <summary>
		/// 時間測定バーのクリック離したときイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackTimeMeas_MouseUp(object sender, MouseEventArgs e)
		{
			IsMeas = false;
		}

		/// <summary>
		/// 時間移動ボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMeas_Click(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			int divider = (int)(X_Div * WAVE_OFFSET_MIN);
			// The step is kept at least 1 so the later division by it in MeasMoveOn cannot be by
			// zero.
			if (divider <= 1) { divider = 1; }

			int dividerFast = GetTrackScale(X_Div);

			// The button's Tag selects a normal step of one division or a fast step multiplied by
			// GetTrackScale(X_Div); a Tag other than these two does nothing.
			if (btn.Tag.ToString() == "Meas")      //通常送り
			{
				MeasMoveOn((Button)sender, divider);
			}
			if (btn.Tag.ToString() == "Fast")      //高速送り
			{
				MeasMoveOn((Button)sender, divider * dividerFast);
			}
		}

		/// <summary>
		/// 時間移動ボタンのマウスダウンイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMeas_MouseDown(object sender, MouseEventArgs e)
		{
			// The pressed button is remembered in btnMeasOn for the mouse-up handler, which reads
			// it, so mouse-down must come first.
			btnMeasOn = (Button)sender;
			// Resetting MeasWaitCnt before enabling TimerMeas starts each press from the same
			// count.
			MeasWaitCnt = 0;		//スピード遅延時間初期化
			TimerMeas.Enabled = true;
			IsMeas = true;		//自動ホールド可否のフラグ	
		}

		/// <summary>
		/// 時間移動ボタンのマウスアップイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMeas_MouseUp(object sender, MouseEventArgs e)
		{
			// Clears the pressed button's background and stops TimerMeas, ending the movement
			// started on mouse-down.
			btnMeasOn.BackColor = Color.Transparent;
			TimerMeas.Enabled = false;
			IsMeas = false;
		}


		/// <summary>
		/// 時間測定バーの値をボタン押下によって値を±させる
		/// </summary>
		/// <param name="btn"></param>
		/// <param name="val"></param>
		private void MeasMoveOn(Button btn, int val)
		{
			TrackBar tbar = new TrackBar();
			bool update_position = false;

			// The button name picks which bar moves and the direction; Go names move forward and
			// Back names move backward.
			if (btn.Name == "btnGoMeas1" || btn.Name == "btnGoFast1")
			{
				tbar = trackTimeMeas1;
				update_position = true;
			}
			if (btn.Name == "btnBackMeas1" || btn.Name == "btnBackFast1")
			{
				tbar = trackTimeMeas1;
				update_position = false;
			}
			if (btn.Name == "btnGoMeas2" || btn.Name == "btnGoFast2")
			{
				tbar = trackTimeMeas2;
				update_position = true;
			}
			if (btn.Name == "btnBackMeas2" || btn.Name == "btnBackFast2")
			{
				tbar = trackTimeMeas2;
				update_position = false;
			}

			//移動量の倍数で Maximum を超えない値を上限とする
			int maximum = tbar.Maximum / val;
			maximum = maximum * val;

			if (update_position)
			{
				// Forward moves stop at that multiple, so from 980 a step of 30 lands on 990
				// rather than 1010.
				if (tbar.Value + val <= maximum)
				{
					tbar.Value += val;
				}
				else
				{
					tbar.Value = maximum;
				}
			}
			else
			{
				// Backward moves are clamped at 0, so the bar cannot go below its start.
				if (tbar.Value - val >= 0)
				{
					tbar.Value -= val;
				}
				else
				{
					tbar.Value = 0;
				}
			}
		}
		#endregion

		#region グループタブボタン処理
		//
		// グループタブボタン処理
		//
		private void btnTabGroup_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region ツールボタン処理
		//
		// ツールボタン処理
		//
		#region ツールボタン_Open
		/// <summary>
		/// 開くボタンのクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnOpen_Click(object sender, EventArgs e)
		{
			StreamReader sr = null;
			try
			{
				OpenFileDialog.Title = Res.Iresx.DigitalOsilloLogOpenTitle;
				// An empty stored directory means no log has been opened yet, so the desktop is
				// used.
				if (FileOpenInitialDirectory == "")
				{
					// 前回使用したファイルがなかったとき、
					// ドキュメントおよび設定のデスクトップ直下フォルダをカレントにする。
					OpenFileDialog.InitialDirectory
						 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
				}
				else
				{
					// 前回使ったファイルのパスをカレントにする
					try
					{
						OpenFileDialog.InitialDirectory = this.FileOpenInitialDirectory;
					}
					catch
					{
						// Falls back to the desktop if assigning the remembered directory throws.
						OpenFileDialog.InitialDirectory
							 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
					}
				}
				//開くファイルダイアログの表示
				if (OpenFileDialog.ShowDialog() == DialogResult.OK)
				{
					// ファイルを開いたときのパスを登録  読み込んだファイルのディレクトリ
					FileOpenInitialDirectory = Path.GetDirectoryName(OpenFileDialog.FileName);
					DisableDraw = true;
					this.Cursor = Cursors.WaitCursor;
					// Trigger and hold state are judged from the button colors: trigger is
					// switched off if on, and hold is switched on if off, before LogData is
					// overwritten.
					if (tbtnTrigger.BackColor == Color.Gold)		//トリガーが オンのとき
					{
						tbtnTrigger.PerformClick();
					}
					if (tbtnHold.BackColor == SystemColors.Control)	//ホールド が オフのとき
					{
						tbtnHold.PerformClick();
					}

					sr = new StreamReader(OpenFileDialog.FileName);
					// The first line is read and not checked, and the second is read and skipped.
					string buf = sr.ReadLine();		//[LogView 識別子]
					buf = sr.ReadLine().Trim('\n');
					
					buf = sr.ReadLine().Trim('\n');	//サンプリング時間設定値
					// The third line may be a [LogPeriod] header; if so the next line holds the
					// sample count instead.
					if (buf.Contains("[LogPeriod]"))
					{
						buf = sr.ReadLine().Trim('\n');	//サンプリング時間設定値
					}

					// The sample count is the integer after the first ']' on that line; a line
					// that does not parse throws and ends in the format-error handler.
					int length = Convert.ToInt32(buf.Substring(buf.IndexOf("]") + 1));
					if (length != LogWork.LogLength)	//サンプリング数が ログ値と違うとき
					{
						// A different count rebuilds the log buffers for length * LogPeriod, so
						// LogWork.LogLength matches the file before data is read.
						LogTimeValueChanged(length * LogWork.LogPeriod);	//ログ情報の新規作成
						UpdateHoldView(false);
					}

					// Lines are skipped until the exact text [LogData]; reaching the end of the
					// file first makes ReadLine return null, which throws and lands in the catch.
					while (buf != "[LogData]")
					{
						buf = sr.ReadLine().Trim('\n');
					}
					
					buf = sr.ReadLine().Trim('\n');	//ラベル

					buf = buf.Trim();
					// The label line is comma-separated, and its field count must equal
					// LogWork.MonNum or the thrown exception reports a format error.
					string[] res = buf.Split(',');
					if (res.Length != LogWork.MonNum)       //12項目でないとき
					{
						throw new ArithmeticException();        //フォーマットエラー
					}
					InitProgressBar(Res.Iresx.DigitalOsilloLogConvert, 1);
					this.Refresh();

					// Exactly LogWork.LogLength data lines are read; extra lines are ignored and a
					// short file throws.
					for (int i = 0; i < LogWork.LogLength; i++)	//ログ領域全体を読み込むまで繰り返し
					{
						//バッファからデータを取り出す
						buf = sr.ReadLine();
						res = buf.Split('\t');
						for (int j = 0; j < LogWork.MonNum; j++)          //12項目分繰り返し
						{
							// LogData is indexed by channel first and sample second.
							LogData[j, i] = Convert.ToDouble(res[j]);   //小数点付きの文字列を実数化
						}
					}
					DataMsg.PerformStep();
					Thread.Sleep(MsgWait);
					DataMsg.Close();
					sr.Close();
					this.Cursor = Cursors.Default;
					// Scroll position and LogPtr are reset to the start so the redraw shows the
					// loaded log from its first sample.
					hSclWave.Value = 0;
					LogPtr = 0;
					ReDrawWave();
				}
			}
			catch
			{
				// Any failure, including a cancelled format check or a short file, closes the
				// reader if it was opened, closes the progress message, restores the cursor and
				// shows a single file-format error.
				sr?.Close();
				DataMsg.Close();
				this.Cursor = Cursors.Default;
				Res.Iresx.CommonFileFormatError();
			}
		}
		#endregion

		#endregion
	}
}
