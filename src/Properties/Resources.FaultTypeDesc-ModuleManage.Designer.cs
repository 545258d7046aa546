namespace MotionGO.Properties {
    
    
    internal partial class Resources {
        
        internal static string FaultTypeDesc_E_SR_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SR_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_SR_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.SR_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_STG_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.STG_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_STG_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.STG_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_STG_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.STG_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_TE_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.TE_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_TE_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.TE_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_TE_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.TE_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_US1_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.US1_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_US1_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.US1_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_US1_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.US1_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_US2_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.US2_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_US2_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.US2_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_US2_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.US2_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_UV_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.UV_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_UV_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.UV_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeDesc_E_UV_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeDesc_E.UV_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_faultRead_Click_Megs0_Til {
            get {
                return ResourceManager.GetString("FaultTypeView_faultRead_Click_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_faultRead_Click_Megs0_Tip {
            get {
                return ResourceManager.GetString("FaultTypeView_faultRead_Click_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRead_Con {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRead_Con", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FailureFrequency {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FailureFrequency", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultBusVoltage {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultBusVoltage", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultCause {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultCause", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultCode {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultCode", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultCurrent {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultCurrent", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultInterminalStatus {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultInterminalStatus", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultInverterStatus {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultInverterStatus", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultOutterminalStatus {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultOutterminalStatus", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultPoweronTime {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultPoweronTime", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultRunTime {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultRunTime", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_FaultType {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_FaultType", resourceCulture);
            }
        }
        
        internal static string FaultTypeView_Grid_faultRecordDg_Col_Header_TreatmentMeasure {
            get {
                return ResourceManager.GetString("FaultTypeView_Grid_faultRecordDg_Col_Header_TreatmentMeasure", resourceCulture);
            }
        }
        
        internal static string Fb_00 {
            get {
                return ResourceManager.GetString("Fb-00", resourceCulture);
            }
        }
        
        internal static string Fb_01 {
            get {
                return ResourceManager.GetString("Fb-01", resourceCulture);
            }
        }
        
        internal static string Fb_02 {
            get {
                return ResourceManager.GetString("Fb-02", resourceCulture);
            }
        }
        
        internal static string Fb_03 {
            get {
                return ResourceManager.GetString("Fb-03", resourceCulture);
            }
        }
        
        internal static string Fb_04 {
            get {
                return ResourceManager.GetString("Fb-04", resourceCulture);
            }
        }
        
        internal static string Fb_05 {
            get {
                return ResourceManager.GetString("Fb-05", resourceCulture);
            }
        }
        
        internal static string Fb_06 {
            get {
                return ResourceManager.GetString("Fb-06", resourceCulture);
            }
        }
        
        internal static string Fb_07 {
            get {
                return ResourceManager.GetString("Fb-07", resourceCulture);
            }
        }
        
        internal static string Fb_08 {
            get {
                return ResourceManager.GetString("Fb-08", resourceCulture);
            }
        }
        
        internal static string Fb_09 {
            get {
                return ResourceManager.GetString("Fb-09", resourceCulture);
            }
        }
        
        internal static string Fb_10 {
            get {
                return ResourceManager.GetString("Fb-10", resourceCulture);
            }
        }
        
        internal static string Fb_11 {
            get {
                return ResourceManager.GetString("Fb-11", resourceCulture);
            }
        }
        
        internal static string Fb_13 {
            get {
                return ResourceManager.GetString("Fb-13", resourceCulture);
            }
        }
        
        internal static string Fb_14 {
            get {
                return ResourceManager.GetString("Fb-14", resourceCulture);
            }
        }
        
        internal static string Fb_20 {
            get {
                return ResourceManager.GetString("Fb-20", resourceCulture);
            }
        }
        
        internal static string FC_00 {
            get {
                return ResourceManager.GetString("FC-00", resourceCulture);
            }
        }
        
        internal static string FC_01 {
            get {
                return ResourceManager.GetString("FC-01", resourceCulture);
            }
        }
        
        internal static string FC_02 {
            get {
                return ResourceManager.GetString("FC-02", resourceCulture);
            }
        }
        
        internal static string FC_03 {
            get {
                return ResourceManager.GetString("FC-03", resourceCulture);
            }
        }
        
        internal static string FC_04 {
            get {
                return ResourceManager.GetString("FC-04", resourceCulture);
            }
        }
        
        internal static string FC_05 {
            get {
                return ResourceManager.GetString("FC-05", resourceCulture);
            }
        }
        
        internal static string FC_06 {
            get {
                return ResourceManager.GetString("FC-06", resourceCulture);
            }
        }
        
        internal static string FC_07 {
            get {
                return ResourceManager.GetString("FC-07", resourceCulture);
            }
        }
        
        internal static string Fd_00 {
            get {
                return ResourceManager.GetString("Fd-00", resourceCulture);
            }
        }
        
        internal static string Fd_01 {
            get {
                return ResourceManager.GetString("Fd-01", resourceCulture);
            }
        }
        
        internal static string Fd_02 {
            get {
                return ResourceManager.GetString("Fd-02", resourceCulture);
            }
        }
        
        internal static string Fd_03 {
            get {
                return ResourceManager.GetString("Fd-03", resourceCulture);
            }
        }
        
        internal static string Fd_04 {
            get {
                return ResourceManager.GetString("Fd-04", resourceCulture);
            }
        }
        
        internal static string Fd_05 {
            get {
                return ResourceManager.GetString("Fd-05", resourceCulture);
            }
        }
        
        internal static string Fd_06 {
            get {
                return ResourceManager.GetString("Fd-06", resourceCulture);
            }
        }
        
        internal static string Fd_07 {
            get {
                return ResourceManager.GetString("Fd-07", resourceCulture);
            }
        }
        
        internal static string Fd_08 {
            get {
                return ResourceManager.GetString("Fd-08", resourceCulture);
            }
        }
        
        internal static string Fd_09 {
            get {
                return ResourceManager.GetString("Fd-09", resourceCulture);
            }
        }
        
        internal static string Fd_10 {
            get {
                return ResourceManager.GetString("Fd-10", resourceCulture);
            }
        }
        
        internal static string Fd_11 {
            get {
                return ResourceManager.GetString("Fd-11", resourceCulture);
            }
        }
        
        internal static string Fd_12 {
            get {
                return ResourceManager.GetString("Fd-12", resourceCulture);
            }
        }
        
        internal static string Fd_13 {
            get {
                return ResourceManager.GetString("Fd-13", resourceCulture);
            }
        }
        
        internal static string Fd_14 {
            get {
                return ResourceManager.GetString("Fd-14", resourceCulture);
            }
        }
        
        internal static string Fd_15 {
            get {
                return ResourceManager.GetString("Fd-15", resourceCulture);
            }
        }
        
        internal static string Fd_16 {
            get {
                return ResourceManager.GetString("Fd-16", resourceCulture);
            }
        }
        
        internal static string Fd_17 {
            get {
                return ResourceManager.GetString("Fd-17", resourceCulture);
            }
        }
        
        internal static string Fd_18 {
            get {
                return ResourceManager.GetString("Fd-18", resourceCulture);
            }
        }
        
        internal static string Fd_19 {
            get {
                return ResourceManager.GetString("Fd-19", resourceCulture);
            }
        }
        
        internal static string FE_00 {
            get {
                return ResourceManager.GetString("FE-00", resourceCulture);
            }
        }
        
        internal static string FE_01 {
            get {
                return ResourceManager.GetString("FE-01", resourceCulture);
            }
        }
        
        internal static string FE_02 {
            get {
                return ResourceManager.GetString("FE-02", resourceCulture);
            }
        }
        
        internal static string FE_03 {
            get {
                return ResourceManager.GetString("FE-03", resourceCulture);
            }
        }
        
        internal static string FE_04 {
            get {
                return ResourceManager.GetString("FE-04", resourceCulture);
            }
        }
        
        internal static string FE_05 {
            get {
                return ResourceManager.GetString("FE-05", resourceCulture);
            }
        }
        
        internal static string FE_06 {
            get {
                return ResourceManager.GetString("FE-06", resourceCulture);
            }
        }
        
        internal static string FE_07 {
            get {
                return ResourceManager.GetString("FE-07", resourceCulture);
            }
        }
        
        internal static string FE_08 {
            get {
                return ResourceManager.GetString("FE-08", resourceCulture);
            }
        }
        
        internal static string FE_09 {
            get {
                return ResourceManager.GetString("FE-09", resourceCulture);
            }
        }
        
        internal static string FE_10 {
            get {
                return ResourceManager.GetString("FE-10", resourceCulture);
            }
        }
        
        internal static string FE_11 {
            get {
                return ResourceManager.GetString("FE-11", resourceCulture);
            }
        }
        
        internal static string FE_12 {
            get {
                return ResourceManager.GetString("FE-12", resourceCulture);
            }
        }
        
        internal static string FE_13 {
            get {
                return ResourceManager.GetString("FE-13", resourceCulture);
            }
        }
        
        internal static string FE_14 {
            get {
                return ResourceManager.GetString("FE-14", resourceCulture);
            }
        }
        
        internal static string FE_15 {
            get {
                return ResourceManager.GetString("FE-15", resourceCulture);
            }
        }
        
        internal static string FE_16 {
            get {
                return ResourceManager.GetString("FE-16", resourceCulture);
            }
        }
        
        internal static string FE_17 {
            get {
                return ResourceManager.GetString("FE-17", resourceCulture);
            }
        }
        
        internal static string FE_18 {
            get {
                return ResourceManager.GetString("FE-18", resourceCulture);
            }
        }
        
        internal static string FE_19 {
            get {
                return ResourceManager.GetString("FE-19", resourceCulture);
            }
        }
        
        internal static string FE_20 {
            get {
                return ResourceManager.GetString("FE-20", resourceCulture);
            }
        }
        
        internal static string FE_21 {
            get {
                return ResourceManager.GetString("FE-21", resourceCulture);
            }
        }
        
        internal static string FE_22 {
            get {
                return ResourceManager.GetString("FE-22", resourceCulture);
            }
        }
        
        internal static string FE_23 {
            get {
                return ResourceManager.GetString("FE-23", resourceCulture);
            }
        }
        
        internal static string FE_24 {
            get {
                return ResourceManager.GetString("FE-24", resourceCulture);
            }
        }
        
        internal static string FE_25 {
            get {
                return ResourceManager.GetString("FE-25", resourceCulture);
            }
        }
        
        internal static string FE_26 {
            get {
                return ResourceManager.GetString("FE-26", resourceCulture);
            }
        }
        
        internal static string FE_27 {
            get {
                return ResourceManager.GetString("FE-27", resourceCulture);
            }
        }
        
        internal static string FE_28 {
            get {
                return ResourceManager.GetString("FE-28", resourceCulture);
            }
        }
        
        internal static string FE_29 {
            get {
                return ResourceManager.GetString("FE-29", resourceCulture);
            }
        }
        
        internal static string FE_30 {
            get {
                return ResourceManager.GetString("FE-30", resourceCulture);
            }
        }
        
        internal static string FE_31 {
            get {
                return ResourceManager.GetString("FE-31", resourceCulture);
            }
        }
        
        internal static string FE_32 {
            get {
                return ResourceManager.GetString("FE-32", resourceCulture);
            }
        }
        
        internal static string FE_33 {
            get {
                return ResourceManager.GetString("FE-33", resourceCulture);
            }
        }
        
        internal static string FE_34 {
            get {
                return ResourceManager.GetString("FE-34", resourceCulture);
            }
        }
        
        internal static string FE_35 {
            get {
                return ResourceManager.GetString("FE-35", resourceCulture);
            }
        }
        
        internal static string FE_36 {
            get {
                return ResourceManager.GetString("FE-36", resourceCulture);
            }
        }
        
        internal static string FE_37 {
            get {
                return ResourceManager.GetString("FE-37", resourceCulture);
            }
        }
        
        internal static string FE_38 {
            get {
                return ResourceManager.GetString("FE-38", resourceCulture);
            }
        }
        
        internal static string FE_39 {
            get {
                return ResourceManager.GetString("FE-39", resourceCulture);
            }
        }
        
        internal static string FE_40 {
            get {
                return ResourceManager.GetString("FE-40", resourceCulture);
            }
        }
        
        internal static string FE_41 {
            get {
                return ResourceManager.GetString("FE-41", resourceCulture);
            }
        }
        
        internal static string FE_42 {
            get {
                return ResourceManager.GetString("FE-42", resourceCulture);
            }
        }
        
        internal static string FE_43 {
            get {
                return ResourceManager.GetString("FE-43", resourceCulture);
            }
        }
        
        internal static string FE_44 {
            get {
                return ResourceManager.GetString("FE-44", resourceCulture);
            }
        }
        
        internal static string FE_45 {
            get {
                return ResourceManager.GetString("FE-45", resourceCulture);
            }
        }
        
        internal static string FE_46 {
            get {
                return ResourceManager.GetString("FE-46", resourceCulture);
            }
        }
        
        internal static string FE_47 {
            get {
                return ResourceManager.GetString("FE-47", resourceCulture);
            }
        }
        
        internal static string FE_48 {
            get {
                return ResourceManager.GetString("FE-48", resourceCulture);
            }
        }
        
        internal static string FE_49 {
            get {
                return ResourceManager.GetString("FE-49", resourceCulture);
            }
        }
        
        internal static string FE_50 {
            get {
                return ResourceManager.GetString("FE-50", resourceCulture);
            }
        }
        
        internal static string FE_51 {
            get {
                return ResourceManager.GetString("FE-51", resourceCulture);
            }
        }
        
        internal static string FE_52 {
            get {
                return ResourceManager.GetString("FE-52", resourceCulture);
            }
        }
        
        internal static string FE_53 {
            get {
                return ResourceManager.GetString("FE-53", resourceCulture);
            }
        }
        
        internal static string FE_54 {
            get {
                return ResourceManager.GetString("FE-54", resourceCulture);
            }
        }
        
        internal static string FE_55 {
            get {
                return ResourceManager.GetString("FE-55", resourceCulture);
            }
        }
        
        internal static string FE_56 {
            get {
                return ResourceManager.GetString("FE-56", resourceCulture);
            }
        }
        
        internal static string FE_57 {
            get {
                return ResourceManager.GetString("FE-57", resourceCulture);
            }
        }
        
        internal static string FE_58 {
            get {
                return ResourceManager.GetString("FE-58", resourceCulture);
            }
        }
        
        internal static string FE_59 {
            get {
                return ResourceManager.GetString("FE-59", resourceCulture);
            }
        }
        
        internal static string FE_60 {
            get {
                return ResourceManager.GetString("FE-60", resourceCulture);
            }
        }
        
        internal static string FE_61 {
            get {
                return ResourceManager.GetString("FE-61", resourceCulture);
            }
        }
        
        internal static string FE_62 {
            get {
                return ResourceManager.GetString("FE-62", resourceCulture);
            }
        }
        
        internal static string FE_63 {
            get {
                return ResourceManager.GetString("FE-63", resourceCulture);
            }
        }
        
        internal static string FE_64 {
            get {
                return ResourceManager.GetString("FE-64", resourceCulture);
            }
        }
        
        internal static string FE_65 {
            get {
                return ResourceManager.GetString("FE-65", resourceCulture);
            }
        }
        
        internal static string FE_66 {
            get {
                return ResourceManager.GetString("FE-66", resourceCulture);
            }
        }
        
        internal static string FE_67 {
            get {
                return ResourceManager.GetString("FE-67", resourceCulture);
            }
        }
        
        internal static string FE_68 {
            get {
                return ResourceManager.GetString("FE-68", resourceCulture);
            }
        }
        
        internal static string FE_69 {
            get {
                return ResourceManager.GetString("FE-69", resourceCulture);
            }
        }
        
        internal static string FE_70 {
            get {
                return ResourceManager.GetString("FE-70", resourceCulture);
            }
        }
        
        internal static string FE_71 {
            get {
                return ResourceManager.GetString("FE-71", resourceCulture);
            }
        }
        
        internal static string FE_72 {
            get {
                return ResourceManager.GetString("FE-72", resourceCulture);
            }
        }
        
        internal static string FE_73 {
            get {
                return ResourceManager.GetString("FE-73", resourceCulture);
            }
        }
        
        internal static string FE_74 {
            get {
                return ResourceManager.GetString("FE-74", resourceCulture);
            }
        }
        
        internal static string FE_75 {
            get {
                return ResourceManager.GetString("FE-75", resourceCulture);
            }
        }
        
        internal static string FE_76 {
            get {
                return ResourceManager.GetString("FE-76", resourceCulture);
            }
        }
        
        internal static string FF_00 {
            get {
                return ResourceManager.GetString("FF-00", resourceCulture);
            }
        }
        
        internal static string FF_01 {
            get {
                return ResourceManager.GetString("FF-01", resourceCulture);
            }
        }
        
        internal static string FF_02 {
            get {
                return ResourceManager.GetString("FF-02", resourceCulture);
            }
        }
        
        internal static string FF_03 {
            get {
                return ResourceManager.GetString("FF-03", resourceCulture);
            }
        }
        
        internal static string FF_04 {
            get {
                return ResourceManager.GetString("FF-04", resourceCulture);
            }
        }
        
        internal static string FF_05 {
            get {
                return ResourceManager.GetString("FF-05", resourceCulture);
            }
        }
        
        internal static string FF_06 {
            get {
                return ResourceManager.GetString("FF-06", resourceCulture);
            }
        }
        
        internal static string FF_07 {
            get {
                return ResourceManager.GetString("FF-07", resourceCulture);
            }
        }
        
        internal static string FF_08 {
            get {
                return ResourceManager.GetString("FF-08", resourceCulture);
            }
        }
        
        internal static string FF_09 {
            get {
                return ResourceManager.GetString("FF-09", resourceCulture);
            }
        }
        
        internal static string FF_10 {
            get {
                return ResourceManager.GetString("FF-10", resourceCulture);
            }
        }
        
        internal static string FF_11 {
            get {
                return ResourceManager.GetString("FF-11", resourceCulture);
            }
        }
        
        internal static string FF_12 {
            get {
                return ResourceManager.GetString("FF-12", resourceCulture);
            }
        }
        
        internal static string FF_13 {
            get {
                return ResourceManager.GetString("FF-13", resourceCulture);
            }
        }
        
        internal static string FF_14 {
            get {
                return ResourceManager.GetString("FF-14", resourceCulture);
            }
        }
        
        internal static string FF_15 {
            get {
                return ResourceManager.GetString("FF-15", resourceCulture);
            }
        }
        
        internal static string FF_16 {
            get {
                return ResourceManager.GetString("FF-16", resourceCulture);
            }
        }
        
        internal static string FF_17 {
            get {
                return ResourceManager.GetString("FF-17", resourceCulture);
            }
        }
        
        internal static string FF_18 {
            get {
                return ResourceManager.GetString("FF-18", resourceCulture);
            }
        }
        
        internal static string FF_19 {
            get {
                return ResourceManager.GetString("FF-19", resourceCulture);
            }
        }
        
        internal static string FF_20 {
            get {
                return ResourceManager.GetString("FF-20", resourceCulture);
            }
        }
        
        internal static string FF_21 {
            get {
                return ResourceManager.GetString("FF-21", resourceCulture);
            }
        }
        
        internal static string FF_22 {
            get {
                return ResourceManager.GetString("FF-22", resourceCulture);
            }
        }
        
        internal static string FF_23 {
            get {
                return ResourceManager.GetString("FF-23", resourceCulture);
            }
        }
        
        internal static string FF_24 {
            get {
                return ResourceManager.GetString("FF-24", resourceCulture);
            }
        }
        
        internal static string FF_25 {
            get {
                return ResourceManager.GetString("FF-25", resourceCulture);
            }
        }
        
        internal static string FF_26 {
            get {
                return ResourceManager.GetString("FF-26", resourceCulture);
            }
        }
        
        internal static string FF_27 {
            get {
                return ResourceManager.GetString("FF-27", resourceCulture);
            }
        }
        
        internal static string FF_28 {
            get {
                return ResourceManager.GetString("FF-28", resourceCulture);
            }
        }
        
        internal static string FF_29 {
            get {
                return ResourceManager.GetString("FF-29", resourceCulture);
            }
        }
        
        internal static string FF_30 {
            get {
                return ResourceManager.GetString("FF-30", resourceCulture);
            }
        }
        
        internal static string FF_31 {
            get {
                return ResourceManager.GetString("FF-31", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_0 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_0", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_01 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_01", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_1 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_1", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_1_2 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_1_2", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_12_1 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_12_1", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_13_1 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_13_1", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_1 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_1", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_2 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_2", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_4 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_4", resourceCulture);
            }
        }
        
        internal static string FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_8 {
            get {
                return ResourceManager.GetString("FluentStatusBarMulConvert_ConvertFrequencyConverterState_25_8", resourceCulture);
            }
        }
        
        internal static string Generic_CustomFluentTextBoxStyle_WriteBtnCon {
            get {
                return ResourceManager.GetString("Generic_CustomFluentTextBoxStyle_WriteBtnCon", resourceCulture);
            }
        }
        
        internal static string LanguageChangeInitCmd_lgCmbSelectionChanged_Tip1 {
            get {
                return ResourceManager.GetString("LanguageChangeInitCmd_lgCmbSelectionChanged_Tip1", resourceCulture);
            }
        }
        
        internal static string LanguageChangeInitCmd_lgCmbSelectionChanged_TipCon1 {
            get {
                return ResourceManager.GetString("LanguageChangeInitCmd_lgCmbSelectionChanged_TipCon1", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstage_Header {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstage_Header", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_ExistProjectLbBCon {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_ExistProjectLbBCon", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_FluBtn1Header {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_FluBtn1Header", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_ItemOpenHeader {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_ItemOpenHeader", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_NFileBtnHeader {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_NFileBtnHeader", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_OpenBtnBCon {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_OpenBtnBCon", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_OpenBtnToolTipText {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_OpenBtnToolTipText", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_OpenBtnToolTipTitle {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_OpenBtnToolTipTitle", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_SaveasBtnHeader {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_SaveasBtnHeader", resourceCulture);
            }
        }
        
        internal static string MainContent_FRMenuBackstageTab_SaveBtnHeader {
            get {
                return ResourceManager.GetString("MainContent_FRMenuBackstageTab_SaveBtnHeader", resourceCulture);
            }
        }
        
        internal static string MainContent_SaveProject_Tip1 {
            get {
                return ResourceManager.GetString("MainContent_SaveProject_Tip1", resourceCulture);
            }
        }
        
        internal static string MainContent_SaveProject_TipCon1 {
            get {
                return ResourceManager.GetString("MainContent_SaveProject_TipCon1", resourceCulture);
            }
        }
        
        internal static string MainWindow_Title {
            get {
                return ResourceManager.GetString("MainWindow_Title", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header1 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header10 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header10", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header11 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header11", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header12 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header12", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header13 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header13", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header14 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header14", resourceCulture);
            }
        }
    }
}
