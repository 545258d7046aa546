namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string ParameterManager_Select_F5_00_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_42 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_42", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_43 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_43", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_44 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_44", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_45 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_45", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_46 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_46", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_47 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_47", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_48 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_48", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_49 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_49", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_50 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_50", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_51 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_51", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_52 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_52", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_00_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-00_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_42 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_42", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_43 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_43", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_44 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_44", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_45 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_45", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_46 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_46", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_47 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_47", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_48 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_48", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_49 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_49", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_50 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_50", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_51 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_51", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_52 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_52", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_01_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-01_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_35", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_36 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_36", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_37 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_37", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_38 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_38", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_39 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_39", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_4 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_4", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_40 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_40", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_41 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_41", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_42 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_42", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_43 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_43", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_44 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_44", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_45 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_45", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_46 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_46", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_47 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_47", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_48 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_48", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_49 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_49", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_5 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_5", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_50 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_50", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_51 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_51", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_52 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_52", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_6 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_6", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_7 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_7", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_8 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_8", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_02_9 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-02_9", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_0 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_0", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_1 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_1", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_10 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_10", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_11 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_11", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_12 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_12", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_13 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_13", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_14 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_14", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_15 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_15", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_16 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_16", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_17 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_17", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_18 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_18", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_19 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_19", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_2 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_2", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_20 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_20", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_21 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_21", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_22 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_22", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_23 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_23", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_24 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_24", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_25 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_25", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_26 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_26", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_27 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_27", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_28 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_28", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_29 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_29", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_3 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_3", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_30 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_30", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_31 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_31", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_32 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_32", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_33 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_33", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_34 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_34", resourceCulture);
            }
        }
        
        internal static string ParameterManager_Select_F5_03_35 {
            get {
                return ResourceManager.GetString("ParameterManager_Select_F5-03_35", resourceCulture);
            }
        }
    }
}
