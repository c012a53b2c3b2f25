/*
 * Holds the ASCII command strings sent to each bench instrument, grouped by bench and, where the
 * letters differ, by protocol. Every string has the same shape: a two-letter bench prefix, one
 * command letter and a closing 'E', so "ZDUE" is prefix ZD with letter U. The fields are public
 * static and not readonly, so any code can reassign a command for the whole program. One text
 * often appears under several names, while some letters change meaning between protocols, so the
 * field used must match the protocol the instrument runs.
 */
namespace SingleMachineInstrument
{
    /// <summary>
    /// 各检验台仪表的ASCII命令(锁定状态下由 Main.SendInstrument 发送)。
    /// 格式: 两字母台体前缀(ZD制动/摩托车, SD速度, CH侧滑, LZ轮重, XJ悬架, PB平板, ZB整备质量) + 命令字母 + 'E'。
    /// 仪表回显5字节: 协议0为 前缀+字母+"ER"，协议1为 前缀+字母+"RE"，命令字母取自 Main.ReplyParser.cs 对回显的解析；
    /// 没有回显可查的查询命令取所要数据帧的类型字母(G光电, L轮重, W轴重, N实时, Y/E一轴/二轴结果)，
    /// d/t 为开始/停止实时数据(与 "ZDdE"/"ZDtE" 一致)，J 为读取检测结果。
    /// </summary>
    public static class EveroneInstrumentCMD
    {
        #region 制动台 协议0 (回显 ZD?ER)
        /// <summary>
        /// Sits in the protocol 0 region but has the Protocol1 suffix; its text equals
        /// zdtInstrument_AirUP_Protocol_1, so the same bytes go out under either protocol.
        /// </summary>
        public static string zdtInstrument_AirUP_Protocol1 = "ZDUE";//两种协议的举升升都是U
        public static string zdtInstrumrnt_AirDown_Protocol0 = "ZDDE";
        public static string zdtInstrument_machineUp40mm_Protocol0 = "ZDfE";
        public static string zdtInstrument_machineUp100mm_Protocol0 = "ZDhE";
        public static string zdtInstrument_machineDown_Protocol0 = "ZDjE";
        /// <summary>
        /// Its text equals mtc_StopRealTime, so the instrument receives identical bytes whichever
        /// of the two names is sent.
        /// </summary>
        public static string zdtInstrument_YYMotorStop_Protocol0 = "ZDtE";//液压停止
        public static string zdtInstrument_LBrakeMotorOn_Protocol0 = "ZDzE";
        public static string zdtInstrument_RBrakeMotorOn_Protocol0 = "ZDyE";
        public static string zdtInstrument_LBrakeMotorOff_Protocol0 = "ZDlE";
        public static string zdtInstrument_RBrakeMotorOff_Protocol0 = "ZDrE";
        public static string zdtInstrument_MeaurseZdOn_Protocol0 = "ZDBE";//开始普通制动测试
        /// <summary>
        /// Upper-case F starts the loaded brake test under protocol 0 but is lift 40 mm under
        /// protocol 1 (zdtInstrument_machineUp40mm_Protocol_1), so sending the other protocol's
        /// field gives a different action.
        /// </summary>
        public static string zdtInstrument_MeaurseJZZdOn_Protocol0 = "ZDFE";//开始加载制动测试
        public static string zdtInstrument_MeaurseStop_Protocol0 = "ZDSE";
        public static string zdtInstrument_MeaurseAgainOn_Protocol0 = "ZDRE";//重新检测
        public static string zdtInstrument_ForceClear_Protocol0 = "ZDcE";
        /// <summary>
        /// "ZDJE" reads the result here, while under protocol 1 the same string is
        /// zdtInstrument_machineDown_Protocol_1.
        /// </summary>
        public static string zdtInstrument_ReadmeaurseResult_Protocol0 = "ZDJE";
        public static string zdtInstrument_GetGDInfo_Protocol0 = "ZDGE";//回复 G+光电1..6+E
        /// <summary>
        /// The reply is B, four digits for the left side, four for the right, then E: ten
        /// characters, for example B 0123 0456 E.
        /// </summary>
        public static string zdtInstrument_shishiBrakeData_Protocol0 = "ZDdE";//回复 B+左4位+右4位+E
        public static string zdtInstrument_shishiTyreWeightData_Protocol0 = "ZDLE";//回复 L+左4位+右4位+E
        public static string zdtInstrument_shishiRollerWeightData_Protocol0 = "ZDWE";//回复 W+轴重+E
        #endregion

