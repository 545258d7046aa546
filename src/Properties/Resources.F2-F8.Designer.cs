namespace MotionGO.Properties {
    internal partial class Resources {

        internal static string F2_14 {
            get {
                return ResourceManager.GetString("F2-14", resourceCulture);
            }
        }
        
        internal static string F2_15 {
            get {
                return ResourceManager.GetString("F2-15", resourceCulture);
            }
        }
        
        internal static string F2_16 {
            get {
                return ResourceManager.GetString("F2-16", resourceCulture);
            }
        }

        internal static string F2_17 {
            get {
                return ResourceManager.GetString("F2-17", resourceCulture);
            }
        }

        internal static string F2_18 {
            get {
                return ResourceManager.GetString("F2-18", resourceCulture);
            }
        }
        
        internal static string F2_19 {
            get {
                return ResourceManager.GetString("F2-19", resourceCulture);
            }
        }
        
        internal static string F2_20 {
            get {
                return ResourceManager.GetString("F2-20", resourceCulture);
            }
        }

        internal static string F2_21 {
            get {
                return ResourceManager.GetString("F2-21", resourceCulture);
            }
        }

        internal static string F2_22 {
            get {
                return ResourceManager.GetString("F2-22", resourceCulture);
            }
        }

        internal static string F2_23 {
            get {
                return ResourceManager.GetString("F2-23", resourceCulture);
            }
        }

        internal static string F2_24 {
            get {
                return ResourceManager.GetString("F2-24", resourceCulture);
            }
        }

        internal static string F2_25 {
            get {
                return ResourceManager.GetString("F2-25", resourceCulture);
            }
        }
        
        internal static string F2_26 {
            get {
                return ResourceManager.GetString("F2-26", resourceCulture);
            }
        }
        
        internal static string F2_27 {
            get {
                return ResourceManager.GetString("F2-27", resourceCulture);
            }
        }
        
        internal static string F2_28 {
            get {
                return ResourceManager.GetString("F2-28", resourceCulture);
            }
        }
        
        internal static string F2_29 {
            get {
                return ResourceManager.GetString("F2-29", resourceCulture);
            }
        }

        internal static string F2_30 {
            get {
                return ResourceManager.GetString("F2-30", resourceCulture);
            }
        }
        
        internal static string F2_31 {
            get {
                return ResourceManager.GetString("F2-31", resourceCulture);
            }
        }
        
        internal static string F2_32 {
            get {
                return ResourceManager.GetString("F2-32", resourceCulture);
            }
        }
        
        internal static string F2_33 {
            get {
                return ResourceManager.GetString("F2-33", resourceCulture);
            }
        }
        
        internal static string F2_34 {
            get {
                return ResourceManager.GetString("F2-34", resourceCulture);
            }
        }

        internal static string F2_35 {
            get {
                return ResourceManager.GetString("F2-35", resourceCulture);
            }
        }
        
        internal static string F2_36 {
            get {
                return ResourceManager.GetString("F2-36", resourceCulture);
            }
        }
        
        internal static string F2_37 {
            get {
                return ResourceManager.GetString("F2-37", resourceCulture);
            }
        }
        
        internal static string F3_00 {
            get {
                return ResourceManager.GetString("F3-00", resourceCulture);
            }
        }
        
        internal static string F3_01 {
            get {
                return ResourceManager.GetString("F3-01", resourceCulture);
            }
        }
        
        internal static string F3_02 {
            get {
                return ResourceManager.GetString("F3-02", resourceCulture);
            }
        }

        internal static string F3_03 {
            get {
                return ResourceManager.GetString("F3-03", resourceCulture);
            }
        }

        internal static string F3_04 {
            get {
                return ResourceManager.GetString("F3-04", resourceCulture);
            }
        }

        internal static string F3_05 {
            get {
                return ResourceManager.GetString("F3-05", resourceCulture);
            }
        }

        internal static string F3_06 {
            get {
                return ResourceManager.GetString("F3-06", resourceCulture);
            }
        }

        internal static string F3_07 {
            get {
                return ResourceManager.GetString("F3-07", resourceCulture);
            }
        }

        internal static string F3_08 {
            get {
                return ResourceManager.GetString("F3-08", resourceCulture);
            }
        }

        internal static string F3_09 {
            get {
                return ResourceManager.GetString("F3-09", resourceCulture);
            }
        }

        internal static string F3_10 {
            get {
                return ResourceManager.GetString("F3-10", resourceCulture);
            }
        }

        internal static string F3_11 {
            get {
                return ResourceManager.GetString("F3-11", resourceCulture);
            }
        }

        internal static string F3_12 {
            get {
                return ResourceManager.GetString("F3-12", resourceCulture);
            }
        }

        internal static string F3_13 {
            get {
                return ResourceManager.GetString("F3-13", resourceCulture);
            }
        }

        internal static string F3_14 {
            get {
                return ResourceManager.GetString("F3-14", resourceCulture);
            }
        }

        internal static string F3_15 {
            get {
                return ResourceManager.GetString("F3-15", resourceCulture);
            }
        }

        internal static string F3_16 {
            get {
                return ResourceManager.GetString("F3-16", resourceCulture);
            }
        }

        internal static string F3_17 {
            get {
                return ResourceManager.GetString("F3-17", resourceCulture);
            }
        }

        internal static string F3_18 {
            get {
                return ResourceManager.GetString("F3-18", resourceCulture);
            }
        }

        internal static string F3_19 {
            get {
                return ResourceManager.GetString("F3-19", resourceCulture);
            }
        }

        internal static string F3_20 {
            get {
                return ResourceManager.GetString("F3-20", resourceCulture);
            }
        }

        internal static string F3_21 {
            get {
                return ResourceManager.GetString("F3-21", resourceCulture);
            }
        }

        internal static string F3_22 {
            get {
                return ResourceManager.GetString("F3-22", resourceCulture);
            }
        }

        internal static string F3_23 {
            get {
                return ResourceManager.GetString("F3-23", resourceCulture);
            }
        }

        internal static string F3_24 {
            get {
                return ResourceManager.GetString("F3-24", resourceCulture);
            }
        }

        internal static string F3_25 {
            get {
                return ResourceManager.GetString("F3-25", resourceCulture);
            }
        }

        internal static string F3_26 {
            get {
                return ResourceManager.GetString("F3-26", resourceCulture);
            }
        }

        internal static string F3_27 {
            get {
                return ResourceManager.GetString("F3-27", resourceCulture);
            }
        }

        internal static string F3_28 {
            get {
                return ResourceManager.GetString("F3-28", resourceCulture);
            }
        }

        internal static string F3_29 {
            get {
                return ResourceManager.GetString("F3-29", resourceCulture);
            }
        }

        internal static string F3_30 {
            get {
                return ResourceManager.GetString("F3-30", resourceCulture);
            }
        }

        internal static string F3_31 {
            get {
                return ResourceManager.GetString("F3-31", resourceCulture);
            }
        }
        
        internal static string F3_32 {
            get {
                return ResourceManager.GetString("F3-32", resourceCulture);
            }
        }

        internal static string F3_53 {
            get {
                return ResourceManager.GetString("F3-53", resourceCulture);
            }
        }


        internal static string F3_54 {
            get {
                return ResourceManager.GetString("F3-54", resourceCulture);
            }
        }

        internal static string F3_55 {
            get {
                return ResourceManager.GetString("F3-55", resourceCulture);
            }
        }

        internal static string F3_56 {
            get {
                return ResourceManager.GetString("F3-56", resourceCulture);
            }
        }

        internal static string F3_57 {
            get {
                return ResourceManager.GetString("F3-57", resourceCulture);
            }
        }

        internal static string F3_58 {
            get {
                return ResourceManager.GetString("F3-58", resourceCulture);
            }
        }

        internal static string F3_59 {
            get {
                return ResourceManager.GetString("F3-59", resourceCulture);
            }
        }

        internal static string F3_60 {
            get {
                return ResourceManager.GetString("F3-60", resourceCulture);
            }
        }

        internal static string F3_61 {
            get {
                return ResourceManager.GetString("F3-61", resourceCulture);
            }
        }

        internal static string F3_62 {
            get {
                return ResourceManager.GetString("F3-62", resourceCulture);
            }
        }

        internal static string F3_63 {
            get {
                return ResourceManager.GetString("F3-63", resourceCulture);
            }
        }

        internal static string F3_64 {
            get {
                return ResourceManager.GetString("F3-64", resourceCulture);
            }
        }

        internal static string F3_65 {
            get {
                return ResourceManager.GetString("F3-65", resourceCulture);
            }
        }

        internal static string F3_66 {
            get {
                return ResourceManager.GetString("F3-66", resourceCulture);
            }
        }

        internal static string F3_67 {
            get {
                return ResourceManager.GetString("F3-67", resourceCulture);
            }
        }

        internal static string F3_68 {
            get {
                return ResourceManager.GetString("F3-68", resourceCulture);
            }
        }

        internal static string F3_69 {
            get {
                return ResourceManager.GetString("F3-69", resourceCulture);
            }
        }

        internal static string F4_00 {
            get {
                return ResourceManager.GetString("F4-00", resourceCulture);
            }
        }
        
        internal static string F4_01 {
            get {
                return ResourceManager.GetString("F4-01", resourceCulture);
            }
        }
        
        internal static string F4_02 {
            get {
                return ResourceManager.GetString("F4-02", resourceCulture);
            }
        }

        internal static string F4_03 {
            get {
                return ResourceManager.GetString("F4-03", resourceCulture);
            }
        }

        internal static string F4_04 {
            get {
                return ResourceManager.GetString("F4-04", resourceCulture);
            }
        }

        internal static string F4_05 {
            get {
                return ResourceManager.GetString("F4-05", resourceCulture);
            }
        }

        internal static string F4_06 {
            get {
                return ResourceManager.GetString("F4-06", resourceCulture);
            }
        }

        internal static string F4_07 {
            get {
                return ResourceManager.GetString("F4-07", resourceCulture);
            }
        }

        internal static string F4_08 {
            get {
                return ResourceManager.GetString("F4-08", resourceCulture);
            }
        }

        internal static string F4_09 {
            get {
                return ResourceManager.GetString("F4-09", resourceCulture);
            }
        }

        internal static string F4_10 {
            get {
                return ResourceManager.GetString("F4-10", resourceCulture);
            }
        }

        internal static string F4_11 {
            get {
                return ResourceManager.GetString("F4-11", resourceCulture);
            }
        }

        internal static string F4_12 {
            get {
                return ResourceManager.GetString("F4-12", resourceCulture);
            }
        }

        internal static string F4_13 {
            get {
                return ResourceManager.GetString("F4-13", resourceCulture);
            }
        }

        internal static string F4_14 {
            get {
                return ResourceManager.GetString("F4-14", resourceCulture);
            }
        }

        internal static string F4_15 {
            get {
                return ResourceManager.GetString("F4-15", resourceCulture);
            }
        }

        internal static string F4_16 {
            get {
                return ResourceManager.GetString("F4-16", resourceCulture);
            }
        }

        internal static string F4_17 {
            get {
                return ResourceManager.GetString("F4-17", resourceCulture);
            }
        }

        internal static string F4_18 {
            get {
                return ResourceManager.GetString("F4-18", resourceCulture);
            }
        }

        internal static string F4_19 {
            get {
                return ResourceManager.GetString("F4-19", resourceCulture);
            }
        }

        internal static string F4_20 {
            get {
                return ResourceManager.GetString("F4-20", resourceCulture);
            }
        }

        internal static string F4_21 {
            get {
                return ResourceManager.GetString("F4-21", resourceCulture);
            }
        }

        internal static string F4_22 {
            get {
                return ResourceManager.GetString("F4-22", resourceCulture);
            }
        }

        internal static string F4_23 {
            get {
                return ResourceManager.GetString("F4-23", resourceCulture);
            }
        }

        internal static string F4_24 {
            get {
                return ResourceManager.GetString("F4-24", resourceCulture);
            }
        }

        internal static string F4_25 {
            get {
                return ResourceManager.GetString("F4-25", resourceCulture);
            }
        }

        internal static string F4_26 {
            get {
                return ResourceManager.GetString("F4-26", resourceCulture);
            }
        }
        
        internal static string F4_27 {
            get {
                return ResourceManager.GetString("F4-27", resourceCulture);
            }
        }
        
        internal static string F4_28 {
            get {
                return ResourceManager.GetString("F4-28", resourceCulture);
            }
        }
        
        internal static string F4_29 {
            get {
                return ResourceManager.GetString("F4-29", resourceCulture);
            }
        }

        internal static string F4_30 {
            get {
                return ResourceManager.GetString("F4-30", resourceCulture);
            }
        }

        internal static string F4_31 {
            get {
                return ResourceManager.GetString("F4-31", resourceCulture);
            }
        }

        internal static string F4_32 {
            get {
                return ResourceManager.GetString("F4-32", resourceCulture);
            }
        }

        internal static string F4_33 {
            get {
                return ResourceManager.GetString("F4-33", resourceCulture);
            }
        }

        internal static string F5_00 {
            get {
                return ResourceManager.GetString("F5-00", resourceCulture);
            }
        }

        internal static string F5_01 {
            get {
                return ResourceManager.GetString("F5-01", resourceCulture);
            }
        }

        internal static string F5_02 {
            get {
                return ResourceManager.GetString("F5-02", resourceCulture);
            }
        }

        internal static string F5_03 {
            get {
                return ResourceManager.GetString("F5-03", resourceCulture);
            }
        }

        internal static string F5_04 {
            get {
                return ResourceManager.GetString("F5-04", resourceCulture);
            }
        }

        internal static string F5_05 {
            get {
                return ResourceManager.GetString("F5-05", resourceCulture);
            }
        }

        internal static string F5_06 {
            get {
                return ResourceManager.GetString("F5-06", resourceCulture);
            }
        }

        internal static string F5_07 {
            get {
                return ResourceManager.GetString("F5-07", resourceCulture);
            }
        }

        internal static string F5_08 {
            get {
                return ResourceManager.GetString("F5-08", resourceCulture);
            }
        }

        internal static string F5_09 {
            get {
                return ResourceManager.GetString("F5-09", resourceCulture);
            }
        }

        internal static string F5_10 {
            get {
                return ResourceManager.GetString("F5-10", resourceCulture);
            }
        }

        internal static string F5_11 {
            get {
                return ResourceManager.GetString("F5-11", resourceCulture);
            }
        }

        internal static string F5_12 {
            get {
                return ResourceManager.GetString("F5-12", resourceCulture);
            }
        }

        internal static string F5_13 {
            get {
                return ResourceManager.GetString("F5-13", resourceCulture);
            }
        }

        internal static string F5_14 {
            get {
                return ResourceManager.GetString("F5-14", resourceCulture);
            }
        }

        internal static string F5_15 {
            get {
                return ResourceManager.GetString("F5-15", resourceCulture);
            }
        }

        internal static string F5_16 {
            get {
                return ResourceManager.GetString("F5-16", resourceCulture);
            }
        }

        internal static string F5_17 {
            get {
                return ResourceManager.GetString("F5-17", resourceCulture);
            }
        }

        internal static string F5_18 {
            get {
                return ResourceManager.GetString("F5-18", resourceCulture);
            }
        }


        internal static string F5_19 {
            get {
                return ResourceManager.GetString("F5-19", resourceCulture);
            }
        }

        internal static string F5_20 {
            get {
                return ResourceManager.GetString("F5-20", resourceCulture);
            }
        }

        internal static string F5_21 {
            get {
                return ResourceManager.GetString("F5-21", resourceCulture);
            }
        }

        internal static string F5_22 {
            get {
                return ResourceManager.GetString("F5-22", resourceCulture);
            }
        }

        internal static string F5_23 {
            get {
                return ResourceManager.GetString("F5-23", resourceCulture);
            }
        }

        internal static string F5_24 {
            get {
                return ResourceManager.GetString("F5-24", resourceCulture);
            }
        }

        internal static string F5_25 {
            get {
                return ResourceManager.GetString("F5-25", resourceCulture);
            }
        }

        internal static string F5_26 {
            get {
                return ResourceManager.GetString("F5-26", resourceCulture);
            }
        }

        internal static string F5_27 {
            get {
                return ResourceManager.GetString("F5-27", resourceCulture);
            }
        }

        internal static string F5_28 {
            get {
                return ResourceManager.GetString("F5-28", resourceCulture);
            }
        }

        internal static string F5_29 {
            get {
                return ResourceManager.GetString("F5-29", resourceCulture);
            }
        }

        internal static string F5_30 {
            get {
                return ResourceManager.GetString("F5-30", resourceCulture);
            }
        }

        internal static string F5_31 {
            get {
                return ResourceManager.GetString("F5-31", resourceCulture);
            }
        }

        internal static string F5_32 {
            get {
                return ResourceManager.GetString("F5-32", resourceCulture);
            }
        }

        internal static string F5_33 {
            get {
                return ResourceManager.GetString("F5-33", resourceCulture);
            }
        }

        internal static string F5_34 {
            get {
                return ResourceManager.GetString("F5-34", resourceCulture);
            }
        }

        internal static string F5_35 {
            get {
                return ResourceManager.GetString("F5-35", resourceCulture);
            }
        }

        internal static string F5_36 {
            get {
                return ResourceManager.GetString("F5-36", resourceCulture);
            }
        }

        internal static string F5_37 {
            get {
                return ResourceManager.GetString("F5-37", resourceCulture);
            }
        }

        internal static string F5_38 {
            get {
                return ResourceManager.GetString("F5-38", resourceCulture);
            }
        }

        internal static string F5_39 {
            get {
                return ResourceManager.GetString("F5-39", resourceCulture);
            }
        }

        internal static string F5_40 {
            get {
                return ResourceManager.GetString("F5-40", resourceCulture);
            }
        }

        internal static string F5_41 {
            get {
                return ResourceManager.GetString("F5-41", resourceCulture);
            }
        }

        internal static string F5_42 {
            get {
                return ResourceManager.GetString("F5-42", resourceCulture);
            }
        }

        internal static string F5_43 {
            get {
                return ResourceManager.GetString("F5-43", resourceCulture);
            }
        }

        internal static string F5_44 {
            get {
                return ResourceManager.GetString("F5-44", resourceCulture);
            }
        }

        internal static string F5_45 {
            get {
                return ResourceManager.GetString("F5-45", resourceCulture);
            }
        }

        internal static string F5_46 {
            get {
                return ResourceManager.GetString("F5-46", resourceCulture);
            }
        }

        internal static string F5_47 {
            get {
                return ResourceManager.GetString("F5-47", resourceCulture);
            }
        }

        internal static string F5_48 {
            get {
                return ResourceManager.GetString("F5-48", resourceCulture);
            }
        }

        internal static string F5_49 {
            get {
                return ResourceManager.GetString("F5-49", resourceCulture);
            }
        }

        internal static string F5_50 {
            get {
                return ResourceManager.GetString("F5-50", resourceCulture);
            }
        }

        internal static string F5_51 {
            get {
                return ResourceManager.GetString("F5-51", resourceCulture);
            }
        }

        internal static string F5_52 {
            get {
                return ResourceManager.GetString("F5-52", resourceCulture);
            }
        }

        internal static string F5_53 {
            get {
                return ResourceManager.GetString("F5-53", resourceCulture);
            }
        }

        internal static string F5_54 {
            get {
                return ResourceManager.GetString("F5-54", resourceCulture);
            }
        }

        internal static string F5_55 {
            get {
                return ResourceManager.GetString("F5-55", resourceCulture);
            }
        }

        internal static string F5_56 {
            get {
                return ResourceManager.GetString("F5-56", resourceCulture);
            }
        }

        internal static string F6_00 {
            get {
                return ResourceManager.GetString("F6-00", resourceCulture);
            }
        }

        internal static string F6_01 {
            get {
                return ResourceManager.GetString("F6-01", resourceCulture);
            }
        }

        internal static string F6_02 {
            get {
                return ResourceManager.GetString("F6-02", resourceCulture);
            }
        }

        internal static string F6_03 {
            get {
                return ResourceManager.GetString("F6-03", resourceCulture);
            }
        }

        internal static string F6_04 {
            get {
                return ResourceManager.GetString("F6-04", resourceCulture);
            }
        }

        internal static string F6_05 {
            get {
                return ResourceManager.GetString("F6-05", resourceCulture);
            }
        }

        internal static string F6_06 {
            get {
                return ResourceManager.GetString("F6-06", resourceCulture);
            }
        }

        internal static string F6_07 {
            get {
                return ResourceManager.GetString("F6-07", resourceCulture);
            }
        }

        internal static string F6_08 {
            get {
                return ResourceManager.GetString("F6-08", resourceCulture);
            }
        }

        internal static string F6_09 {
            get {
                return ResourceManager.GetString("F6-09", resourceCulture);
            }
        }

        internal static string F6_10 {
            get {
                return ResourceManager.GetString("F6-10", resourceCulture);
            }
        }

        internal static string F6_11 {
            get {
                return ResourceManager.GetString("F6-11", resourceCulture);
            }
        }

        internal static string F6_12 {
            get {
                return ResourceManager.GetString("F6-12", resourceCulture);
            }
        }

        internal static string F6_13 {
            get {
                return ResourceManager.GetString("F6-13", resourceCulture);
            }
        }

        internal static string F6_14 {
            get {
                return ResourceManager.GetString("F6-14", resourceCulture);
            }
        }

        internal static string F6_15 {
            get {
                return ResourceManager.GetString("F6-15", resourceCulture);
            }
        }

        internal static string F6_16 {
            get {
                return ResourceManager.GetString("F6-16", resourceCulture);
            }
        }

        internal static string F6_17 {
            get {
                return ResourceManager.GetString("F6-17", resourceCulture);
            }
        }

        internal static string F6_18 {
            get {
                return ResourceManager.GetString("F6-18", resourceCulture);
            }
        }

        internal static string F6_19 {
            get {
                return ResourceManager.GetString("F6-19", resourceCulture);
            }
        }

        internal static string F6_20 {
            get {
                return ResourceManager.GetString("F6-20", resourceCulture);
            }
        }

        internal static string F6_21 {
            get {
                return ResourceManager.GetString("F6-21", resourceCulture);
            }
        }

        internal static string F6_22 {
            get {
                return ResourceManager.GetString("F6-22", resourceCulture);
            }
        }

        internal static string F6_23 {
            get {
                return ResourceManager.GetString("F6-23", resourceCulture);
            }
        }

        internal static string F6_24 {
            get {
                return ResourceManager.GetString("F6-24", resourceCulture);
            }
        }

        internal static string F6_25 {
            get {
                return ResourceManager.GetString("F6-25", resourceCulture);
            }
        }

        internal static string F6_26 {
            get {
                return ResourceManager.GetString("F6-26", resourceCulture);
            }
        }

        internal static string F6_27 {
            get {
                return ResourceManager.GetString("F6-27", resourceCulture);
            }
        }

        internal static string F6_28 {
            get {
                return ResourceManager.GetString("F6-28", resourceCulture);
            }
        }

        internal static string F6_29 {
            get {
                return ResourceManager.GetString("F6-29", resourceCulture);
            }
        }

        internal static string F6_30 {
            get {
                return ResourceManager.GetString("F6-30", resourceCulture);
            }
        }

        internal static string F6_31 {
            get {
                return ResourceManager.GetString("F6-31", resourceCulture);
            }
        }

        internal static string F6_32 {
            get {
                return ResourceManager.GetString("F6-32", resourceCulture);
            }
        }

        internal static string F6_33 {
            get {
                return ResourceManager.GetString("F6-33", resourceCulture);
            }
        }

        internal static string F6_34 {
            get {
                return ResourceManager.GetString("F6-34", resourceCulture);
            }
        }

        internal static string F6_35 {
            get {
                return ResourceManager.GetString("F6-35", resourceCulture);
            }
        }

        internal static string F7_00 {
            get {
                return ResourceManager.GetString("F7-00", resourceCulture);
            }
        }

        internal static string F7_01 {
            get {
                return ResourceManager.GetString("F7-01", resourceCulture);
            }
        }

        internal static string F7_02 {
            get {
                return ResourceManager.GetString("F7-02", resourceCulture);
            }
        }

        internal static string F7_03 {
            get {
                return ResourceManager.GetString("F7-03", resourceCulture);
            }
        }

        internal static string F7_04 {
            get {
                return ResourceManager.GetString("F7-04", resourceCulture);
            }
        }

        internal static string F7_05 {
            get {
                return ResourceManager.GetString("F7-05", resourceCulture);
            }
        }

        internal static string F7_06 {
            get {
                return ResourceManager.GetString("F7-06", resourceCulture);
            }
        }

        internal static string F7_07 {
            get {
                return ResourceManager.GetString("F7-07", resourceCulture);
            }
        }

        internal static string F7_08 {
            get {
                return ResourceManager.GetString("F7-08", resourceCulture);
            }
        }

        internal static string F7_09 {
            get {
                return ResourceManager.GetString("F7-09", resourceCulture);
            }
        }

        internal static string F7_10 {
            get {
                return ResourceManager.GetString("F7-10", resourceCulture);
            }
        }

        internal static string F7_11 {
            get {
                return ResourceManager.GetString("F7-11", resourceCulture);
            }
        }

        internal static string F8_00 {
            get {
                return ResourceManager.GetString("F8-00", resourceCulture);
            }
        }

        internal static string F8_01 {
            get {
                return ResourceManager.GetString("F8-01", resourceCulture);
            }
        }

        internal static string F8_02 {
            get {
                return ResourceManager.GetString("F8-02", resourceCulture);
            }
        }

        internal static string F8_03 {
            get {
                return ResourceManager.GetString("F8-03", resourceCulture);
            }
        }

        internal static string F8_04 {
            get {
                return ResourceManager.GetString("F8-04", resourceCulture);
            }
        }

        internal static string F8_05 {
            get {
                return ResourceManager.GetString("F8-05", resourceCulture);
            }
        }

        internal static string F8_06 {
            get {
                return ResourceManager.GetString("F8-06", resourceCulture);
            }
        }

        internal static string F8_07 {
            get {
                return ResourceManager.GetString("F8-07", resourceCulture);
            }
        }

        internal static string F8_08 {
            get {
                return ResourceManager.GetString("F8-08", resourceCulture);
            }
        }

        internal static string F8_09 {
            get {
                return ResourceManager.GetString("F8-09", resourceCulture);
            }
        }

        internal static string F8_10 {
            get {
                return ResourceManager.GetString("F8-10", resourceCulture);
            }
        }

        internal static string F8_11 {
            get {
                return ResourceManager.GetString("F8-11", resourceCulture);
            }
        }

        internal static string F8_12 {
            get {
                return ResourceManager.GetString("F8-12", resourceCulture);
            }
        }

        internal static string F8_13 {
            get {
                return ResourceManager.GetString("F8-13", resourceCulture);
            }
        }

        internal static string F8_14 {
            get {
                return ResourceManager.GetString("F8-14", resourceCulture);
            }
        }

        internal static string F8_15 {
            get {
                return ResourceManager.GetString("F8-15", resourceCulture);
            }
        }

        internal static string F8_16 {
            get {
                return ResourceManager.GetString("F8-16", resourceCulture);
            }
        }

        internal static string F8_17 {
            get {
                return ResourceManager.GetString("F8-17", resourceCulture);
            }
        }

        internal static string F8_18 {
            get {
                return ResourceManager.GetString("F8-18", resourceCulture);
            }
        }

        internal static string F8_19 {
            get {
                return ResourceManager.GetString("F8-19", resourceCulture);
            }
        }

        internal static string F8_20 {
            get {
                return ResourceManager.GetString("F8-20", resourceCulture);
            }
        }

        internal static string F8_21 {
            get {
                return ResourceManager.GetString("F8-21", resourceCulture);
            }
        }

        internal static string F8_22 {
            get {
                return ResourceManager.GetString("F8-22", resourceCulture);
            }
        }

        internal static string F8_23 {
            get {
                return ResourceManager.GetString("F8-23", resourceCulture);
            }
        }

        internal static string F8_24 {
            get {
                return ResourceManager.GetString("F8-24", resourceCulture);
            }
        }

        internal static string F8_25 {
            get {
                return ResourceManager.GetString("F8-25", resourceCulture);
            }
        }

        internal static string F8_26 {
            get {
                return ResourceManager.GetString("F8-26", resourceCulture);
            }
        }

        internal static string F8_27 {
            get {
                return ResourceManager.GetString("F8-27", resourceCulture);
            }
        }

        internal static string F8_28 {
            get {
                return ResourceManager.GetString("F8-28", resourceCulture);
            }
        }

        internal static string F8_29 {
            get {
                return ResourceManager.GetString("F8-29", resourceCulture);
            }
        }

        internal static string F8_30 {
            get {
                return ResourceManager.GetString("F8-30", resourceCulture);
            }
        }

        internal static string F8_31 {
            get {
                return ResourceManager.GetString("F8-31", resourceCulture);
            }
        }

        internal static string F8_32 {
            get {
                return ResourceManager.GetString("F8-32", resourceCulture);
            }
        }

        internal static string F8_33 {
            get {
                return ResourceManager.GetString("F8-33", resourceCulture);
            }
        }

        internal static string F8_34 {
            get {
                return ResourceManager.GetString("F8-34", resourceCulture);
            }
        }

        internal static string F8_35 {
            get {
                return ResourceManager.GetString("F8-35", resourceCulture);
            }
        }

        internal static string F8_36 {
            get {
                return ResourceManager.GetString("F8-36", resourceCulture);
            }
        }

        internal static string F8_37 {
            get {
                return ResourceManager.GetString("F8-37", resourceCulture);
            }
        }

        internal static string F8_38 {
            get {
                return ResourceManager.GetString("F8-38", resourceCulture);
            }
        }

        internal static string F8_39 {
            get {
                return ResourceManager.GetString("F8-39", resourceCulture);
            }
        }

        internal static string F8_40 {
            get {
                return ResourceManager.GetString("F8-40", resourceCulture);
            }
        }

        internal static string F8_41 {
            get {
                return ResourceManager.GetString("F8-41", resourceCulture);
            }
        }

        internal static string F8_42 {
            get {
                return ResourceManager.GetString("F8-42", resourceCulture);
            }
        }

        internal static string F8_43 {
            get {
                return ResourceManager.GetString("F8-43", resourceCulture);
            }
        }

        internal static string F8_44 {
            get {
                return ResourceManager.GetString("F8-44", resourceCulture);
            }
        }

        internal static string F8_45 {
            get {
                return ResourceManager.GetString("F8-45", resourceCulture);
            }
        }

        internal static string F8_46 {
            get {
                return ResourceManager.GetString("F8-46", resourceCulture);
            }
        }

        internal static string F8_47 {
            get {
                return ResourceManager.GetString("F8-47", resourceCulture);
            }
        }

        internal static string F8_48 {
            get {
                return ResourceManager.GetString("F8-48", resourceCulture);
            }
        }

        internal static string F8_49 {
            get {
                return ResourceManager.GetString("F8-49", resourceCulture);
            }
        }

        internal static string F8_50 {
            get {
                return ResourceManager.GetString("F8-50", resourceCulture);
            }
        }

        internal static string F8_51 {
            get {
                return ResourceManager.GetString("F8-51", resourceCulture);
            }
        }

        internal static string F8_52 {
            get {
                return ResourceManager.GetString("F8-52", resourceCulture);
            }
        }

        internal static string F8_53 {
            get {
                return ResourceManager.GetString("F8-53", resourceCulture);
            }
        }

        internal static string F8_54 {
            get {
                return ResourceManager.GetString("F8-54", resourceCulture);
            }
        }

        internal static string F8_55 {
            get {
                return ResourceManager.GetString("F8-55", resourceCulture);
            }
        }

        internal static string F8_56 {
            get {
                return ResourceManager.GetString("F8-56", resourceCulture);
            }
        }

        internal static string F8_57 {
            get {
                return ResourceManager.GetString("F8-57", resourceCulture);
            }
        }

        internal static string F8_58 {
            get {
                return ResourceManager.GetString("F8-58", resourceCulture);
            }
        }

        internal static string F8_59 {
            get {
                return ResourceManager.GetString("F8-59", resourceCulture);
            }
        }

        internal static string F8_60 {
            get {
                return ResourceManager.GetString("F8-60", resourceCulture);
            }
        }
    }
}
