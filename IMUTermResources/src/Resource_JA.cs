/*
 * Supplies the Japanese-language text for the IMU terminal through the IResources contract, so
 * code that holds an IResources reference can get display strings without knowing which language
 * set is behind it. Nearly every member is a read-only, expression-bodied property that re-reads
 * the matching member of Properties.Resource_JA each time it is read, and keeps no copy of its
 * own. Property names mostly equal the backing member's name; Loadingparameters is one exception,
 * reading OptDlg_Loadingparameters. The few void methods show modal message boxes with text
 * written into the code, and each one blocks its caller until OK is pressed. The class declares no
 * fields, so an instance carries nothing between calls, any two instances behave the same, and no
 * call order is required.
 */
using System;
using System.Windows.Forms;

namespace IMUTermResources
{
    /// <summary>
    /// IMUTerm表示用リソースクラス（日本語版）
    /// </summary>
    public class Resource_JA : IResources
    {
        #region Resource定義

        /// <summary>
        /// USB接続失敗
        /// </summary>
        public string Main_FailedUSB => Properties.Resource_JA.Main_FailedUSB;

        /// <summary>
        /// USBの接続ができました。 CANコマンド/USB受信ボタンを押して、転送を開始してください。
        /// </summary>
        public string Main_Connect => Properties.Resource_JA.Main_Connect;

        /// <summary>
        /// IDの値が一致しません。
        /// </summary>
        public string Main_NotMatchID => Properties.Resource_JA.Main_NotMatchID;

        /// <summary>
        /// 「{0}」を表示しますか？
        /// </summary>
        public string Main_RequestID => Properties.Resource_JA.Main_RequestID;

        /// <summary>
        /// 方位角リセットコマンドが入力されたので、方位角をリセットしました。
        /// </summary>
        public string Main_ResetAzimuthAngle => Properties.Resource_JA.Main_ResetAzimuthAngle;

        /// <summary>
        /// CANボーレートが{0}bpsに設定されました。
        /// </summary>
        public string Main_SetCANBaudrate => Properties.Resource_JA.Main_SetCANBaudrate;

        /// <summary>
        /// CANの伝送速度設定に失敗しました。
        /// </summary>
        public string Main_SetCANBaudrate_NG => Properties.Resource_JA.Main_SetCANBaudrate_NG;

        /// <summary>
        /// CAN通信出力周波数が{0}Hzに設定されました。
        /// </summary>
        public string Main_SetCANFrequency => Properties.Resource_JA.Main_SetCANFrequency;

        /// <summary>
        /// CAN出力周波数の設定に失敗しました。
        /// </summary>
        public string Main_SetCANFrequency_NG => Properties.Resource_JA.Main_SetCANFrequency_NG;

        /// <summary>
        /// 角速度、加速度の演算周期が{0}msecに設定されました。
        /// </summary>
        public string Main_SetUpdateCycle => Properties.Resource_JA.Main_SetUpdateCycle;

        /// <summary>
        /// 角速度、加速度の演算周期の設定に失敗しました。
        /// </summary>
        public string Main_SetUpdateCycle_NG => Properties.Resource_JA.Main_SetUpdateCycle_NG;

        /// <summary>
        /// 角速度表示に陥る時間が{0}種類時間に設定されました。
        /// </summary>
        public string Main_SetAngularVelocity => Properties.Resource_JA.Main_SetAngularVelocity;

        /// <summary>
        /// 角速度表示モードが{0}モードに設定されました。
        /// </summary>
        public string Main_AngularVelocityMode => Properties.Resource_JA.Main_AngularVelocityMode;

        /// <summary>
        /// 角速度表示モードの設定に失敗しました。
        /// </summary>
        public string Main_AngularVelocityMode_NG => Properties.Resource_JA.Main_AngularVelocityMode_NG;

        /// <summary>
        /// ヨー幅センサのオフセット平均時間が{0}秒に設定されました。
        /// </summary>
        public string Main_SetOffsetAve => Properties.Resource_JA.Main_SetOffsetAve;

        /// <summary>
        /// ヨー幅センサのオフセット平均時間の設定に失敗しました。
        /// </summary>
        public string Main_SetOffsetAve_NG => Properties.Resource_JA.Main_SetOffsetAve_NG;

        /// <summary>
        /// 方位角不感知帯が{0}deg/secに設定されました。
        /// </summary>
        public string Main_SetAzimuthAngle => Properties.Resource_JA.Main_SetAzimuthAngle;

        /// <summary>
        /// 方位角不感知帯の設定に失敗しました。
        /// </summary>
        public string Main_SetAzimuthAngle_NG => Properties.Resource_JA.Main_SetAzimuthAngle_NG;

        /// <summary>
        /// ロールピッチレベリングの時定数：{0}に設定しました。
        /// </summary>
        public string Main_SetLeveling => Properties.Resource_JA.Main_SetLeveling;

        /// <summary>
        /// レベリング定数を反映しました。
        /// </summary>
        public string Main_AppliedLeveling => Properties.Resource_JA.Main_AppliedLeveling;

        /// <summary>
        /// レベリング定数の設定に失敗しました。
        /// </summary>
        public string Main_SetLeveling_NG => Properties.Resource_JA.Main_SetLeveling_NG;

        /// <summary>
        /// レベリング定数の適用
        /// </summary>
        public string Main_ApplyLeveling => Properties.Resource_JA.Main_ApplyLeveling;

        /// <summary>
        /// レベリング定数の適用に失敗しました。
        /// </summary>
        public string Main_ApplyLeveling_NG => Properties.Resource_JA.Main_ApplyLeveling_NG;

        /// <summary>
        /// 角速度較正を実行しました。
        /// </summary>
        public string Main_ExeAngularVelocity => Properties.Resource_JA.Main_ExeAngularVelocity;

        /// <summary>
        /// 角速度較正リセットを実行しました。
        /// </summary>
        public string Main_ResetAngularVelocity => Properties.Resource_JA.Main_ResetAngularVelocity;

        /// <summary>
        /// 角速度校正の実行に失敗しました。
        /// </summary>
        public string Main_ExeAngularVelocity_NG => Properties.Resource_JA.Main_ExeAngularVelocity_NG;

        /// <summary>
        /// 角速度校正リセットの実行に失敗しました。
        /// </summary>
        public string Main_ResetAngularVelocity_NG => Properties.Resource_JA.Main_ResetAngularVelocity_NG;

        /// <summary>
        /// アライメント較正を実行しました。
        /// </summary>
        public string Main_ExeAlignment => Properties.Resource_JA.Main_ExeAlignment;

        /// <summary>
        /// アライメント較正リセットを実行しました。
        /// </summary>
        public string Main_ResetAlignment => Properties.Resource_JA.Main_ResetAlignment;