        #region 制动台 协议1 (回显 ZD?RE)
        public static string zdtInstrument_AirUP_Protocol_1 = "ZDUE";
        public static string zdtInstrumrnt_AirDown_Protocol_1 = "ZDDE";
        public static string zdtInstrument_machineUp40mm_Protocol_1 = "ZDFE";
        /// <summary>
        /// Protocol 1 uses upper-case F, H and J for lift 40 mm, lift 100 mm and lower, where
        /// protocol 0 uses lower-case f, h and j; clear likewise turns from c into C.
        /// </summary>
        public static string zdtInstrument_machineUp100mm_Protocol_1 = "ZDHE";
        public static string zdtInstrument_machineDown_Protocol_1 = "ZDJE";
        public static string zdtInstrument_YYMotorStop_Protocol_1 = "ZDYE";
        public static string zdtInstrument_ForceClear_Protocol_1 = "ZDCE";
        public static string zdtInstrument_StartMotor_Protocol_1 = "ZDEE";//启动左右电机
        public static string zdtInstrument_BrakeMotorStop_Protocol_1 = "ZDeE";//停止左右电机
        public static string zdtInstrument_CancelMaxBrake_Protocol_1 = "ZDmE";
        // 送显最大制动力: 'Z' 'D' 'L'/'R' 高字节 低字节 'E'，调用处写[Length-3]/[Length-2]后不加校验直接发送
        public static byte[] zdtInstrument_LeftMaxBrake_Protocol_1 = { 0x5A, 0x44, 0x4C, 0x00, 0x00, 0x45 };
        /// <summary>
        /// Matches the left array except at index 2. In both arrays indexes 3 and 4 (Length-3 and
        /// Length-2 of six bytes) take the force, e.g. 1000 = 0x03E8 puts 0x03 at index 3 and 0xE8
        /// at index 4; the arrays are static, so a written value stays until the next write.
        /// </summary>
        public static byte[] zdtInstrument_RightMaxBrake_Protocol_1 = { 0x5A, 0x44, 0x52, 0x00, 0x00, 0x45 };
        #endregion

        #region 速度台 协议0 (回显 SD?ER)
        public static string sdtInstrument_StartTransfersCHeckReuslt = "SDAE";
        public static string sdtInstrument_StopTransfersCHeckReuslt = "SDBE";
        public static string sdtInstrument_StopCHeckEnd = "SDCE";
        public static string sdtInstrument_AirUp = "SDUE";
        public static string sdtInstrument_AirDown = "SDDE";
        public static string sdtInstrument_AoutCheck = "SDSE";
        public static string sdtInstrument_ExitCheck = "SDQE";
        public static string sdtInstrument_ReadCheckReulst = "SDJE";
        public static string sdtInstrument_Readshishi = "SDdE";//回复 ?d+4位速度+E
        public static string sdtInstrument_ReadGDState = "SDGE";
        #endregion

        #region 速度台 协议1
        /// <summary>
        /// The reply tells idle from testing by its third letter, O or T, before the closing RE.
        /// </summary>
        public static string SD_PR01_InstrumentState = "SDME";//回复 SDORE空闲 / SDTRE测试
        public static string SD_PR01_StartTest = "SDSE";
        public static string SD_PR01_StopTest = "SDCE";
        public static string SD_PR01_AirUp = "SDUE";
        public static string SD_PR01_AirDown = "SDDE";
        public static string SD_PR01_RealTimeData = "SDdE";
        public static string SD_PR01_RealTImeStop = "SDtE";
        public static string SD_PR01_ReadReuslt = "SDJE";
        public static string SD_PR01_GetGD = "SDGE";
        #endregion

