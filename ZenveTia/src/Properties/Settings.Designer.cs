namespace ZenveTia.Properties
{
    /// <summary>
    /// ユーザー設定（すべてユーザースコープ）
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AccelerationDataOn
        {
            get { return ((bool)(this["AccelerationDataOn"])); }
            set { this["AccelerationDataOn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AngularVelocityDataOn
        {
            get { return ((bool)(this["AngularVelocityDataOn"])); }
            set { this["AngularVelocityDataOn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500k")]
        public string BaudRate
        {
            get { return ((string)(this["BaudRate"])); }
            set { this["BaudRate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CANChannel
        {
            get { return ((int)(this["CANChannel"])); }
            set { this["CANChannel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CANFormatEXT
        {
            get { return ((bool)(this["CANFormatEXT"])); }
            set { this["CANFormatEXT"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public short CANOutputCycle
        {
            get { return ((short)(this["CANOutputCycle"])); }
            set { this["CANOutputCycle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CANOutputEndianBig
        {
            get { return ((bool)(this["CANOutputEndianBig"])); }
            set { this["CANOutputEndianBig"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("JA")]
        public global::IMUTermResources.CultureName CultureType
        {
            get { return ((global::IMUTermResources.CultureName)(this["CultureType"])); }
            set { this["CultureType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int ExtAccelerationID
        {
            get { return ((int)(this["ExtAccelerationID"])); }
            set { this["ExtAccelerationID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ExtAngularVelocityID
        {
            get { return ((int)(this["ExtAngularVelocityID"])); }
            set { this["ExtAngularVelocityID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExtCANField
        {
            get { return ((string)(this["ExtCANField"])); }
            set { this["ExtCANField"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18")]
        public int ExtCommandInputID
        {
            get { return ((int)(this["ExtCommandInputID"])); }
            set { this["ExtCommandInputID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("17")]
        public int ExtInputResponseID
        {
            get { return ((int)(this["ExtInputResponseID"])); }
            set { this["ExtInputResponseID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ExtPostureAngleID
        {
            get { return ((int)(this["ExtPostureAngleID"])); }
            set { this["ExtPostureAngleID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19")]
        public int ExtVelocityInputID
        {
            get { return ((int)(this["ExtVelocityInputID"])); }
            set { this["ExtVelocityInputID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size Form
        {
            get { return ((global::System.Drawing.Size)(this["Form"])); }
            set { this["Form"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024, 700")]
        public global::System.Drawing.Size Form_Osillo
        {
            get { return ((global::System.Drawing.Size)(this["Form_Osillo"])); }
            set { this["Form_Osillo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsLogFileZip
        {
            get { return ((bool)(this["IsLogFileZip"])); }
            set { this["IsLogFileZip"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsReSize
        {
            get { return ((bool)(this["IsReSize"])); }
            set { this["IsReSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUpgrated
        {
            get { return ((bool)(this["IsUpgrated"])); }
            set { this["IsUpgrated"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Location
        {
            get { return ((global::System.Drawing.Point)(this["Location"])); }
            set { this["Location"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Location_Osillo
        {
            get { return ((global::System.Drawing.Point)(this["Location_Osillo"])); }
            set { this["Location_Osillo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LogFolder
        {
            get { return ((string)(this["LogFolder"])); }
            set { this["LogFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int LogTime
        {
            get { return ((int)(this["LogTime"])); }
            set { this["LogTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MessageDisplay
        {
            get { return ((bool)(this["MessageDisplay"])); }
            set { this["MessageDisplay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int NumberFiles
        {
            get { return ((int)(this["NumberFiles"])); }
            set { this["NumberFiles"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point OptionLocation
        {
            get { return ((global::System.Drawing.Point)(this["OptionLocation"])); }
            set { this["OptionLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PostureAngleDataOn
        {
            get { return ((bool)(this["PostureAngleDataOn"])); }
            set { this["PostureAngleDataOn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReadPara
        {
            get { return ((bool)(this["ReadPara"])); }
            set { this["ReadPara"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("794")]
        public short StdAccelerationID
        {
            get { return ((short)(this["StdAccelerationID"])); }
            set { this["StdAccelerationID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("793")]
        public short StdAngularVelocityID
        {
            get { return ((short)(this["StdAngularVelocityID"])); }
            set { this["StdAngularVelocityID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StdCANField
        {
            get { return ((string)(this["StdCANField"])); }
            set { this["StdCANField"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1280")]
        public short StdCommandInputID
        {
            get { return ((short)(this["StdCommandInputID"])); }
            set { this["StdCommandInputID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("803")]
        public short StdInputResponseID
        {
            get { return ((short)(this["StdInputResponseID"])); }
            set { this["StdInputResponseID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("795")]
        public short StdPostureAngleID
        {
            get { return ((short)(this["StdPostureAngleID"])); }
            set { this["StdPostureAngleID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1281")]
        public short StdVelocityInputID
        {
            get { return ((short)(this["StdVelocityInputID"])); }
            set { this["StdVelocityInputID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int TimingTimer
        {
            get { return ((int)(this["TimingTimer"])); }
            set { this["TimingTimer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color WAVE_AcceleXColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AcceleXColor"])); }
            set { this["WAVE_AcceleXColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AcceleXLineSize
        {
            get { return ((float)(this["WAVE_AcceleXLineSize"])); }
            set { this["WAVE_AcceleXLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AcceleXLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AcceleXLineType"])); }
            set { this["WAVE_AcceleXLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AcceleXView
        {
            get { return ((bool)(this["WAVE_AcceleXView"])); }
            set { this["WAVE_AcceleXView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public float WAVE_AcceleX_Div
        {
            get { return ((float)(this["WAVE_AcceleX_Div"])); }
            set { this["WAVE_AcceleX_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AcceleX_Mul
        {
            get { return ((float)(this["WAVE_AcceleX_Mul"])); }
            set { this["WAVE_AcceleX_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_AcceleX_Pos
        {
            get { return ((float)(this["WAVE_AcceleX_Pos"])); }
            set { this["WAVE_AcceleX_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color WAVE_AcceleYColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AcceleYColor"])); }
            set { this["WAVE_AcceleYColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AcceleYLineSize
        {
            get { return ((float)(this["WAVE_AcceleYLineSize"])); }
            set { this["WAVE_AcceleYLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AcceleYLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AcceleYLineType"])); }
            set { this["WAVE_AcceleYLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AcceleYView
        {
            get { return ((bool)(this["WAVE_AcceleYView"])); }
            set { this["WAVE_AcceleYView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public float WAVE_AcceleY_Div
        {
            get { return ((float)(this["WAVE_AcceleY_Div"])); }
            set { this["WAVE_AcceleY_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AcceleY_Mul
        {
            get { return ((float)(this["WAVE_AcceleY_Mul"])); }
            set { this["WAVE_AcceleY_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_AcceleY_Pos
        {
            get { return ((float)(this["WAVE_AcceleY_Pos"])); }
            set { this["WAVE_AcceleY_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cyan")]
        public global::System.Drawing.Color WAVE_AcceleZColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AcceleZColor"])); }
            set { this["WAVE_AcceleZColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AcceleZLineSize
        {
            get { return ((float)(this["WAVE_AcceleZLineSize"])); }
            set { this["WAVE_AcceleZLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AcceleZLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AcceleZLineType"])); }
            set { this["WAVE_AcceleZLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AcceleZView
        {
            get { return ((bool)(this["WAVE_AcceleZView"])); }
            set { this["WAVE_AcceleZView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public float WAVE_AcceleZ_Div
        {
            get { return ((float)(this["WAVE_AcceleZ_Div"])); }
            set { this["WAVE_AcceleZ_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AcceleZ_Mul
        {
            get { return ((float)(this["WAVE_AcceleZ_Mul"])); }
            set { this["WAVE_AcceleZ_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_AcceleZ_Pos
        {
            get { return ((float)(this["WAVE_AcceleZ_Pos"])); }
            set { this["WAVE_AcceleZ_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WAVE_AlarmAutoStop
        {
            get { return ((bool)(this["WAVE_AlarmAutoStop"])); }
            set { this["WAVE_AlarmAutoStop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color WAVE_AngVelXColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AngVelXColor"])); }
            set { this["WAVE_AngVelXColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AngVelXLineSize
        {
            get { return ((float)(this["WAVE_AngVelXLineSize"])); }
            set { this["WAVE_AngVelXLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AngVelXLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AngVelXLineType"])); }
            set { this["WAVE_AngVelXLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AngVelXView
        {
            get { return ((bool)(this["WAVE_AngVelXView"])); }
            set { this["WAVE_AngVelXView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public float WAVE_AngVelX_Div
        {
            get { return ((float)(this["WAVE_AngVelX_Div"])); }
            set { this["WAVE_AngVelX_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AngVelX_Mul
        {
            get { return ((float)(this["WAVE_AngVelX_Mul"])); }
            set { this["WAVE_AngVelX_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_AngVelX_Pos
        {
            get { return ((float)(this["WAVE_AngVelX_Pos"])); }
            set { this["WAVE_AngVelX_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public global::System.Drawing.Color WAVE_AngVelYColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AngVelYColor"])); }
            set { this["WAVE_AngVelYColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AngVelYLineSize
        {
            get { return ((float)(this["WAVE_AngVelYLineSize"])); }
            set { this["WAVE_AngVelYLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AngVelYLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AngVelYLineType"])); }
            set { this["WAVE_AngVelYLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AngVelYView
        {
            get { return ((bool)(this["WAVE_AngVelYView"])); }
            set { this["WAVE_AngVelYView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public float WAVE_AngVelY_Div
        {
            get { return ((float)(this["WAVE_AngVelY_Div"])); }
            set { this["WAVE_AngVelY_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AngVelY_Mul
        {
            get { return ((float)(this["WAVE_AngVelY_Mul"])); }
            set { this["WAVE_AngVelY_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_AngVelY_Pos
        {
            get { return ((float)(this["WAVE_AngVelY_Pos"])); }
            set { this["WAVE_AngVelY_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DodgerBlue")]
        public global::System.Drawing.Color WAVE_AngVelZColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AngVelZColor"])); }
            set { this["WAVE_AngVelZColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AngVelZLineSize
        {
            get { return ((float)(this["WAVE_AngVelZLineSize"])); }
            set { this["WAVE_AngVelZLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AngVelZLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AngVelZLineType"])); }
            set { this["WAVE_AngVelZLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AngVelZView
        {
            get { return ((bool)(this["WAVE_AngVelZView"])); }
            set { this["WAVE_AngVelZView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public float WAVE_AngVelZ_Div
        {
            get { return ((float)(this["WAVE_AngVelZ_Div"])); }
            set { this["WAVE_AngVelZ_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AngVelZ_Mul
        {
            get { return ((float)(this["WAVE_AngVelZ_Mul"])); }
            set { this["WAVE_AngVelZ_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_AngVelZ_Pos
        {
            get { return ((float)(this["WAVE_AngVelZ_Pos"])); }
            set { this["WAVE_AngVelZ_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightPink")]
        public global::System.Drawing.Color WAVE_AzimuthColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_AzimuthColor"])); }
            set { this["WAVE_AzimuthColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_AzimuthLineSize
        {
            get { return ((float)(this["WAVE_AzimuthLineSize"])); }
            set { this["WAVE_AzimuthLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_AzimuthLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_AzimuthLineType"])); }
            set { this["WAVE_AzimuthLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_AzimuthView
        {
            get { return ((bool)(this["WAVE_AzimuthView"])); }
            set { this["WAVE_AzimuthView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public float WAVE_Azimuth_Div
        {
            get { return ((float)(this["WAVE_Azimuth_Div"])); }
            set { this["WAVE_Azimuth_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_Azimuth_Mul
        {
            get { return ((float)(this["WAVE_Azimuth_Mul"])); }
            set { this["WAVE_Azimuth_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_Azimuth_Pos
        {
            get { return ((float)(this["WAVE_Azimuth_Pos"])); }
            set { this["WAVE_Azimuth_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WAVE_BackupHeight
        {
            get { return ((int)(this["WAVE_BackupHeight"])); }
            set { this["WAVE_BackupHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_ItemY_L_View
        {
            get { return ((bool)(this["WAVE_ItemY_L_View"])); }
            set { this["WAVE_ItemY_L_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_ItemY_R_View
        {
            get { return ((bool)(this["WAVE_ItemY_R_View"])); }
            set { this["WAVE_ItemY_R_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color WAVE_PitchColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_PitchColor"])); }
            set { this["WAVE_PitchColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_PitchLineSize
        {
            get { return ((float)(this["WAVE_PitchLineSize"])); }
            set { this["WAVE_PitchLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_PitchLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_PitchLineType"])); }
            set { this["WAVE_PitchLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_PitchView
        {
            get { return ((bool)(this["WAVE_PitchView"])); }
            set { this["WAVE_PitchView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("45")]
        public float WAVE_Pitch_Div
        {
            get { return ((float)(this["WAVE_Pitch_Div"])); }
            set { this["WAVE_Pitch_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_Pitch_Mul
        {
            get { return ((float)(this["WAVE_Pitch_Mul"])); }
            set { this["WAVE_Pitch_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_Pitch_Pos
        {
            get { return ((float)(this["WAVE_Pitch_Pos"])); }
            set { this["WAVE_Pitch_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Magenta")]
        public global::System.Drawing.Color WAVE_RoolColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_RoolColor"])); }
            set { this["WAVE_RoolColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_RoolLineSize
        {
            get { return ((float)(this["WAVE_RoolLineSize"])); }
            set { this["WAVE_RoolLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_RoolLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_RoolLineType"])); }
            set { this["WAVE_RoolLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_RoolView
        {
            get { return ((bool)(this["WAVE_RoolView"])); }
            set { this["WAVE_RoolView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("45")]
        public float WAVE_Rool_Div
        {
            get { return ((float)(this["WAVE_Rool_Div"])); }
            set { this["WAVE_Rool_Div"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_Rool_Mul
        {
            get { return ((float)(this["WAVE_Rool_Mul"])); }
            set { this["WAVE_Rool_Mul"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WAVE_Rool_Pos
        {
            get { return ((float)(this["WAVE_Rool_Pos"])); }
            set { this["WAVE_Rool_Pos"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WAVE_SVOFFAutoStop
        {
            get { return ((bool)(this["WAVE_SVOFFAutoStop"])); }
            set { this["WAVE_SVOFFAutoStop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int WAVE_T_DIV
        {
            get { return ((int)(this["WAVE_T_DIV"])); }
            set { this["WAVE_T_DIV"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gold")]
        public global::System.Drawing.Color WAVE_TimeMeasColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_TimeMeasColor"])); }
            set { this["WAVE_TimeMeasColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_TimeMeasLineSize
        {
            get { return ((float)(this["WAVE_TimeMeasLineSize"])); }
            set { this["WAVE_TimeMeasLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_TimeMeasLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_TimeMeasLineType"])); }
            set { this["WAVE_TimeMeasLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WAVE_TimeMeasView
        {
            get { return ((bool)(this["WAVE_TimeMeasView"])); }
            set { this["WAVE_TimeMeasView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DimGray")]
        public global::System.Drawing.Color WAVE_TimeScaleColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_TimeScaleColor"])); }
            set { this["WAVE_TimeScaleColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_TimeScaleLineSize
        {
            get { return ((float)(this["WAVE_TimeScaleLineSize"])); }
            set { this["WAVE_TimeScaleLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_TimeScaleLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_TimeScaleLineType"])); }
            set { this["WAVE_TimeScaleLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_TimeScaleView
        {
            get { return ((bool)(this["WAVE_TimeScaleView"])); }
            set { this["WAVE_TimeScaleView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeGreen")]
        public global::System.Drawing.Color WAVE_TrgColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_TrgColor"])); }
            set { this["WAVE_TrgColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WAVE_TrgEnable
        {
            get { return ((bool)(this["WAVE_TrgEnable"])); }
            set { this["WAVE_TrgEnable"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_TrgLineSize
        {
            get { return ((float)(this["WAVE_TrgLineSize"])); }
            set { this["WAVE_TrgLineSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle WAVE_TrgLineType
        {
            get { return ((global::System.Drawing.Drawing2D.DashStyle)(this["WAVE_TrgLineType"])); }
            set { this["WAVE_TrgLineType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WAVE_TrgPosition
        {
            get { return ((int)(this["WAVE_TrgPosition"])); }
            set { this["WAVE_TrgPosition"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WAVE_ViewSetting_View
        {
            get { return ((bool)(this["WAVE_ViewSetting_View"])); }
            set { this["WAVE_ViewSetting_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color WAVE_WindowColor
        {
            get { return ((global::System.Drawing.Color)(this["WAVE_WindowColor"])); }
            set { this["WAVE_WindowColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_XScale
        {
            get { return ((float)(this["WAVE_XScale"])); }
            set { this["WAVE_XScale"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float WAVE_YScale
        {
            get { return ((float)(this["WAVE_YScale"])); }
            set { this["WAVE_YScale"] = value; }
        }
    }
}
