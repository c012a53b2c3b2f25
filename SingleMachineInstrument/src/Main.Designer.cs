using AoutMatic;
using System.Threading;
using System.Windows.Forms;
using Detection;
using ShowInfo;
using System.Windows.Forms.DataVisualization.Charting;
using IniIO;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// Creates every control and suspends layouts before InitializeComponentPart2 through
        /// Part10 run.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.内部参数 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label199 = new System.Windows.Forms.Label();
            this.button63 = new System.Windows.Forms.Button();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button38 = new System.Windows.Forms.Button();
            this.label115 = new System.Windows.Forms.Label();
            this.label_CurrentMeterType = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label226 = new System.Windows.Forms.Label();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.button_AD_Read_force2 = new System.Windows.Forms.Button();
            this.button_AD_Read_force1 = new System.Windows.Forms.Button();
            this.button_AD_Read = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxForce_ShowType = new System.Windows.Forms.ComboBox();
            this.textBox_AD10_K = new System.Windows.Forms.TextBox();
            this.textBox_AD9_K = new System.Windows.Forms.TextBox();
            this.textBox_AD10_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD9_zero = new System.Windows.Forms.TextBox();
            this.textBoxFoece_AD10 = new System.Windows.Forms.TextBox();
            this.textBoxFoece_AD9 = new System.Windows.Forms.TextBox();
            this.label227 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.comboBox_AD_pb_rightback_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_pb_leftback_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_pb_rightback_brake_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_pb_leftback_brake_use_num = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox_AD_pb_rightFront_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_pb_leftFront_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_pb_rightFront_brake_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_pb_leftFront_brake_use_num = new System.Windows.Forms.ComboBox();
            this.label11111 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox_AD_xj_left_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_xj_right_use_num = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.comboBox_AD_zbzl_front_use_num = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox_AD_zbzl_right_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_zbzl_left_use_num = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox_AD_lz_front_use_num = new System.Windows.Forms.ComboBox();
            this.label229 = new System.Windows.Forms.Label();
            this.comboBox_AD_lz_right_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_lz_left_use_num = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_AD_zdt_use_signalnum_set = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox_AD_ch_right_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_ch_left_use_num = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBox_AD_zdt_use_signalnum_read = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox_AD_zdt_lzfh_right_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_zdt_lzfh_left_weight_use_num = new System.Windows.Forms.ComboBox();
            this.label223 = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.comboBox_AD_zdt_right_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_zdt_left_weight_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_zdt_right_brake_use_num = new System.Windows.Forms.ComboBox();
            this.comboBox_AD_zdt_left_brake_use_num = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_AD8_K = new System.Windows.Forms.TextBox();
            this.textBox_AD7_K = new System.Windows.Forms.TextBox();
            this.textBox_AD6_K = new System.Windows.Forms.TextBox();
            this.textBox_AD5_K = new System.Windows.Forms.TextBox();
            this.textBox_AD4_K = new System.Windows.Forms.TextBox();
            this.textBox_AD3_K = new System.Windows.Forms.TextBox();
            this.textBox_AD2_K = new System.Windows.Forms.TextBox();
            this.textBox_AD1_K = new System.Windows.Forms.TextBox();
            this.textBox_AD8_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD7_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD6_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD5_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD4_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD3_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD2_zero = new System.Windows.Forms.TextBox();
            this.textBox_AD1_zero = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button_AD_Clear_zero = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button_AD_Read_zero = new System.Windows.Forms.Button();
            this.button_AD_Read_K = new System.Windows.Forms.Button();
            this.comboBox_signalNum = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_AD_demarcateValue = new System.Windows.Forms.TextBox();
            this.button_AD_demarcate = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD8 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD7 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD6 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxFoece_AD2 = new System.Windows.Forms.TextBox();
            this.textBoxFoece_AD1 = new System.Windows.Forms.TextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.button42 = new System.Windows.Forms.Button();
            this.label139 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.textBox_sangun_pulse = new System.Windows.Forms.TextBox();
            this.textBox_sungun_diameter = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.button41 = new System.Windows.Forms.Button();
            this.textBox_L_sangunxiansudu = new System.Windows.Forms.TextBox();
            this.textBox_R_sangunRmp = new System.Windows.Forms.TextBox();
            this.textBox_L_sangunRmp = new System.Windows.Forms.TextBox();
            this.textBox_R_sangunxiansudu = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.button22 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_Speed_Correct_K = new System.Windows.Forms.TextBox();
            this.button_Speed_Correct_K_set = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_Speed_pulse = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox_Speed_diameter = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.button_Speed_Get_shishi = new System.Windows.Forms.Button();
            this.textBox_Speed_Pulse1 = new System.Windows.Forms.TextBox();
            this.textBox_Speed_Pulse4 = new System.Windows.Forms.TextBox();
            this.textBox_Speed_Pulse2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_Speed_Pulse3 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabControl8 = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.textBox_jdq8_state = new System.Windows.Forms.TextBox();
            this.textBox_jdq7_state = new System.Windows.Forms.TextBox();
            this.textBox_jdq6_state = new System.Windows.Forms.TextBox();
            this.textBox_jdq5_state = new System.Windows.Forms.TextBox();
            this.textBox_jdq4_state = new System.Windows.Forms.TextBox();
            this.textBox_jdq3_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd8_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd7_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd6_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd5_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd4_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd3_state = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.textBox_yaokong_key = new System.Windows.Forms.TextBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.textBox_jdq2_state = new System.Windows.Forms.TextBox();
            this.textBox_jdq1_state = new System.Windows.Forms.TextBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textBox_dwgd2_state = new System.Windows.Forms.TextBox();
            this.textBox_dwgd1_state = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.button_all_gd_read = new System.Windows.Forms.Button();
            this.combobox_all_Relay_gd_dw2 = new System.Windows.Forms.ComboBox();
            this.button_all_gd_set = new System.Windows.Forms.Button();
            this.combobox_all_Relay_gd_dw1 = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.button_cht_Relay_set = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.button_cht_Relay_read = new System.Windows.Forms.Button();
            this.comboBox_Relay_cht_backdcf = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.button_xjt_Relay_set = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.button_xjt_Relay_read = new System.Windows.Forms.Button();
            this.combobox_xjt_Relay_L_motor = new System.Windows.Forms.ComboBox();
            this.combobox_xjt_Relay_R_motor = new System.Windows.Forms.ComboBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.button_sdt_Relay_set = new System.Windows.Forms.Button();
            this.button_sdt_Relay_read = new System.Windows.Forms.Button();
            this.comboBox_Relay_sdt_airdwon = new System.Windows.Forms.ComboBox();
            this.comboBox_Relay_sdt_airup = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.comboBox_Relay_zdt_YY_dwon = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.comboBox_Relay_zdt_YY_up40 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.comboBox_Relay_zdt_YY_up100 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.button_zdt_Relay_set = new System.Windows.Forms.Button();
            this.button_zdt_Relay_read = new System.Windows.Forms.Button();
            this.comboBox_Relay_zdt_R_motor = new System.Windows.Forms.ComboBox();
            this.comboBox_Relay_zdt_L_motor = new System.Windows.Forms.ComboBox();
            this.comboBox_Relay_zdt_dwon = new System.Windows.Forms.ComboBox();
            this.comboBox_Relay_zdt_up = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupBox_Inrtrument_CtlPanel_Type = new System.Windows.Forms.GroupBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.comboBox_instrument_Ctlpanel_Type = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_Ctl_dwgd_read_para = new System.Windows.Forms.Button();
            this.button_Ctl_dwgd_set_para = new System.Windows.Forms.Button();
            this.button_Ctl_dwgd_para = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox_Ctl_filter_K = new System.Windows.Forms.TextBox();
            this.button_Ctl_filter_read_para = new System.Windows.Forms.Button();
            this.button_Ctl_filter_set_para = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox_Ctl_dcf_set_para = new System.Windows.Forms.Button();
            this.textBox_Ctl_dcf_turnON_SJ = new System.Windows.Forms.TextBox();
            this.comboBox_Ctl_dcf_read_para = new System.Windows.Forms.Button();
            this.comboBox_Ctl_dcf_set_workmode = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.button_Ctl_zbzl_pbdw_mode_read = new System.Windows.Forms.Button();
            this.button_Ctl_zbzl_pbdw_mode_set = new System.Windows.Forms.Button();
            this.comboBox_Ctl_pb_dw_mode = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.button_Ctl_zbzl_chengzhong_mode_read = new System.Windows.Forms.Button();
            this.button_Ctl_zbzl_chengzhong_mode_set = new System.Windows.Forms.Button();
            this.comboBox_Ctl_zbzl_chengzhong_mode = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.button_Ctl_zdt_Read_para = new System.Windows.Forms.Button();
            this.textBox_Ctl_zdt_YY_UP40SJ = new System.Windows.Forms.TextBox();
            this.textBox_Ctl_zdt_YY_DOWNSJ = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox_Ctl_zdt_YY_UP100SJ = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox_Ctl_zdt_HYL_TJSJ = new System.Windows.Forms.TextBox();
            this.comboBox_Ctl_zdt_ISHYL_TJ = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox_Ctl_zdt_GT_TJSJ = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.button_Ctl_zdt_set_para = new System.Windows.Forms.Button();
            this.textBox_Ctl_zdt_HYL_ZXZ = new System.Windows.Forms.TextBox();
            this.textBox_Ctl_zdt_HYL_YXZ = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button_Ctl_Communication_Read = new System.Windows.Forms.Button();
            this.button_Ctl_Communication_set = new System.Windows.Forms.Button();
            this.comboBox_Ctl_Mcu_sampling_Frequency = new System.Windows.Forms.ComboBox();
            this.comboBox_Ctl_serial_use_prototcol = new System.Windows.Forms.ComboBox();
            this.comboBox_Ctl_serial_use_buadrate = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.button20 = new System.Windows.Forms.Button();
            this.comboBox_Led_dynamic_Clear = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info = new ShowInfo.WaterMarkTextBox();
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info = new ShowInfo.WaterMarkTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.waterMarkText_LED_Row2Default_DIsplay_Info = new ShowInfo.WaterMarkTextBox();
            this.waterMarkText_LED_Row1Default_DIsplay_Info = new ShowInfo.WaterMarkTextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.comboBox_LED_Is_Display = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.label200 = new System.Windows.Forms.Label();
            this.comboBox_ZB_protocal_Type = new System.Windows.Forms.ComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.comboBox_PB_protocal_Type = new System.Windows.Forms.ComboBox();
            this.button44 = new System.Windows.Forms.Button();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_samplingVol = new System.Windows.Forms.TextBox();
            this.comboBox_InstrumentPerotry = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.comboBox_Ad_Iteam = new System.Windows.Forms.ComboBox();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.制动台 = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label201 = new System.Windows.Forms.Label();
            this.panel_zdtWorkState = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox_zdtmeter_gd6 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.textBox_zdtmeter_gd1 = new System.Windows.Forms.TextBox();
            this.textBox_zdt_InstrumentState = new System.Windows.Forms.TextBox();
            this.textBox_zdtmeter_gd5 = new System.Windows.Forms.TextBox();
            this.textBox_zdtmeter_gd3 = new System.Windows.Forms.TextBox();
            this.textBox_zdtmeter_gd2 = new System.Windows.Forms.TextBox();
            this.textBox_zdtmeter_gd4 = new System.Windows.Forms.TextBox();
            this.panel_zdt_update_HYL = new System.Windows.Forms.Panel();
            this.button31 = new System.Windows.Forms.Button();
            this.textBox_zdt_setHYL = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.label114 = new System.Windows.Forms.Label();
            this.textBox_zdt_RollerWeight = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox_zdt_leftlz = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.textBox_zdt_leftzd = new System.Windows.Forms.TextBox();
            this.textBox_zdt_rightzd = new System.Windows.Forms.TextBox();
            this.textBox_zdt_rightlz = new System.Windows.Forms.TextBox();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.label222 = new System.Windows.Forms.Label();
            this.textBox_zdt_lzfh_RollerWeight = new System.Windows.Forms.TextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.textBox_zdt_lzfh_leftlz = new System.Windows.Forms.TextBox();
            this.textBox_zdt_lzfh_rightlz = new System.Windows.Forms.TextBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.checkBox_Readshishi_HYL = new System.Windows.Forms.CheckBox();
            this.checkBox_zdt_Update_HYL = new System.Windows.Forms.CheckBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.label120 = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.textBox_zdt_R_MaxBrake = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.textBox_zdt_L_MaxBrake = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button30 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.checkBox_IsRecordData = new System.Windows.Forms.CheckBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.checkBox_zdtInstrument_shishiRollerWeight = new System.Windows.Forms.CheckBox();
            this.checkBox_zdtInstrument_shishiTyreWeight = new System.Windows.Forms.CheckBox();
            this.checkBox_zdtInstrument_shishibrake = new System.Windows.Forms.CheckBox();
            this.checkBox_zdt_getgdinfo = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.chart_zdtshishi = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zdt_shishidata = new System.Windows.Forms.ToolStripButton();
            this.启动左右电机 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zdt_stop_Lmotor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zdt_stop_Rmotor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.启动左电机 = new System.Windows.Forms.ToolStripButton();
            this.启动右电机 = new System.Windows.Forms.ToolStripButton();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label116 = new System.Windows.Forms.Label();
            this.chart_zdt_CourseData = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.waterMarkTextBox1 = new ShowInfo.WaterMarkTextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.整备质量 = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.textBox_zbzl_FBweight = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBox_zbzl_RBweight = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBox_zbzl_LBweight = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.textBox_zbzl_YKKEY = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.textBox_zbzl_GD3 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_GD2 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_GD1 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.checkBox_整备质量获取所有通道光电 = new System.Windows.Forms.CheckBox();
            this.label130 = new System.Windows.Forms.Label();
            this.textBox_zbzl_all_gd_channel6 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_all_gd_channel1 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_all_gd_channel5 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_all_gd_channel2 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_all_gd_channel4 = new System.Windows.Forms.TextBox();
            this.textBox_zbzl_all_gd_channel3 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.comboBox_ZB_Channel_F = new System.Windows.Forms.ComboBox();
            this.label185 = new System.Windows.Forms.Label();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.comboBox_ZB_Channel_R = new System.Windows.Forms.ComboBox();
            this.comboBox_ZB_Channel_L = new System.Windows.Forms.ComboBox();
            this.label186 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.label183 = new System.Windows.Forms.Label();
            this.comboBox_zb_Demarcate_Value = new System.Windows.Forms.TextBox();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.label184 = new System.Windows.Forms.Label();
            this.comboBox_zb_DemarcateIteam = new System.Windows.Forms.ComboBox();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.label173 = new System.Windows.Forms.Label();
            this.textBox_ZB_AD1 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_Volt8 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_AD2 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_Volt7 = new System.Windows.Forms.TextBox();
            this.label174 = new System.Windows.Forms.Label();
            this.textBox_ZB_Volt6 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_AD3 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_Volt5 = new System.Windows.Forms.TextBox();
            this.label175 = new System.Windows.Forms.Label();
            this.textBox_ZB_Volt4 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_AD4 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_Volt3 = new System.Windows.Forms.TextBox();
            this.label176 = new System.Windows.Forms.Label();
            this.textBox_ZB_Volt2 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_AD5 = new System.Windows.Forms.TextBox();
            this.textBox_ZB_Volt1 = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.textBox_ZB_AD6 = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.textBox_ZB_AD7 = new System.Windows.Forms.TextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.textBox_ZB_AD8 = new System.Windows.Forms.TextBox();
            this.平板台 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.textBox_pbt_gd8 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd7 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd6 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd5 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd4 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd3 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd2 = new System.Windows.Forms.TextBox();
            this.textBox_pbt_gd1 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.panel_PB_gd = new System.Windows.Forms.Panel();
            this.label106 = new System.Windows.Forms.Label();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label239 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label238 = new System.Windows.Forms.Label();
            this.textBox_PB_LFweight = new System.Windows.Forms.TextBox();
            this.textBox_PB_LBweight = new System.Windows.Forms.TextBox();
            this.textBox_PB_RFweight = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox_PB_RBweight = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label240 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label241 = new System.Windows.Forms.Label();
            this.textBox_PB_LFbrake = new System.Windows.Forms.TextBox();
            this.textBox_PB_LBbrake = new System.Windows.Forms.TextBox();
            this.textBox_PB_RFbrake = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBox_PB_RBbrake = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.chart_pbshishi = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label225 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button34 = new System.Windows.Forms.Button();
            this.waterMarkTextBox2 = new ShowInfo.WaterMarkTextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.chart_pb_courseData = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.button47 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.label142 = new System.Windows.Forms.Label();
            this.textBox_PB_AD1 = new System.Windows.Forms.TextBox();
            this.textBox_PB_Volt8 = new System.Windows.Forms.TextBox();
            this.textBox_PB_AD2 = new System.Windows.Forms.TextBox();
            this.textBox_PB_Volt7 = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.textBox_PB_Volt6 = new System.Windows.Forms.TextBox();
            this.textBox_PB_AD3 = new System.Windows.Forms.TextBox();
            this.textBox_PB_Volt5 = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.textBox_PB_Volt4 = new System.Windows.Forms.TextBox();
            this.textBox_PB_AD4 = new System.Windows.Forms.TextBox();
            this.textBox_PB_Volt3 = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.textBox_PB_Volt2 = new System.Windows.Forms.TextBox();
            this.textBox_PB_AD5 = new System.Windows.Forms.TextBox();
            this.textBox_PB_Volt1 = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.textBox_PB_AD6 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.textBox_PB_AD7 = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.textBox_PB_AD8 = new System.Windows.Forms.TextBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.label168 = new System.Windows.Forms.Label();
            this.combox_Road = new System.Windows.Forms.ComboBox();
            this.label169 = new System.Windows.Forms.Label();
            this.TextBox_BdValue = new System.Windows.Forms.TextBox();
            this.button46 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.textBox1_pb_左前轮重 = new System.Windows.Forms.TextBox();
            this.textBox1_pb_右前轮重 = new System.Windows.Forms.TextBox();
            this.textBox1_pb_左后轮重 = new System.Windows.Forms.TextBox();
            this.textBox1_pb_右后轮重 = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.textBox1_pb_左前制动 = new System.Windows.Forms.TextBox();
            this.textBox1_pb_右前制动 = new System.Windows.Forms.TextBox();
            this.textBox1_pb_左后制动 = new System.Windows.Forms.TextBox();
            this.textBox1_pb_右后制动 = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.comboBox_PB_Channel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_PB_Channel1 = new System.Windows.Forms.ComboBox();
            this.button43 = new System.Windows.Forms.Button();
            this.label158 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.轮重台 = new System.Windows.Forms.TabPage();
            this.label125 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.checkBox_lzt_aoutGetgdstate = new System.Windows.Forms.CheckBox();
            this.button37 = new System.Windows.Forms.Button();
            this.panel_轮重台 = new System.Windows.Forms.Panel();
            this.textBox_lzt_yk = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.textBox_lzt_gd6 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.textBox_lzt_gd5 = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.textBox_lzt_gd4 = new System.Windows.Forms.TextBox();
            this.textBox_Lzt_Rweight = new System.Windows.Forms.TextBox();
            this.textBox_lzt_gd3 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox_lzt_gd2 = new System.Windows.Forms.TextBox();
            this.textBox_Lzt_Lweight = new System.Windows.Forms.TextBox();
            this.textBox_lzt_gd1 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.侧滑台 = new System.Windows.Forms.TabPage();
            this.panel_ch = new System.Windows.Forms.Panel();
            this.checkBox_cht_qw = new System.Windows.Forms.CheckBox();
            this.button40 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.checkBox_cht_aoutGetGdSate = new System.Windows.Forms.CheckBox();
            this.label129 = new System.Windows.Forms.Label();
            this.textBox_chtmeter_gd6 = new System.Windows.Forms.TextBox();
            this.textBox_chtmeter_gd5 = new System.Windows.Forms.TextBox();
            this.textBox_chtmeter_gd4 = new System.Windows.Forms.TextBox();
            this.textBox_chtmeter_gd3 = new System.Windows.Forms.TextBox();
            this.textBox_chtmeter_gd2 = new System.Windows.Forms.TextBox();
            this.textBox_chtmeter_gd1 = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.textBox_chvaule = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.清零 = new System.Windows.Forms.ToolStripButton();
            this.开始测量 = new System.Windows.Forms.ToolStripButton();
            this.开始双前桥测量 = new System.Windows.Forms.ToolStripButton();
            this.停止测量 = new System.Windows.Forms.ToolStripButton();
            this.退出测量 = new System.Windows.Forms.ToolStripButton();
            this.快速回位 = new System.Windows.Forms.ToolStripButton();
            this.读取1轴结果 = new System.Windows.Forms.ToolStripButton();
            this.读取2轴结果 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.速度台 = new System.Windows.Forms.TabPage();
            this.textBox_sdtmeter_gd8 = new System.Windows.Forms.TextBox();
            this.textBox_sdtmeter_gd7 = new System.Windows.Forms.TextBox();
            this.toolStrip_sdt_PRO1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.label205 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.textBox_Compute_OutRmp = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.textBox_Compute_bmqOutFrenquancy = new System.Windows.Forms.TextBox();
            this.label217 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.textBox_compute_bmqPulse = new System.Windows.Forms.TextBox();
            this.textBox_Compute_OutSpeed = new System.Windows.Forms.TextBox();
            this.textBox_Compute_diameter = new System.Windows.Forms.TextBox();
            this.button = new System.Windows.Forms.Button();
            this.checkBox_sdt_aoutGetGdSate = new System.Windows.Forms.CheckBox();
            this.label132 = new System.Windows.Forms.Label();
            this.textBox_sdtmeter_gd6 = new System.Windows.Forms.TextBox();
            this.textBox_sdtmeter_gd5 = new System.Windows.Forms.TextBox();
            this.textBox_sdtmeter_gd4 = new System.Windows.Forms.TextBox();
            this.textBox_sdtmeter_gd3 = new System.Windows.Forms.TextBox();
            this.textBox_sdtmeter_gd2 = new System.Windows.Forms.TextBox();
            this.textBox_sdtmeter_gd1 = new System.Windows.Forms.TextBox();
            this.textBox_sdt_SpeedNow = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.toolStrip_sdt_PRO0 = new System.Windows.Forms.ToolStrip();
            this.启动传输结果命令 = new System.Windows.Forms.ToolStripButton();
            this.停止传输结果命令 = new System.Windows.Forms.ToolStripButton();
            this.检测结束命令 = new System.Windows.Forms.ToolStripButton();
            this.举升升 = new System.Windows.Forms.ToolStripButton();
            this.举升降 = new System.Windows.Forms.ToolStripButton();
            this.自动检测 = new System.Windows.Forms.ToolStripButton();
            this.放弃检测 = new System.Windows.Forms.ToolStripButton();
            this.读取实时数据 = new System.Windows.Forms.ToolStripButton();
            this.读取检测结果 = new System.Windows.Forms.ToolStripButton();
            this.光电通道状态 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.悬架台 = new System.Windows.Forms.TabPage();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label196 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBox_XJ_YK = new System.Windows.Forms.TextBox();
            this.label194 = new System.Windows.Forms.Label();
            this.panel_XJ_GD6Status = new System.Windows.Forms.Panel();
            this.label193 = new System.Windows.Forms.Label();
            this.panel_XJ_GD5Status = new System.Windows.Forms.Panel();
            this.label189 = new System.Windows.Forms.Label();
            this.panel_XJ_GD4Status = new System.Windows.Forms.Panel();
            this.label190 = new System.Windows.Forms.Label();
            this.panel_XJ_GD3Status = new System.Windows.Forms.Panel();
            this.label191 = new System.Windows.Forms.Label();
            this.panel_XJ_GD2Status = new System.Windows.Forms.Panel();
            this.label192 = new System.Windows.Forms.Label();
            this.panel_XJ_GD1Status = new System.Windows.Forms.Panel();
            this.label195 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.checkBox_xj_GetSingleForceData = new System.Windows.Forms.CheckBox();
            this.checkBox_xj_GetshishiForceData = new System.Windows.Forms.CheckBox();
            this.checkBox_xj_GetSingleGDData = new System.Windows.Forms.CheckBox();
            this.button54 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label206 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.textBox_XJ_RXSB = new System.Windows.Forms.TextBox();
            this.textBox_XJ_LXSB = new System.Windows.Forms.TextBox();
            this.textBox_XJ_RLZ = new System.Windows.Forms.TextBox();
            this.textBox_XJ_LLZ = new System.Windows.Forms.TextBox();
            this.label209 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.label212 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.label213 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.label218 = new System.Windows.Forms.Label();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chart_mtc_RealTIme = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.textBox_mtc_ROW2 = new System.Windows.Forms.TextBox();
            this.textBox_mtc_ROW1 = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.checkBox_mtc_lz = new System.Windows.Forms.CheckBox();
            this.button68 = new System.Windows.Forms.Button();
            this.textBox_mtc_gd8 = new System.Windows.Forms.TextBox();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.TextBox_mtc_Device_type = new System.Windows.Forms.ComboBox();
            this.label237 = new System.Windows.Forms.Label();
            this.TextBox_mtc_Vehicle_type = new System.Windows.Forms.ComboBox();
            this.label236 = new System.Windows.Forms.Label();
            this.button67 = new System.Windows.Forms.Button();
            this.TextBox_mtc_Vehicle_hp = new ShowInfo.WaterMarkTextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.button66 = new System.Windows.Forms.Button();
            this.textBox_mtc_gd7 = new System.Windows.Forms.TextBox();
            this.button65 = new System.Windows.Forms.Button();
            this.checkBox_mtc_gd = new System.Windows.Forms.CheckBox();
            this.button64 = new System.Windows.Forms.Button();
            this.label230 = new System.Windows.Forms.Label();
            this.textBox_mtc_gd6 = new System.Windows.Forms.TextBox();
            this.textBox_mtc_gd5 = new System.Windows.Forms.TextBox();
            this.textBox_mtc_gd4 = new System.Windows.Forms.TextBox();
            this.textBox_mtc_gd3 = new System.Windows.Forms.TextBox();
            this.textBox_mtc_gd2 = new System.Windows.Forms.TextBox();
            this.textBox_mtc_gd1 = new System.Windows.Forms.TextBox();
            this.label231 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.textBox_mtc_leftlz = new System.Windows.Forms.TextBox();
            this.label233 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.textBox_mtc_leftbrake = new System.Windows.Forms.TextBox();
            this.textBox_mtc_rightbrake = new System.Windows.Forms.TextBox();
            this.textBox_mtc_rightLz = new System.Windows.Forms.TextBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton43 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton44 = new System.Windows.Forms.ToolStripButton();
            this.其他电子产品 = new System.Windows.Forms.TabPage();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.button62 = new System.Windows.Forms.Button();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label198 = new System.Windows.Forms.Label();
            this.tabControl_OhterMeter = new System.Windows.Forms.TabControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox_BuadRate = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.richTextBox_ConfigShowMsg = new System.Windows.Forms.RichTextBox();
            this.textBox_Hex = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3_fzdl = new System.Windows.Forms.Timer(this.components);
            this.panel12 = new System.Windows.Forms.Panel();
            this.LF1_force_show = new System.Windows.Forms.Label();
            this.LF1_force_f_show = new System.Windows.Forms.Label();
            this.shuijun_labelover = new System.Windows.Forms.Label();
            this.checkBoxShouDong = new System.Windows.Forms.CheckBox();
            this.checkBoxBanZiDong = new System.Windows.Forms.CheckBox();
            this.checkBoxJianCeQian = new System.Windows.Forms.CheckBox();
            this.DW_EDIT = new System.Windows.Forms.TextBox();
            this.comboBoxDayin = new System.Windows.Forms.ComboBox();
            this.xj_time = new System.Windows.Forms.TextBox();
            this.xj_up_f = new System.Windows.Forms.TextBox();
            this.xj_up_l = new System.Windows.Forms.TextBox();
            this.label_exituseinfo = new System.Windows.Forms.Label();
            this.LF1_xj_labellevel = new System.Windows.Forms.Label();
            this.Ch1_dw1 = new System.Windows.Forms.CheckBox();
            this.Ch1_dw2 = new System.Windows.Forms.CheckBox();
            this.Ch1_dw3 = new System.Windows.Forms.CheckBox();
            this.Ch1_dw4 = new System.Windows.Forms.CheckBox();
            this.Ch1_dw5 = new System.Windows.Forms.CheckBox();
            this.LF1_xj = new System.Windows.Forms.TextBox();
            this.ed_1_dwsv = new System.Windows.Forms.TextBox();
            this.xj_d_ch1_labelsetl = new System.Windows.Forms.Label();
            this.LF1_xj_labelwarnL = new System.Windows.Forms.Label();
            this.LF1_xj_labelwarnR = new System.Windows.Forms.Label();
            this.RF1_xj_labelwarnL = new System.Windows.Forms.Label();
            this.ed_3_dwsv = new System.Windows.Forms.TextBox();
            this.Ch3_dw = new System.Windows.Forms.TextBox();
            this.ed_4_dwsv = new System.Windows.Forms.TextBox();
            this.Ch4_dw = new System.Windows.Forms.TextBox();
            this.ed_5_dwsv = new System.Windows.Forms.TextBox();
            this.Ch5_dw = new System.Windows.Forms.TextBox();
            this.LF2_xj_labellevel = new System.Windows.Forms.Label();
            this.Ch2_dw1 = new System.Windows.Forms.CheckBox();
            this.Ch2_dw2 = new System.Windows.Forms.CheckBox();
            this.Ch2_dw3 = new System.Windows.Forms.CheckBox();
            this.Ch2_dw4 = new System.Windows.Forms.CheckBox();
            this.Ch2_dw5 = new System.Windows.Forms.CheckBox();
            this.LF2_xj = new System.Windows.Forms.TextBox();
            this.ed_2_dwsv = new System.Windows.Forms.TextBox();
            this.xj_d_ch2_labelsetl = new System.Windows.Forms.Label();
            this.LF2_xj_labelwarnL = new System.Windows.Forms.Label();
            this.LF2_xj_labelwarnR = new System.Windows.Forms.Label();
            this.RF2_xj_labelwarnR = new System.Windows.Forms.Label();
            this.ed_6_dwsv = new System.Windows.Forms.TextBox();
            this.Ch6_dw = new System.Windows.Forms.TextBox();
            this.ed_7_dwsv = new System.Windows.Forms.TextBox();
            this.Ch7_dw = new System.Windows.Forms.TextBox();
            this.ed_8_dwsv = new System.Windows.Forms.TextBox();
            this.Ch8_dw = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.state_zdt = new System.Windows.Forms.Label();
            this.labelresolvecount = new System.Windows.Forms.Label();
            this.PB_weight_f = new System.Windows.Forms.TextBox();
            this.PB_weight_b = new System.Windows.Forms.TextBox();
            this.PB_weight_total = new System.Windows.Forms.TextBox();
            this.PB_BrakingRatioF_edit = new System.Windows.Forms.TextBox();
            this.PB_braking_f = new System.Windows.Forms.TextBox();
            this.PB_braking_b = new System.Windows.Forms.TextBox();
            this.PB_braking_total = new System.Windows.Forms.TextBox();
            this.PB_BrakingRatioB_edit = new System.Windows.Forms.TextBox();
            this.Pb_Diff = new System.Windows.Forms.TextBox();
            this.label_state = new System.Windows.Forms.Label();
            this.speed_Wheelmodel = new System.Windows.Forms.TextBox();
            this.speed_TestMode = new System.Windows.Forms.TextBox();
            this.speed_jbt_but_beign = new System.Windows.Forms.Button();
            this.speed_jbt_but_speedtext = new System.Windows.Forms.Button();
            this.debug_sate = new System.Windows.Forms.Label();
            this.sd_warnber = new System.Windows.Forms.Label();
            this.lableSpeedInstrumentcs = new System.Windows.Forms.Label();
            this.xj_zcf = new System.Windows.Forms.TextBox();
            this.xj_labeljname = new System.Windows.Forms.Label();
            this.xj_labeljname2 = new System.Windows.Forms.Label();
            this.xj_hjyjc = new System.Windows.Forms.Label();
            this.mtc_motordw = new System.Windows.Forms.Label();
            this.mtc_lefthydw = new System.Windows.Forms.Label();
            this.mtc_righthydw = new System.Windows.Forms.Label();
            // 
            // LF1_force_show
            // 
            this.LF1_force_show.AutoSize = true;
            this.LF1_force_show.Location = new System.Drawing.Point(6, 331);
            this.LF1_force_show.Name = "LF1_force_show";
            this.LF1_force_show.Text = "LF1_force_show";
            this.tabPage14.Controls.Add(this.LF1_force_show);
            // 
            // LF1_force_f_show
            // 
            this.LF1_force_f_show.AutoSize = true;
            this.LF1_force_f_show.Location = new System.Drawing.Point(6, 359);
            this.LF1_force_f_show.Name = "LF1_force_f_show";
            this.LF1_force_f_show.Text = "LF1_force_f_show";
            this.tabPage14.Controls.Add(this.LF1_force_f_show);
            // 
            // shuijun_labelover
            // 
            this.shuijun_labelover.AutoSize = true;
            this.shuijun_labelover.Location = new System.Drawing.Point(6, 387);
            this.shuijun_labelover.Name = "shuijun_labelover";
            this.shuijun_labelover.Text = "shuijun_labelover";
            this.tabPage14.Controls.Add(this.shuijun_labelover);
            // 
            // checkBoxShouDong
            // 
            this.checkBoxShouDong.Location = new System.Drawing.Point(6, 413);
            this.checkBoxShouDong.Name = "checkBoxShouDong";
            this.checkBoxShouDong.Size = new System.Drawing.Size(70, 20);
            this.checkBoxShouDong.Text = "手动";
            this.tabPage14.Controls.Add(this.checkBoxShouDong);
            // 
            // checkBoxBanZiDong
            // 
            this.checkBoxBanZiDong.Location = new System.Drawing.Point(80, 413);
            this.checkBoxBanZiDong.Name = "checkBoxBanZiDong";
            this.checkBoxBanZiDong.Size = new System.Drawing.Size(86, 20);
            this.checkBoxBanZiDong.Text = "半自动";
            this.tabPage14.Controls.Add(this.checkBoxBanZiDong);
            // 
            // checkBoxJianCeQian
            // 
            this.checkBoxJianCeQian.Location = new System.Drawing.Point(170, 413);
            this.checkBoxJianCeQian.Name = "checkBoxJianCeQian";
            this.checkBoxJianCeQian.Size = new System.Drawing.Size(86, 20);
            this.checkBoxJianCeQian.Text = "检测前";
            this.tabPage14.Controls.Add(this.checkBoxJianCeQian);
            // 
            // DW_EDIT
            // 
            this.DW_EDIT.Location = new System.Drawing.Point(262, 410);
            this.DW_EDIT.Name = "DW_EDIT";
            this.DW_EDIT.Size = new System.Drawing.Size(40, 26);
            this.DW_EDIT.Text = "N";
            this.tabPage14.Controls.Add(this.DW_EDIT);
            // 
            // comboBoxDayin
            // 
            this.comboBoxDayin.Items.AddRange(new object[] {
            "1",
            "0",
            "2"});
            this.comboBoxDayin.Location = new System.Drawing.Point(308, 410);
            this.comboBoxDayin.Name = "comboBoxDayin";
            this.comboBoxDayin.Size = new System.Drawing.Size(60, 24);
            this.tabPage14.Controls.Add(this.comboBoxDayin);
            // 
            // xj_time
            // 
            this.xj_time.Location = new System.Drawing.Point(374, 410);
            this.xj_time.Name = "xj_time";
            this.xj_time.Size = new System.Drawing.Size(60, 26);
            this.xj_time.Text = "0.0";
            this.tabPage14.Controls.Add(this.xj_time);
            // 
            // xj_up_f
            // 
            this.xj_up_f.Location = new System.Drawing.Point(440, 410);
            this.xj_up_f.Name = "xj_up_f";
            this.xj_up_f.Size = new System.Drawing.Size(60, 26);
            this.xj_up_f.Text = "0.0";
            this.tabPage14.Controls.Add(this.xj_up_f);
            // 
            // xj_up_l
            // 
            this.xj_up_l.Location = new System.Drawing.Point(506, 410);
            this.xj_up_l.Name = "xj_up_l";
            this.xj_up_l.Size = new System.Drawing.Size(60, 26);
            this.xj_up_l.Text = "0.0";
            this.tabPage14.Controls.Add(this.xj_up_l);
            // 
            // label_exituseinfo
            // 
            this.label_exituseinfo.AutoSize = true;
            this.label_exituseinfo.Location = new System.Drawing.Point(572, 415);
            this.label_exituseinfo.Name = "label_exituseinfo";
            this.label_exituseinfo.Text = "label_exituseinfo";
            this.tabPage14.Controls.Add(this.label_exituseinfo);
            // 
            // LF1_xj_labellevel
            // 
            this.LF1_xj_labellevel.AutoSize = true;
            this.LF1_xj_labellevel.Location = new System.Drawing.Point(6, 443);
            this.LF1_xj_labellevel.Name = "LF1_xj_labellevel";
            this.LF1_xj_labellevel.Text = "0";
            this.tabPage14.Controls.Add(this.LF1_xj_labellevel);
            // 
            // Ch1_dw1
            // 
            this.Ch1_dw1.Location = new System.Drawing.Point(30, 441);
            this.Ch1_dw1.Name = "Ch1_dw1";
            this.Ch1_dw1.Size = new System.Drawing.Size(40, 20);
            this.Ch1_dw1.Text = "0";
            this.tabPage14.Controls.Add(this.Ch1_dw1);
            // 
            // Ch1_dw2
            // 
            this.Ch1_dw2.Location = new System.Drawing.Point(72, 441);
            this.Ch1_dw2.Name = "Ch1_dw2";
            this.Ch1_dw2.Size = new System.Drawing.Size(40, 20);
            this.Ch1_dw2.Text = "1";
            this.tabPage14.Controls.Add(this.Ch1_dw2);
            // 
            // Ch1_dw3
            // 
            this.Ch1_dw3.Location = new System.Drawing.Point(114, 441);
            this.Ch1_dw3.Name = "Ch1_dw3";
            this.Ch1_dw3.Size = new System.Drawing.Size(40, 20);
            this.Ch1_dw3.Text = "2";
            this.tabPage14.Controls.Add(this.Ch1_dw3);
            // 
            // Ch1_dw4
            // 
            this.Ch1_dw4.Location = new System.Drawing.Point(156, 441);
            this.Ch1_dw4.Name = "Ch1_dw4";
            this.Ch1_dw4.Size = new System.Drawing.Size(40, 20);
            this.Ch1_dw4.Text = "3";
            this.tabPage14.Controls.Add(this.Ch1_dw4);
            // 
            // Ch1_dw5
            // 
            this.Ch1_dw5.Location = new System.Drawing.Point(198, 441);
            this.Ch1_dw5.Name = "Ch1_dw5";
            this.Ch1_dw5.Size = new System.Drawing.Size(40, 20);
            this.Ch1_dw5.Text = "4";
            this.tabPage14.Controls.Add(this.Ch1_dw5);
            // 
            // LF1_xj
            // 
            this.LF1_xj.Location = new System.Drawing.Point(242, 438);
            this.LF1_xj.Name = "LF1_xj";
            this.LF1_xj.Size = new System.Drawing.Size(60, 26);
            this.LF1_xj.Text = "0";
            this.tabPage14.Controls.Add(this.LF1_xj);
            // 
            // ed_1_dwsv
            // 
            this.ed_1_dwsv.Location = new System.Drawing.Point(308, 438);
            this.ed_1_dwsv.Name = "ed_1_dwsv";
            this.ed_1_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_1_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_1_dwsv);
            // 
            // xj_d_ch1_labelsetl
            // 
            this.xj_d_ch1_labelsetl.AutoSize = true;
            this.xj_d_ch1_labelsetl.Location = new System.Drawing.Point(374, 443);
            this.xj_d_ch1_labelsetl.Name = "xj_d_ch1_labelsetl";
            this.xj_d_ch1_labelsetl.Text = "0";
            this.tabPage14.Controls.Add(this.xj_d_ch1_labelsetl);
            // 
            // LF1_xj_labelwarnL
            // 
            this.LF1_xj_labelwarnL.AutoSize = true;
            this.LF1_xj_labelwarnL.Location = new System.Drawing.Point(454, 443);
            this.LF1_xj_labelwarnL.Name = "LF1_xj_labelwarnL";
            this.LF1_xj_labelwarnL.Text = "0";
            this.tabPage14.Controls.Add(this.LF1_xj_labelwarnL);
            // 
            // LF1_xj_labelwarnR
            // 
            this.LF1_xj_labelwarnR.AutoSize = true;
            this.LF1_xj_labelwarnR.Location = new System.Drawing.Point(534, 443);
            this.LF1_xj_labelwarnR.Name = "LF1_xj_labelwarnR";
            this.LF1_xj_labelwarnR.Text = "0";
            this.tabPage14.Controls.Add(this.LF1_xj_labelwarnR);
            // 
            // RF1_xj_labelwarnL
            // 
            this.RF1_xj_labelwarnL.AutoSize = true;
            this.RF1_xj_labelwarnL.Location = new System.Drawing.Point(614, 443);
            this.RF1_xj_labelwarnL.Name = "RF1_xj_labelwarnL";
            this.RF1_xj_labelwarnL.Text = "0";
            this.tabPage14.Controls.Add(this.RF1_xj_labelwarnL);
            // 
            // ed_3_dwsv
            // 
            this.ed_3_dwsv.Location = new System.Drawing.Point(700, 438);
            this.ed_3_dwsv.Name = "ed_3_dwsv";
            this.ed_3_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_3_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_3_dwsv);
            // 
            // Ch3_dw
            // 
            this.Ch3_dw.Location = new System.Drawing.Point(766, 438);
            this.Ch3_dw.Name = "Ch3_dw";
            this.Ch3_dw.Size = new System.Drawing.Size(60, 26);
            this.Ch3_dw.Text = "0";
            this.tabPage14.Controls.Add(this.Ch3_dw);
            // 
            // ed_4_dwsv
            // 
            this.ed_4_dwsv.Location = new System.Drawing.Point(832, 438);
            this.ed_4_dwsv.Name = "ed_4_dwsv";
            this.ed_4_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_4_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_4_dwsv);
            // 
            // Ch4_dw
            // 
            this.Ch4_dw.Location = new System.Drawing.Point(898, 438);
            this.Ch4_dw.Name = "Ch4_dw";
            this.Ch4_dw.Size = new System.Drawing.Size(60, 26);
            this.Ch4_dw.Text = "0";
            this.tabPage14.Controls.Add(this.Ch4_dw);
            // 
            // ed_5_dwsv
            // 
            this.ed_5_dwsv.Location = new System.Drawing.Point(964, 438);
            this.ed_5_dwsv.Name = "ed_5_dwsv";
            this.ed_5_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_5_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_5_dwsv);
            // 
            // Ch5_dw
            // 
            this.Ch5_dw.Location = new System.Drawing.Point(1030, 438);
            this.Ch5_dw.Name = "Ch5_dw";
            this.Ch5_dw.Size = new System.Drawing.Size(60, 26);
            this.Ch5_dw.Text = "0";
            this.tabPage14.Controls.Add(this.Ch5_dw);
            // 
            // LF2_xj_labellevel
            // 
            this.LF2_xj_labellevel.AutoSize = true;
            this.LF2_xj_labellevel.Location = new System.Drawing.Point(6, 471);
            this.LF2_xj_labellevel.Name = "LF2_xj_labellevel";
            this.LF2_xj_labellevel.Text = "0";
            this.tabPage14.Controls.Add(this.LF2_xj_labellevel);
            // 
            // Ch2_dw1
            // 
            this.Ch2_dw1.Location = new System.Drawing.Point(30, 469);
            this.Ch2_dw1.Name = "Ch2_dw1";
            this.Ch2_dw1.Size = new System.Drawing.Size(40, 20);
            this.Ch2_dw1.Text = "0";
            this.tabPage14.Controls.Add(this.Ch2_dw1);
            // 
            // Ch2_dw2
            // 
            this.Ch2_dw2.Location = new System.Drawing.Point(72, 469);
            this.Ch2_dw2.Name = "Ch2_dw2";
            this.Ch2_dw2.Size = new System.Drawing.Size(40, 20);
            this.Ch2_dw2.Text = "1";
            this.tabPage14.Controls.Add(this.Ch2_dw2);
            // 
            // Ch2_dw3
            // 
            this.Ch2_dw3.Location = new System.Drawing.Point(114, 469);
            this.Ch2_dw3.Name = "Ch2_dw3";
            this.Ch2_dw3.Size = new System.Drawing.Size(40, 20);
            this.Ch2_dw3.Text = "2";
            this.tabPage14.Controls.Add(this.Ch2_dw3);
            // 
            // Ch2_dw4
            // 
            this.Ch2_dw4.Location = new System.Drawing.Point(156, 469);
            this.Ch2_dw4.Name = "Ch2_dw4";
            this.Ch2_dw4.Size = new System.Drawing.Size(40, 20);
            this.Ch2_dw4.Text = "3";
            this.tabPage14.Controls.Add(this.Ch2_dw4);
            // 
            // Ch2_dw5
            // 
            this.Ch2_dw5.Location = new System.Drawing.Point(198, 469);
            this.Ch2_dw5.Name = "Ch2_dw5";
            this.Ch2_dw5.Size = new System.Drawing.Size(40, 20);
            this.Ch2_dw5.Text = "4";
            this.tabPage14.Controls.Add(this.Ch2_dw5);
            // 
            // LF2_xj
            // 
            this.LF2_xj.Location = new System.Drawing.Point(242, 466);
            this.LF2_xj.Name = "LF2_xj";
            this.LF2_xj.Size = new System.Drawing.Size(60, 26);
            this.LF2_xj.Text = "0";
            this.tabPage14.Controls.Add(this.LF2_xj);
            // 
            // ed_2_dwsv
            // 
            this.ed_2_dwsv.Location = new System.Drawing.Point(308, 466);
            this.ed_2_dwsv.Name = "ed_2_dwsv";
            this.ed_2_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_2_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_2_dwsv);
            // 
            // xj_d_ch2_labelsetl
            // 
            this.xj_d_ch2_labelsetl.AutoSize = true;
            this.xj_d_ch2_labelsetl.Location = new System.Drawing.Point(374, 471);
            this.xj_d_ch2_labelsetl.Name = "xj_d_ch2_labelsetl";
            this.xj_d_ch2_labelsetl.Text = "0";
            this.tabPage14.Controls.Add(this.xj_d_ch2_labelsetl);
            // 
            // LF2_xj_labelwarnL
            // 
            this.LF2_xj_labelwarnL.AutoSize = true;
            this.LF2_xj_labelwarnL.Location = new System.Drawing.Point(454, 471);
            this.LF2_xj_labelwarnL.Name = "LF2_xj_labelwarnL";
            this.LF2_xj_labelwarnL.Text = "0";
            this.tabPage14.Controls.Add(this.LF2_xj_labelwarnL);
            // 
            // LF2_xj_labelwarnR
            // 
            this.LF2_xj_labelwarnR.AutoSize = true;
            this.LF2_xj_labelwarnR.Location = new System.Drawing.Point(534, 471);
            this.LF2_xj_labelwarnR.Name = "LF2_xj_labelwarnR";
            this.LF2_xj_labelwarnR.Text = "0";
            this.tabPage14.Controls.Add(this.LF2_xj_labelwarnR);
            // 
            // RF2_xj_labelwarnR
            // 
            this.RF2_xj_labelwarnR.AutoSize = true;
            this.RF2_xj_labelwarnR.Location = new System.Drawing.Point(614, 471);
            this.RF2_xj_labelwarnR.Name = "RF2_xj_labelwarnR";
            this.RF2_xj_labelwarnR.Text = "0";
            this.tabPage14.Controls.Add(this.RF2_xj_labelwarnR);
            // 
            // ed_6_dwsv
            // 
            this.ed_6_dwsv.Location = new System.Drawing.Point(700, 466);
            this.ed_6_dwsv.Name = "ed_6_dwsv";
            this.ed_6_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_6_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_6_dwsv);
            // 
            // Ch6_dw
            // 
            this.Ch6_dw.Location = new System.Drawing.Point(766, 466);
            this.Ch6_dw.Name = "Ch6_dw";
            this.Ch6_dw.Size = new System.Drawing.Size(60, 26);
            this.Ch6_dw.Text = "0";
            this.tabPage14.Controls.Add(this.Ch6_dw);
            // 
            // ed_7_dwsv
            // 
            this.ed_7_dwsv.Location = new System.Drawing.Point(832, 466);
            this.ed_7_dwsv.Name = "ed_7_dwsv";
            this.ed_7_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_7_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_7_dwsv);
            // 
            // Ch7_dw
            // 
            this.Ch7_dw.Location = new System.Drawing.Point(898, 466);
            this.Ch7_dw.Name = "Ch7_dw";
            this.Ch7_dw.Size = new System.Drawing.Size(60, 26);
            this.Ch7_dw.Text = "0";
            this.tabPage14.Controls.Add(this.Ch7_dw);
            // 
            // ed_8_dwsv
            // 
            this.ed_8_dwsv.Location = new System.Drawing.Point(964, 466);
            this.ed_8_dwsv.Name = "ed_8_dwsv";
            this.ed_8_dwsv.Size = new System.Drawing.Size(60, 26);
            this.ed_8_dwsv.Text = "0";
            this.tabPage14.Controls.Add(this.ed_8_dwsv);
            // 
            // Ch8_dw
            // 
            this.Ch8_dw.Location = new System.Drawing.Point(1030, 466);
            this.Ch8_dw.Name = "Ch8_dw";
            this.Ch8_dw.Size = new System.Drawing.Size(60, 26);
            this.Ch8_dw.Text = "0";
            this.tabPage14.Controls.Add(this.Ch8_dw);
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(6, 550);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 30);
            this.buttonSave.Text = "保存";
            this.制动台.Controls.Add(this.buttonSave);
            // 
            // state_zdt
            // 
            this.state_zdt.AutoSize = true;
            this.state_zdt.Location = new System.Drawing.Point(112, 557);
            this.state_zdt.Name = "state_zdt";
            this.state_zdt.Text = "state_zdt";
            this.制动台.Controls.Add(this.state_zdt);
            // 
            // labelresolvecount
            // 
            this.labelresolvecount.AutoSize = true;
            this.labelresolvecount.Location = new System.Drawing.Point(300, 557);
            this.labelresolvecount.Name = "labelresolvecount";
            this.labelresolvecount.Text = "0";
            this.制动台.Controls.Add(this.labelresolvecount);
            // 
            // PB_weight_f
            // 
            this.PB_weight_f.Location = new System.Drawing.Point(6, 458);
            this.PB_weight_f.Name = "PB_weight_f";
            this.PB_weight_f.Size = new System.Drawing.Size(80, 26);
            this.PB_weight_f.Text = "0";
            this.tabPage3.Controls.Add(this.PB_weight_f);
            // 
            // PB_weight_b
            // 
            this.PB_weight_b.Location = new System.Drawing.Point(92, 458);
            this.PB_weight_b.Name = "PB_weight_b";
            this.PB_weight_b.Size = new System.Drawing.Size(80, 26);
            this.PB_weight_b.Text = "0";
            this.tabPage3.Controls.Add(this.PB_weight_b);
            // 
            // PB_weight_total
            // 
            this.PB_weight_total.Location = new System.Drawing.Point(178, 458);
            this.PB_weight_total.Name = "PB_weight_total";
            this.PB_weight_total.Size = new System.Drawing.Size(80, 26);
            this.PB_weight_total.Text = "0";
            this.tabPage3.Controls.Add(this.PB_weight_total);
            // 
            // PB_BrakingRatioF_edit
            // 
            this.PB_BrakingRatioF_edit.Location = new System.Drawing.Point(264, 458);
            this.PB_BrakingRatioF_edit.Name = "PB_BrakingRatioF_edit";
            this.PB_BrakingRatioF_edit.Size = new System.Drawing.Size(80, 26);
            this.PB_BrakingRatioF_edit.Text = "0";
            this.tabPage3.Controls.Add(this.PB_BrakingRatioF_edit);
            // 
            // PB_braking_f
            // 
            this.PB_braking_f.Location = new System.Drawing.Point(6, 486);
            this.PB_braking_f.Name = "PB_braking_f";
            this.PB_braking_f.Size = new System.Drawing.Size(80, 26);
            this.PB_braking_f.Text = "0";
            this.tabPage3.Controls.Add(this.PB_braking_f);
            // 
            // PB_braking_b
            // 
            this.PB_braking_b.Location = new System.Drawing.Point(92, 486);
            this.PB_braking_b.Name = "PB_braking_b";
            this.PB_braking_b.Size = new System.Drawing.Size(80, 26);
            this.PB_braking_b.Text = "0";
            this.tabPage3.Controls.Add(this.PB_braking_b);
            // 
            // PB_braking_total
            // 
            this.PB_braking_total.Location = new System.Drawing.Point(178, 486);
            this.PB_braking_total.Name = "PB_braking_total";
            this.PB_braking_total.Size = new System.Drawing.Size(80, 26);
            this.PB_braking_total.Text = "0";
            this.tabPage3.Controls.Add(this.PB_braking_total);
            // 
            // PB_BrakingRatioB_edit
            // 
            this.PB_BrakingRatioB_edit.Location = new System.Drawing.Point(264, 486);
            this.PB_BrakingRatioB_edit.Name = "PB_BrakingRatioB_edit";
            this.PB_BrakingRatioB_edit.Size = new System.Drawing.Size(80, 26);
            this.PB_BrakingRatioB_edit.Text = "0";
            this.tabPage3.Controls.Add(this.PB_BrakingRatioB_edit);
            // 
            // Pb_Diff
            // 
            this.Pb_Diff.Location = new System.Drawing.Point(6, 514);
            this.Pb_Diff.Name = "Pb_Diff";
            this.Pb_Diff.Size = new System.Drawing.Size(338, 26);
            this.Pb_Diff.Text = "0/0/0/0";
            this.tabPage3.Controls.Add(this.Pb_Diff);
            // 
            // label_state
            // 
            this.label_state.AutoSize = true;
            this.label_state.Location = new System.Drawing.Point(6, 560);
            this.label_state.Name = "label_state";
            this.label_state.Text = "label_state";
            this.侧滑台.Controls.Add(this.label_state);
            // 
            // speed_Wheelmodel
            // 
            this.speed_Wheelmodel.Location = new System.Drawing.Point(6, 522);
            this.speed_Wheelmodel.Name = "speed_Wheelmodel";
            this.speed_Wheelmodel.Size = new System.Drawing.Size(100, 26);
            this.speed_Wheelmodel.Text = "--";
            this.速度台.Controls.Add(this.speed_Wheelmodel);
            // 
            // speed_TestMode
            // 
            this.speed_TestMode.Location = new System.Drawing.Point(112, 522);
            this.speed_TestMode.Name = "speed_TestMode";
            this.speed_TestMode.Size = new System.Drawing.Size(100, 26);
            this.speed_TestMode.Text = "--";
            this.速度台.Controls.Add(this.speed_TestMode);
            // 
            // speed_jbt_but_beign
            // 
            this.speed_jbt_but_beign.Enabled = false;
            this.speed_jbt_but_beign.Location = new System.Drawing.Point(218, 520);
            this.speed_jbt_but_beign.Name = "speed_jbt_but_beign";
            this.speed_jbt_but_beign.Size = new System.Drawing.Size(100, 30);
            this.speed_jbt_but_beign.Text = "开始";
            this.速度台.Controls.Add(this.speed_jbt_but_beign);
            // 
            // speed_jbt_but_speedtext
            // 
            this.speed_jbt_but_speedtext.Enabled = false;
            this.speed_jbt_but_speedtext.Location = new System.Drawing.Point(324, 520);
            this.speed_jbt_but_speedtext.Name = "speed_jbt_but_speedtext";
            this.speed_jbt_but_speedtext.Size = new System.Drawing.Size(100, 30);
            this.speed_jbt_but_speedtext.Text = "速度测试";
            this.速度台.Controls.Add(this.speed_jbt_but_speedtext);
            // 
            // debug_sate
            // 
            this.debug_sate.AutoSize = true;
            this.debug_sate.Location = new System.Drawing.Point(6, 558);
            this.debug_sate.Name = "debug_sate";
            this.debug_sate.Text = "debug_sate";
            this.速度台.Controls.Add(this.debug_sate);
            // 
            // sd_warnber
            // 
            this.sd_warnber.AutoSize = true;
            this.sd_warnber.Location = new System.Drawing.Point(212, 558);
            this.sd_warnber.Name = "sd_warnber";
            this.sd_warnber.Text = "sd_warnber";
            this.速度台.Controls.Add(this.sd_warnber);
            // 
            // lableSpeedInstrumentcs
            // 
            this.lableSpeedInstrumentcs.AutoSize = true;
            this.lableSpeedInstrumentcs.Location = new System.Drawing.Point(418, 558);
            this.lableSpeedInstrumentcs.Name = "lableSpeedInstrumentcs";
            this.lableSpeedInstrumentcs.Text = "lableSpeedInstrumentcs";
            this.速度台.Controls.Add(this.lableSpeedInstrumentcs);
            // 
            // xj_zcf
            // 
            this.xj_zcf.Location = new System.Drawing.Point(6, 552);
            this.xj_zcf.Name = "xj_zcf";
            this.xj_zcf.Size = new System.Drawing.Size(60, 26);
            this.xj_zcf.Text = "32767";
            this.悬架台.Controls.Add(this.xj_zcf);
            // 
            // xj_labeljname
            // 
            this.xj_labeljname.AutoSize = true;
            this.xj_labeljname.Location = new System.Drawing.Point(72, 557);
            this.xj_labeljname.Name = "xj_labeljname";
            this.xj_labeljname.Text = "xj_labeljname";
            this.悬架台.Controls.Add(this.xj_labeljname);
            // 
            // xj_labeljname2
            // 
            this.xj_labeljname2.AutoSize = true;
            this.xj_labeljname2.Location = new System.Drawing.Point(192, 557);
            this.xj_labeljname2.Name = "xj_labeljname2";
            this.xj_labeljname2.Text = "xj_labeljname2";
            this.悬架台.Controls.Add(this.xj_labeljname2);
            // 
            // xj_hjyjc
            // 
            this.xj_hjyjc.AutoSize = true;
            this.xj_hjyjc.Location = new System.Drawing.Point(312, 557);
            this.xj_hjyjc.Name = "xj_hjyjc";
            this.xj_hjyjc.Text = "XJ状态";
            this.悬架台.Controls.Add(this.xj_hjyjc);
            // 
            // mtc_motordw
            // 
            this.mtc_motordw.AutoSize = true;
            this.mtc_motordw.Location = new System.Drawing.Point(492, 325);
            this.mtc_motordw.Name = "mtc_motordw";
            this.mtc_motordw.Text = "电机";
            this.panel14.Controls.Add(this.mtc_motordw);
            // 
            // mtc_lefthydw
            // 
            this.mtc_lefthydw.AutoSize = true;
            this.mtc_lefthydw.Location = new System.Drawing.Point(548, 325);
            this.mtc_lefthydw.Name = "mtc_lefthydw";
            this.mtc_lefthydw.Text = "左HY";
            this.panel14.Controls.Add(this.mtc_lefthydw);
            // 
            // mtc_righthydw
            // 
            this.mtc_righthydw.AutoSize = true;
            this.mtc_righthydw.Location = new System.Drawing.Point(604, 325);
            this.mtc_righthydw.Name = "mtc_righthydw";
            this.mtc_righthydw.Text = "右HY";
            this.panel14.Controls.Add(this.mtc_righthydw);
            this.tabControl1.SuspendLayout();
            this.内部参数.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabControl8.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupBox_Inrtrument_CtlPanel_Type.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.制动台.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.panel_zdtWorkState.SuspendLayout();
            this.panel_zdt_update_HYL.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_zdtshishi)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_zdt_CourseData)).BeginInit();
            this.panel5.SuspendLayout();
            this.整备质量.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.平板台.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_pbshishi)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_pb_courseData)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.轮重台.SuspendLayout();
            this.panel_轮重台.SuspendLayout();
            this.侧滑台.SuspendLayout();
            this.panel_ch.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.速度台.SuspendLayout();
            this.toolStrip_sdt_PRO1.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.toolStrip_sdt_PRO0.SuspendLayout();
            this.悬架台.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel_XJ_GD6Status.SuspendLayout();
            this.panel_XJ_GD5Status.SuspendLayout();
            this.panel_XJ_GD4Status.SuspendLayout();
            this.panel_XJ_GD3Status.SuspendLayout();
            this.panel_XJ_GD2Status.SuspendLayout();
            this.panel_XJ_GD1Status.SuspendLayout();
            this.panel8.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
        }
    }
}