        /// <summary>
        /// アライメント較正の実行に失敗しました。
        /// </summary>
        public string Main_ExeAlignment_NG => Properties.Resource_JA.Main_ExeAlignment_NG;

        /// <summary>
        /// アライメント較正リセットの実行に失敗しました。
        /// </summary>
        public string Main_ResetAlignment_NG => Properties.Resource_JA.Main_ResetAlignment_NG;

        /// <summary>
        /// 軸変換上面下面表示：{0}に設定しました。
        /// </summary>
        public string Main_SetAxis => Properties.Resource_JA.Main_SetAxis;

        /// <summary>
        /// 上面表示に変更しました。
        /// </summary>
        public string Main_AxisChange => Properties.Resource_JA.Main_AxisChange;

        /// <summary>
        /// 軸変換上面下面表示の設定に失敗しました。
        /// </summary>
        public string Main_SetAxis_NG => Properties.Resource_JA.Main_SetAxis_NG;

        /// <summary>
        /// CAN出力フォーマット形式：{0}に設定しました。
        /// </summary>
        public string Main_SetCANFormat => Properties.Resource_JA.Main_SetCANFormat;

        /// <summary>
        /// IMU出力を/F00BMS（HEX）に変更しました。
        /// </summary>
        public string Main_SwitchCANFormat => Properties.Resource_JA.Main_SwitchCANFormat;

        /// <summary>
        /// CAN出力フォーマット形式の設定に失敗しました。
        /// </summary>
        public string Main_SetCANFormat_NG => Properties.Resource_JA.Main_SetCANFormat_NG;

        /// <summary>
        /// CAN設定出力エンディアン：{0}に設定しました。
        /// </summary>
        public string Main_SetEndian => Properties.Resource_JA.Main_SetEndian;

        /// <summary>
        /// CAN設定出力エンディアンの設定に失敗しました。
        /// </summary>
        public string Main_SetEndian_NG => Properties.Resource_JA.Main_SetEndian_NG;

        /// <summary>
        /// 方位角設定値：{0}deg/secに設定しました。
        /// </summary>
        public string Main_SetAzimuthAngledeg => Properties.Resource_JA.Main_SetAzimuthAngledeg;

        /// <summary>
        /// 方位角設定を{0}degに設定しました。
        /// </summary>
        public string Main_AzimuthAngleSettodeg => Properties.Resource_JA.Main_AzimuthAngleSettodeg;

        /// <summary>
        /// 方位角設定値の設定に失敗しました。
        /// </summary>
        public string Main_SettoAzimuthAngle_NG => Properties.Resource_JA.Main_SettoAzimuthAngle_NG;

        /// <summary>
        /// すべての設定値にデフォルトを設定しました。
        /// </summary>
        public string Main_ResetAllSetDefaults => Properties.Resource_JA.Main_ResetAllSetDefaults;

        /// <summary>
        /// IMU初期化の設定
        /// </summary>
        public string Main_InitSet => Properties.Resource_JA.Main_InitSet;

        /// <summary>
        /// IMU初期化の設定に失敗しました。
        /// </summary>
        public string Main_InitSet_NG => Properties.Resource_JA.Main_InitSet_NG;

        /// <summary>
        /// CAN通信伝送速度：{0}kbpsに設定しました。
        /// </summary>
        public string Main_SetCANSpeed => Properties.Resource_JA.Main_SetCANSpeed;

        /// <summary>
        /// CAN通信伝送速度設定値を{0}kbpsに設定しました。
        /// </summary>
        public string Main_CANSpeedSetto => Properties.Resource_JA.Main_CANSpeedSetto;

        /// <summary>
        /// CAN通信伝送速度設定値の設定に失敗しました。
        /// 伝送速度1000kbpsに設定してください。
        /// </summary>
        public string Main_SetCANSpeed_NG => Properties.Resource_JA.Main_SetCANSpeed_NG;

        /// <summary>
        /// 角速度出力のCAN IDを「0x10」から「{0}」に変更しました。
        /// </summary>
        public string Main_ChangeCANIDAngularVel_OK => Properties.Resource_JA.Main_ChangeCANIDAngularVel_OK;

        /// <summary>
        /// 角速度出力のCAN IDの変更に失敗しました。
        /// </summary>
        public string Main_ChangeCANIDAngularVel_NG => Properties.Resource_JA.Main_ChangeCANIDAngularVel_NG;

        /// <summary>
        /// 加速度出力のCAN IDを「0x11」から「{0}」に変更しました。
        /// </summary>
        public string Main_ChangeCANIDAccele => Properties.Resource_JA.Main_ChangeCANIDAccele;

        /// <summary>
        /// 加速度出力のCAN IDの変更に失敗しました。
        /// </summary>
        public string Main_ChangeCANIDAccele_NG => Properties.Resource_JA.Main_ChangeCANIDAccele_NG;

        /// <summary>
        /// 姿勢角出力のCAN IDを「0x12」から「{0}」に変更しました。
        /// </summary>
        public string Main_ChangeCANIDAttitudeAngle => Properties.Resource_JA.Main_ChangeCANIDAttitudeAngle;

        /// <summary>
        /// 姿勢角出力のCAN IDの変更に失敗しました。
        /// </summary>
        public string Main_ChangeCANIDAttitudeAngle_NG => Properties.Resource_JA.Main_ChangeCANIDAttitudeAngle_NG;

        /// <summary>
        /// 入力応答出力のCAN IDを「0x1F」から「{0}」に変更しました。
        /// </summary>
        public string Main_ChangeCANIDInputResp => Properties.Resource_JA.Main_ChangeCANIDInputResp;

        /// <summary>
        /// 入力応答出力のCAN IDの変更に失敗しました。
        /// </summary>
        public string Main_ChangeCANIDInputResp_NG => Properties.Resource_JA.Main_ChangeCANIDInputResp_NG;

        /// <summary>
        /// コマンド入力のCAN IDを「0x20」から「{0}」に変更しました。
        /// </summary>
        public string Main_ChangeCANIDCmdinput => Properties.Resource_JA.Main_ChangeCANIDCmdinput;

        /// <summary>
        /// コマンド入力のCAN IDの変更に失敗しました。
        /// </summary>
        public string Main_ChangeCANIDCmdinput_NG => Properties.Resource_JA.Main_ChangeCANIDCmdinput_NG;

        /// <summary>
        /// 速度入力のCAN IDを「0x25」から「{0}」に変更しました。
        /// </summary>
        public string Main_ChangeCANIDSpeedInput => Properties.Resource_JA.Main_ChangeCANIDSpeedInput;

