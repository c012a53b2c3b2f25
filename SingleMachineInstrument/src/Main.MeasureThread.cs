/*
 * Runs one brake-stand test sequence on a background thread, chosen by the command string passed
 * as the thread argument. "ZD1" and "ZD2" follow the same path: wait for the wheel-in-position
 * flag zdt_dwgd, lower the lift, start the motors, wait in zdt_WaitReady for zdt_workState to read
 * 89, hold zdt_RecordData true for a 3 s capture, stop the motors, wait for state 78, raise the
 * lift and wait for the vehicle to leave. "ZD2" adds a hydraulic lift bounded by an 11500 kg axle
 * weight, and it lowers the hydraulics before the air lift goes up. The method only reads
 * zdt_dwgd, zdt_workState and zdt_RollerWeight, so every wait depends on other code changing them.
 * "ZD3" shows a slow-down prompt and dispatches on VehicleType.
 */
using AoutMatic;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using IniIO;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        public void thd_MeaurseProcess(object data)
        {
            // A null or non-string argument leaves cmd null, so no branch matches and the thread
            // ends right after the start message.
            string cmd = data as string;
            AnalysisCmdInfoShow("后台检测线程开启成功！", richTextBox_ConfigShowMsg, Color.Lime);
            if (cmd == "ZD1")
            {
            AnalysisCmdInfoShow("将进行普通制动测试", richTextBox_ConfigShowMsg, Color.Lime);

            {
                //这里将进行制动测试的流程图
                int temp = 10;
                // Each pass sleeps first and checks the timeout before the flag, so zdt_dwgd is
                // read at most 9 times: temp goes 10→9 on the first pass, and on the tenth pass it
                // reaches 0 and the method returns, even if the flag has just become true.
                while (true)
                {
                    Thread.Sleep(1000);
                    AnalysisCmdInfoShow(("等待光电到位中..." + temp.ToString()) + "秒------>超时将退出检测线程", richTextBox_ConfigShowMsg, Color.Lime);
                    if (--temp == 0)
                    {
                        //10秒没检测到轮胎到位不进行测试
                        AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                        return;
                    }
                    if (zdt_dwgd)
                        break;
                }
                //经过10次检测后已经到位
                AnalysisCmdInfoShow(("轮胎已经到位！"), richTextBox_ConfigShowMsg, Color.Lime);
                // The lift is lowered on a fixed 5 s countdown, with no feedback checked before
                // the next step.
                SendInstrument(EveroneInstrumentCMD.zdtInstrumrnt_AirDown_Protocol_1, richTextBox_ConfigShowMsg, "举升降", false);
                temp = 5;
                while (temp != 0)
                {
                    AnalysisCmdInfoShow(("举升下降中..." + temp.ToString()) + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                    Thread.Sleep(1000);
                    temp--;
                }
                // The force readings are cleared before the motors start, so the capture that
                // follows begins from the cleared values.
                zdt_setForceCLR();
                //统一 发送开始指令--》等待制动台工作状态反馈
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_StartMotor_Protocol_1, richTextBox_ConfigShowMsg, "发送普通制动测试命令", false);
                AnalysisCmdInfoShow(("电机启动中..."), richTextBox_ConfigShowMsg, Color.Lime);
                // After this pause, zdt_WaitReady gives the stand up to about 10 more seconds to
                // reach state 89.
                Thread.Sleep(1500);
                //通过判断制动工控机状态直到进入就绪状态
                if (!zdt_WaitReady())
                {
                    // The failure path undoes what has been done so far, stopping the motors and
                    // raising the lift, before the thread exits.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, ("停止左右电机"), false);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                    AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                    return;
                }
                // The message comes after each sleep, so the operator sees 5 down to 1, one per
                // second, before the brake prompt.
                temp = 5;
                while (temp != 0)
                {
                    Thread.Sleep(1000);
                    AnalysisCmdInfoShow(("请在..." + temp.ToString()) + "秒后踩刹车", richTextBox_ConfigShowMsg, Color.Lime);
                    temp--;
                }
                AnalysisCmdInfoShow(("踩刹车...."), richTextBox_ConfigShowMsg, Color.Lime);
                // Data capture is limited to the 3 s during which zdt_RecordData stays true.
                zdt_RecordData = true;
                //功率采集数据
                Thread.Sleep(3000);
                AnalysisCmdInfoShow(("测试结束...."), richTextBox_ConfigShowMsg, Color.Lime);
                zdt_RecordData = false;

                //两次停止电机命令会受制动工控机的限制
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, ("停止左右电机"), false);
                while (zdt_workState != 78) { };
                {
                    // The lift is raised only once the spin loop above has seen zdt_workState read
                    // 78; that loop has no sleep and no time limit.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                    temp = 5;
                    while (temp != 0)
                    {
                        AnalysisCmdInfoShow(("举升上升中..." + temp.ToString()) + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                        Thread.Sleep(1000);
                        temp--;
                    }
                }
            // After this prompt, the thread spins until zdt_dwgd clears, meaning the wheel has
            // left the rollers, and only then reports that the vehicle is out.
            AnalysisCmdInfoShow(("请出车...."), richTextBox_ConfigShowMsg, Color.Lime); 
                    while (zdt_dwgd) { };
                    AnalysisCmdInfoShow(("出车完毕!"), richTextBox_ConfigShowMsg, Color.Lime); 
                return;
                }
            }
            //如果是加载制动 也可以上锁，但是必须是11500kg的轴重
            else if (cmd == "ZD2")
            {

            // Same sequence as "ZD1", with a hydraulic loading step between lowering the lift and
            // starting the motors.
            AnalysisCmdInfoShow("将进行加载制动测试", richTextBox_ConfigShowMsg, Color.Lime);
            {
                //这里将进行制动测试的流程图
                int temp = 10;
                while (true)
                {
                    Thread.Sleep(1000);
                    AnalysisCmdInfoShow(("等待光电到位中..." + temp.ToString()) + "秒------>超时将退出检测线程", richTextBox_ConfigShowMsg, Color.Lime);
                    if (--temp == 0)
                    {
                        //10秒没检测到轮胎拆到位不进行测试
                        AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                        return;
                    }
                    if (zdt_dwgd)
                        break;
                }
                //经过10次检测后已经到位
                AnalysisCmdInfoShow(("轮胎已经到位！"), richTextBox_ConfigShowMsg, Color.Lime);
                SendInstrument(EveroneInstrumentCMD.zdtInstrumrnt_AirDown_Protocol_1, richTextBox_ConfigShowMsg, "举升降", false);
                temp = 5;
                while (temp != 0)
                {
                    AnalysisCmdInfoShow(("举升下降中..." + temp.ToString()) + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                    Thread.Sleep(1000);
                    temp--;
                }
                zdt_setForceCLR();

                //加载制动的举升100mm只判断重量

                if (Convert.ToInt16(zdt_RollerWeight) < 11500)
                {
                    // This runs only when the axle weight reads below 11500. Convert.ToInt16
                    // throws if zdt_RollerWeight does not parse, or falls outside -32768..32767.
                    AnalysisCmdInfoShow(("进行加载举升..."), richTextBox_ConfigShowMsg, Color.Lime);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp100mm_Protocol_1, richTextBox_ConfigShowMsg, "发送液压举升100mm命令", false);

                    // The loop polls 301 times at 10 ms, about 3 s. It stops early once the weight
                    // reaches 11500; at t == 300 it only logs that the 100 mm travel ended short
                    // of the target weight.
                    for (int t = 0; t <= 300; t++)
                    {
                        Thread.Sleep(10);
                        if (Convert.ToInt16(zdt_RollerWeight) >= 11500)
                        {
                            AnalysisCmdInfoShow(("加载举升停止,轴重达到11500kg"), richTextBox_ConfigShowMsg, Color.Lime);
                            break;
                        }
                        else if (t == 300)
                        {
                            AnalysisCmdInfoShow(("加载举升停止,举升距离达到100mm，轴重未达到11500kg"), richTextBox_ConfigShowMsg, Color.Lime);

                        }
                    }




                }
                // The hydraulic stop is sent on every path, whether or not the lift was raised and
                // whichever way the loop above ended.
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "发送液压电机停止命令", false);
                // Half a second passes between stopping the hydraulics and starting the brake
                // motors.
                Thread.Sleep(500);
                
                //统一 发送开始指令--》等待制动台工作状态反馈
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_StartMotor_Protocol_1, richTextBox_ConfigShowMsg, "发送加载制动测试命令", false);
                AnalysisCmdInfoShow(("电机启动中..."), richTextBox_ConfigShowMsg, Color.Lime);
                Thread.Sleep(1500);
                //通过判断制动工控机状态直到进入就绪状态
                if (!zdt_WaitReady())
                {
                    // Unlike the "ZD1" failure path, this one also lowers the hydraulics for 5 s
                    // and stops their motor before raising the air lift.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, ("停止左右电机"), false);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol_1, richTextBox_ConfigShowMsg, "发送液压下降命令", false);
                    Thread.Sleep(5000);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "发送液压电机停止命令", false);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                    AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                    return;
                }
                temp = 5;
                while (temp != 0)
                {
                    Thread.Sleep(1000);
                    AnalysisCmdInfoShow(("请在..." + temp.ToString()) + "秒后踩刹车", richTextBox_ConfigShowMsg, Color.Lime);
                    temp--;
                }
                AnalysisCmdInfoShow(("踩刹车...."), richTextBox_ConfigShowMsg, Color.Lime);
                zdt_RecordData = true;
                //功率采集数据
                Thread.Sleep(3000);
                AnalysisCmdInfoShow(("测试结束...."), richTextBox_ConfigShowMsg, Color.Lime);
                zdt_RecordData = false;

                //两次停止电机命令会受制动工控机的限制
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, ("停止左右电机"), false);
                while (zdt_workState != 78) { };
                // The hydraulics are lowered and stopped before the air lift is raised, in the
                // same order as the failure path above.
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol_1, richTextBox_ConfigShowMsg, "发送液压下降命令", false);
                Thread.Sleep(5000);
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "发送液压电机停止命令", false);

                {
                    // The air lift is raised on a fixed 5 s countdown, as in "ZD1".
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                    temp = 5;
                    while (temp != 0)
                    {
                        AnalysisCmdInfoShow(("举升上升中..." + temp.ToString()) + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                        Thread.Sleep(1000);
                        temp--;
                    }
                }
                // The thread waits for zdt_dwgd to clear before it reports that the vehicle has
                // left.
                AnalysisCmdInfoShow(("请出车...."), richTextBox_ConfigShowMsg, Color.Lime);
                while (zdt_dwgd) { };
                AnalysisCmdInfoShow(("出车完毕!"), richTextBox_ConfigShowMsg, Color.Lime);
                return;
                }
            }
            #region 10.8 增加两个摩托车的模式命令切换 动态显示限速牌

            else if (cmd == "ZD3")
            {
                // The prompt goes to the LED for every motorcycle type before the switch runs.
                LED_dynamic(mtc_VehicleHP, "  请缓速前行  ", 0);
                // Only "两轮摩托" runs a further routine. "三轮摩托" and any other value end the thread
                // right after the LED message.
                switch (VehicleType)
                {
                    case "两轮摩托": mtc_TwoWheel(); break;
                    case "三轮摩托":break;
                      
                    default:
                        break;
                }
            #endregion 
            }
        }

        /// <summary>
        /// Returns true as soon as zdt_workState reads 89. Both brake tests use it after the motor
        /// start command, and a false result sends them down their shutdown paths.
        /// </summary>
        private bool zdt_WaitReady()
        {
            // Polls the stand state every 10 ms for up to 10 s.
            for (int t = 0; t < 1000; t++)
            {
                if (zdt_workState == 89)
                    return true;
                Thread.Sleep(10);
            }
            // One more read after the last sleep, so a state that reaches 89 during the final 10
            // ms still counts as ready.
            return zdt_workState == 89;
        }
    }
}
