/*
 * Defines the contract that a language resource object fulfils, so screens can get their text from
 * one object instead of from literals. The first five members are methods that take no text from
 * the caller; every other member is a get-only string property, grouped by screen: main window,
 * digital oscilloscope, monitor window, message boxes, CAN dialog and option dialog. Callers read
 * a property to get the caption, label or message for the current language. Swapping in another
 * implementation therefore changes the wording on every screen at once. Adding a member here makes
 * every implementing class fail to compile until it supplies that member as well.
 */
using System;
using System.Windows.Forms;

namespace IMUTermResources
{
    /// <summary>
    /// 言語ファイルのインターフェース
    /// </summary>
    public interface IResources
    {
        #region -- 共通 ---------------------------------- 
        //commonMessage
        void CommonCatchErrorMessage(Exception ex);
        /// <summary>
        /// These void members, together with the exception overload just above, return nothing and
        /// take no wording from the caller, so the message text and how it is shown live entirely
        /// in the implementing class. The exception overload is the only member in the interface
        /// that takes an argument.
        /// </summary>
        void CommonFileFormatError();
        void SaveImageFinish();
        void LogSavedSuccess();
        void LogSavedError();
        #endregion

        #region メインウィンドウ
        /// <summary>
        /// Main window strings start here. Many come in pairs, a name and the same name with an _NG
        /// suffix. The two are separate properties, so an implementation must supply a string for
        /// each; neither is derived from the other.
        /// </summary>
        String Main_FailedUSB { get; }
        String Main_Connect { get; }
        String Main_NotMatchID { get; }
        String Main_RequestID { get; }
        String Main_ResetAzimuthAngle { get; }
        String Main_SetCANBaudrate { get; }
        String Main_SetCANBaudrate_NG { get; }
        String Main_SetCANFrequency { get; }
        String Main_SetCANFrequency_NG { get; }
        String Main_SetUpdateCycle { get; }
        String Main_SetUpdateCycle_NG { get; }
        String Main_SetAngularVelocity { get; }
        String Main_AngularVelocityMode { get; }
        String Main_AngularVelocityMode_NG { get; }
        String Main_SetOffsetAve { get; }
        String Main_SetOffsetAve_NG { get; }
        String Main_SetAzimuthAngle { get; }
        String Main_SetAzimuthAngle_NG { get; }
        String Main_SetLeveling { get; }
        String Main_SetLeveling_NG { get; }
        String Main_ApplyLeveling { get; }
        String Main_AppliedLeveling { get; }
        String Main_ApplyLeveling_NG { get; }
        /// <summary>
        /// The Exe, Reset, Exe_NG and Reset_NG members for angular velocity, and again for
        /// alignment below, form groups of four rather than pairs, each needing its own string.
        /// </summary>
        String Main_ExeAngularVelocity { get; }
        String Main_ResetAngularVelocity { get; }
        String Main_ExeAngularVelocity_NG { get; }
        String Main_ResetAngularVelocity_NG { get; }
        String Main_ExeAlignment { get; }
        String Main_ResetAlignment { get; }
        String Main_ExeAlignment_NG { get; }
        String Main_ResetAlignment_NG { get; }
        String Main_SetAxis { get; }
        String Main_AxisChange { get; }
        String Main_SetAxis_NG { get; }
        String Main_SetCANFormat { get; }
        String Main_SwitchCANFormat { get; }
        String Main_SetCANFormat_NG { get; }
        String Main_SetEndian { get; }
        String Main_SetEndian_NG { get; }
        /// <summary>
        /// Several names here differ only in word order or capitalisation, for example
        /// Main_SetAzimuthAngledeg and Main_AzimuthAngleSettodeg, and they are distinct members.
        /// Check the exact name before pointing a caller at one of them.
        /// </summary>
        String Main_SetAzimuthAngledeg { get; }
        String Main_AzimuthAngleSettodeg { get; }
        String Main_SettoAzimuthAngle_NG { get; }
        String Main_ResetAllSetDefaults { get; }
        String Main_InitSet { get; }
        String Main_InitSet_NG { get; }
        /// <summary>
        /// From here the declarations use the string keyword instead of String. Both name
        /// System.String, so the mixed spelling changes nothing for implementers or callers.
        /// </summary>
        string Main_SetCANSpeed { get; }
        string Main_CANSpeedSetto { get; }
        string Main_SetCANSpeed_NG { get; }
        string Main_ChangeCANIDAngularVel_OK { get; }
        string Main_ChangeCANIDAngularVel_NG { get; }
        string Main_ChangeCANIDAccele { get; }
        string Main_ChangeCANIDAccele_NG { get; }
        string Main_ChangeCANIDAttitudeAngle { get; }
        string Main_ChangeCANIDAttitudeAngle_NG { get; }
        string Main_ChangeCANIDInputResp { get; }
        string Main_ChangeCANIDInputResp_NG { get; }
        string Main_ChangeCANIDCmdinput { get; }
        string Main_ChangeCANIDCmdinput_NG { get; }
        string Main_ChangeCANIDSpeedInput { get; }
        string Main_ChangeCANIDSpeedInput_NG { get; }
        string Main_SetAngularVelocityOut { get; }
        string Main_SetAngularVelocityOut_NG { get; }
        string Main_SetAcceleOut { get; }
        string Main_SetAcceleOut_NG { get;}
        string Main_SetAttitudeAngleOut { get; }
        string Main_SetAttitudeAngleOut_NG { get; }
        /// <summary>
        /// This run of ...Setto, ...Changedto and ...Applied names is a second set of main window
        /// texts, separate from the Set and _NG pairs above. Each needs its own value even where
        /// the subject repeats, as with CAN baud rate.
        /// </summary>
        string Main_OffsetCancelSetto { get; }
        string Main_AzimuthAngleRest { get; }
        string Main_CANBaudRateSetto { get; }
        string Main_CANOutputFreqSetto { get; }
        string Main_CalcUpdateCycleSetto { get; }
        string Main_SetAngularVelocityDisp { get; }
        string Main_SensorOffsetAveSetto { get; }
        string Main_AzimuthDeadbandSetto { get; }
        string Main_LevelingConstSetto { get; }
        string Main_LevelingConstApplied { get; }
        string Main_AngularVelocityCalibration { get; }
        string Main_ExeAlignmentCorrection { get; }
        string Main_AxisDirDown { get; }
        string Main_CANformatsetto { get; }
        string Main_SetCANOutputEndian { get; }
        string Main_SetInitialized { get; }
        string Main_CANSpeedInputSetto { get; }
        string Main_CANIDAngularVelChangedto { get; }
        string Main_ChangeStandardID { get; }
        string Main_CANIDAcceleChangedto { get; }
        string Main_CANIDAttitudeAngleChangedto { get; }
        string Main_CANIDInputRespChangedto { get; }
        string Main_CANIDCommandChangedto { get; }
        string Main_CANIDSpeedChangedto { get; }
        string Main_SetMsgOutAngularVelocity { get;  }
        string Main_SetMsgOutAcceleration { get; }
        string Main_SetMsgOutAttitudeAngle { get; }
        /// <summary>
        /// The three no-response strings are separate members for get commands, set commands and
        /// the general case, so each can carry its own wording.
        /// </summary>
        String Main_NoResponseGetCommand { get; }
        String Main_NoResponseSetCommand { get; }
        String Main_NoResponse { get; }
        String Main_SetoffsetCancell { get; }
        String Main_SetoffsetCancell_NG { get; }
        String Main_ResetAzimuthAngle_NG { get; }

