namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string ParameterManager_Select_F6_04_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_06_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-06_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_07_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-07_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_08_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-08_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_02_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-02_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_02_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-02_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_02_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-02_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_02_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-02_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_02_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-02_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_03_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-03_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_03_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-03_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_11_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-11_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F7_11_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F7-11_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_13_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-13_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_13_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-13_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_14_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-14_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_14_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-14_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_14_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-14_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_18_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-18_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_18_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-18_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_22_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-22_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_22_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-22_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_27_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-27_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_27_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-27_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_42_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-42_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_42_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-42_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_43_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-43_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_43_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-43_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_43_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-43_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_43_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-43_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_48_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-48_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_48_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-48_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_56_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-56_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_56_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-56_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_57_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-57_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_57_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-57_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_59_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-59_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F8_59_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F8-59_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_00_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-00_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_02_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-02_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_03_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-03_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_03_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-03_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_18_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-18_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_18_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-18_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_18_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-18_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_18_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-18_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_28_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-28_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F9_28_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F9-28_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_16_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-16_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_16_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-16_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_16_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-16_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_50_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-50_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_50_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-50_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FA_51_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FA-51_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_02_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-02_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_02_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-02_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_02_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-02_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_02_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-02_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_06_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-06_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_06_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-06_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_07_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-07_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fb_07_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fb-07_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fd_01_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fd-01_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fd_01_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fd-01_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fd_03_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fd-03_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_Fd_03_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_Fd-03_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_10_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-10_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_10_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-10_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_54_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-54_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_54_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-54_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_54_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-54_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_54_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-54_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_54_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-54_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_56_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-56_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_56_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-56_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_56_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-56_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_59_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-59_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_59_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-59_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_59_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-59_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_66_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-66_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_FE_66_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_FE-66_1", resourceCulture);
            }
        }
        
        internal static string ProgressBlockTextBar_chkClose_Con {
            get {
                return ResourceManager.GetString("ProgressBlockTextBar_chkClose_Con", resourceCulture);
            }
        }
        
        internal static string ProgressBlockTextBar_lblTip_Con {
            get {
                return ResourceManager.GetString("ProgressBlockTextBar_lblTip_Con", resourceCulture);
            }
        }
        
        internal static string ProgressBlockTextBar_ReturnBtn_Con {
            get {
                return ResourceManager.GetString("ProgressBlockTextBar_ReturnBtn_Con", resourceCulture);
            }
        }
    }
}