        /// <summary>
        /// 速度入力のCAN IDの変更に失敗しました。
        /// </summary>
        public string Main_ChangeCANIDSpeedInput_NG => Properties.Resource_JA.Main_ChangeCANIDSpeedInput_NG;

        /// <summary>
        /// 角速度出力のメッセージ出力を{0}に設定しました。
        /// </summary>
        public string Main_SetAngularVelocityOut => Properties.Resource_JA.Main_SetAngularVelocityOut;

        /// <summary>
        /// 角速度出力のメッセージ出力の設定に失敗しました。
        /// </summary>
        public string Main_SetAngularVelocityOut_NG => Properties.Resource_JA.Main_SetAngularVelocityOut_NG;

        /// <summary>
        /// 加速度出力のメッセージ出力を{0}に設定しました。
        /// </summary>
        public string Main_SetAcceleOut => Properties.Resource_JA.Main_SetAcceleOut;

        /// <summary>
        /// 加速度出力のメッセージ出力の設定に失敗しました。
        /// </summary>
        public string Main_SetAcceleOut_NG => Properties.Resource_JA.Main_SetAcceleOut_NG;

        /// <summary>
        /// 姿勢角出力のメッセージ出力を{0}に設定しました。
        /// </summary>
        public string Main_SetAttitudeAngleOut => Properties.Resource_JA.Main_SetAttitudeAngleOut;

        /// <summary>
        /// 姿勢角出力のメッセージ出力の設定に失敗しました。
        /// </summary>
        public string Main_SetAttitudeAngleOut_NG => Properties.Resource_JA.Main_SetAttitudeAngleOut_NG;

        /// <summary>
        /// オフセットキャンセル設定値を{0}に設定しました。
        /// </summary>
        public string Main_OffsetCancelSetto => Properties.Resource_JA.Main_OffsetCancelSetto;

        /// <summary>
        /// 方位角度リセットに{0}がセットされました。
        /// </summary>
        public string Main_AzimuthAngleRest => Properties.Resource_JA.Main_AzimuthAngleRest;

        /// <summary>
        /// CAN通信ボーレートに{0}がセットされました。
        /// </summary>
        public string Main_CANBaudRateSetto => Properties.Resource_JA.Main_CANBaudRateSetto;

        /// <summary>
        /// CAN出力周波数に{0}がセットされました。
        /// </summary>
        public string Main_CANOutputFreqSetto => Properties.Resource_JA.Main_CANOutputFreqSetto;

        /// <summary>
        /// 角速度加速度演算周期に{0}がセットされました。
        /// </summary>
        public string Main_CalcUpdateCycleSetto => Properties.Resource_JA.Main_CalcUpdateCycleSetto;

        /// <summary>
        /// 角速度表示に{0}がセットされました。
        /// </summary>
        public string Main_SetAngularVelocityDisp => Properties.Resource_JA.Main_SetAngularVelocityDisp;

        /// <summary>
        /// ヨー幅センサのオフセット平均時間に{0}がセットされました。
        /// </summary>
        public string Main_SensorOffsetAveSetto => Properties.Resource_JA.Main_SensorOffsetAveSetto;

        /// <summary>
        /// 方位角不感知帯に{0}[deg/sec]がセットされました。
        /// </summary>
        public string Main_AzimuthDeadbandSetto => Properties.Resource_JA.Main_AzimuthDeadbandSetto;

        /// <summary>
        /// レベリング時定数に{0}がセットされました。
        /// </summary>
        public string Main_LevelingConstSetto => Properties.Resource_JA.Main_LevelingConstSetto;

        /// <summary>
        /// レベリング定数の適用が完了しました。
        /// </summary>
        public string Main_LevelingConstApplied => Properties.Resource_JA.Main_LevelingConstApplied;

        /// <summary>
        /// 角速度較正が完了しました。
        /// </summary>
        public string Main_AngularVelocityCalibration => Properties.Resource_JA.Main_AngularVelocityCalibration;

        /// <summary>
        /// アライメント較正が完了しました。
        /// </summary>
        public string Main_ExeAlignmentCorrection => Properties.Resource_JA.Main_ExeAlignmentCorrection;

        /// <summary>
        /// 軸変換表示が下面表示に設定されました。
        /// </summary>
        public string Main_AxisDirDown => Properties.Resource_JA.Main_AxisDirDown;

        /// <summary>
        /// CAN出力フォーマットのモードに{0}がセットされました。
        /// </summary>
        public string Main_CANformatsetto => Properties.Resource_JA.Main_CANformatsetto;

        /// <summary>
        /// CANデータ出力方法のエンディアンに{0}がセットされました。
        /// </summary>
        public string Main_SetCANOutputEndian => Properties.Resource_JA.Main_SetCANOutputEndian;

        /// <summary>
        /// プロダクトのソフトウェアを初期化しました。
        /// </summary>
        public string Main_SetInitialized => Properties.Resource_JA.Main_SetInitialized;

        /// <summary>
        /// CAN通信伝送速度設定値に、1000kbpsが書き込まれました。
        /// </summary>
        public string Main_CANSpeedInputSetto => Properties.Resource_JA.Main_CANSpeedInputSetto;

        /// <summary>
        /// 角速度出力のCAN IDを「0x10」から「{0}」に変更しました。
        /// </summary>
        public string Main_CANIDAngularVelChangedto => Properties.Resource_JA.Main_CANIDAngularVelChangedto;

        /// <summary>
        /// CAN ID の標準IDを変更しました。
        /// 新たに「{0}」を設定してください。
        /// </summary>
        public string Main_ChangeStandardID => Properties.Resource_JA.Main_ChangeStandardID;

        /// <summary>
        /// 加速度出力のCAN IDを「0x11」から「{0}」に変更しました。
        /// </summary>
        public string Main_CANIDAcceleChangedto => Properties.Resource_JA.Main_CANIDAcceleChangedto;

        /// <summary>
        /// 姿勢角出力のCAN IDを「0x12」から「{0}」に変更しました。
        /// </summary>
        public string Main_CANIDAttitudeAngleChangedto => Properties.Resource_JA.Main_CANIDAttitudeAngleChangedto;

        /// <summary>
        /// 入力応答出力のCAN IDを「0x1F」から「{0}」に変更しました。
        /// </summary>
        public string Main_CANIDInputRespChangedto => Properties.Resource_JA.Main_CANIDInputRespChangedto;

        /// <summary>
        /// コマンド入力のCAN IDを「0x20」から「{0}」に変更しました。
        /// </summary>
        public string Main_CANIDCommandChangedto => Properties.Resource_JA.Main_CANIDCommandChangedto;

        /// <summary>
        /// 速度入力のCAN IDを「0x25」から「{0}」に変更しました。
        /// </summary>
        public string Main_CANIDSpeedChangedto => Properties.Resource_JA.Main_CANIDSpeedChangedto;

