namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string ProgressBlockTextBar_Window_Closing_Mesg0_Til {
            get {
                return ResourceManager.GetString("ProgressBlockTextBar_Window_Closing_Mesg0_Til", resourceCulture);
            }
        }
        
        internal static string ProgressBlockTextBar_Window_Closing_Mesg0_Tip {
            get {
                return ResourceManager.GetString("ProgressBlockTextBar_Window_Closing_Mesg0_Tip", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_0 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_0", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_1 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_1", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_2 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_2", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_3 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_3", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_4 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_4", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_5 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_5", resourceCulture);
            }
        }
        
        internal static string ProtocolParse_P00_00ParamParse_6 {
            get {
                return ResourceManager.GetString("ProtocolParse_P00_00ParamParse_6", resourceCulture);
            }
        }
        
        internal static string PwdControlCommand__Execute_Warn0Tip {
            get {
                return ResourceManager.GetString("PwdControlCommand__Execute_Warn0Tip", resourceCulture);
            }
        }
        
        internal static string PwdWindow_Button_Click_MessageTip0_Til {
            get {
                return ResourceManager.GetString("PwdWindow_Button_Click_MessageTip0_Til", resourceCulture);
            }
        }
        
        internal static string PwdWindow_Button_Click_MessageTip0_Tip {
            get {
                return ResourceManager.GetString("PwdWindow_Button_Click_MessageTip0_Tip", resourceCulture);
            }
        }
        
        internal static string PwdWindow_Grid_Button_Con {
            get {
                return ResourceManager.GetString("PwdWindow_Grid_Button_Con", resourceCulture);
            }
        }
        
        internal static string PwdWindow_Grid_StackPanel_Label_Con {
            get {
                return ResourceManager.GetString("PwdWindow_Grid_StackPanel_Label_Con", resourceCulture);
            }
        }
        
        internal static string PwdWindow_Title {
            get {
                return ResourceManager.GetString("PwdWindow_Title", resourceCulture);
            }
        }
        
        internal static string ru_RU {
            get {
                return ResourceManager.GetString("ru-RU", resourceCulture);
            }
        }
        
        internal static string SelChannelWindow_Btn_Sure {
            get {
                return ResourceManager.GetString("SelChannelWindow_Btn_Sure", resourceCulture);
            }
        }
        
        internal static string SelChannelWindow_datagrid3_Number {
            get {
                return ResourceManager.GetString("SelChannelWindow_datagrid3_Number", resourceCulture);
            }
        }
        
        internal static string SelChannelWindow_datagrid4_Name {
            get {
                return ResourceManager.GetString("SelChannelWindow_datagrid4_Name", resourceCulture);
            }
        }
        
        internal static string SelChannelWindow_datagrid5_Uint {
            get {
                return ResourceManager.GetString("SelChannelWindow_datagrid5_Uint", resourceCulture);
            }
        }
        
        internal static string SelChannelWindow_Title {
            get {
                return ResourceManager.GetString("SelChannelWindow_Title", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_35_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-35_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_35_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-35_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_35_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-35_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_35_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-35_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_35_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-35_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_36_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-36_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_36_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-36_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_36_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-36_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_36_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-36_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_36_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-36_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_40_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-40_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_40_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-40_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_40_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-40_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_51_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-51_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_51_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-51_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_51_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-51_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_51_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-51_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A0_51_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A0-51_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A035_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A035_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A035_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A035_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A036_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A036_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A036_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A036_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A040_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A040_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A040_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A040_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A051_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A051_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_A051_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_A051_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F0_07_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F0-07_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F0_07_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F0-07_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F0_23_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F0-23_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F0_23_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F0-23_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F0_23_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F0-23_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB0_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB0_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB0_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB0_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB1_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB1_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F007_CMB1_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F007_CMB1_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_5 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_5", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_6 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_6", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_7 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_7", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_8 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_8", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F023_CMB0_9 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F023_CMB0_9", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_33_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-33_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_33_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-33_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_33_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-33_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_34_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-34_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_34_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-34_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_34_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-34_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_38_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-38_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_38_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-38_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_38_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-38_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_38_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-38_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F5_38_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F5-38_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F533_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F533_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F533_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F533_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F533_CMB0_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F533_CMB0_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F533_CMB0_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F533_CMB0_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F533_CMB0_5 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F533_CMB0_5", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F534_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F534_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F534_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F534_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F538_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F538_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F538_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F538_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F6_22_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F6-22_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F6_22_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F6-22_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F6_22_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F6-22_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F6_22_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F6-22_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F6_22_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F6-22_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F622_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F622_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F622_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F622_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_10 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_10", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_11 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_11", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_12 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_12", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_13 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_13", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_14 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_14", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_15 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_15", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_5 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_5", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_6 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_6", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_7 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_7", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_8 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_8", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_04_Desc_9 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-04_Desc_9", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_10 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_10", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_11 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_11", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_12 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_12", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_13 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_13", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_14 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_14", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_15 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_15", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_5 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_5", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_6 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_6", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_7 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_7", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_8 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_8", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_05_Desc_9 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-05_Desc_9", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_10 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_10", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_11 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_11", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_12 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_12", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_5 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_5", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_6 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_6", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_7 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_7", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_8 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_8", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_06_Desc_9 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-06_Desc_9", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_08_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-08_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_08_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-08_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_09_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-09_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_09_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-09_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_10_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-10_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F7_10_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F7-10_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F704_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F704_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F704_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F704_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F705_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F705_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F705_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F705_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F706_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F706_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F706_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F706_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F708_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F708_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F708_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F708_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F708_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F708_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F708_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F708_CMB1_1", resourceCulture);
            }
        }
    }
}
