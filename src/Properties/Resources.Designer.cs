namespace MotionGO.Properties {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：各 Resources*.Designer.cs 为同一个类的分部
    /// </summary>
    internal partial class Resources {
        
        private static ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;
        
        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("MotionGO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddMonitorTempDataWindow_Grid_Label3_Con {
            get {
                return ResourceManager.GetString("AddMonitorTempDataWindow_Grid_Label3_Con", resourceCulture);
            }
        }
        
        internal static string AddMonitorTempDataWindow_ParamSignCmb_Cmb0_Desc {
            get {
                return ResourceManager.GetString("AddMonitorTempDataWindow_ParamSignCmb_Cmb0_Desc", resourceCulture);
            }
        }
        
        internal static string AddMonitorTempDataWindow_ParamSignCmb_Cmb1_Desc {
            get {
                return ResourceManager.GetString("AddMonitorTempDataWindow_ParamSignCmb_Cmb1_Desc", resourceCulture);
            }
        }
        
        internal static string AddMonitorTempDataWindow_Titile {
            get {
                return ResourceManager.GetString("AddMonitorTempDataWindow_Titile", resourceCulture);
            }
        }
        
        internal static string BA_00 {
            get {
                return ResourceManager.GetString("BA-00", resourceCulture);
            }
        }
        
        internal static string BA_01 {
            get {
                return ResourceManager.GetString("BA-01", resourceCulture);
            }
        }
        
        internal static string BA_02 {
            get {
                return ResourceManager.GetString("BA-02", resourceCulture);
            }
        }
        
        internal static string BA_03 {
            get {
                return ResourceManager.GetString("BA-03", resourceCulture);
            }
        }
        
        internal static string BA_04 {
            get {
                return ResourceManager.GetString("BA-04", resourceCulture);
            }
        }
        
        internal static string BA_05 {
            get {
                return ResourceManager.GetString("BA-05", resourceCulture);
            }
        }
        
        internal static string BA_06 {
            get {
                return ResourceManager.GetString("BA-06", resourceCulture);
            }
        }
        
        internal static string BA_07 {
            get {
                return ResourceManager.GetString("BA-07", resourceCulture);
            }
        }
        
        internal static string BA_08 {
            get {
                return ResourceManager.GetString("BA-08", resourceCulture);
            }
        }
        
        internal static string BA_09 {
            get {
                return ResourceManager.GetString("BA-09", resourceCulture);
            }
        }
        
        internal static string BA_10 {
            get {
                return ResourceManager.GetString("BA-10", resourceCulture);
            }
        }
        
        internal static string BA_11 {
            get {
                return ResourceManager.GetString("BA-11", resourceCulture);
            }
        }
        
        internal static string BA_12 {
            get {
                return ResourceManager.GetString("BA-12", resourceCulture);
            }
        }
        
        internal static string BA_13 {
            get {
                return ResourceManager.GetString("BA-13", resourceCulture);
            }
        }
        
        internal static string BA_14 {
            get {
                return ResourceManager.GetString("BA-14", resourceCulture);
            }
        }
        
        internal static string BA_15 {
            get {
                return ResourceManager.GetString("BA-15", resourceCulture);
            }
        }
        
        internal static string BA_16 {
            get {
                return ResourceManager.GetString("BA-16", resourceCulture);
            }
        }
        
        internal static string BA_17 {
            get {
                return ResourceManager.GetString("BA-17", resourceCulture);
            }
        }
        
        internal static string BA_18 {
            get {
                return ResourceManager.GetString("BA-18", resourceCulture);
            }
        }
        
        internal static string BA_19 {
            get {
                return ResourceManager.GetString("BA-19", resourceCulture);
            }
        }
        
        internal static string BA_20 {
            get {
                return ResourceManager.GetString("BA-20", resourceCulture);
            }
        }
        
        internal static string BA_21 {
            get {
                return ResourceManager.GetString("BA-21", resourceCulture);
            }
        }
        
        internal static string BA_22 {
            get {
                return ResourceManager.GetString("BA-22", resourceCulture);
            }
        }
        
        internal static string BA_23 {
            get {
                return ResourceManager.GetString("BA-23", resourceCulture);
            }
        }
        
        internal static string BA_24 {
            get {
                return ResourceManager.GetString("BA-24", resourceCulture);
            }
        }
        
        internal static string BA_25 {
            get {
                return ResourceManager.GetString("BA-25", resourceCulture);
            }
        }
        
        internal static string BA_26 {
            get {
                return ResourceManager.GetString("BA-26", resourceCulture);
            }
        }
        
        internal static string BA_27 {
            get {
                return ResourceManager.GetString("BA-27", resourceCulture);
            }
        }
        
        internal static string BA_28 {
            get {
                return ResourceManager.GetString("BA-28", resourceCulture);
            }
        }
        
        internal static string BA_29 {
            get {
                return ResourceManager.GetString("BA-29", resourceCulture);
            }
        }
        
        internal static string BA_30 {
            get {
                return ResourceManager.GetString("BA-30", resourceCulture);
            }
        }
        
        internal static string BA_31 {
            get {
                return ResourceManager.GetString("BA-31", resourceCulture);
            }
        }
        
        internal static string BA_32 {
            get {
                return ResourceManager.GetString("BA-32", resourceCulture);
            }
        }
        
        internal static string BA_33 {
            get {
                return ResourceManager.GetString("BA-33", resourceCulture);
            }
        }
        
        internal static string BA_34 {
            get {
                return ResourceManager.GetString("BA-34", resourceCulture);
            }
        }
        
        internal static string BA_35 {
            get {
                return ResourceManager.GetString("BA-35", resourceCulture);
            }
        }
        
        internal static string BA_36 {
            get {
                return ResourceManager.GetString("BA-36", resourceCulture);
            }
        }
        
        internal static string BA_37 {
            get {
                return ResourceManager.GetString("BA-37", resourceCulture);
            }
        }
        
        internal static string BA_38 {
            get {
                return ResourceManager.GetString("BA-38", resourceCulture);
            }
        }
        
        internal static string BA_39 {
            get {
                return ResourceManager.GetString("BA-39", resourceCulture);
            }
        }
        
        internal static string BA_40 {
            get {
                return ResourceManager.GetString("BA-40", resourceCulture);
            }
        }
        
        internal static string BA_41 {
            get {
                return ResourceManager.GetString("BA-41", resourceCulture);
            }
        }
        
        internal static string BA_42 {
            get {
                return ResourceManager.GetString("BA-42", resourceCulture);
            }
        }
        
        internal static string BA_43 {
            get {
                return ResourceManager.GetString("BA-43", resourceCulture);
            }
        }
        
        internal static string BA_44 {
            get {
                return ResourceManager.GetString("BA-44", resourceCulture);
            }
        }
        
        internal static string BA_45 {
            get {
                return ResourceManager.GetString("BA-45", resourceCulture);
            }
        }
        
        internal static string BA_46 {
            get {
                return ResourceManager.GetString("BA-46", resourceCulture);
            }
        }
        
        internal static string BA_47 {
            get {
                return ResourceManager.GetString("BA-47", resourceCulture);
            }
        }
        
        internal static string BA_48 {
            get {
                return ResourceManager.GetString("BA-48", resourceCulture);
            }
        }
        
        internal static string BA_49 {
            get {
                return ResourceManager.GetString("BA-49", resourceCulture);
            }
        }
        
        internal static string BA_50 {
            get {
                return ResourceManager.GetString("BA-50", resourceCulture);
            }
        }
        
        internal static string BA_51 {
            get {
                return ResourceManager.GetString("BA-51", resourceCulture);
            }
        }
        
        internal static string BA_52 {
            get {
                return ResourceManager.GetString("BA-52", resourceCulture);
            }
        }
        
        internal static string BA_53 {
            get {
                return ResourceManager.GetString("BA-53", resourceCulture);
            }
        }
        
        internal static string BA_54 {
            get {
                return ResourceManager.GetString("BA-54", resourceCulture);
            }
        }
        
        internal static string BA_55 {
            get {
                return ResourceManager.GetString("BA-55", resourceCulture);
            }
        }
        
        internal static string BA_56 {
            get {
                return ResourceManager.GetString("BA-56", resourceCulture);
            }
        }
        
        internal static string BA_57 {
            get {
                return ResourceManager.GetString("BA-57", resourceCulture);
            }
        }
        
        internal static string BA_58 {
            get {
                return ResourceManager.GetString("BA-58", resourceCulture);
            }
        }
        
        internal static string BA_59 {
            get {
                return ResourceManager.GetString("BA-59", resourceCulture);
            }
        }
        
        internal static string BA_60 {
            get {
                return ResourceManager.GetString("BA-60", resourceCulture);
            }
        }
        
        internal static string BA_61 {
            get {
                return ResourceManager.GetString("BA-61", resourceCulture);
            }
        }
        
        internal static string BA_62 {
            get {
                return ResourceManager.GetString("BA-62", resourceCulture);
            }
        }
        
        internal static string BA_63 {
            get {
                return ResourceManager.GetString("BA-63", resourceCulture);
            }
        }
        
        internal static string BA_64 {
            get {
                return ResourceManager.GetString("BA-64", resourceCulture);
            }
        }
        
        internal static string BA_65 {
            get {
                return ResourceManager.GetString("BA-65", resourceCulture);
            }
        }
        
        internal static string BA_66 {
            get {
                return ResourceManager.GetString("BA-66", resourceCulture);
            }
        }
        
        internal static string BA_67 {
            get {
                return ResourceManager.GetString("BA-67", resourceCulture);
            }
        }
        
        internal static string BA_68 {
            get {
                return ResourceManager.GetString("BA-68", resourceCulture);
            }
        }
        
        internal static string BA_69 {
            get {
                return ResourceManager.GetString("BA-69", resourceCulture);
            }
        }
        
        internal static string BA_70 {
            get {
                return ResourceManager.GetString("BA-70", resourceCulture);
            }
        }
        
        internal static string BA_71 {
            get {
                return ResourceManager.GetString("BA-71", resourceCulture);
            }
        }
        
        internal static string BA_72 {
            get {
                return ResourceManager.GetString("BA-72", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_CalVerierInfo_VernierViewModel0_Name {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_CalVerierInfo_VernierViewModel0_Name", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_DataCollectionButton_Click_Mesg0_Til {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_DataCollectionButton_Click_Mesg0_Til", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_DataCollectionButton_Click_Mesg0_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_DataCollectionButton_Click_Mesg0_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_DataCollectionButton_Click_Mesg1_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_DataCollectionButton_Click_Mesg1_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_disPlayNote_Click_Btn_HidePoint_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_disPlayNote_Click_Btn_HidePoint_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_disPlayNote_Click_Btn_ShowPoint_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_disPlayNote_Click_Btn_ShowPoint_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_CarFryLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_CarFryLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_DaEffectLenLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_DaEffectLenLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_DaLenLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_DaLenLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_DaPointLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_DaPointLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_DaSavePeriodLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_DaSavePeriodLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_DaSvInterLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_DaSvInterLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_FaultCodeLb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_FaultCodeLb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_Gpb0_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_Gpb0_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpEight_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpEight_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpFive_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpFive_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpFour_ChanneTypeCmbFour_Tx {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpFour_ChanneTypeCmbFour_Tx", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpFour_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpFour_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_Channel32ChkOne_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_Channel32ChkOne_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_ChannelDownBtnOne_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_ChannelDownBtnOne_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_ChannelSHBtnOne_Hide {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_ChannelSHBtnOne_Hide", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_ChannelSHBtnOne_Show {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_ChannelSHBtnOne_Show", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_ChannelUpBtnOne_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_ChannelUpBtnOne_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_ChanneTypeCmbOne_Tx {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_ChanneTypeCmbOne_Tx", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpOne_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpOne_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpSeven_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpSeven_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpSix_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpSix_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpThree_ChanneTypeCmbThree_Tx {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpThree_ChanneTypeCmbThree_Tx", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpThree_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpThree_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpTwo_ChanneTypeCmbTwo_Tx {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpTwo_ChanneTypeCmbTwo_Tx", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_GrpTwo_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_GrpTwo_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_timeGrb_ChartBackCmb_Lb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_timeGrb_ChartBackCmb_Lb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_timeGrb_Header {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_timeGrb_Header", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_timeGrb_Lb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_timeGrb_Lb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_Grid_timeGrb_xMajTickCmb_Lb_Con {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_Grid_timeGrb_xMajTickCmb_Lb_Con", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_blowUpbtn_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_blowUpbtn_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_BtnContinuCollection_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_BtnContinuCollection_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_DataCollectionButton_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_DataCollectionButton_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_debugChk_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_debugChk_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_DebugDataCollectionBtn_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_DebugDataCollectionBtn_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_disPlayNote_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_disPlayNote_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_LoadSamplePoint_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_LoadSamplePoint_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_reSetbtn_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_reSetbtn_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_SaveSamplePoint_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_SaveSamplePoint_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_selDragBtn_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_selDragBtn_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_showSamplePoint_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_showSamplePoint_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_tiled_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_tiled_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_ossilloscopeGrd_vernier_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_ossilloscopeGrd_vernier_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_progressBarShow_Bar_Trigger_Tx {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_progressBarShow_Bar_Trigger_Tx", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_SerialPortInitialized_Mesg0_Til {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_SerialPortInitialized_Mesg0_Til", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_SerialPortInitialized_Mesg0_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_SerialPortInitialized_Mesg0_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_SerialPortInitialized_Mesg1_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_SerialPortInitialized_Mesg1_Tip", resourceCulture);
            }
        }
        
        internal static string BlackBoxOscilloscopeView_SerialPortInitialized_Mesg2_Tip {
            get {
                return ResourceManager.GetString("BlackBoxOscilloscopeView_SerialPortInitialized_Mesg2_Tip", resourceCulture);
            }
        }
        
        internal static string Bootstrapper_OnUnhandledException_Ex0_Til {
            get {
                return ResourceManager.GetString("Bootstrapper_OnUnhandledException_Ex0_Til", resourceCulture);
            }
        }
        
        internal static string C1_00 {
            get {
                return ResourceManager.GetString("C1-00", resourceCulture);
            }
        }
        
        internal static string C1_01 {
            get {
                return ResourceManager.GetString("C1-01", resourceCulture);
            }
        }
        
        internal static string C1_02 {
            get {
                return ResourceManager.GetString("C1-02", resourceCulture);
            }
        }
        
        internal static string C1_03 {
            get {
                return ResourceManager.GetString("C1-03", resourceCulture);
            }
        }
        
        internal static string C1_04 {
            get {
                return ResourceManager.GetString("C1-04", resourceCulture);
            }
        }
        
        internal static string C1_05 {
            get {
                return ResourceManager.GetString("C1-05", resourceCulture);
            }
        }
        
        internal static string C1_06 {
            get {
                return ResourceManager.GetString("C1-06", resourceCulture);
            }
        }
        
        internal static string C1_07 {
            get {
                return ResourceManager.GetString("C1-07", resourceCulture);
            }
        }
        
        internal static string C1_08 {
            get {
                return ResourceManager.GetString("C1-08", resourceCulture);
            }
        }
        
        internal static string C1_09 {
            get {
                return ResourceManager.GetString("C1-09", resourceCulture);
            }
        }
        
        internal static string C1_10 {
            get {
                return ResourceManager.GetString("C1-10", resourceCulture);
            }
        }
        
        internal static string C1_11 {
            get {
                return ResourceManager.GetString("C1-11", resourceCulture);
            }
        }
        
        internal static string C1_12 {
            get {
                return ResourceManager.GetString("C1-12", resourceCulture);
            }
        }
        
        internal static string C1_13 {
            get {
                return ResourceManager.GetString("C1-13", resourceCulture);
            }
        }
        
        internal static string C1_14 {
            get {
                return ResourceManager.GetString("C1-14", resourceCulture);
            }
        }
        
        internal static string C1_15 {
            get {
                return ResourceManager.GetString("C1-15", resourceCulture);
            }
        }
        
        internal static string C1_16 {
            get {
                return ResourceManager.GetString("C1-16", resourceCulture);
            }
        }
        
        internal static string C1_17 {
            get {
                return ResourceManager.GetString("C1-17", resourceCulture);
            }
        }
        
        internal static string C1_18 {
            get {
                return ResourceManager.GetString("C1-18", resourceCulture);
            }
        }
        
        internal static string C1_19 {
            get {
                return ResourceManager.GetString("C1-19", resourceCulture);
            }
        }
        
        internal static string C1_20 {
            get {
                return ResourceManager.GetString("C1-20", resourceCulture);
            }
        }
        
        internal static string C1_21 {
            get {
                return ResourceManager.GetString("C1-21", resourceCulture);
            }
        }
        
        internal static string C1_22 {
            get {
                return ResourceManager.GetString("C1-22", resourceCulture);
            }
        }
        
        internal static string C1_23 {
            get {
                return ResourceManager.GetString("C1-23", resourceCulture);
            }
        }
        
        internal static string C1_24 {
            get {
                return ResourceManager.GetString("C1-24", resourceCulture);
            }
        }
        
        internal static string C1_25 {
            get {
                return ResourceManager.GetString("C1-25", resourceCulture);
            }
        }
        
        internal static string C1_26 {
            get {
                return ResourceManager.GetString("C1-26", resourceCulture);
            }
        }
        
        internal static string C1_27 {
            get {
                return ResourceManager.GetString("C1-27", resourceCulture);
            }
        }
        
        internal static string C1_28 {
            get {
                return ResourceManager.GetString("C1-28", resourceCulture);
            }
        }
        
        internal static string C1_29 {
            get {
                return ResourceManager.GetString("C1-29", resourceCulture);
            }
        }
        
        internal static string C1_30 {
            get {
                return ResourceManager.GetString("C1-30", resourceCulture);
            }
        }
        
        internal static string C1_31 {
            get {
                return ResourceManager.GetString("C1-31", resourceCulture);
            }
        }
        
        internal static string C1_32 {
            get {
                return ResourceManager.GetString("C1-32", resourceCulture);
            }
        }
        
        internal static string C1_33 {
            get {
                return ResourceManager.GetString("C1-33", resourceCulture);
            }
        }
        
        internal static string C1_34 {
            get {
                return ResourceManager.GetString("C1-34", resourceCulture);
            }
        }
        
        internal static string C1_35 {
            get {
                return ResourceManager.GetString("C1-35", resourceCulture);
            }
        }
        
        internal static string C1_36 {
            get {
                return ResourceManager.GetString("C1-36", resourceCulture);
            }
        }
        
        internal static string C1_37 {
            get {
                return ResourceManager.GetString("C1-37", resourceCulture);
            }
        }
        
        internal static string C1_38 {
            get {
                return ResourceManager.GetString("C1-38", resourceCulture);
            }
        }
        
        internal static string C1_39 {
            get {
                return ResourceManager.GetString("C1-39", resourceCulture);
            }
        }
        
        internal static string C1_40 {
            get {
                return ResourceManager.GetString("C1-40", resourceCulture);
            }
        }
        
        internal static string C1_41 {
            get {
                return ResourceManager.GetString("C1-41", resourceCulture);
            }
        }
        
        internal static string C1_42 {
            get {
                return ResourceManager.GetString("C1-42", resourceCulture);
            }
        }
        
        internal static string C1_43 {
            get {
                return ResourceManager.GetString("C1-43", resourceCulture);
            }
        }
        
        internal static string C1_44 {
            get {
                return ResourceManager.GetString("C1-44", resourceCulture);
            }
        }
        
        internal static string C1_45 {
            get {
                return ResourceManager.GetString("C1-45", resourceCulture);
            }
        }
        
        internal static string C1_46 {
            get {
                return ResourceManager.GetString("C1-46", resourceCulture);
            }
        }
        
        internal static string C1_47 {
            get {
                return ResourceManager.GetString("C1-47", resourceCulture);
            }
        }
        
        internal static string C1_48 {
            get {
                return ResourceManager.GetString("C1-48", resourceCulture);
            }
        }
        
        internal static string C1_49 {
            get {
                return ResourceManager.GetString("C1-49", resourceCulture);
            }
        }
        
        internal static string C1_50 {
            get {
                return ResourceManager.GetString("C1-50", resourceCulture);
            }
        }
        
        internal static string C1_51 {
            get {
                return ResourceManager.GetString("C1-51", resourceCulture);
            }
        }
        
        internal static string C1_52 {
            get {
                return ResourceManager.GetString("C1-52", resourceCulture);
            }
        }
        
        internal static string C1_53 {
            get {
                return ResourceManager.GetString("C1-53", resourceCulture);
            }
        }
        
        internal static string C1_54 {
            get {
                return ResourceManager.GetString("C1-54", resourceCulture);
            }
        }
        
        internal static string C1_55 {
            get {
                return ResourceManager.GetString("C1-55", resourceCulture);
            }
        }
        
        internal static string C1_56 {
            get {
                return ResourceManager.GetString("C1-56", resourceCulture);
            }
        }
        
        internal static string C1_57 {
            get {
                return ResourceManager.GetString("C1-57", resourceCulture);
            }
        }
        
        internal static string C1_58 {
            get {
                return ResourceManager.GetString("C1-58", resourceCulture);
            }
        }
        
        internal static string C1_59 {
            get {
                return ResourceManager.GetString("C1-59", resourceCulture);
            }
        }
        
        internal static string C1_60 {
            get {
                return ResourceManager.GetString("C1-60", resourceCulture);
            }
        }
        
        internal static string C1_61 {
            get {
                return ResourceManager.GetString("C1-61", resourceCulture);
            }
        }
        
        internal static string C1_62 {
            get {
                return ResourceManager.GetString("C1-62", resourceCulture);
            }
        }
        
        internal static string C1_63 {
            get {
                return ResourceManager.GetString("C1-63", resourceCulture);
            }
        }
        
        internal static string C1_64 {
            get {
                return ResourceManager.GetString("C1-64", resourceCulture);
            }
        }
        
        internal static string C1_65 {
            get {
                return ResourceManager.GetString("C1-65", resourceCulture);
            }
        }
        
        internal static string C1_66 {
            get {
                return ResourceManager.GetString("C1-66", resourceCulture);
            }
        }
        
        internal static string C1_67 {
            get {
                return ResourceManager.GetString("C1-67", resourceCulture);
            }
        }
        
        internal static string C1_68 {
            get {
                return ResourceManager.GetString("C1-68", resourceCulture);
            }
        }
        
        internal static string C1_69 {
            get {
                return ResourceManager.GetString("C1-69", resourceCulture);
            }
        }
        
        internal static string C1_70 {
            get {
                return ResourceManager.GetString("C1-70", resourceCulture);
            }
        }
    }
}
