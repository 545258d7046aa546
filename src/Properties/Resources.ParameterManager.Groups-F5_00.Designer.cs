namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string ParameterManager_Groups_GroupName16 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName17 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName18 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName19 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName2 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName3 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName4 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName5 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName6 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName7 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName8 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Groups_GroupName9 {
            get {
                return ResourceManager.GetString("ParameterManager_Groups_GroupName9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_LoadParameterDb_Ex1 {
            get {
                return ResourceManager.GetString("ParameterManager_LoadParameterDb_Ex1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_28_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-28_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_28_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-28_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_30_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-30_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_30_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-30_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_37_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-37_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_37_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-37_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_37_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-37_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_37_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-37_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_47_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-47_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_49_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-49_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_55_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-55_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_55_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-55_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_60_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-60_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_60_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-60_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_62_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-62_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_62_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-62_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_62_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-62_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_63_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-63_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_63_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-63_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_63_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-63_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_63_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-63_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_A5_63_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_A5-63_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_00_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-00_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_01_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-01_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_01_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-01_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_01_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-01_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_02_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-02_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_02_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-02_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_02_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-02_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_03_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-03_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_04_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-04_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_05_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-05_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_05_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-05_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_09_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-09_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_09_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-09_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_11_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-11_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_11_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-11_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_11_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-11_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_11_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-11_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_11_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-11_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_11_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-11_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_16_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-16_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_16_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-16_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_19_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-19_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_19_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-19_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_19_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-19_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_20_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-20_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_20_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-20_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_21_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-21_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_21_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-21_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_21_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-21_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_22_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-22_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_22_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-22_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_27_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-27_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_27_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-27_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_28_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-28_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_28_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-28_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_28_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-28_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_28_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-28_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F0_28_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F0-28_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_00_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-00_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_00_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-00_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_01_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-01_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_01_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-01_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_01_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-01_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_07_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-07_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_07_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-07_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_07_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-07_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_10_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-10_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F1_10_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F1-10_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F2_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F2-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F2_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F2-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F2_37_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F2-37_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F2_37_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F2-37_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F2_37_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F2-37_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F2_37_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F2-37_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_10_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-10_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_12_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-12_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_18_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-18_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_18_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-18_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_23_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-23_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_23_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-23_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F3_25_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F3-25_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_00_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-00_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_00_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-00_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_13_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-13_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_17_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-17_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_17_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-17_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_19_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-19_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_19_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-19_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_23_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-23_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F4_23_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F4-23_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_14", resourceCulture);
            }
        }
    }
}
