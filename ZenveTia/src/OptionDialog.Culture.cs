/*
 * Relabels the settings dialog in the current interface language and repositions part of its
 * layout from the form's own resources. A language change calls ApplyResources. It reads every
 * caption, combo-box entry, menu text, tab title and file-dialog string by key, then reads stored
 * sizes and positions for the axis, CAN format, byte order, language and data-output groups. All
 * lookups go through one ResourceManager built per call, so the culture in effect at that moment
 * decides which translation and which layout values are used. Dispose releases the designer's
 * component container before the base form cleans up.
 */
using System.Drawing;
using System.Windows.Forms;
using IMUTermResources;

namespace ZenveTia
{
    public partial class OptionDialog : Form
    {
        /// <summary>
        /// The CultureName argument is ignored. The lookups in ApplyResources use the thread's
        /// current UI culture, so that culture must already hold the new language when this handler
        /// runs.
        /// </summary>
        void Resources_CurrentCultureChanged(CultureName culture) => ApplyResources();
        /// <summary>
        /// Reassigns each localizable property in turn with no exception handling. A missing layout
        /// key or a wrong boxed type stops the method partway, which leaves some controls in the
        /// new language and some in the old. Captions come first, then the block of sizes and
        /// locations, so a layout failure never blocks the text updates above it.
        /// </summary>
        void ApplyResources()
        {
            // Builds the manager from the form type's full name and assembly. Each GetString or
            // GetObject call with no culture argument uses the current UI culture and falls back
            // through parent cultures to the neutral resources. A new manager is made on every
            // call, so nothing cached from an earlier language carries over.
            var resources = new System.Resources.ResourceManager(typeof(OptionDialog));
            // "$this.Text" is the key the designer uses for the form's own title bar caption, as
            // opposed to a child control's caption.
            Text = resources.GetString("$this.Text");
            // Each read/write button pair gets its caption from a key of the form "<control
            // name>.Text". An absent string comes back as null rather than throwing, so a missing
            // translation shows up as a wrong caption instead of an error.
            BtnGetAccelerationData.Text = resources.GetString("BtnGetAccelerationData.Text");
            BtnGetAlignmentCorrection.Text = resources.GetString("BtnGetAlignmentCorrection.Text");
            BtnGetAngularVelocityCalibration.Text = resources.GetString("BtnGetAngularVelocityCalibration.Text");
            BtnGetAngularVelocityData.Text = resources.GetString("BtnGetAngularVelocityData.Text");
            BtnGetAngularVelocityOutput.Text = resources.GetString("BtnGetAngularVelocityOutput.Text");
            BtnGetAverageTime.Text = resources.GetString("BtnGetAverageTime.Text");
            BtnGetAxisChange.Text = resources.GetString("BtnGetAxisChange.Text");
            BtnGetAzimuthDeadband.Text = resources.GetString("BtnGetAzimuthDeadband.Text");
            BtnGetAzimuthValue.Text = resources.GetString("BtnGetAzimuthValue.Text");
            BtnGetCANBaudRate.Text = resources.GetString("BtnGetCANBaudRate.Text");
            BtnGetCANFormat.Text = resources.GetString("BtnGetCANFormat.Text");
            BtnGetCANInputVelocaity.Text = resources.GetString("BtnGetCANInputVelocaity.Text");
            BtnGetCANOutputCycle.Text = resources.GetString("BtnGetCANOutputCycle.Text");
            BtnGetCANOutputEndian.Text = resources.GetString("BtnGetCANOutputEndian.Text");
            BtnGetEXTIDAcceleration.Text = resources.GetString("BtnGetEXTIDAcceleration.Text");
            BtnGetEXTIDAngularVelocity.Text = resources.GetString("BtnGetEXTIDAngularVelocity.Text");
            BtnGetEXTIDCommandInput.Text = resources.GetString("BtnGetEXTIDCommandInput.Text");
            BtnGetEXTIDInputResponse.Text = resources.GetString("BtnGetEXTIDInputResponse.Text");
            BtnGetEXTIDPostureAngle.Text = resources.GetString("BtnGetEXTIDPostureAngle.Text");
            BtnGetEXTIDVelocityInput.Text = resources.GetString("BtnGetEXTIDVelocityInput.Text");
            BtnGetLevelingConstant.Text = resources.GetString("BtnGetLevelingConstant.Text");
            BtnGetOffsetCancel.Text = resources.GetString("BtnGetOffsetCancel.Text");
            BtnGetPostureAngleData.Text = resources.GetString("BtnGetPostureAngleData.Text");
            BtnGetSTDIDAcceleration.Text = resources.GetString("BtnGetSTDIDAcceleration.Text");
            BtnGetSTDIDAngularVelocity.Text = resources.GetString("BtnGetSTDIDAngularVelocity.Text");
            BtnGetSTDIDCommandInput.Text = resources.GetString("BtnGetSTDIDCommandInput.Text");
            BtnGetSTDIDInputResponse.Text = resources.GetString("BtnGetSTDIDInputResponse.Text");
            BtnGetSTDIDPostureAngle.Text = resources.GetString("BtnGetSTDIDPostureAngle.Text");
            BtnGetSTDIDVelocityInput.Text = resources.GetString("BtnGetSTDIDVelocityInput.Text");
            BtnGetUpdateCycle.Text = resources.GetString("BtnGetUpdateCycle.Text");
            // The OK button's caption is fetched alongside the Get/Set buttons, in the same
            // alphabetical run the designer produced.
            btnOK.Text = resources.GetString("btnOK.Text");
            BtnSetAccelerationData.Text = resources.GetString("BtnSetAccelerationData.Text");
            BtnSetAlignmentCorrection.Text = resources.GetString("BtnSetAlignmentCorrection.Text");
            BtnSetAngularVelocityCalibration.Text = resources.GetString("BtnSetAngularVelocityCalibration.Text");
            BtnSetAngularVelocityData.Text = resources.GetString("BtnSetAngularVelocityData.Text");
            BtnSetAngularVelocityOutput.Text = resources.GetString("BtnSetAngularVelocityOutput.Text");
            BtnSetAverageTime.Text = resources.GetString("BtnSetAverageTime.Text");
            BtnSetAxisChange.Text = resources.GetString("BtnSetAxisChange.Text");
            BtnSetAzimuthDeadband.Text = resources.GetString("BtnSetAzimuthDeadband.Text");
            BtnSetAzimuthValue.Text = resources.GetString("BtnSetAzimuthValue.Text");
            BtnSetCANBaudRate.Text = resources.GetString("BtnSetCANBaudRate.Text");
            BtnSetCANFormat.Text = resources.GetString("BtnSetCANFormat.Text");
            BtnSetCANInputVelocaity.Text = resources.GetString("BtnSetCANInputVelocaity.Text");
            BtnSetCANOutputCycle.Text = resources.GetString("BtnSetCANOutputCycle.Text");
            BtnSetCANOutputEndian.Text = resources.GetString("BtnSetCANOutputEndian.Text");
            BtnSetEXTIDAcceleration.Text = resources.GetString("BtnSetEXTIDAcceleration.Text");
            BtnSetEXTIDAngularVelocity.Text = resources.GetString("BtnSetEXTIDAngularVelocity.Text");
            BtnSetEXTIDCommandInput.Text = resources.GetString("BtnSetEXTIDCommandInput.Text");
            BtnSetEXTIDInputResponse.Text = resources.GetString("BtnSetEXTIDInputResponse.Text");
            BtnSetEXTIDPostureAngle.Text = resources.GetString("BtnSetEXTIDPostureAngle.Text");
            BtnSetEXTIDVelocityInput.Text = resources.GetString("BtnSetEXTIDVelocityInput.Text");
            BtnSetLevelingConstant.Text = resources.GetString("BtnSetLevelingConstant.Text");
            BtnSetOffsetCancel.Text = resources.GetString("BtnSetOffsetCancel.Text");
            BtnSetPostureAngleData.Text = resources.GetString("BtnSetPostureAngleData.Text");
            BtnSetSTDIDAcceleration.Text = resources.GetString("BtnSetSTDIDAcceleration.Text");
            BtnSetSTDIDAngularVelocity.Text = resources.GetString("BtnSetSTDIDAngularVelocity.Text");
            BtnSetSTDIDCommandInput.Text = resources.GetString("BtnSetSTDIDCommandInput.Text");
            BtnSetSTDIDInputResponse.Text = resources.GetString("BtnSetSTDIDInputResponse.Text");
            BtnSetSTDIDPostureAngle.Text = resources.GetString("BtnSetSTDIDPostureAngle.Text");
            BtnSetSTDIDVelocityInput.Text = resources.GetString("BtnSetSTDIDVelocityInput.Text");
            BtnSetUpdateCycle.Text = resources.GetString("BtnSetUpdateCycle.Text");

            // Combo entries are replaced in place by index, which needs the list to already hold
            // at least that many items. This one needs two, the baud rate list four and the update
            // cycle list seven; fewer raises ArgumentOutOfRangeException. A null string here is
            // rejected by the item collection, unlike the Text assignments.
            CmbAngularVelocityOutput.Items[0] = resources.GetString("CmbAngularVelocityOutput.Items");
            CmbAngularVelocityOutput.Items[1] = resources.GetString("CmbAngularVelocityOutput.Items1");
            // Item keys follow the designer convention: index 0 uses the bare key and index n
            // appends n. For example, CmbCANBaudRate.Items[2] is filled from
            // "CmbCANBaudRate.Items2".
            CmbCANBaudRate.Items[0] = resources.GetString("CmbCANBaudRate.Items");
            CmbCANBaudRate.Items[1] = resources.GetString("CmbCANBaudRate.Items1");
            CmbCANBaudRate.Items[2] = resources.GetString("CmbCANBaudRate.Items2");
            CmbCANBaudRate.Items[3] = resources.GetString("CmbCANBaudRate.Items3");
            // Seven update cycle entries, keys "CmbUpdateCycle.Items" through
            // "CmbUpdateCycle.Items6", map to indices 0 through 6. Adding an entry to the designer
            // list needs a matching line here, or the new entry keeps its old language.
            CmbUpdateCycle.Items[0] = resources.GetString("CmbUpdateCycle.Items");
            CmbUpdateCycle.Items[1] = resources.GetString("CmbUpdateCycle.Items1");
            CmbUpdateCycle.Items[2] = resources.GetString("CmbUpdateCycle.Items2");
            CmbUpdateCycle.Items[3] = resources.GetString("CmbUpdateCycle.Items3");
            CmbUpdateCycle.Items[4] = resources.GetString("CmbUpdateCycle.Items4");
            CmbUpdateCycle.Items[5] = resources.GetString("CmbUpdateCycle.Items5");
            CmbUpdateCycle.Items[6] = resources.GetString("CmbUpdateCycle.Items6");
            // Group-box captions are read by the designer-generated names. The numbering carries
            // no meaning beyond matching the resource keys.
            groupBox1.Text = resources.GetString("groupBox1.Text");
            groupBox10.Text = resources.GetString("groupBox10.Text");
            GrpAxisChange.Text = resources.GetString("groupBox11.Text");
            GrpCANFormat.Text = resources.GetString("groupBox12.Text");
            GrpEndian.Text = resources.GetString("groupBox13.Text");
            GrpAzimuthSet.Text = resources.GetString("groupBox14.Text");
            groupBox15.Text = resources.GetString("groupBox15.Text");
            groupBox16.Text = resources.GetString("groupBox16.Text");
            groupBox17.Text = resources.GetString("groupBox17.Text");
            groupBox2.Text = resources.GetString("groupBox2.Text");
            groupBox22.Text = resources.GetString("groupBox22.Text");
            groupBox23.Text = resources.GetString("groupBox23.Text");
            groupBox24.Text = resources.GetString("groupBox24.Text");
            groupBox3.Text = resources.GetString("groupBox3.Text");
            groupBox4.Text = resources.GetString("groupBox4.Text");
            groupBox5.Text = resources.GetString("groupBox5.Text");
            groupBox6.Text = resources.GetString("groupBox6.Text");
            groupBox7.Text = resources.GetString("groupBox7.Text");
            groupBox8.Text = resources.GetString("groupBox8.Text");
            groupBox9.Text = resources.GetString("groupBox9.Text");
            // Label captions follow the same "<name>.Text" pattern. Labels get no new positions in
            // this method, so longer translated text only changes how the label autosizes or clips
            // in place.
            label1.Text = resources.GetString("label1.Text");
            label10.Text = resources.GetString("label10.Text");
            label11.Text = resources.GetString("label11.Text");
            label12.Text = resources.GetString("label12.Text");
            label13.Text = resources.GetString("label13.Text");
            label14.Text = resources.GetString("label14.Text");
            label15.Text = resources.GetString("label15.Text");
            label16.Text = resources.GetString("label16.Text");
            label17.Text = resources.GetString("label17.Text");
            label18.Text = resources.GetString("label18.Text");
            label19.Text = resources.GetString("label19.Text");
            label2.Text = resources.GetString("label2.Text");
            label20.Text = resources.GetString("label20.Text");
            label21.Text = resources.GetString("label21.Text");
            label22.Text = resources.GetString("label22.Text");
            label23.Text = resources.GetString("label23.Text");
            label24.Text = resources.GetString("label24.Text");
            label25.Text = resources.GetString("label25.Text");
            label26.Text = resources.GetString("label26.Text");
            label27.Text = resources.GetString("label27.Text");
            label28.Text = resources.GetString("label28.Text");
            label29.Text = resources.GetString("label29.Text");
            label3.Text = resources.GetString("label3.Text");
            label30.Text = resources.GetString("label30.Text");
            label31.Text = resources.GetString("label31.Text");
            label32.Text = resources.GetString("label32.Text");
            label33.Text = resources.GetString("label33.Text");
            label34.Text = resources.GetString("label34.Text");
            label35.Text = resources.GetString("label35.Text");
            label36.Text = resources.GetString("label36.Text");
            label4.Text = resources.GetString("label4.Text");
            label5.Text = resources.GetString("label5.Text");
            label6.Text = resources.GetString("label6.Text");
            label64.Text = resources.GetString("label64.Text");
            label65.Text = resources.GetString("label65.Text");
            label66.Text = resources.GetString("label66.Text");
            label67.Text = resources.GetString("label67.Text");
            label68.Text = resources.GetString("label68.Text");
            label69.Text = resources.GetString("label69.Text");
            label7.Text = resources.GetString("label7.Text");
            label70.Text = resources.GetString("label70.Text");
            label8.Text = resources.GetString("label8.Text");
            label9.Text = resources.GetString("label9.Text");
            // Menu item captions. Only their Text is reloaded, so shortcut keys and item order
            // stay as laid out at startup.
            MenuAllRead.Text = resources.GetString("MenuAllRead.Text");
            MenuExit.Text = resources.GetString("MenuExit.Text");
            MenuFile.Text = resources.GetString("MenuFile.Text");
            MenuInitPara.Text = resources.GetString("MenuInitPara.Text");
            MenuLog.Text = resources.GetString("MenuLog.Text");
            MenuSave.Text = resources.GetString("MenuSave.Text");
            // The filter string must keep the "description|pattern" pairing the file dialog
            // expects in every translation. A malformed string throws here and stops the rest of
            // the method.
            ParaOpenDlg.Filter = resources.GetString("ParaOpenDlg.Filter");
            ParaOpenDlg.Title = resources.GetString("ParaOpenDlg.Title");
            // Radio button captions for the on/off, run/reset, axis, CAN format and byte order
            // choices. Only the caption changes, so the checked state and any setting the user has
            // picked survive a language switch.
            RdoAccelerationDataOff.Text = resources.GetString("RdoAccelerationDataOff.Text");
            RdoAccelerationDataOn.Text = resources.GetString("RdoAccelerationDataOn.Text");
            RdoAlignmentCorrectionReset.Text = resources.GetString("RdoAlignmentCorrectionReset.Text");
            RdoAlignmentCorrectionRun.Text = resources.GetString("RdoAlignmentCorrectionRun.Text");
            RdoAngularVelocityCalibrationReset.Text = resources.GetString("RdoAngularVelocityCalibrationReset.Text");
            RdoAngularVelocityCalibrationRun.Text = resources.GetString("RdoAngularVelocityCalibrationRun.Text");
            RdoAngularVelocityDataOff.Text = resources.GetString("RdoAngularVelocityDataOff.Text");
            RdoAngularVelocityDataOn.Text = resources.GetString("RdoAngularVelocityDataOn.Text");
            // The three axis radio buttons are relabelled here and moved later, inside the axis
            // group block, once that group has been resized.
            RdoAxisChangeX.Text = resources.GetString("RdoAxisChangeX.Text");
            RdoAxisChangeY.Text = resources.GetString("RdoAxisChangeY.Text");
            RdoAxisChangeZ.Text = resources.GetString("RdoAxisChangeZ.Text");
            RdoCANFormatEXT.Text = resources.GetString("RdoCANFormatEXT.Text");
            RdoCANFormatSTD.Text = resources.GetString("RdoCANFormatSTD.Text");
            RdoCANOutputEndianBig.Text = resources.GetString("RdoCANOutputEndianBig.Text");
            RdoCANOutputEndianLittle.Text = resources.GetString("RdoCANOutputEndianLittle.Text");
            RdoPostureAngleDataOff.Text = resources.GetString("RdoPostureAngleDataOff.Text");
            RdoPostureAngleDataOn.Text = resources.GetString("RdoPostureAngleDataOn.Text");
            // Tab page captions. The selected tab stays the same.
            TabCANIDChange.Text = resources.GetString("TabCANIDChange.Text");
            TabCANIDOutput.Text = resources.GetString("TabCANIDOutput.Text");
            TabvariousSettings.Text = resources.GetString("TabvariousSettings.Text");
            // From here the resources also hold sizes and locations. The caption set on this line
            // is the one the group box finally shows, because it runs after the group-box block
            // above.
            GrpAxisChange.Text = resources.GetString("GrpAxisChange.Text");
            // GetObject returns a boxed value. The cast unboxes it, so a key missing from every
            // culture in the fallback chain yields null and throws NullReferenceException. Every
            // layout key must exist at least in the neutral resources.
            GrpAxisChange.Size = (Size)resources.GetObject("GrpAxisChange.Size");
            // Child locations are relative to the parent group's client area. They are set after
            // the group's size so the resized box and its buttons match the values stored for the
            // same culture. The Z, X, Y order has no effect because each position is absolute.
            RdoAxisChangeZ.Location = (Point)resources.GetObject("RdoAxisChangeZ.Location");
            RdoAxisChangeX.Location = (Point)resources.GetObject("RdoAxisChangeX.Location");
            RdoAxisChangeY.Location = (Point)resources.GetObject("RdoAxisChangeY.Location");
            BtnSetAxisChange.Location = (Point)resources.GetObject("BtnSetAxisChange.Location");
            BtnGetAxisChange.Location = (Point)resources.GetObject("BtnGetAxisChange.Location");
            GrpCANFormat.Text = resources.GetString("GrpCANFormat.Text");
            GrpCANFormat.Location = (Point)resources.GetObject("GrpCANFormat.Location");
            // In the CAN format group only the EXT radio button moves. The STD button keeps its
            // designer position whatever the language.
            RdoCANFormatEXT.Location = (Point)resources.GetObject("RdoCANFormatEXT.Location");
            // The byte-order radio button is placed before its group's caption and location are
            // reloaded on the next lines. This is fine because its coordinates are relative to
            // that group, not to the form.
            RdoCANOutputEndianBig.Location = (Point)resources.GetObject("RdoCANOutputEndianBig.Location");
            GrpEndian.Text = resources.GetString("GrpEndian.Text");
            GrpEndian.Location = (Point)resources.GetObject("GrpEndian.Location");
            // The language group is moved and relabelled, but its radio buttons only get new
            // captions. Their positions inside the group stay fixed.
            GrpLanguage.Text = resources.GetString("GrpLanguage.Text");
            GrpLanguage.Location = (Point)resources.GetObject("GrpLanguage.Location");
            // Each language option is captioned from the current culture's resources, so the same
            // button can read differently depending on which language is active.
            RdoJapanese.Text = resources.GetString("RdoJapanese.Text");
            RdoEnglish.Text = resources.GetString("RdoEnglish.Text");
            // The three data-output groups follow one pattern: resize the group, then place its
            // on/off radio buttons and its Set/Get buttons inside it.
            groupBox24.Size = (Size)resources.GetObject("groupBox24.Size");
            RdoAngularVelocityDataOn.Location = (Point)resources.GetObject("RdoAngularVelocityDataOn.Location");
            RdoAngularVelocityDataOff.Location = (Point)resources.GetObject("RdoAngularVelocityDataOff.Location");
            BtnSetAngularVelocityData.Location = (Point)resources.GetObject("BtnSetAngularVelocityData.Location");
            BtnGetAngularVelocityData.Location = (Point)resources.GetObject("BtnGetAngularVelocityData.Location");
            // Acceleration output group, same sequence as the one above: resize first, then four
            // child positions.
            groupBox23.Size = (Size)resources.GetObject("groupBox23.Size");
            RdoAccelerationDataOn.Location = (Point)resources.GetObject("RdoAccelerationDataOn.Location");
            RdoAccelerationDataOff.Location = (Point)resources.GetObject("RdoAccelerationDataOff.Location");
            BtnSetAccelerationData.Location = (Point)resources.GetObject("BtnSetAccelerationData.Location");
            BtnGetAccelerationData.Location = (Point)resources.GetObject("BtnGetAccelerationData.Location");
            // Posture angle output group, the last relocated block. Controls not listed in this
            // layout section keep the positions they had before the language change.
            groupBox22.Size = (Size)resources.GetObject("groupBox22.Size");
            RdoPostureAngleDataOn.Location = (Point)resources.GetObject("RdoPostureAngleDataOn.Location");
            RdoPostureAngleDataOff.Location = (Point)resources.GetObject("RdoPostureAngleDataOff.Location");
            BtnSetPostureAngleData.Location = (Point)resources.GetObject("BtnSetPostureAngleData.Location");
            BtnGetPostureAngleData.Location = (Point)resources.GetObject("BtnGetPostureAngleData.Location");
        }
        
        /// <summary>
        /// Standard form disposal. The disposing flag is true when called through Dispose() and
        /// false from the finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose, and only when it
            // exists. It is null when the form holds no designer components, which the null check
            // covers.
            if (disposing && components != null) components.Dispose();
            // Always runs, whatever the flag, so the base form still destroys its window handle
            // and child controls even when there is no component container.
            base.Dispose(disposing);
        }
    }
}
