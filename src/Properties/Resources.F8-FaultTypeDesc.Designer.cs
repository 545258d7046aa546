#pragma warning disable 1591

namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string F8_61 {
            get {
                return ResourceManager.GetString("F8-61", resourceCulture);
            }
        }
        
        internal static string F8_62 {
            get {
                return ResourceManager.GetString("F8-62", resourceCulture);
            }
        }
        
        internal static string F8_63 {
            get {
                return ResourceManager.GetString("F8-63", resourceCulture);
            }
        }
        
        internal static string F8_64 {
            get {
                return ResourceManager.GetString("F8-64", resourceCulture);
            }
        }
        
        internal static string F8_65 {
            get {
                return ResourceManager.GetString("F8-65", resourceCulture);
            }
        }
        
        internal static string F8_66 {
            get {
                return ResourceManager.GetString("F8-66", resourceCulture);
            }
        }
        
        internal static string F8_67 {
            get {
                return ResourceManager.GetString("F8-67", resourceCulture);
            }
        }
        
        internal static string F8_68 {
            get {
                return ResourceManager.GetString("F8-68", resourceCulture);
            }
        }
        
        internal static string F8_69 {
            get {
                return ResourceManager.GetString("F8-69", resourceCulture);
            }
        }
        
        internal static string F8_70 {
            get {
                return ResourceManager.GetString("F8-70", resourceCulture);
            }
        }
        
        internal static string F9_00 {
            get {
                return ResourceManager.GetString("F9-00", resourceCulture);
            }
        }
        
        internal static string F9_01 {
            get {
                return ResourceManager.GetString("F9-01", resourceCulture);
            }
        }
        
        internal static string F9_02 {
            get {
                return ResourceManager.GetString("F9-02", resourceCulture);
            }
        }
        
        internal static string F9_03 {
            get {
                return ResourceManager.GetString("F9-03", resourceCulture);
            }
        }
        
        internal static string F9_04 {
            get {
                return ResourceManager.GetString("F9-04", resourceCulture);
            }
        }
        
        internal static string F9_05 {
            get {
                return ResourceManager.GetString("F9-05", resourceCulture);
            }
        }
        
        internal static string F9_06 {
            get {
                return ResourceManager.GetString("F9-06", resourceCulture);
            }
        }
        
        internal static string F9_07 {
            get {
                return ResourceManager.GetString("F9-07", resourceCulture);
            }
        }
        
        internal static string F9_08 {
            get {
                return ResourceManager.GetString("F9-08", resourceCulture);
            }
        }
        
        internal static string F9_09 {
            get {
                return ResourceManager.GetString("F9-09", resourceCulture);
            }
        }
        
        internal static string F9_10 {
            get {
                return ResourceManager.GetString("F9-10", resourceCulture);
            }
        }
        
        internal static string F9_11 {
            get {
                return ResourceManager.GetString("F9-11", resourceCulture);
            }
        }
        
        internal static string F9_12 {
            get {
                return ResourceManager.GetString("F9-12", resourceCulture);
            }
        }
        
        internal static string F9_13 {
            get {
                return ResourceManager.GetString("F9-13", resourceCulture);
            }
        }
        
        internal static string F9_14 {
            get {
                return ResourceManager.GetString("F9-14", resourceCulture);
            }
        }
        
        internal static string F9_15 {
            get {
                return ResourceManager.GetString("F9-15", resourceCulture);
            }
        }
        
        internal static string F9_16 {
            get {
                return ResourceManager.GetString("F9-16", resourceCulture);
            }
        }
        
        internal static string F9_17 {
            get {
                return ResourceManager.GetString("F9-17", resourceCulture);
            }
        }
        
        internal static string F9_18 {
            get {
                return ResourceManager.GetString("F9-18", resourceCulture);
            }
        }
        
        internal static string F9_19 {
            get {
                return ResourceManager.GetString("F9-19", resourceCulture);
            }
        }
        
        internal static string F9_20 {
            get {
                return ResourceManager.GetString("F9-20", resourceCulture);
            }
        }
        
        internal static string F9_21 {
            get {
                return ResourceManager.GetString("F9-21", resourceCulture);
            }
        }
        
        internal static string F9_22 {
            get {
                return ResourceManager.GetString("F9-22", resourceCulture);
            }
        }
        
        internal static string F9_23 {
            get {
                return ResourceManager.GetString("F9-23", resourceCulture);
            }
        }
        
        internal static string F9_24 {
            get {
                return ResourceManager.GetString("F9-24", resourceCulture);
            }
        }
        
        internal static string F9_25 {
            get {
                return ResourceManager.GetString("F9-25", resourceCulture);
            }
        }
        
        internal static string F9_26 {
            get {
                return ResourceManager.GetString("F9-26", resourceCulture);
            }
        }
        
        internal static string F9_27 {
            get {
                return ResourceManager.GetString("F9-27", resourceCulture);
            }
        }
        
        internal static string F9_28 {
            get {
                return ResourceManager.GetString("F9-28", resourceCulture);
            }
        }
        
        internal static string F9_29 {
            get {
                return ResourceManager.GetString("F9-29", resourceCulture);
            }
        }
        
        internal static string F9_30 {
            get {
                return ResourceManager.GetString("F9-30", resourceCulture);
            }
        }
        
        internal static string F9_31 {
            get {
                return ResourceManager.GetString("F9-31", resourceCulture);
            }
        }
        
        internal static string F9_32 {
            get {
                return ResourceManager.GetString("F9-32", resourceCulture);
            }
        }
        
        internal static string F9_33 {
            get {
                return ResourceManager.GetString("F9-33", resourceCulture);
            }
        }
        
        internal static string F9_34 {
            get {
                return ResourceManager.GetString("F9-34", resourceCulture);
            }
        }
        
        internal static string F9_35 {
            get {
                return ResourceManager.GetString("F9-35", resourceCulture);
            }
        }
        
        internal static string F9_36 {
            get {
                return ResourceManager.GetString("F9-36", resourceCulture);
            }
        }
        
        internal static string F9_37 {
            get {
                return ResourceManager.GetString("F9-37", resourceCulture);
            }
        }
        
        internal static string F9_38 {
            get {
                return ResourceManager.GetString("F9-38", resourceCulture);
            }
        }
        
        internal static string FA_00 {
            get {
                return ResourceManager.GetString("FA-00", resourceCulture);
            }
        }
        
        internal static string FA_01 {
            get {
                return ResourceManager.GetString("FA-01", resourceCulture);
            }
        }
        
        internal static string FA_02 {
            get {
                return ResourceManager.GetString("FA-02", resourceCulture);
            }
        }
        
        internal static string FA_03 {
            get {
                return ResourceManager.GetString("FA-03", resourceCulture);
            }
        }
        
        internal static string FA_04 {
            get {
                return ResourceManager.GetString("FA-04", resourceCulture);
            }
        }
        
        internal static string FA_05 {
            get {
                return ResourceManager.GetString("FA-05", resourceCulture);
            }
        }
        
        internal static string FA_06 {
            get {
                return ResourceManager.GetString("FA-06", resourceCulture);
            }
        }
        
        internal static string FA_07 {
            get {
                return ResourceManager.GetString("FA-07", resourceCulture);
            }
        }
        
        internal static string FA_08 {
            get {
                return ResourceManager.GetString("FA-08", resourceCulture);
            }
        }
        
        internal static string FA_09 {
            get {
                return ResourceManager.GetString("FA-09", resourceCulture);
            }
        }
        
        internal static string FA_10 {
            get {
                return ResourceManager.GetString("FA-10", resourceCulture);
            }
        }
        
        internal static string FA_11 {
            get {
                return ResourceManager.GetString("FA-11", resourceCulture);
            }
        }
        
        internal static string FA_12 {
            get {
                return ResourceManager.GetString("FA-12", resourceCulture);
            }
        }
        
        internal static string FA_13 {
            get {
                return ResourceManager.GetString("FA-13", resourceCulture);
            }
        }
        
        internal static string FA_14 {
            get {
                return ResourceManager.GetString("FA-14", resourceCulture);
            }
        }
        
        internal static string FA_15 {
            get {
                return ResourceManager.GetString("FA-15", resourceCulture);
            }
        }
        
        internal static string FA_16 {
            get {
                return ResourceManager.GetString("FA-16", resourceCulture);
            }
        }
        
        internal static string FA_17 {
            get {
                return ResourceManager.GetString("FA-17", resourceCulture);
            }
        }
        
        internal static string FA_18 {
            get {
                return ResourceManager.GetString("FA-18", resourceCulture);
            }
        }
        
        internal static string FA_19 {
            get {
                return ResourceManager.GetString("FA-19", resourceCulture);
            }
        }
        
        internal static string FA_20 {
            get {
                return ResourceManager.GetString("FA-20", resourceCulture);
            }
        }
        
        internal static string FA_21 {
            get {
                return ResourceManager.GetString("FA-21", resourceCulture);
            }
        }
        
        internal static string FA_22 {
            get {
                return ResourceManager.GetString("FA-22", resourceCulture);
            }
        }
        
        internal static string FA_23 {
            get {
                return ResourceManager.GetString("FA-23", resourceCulture);
            }
        }
        
        internal static string FA_24 {
            get {
                return ResourceManager.GetString("FA-24", resourceCulture);
            }
        }
        
        internal static string FA_25 {
            get {
                return ResourceManager.GetString("FA-25", resourceCulture);
            }
        }
        
        internal static string FA_26 {
            get {
                return ResourceManager.GetString("FA-26", resourceCulture);
            }
        }
        
        internal static string FA_27 {
            get {
                return ResourceManager.GetString("FA-27", resourceCulture);
            }
        }
        
        internal static string FA_28 {
            get {
                return ResourceManager.GetString("FA-28", resourceCulture);
            }
        }
        
        internal static string FA_29 {
            get {
                return ResourceManager.GetString("FA-29", resourceCulture);
            }
        }
        
        internal static string FA_30 {
            get {
                return ResourceManager.GetString("FA-30", resourceCulture);
            }
        }
        
        internal static string FA_31 {
            get {
                return ResourceManager.GetString("FA-31", resourceCulture);
            }
        }
        
        internal static string FA_32 {
            get {
                return ResourceManager.GetString("FA-32", resourceCulture);
            }
        }
        
        internal static string FA_33 {
            get {
                return ResourceManager.GetString("FA-33", resourceCulture);
            }
        }
        
        internal static string FA_34 {
            get {
                return ResourceManager.GetString("FA-34", resourceCulture);
            }
        }
        
        internal static string FA_35 {
            get {
                return ResourceManager.GetString("FA-35", resourceCulture);
            }
        }
        
        internal static string FA_36 {
            get {
                return ResourceManager.GetString("FA-36", resourceCulture);
            }
        }
        
        internal static string FA_37 {
            get {
                return ResourceManager.GetString("FA-37", resourceCulture);
            }
        }
        
        internal static string FA_38 {
            get {
                return ResourceManager.GetString("FA-38", resourceCulture);
            }
        }
        
        internal static string FA_39 {
            get {
                return ResourceManager.GetString("FA-39", resourceCulture);
            }
        }
        
        internal static string FA_40 {
            get {
                return ResourceManager.GetString("FA-40", resourceCulture);
            }
        }
        
        internal static string FA_41 {
            get {
                return ResourceManager.GetString("FA-41", resourceCulture);
            }
        }
        
        internal static string FA_42 {
            get {
                return ResourceManager.GetString("FA-42", resourceCulture);
            }
        }
        
        internal static string FA_43 {
            get {
                return ResourceManager.GetString("FA-43", resourceCulture);
            }
        }
        
        internal static string FA_44 {
            get {
                return ResourceManager.GetString("FA-44", resourceCulture);
            }
        }
        
        internal static string FA_45 {
            get {
                return ResourceManager.GetString("FA-45", resourceCulture);
            }
        }
        
        internal static string FA_46 {
            get {
                return ResourceManager.GetString("FA-46", resourceCulture);
            }
        }
        
        internal static string FA_47 {
            get {
                return ResourceManager.GetString("FA-47", resourceCulture);
            }
        }
        
        internal static string FA_48 {
            get {
                return ResourceManager.GetString("FA-48", resourceCulture);
            }
        }
        
        internal static string FA_49 {
            get {
                return ResourceManager.GetString("FA-49", resourceCulture);
            }
        }
        
        internal static string FA_50 {
            get {
                return ResourceManager.GetString("FA-50", resourceCulture);
            }
        }
        
        internal static string FA_51 {
            get {
                return ResourceManager.GetString("FA-51", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_22_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.22_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_22_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.22_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_22_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.22_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_25_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.25_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_25_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.25_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_25_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.25_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_BOL_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.BOL_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_BOL_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.BOL_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_BOL_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.BOL_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_BSH_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.BSH_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_BSH_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.BSH_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_BSH_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.BSH_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_CBC_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.CBC_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_CBC_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.CBC_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_CBC_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.CBC_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_CE_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.CE_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_CE_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.CE_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_CE_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.CE_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_DEV_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.DEV_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_DEV_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.DEV_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_DEV_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.DEV_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_EEP_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.EEP_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_EEP_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.EEP_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_EEP_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.EEP_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_EF_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.EF_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_EF_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.EF_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_EF_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.EF_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_ENCD_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.ENCD_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_ENCD_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.ENCD_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_ENCD_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.ENCD_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_FBH_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.FBH_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_FBH_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.FBH_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_FBH_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.FBH_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_FBL_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.FBL_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_FBL_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.FBL_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_FBL_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.FBL_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_ITE_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.ITE_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_ITE_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.ITE_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_ITE_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.ITE_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_LL_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.LL_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_LL_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.LL_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_LL_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.LL_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC1_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC1_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC1_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC1_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC1_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC1_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC2_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC2_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC2_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC2_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC2_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC2_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC3_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC3_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC3_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC3_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OC3_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OC3_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OH1_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OH1_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OH1_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OH1_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OH1_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OH1_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OH2_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OH2_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OH2_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OH2_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OH2_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OH2_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OL1_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OL1_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OL1_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OL1_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OL1_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OL1_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OL2_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OL2_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OL2_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OL2_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OL2_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OL2_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OS_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OS_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OS_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OS_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OS_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OS_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU1_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU1_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU1_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU1_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU1_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU1_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU2_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU2_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU2_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU2_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU2_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU2_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU3_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU3_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU3_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU3_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_OU3_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.OU3_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_P2P_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.P2P_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_P2P_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.P2P_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_P2P_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.P2P_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_POS_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.POS_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_POS_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.POS_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_POS_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.POS_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_PTO_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.PTO_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_PTO_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.PTO_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_PTO_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.PTO_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_RES_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.RES_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_RES_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.RES_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_RES_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.RES_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_RTO_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.RTO_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_RTO_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.RTO_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_RTO_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.RTO_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SHT_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SHT_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SHT_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SHT_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SHT_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SHT_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SPI_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SPI_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SPI_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SPI_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SPI_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SPI_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SPO_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SPO_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SPO_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SPO_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SPO_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SPO_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SR_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SR_FaultCause", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
