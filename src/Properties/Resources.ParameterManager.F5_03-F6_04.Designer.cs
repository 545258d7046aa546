namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string ParameterManager_Select_F5_03_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_42 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_42", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_43 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_43", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_44 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_44", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_45 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_45", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_46 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_46", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_47 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_47", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_48 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_48", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_49 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_49", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_50 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_50", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_51 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_51", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_52 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_52", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_42 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_42", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_43 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_43", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_44 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_44", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_45 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_45", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_46 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_46", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_47 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_47", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_48 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_48", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_49 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_49", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_50 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_50", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_51 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_51", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_52 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_52", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_04_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-04_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_11_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-11_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_11_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-11_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_11_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-11_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_11_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-11_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_00_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-00_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_00_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-00_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_01_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-01_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_02_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-02_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F6_04_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_12", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_13", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_14", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_15", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_16", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_17", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_18", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_19", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_2", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_20", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_21", resourceCulture);
            }
        }

        internal static string ParameterManager_Select_F6_04_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F6-04_22", resourceCulture);
            }
        }
    }
}