        /// <summary>
        /// Here the _NG member is declared before its partner. Declaration order in an interface
        /// has no effect on implementers or callers.
        /// </summary>
        String Main_AttitudeAngle_ONOFF_NG { get; }
        String Main_AttitudeAngle_ONOFF { get; }

        String Main_SendCANData_NG { get; }

        /// <summary>
        /// Four monitor headings follow: information, angular velocity, acceleration and posture
        /// angle. Each has a TitleMain and SubTitle1 to SubTitle3, sixteen properties in all.
        /// </summary>
        String MonInformationTitleMain { get; }
        String MonInformationSubTitle1 { get; }
        String MonInformationSubTitle2 { get; }
        String MonInformationSubTitle3 { get;  }
        String MonAngularvelocityTitleMain { get; }
        String MonAngularvelocitySubTitle1 { get; }
        String MonAngularvelocitySubTitle2 { get; }
        String MonAngularvelocitySubTitle3 { get; }
        String MonAccelerationTitleMain { get; }
        String MonAccelerationSubTitle1 { get; }
        String MonAccelerationSubTitle2 { get; }
        String MonAccelerationSubTitle3 { get; }
        String MonPostureAngleTitleMain { get; }
        String MonPostureAngleSubTitle1 { get; }
        String MonPostureAngleSubTitle2 { get; }
        String MonPostureAngleSubTitle3 { get; }
        String Main_ReceivingData { get; }
        String Main_CANCommProgress { get; }
        String Main_CANCommStop { get; }
        String Main_LogHeaderName { get; }
        String Main_LogOutProgress { get; }
        String Main_LogOutStop { get; }
        String Main_USBDisconnect { get; }
        String Main_CANDisconnect { get; }
        /// <summary>
        /// Members with the Main_CAP_ prefix form their own group and mostly share a subject with
        /// an earlier Set or Change member. They are still independent strings, so a new setting
        /// usually needs both kinds added.
        /// </summary>
        String Main_CAP_ResetAzimuthAngle { get;}
        String Main_CAP_CANBaudrate { get;}
        String Main_CAP_CANOutputFreq { get;}
        String Main_CAP_CalcUpdateCycle { get;}
        String Main_CAP_AngularVelocityDisp { get; }
        String Main_CAP_CANAveTime { get; }
        String Main_CAP_AzimuthAngdeadband { get; }
        String Main_CAP_Levelingconstant { get; }
        String Main_CAP_angularvelcalibration { get; }
        String Main_CAP_Alignmentcorrection { get; }
        String Main_CAP_AxisChange { get; }
        String Main_CAP_SwitchCANFormat { get; }
        String Main_CAP_CANOutEndian { get; }
        String Main_CAP_SetAzimuthangle { get; }
        String Main_CAP_SetInit { get; }
        String Main_CAP_SetCANspeed { get; }
        String Main_CAP_ChangeStandardID { get; }
        String Main_CAP_ChangeExtendedID { get; }
        String Main_CAP_CANOutONOFF { get; }
        String Main_CAP_OffsetCancell { get; }
        /// <summary>
        /// Main_StandardID and Main_ExtendedID stand next to the CAP change-ID captions but are
        /// plain strings with no _NG partner.
        /// </summary>
        String Main_StandardID { get; }
        String Main_ExtendedID { get; }
        /// <summary>
        /// Main_Get..._NG members run to the end of the region. Main_CAP_SendCANdata sits among
        /// them, so the Get group has to be read by name and not by position.
        /// </summary>
        String Main_GetCANBaudrate_NG { get; }
        String Main_CAP_SendCANdata { get; }
        String Main_GetCANFrequency_NG { get; }
        String Main_GetUpdateCycle_NG { get; }
        String Main_GetAngularVelocityMode_NG { get; }
        String Main_GetOffsetAve_NG { get; }
        String Main_GetAzimuthAngle_NG { get; }
        String Main_GetLeveling_NG { get; }
        String Main_GetAxischange_NG { get; }
        String Main_GetCANFormat_NG { get; }
        String Main_GetCANEndianness_NG { get; }
        String Main_GetAngularVelocity_NG { get; }
        String Main_GetAcceleration_NG { get; }
        String Main_GetAttitudeAngle_NG { get; }
        String Main_GetInputResponse_NG { get; }
        String Main_GetCANCommandinput_NG { get; }
        String Main_GetCANSpeedInput_NG { get; }
        #endregion
        #region ディジタルオシロ
        /// <summary>
        /// Digital oscilloscope strings. SaveImageData and the open, save and picture title
        /// properties are separate from the SaveImageFinish method above.
        /// </summary>
        String SaveImageData { get; }
        String DigitalOsilloLogOpenTitle { get; }
        String DigitalOsilloLogeSaveTitle { get; }
        String DigitalOsilloPicSaveTitle { get; }
        String DigitalOsilloLogConvert { get; }
        String DigitalOsilloLogSave { get; }
        /// <summary>
        /// The LineDialogTitle series takes one property per plotted quantity. Adding a quantity
        /// means adding another title here and in every implementation.
        /// </summary>
        String DigitalOsilloLineDialogTitlePerr { get; }
        String DigitalOsilloLineDialogTitleVel { get; }
        String DigitalOsilloLineDialogTitleCur { get; }
        String DigitalOsilloLineDialogTitlePrm1 { get; }
        String DigitalOsilloLineDialogTitlePrm2 { get; }
        String DigitalOsilloLineDialogTitlePrm3 { get; }
        String DigitalOsilloLineDialogTitleCmdPos { get; }
        String DigitalOsilloLineDialogTitleInPos { get; }
        String DigitalOsilloLineDialogTitleScale { get; }
        String DigitalOsilloLineDialogTitleMeas { get; }
        String DigitalOsilloLineDialogTitleTrg { get; }
        /// <summary>
        /// DigitalOsilloGe and DigitalOsilloLe are used as they stand and are a pair in the same
        /// way as the current monitor Max, Min, Ave and Wdt strings below.
        /// </summary>
        String DigitalOsilloGe { get; }
        String DigitalOsilloLe { get; }
        String DigitalOsilloInpositionTime { get; }
        String DigitalOsilloInpositionTimeError { get; }
        String DigitalOsilloTriggerCondition { get; }
        String DigitalOsilloCurMonitorMax { get; }
        String DigitalOsilloCurMonitorMin { get; }
        String DigitalOsilloCurMonitorAve { get; }
        String DigitalOsilloCurMonitorWdt { get; }
        String DigitalOsilloRemainingLog { get; }
        /// <summary>
        /// These nine axis titles, angular velocity X to Z, acceleration X to Z, then Rool, Pitch
        /// and Azimuth, repeat in the same order as the QMonitor properties of the monitor window.
        /// The two sets are separate members, so renaming an axis means changing both.
        /// </summary>
        String DigitalOsilloLineDialogTitleAngVelX { get; }
        String DigitalOsilloLineDialogTitleAngVelY { get; }
        String DigitalOsilloLineDialogTitleAngVelZ { get; }
        String DigitalOsilloLineDialogTitleAcceleX { get; }
        String DigitalOsilloLineDialogTitleAcceleY { get; }
        String DigitalOsilloLineDialogTitleAcceleZ { get; }
        String DigitalOsilloLineDialogTitleRool { get; }
        String DigitalOsilloLineDialogTitlePitch { get; }
        String DigitalOsilloLineDialogTitleAzimuth { get; }
        #endregion
        #region モニターウィンドウ
        /// <summary>
        /// Monitor window labels, one per displayed quantity, in the same order as the oscilloscope
        /// axis titles above.
        /// </summary>
        String QMonitor_Angvel_X { get; }
        String QMonitor_Angvel_Y { get; }
        String QMonitor_Angvel_Z { get; }
        String QMonitor_Accele_X { get; }
        String QMonitor_Accele_Y { get; }
        String QMonitor_Accele_Z { get; }
        String QMonitor_Rool { get; }
        String QMonitor_Pitch { get; }
        String QMonitor_Azimuth { get; }