        /// <summary>
        /// 角速度出力のメッセージの出力指定を「{0}」に設定しました。
        /// </summary>
        public string Main_SetMsgOutAngularVelocity => Properties.Resource_JA.Main_SetMsgOutAngularVelocity;

        /// <summary>
        /// 加速度出力のメッセージの出力指定を「{0}」に設定しました。
        /// </summary>
        public string Main_SetMsgOutAcceleration => Properties.Resource_JA.Main_SetMsgOutAcceleration;

        /// <summary>
        /// 姿勢角出力のメッセージの出力指定を「{0}」に設定しました。
        /// </summary>
        public string Main_SetMsgOutAttitudeAngle => Properties.Resource_JA.Main_SetMsgOutAttitudeAngle;

        /// <summary>
        /// 設定コマンドへの応答がないか、通信設定が失敗しています。
        /// </summary>
        public string Main_NoResponseSetCommand => Properties.Resource_JA.Main_NoResponseSetCommand;
        
        /// <summary>
        /// 取得コマンドへの応答がないか、通信設定に失敗しています。
        /// </summary>
        public string Main_NoResponseGetCommand => Properties.Resource_JA.Main_NoResponseGetCommand;
        /// <summary>
        /// 応答がないか、初期値の設定に失敗しています。
        /// </summary>
        public string Main_NoResponse => Properties.Resource_JA.Main_NoResponse;

        /// <summary>
        /// オフセットキャンセル設定が完了しました。
        /// </summary>
        public string Main_SetoffsetCancell => Properties.Resource_JA.Main_SetoffsetCancell;

        /// <summary>
        /// オフセットキャンセル設定値の変更に失敗しました。
        /// </summary>
        public string Main_SetoffsetCancell_NG => Properties.Resource_JA.Main_SetoffsetCancell_NG;

        /// <summary>
        /// 方位角リセットの設定が失敗しました。
        /// </summary>
        public string Main_ResetAzimuthAngle_NG => Properties.Resource_JA.Main_ResetAzimuthAngle_NG;

        /// <summary>
        /// 姿勢角出力のON/OFFの変更に失敗しました。
        /// </summary>
        public string Main_AttitudeAngle_ONOFF_NG => Properties.Resource_JA.Main_AttitudeAngle_ONOFF_NG;

        /// <summary>
        /// 姿勢角出力のON/OFFが「{0}」に設定されました。
        /// </summary>
        public string Main_AttitudeAngle_ONOFF => Properties.Resource_JA.Main_AttitudeAngle_ONOFF;

        /// <summary>
        /// CANデータの送信に失敗しました。
        /// </summary>
        public string Main_SendCANData_NG => Properties.Resource_JA.Main_SendCANData_NG;

        /// <summary>
        /// 「{0}」データの受信を開始しました。
        /// </summary>
        public string Main_ReceivingData => Properties.Resource_JA.Main_ReceivingData;

        /// <summary>
        /// IMUをPCに直接接続するモード
        /// </summary>
        public string Main_CANCommProgress => Properties.Resource_JA.Main_CANCommProgress;

        /// <summary>
        /// CAN通信は停止しています
        /// </summary>
        public string Main_CANCommStop => Properties.Resource_JA.Main_CANCommStop;

        /// <summary>
        /// 情報（Information）
        /// </summary>
        public string MonInformationTitleMain => Properties.Resource_JA.MonInformationTitleMain;

        /// <summary>
        /// ビルド年月日
        /// </summary>
        public string MonInformationSubTitle1 => Properties.Resource_JA.MonInformationSubTitle1;

        /// <summary>
        /// ソフトウェア番号
        /// </summary>
        public string MonInformationSubTitle2 => Properties.Resource_JA.MonInformationSubTitle2;

        /// <summary>
        /// バージョン番号
        /// </summary>
        public string MonInformationSubTitle3 => Properties.Resource_JA.MonInformationSubTitle3;

        /// <summary>
        /// 角速度
        /// </summary>
        public string MonAngularvelocityTitleMain => Properties.Resource_JA.MonAngularvelocityTitleMain;

        /// <summary>
        /// X角速度
        /// </summary>
        public string MonAngularvelocitySubTitle1 => Properties.Resource_JA.MonAngularvelocitySubTitle1;

        /// <summary>
        /// Y角速度
        /// </summary>
        public string MonAngularvelocitySubTitle2 => Properties.Resource_JA.MonAngularvelocitySubTitle2;

        /// <summary>
        /// Z角速度
        /// </summary>
        public string MonAngularvelocitySubTitle3 => Properties.Resource_JA.MonAngularvelocitySubTitle3;

        /// <summary>
        /// 加速度
        /// </summary>
        public string MonAccelerationTitleMain => Properties.Resource_JA.MonAccelerationTitleMain;

        /// <summary>
        /// X加速度
        /// </summary>
        public string MonAccelerationSubTitle1 => Properties.Resource_JA.MonAccelerationSubTitle1;

        /// <summary>
        /// Y加速度
        /// </summary>
        public string MonAccelerationSubTitle2 => Properties.Resource_JA.MonAccelerationSubTitle2;

        /// <summary>
        /// Z加速度
        /// </summary>
        public string MonAccelerationSubTitle3 => Properties.Resource_JA.MonAccelerationSubTitle3;

        /// <summary>
        /// 姿勢角
        /// </summary>
        public string MonPostureAngleTitleMain => Properties.Resource_JA.MonPostureAngleTitleMain;

        /// <summary>
        /// ピッチ角
        /// </summary>
        public string MonPostureAngleSubTitle1 => Properties.Resource_JA.MonPostureAngleSubTitle1;

        /// <summary>
        /// ロール角
        /// </summary>
        public string MonPostureAngleSubTitle2 => Properties.Resource_JA.MonPostureAngleSubTitle2;

        /// <summary>
        /// 方位角
        /// </summary>
        public string MonPostureAngleSubTitle3 => Properties.Resource_JA.MonPostureAngleSubTitle3;

        /// <summary>
        /// ログファイル作成日
        /// </summary>
        public string Main_LogHeaderName => Properties.Resource_JA.Main_LogHeaderName;

        /// <summary>
        /// ログ出力中です。
        /// </summary>
        public string Main_LogOutProgress => Properties.Resource_JA.Main_LogOutProgress;

        /// <summary>
        /// ログ出力停止中です。
        /// </summary>
        public string Main_LogOutStop => Properties.Resource_JA.Main_LogOutStop;

        /// <summary>
        /// USB-CAN変換ケーブルが外されたので自動切断しました
        /// </summary>
        public string Main_USBDisconnect => Properties.Resource_JA.Main_USBDisconnect;

