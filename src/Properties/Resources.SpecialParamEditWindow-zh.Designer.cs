namespace MotionGO.Properties {

    internal partial class Resources {

        internal static string SpecialParamEditWindow_F708_CMB1_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F708_CMB1_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F709_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F709_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F709_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F709_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F710_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F710_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F710_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F710_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F9_25_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F9-25_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F9_25_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F9-25_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F925_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F925_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F925_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F925_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F925_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F925_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_F925_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_F925_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FA_17_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FA-17_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FA_17_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FA-17_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FA17_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FA17_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FA17_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FA17_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FA17_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FA17_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FA17_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FA17_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB_01_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB-01_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB_01_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB-01_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB_06_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB-06_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB_06_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB-06_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_5 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_5", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_6 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_6", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_7 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_7", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_8 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_8", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB0_9 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB0_9", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB1_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB1_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB01_CMB1_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB01_CMB1_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB06_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB06_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB06_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB06_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB06_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB06_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB06_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB06_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB06_CMB1_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB06_CMB1_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FB06_CMB1_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FB06_CMB1_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_07_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-07_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_07_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-07_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_12_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-12_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_13_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-13_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_47_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-47_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_47_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-47_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_47_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-47_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_47_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-47_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_47_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-47_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_48_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-48_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_48_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-48_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_48_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-48_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_48_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-48_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_48_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-48_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_49_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-49_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_49_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-49_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_49_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-49_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_49_Desc_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-49_Desc_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_49_Desc_4 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-49_Desc_4", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_50_Desc_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-50_Desc_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_50_Desc_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-50_Desc_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE_50_Desc_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE-50_Desc_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE07_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE07_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE07_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE07_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE12_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE12_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE12_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE12_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE12_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE12_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE12_CMB0_3 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE12_CMB0_3", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE12_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE12_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE12_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE12_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE13_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE13_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE13_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE13_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE47_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE47_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE47_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE47_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE47_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE47_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE48_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE48_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE48_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE48_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE48_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE48_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE48_CMB2_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE48_CMB2_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE48_CMB2_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE48_CMB2_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE48_CMB2_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE48_CMB2_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE49_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE49_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE49_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE49_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE49_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE49_CMB0_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE49_CMB1_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE49_CMB1_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE49_CMB1_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE49_CMB1_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE49_CMB1_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE49_CMB1_2", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE50_CMB0_0 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE50_CMB0_0", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE50_CMB0_1 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE50_CMB0_1", resourceCulture);
            }
        }
        
        internal static string SpecialParamEditWindow_FE50_CMB0_2 {
            get {
                return ResourceManager.GetString("SpecialParamEditWindow_FE50_CMB0_2", resourceCulture);
            }
        }

        internal static string TimerManager_ReadStatus_1_0_ContinueSample {
            get {
                return ResourceManager.GetString("TimerManager_ReadStatus_1_0_ContinueSample", resourceCulture);
            }
        }
        
        internal static string TimerManager_ReadStatus_1_1_Online {
            get {
                return ResourceManager.GetString("TimerManager_ReadStatus_1_1_Online", resourceCulture);
            }
        }
        
        internal static string TimerManager_ReadStatus_1_2_Offline {
            get {
                return ResourceManager.GetString("TimerManager_ReadStatus_1_2_Offline", resourceCulture);
            }
        }
        
        internal static string TimerManager_ReadStatus_1_ConnectErr_Til {
            get {
                return ResourceManager.GetString("TimerManager_ReadStatus_1_ConnectErr_Til", resourceCulture);
            }
        }
        
        internal static string TimerManager_ReadStatus_1_ConnectErr_Tip {
            get {
                return ResourceManager.GetString("TimerManager_ReadStatus_1_ConnectErr_Tip", resourceCulture);
            }
        }
        
        internal static string U0_00 {
            get {
                return ResourceManager.GetString("U0-00", resourceCulture);
            }
        }
        
        internal static string U0_01 {
            get {
                return ResourceManager.GetString("U0-01", resourceCulture);
            }
        }
        
        internal static string U0_02 {
            get {
                return ResourceManager.GetString("U0-02", resourceCulture);
            }
        }
        
        internal static string U0_03 {
            get {
                return ResourceManager.GetString("U0-03", resourceCulture);
            }
        }
        
        internal static string U0_04 {
            get {
                return ResourceManager.GetString("U0-04", resourceCulture);
            }
        }
        
        internal static string U0_05 {
            get {
                return ResourceManager.GetString("U0-05", resourceCulture);
            }
        }
        
        internal static string U0_06 {
            get {
                return ResourceManager.GetString("U0-06", resourceCulture);
            }
        }
        
        internal static string U0_07 {
            get {
                return ResourceManager.GetString("U0-07", resourceCulture);
            }
        }
        
        internal static string U0_08 {
            get {
                return ResourceManager.GetString("U0-08", resourceCulture);
            }
        }
        
        internal static string U0_09 {
            get {
                return ResourceManager.GetString("U0-09", resourceCulture);
            }
        }
        
        internal static string U0_10 {
            get {
                return ResourceManager.GetString("U0-10", resourceCulture);
            }
        }
        
        internal static string U0_11 {
            get {
                return ResourceManager.GetString("U0-11", resourceCulture);
            }
        }
        
        internal static string U0_12 {
            get {
                return ResourceManager.GetString("U0-12", resourceCulture);
            }
        }
        
        internal static string U0_13 {
            get {
                return ResourceManager.GetString("U0-13", resourceCulture);
            }
        }
        
        internal static string U0_14 {
            get {
                return ResourceManager.GetString("U0-14", resourceCulture);
            }
        }
        
        internal static string U0_15 {
            get {
                return ResourceManager.GetString("U0-15", resourceCulture);
            }
        }
        
        internal static string U0_16 {
            get {
                return ResourceManager.GetString("U0-16", resourceCulture);
            }
        }
        
        internal static string U0_17 {
            get {
                return ResourceManager.GetString("U0-17", resourceCulture);
            }
        }
        
        internal static string U0_18 {
            get {
                return ResourceManager.GetString("U0-18", resourceCulture);
            }
        }
        
        internal static string U0_19 {
            get {
                return ResourceManager.GetString("U0-19", resourceCulture);
            }
        }
        
        internal static string U0_20 {
            get {
                return ResourceManager.GetString("U0-20", resourceCulture);
            }
        }
        
        internal static string U0_21 {
            get {
                return ResourceManager.GetString("U0-21", resourceCulture);
            }
        }
        
        internal static string U0_22 {
            get {
                return ResourceManager.GetString("U0-22", resourceCulture);
            }
        }
        
        internal static string U0_23 {
            get {
                return ResourceManager.GetString("U0-23", resourceCulture);
            }
        }
        
        internal static string U0_24 {
            get {
                return ResourceManager.GetString("U0-24", resourceCulture);
            }
        }
        
        internal static string U0_25 {
            get {
                return ResourceManager.GetString("U0-25", resourceCulture);
            }
        }
        
        internal static string U0_26 {
            get {
                return ResourceManager.GetString("U0-26", resourceCulture);
            }
        }
        
        internal static string U0_27 {
            get {
                return ResourceManager.GetString("U0-27", resourceCulture);
            }
        }
        
        internal static string U0_28 {
            get {
                return ResourceManager.GetString("U0-28", resourceCulture);
            }
        }
        
        internal static string U0_29 {
            get {
                return ResourceManager.GetString("U0-29", resourceCulture);
            }
        }
        
        internal static string U0_30 {
            get {
                return ResourceManager.GetString("U0-30", resourceCulture);
            }
        }
        
        internal static string U0_31 {
            get {
                return ResourceManager.GetString("U0-31", resourceCulture);
            }
        }
        
        internal static string U0_32 {
            get {
                return ResourceManager.GetString("U0-32", resourceCulture);
            }
        }
        
        internal static string U0_33 {
            get {
                return ResourceManager.GetString("U0-33", resourceCulture);
            }
        }
        
        internal static string U0_34 {
            get {
                return ResourceManager.GetString("U0-34", resourceCulture);
            }
        }
        
        internal static string U0_35 {
            get {
                return ResourceManager.GetString("U0-35", resourceCulture);
            }
        }
        
        internal static string U0_36 {
            get {
                return ResourceManager.GetString("U0-36", resourceCulture);
            }
        }
        
        internal static string U0_37 {
            get {
                return ResourceManager.GetString("U0-37", resourceCulture);
            }
        }
        
        internal static string U0_38 {
            get {
                return ResourceManager.GetString("U0-38", resourceCulture);
            }
        }
        
        internal static string U0_39 {
            get {
                return ResourceManager.GetString("U0-39", resourceCulture);
            }
        }
        
        internal static string U0_40 {
            get {
                return ResourceManager.GetString("U0-40", resourceCulture);
            }
        }
        
        internal static string U0_41 {
            get {
                return ResourceManager.GetString("U0-41", resourceCulture);
            }
        }
        
        internal static string U0_42 {
            get {
                return ResourceManager.GetString("U0-42", resourceCulture);
            }
        }
        
        internal static string U0_43 {
            get {
                return ResourceManager.GetString("U0-43", resourceCulture);
            }
        }
        
        internal static string U0_44 {
            get {
                return ResourceManager.GetString("U0-44", resourceCulture);
            }
        }
        
        internal static string U0_45 {
            get {
                return ResourceManager.GetString("U0-45", resourceCulture);
            }
        }
        
        internal static string U0_46 {
            get {
                return ResourceManager.GetString("U0-46", resourceCulture);
            }
        }
        
        internal static string U0_47 {
            get {
                return ResourceManager.GetString("U0-47", resourceCulture);
            }
        }
        
        internal static string U0_48 {
            get {
                return ResourceManager.GetString("U0-48", resourceCulture);
            }
        }
        
        internal static string U0_49 {
            get {
                return ResourceManager.GetString("U0-49", resourceCulture);
            }
        }
        
        internal static string U0_50 {
            get {
                return ResourceManager.GetString("U0-50", resourceCulture);
            }
        }
        
        internal static string U0_51 {
            get {
                return ResourceManager.GetString("U0-51", resourceCulture);
            }
        }
        
        internal static string U0_52 {
            get {
                return ResourceManager.GetString("U0-52", resourceCulture);
            }
        }
        
        internal static string U0_53 {
            get {
                return ResourceManager.GetString("U0-53", resourceCulture);
            }
        }
        
        internal static string U0_54 {
            get {
                return ResourceManager.GetString("U0-54", resourceCulture);
            }
        }
        
        internal static string U0_55 {
            get {
                return ResourceManager.GetString("U0-55", resourceCulture);
            }
        }
        
        internal static string U0_56 {
            get {
                return ResourceManager.GetString("U0-56", resourceCulture);
            }
        }
        
        internal static string U0_57 {
            get {
                return ResourceManager.GetString("U0-57", resourceCulture);
            }
        }
        
        internal static string U0_58 {
            get {
                return ResourceManager.GetString("U0-58", resourceCulture);
            }
        }
        
        internal static string U0_59 {
            get {
                return ResourceManager.GetString("U0-59", resourceCulture);
            }
        }
        
        internal static string U0_60 {
            get {
                return ResourceManager.GetString("U0-60", resourceCulture);
            }
        }
        
        internal static string U0_61 {
            get {
                return ResourceManager.GetString("U0-61", resourceCulture);
            }
        }
        
        internal static string U0_62 {
            get {
                return ResourceManager.GetString("U0-62", resourceCulture);
            }
        }
        
        internal static string U0_63 {
            get {
                return ResourceManager.GetString("U0-63", resourceCulture);
            }
        }
        
        internal static string U0_64 {
            get {
                return ResourceManager.GetString("U0-64", resourceCulture);
            }
        }
        
        internal static string U0_65 {
            get {
                return ResourceManager.GetString("U0-65", resourceCulture);
            }
        }
        
        internal static string U0_66 {
            get {
                return ResourceManager.GetString("U0-66", resourceCulture);
            }
        }
        
        internal static string U0_67 {
            get {
                return ResourceManager.GetString("U0-67", resourceCulture);
            }
        }
        
        internal static string U0_68 {
            get {
                return ResourceManager.GetString("U0-68", resourceCulture);
            }
        }
        
        internal static string U0_69 {
            get {
                return ResourceManager.GetString("U0-69", resourceCulture);
            }
        }
        
        internal static string U0_70 {
            get {
                return ResourceManager.GetString("U0-70", resourceCulture);
            }
        }
        
        internal static string U0_71 {
            get {
                return ResourceManager.GetString("U0-71", resourceCulture);
            }
        }
        
        internal static string U0_72 {
            get {
                return ResourceManager.GetString("U0-72", resourceCulture);
            }
        }
        
        internal static string U0_73 {
            get {
                return ResourceManager.GetString("U0-73", resourceCulture);
            }
        }
        
        internal static string U0_74 {
            get {
                return ResourceManager.GetString("U0-74", resourceCulture);
            }
        }
        
        internal static string U0_75 {
            get {
                return ResourceManager.GetString("U0-75", resourceCulture);
            }
        }
        
        internal static string U0_76 {
            get {
                return ResourceManager.GetString("U0-76", resourceCulture);
            }
        }
        
        internal static string U0_77 {
            get {
                return ResourceManager.GetString("U0-77", resourceCulture);
            }
        }
        
        internal static string U0_78 {
            get {
                return ResourceManager.GetString("U0-78", resourceCulture);
            }
        }
        
        internal static string U0_79 {
            get {
                return ResourceManager.GetString("U0-79", resourceCulture);
            }
        }
        
        internal static string U0_80 {
            get {
                return ResourceManager.GetString("U0-80", resourceCulture);
            }
        }
        
        internal static string U0_81 {
            get {
                return ResourceManager.GetString("U0-81", resourceCulture);
            }
        }
        
        internal static string U0_82 {
            get {
                return ResourceManager.GetString("U0-82", resourceCulture);
            }
        }
        
        internal static string U0_83 {
            get {
                return ResourceManager.GetString("U0-83", resourceCulture);
            }
        }
        
        internal static string U0_84 {
            get {
                return ResourceManager.GetString("U0-84", resourceCulture);
            }
        }
        
        internal static string U0_85 {
            get {
                return ResourceManager.GetString("U0-85", resourceCulture);
            }
        }

        internal static string VersionWindow_accreditLab_con {
            get {
                return ResourceManager.GetString("VersionWindow_accreditLab_con", resourceCulture);
            }
        }
        
        internal static string VersionWindow_SureBtn_con {
            get {
                return ResourceManager.GetString("VersionWindow_SureBtn_con", resourceCulture);
            }
        }
        
        internal static string VersionWindow_Title {
            get {
                return ResourceManager.GetString("VersionWindow_Title", resourceCulture);
            }
        }

        internal static string zh {
            get {
                return ResourceManager.GetString("zh", resourceCulture);
            }
        }
    }
}