        #region 侧滑台 (协议0回显 CH?ER，停止测量回显 STDER)
        public static string CHInstrument_StartSignalMeaurseProtocol_0 = "CHCE";
        /// <summary>
        /// Every side-slip command exists twice with the same text for protocol 0 and 1, so either
        /// field sends the same bytes.
        /// </summary>
        public static string CHInstrument_StartSignalMeaurseProtocol_1 = "CHCE";
        public static string CHInstrument_Start双桥MeaurseProtocol_0 = "CHSE";
        public static string CHInstrument_Start双桥MeaurseProtocol_1 = "CHSE";
        /// <summary>
        /// Unlike every other command, the stop string does not begin with the CH prefix; its echo
        /// is STDER.
        /// </summary>
        public static string CHInstrument_StopMeaurseProtocol_0 = "STDE";
        public static string CHInstrument_StopMeaurseProtocol_1 = "STDE";
        public static string CHInstrument_ExitMeaurseProtocol_0 = "CHQE";
        public static string CHInstrument_ExitMeaurseProtocol_1 = "CHQE";
        public static string CHInstrument_FasthuiweiProtocol_0 = "CHRE";
        public static string CHInstrument_FasthuiweiProtocol_1 = "CHRE";
        public static string CHInstrument_ClearForceProtocol_1 = "CHcE";
        public static string CHInstrument_ReadYizhouProtocol_0 = "CHYE";//回复 CY+一轴结果+E
        public static string CHInstrument_ReadYizhouProtocol_1 = "CHYE";
        public static string CHInstrument_ReadErzhouProtocol_0 = "CHEE";//回复 CE+二轴结果+E
        public static string CHInstrument_ReadErzhouProtocol_1 = "CHEE";
        public static string CHInstrument_ReadGDStateProtocol = "CHGE";
        public static string CHInstrument_StartshishiStartProtocol_1 = "CHdE";
        public static string CHInstrument_StopshishiStartProtocol_1 = "CHtE";
        public static string CHInstrument_shishidataProtocol_1 = "CHNE";//回复 CN+实时值...+E
        #endregion

        #region 轮重台、平板台、整备质量台
        public static string lztInstrument_ClearForce = "LZcE";
        public static string lztInstrument_GetGDState = "LZGE";
        public static string pbInstrument_ClearForce = "PBcE";
        public static string pbInstrument_GetGdState = "PBGE";
        public static string zbzlInstrument_ClearForce = "ZBcE";
        /// <summary>
        /// Only the letter case selects the action: upper-case K clears the remote key, lower-case
        /// c in zbzlInstrument_ClearForce clears force.
        /// </summary>
        public static string zbzlInstrument_ClearKey = "ZBKE";
        public static string zbzlInstrument_AllGdState = "ZBGE";
        #endregion

        #region 悬架台
        public static string XJ_StartLeftMotor = "XJzE";
        public static string XJ_StartRightMotor = "XJyE";
        public static string XJ_StartTest = "XJBE";
        public static string XJ_StopTest = "XJSE";
        public static string XJ_ReadTestReulst = "XJJE";
        public static string XJ_ForceCLR = "XJcE";
        public static string XJ_YKCLR = "XJKE";//遥控按键清除
        public static string XJ_StartSeriesData = "XJdE";
        public static string XJ_StopSeriesData = "XJtE";
        public static string XJ_SingleData = "XJNE";//回复12字节实时帧
        public static string XJ_ReadGDState = "XJGE";
        #endregion

        #region 摩托车台 (与制动台协议0同一套字母，回显 Z??ER)
        /// <summary>
        /// Motorcycle commands reuse the brake bench's ZD prefix and letters, so mtc_Start_Lmotor
        /// sends the same "ZDzE" as zdtInstrument_LBrakeMotorOn_Protocol0.
        /// </summary>
        public static string mtc_AirUp = "ZDUE";
        public static string mtc_AirDOWN = "ZDDE";
        public static string mtc_frontjc_Clamp = "ZDQE";//前夹持 Q夹紧 q放松
        public static string mtc_frontjc_Relax = "ZDqE";
        public static string mtc_backjc_Clamp = "ZDPE";//后夹持 P夹紧 p放松
        public static string mtc_backjc_Relax = "ZDpE";
        public static string mtc_Start_motor = "ZDOE";
        public static string mtc_Stop_motor = "ZDSE";
        public static string mtc_Start_Lmotor = "ZDzE";
        public static string mtc_Stop_Lmotor = "ZDlE";
        public static string mtc_Start_Rmotor = "ZDyE";
        public static string mtc_Stop_Rmotor = "ZDrE";
        public static string mtc_Force_Clear = "ZDcE";
        public static string mtc_SBbrake_TEST = "ZDBE";//双边制动测试
        /// <summary>
        /// Letter case picks the mode: B runs the two-sided test, b the one-sided one.
        /// </summary>
        public static string mtc_dbbrake_TEST = "ZDbE";//单边制动测试
        public static string mtc_ReadResult = "ZDJE";
        public static string mtc_StartRealTime = "ZDdE";
        public static string mtc_StopRealTime = "ZDtE";
        public static string mtc_LZ_RealTime = "ZDLE";
        public static string mtc_ReadGD = "ZDGE";
        #endregion
    }
}