        /// <summary>
        /// USBが外されたので自動切断しました
        /// </summary>
        public string Main_CANDisconnect => Properties.Resource_JA.Main_CANDisconnect;

        /// <summary>
        /// 方位角リセット
        /// </summary>
        public string Main_CAP_ResetAzimuthAngle => Properties.Resource_JA.Main_CAP_ResetAzimuthAngle;

        /// <summary>
        /// CAN伝送速度
        /// </summary>
        public string Main_CAP_CANBaudrate => Properties.Resource_JA.Main_CAP_CANBaudrate;

        /// <summary>
        /// CAN出力／周波数
        /// </summary>
        public string Main_CAP_CANOutputFreq => Properties.Resource_JA.Main_CAP_CANOutputFreq;

        /// <summary>
        /// 演算周期
        /// </summary>
        public string Main_CAP_CalcUpdateCycle => Properties.Resource_JA.Main_CAP_CalcUpdateCycle;

        /// <summary>
        /// 角速度表示　
        /// </summary>
        public string Main_CAP_AngularVelocityDisp => Properties.Resource_JA.Main_CAP_AngularVelocityDisp;

        /// <summary>
        /// ヨー幅センサオフセット平均時間
        /// </summary>
        public string Main_CAP_CANAveTime => Properties.Resource_JA.Main_CAP_CANAveTime;

        /// <summary>
        /// 方位角不感知帯
        /// </summary>
        public string Main_CAP_AzimuthAngdeadband => Properties.Resource_JA.Main_CAP_AzimuthAngdeadband;

        /// <summary>
        /// ロールピッチレベリング時定数
        /// </summary>
        public string Main_CAP_Levelingconstant => Properties.Resource_JA.Main_CAP_Levelingconstant;

        /// <summary>
        /// 角速度較正
        /// </summary>
        public string Main_CAP_angularvelcalibration => Properties.Resource_JA.Main_CAP_angularvelcalibration;

        /// <summary>
        /// アライメント較正
        /// </summary>
        public string Main_CAP_Alignmentcorrection => Properties.Resource_JA.Main_CAP_Alignmentcorrection;

        /// <summary>
        /// 軸変換　上面／下面表示
        /// </summary>
        public string Main_CAP_AxisChange => Properties.Resource_JA.Main_CAP_AxisChange;

        /// <summary>
        /// 出力モード変更
        /// </summary>
        public string Main_CAP_SwitchCANFormat => Properties.Resource_JA.Main_CAP_SwitchCANFormat;

        /// <summary>
        /// CAN出力形式／エンディアン
        /// </summary>
        public string Main_CAP_CANOutEndian => Properties.Resource_JA.Main_CAP_CANOutEndian;

        /// <summary>
        /// 方位角リセット
        /// </summary>
        public string Main_CAP_SetAzimuthangle => Properties.Resource_JA.Main_CAP_SetAzimuthangle;

        /// <summary>
        /// IMU初期化
        /// </summary>
        public string Main_CAP_SetInit => Properties.Resource_JA.Main_CAP_SetInit;

        /// <summary>
        /// CAN通信伝送速度
        /// </summary>
        public string Main_CAP_SetCANspeed => Properties.Resource_JA.Main_CAP_SetCANspeed;

        /// <summary>
        /// CAN ID 標準ID
        /// </summary>
        public string Main_CAP_ChangeStandardID => Properties.Resource_JA.Main_CAP_ChangeStandardID;

        /// <summary>
        /// 拡張ID
        /// </summary>
        public string Main_CAP_ChangeExtendedID => Properties.Resource_JA.Main_CAP_ChangeExtendedID;

        /// <summary>
        /// CAN出力ON/OFF
        /// </summary>
        public string Main_CAP_CANOutONOFF => Properties.Resource_JA.Main_CAP_CANOutONOFF;

        /// <summary>
        /// オフセットキャンセル
        /// </summary>
        public string Main_CAP_OffsetCancell => Properties.Resource_JA.Main_CAP_OffsetCancell;

        /// <summary>
        /// 標準ID
        /// </summary>
        public string Main_StandardID => Properties.Resource_JA.Main_StandardID;

        /// <summary>
        /// 拡張ID
        /// </summary>
        public string Main_ExtendedID => Properties.Resource_JA.Main_ExtendedID;

        /// <summary>
        /// CAN伝送速度の取得に失敗しました。
        /// </summary>
        public string Main_GetCANBaudrate_NG => Properties.Resource_JA.Main_GetCANBaudrate_NG;

        /// <summary>
        /// CANデータ送信
        /// </summary>
        public string Main_CAP_SendCANdata => Properties.Resource_JA.Main_CAP_SendCANdata;

        /// <summary>
        /// CAN出力周波数の取得に失敗しました。
        /// </summary>
        public string Main_GetCANFrequency_NG => Properties.Resource_JA.Main_GetCANFrequency_NG;

        /// <summary>
        /// 演算周期の取得に失敗しました。
        /// </summary>
        public string Main_GetUpdateCycle_NG => Properties.Resource_JA.Main_GetUpdateCycle_NG;

        /// <summary>
        /// 角速度表示時間の取得に失敗しました。
        /// </summary>
        public string Main_GetAngularVelocityMode_NG => Properties.Resource_JA.Main_GetAngularVelocityMode_NG;

        /// <summary>
        /// ヨー幅センサオフセット平均時間の取得に失敗しました。
        /// </summary>
        public string Main_GetOffsetAve_NG => Properties.Resource_JA.Main_GetOffsetAve_NG;

        /// <summary>
        /// 方位角不感知帯の取得に失敗しました。
        /// </summary>
        public string Main_GetAzimuthAngle_NG => Properties.Resource_JA.Main_GetAzimuthAngle_NG;

        /// <summary>
        /// ロールピッチレベリング時定数の取得に失敗しました
        /// </summary>
        public string Main_GetLeveling_NG => Properties.Resource_JA.Main_GetLeveling_NG;

        /// <summary>
        ///  軸変換　上面／下面表示の取得に失敗しました。
        /// </summary>
        public string Main_GetAxischange_NG => Properties.Resource_JA.Main_GetAxischange_NG;

        /// <summary>
        /// CAN出力形式の取得に失敗しました。
        /// </summary>
        public string Main_GetCANFormat_NG => Properties.Resource_JA.Main_GetCANFormat_NG;

        /// <summary>
        /// CAN出力エンディアンの取得に失敗しました。
        /// </summary>
        public string Main_GetCANEndianness_NG => Properties.Resource_JA.Main_GetCANEndianness_NG;

