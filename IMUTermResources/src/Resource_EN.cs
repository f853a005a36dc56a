/*
 * Supplies the program's English texts through the IResources contract and shows a few fixed
 * English message boxes. Each property reads one static member of the Properties.Resource_EN class
 * and returns that string unchanged. The message methods build each box from hard-coded English
 * literals and do not read any resource. The class holds no state, so its members can be read or
 * called in any order, as often as needed, from any code that holds an IResources reference. There
 * is no setup call and nothing to dispose.
 */
using System;
using System.Windows.Forms;

namespace IMUTermResources
{
    /// <summary>
    /// Implements IResources implicitly through public members, so every public property and method
    /// name here must match an interface member exactly. Renaming one here without renaming it in
    /// the interface stops the class from implementing IResources, and compilation fails. The class
    /// has no fields and no constructor logic, so one instance can be shared by every form without
    /// any coordination.
    /// </summary>
    public class Resource_EN : IResources
    {
        /// <summary>
        /// All getters below follow this shape. Each access evaluates the static
        /// Properties.Resource_EN member again, and nothing is cached here. Callers therefore get
        /// whatever that class returns at the moment of the call. The property name and the
        /// resource key are the same, so a text can be traced from caller to resource by name
        /// alone.
        /// </summary>
        public string Main_FailedUSB
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_FailedUSB; }
        }

        public string Main_Connect
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_Connect; }
        }

        /// <summary>
        /// Main_NotMatchID and Main_RequestID, which follows, read two separate keys. This class
        /// returns the stored text as is and does no formatting, so any placeholder in a text is
        /// left for the caller to fill.
        /// </summary>
        public string Main_NotMatchID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_NotMatchID; }
        }

        public string Main_RequestID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_RequestID; }
        }

        /// <summary>
        /// Main_ResetAzimuthAngle has its _NG partner much further down, among the NoResponse and
        /// offset properties, rather than next to it. Both properties are plain forwards to their
        /// own keys.
        /// </summary>
        public string Main_ResetAzimuthAngle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAzimuthAngle; }
        }

        /// <summary>
        /// From here on, many Main_ properties come in pairs: a base name and the same name with an
        /// _NG suffix. Each member of a pair reads its own key, so changing one text never changes
        /// its partner. Adding a pair means adding two interface members and two resource keys.
        /// </summary>
        public string Main_SetCANBaudrate
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANBaudrate; }
        }

        public string Main_SetCANBaudrate_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANBaudrate_NG; }
        }

        public string Main_SetCANFrequency
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANFrequency; }
        }

        public string Main_SetCANFrequency_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANFrequency_NG; }
        }

        /// <summary>
        /// Main_SetUpdateCycle and Main_SetUpdateCycle_NG, which follows, read two distinct keys in
        /// the same pattern as the CAN baud rate and frequency pairs above.
        /// </summary>
        public string Main_SetUpdateCycle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetUpdateCycle; }
        }

        public string Main_SetUpdateCycle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetUpdateCycle_NG; }
        }

        /// <summary>
        /// Main_SetAngularVelocity has no _NG partner with the same base name. The _NG property two
        /// entries down pairs with Main_AngularVelocityMode, not with this one, and each of the
        /// three reads its own key.
        /// </summary>
        public string Main_SetAngularVelocity
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAngularVelocity; }
        }

        public string Main_AngularVelocityMode
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AngularVelocityMode; }
        }

        public string Main_AngularVelocityMode_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AngularVelocityMode_NG; }
        }

        /// <summary>
        /// The offset-average, azimuth-angle and leveling properties that follow keep the Set /
        /// Set_NG pairing. Each name maps one-to-one to a resource key of the same spelling.
        /// </summary>
        public string Main_SetOffsetAve
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetOffsetAve; }
        }

        public string Main_SetOffsetAve_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetOffsetAve_NG; }
        }

        public string Main_SetAzimuthAngle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAzimuthAngle; }
        }

        public string Main_SetAzimuthAngle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAzimuthAngle_NG; }
        }

        public string Main_SetLeveling
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetLeveling; }
        }

        public string Main_SetLeveling_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetLeveling_NG; }
        }

        /// <summary>
        /// Three separate keys sit here: Main_ApplyLeveling, Main_AppliedLeveling and
        /// Main_ApplyLeveling_NG. Pointing a caller at a different one of them changes only the
        /// text shown, because none of them carries logic.
        /// </summary>
        public string Main_ApplyLeveling
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ApplyLeveling; }
        }

        public string Main_AppliedLeveling
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AppliedLeveling; }
        }

        public string Main_ApplyLeveling_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ApplyLeveling_NG; }
        }

        /// <summary>
        /// The Exe and Reset variants for angular velocity and for alignment are four distinct
        /// keys, each with its own _NG partner. The order is Exe, Reset, Exe_NG, Reset_NG, first
        /// for angular velocity and then again for alignment.
        /// </summary>
        public string Main_ExeAngularVelocity
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ExeAngularVelocity; }
        }

        public string Main_ResetAngularVelocity
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAngularVelocity; }
        }

        public string Main_ExeAngularVelocity_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ExeAngularVelocity_NG; }
        }

        public string Main_ResetAngularVelocity_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAngularVelocity_NG; }
        }

        public string Main_ExeAlignment
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ExeAlignment; }
        }

        public string Main_ResetAlignment
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAlignment; }
        }

        public string Main_ExeAlignment_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ExeAlignment_NG; }
        }

        public string Main_ResetAlignment_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAlignment_NG; }
        }

        /// <summary>
        /// Main_SetAxis, Main_AxisChange and Main_SetAxis_NG are three separate forwards.
        /// Main_CAP_AxisChange further down is yet another key, and the similar names do not link
        /// any of them.
        /// </summary>
        public string Main_SetAxis
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAxis; }
        }

        public string Main_AxisChange
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AxisChange; }
        }

        public string Main_SetAxis_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAxis_NG; }
        }

        /// <summary>
        /// The CAN format and endian groups follow the same three-key or two-key layout as the axis
        /// group. The Switch and Set forms read different resources.
        /// </summary>
        public string Main_SetCANFormat
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANFormat; }
        }

        public string Main_SwitchCANFormat
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SwitchCANFormat; }
        }

        public string Main_SetCANFormat_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANFormat_NG; }
        }

        public string Main_SetEndian
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetEndian; }
        }

        public string Main_SetEndian_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetEndian_NG; }
        }

        /// <summary>
        /// The _NG key in this azimuth group is Main_SettoAzimuthAngle_NG, not
        /// Main_SetAzimuthAngledeg_NG. Callers must use these names exactly as spelled, because the
        /// interface members and resource keys match them letter for letter.
        /// </summary>
        public string Main_SetAzimuthAngledeg
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAzimuthAngledeg; }
        }

        public string Main_AzimuthAngleSettodeg
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AzimuthAngleSettodeg; }
        }

        public string Main_SettoAzimuthAngle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SettoAzimuthAngle_NG; }
        }

        /// <summary>
        /// Main_ResetAllSetDefaults, Main_InitSet and Main_InitSet_NG are three separate keys for
        /// the initialization group. Main_SetInitialized and Main_CAP_SetInit further down are
        /// different keys again.
        /// </summary>
        public string Main_ResetAllSetDefaults
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAllSetDefaults; }
        }

        public string Main_InitSet
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_InitSet; }
        }

        public string Main_InitSet_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_InitSet_NG; }
        }

        /// <summary>
        /// The CAN speed group has the same three-key layout as the CAN format group.
        /// Main_CANSpeedInputSetto further down is a separate key, not an alias of
        /// Main_CANSpeedSetto.
        /// </summary>
        public string Main_SetCANSpeed
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANSpeed; }
        }

        public string Main_CANSpeedSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANSpeedSetto; }
        }

        public string Main_SetCANSpeed_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANSpeed_NG; }
        }

        /// <summary>
        /// Only the angular-velocity CAN ID pair uses an explicit _OK suffix. The other CAN ID
        /// groups below use the bare name as the counterpart of their _NG key, so the suffix has to
        /// be written per property rather than assumed.
        /// </summary>
        public string Main_ChangeCANIDAngularVel_OK
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDAngularVel_OK; }
        }

        public string Main_ChangeCANIDAngularVel_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDAngularVel_NG; }
        }

        public string Main_ChangeCANIDAccele
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDAccele; }
        }

        public string Main_ChangeCANIDAccele_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDAccele_NG; }
        }

        public string Main_ChangeCANIDAttitudeAngle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDAttitudeAngle; }
        }

        public string Main_ChangeCANIDAttitudeAngle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDAttitudeAngle_NG; }
        }

        public string Main_ChangeCANIDInputResp
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDInputResp; }
        }

        public string Main_ChangeCANIDInputResp_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDInputResp_NG; }
        }

        public string Main_ChangeCANIDCmdinput
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDCmdinput; }
        }

        public string Main_ChangeCANIDCmdinput_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDCmdinput_NG; }
        }

        public string Main_ChangeCANIDSpeedInput
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDSpeedInput; }
        }

        public string Main_ChangeCANIDSpeedInput_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeCANIDSpeedInput_NG; }
        }

        /// <summary>
        /// The output-setting pairs for angular velocity, acceleration and attitude angle mirror
        /// the CAN ID pairs above. Each property reads the key of its own name.
        /// </summary>
        public string Main_SetAngularVelocityOut
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAngularVelocityOut; }
        }

        public string Main_SetAngularVelocityOut_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAngularVelocityOut_NG; }
        }

        public string Main_SetAcceleOut
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAcceleOut; }
        }

        public string Main_SetAcceleOut_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAcceleOut_NG; }
        }

        public string Main_SetAttitudeAngleOut
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAttitudeAngleOut; }
        }

        public string Main_SetAttitudeAngleOut_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAttitudeAngleOut_NG; }
        }

        /// <summary>
        /// The properties ending in Setto, Rest, Disp, Applied and similar, from here to the CAN ID
        /// Changedto group, are each forwards to their own key. None of them shares a key with the
        /// Set... properties above whose names look alike.
        /// </summary>
        public string Main_OffsetCancelSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_OffsetCancelSetto; }
        }

        public string Main_AzimuthAngleRest
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AzimuthAngleRest; }
        }

        public string Main_CANBaudRateSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANBaudRateSetto; }
        }

        public string Main_CANOutputFreqSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANOutputFreqSetto; }
        }

        public string Main_CalcUpdateCycleSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CalcUpdateCycleSetto; }
        }

        public string Main_SetAngularVelocityDisp
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetAngularVelocityDisp; }
        }

        public string Main_SensorOffsetAveSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SensorOffsetAveSetto; }
        }

        public string Main_AzimuthDeadbandSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AzimuthDeadbandSetto; }
        }

        public string Main_LevelingConstSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_LevelingConstSetto; }
        }

        public string Main_LevelingConstApplied
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_LevelingConstApplied; }
        }

        public string Main_AngularVelocityCalibration
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AngularVelocityCalibration; }
        }

        public string Main_ExeAlignmentCorrection
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ExeAlignmentCorrection; }
        }

        public string Main_AxisDirDown
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AxisDirDown; }
        }

        public string Main_CANformatsetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANformatsetto; }
        }

        public string Main_SetCANOutputEndian
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetCANOutputEndian; }
        }

        public string Main_SetInitialized
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetInitialized; }
        }

        public string Main_CANSpeedInputSetto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANSpeedInputSetto; }
        }

        /// <summary>
        /// The CAN ID Changedto properties mirror the Main_ChangeCANID... properties above, but
        /// read separate keys.
        /// </summary>
        public string Main_CANIDAngularVelChangedto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANIDAngularVelChangedto; }
        }

        /// <summary>
        /// Main_ChangeStandardID sits among the Changedto properties and reads its own key.
        /// Main_CAP_ChangeStandardID and Main_StandardID further down are two more distinct keys.
        /// </summary>
        public string Main_ChangeStandardID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ChangeStandardID; }
        }

        public string Main_CANIDAcceleChangedto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANIDAcceleChangedto; }
        }

        public string Main_CANIDAttitudeAngleChangedto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANIDAttitudeAngleChangedto; }
        }

        public string Main_CANIDInputRespChangedto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANIDInputRespChangedto; }
        }

        public string Main_CANIDCommandChangedto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANIDCommandChangedto; }
        }

        public string Main_CANIDSpeedChangedto
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANIDSpeedChangedto; }
        }

        /// <summary>
        /// The three Main_SetMsgOut... keys are distinct from the Main_Set...Out keys above, even
        /// though they cover the same three quantities.
        /// </summary>
        public string Main_SetMsgOutAngularVelocity
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetMsgOutAngularVelocity; }
        }

        public string Main_SetMsgOutAcceleration
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetMsgOutAcceleration; }
        }

        public string Main_SetMsgOutAttitudeAngle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetMsgOutAttitudeAngle; }
        }

        /// <summary>
        /// Three separate no-response keys: one for set commands, one for get commands and a
        /// general one. This class does not choose between them; callers pick the property.
        /// </summary>
        public string Main_NoResponseSetCommand
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_NoResponseSetCommand; }
        }

        public string Main_NoResponseGetCommand
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_NoResponseGetCommand; }
        }

        public string Main_NoResponse
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_NoResponse; }
        }

        /// <summary>
        /// Main_SetoffsetCancell keeps its spelling because the interface member and the resource
        /// key use the same letters. Correcting it in only one place breaks either compilation or
        /// the resource lookup.
        /// </summary>
        public string Main_SetoffsetCancell
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetoffsetCancell; }
        }

        public string Main_SetoffsetCancell_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SetoffsetCancell_NG; }
        }

        public string Main_ResetAzimuthAngle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ResetAzimuthAngle_NG; }
        }

        /// <summary>
        /// The attitude-angle ON/OFF pair lists its _NG member first. The order of members has no
        /// effect, because each property is looked up by name.
        /// </summary>
        public string Main_AttitudeAngle_ONOFF_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AttitudeAngle_ONOFF_NG; }
        }

        public string Main_AttitudeAngle_ONOFF
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_AttitudeAngle_ONOFF; }
        }

        /// <summary>
        /// Main_SendCANData_NG, Main_ReceivingData and the two CAN communication state properties
        /// that follow are independent forwards. This class keeps no state about reception or
        /// communication.
        /// </summary>
        public string Main_SendCANData_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_SendCANData_NG; }
        }

        public string Main_ReceivingData
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ReceivingData; }
        }

        public string Main_CANCommProgress
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANCommProgress; }
        }

        public string Main_CANCommStop
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANCommStop; }
        }

        /// <summary>
        /// Monitor titles come in sets of four per quantity: one TitleMain and SubTitle1 to
        /// SubTitle3. The sets cover information, angular velocity, acceleration and posture angle.
        /// The numbering exists only in the key names; this class does not tie the subtitles to any
        /// axis or order.
        /// </summary>
        public string MonInformationTitleMain
        {
            get { return IMUTermResources.Properties.Resource_EN.MonInformationTitleMain; }
        }

        public string MonInformationSubTitle1
        {
            get { return IMUTermResources.Properties.Resource_EN.MonInformationSubTitle1; }
        }

        public string MonInformationSubTitle2
        {
            get { return IMUTermResources.Properties.Resource_EN.MonInformationSubTitle2; }
        }

        public string MonInformationSubTitle3
        {
            get { return IMUTermResources.Properties.Resource_EN.MonInformationSubTitle3; }
        }

        public string MonAngularvelocityTitleMain
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAngularvelocityTitleMain; }
        }

        public string MonAngularvelocitySubTitle1
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAngularvelocitySubTitle1; }
        }

        public string MonAngularvelocitySubTitle2
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAngularvelocitySubTitle2; }
        }

        public string MonAngularvelocitySubTitle3
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAngularvelocitySubTitle3; }
        }

        public string MonAccelerationTitleMain
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAccelerationTitleMain; }
        }

        public string MonAccelerationSubTitle1
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAccelerationSubTitle1; }
        }

        public string MonAccelerationSubTitle2
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAccelerationSubTitle2; }
        }

        public string MonAccelerationSubTitle3
        {
            get { return IMUTermResources.Properties.Resource_EN.MonAccelerationSubTitle3; }
        }

        public string MonPostureAngleTitleMain
        {
            get { return IMUTermResources.Properties.Resource_EN.MonPostureAngleTitleMain; }
        }

        public string MonPostureAngleSubTitle1
        {
            get { return IMUTermResources.Properties.Resource_EN.MonPostureAngleSubTitle1; }
        }

        public string MonPostureAngleSubTitle2
        {
            get { return IMUTermResources.Properties.Resource_EN.MonPostureAngleSubTitle2; }
        }

        public string MonPostureAngleSubTitle3
        {
            get { return IMUTermResources.Properties.Resource_EN.MonPostureAngleSubTitle3; }
        }

        /// <summary>
        /// The log header, log progress and log stop texts are plain forwards. Any use of them as
        /// file content or as status text happens in callers, so a change to a resource text
        /// carries straight through to that use.
        /// </summary>
        public string Main_LogHeaderName
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_LogHeaderName; }
        }

        public string Main_LogOutProgress
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_LogOutProgress; }
        }

        public string Main_LogOutStop
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_LogOutStop; }
        }

        /// <summary>
        /// The USB and CAN disconnect texts are two separate keys, so each link can be reported
        /// with its own wording.
        /// </summary>
        public string Main_USBDisconnect
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_USBDisconnect; }
        }

        public string Main_CANDisconnect
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CANDisconnect; }
        }

        /// <summary>
        /// The Main_CAP_ properties read keys separate from the similarly named Main_ properties
        /// above. For example, Main_CAP_ResetAzimuthAngle and Main_ResetAzimuthAngle are two
        /// resources, and editing one leaves the other unchanged.
        /// </summary>
        public string Main_CAP_ResetAzimuthAngle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_ResetAzimuthAngle; }
        }

        public string Main_CAP_CANBaudrate
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_CANBaudrate; }
        }

        public string Main_CAP_CANOutputFreq
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_CANOutputFreq; }
        }

        public string Main_CAP_CalcUpdateCycle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_CalcUpdateCycle; }
        }

        public string Main_CAP_AngularVelocityDisp
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_AngularVelocityDisp; }
        }

        public string Main_CAP_CANAveTime
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_CANAveTime; }
        }

        public string Main_CAP_AzimuthAngdeadband
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_AzimuthAngdeadband; }
        }

        public string Main_CAP_Levelingconstant
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_Levelingconstant; }
        }

        /// <summary>
        /// Main_CAP_angularvelcalibration and Main_CAP_Levelingconstant keep their mixed-case
        /// spelling, because the interface member and the resource key must match it exactly.
        /// </summary>
        public string Main_CAP_angularvelcalibration
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_angularvelcalibration; }
        }

        public string Main_CAP_Alignmentcorrection
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_Alignmentcorrection; }
        }

        public string Main_CAP_AxisChange
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_AxisChange; }
        }

        public string Main_CAP_SwitchCANFormat
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_SwitchCANFormat; }
        }

        public string Main_CAP_CANOutEndian
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_CANOutEndian; }
        }

        public string Main_CAP_SetAzimuthangle
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_SetAzimuthangle; }
        }

        public string Main_CAP_SetInit
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_SetInit; }
        }

        public string Main_CAP_SetCANspeed
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_SetCANspeed; }
        }

        public string Main_CAP_ChangeStandardID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_ChangeStandardID; }
        }

        public string Main_CAP_ChangeExtendedID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_ChangeExtendedID; }
        }

        public string Main_CAP_CANOutONOFF
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_CANOutONOFF; }
        }

        public string Main_CAP_OffsetCancell
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_OffsetCancell; }
        }

        /// <summary>
        /// Main_StandardID and Main_ExtendedID read plain keys that are distinct from the
        /// Main_CAP_ChangeStandardID and Main_CAP_ChangeExtendedID keys above.
        /// </summary>
        public string Main_StandardID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_StandardID; }
        }

        public string Main_ExtendedID
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_ExtendedID; }
        }

        /// <summary>
        /// The Main_Get..._NG properties mirror many of the Set groups above, but only on the _NG
        /// side. The shown code has no success counterpart for them, and each reads its own key.
        /// </summary>
        public string Main_GetCANBaudrate_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetCANBaudrate_NG; }
        }

        /// <summary>
        /// Main_CAP_SendCANdata sits among the Get..._NG properties, but it is an ordinary forward
        /// like the other CAP keys. Its position in the class has no effect.
        /// </summary>
        public string Main_CAP_SendCANdata
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_CAP_SendCANdata; }
        }

        public string Main_GetCANFrequency_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetCANFrequency_NG; }
        }

        public string Main_GetUpdateCycle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetUpdateCycle_NG; }
        }

        public string Main_GetAngularVelocityMode_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetAngularVelocityMode_NG; }
        }

        public string Main_GetOffsetAve_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetOffsetAve_NG; }
        }

        public string Main_GetAzimuthAngle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetAzimuthAngle_NG; }
        }

        public string Main_GetLeveling_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetLeveling_NG; }
        }

        public string Main_GetAxischange_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetAxischange_NG; }
        }

        public string Main_GetCANFormat_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetCANFormat_NG; }
        }

        public string Main_GetCANEndianness_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetCANEndianness_NG; }
        }

        public string Main_GetAngularVelocity_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetAngularVelocity_NG; }
        }

        public string Main_GetAcceleration_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetAcceleration_NG; }
        }

        public string Main_GetAttitudeAngle_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetAttitudeAngle_NG; }
        }

        public string Main_GetInputResponse_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetInputResponse_NG; }
        }

        public string Main_GetCANCommandinput_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetCANCommandinput_NG; }
        }

        public string Main_GetCANSpeedInput_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.Main_GetCANSpeedInput_NG; }
        }

        /// <summary>
        /// SaveImageData is read from the resources. The SaveImageFinish method further down does
        /// not use it and shows its own hard-coded English text instead.
        /// </summary>
        public string SaveImageData
        {
            get { return IMUTermResources.Properties.Resource_EN.SaveImageData; }
        }

        /// <summary>
        /// The DigitalOsillo properties keep their spelling, including DigitalOsilloLogeSaveTitle,
        /// because the interface member names and the resource keys must match letter for letter.
        /// </summary>
        public string DigitalOsilloLogOpenTitle
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLogOpenTitle; }
        }

        public string DigitalOsilloLogeSaveTitle 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLogeSaveTitle; }
        }

        public string DigitalOsilloPicSaveTitle 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloPicSaveTitle; }
        }

        public string DigitalOsilloLogConvert 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLogConvert; }
        }

        public string DigitalOsilloLogSave
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLogSave; }
        }

        /// <summary>
        /// The line-dialog titles from here on are separate keys, one per plotted item. This class
        /// only hands them out, and any mapping from a plot line to a title happens in callers.
        /// </summary>
        public string DigitalOsilloLineDialogTitlePerr 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitlePerr; }
        }
        public string DigitalOsilloLineDialogTitleVel 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleVel; }
        }
        public string DigitalOsilloLineDialogTitleCur 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleCur; }
        }
        public string DigitalOsilloLineDialogTitlePrm1 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitlePrm1; }
        }
        public string DigitalOsilloLineDialogTitlePrm2 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitlePrm2; }
        }
        public string DigitalOsilloLineDialogTitlePrm3 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitlePrm3; }
        }
        public string DigitalOsilloLineDialogTitleCmdPos 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleCmdPos; }
        }
        public string DigitalOsilloLineDialogTitleInPos 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleInPos; }
        }
        public string DigitalOsilloLineDialogTitleScale 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleScale; }
        }
        public string DigitalOsilloLineDialogTitleMeas 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleMeas; }
        }
        public string DigitalOsilloLineDialogTitleTrg 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleTrg; }
        }
        /// <summary>
        /// DigitalOsilloGe and DigitalOsilloLe, which follows, are returned exactly as stored, like
        /// every other property here.
        /// </summary>
        public string DigitalOsilloGe 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloGe; }
        }
        public string DigitalOsilloLe 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLe; }
        }
        /// <summary>
        /// DigitalOsilloInpositionTime and DigitalOsilloInpositionTimeError read two distinct keys,
        /// so the label and its error text can be changed independently.
        /// </summary>
        public string DigitalOsilloInpositionTime 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloInpositionTime; }
        }
        public string DigitalOsilloInpositionTimeError
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloInpositionTimeError; }
        }
        public string DigitalOsilloTriggerCondition 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloTriggerCondition; }
        }
        /// <summary>
        /// The four DigitalOsilloCurMonitor keys (Max, Min, Ave, Wdt) are independent forwards.
        /// This class computes none of the values they might label.
        /// </summary>
        public string DigitalOsilloCurMonitorMax 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloCurMonitorMax; }
        }
        public string DigitalOsilloCurMonitorMin 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloCurMonitorMin; }
        }
        public string DigitalOsilloCurMonitorAve 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloCurMonitorAve; }
        }
        public string DigitalOsilloCurMonitorWdt 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloCurMonitorWdt; }
        }
        public string DigitalOsilloRemainingLog 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloRemainingLog; }
        }

        /// <summary>
        /// The angular-velocity, acceleration and attitude line-dialog titles come in X, Y, Z
        /// triplets, followed by Rool, Pitch and Azimuth. The Rool spelling must stay as it is for
        /// the same matching reason as the other names.
        /// </summary>
        public string DigitalOsilloLineDialogTitleAngVelX 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAngVelX; }
        }

        public string DigitalOsilloLineDialogTitleAngVelY 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAngVelY; }
        }

        public string DigitalOsilloLineDialogTitleAngVelZ 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAngVelZ; }
        }

        public string DigitalOsilloLineDialogTitleAcceleX 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAcceleX; }
        }

        public string DigitalOsilloLineDialogTitleAcceleY 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAcceleY; }
        }

        public string DigitalOsilloLineDialogTitleAcceleZ 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAcceleZ; }
        }

        public string DigitalOsilloLineDialogTitleRool 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleRool; }
        }

        public string DigitalOsilloLineDialogTitlePitch 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitlePitch; }
        }

        public string DigitalOsilloLineDialogTitleAzimuth 
        {
            get { return IMUTermResources.Properties.Resource_EN.DigitalOsilloLineDialogTitleAzimuth; }
        }
        /// <summary>
        /// The QMonitor properties repeat the same nine items as the line-dialog titles above, but
        /// read their own QMonitor_ keys. A text changed for one view does not change the other.
        /// </summary>
        public string QMonitor_Angvel_X
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Angvel_X; }
        }

        public string QMonitor_Angvel_Y
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Angvel_Y; }
        }

        public string QMonitor_Angvel_Z
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Angvel_Z; }
        }

        public string QMonitor_Accele_X
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Accele_X; }
        }

        public string QMonitor_Accele_Y
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Accele_Y; }
        }

        public string QMonitor_Accele_Z
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Accele_Z; }
        }

        public string QMonitor_Rool
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Rool; }
        }

        public string QMonitor_Pitch
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Pitch; }
        }

        public string QMonitor_Azimuth
        {
            get { return IMUTermResources.Properties.Resource_EN.QMonitor_Azimuth; }
        }

        /// <summary>
        /// The ExCAN properties are four independent keys covering invalid input, a request for
        /// data to send, and the two send results. No input checking happens in this class.
        /// </summary>
        public string ExCAN_InvalidInputData
        {
            get { return IMUTermResources.Properties.Resource_EN.ExCAN_InvalidInputData; }
        }

        public string ExCAN_EnterDatatoSend
        {
            get { return IMUTermResources.Properties.Resource_EN.ExCAN_EnterDatatoSend; }
        }

        public string ExCAN_Send_NG
        {
            get { return IMUTermResources.Properties.Resource_EN.ExCAN_Send_NG; }
        }

        public string ExCAN_Send
        {
            get { return IMUTermResources.Properties.Resource_EN.ExCAN_Send; }
        }

        public string CANDlg_CurrentEXTFormat
        {
            get {return IMUTermResources.Properties.Resource_EN.CANDlg_CurrentEXTFormat; }
        }

        public string CANDlg_CurrentSTDFormat
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_CurrentSTDFormat; }
        }

        /// <summary>
        /// The CANDlg properties from here on each read the key of their own name. CANDlg_Saveed
        /// keeps its spelling to match both the interface and the resource.
        /// </summary>
        public string CANDlg_SaveCAN
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_SaveCAN; }
        }

        public string CANDlg_OK
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_OK; }
        }

        public string CANDlg_Save
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_Save; }
        }

        public string CANDlg_Saveed
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_Saveed; }
        }

        public string CANDlg_ResetAllCAN
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_ResetAllCAN; }
        }

        public string CANDlg_Reset
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_Reset; }
        }

        public string CANDlg_AllCANTrans
        {
            get { return IMUTermResources.Properties.Resource_EN.CANDlg_AllCANTrans; }
        }

        /// <summary>
        /// Unlike the other properties, Loadingparameters reads a key with a different name,
        /// OptDlg_Loadingparameters. Renaming either side needs the other updated separately,
        /// because the names do not line up.
        /// </summary>
        public string Loadingparameters 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Loadingparameters; } 
        }

        /// <summary>
        /// The OptDlg properties from here to the end of the property list are plain forwards to
        /// keys of the same name.
        /// </summary>
        public string OptDlg_Close 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Close; } 
        }

        public string OptDlg_Exit 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Exit; } 
        }

        public string OptDlg_Restore 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Restore; } 
        }

        public string OptDlg_ParaInit
        {
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_ParaInit; }
        }

        public string OptDlg_Application 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Application; } 
        }

        public string OptDlg_CannotApply 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_CannotApply; } 
        }

        /// <summary>
        /// The numbers in OptDlg_Set500k and OptDlg_Set200Hz belong to the key names only. This
        /// class does not use any value from them.
        /// </summary>
        public string OptDlg_Set500k 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Set500k; } 
        }

        public string OptDlg_Apply 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Apply; } 
        }

        public string OptDlg_CannotCANBaudrate 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_CannotCANBaudrate; } 
        }

        public string OptDlg_Set200Hz 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Set200Hz; } 
        }

        /// <summary>
        /// OptDlg_SetWillBeSaved, OptDlg_SaveParam and OptDlg_SetHaveBeenSaved are three distinct
        /// keys, so the wording before and after saving can differ without any code change here.
        /// </summary>
        public string OptDlg_SetWillBeSaved 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_SetWillBeSaved; } 
        }

        public string OptDlg_SaveParam 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_SaveParam; } 
        }

        public string OptDlg_SetHaveBeenSaved 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_SetHaveBeenSaved; } 
        }

        public string OptDlg_AfterRestarting 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_AfterRestarting; } 
        }

        public string OptDlg_Execute 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Execute; } 
        }

        public string OptDlg_Reset 
        { 
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Reset; } 
        }

        /// <summary>
        /// OptDlg_Little and OptDlg_Big are the last two resource properties. Like the rest, they
        /// return the stored text and hold no logic.
        /// </summary>
        public string OptDlg_Little
        {
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Little; }
        }

        public string OptDlg_Big
        {
            get { return IMUTermResources.Properties.Resource_EN.OptDlg_Big; }
        }

        /// <summary>
        /// Shows a modal box that blocks the calling thread until OK is pressed. The body is
        /// "ERROR", a newline, then ex.StackTrace; ex.Message is not included. If the exception was
        /// created but never thrown, StackTrace is null and string concatenation treats it as
        /// empty, so the body is just "ERROR" and a newline. Passing a null ex throws
        /// NullReferenceException from this method. No owner window is passed, so the box is not
        /// tied to any particular form.
        /// </summary>
        public void CommonCatchErrorMessage(Exception ex)
        {
            MessageBox.Show("ERROR" + "\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }   

        /// <summary>
        /// Shows a fixed English file-format error with the Hand (error) icon and an OK button
        /// only. It takes no arguments, so it cannot name the file or the fault. The DialogResult
        /// is discarded, because OK is the only possible answer.
        /// </summary>
        public void CommonFileFormatError()
        {
            MessageBox.Show("File format has error.", "file format error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Reports a finished screen save with fixed English text and the Asterisk (information)
        /// icon. It does not read the SaveImageData resource, so changing that resource does not
        /// change this box.
        /// </summary>
        public void SaveImageFinish()
        {
            MessageBox.Show("Saving Screen data was completed.", "Save completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows the fixed log-saved confirmation with the Asterisk icon. It shares the caption
        /// "Log Save" with LogSavedError, so only the body text and the icon tell the two boxes
        /// apart.
        /// </summary>
        public void LogSavedSuccess()
        {
            MessageBox.Show("The log data has been saved.", "Log Save", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows the fixed log-save failure text with the Exclamation (warning) icon and the same
        /// "Log Save" caption as the success box. No exception details are passed in or shown.
        /// </summary>
        public void LogSavedError()
        {
            MessageBox.Show("Failed to save log data.", "Log Save", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