        #endregion

        #region メッセージBOX
        /// <summary>
        /// Message box strings for sending CAN data. ExCAN_Send and ExCAN_Send_NG follow the same
        /// pairing as the main window members.
        /// </summary>
        String ExCAN_InvalidInputData { get; }
        String ExCAN_EnterDatatoSend { get; }
        String ExCAN_Send_NG { get; }
        String ExCAN_Send { get; }
        #endregion
        #region CANウィンドウ_CANDlg
        /// <summary>
        /// CAN dialog strings. Loadingparameters, at the end of this region, has no CANDlg_ prefix
        /// but still belongs to this group and is required like every other member.
        /// </summary>
        String CANDlg_CurrentEXTFormat { get; }
        String CANDlg_CurrentSTDFormat { get; }
        String CANDlg_SaveCAN { get; }
        String CANDlg_OK { get; }
        String CANDlg_Save { get; }
        String CANDlg_Saveed { get; }
        String CANDlg_ResetAllCAN { get; }
        String CANDlg_Reset { get; }
        String CANDlg_AllCANTrans { get; }
        String Loadingparameters { get; }
        #endregion

        #region オプションウィンドウ_OptionDlg
        /// <summary>
        /// Option dialog strings. OptDlg_Little and OptDlg_Big at the end form a pair and, like
        /// every other property here, are read-only, so callers cannot change the text through this
        /// interface.
        /// </summary>
        String OptDlg_Close { get; }
        String OptDlg_Exit { get; }
        String OptDlg_Restore { get; }
        String OptDlg_ParaInit { get; }
        String OptDlg_Application { get; }
        String OptDlg_CannotApply { get; }
        String OptDlg_Set500k { get; }
        String OptDlg_Apply { get; }
        String OptDlg_CannotCANBaudrate { get; }
        String OptDlg_Set200Hz { get; }
        String OptDlg_SetWillBeSaved { get; }
        String OptDlg_SaveParam { get; }
        String OptDlg_SetHaveBeenSaved { get; }
        String OptDlg_AfterRestarting { get; }
        String OptDlg_Execute { get; }
        String OptDlg_Reset { get; }
        String OptDlg_Little { get; }
        String OptDlg_Big { get; }
        #endregion
    }
}