        /// <summary>
        /// 角速度出力オン／オフの取得に失敗しました。
        /// </summary>
        public string Main_GetAngularVelocity_NG => Properties.Resource_JA.Main_GetAngularVelocity_NG;

        /// <summary>
        /// 加速度出力オン／オフの取得に失敗しました。
        /// </summary>
        public string Main_GetAcceleration_NG => Properties.Resource_JA.Main_GetAcceleration_NG;

        /// <summary>
        /// 姿勢角出力オン／オフの取得に失敗しました。
        /// </summary>
        public string Main_GetAttitudeAngle_NG => Properties.Resource_JA.Main_GetAttitudeAngle_NG;

        /// <summary>
        /// 入力応答出力オン／オフの取得に失敗しました。
        /// </summary>
        public string Main_GetInputResponse_NG => Properties.Resource_JA.Main_GetInputResponse_NG;

        /// <summary>
        /// コマンド入力オン／オフの取得に失敗しました。
        /// </summary>
        public string Main_GetCANCommandinput_NG => Properties.Resource_JA.Main_GetCANCommandinput_NG;

        /// <summary>
        /// 速度入力オン／オフの取得に失敗しました。
        /// </summary>
        public string Main_GetCANSpeedInput_NG => Properties.Resource_JA.Main_GetCANSpeedInput_NG;

        /// <summary>
        /// 画像データ保存
        /// </summary>
        public string SaveImageData => Properties.Resource_JA.SaveImageData;

        /// <summary>
        /// Digital oscilloscopeログファイル（*.opl）を開く
        /// </summary>
        public string DigitalOsilloLogOpenTitle => Properties.Resource_JA.DigitalOsilloLogOpenTitle;

        /// <summary>
        /// Digital oscilloscopeログファイル保存
        /// </summary>
        public string DigitalOsilloLogeSaveTitle => Properties.Resource_JA.DigitalOsilloLogeSaveTitle;

        /// <summary>
        /// 描画結果　保存
        /// </summary>
        public string DigitalOsilloPicSaveTitle => Properties.Resource_JA.DigitalOsilloPicSaveTitle;

        /// <summary>
        /// ログファイル変換
        /// </summary>
        public string DigitalOsilloLogConvert => Properties.Resource_JA.DigitalOsilloLogConvert;

        /// <summary>
        /// ログファイル　保存
        /// </summary>
        public string DigitalOsilloLogSave => Properties.Resource_JA.DigitalOsilloLogSave;

        /// <summary>
        /// 位置偏差
        /// </summary>
        public string DigitalOsilloLineDialogTitlePerr => Properties.Resource_JA.DigitalOsilloLineDialogTitlePerr;

        /// <summary>
        /// 速度
        /// </summary>
        public string DigitalOsilloLineDialogTitleVel => Properties.Resource_JA.DigitalOsilloLineDialogTitleVel;

        /// <summary>
        /// 電流指令
        /// </summary>
        public string DigitalOsilloLineDialogTitleCur => Properties.Resource_JA.DigitalOsilloLineDialogTitleCur;

        /// <summary>
        /// パラメータ１
        /// </summary>
        public string DigitalOsilloLineDialogTitlePrm1 => Properties.Resource_JA.DigitalOsilloLineDialogTitlePrm1;

        /// <summary>
        /// パラメータ２
        /// </summary>
        public string DigitalOsilloLineDialogTitlePrm2 => Properties.Resource_JA.DigitalOsilloLineDialogTitlePrm2;

        /// <summary>
        /// パラメータ３
        /// </summary>
        public string DigitalOsilloLineDialogTitlePrm3 => Properties.Resource_JA.DigitalOsilloLineDialogTitlePrm3;

        /// <summary>
        /// 指令位置
        /// </summary>
        public string DigitalOsilloLineDialogTitleCmdPos => Properties.Resource_JA.DigitalOsilloLineDialogTitleCmdPos;

        /// <summary>
        /// 位置
        /// </summary>
        public string DigitalOsilloLineDialogTitleInPos => Properties.Resource_JA.DigitalOsilloLineDialogTitleInPos;

        /// <summary>
        /// 拡縮率
        /// </summary>
        public string DigitalOsilloLineDialogTitleScale => Properties.Resource_JA.DigitalOsilloLineDialogTitleScale;

        /// <summary>
        /// 機内時間
        /// </summary>
        public string DigitalOsilloLineDialogTitleMeas => Properties.Resource_JA.DigitalOsilloLineDialogTitleMeas;

        /// <summary>
        /// トリガー
        /// </summary>
        public string DigitalOsilloLineDialogTitleTrg => Properties.Resource_JA.DigitalOsilloLineDialogTitleTrg;

        /// <summary>
        /// 以上
        /// </summary>
        public string DigitalOsilloGe => Properties.Resource_JA.DigitalOsilloGe;

        /// <summary>
        /// 以下
        /// </summary>
        public string DigitalOsilloLe => Properties.Resource_JA.DigitalOsilloLe;

        /// <summary>
        /// 整定時間
        /// </summary>
        public string DigitalOsilloInpositionTime => Properties.Resource_JA.DigitalOsilloInpositionTime;

        /// <summary>
        /// 許容整定幅
        /// </summary>
        public string DigitalOsilloInpositionTimeError => Properties.Resource_JA.DigitalOsilloInpositionTimeError;

        /// <summary>
        /// トリガー条件
        /// </summary>
        public string DigitalOsilloTriggerCondition => Properties.Resource_JA.DigitalOsilloTriggerCondition;

        /// <summary>
        /// 電流最大値
        /// </summary>
        public string DigitalOsilloCurMonitorMax => Properties.Resource_JA.DigitalOsilloCurMonitorMax;

        /// <summary>
        /// 電流最小値
        /// </summary>
        public string DigitalOsilloCurMonitorMin => Properties.Resource_JA.DigitalOsilloCurMonitorMin;

        /// <summary>
        /// 電流平均値
        /// </summary>
        public string DigitalOsilloCurMonitorAve => Properties.Resource_JA.DigitalOsilloCurMonitorAve;

        /// <summary>
        /// 稼働時間
        /// </summary>
        public string DigitalOsilloCurMonitorWdt => Properties.Resource_JA.DigitalOsilloCurMonitorWdt;

        /// <summary>
        /// 残ログ数
        /// </summary>
        public string DigitalOsilloRemainingLog => Properties.Resource_JA.DigitalOsilloRemainingLog;

        /// <summary>
        /// Title for the angular-velocity line about X. This block has no summaries, so its
        /// displayed text is known only from Properties.Resource_JA. The getter evaluates its
        /// forwarding expression on every read, so two reads perform two lookups rather than
        /// returning a stored value. A caller that needs the string repeatedly may hold the result
        /// itself.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAngVelX => Properties.Resource_JA.DigitalOsilloLineDialogTitleAngVelX;
        /// <summary>
        /// Y-axis counterpart of the title above. The backing member must exist under exactly this
        /// name in Properties.Resource_JA, or the build fails at this line. A rename on one side
        /// therefore has to be made on the other side too.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAngVelY => Properties.Resource_JA.DigitalOsilloLineDialogTitleAngVelY;
        /// <summary>
        /// Z-axis angular-velocity title. It closes the three angular-velocity lines, and the block
        /// then repeats the same X, Y, Z order for acceleration.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAngVelZ => Properties.Resource_JA.DigitalOsilloLineDialogTitleAngVelZ;
        /// <summary>
        /// Acceleration title for the X axis. Like every member in this run, it passes the resource
        /// value through unchanged, with no trimming, formatting or fallback added here.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAcceleX => Properties.Resource_JA.DigitalOsilloLineDialogTitleAcceleX;
        /// <summary>
        /// Acceleration title for Y. No summary here records a {0} slot for this text, unlike many
        /// of the Main_ messages above, so nothing in this class suggests a caller must format it
        /// before showing it.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAcceleY => Properties.Resource_JA.DigitalOsilloLineDialogTitleAcceleY;
        /// <summary>
        /// Acceleration title for Z, the last of the three acceleration lines before the attitude
        /// titles.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAcceleZ => Properties.Resource_JA.DigitalOsilloLineDialogTitleAcceleZ;
        /// <summary>
        /// Title for the Rool line, listed next to Pitch and Azimuth. The spelling must stay
        /// exactly as it is: the backing member in Properties.Resource_JA is referenced under the
        /// same name, and any caller using this property depends on it too.
        /// </summary>
        public string DigitalOsilloLineDialogTitleRool => Properties.Resource_JA.DigitalOsilloLineDialogTitleRool;
        /// <summary>
        /// Title for the Pitch line. It reads its own backing member independently of
        /// QMonitor_Pitch below, so the two can show different text for the same quantity.
        /// </summary>
        public string DigitalOsilloLineDialogTitlePitch => Properties.Resource_JA.DigitalOsilloLineDialogTitlePitch;
        /// <summary>
        /// Title for the Azimuth line, the last of the nine plot titles. Its backing member is
        /// separate from the Main_ and Mon texts that also concern azimuth.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAzimuth => Properties.Resource_JA.DigitalOsilloLineDialogTitleAzimuth;

        /// <summary>
        /// Text for the QMonitor field showing angular velocity about X. This is a separate family
        /// from the DigitalOsillo titles above. Editing one resource entry does not change the
        /// other, even though both cover the same axis.
        /// </summary>
        public string QMonitor_Angvel_X => Properties.Resource_JA.QMonitor_Angvel_X;
        /// <summary>
        /// QMonitor angular-velocity text for Y, read through its own backing member in the same
        /// pass-through way.
        /// </summary>
        public string QMonitor_Angvel_Y => Properties.Resource_JA.QMonitor_Angvel_Y;
        /// <summary>
        /// QMonitor angular-velocity text for Z, completing the three angular-velocity entries of
        /// this family.
        /// </summary>
        public string QMonitor_Angvel_Z => Properties.Resource_JA.QMonitor_Angvel_Z;
        /// <summary>
        /// QMonitor acceleration text for X. The QMonitor members use an underscore before the axis
        /// letter, while the plot titles append it directly. Callers must use each spelling exactly
        /// as declared.
        /// </summary>
        public string QMonitor_Accele_X => Properties.Resource_JA.QMonitor_Accele_X;
        /// <summary>
        /// QMonitor acceleration text for Y.
        /// </summary>
        public string QMonitor_Accele_Y => Properties.Resource_JA.QMonitor_Accele_Y;
        /// <summary>
        /// QMonitor acceleration text for Z, after which the family moves on to the three attitude
        /// entries.
        /// </summary>
        public string QMonitor_Accele_Z => Properties.Resource_JA.QMonitor_Accele_Z;
        /// <summary>
        /// QMonitor text for Rool. It keeps the same spelling as the plot-title member above, and
        /// is backed by its own distinct resource entry.
        /// </summary>
        public string QMonitor_Rool => Properties.Resource_JA.QMonitor_Rool;
        /// <summary>
        /// QMonitor text for Pitch.
        /// </summary>
        public string QMonitor_Pitch => Properties.Resource_JA.QMonitor_Pitch;
        /// <summary>
        /// QMonitor text for Azimuth, the ninth and final QMonitor member. It mirrors the
        /// nine-entry order of the plot titles, one entry per quantity.
        /// </summary>
        public string QMonitor_Azimuth => Properties.Resource_JA.QMonitor_Azimuth;

        /// <summary>
        /// 無効な入力データです。集中定数値を入力してください。
        /// </summary>
        public string ExCAN_InvalidInputData => Properties.Resource_JA.ExCAN_InvalidInputData;

        /// <summary>
        /// 送信するデータを入力してください。
        /// </summary>
        public string ExCAN_EnterDatatoSend => Properties.Resource_JA.ExCAN_EnterDatatoSend;

        /// <summary>
        /// 送信に失敗しました。
        /// </summary>
        public string ExCAN_Send_NG => Properties.Resource_JA.ExCAN_Send_NG;

        /// <summary>
        /// 送信する
        /// </summary>
        public string ExCAN_Send => Properties.Resource_JA.ExCAN_Send;

        /// <summary>
        /// (Hex)現在のEXT形式
        /// </summary>
        public string CANDlg_CurrentEXTFormat => Properties.Resource_JA.CANDlg_CurrentEXTFormat;

        /// <summary>
        /// (Hex)現在のSTD形式
        /// </summary>
        public string CANDlg_CurrentSTDFormat => Properties.Resource_JA.CANDlg_CurrentSTDFormat;

        /// <summary>
        /// CAN
        /// </summary>
        public string CANDlg_SaveCAN => Properties.Resource_JA.CANDlg_SaveCAN;

        /// <summary>
        /// 「OK」sを押してCAN通信プロパティダイアログを閉じる
        /// </summary>
        public string CANDlg_OK => Properties.Resource_JA.CANDlg_OK;

        /// <summary>
        /// 「保存する」押してIMUにCANの値を書き込む
        /// </summary>
        public string CANDlg_Save => Properties.Resource_JA.CANDlg_Save;

        /// <summary>
        /// 保存が完了しました。
        /// </summary>
        public string CANDlg_Saveed => Properties.Resource_JA.CANDlg_Saveed;

        /// <summary>
        /// デフォルトにリセット
        /// </summary>
        public string CANDlg_ResetAllCAN => Properties.Resource_JA.CANDlg_ResetAllCAN;

        /// <summary>
        /// 「クリアして保存する」押してCANのデータをデフォルトに戻す
        /// </summary>
        public string CANDlg_Reset => Properties.Resource_JA.CANDlg_Reset;

        /// <summary>
        /// すべてのoptが不許可
        /// </summary>
        public string CANDlg_AllCANTrans => Properties.Resource_JA.CANDlg_AllCANTrans;


        /// <summary>
        /// アイエムユー端末の設定値を取得中です。
        /// </summary>
        public string Loadingparameters => Properties.Resource_JA.OptDlg_Loadingparameters;

        /// <summary>
        /// 「閉じる」ボタンを押してSettingダイアログを閉じる
        /// </summary>
        public string OptDlg_Close => Properties.Resource_JA.OptDlg_Close;

        /// <summary>
        /// 「終了する」ボタンを押して固定IPアドレスの変更を終了する。
        /// </summary>
        public string OptDlg_Exit => Properties.Resource_JA.OptDlg_Exit;

        /// <summary>
        /// 「復元する」ボタンを押して値ダイアログにInitパラメータの値を入力する
        /// </summary>
        public string OptDlg_Restore => Properties.Resource_JA.OptDlg_Restore;

        /// <summary>
        /// Unlike its neighbours, this forwarding property has no summary, so its text is known
        /// only from Properties.Resource_JA. It is read like the others, with one lookup per get
        /// and no stored value.
        /// </summary>
        public string OptDlg_ParaInit => Properties.Resource_JA.OptDlg_ParaInit;

        /// <summary>
        /// 適用ボタンが押されました。
        /// </summary>
        public string OptDlg_Application => Properties.Resource_JA.OptDlg_Application;

        /// <summary>
        /// 軸変換（上面|下面）の変更ができません。
        /// </summary>
        public string OptDlg_CannotApply => Properties.Resource_JA.OptDlg_CannotApply;

        /// <summary>
        /// CAN通信伝送速度設定値に、1000kbpsが書き込まれました。
        /// </summary>
        public string OptDlg_Set500k => Properties.Resource_JA.OptDlg_Set500k;

        /// <summary>
        /// 適用しました
        /// </summary>
        public string OptDlg_Apply => Properties.Resource_JA.OptDlg_Apply;

        /// <summary>
        /// CAN通信ボーレート(kbps)の変更ができません。
        /// </summary>
        public string OptDlg_CannotCANBaudrate => Properties.Resource_JA.OptDlg_CannotCANBaudrate;

        /// <summary>
        /// CAN出力周波数（125Hz、250Hz）の変更ができません。
        /// </summary>
        public string OptDlg_Set200Hz => Properties.Resource_JA.OptDlg_Set200Hz;

        /// <summary>
        /// 設定値が書き込まれました(未保存)
        /// </summary>
        public string OptDlg_SetWillBeSaved => Properties.Resource_JA.OptDlg_SetWillBeSaved;

        /// <summary>
        /// プロダクトの設定値を保存できませんでした。
        /// </summary>
        public string OptDlg_SaveParam => Properties.Resource_JA.OptDlg_SaveParam;

        /// <summary>
        /// つめん（上面|下面）の変更ができません。
        /// </summary>
        public string OptDlg_SetHaveBeenSaved => Properties.Resource_JA.OptDlg_SetHaveBeenSaved;

        /// <summary>
        ///  アイエムユー端末にすべての変更が書き込まれました。
        /// </summary>
        public string OptDlg_AfterRestarting => Properties.Resource_JA.OptDlg_AfterRestarting;

        /// <summary>
        /// 実行ボタン
        /// </summary>
        public string OptDlg_Execute => Properties.Resource_JA.OptDlg_Execute;

        /// <summary>
        /// リセットボタン
        /// </summary>
        public string OptDlg_Reset => Properties.Resource_JA.OptDlg_Reset;

        /// <summary>
        /// Little
        /// </summary>
        public string OptDlg_Little => Properties.Resource_JA.OptDlg_Little;

        /// <summary>
        /// Big
        /// </summary>
        public string OptDlg_Big => Properties.Resource_JA.OptDlg_Big;
        #endregion Resource定義



        #region メソッド
        #region Common

        /// <summary>
        /// 共通のエラーメッセージ表示
        /// </summary>
        /// <param name="ex">発生したException</param>
        public void CommonCatchErrorMessage(Exception ex)
        {
            // Shows the exception's stack trace, not its Message, beneath a fixed ERROR line in a
            // Warning-icon box with a single OK button, and discards the returned DialogResult. If
            // the exception was created but never thrown, StackTrace is null; string concatenation
            // treats null as empty, so the box then shows only the ERROR line. A null ex throws
            // NullReferenceException at the StackTrace access before any box appears. The title
            // and first line are fixed ASCII, unlike the Japanese texts in the other methods.
            MessageBox.Show("ERROR\n" + ex.StackTrace, "ERROR"
                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// ファイルフォーマットエラー表示
        /// </summary>
        public void CommonFileFormatError()
        {
            // The Japanese text and caption are written into the code, not read from
            // Properties.Resource_JA, so they never pass through the property-based lookup used
            // above. The box uses the Error icon, whereas the exception and log-failure boxes use
            // Warning. The method takes no parameters, so the message cannot name the file or the
            // place where the format check failed. It blocks until OK is pressed.
            MessageBox.Show("ファイルの書式に誤りがあります。", "ファイル書式エラー",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion Common


        #region GraphMonitor

        /// <summary>
        /// 画像データ保存終了表示
        /// </summary>
        public void SaveImageFinish()
        {
            // Information-icon confirmation with text and caption written into the code. It
            // reports success only and receives no path or size, so the box cannot say what was
            // written. Callers decide when to invoke it, and their code does not continue until
            // the user closes the box.
            MessageBox.Show("画像データの保存が完了しました。", "保存完了",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion GraphMonitor

        #region OpenLog


        /// <summary>
        /// ログ保存成功
        /// </summary>
        public void LogSavedSuccess()
        {
            // Success box for a log save. It shares its caption with LogSavedError, so only the
            // text and the Information icon tell the two apart. Keep both in step if the caption
            // changes.
            MessageBox.Show("ログデータを保存しました。", "ログ保存",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// ログ保存失敗
        /// </summary>
        public void LogSavedError()
        {
            // Failure counterpart of LogSavedSuccess: same caption, Warning icon, and no exception
            // parameter. Any cause of the failure has to be shown separately, for instance through
            // CommonCatchErrorMessage, which does take the exception.
            MessageBox.Show("ログデータの保存に失敗しました。", "ログ保存",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion OpenLog



        #endregion メソッド

    }
}
