namespace MotionGO.Properties {
    internal partial class Resources {
        
        internal static string C1_71 {
            get {
                return ResourceManager.GetString("C1-71", resourceCulture);
            }
        }
        
        internal static string C1_72 {
            get {
                return ResourceManager.GetString("C1-72", resourceCulture);
            }
        }
        
        internal static string C1_73 {
            get {
                return ResourceManager.GetString("C1-73", resourceCulture);
            }
        }
        
        internal static string C1_74 {
            get {
                return ResourceManager.GetString("C1-74", resourceCulture);
            }
        }
        
        internal static string C1_75 {
            get {
                return ResourceManager.GetString("C1-75", resourceCulture);
            }
        }
        
        internal static string C1_76 {
            get {
                return ResourceManager.GetString("C1-76", resourceCulture);
            }
        }
        
        internal static string C1_77 {
            get {
                return ResourceManager.GetString("C1-77", resourceCulture);
            }
        }
        
        internal static string C1_78 {
            get {
                return ResourceManager.GetString("C1-78", resourceCulture);
            }
        }
        
        internal static string C1_79 {
            get {
                return ResourceManager.GetString("C1-79", resourceCulture);
            }
        }
        
        internal static string C1_80 {
            get {
                return ResourceManager.GetString("C1-80", resourceCulture);
            }
        }
        
        internal static string C1_81 {
            get {
                return ResourceManager.GetString("C1-81", resourceCulture);
            }
        }
        
        internal static string ComConntTcpViewModel_BeforeConnection_Megs0_Til {
            get {
                return ResourceManager.GetString("ComConntTcpViewModel_BeforeConnection_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string ComConntTcpViewModel_BtConnectClick_Ex0 {
            get {
                return ResourceManager.GetString("ComConntTcpViewModel_BtConnectClick_Ex0", resourceCulture);
            }
        }
        
        internal static string ComConntTcpViewModel_BtConnectClick_Megs0_Til {
            get {
                return ResourceManager.GetString("ComConntTcpViewModel_BtConnectClick_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string ComConntTcpViewModel_BtConnectClick_Megs0_Tip {
            get {
                return ResourceManager.GetString("ComConntTcpViewModel_BtConnectClick_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueTwoZeroErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueTwoZeroErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroEightErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroEightErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroFourErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroFourErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroOneErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroOneErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroSixErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroSixErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroThreeErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroThreeErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ContinueZeroTwoErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ContinueZeroTwoErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_OutRangeParameterErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_OutRangeParameterErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ReadOnlyParameterErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ReadOnlyParameterErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ReservedParameterErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ReservedParameterErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ZeroFourErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ZeroFourErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ZeroOneErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ZeroOneErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ZeroThreeErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ZeroThreeErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunErrorDesc_ZeroTwoErrorCode {
            get {
                return ResourceManager.GetString("CommunErrorDesc_ZeroTwoErrorCode", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Btn_ConnectCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Btn_ConnectCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Btn_DisConnectCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Btn_DisConnectCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Label_BauteCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Label_BauteCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Label_ComCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Label_ComCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Label_EndAdCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Label_EndAdCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Label_ProtocolCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Label_ProtocolCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionView_Label_StartAdCon {
            get {
                return ResourceManager.GetString("CommunicationConnectionView_Label_StartAdCon", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionViewModel_BeforeConnection_Megs0_Til {
            get {
                return ResourceManager.GetString("CommunicationConnectionViewModel_BeforeConnection_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionViewModel_BeforeConnection_Megs0_Tip {
            get {
                return ResourceManager.GetString("CommunicationConnectionViewModel_BeforeConnection_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionViewModel_BtConnectClick_Ex0 {
            get {
                return ResourceManager.GetString("CommunicationConnectionViewModel_BtConnectClick_Ex0", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionViewModel_BtConnectClick_Megs0_Til {
            get {
                return ResourceManager.GetString("CommunicationConnectionViewModel_BtConnectClick_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionViewModel_BtConnectClick_Megs0_Tip {
            get {
                return ResourceManager.GetString("CommunicationConnectionViewModel_BtConnectClick_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string CommunicationConnectionViewModel_Connecting_OfflineStatus {
            get {
                return ResourceManager.GetString("CommunicationConnectionViewModel_Connecting_OfflineStatus", resourceCulture);
            }
        }
        
        internal static string ComTcpConnectionView_Label_BauteCon {
            get {
                return ResourceManager.GetString("ComTcpConnectionView_Label_BauteCon", resourceCulture);
            }
        }
        
        internal static string ComTcpConnectionView_Label_ComCon {
            get {
                return ResourceManager.GetString("ComTcpConnectionView_Label_ComCon", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_btConnect_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_btConnect_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_btDisConnect_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_btDisConnect_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_cbBaudRateLabel_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_cbBaudRateLabel_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_cbModusProtocolSetLabel_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_cbModusProtocolSetLabel_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_SerNameLabel_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_SerNameLabel_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_tbAxisIDLabel_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_tbAxisIDLabel_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionView_Grid_tbStartAxisIDLabel_Con {
            get {
                return ResourceManager.GetString("ComToolBarConnectionView_Grid_tbStartAxisIDLabel_Con", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionViewModel_BeforeConnection_Megs0_Til {
            get {
                return ResourceManager.GetString("ComToolBarConnectionViewModel_BeforeConnection_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionViewModel_BeforeConnection_Megs0_Tip {
            get {
                return ResourceManager.GetString("ComToolBarConnectionViewModel_BeforeConnection_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionViewModel_BtConnectClick_Ex0 {
            get {
                return ResourceManager.GetString("ComToolBarConnectionViewModel_BtConnectClick_Ex0", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionViewModel_BtConnectClick_Megs0_Til {
            get {
                return ResourceManager.GetString("ComToolBarConnectionViewModel_BtConnectClick_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionViewModel_BtConnectClick_Megs0_Tip {
            get {
                return ResourceManager.GetString("ComToolBarConnectionViewModel_BtConnectClick_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnectionViewModel_Connecting_OfflineStatus {
            get {
                return ResourceManager.GetString("ComToolBarConnectionViewModel_Connecting_OfflineStatus", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnTcpViewModel__BeforeConnection_Megs0_Til {
            get {
                return ResourceManager.GetString("ComToolBarConnTcpViewModel__BeforeConnection_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnTcpViewModel__BtConnectClick_Ex0 {
            get {
                return ResourceManager.GetString("ComToolBarConnTcpViewModel__BtConnectClick_Ex0", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnTcpViewModel__BtConnectClick_Megs0_Til {
            get {
                return ResourceManager.GetString("ComToolBarConnTcpViewModel__BtConnectClick_Megs0_Til", resourceCulture);
            }
        }
        
        internal static string ComToolBarConnTcpViewModel__BtConnectClick_Megs0_Tip {
            get {
                return ResourceManager.GetString("ComToolBarConnTcpViewModel__BtConnectClick_Megs0_Tip", resourceCulture);
            }
        }
        
        internal static string ControlCommand_Execute_MesTil {
            get {
                return ResourceManager.GetString("ControlCommand_Execute_MesTil", resourceCulture);
            }
        }
        
        internal static string ControlCommand_Execute_MesTip {
            get {
                return ResourceManager.GetString("ControlCommand_Execute_MesTip", resourceCulture);
            }
        }
        
        internal static string ControlCommand_Execute_Warn0Tip {
            get {
                return ResourceManager.GetString("ControlCommand_Execute_Warn0Tip", resourceCulture);
            }
        }
        
        internal static string DeiveSelectWindow_ConfirmBtn_Con {
            get {
                return ResourceManager.GetString("DeiveSelectWindow_ConfirmBtn_Con", resourceCulture);
            }
        }
        
        internal static string DeiveSelectWindow_Title {
            get {
                return ResourceManager.GetString("DeiveSelectWindow_Title", resourceCulture);
            }
        }
        
        internal static string DriveSelection_Gp_Header {
            get {
                return ResourceManager.GetString("DriveSelection_Gp_Header", resourceCulture);
            }
        }
        
        internal static string DriveSelection_Gp_Header2 {
            get {
                return ResourceManager.GetString("DriveSelection_Gp_Header2", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Desc1 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Desc1", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Desc2 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Desc2", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Desc3 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Desc3", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Desc4 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Desc4", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Name1 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Name1", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Name2 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Name2", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Name3 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Name3", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_CommunType_Name4 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_CommunType_Name4", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_DeviceCategory_Desc1 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_DeviceCategory_Desc1", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_DeviceCategory_Desc2 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_DeviceCategory_Desc2", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_DeviceCategory_Name1 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_DeviceCategory_Name1", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_DeviceCategory_Name2 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_DeviceCategory_Name2", resourceCulture);
            }
        }
        
        internal static string DriveSelectionVM_LoadDriveTypeFromDb_Ex1 {
            get {
                return ResourceManager.GetString("DriveSelectionVM_LoadDriveTypeFromDb_Ex1", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_0_Method {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_0_Method", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_0_TuningEffect {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_0_TuningEffect", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_0_UseConditions {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_0_UseConditions", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_1_Method {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_1_Method", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_1_TuningEffect {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_1_TuningEffect", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_1_UseConditions {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_1_UseConditions", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_2_Method {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_2_Method", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_2_TuningEffect {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_2_TuningEffect", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_2_UseConditions {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_InitDataSource_MotorSelfLearnVms_2_UseConditions", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_Method {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_Method", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_Operat {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_Operat", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_TuneStatus {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_TuneStatus", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_TuningEffect {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_TuningEffect", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_UseConditions {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_motorSelfLearnLv_ColHd_UseConditions", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_startTune_Click_Mesg0_Til {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_startTune_Click_Mesg0_Til", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_startTune_Click_Mesg0_Tip {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_startTune_Click_Mesg0_Tip", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_startTune_StartCon {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_startTune_StartCon", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_startTune_StopCon {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_startTune_StopCon", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text0 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text0", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text1 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text1", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text2 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text2", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text3 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text3", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text4 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text4", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text5 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text5", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text6 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text6", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_Tune_TuneStatus_Text7 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_Tune_TuneStatus_Text7", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_TuningSelectionCmb_CbI_0 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_TuningSelectionCmb_CbI_0", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_TuningSelectionCmb_CbI_1 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_TuningSelectionCmb_CbI_1", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_TuningSelectionCmb_CbI_2 {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_TuningSelectionCmb_CbI_2", resourceCulture);
            }
        }
        
        internal static string DynamicParameterTuneViewModel_TuningSelectionCmb_lab_Con {
            get {
                return ResourceManager.GetString("DynamicParameterTuneViewModel_TuningSelectionCmb_lab_Con", resourceCulture);
            }
        }
        
        internal static string en {
            get {
                return ResourceManager.GetString("en", resourceCulture);
            }
        }
        
        internal static string en_US {
            get {
                return ResourceManager.GetString("en-US", resourceCulture);
            }
        }
        
        internal static string es_ES {
            get {
                return ResourceManager.GetString("es-ES", resourceCulture);
            }
        }
        
        internal static string F0_00 {
            get {
                return ResourceManager.GetString("F0-00", resourceCulture);
            }
        }
        
        internal static string F0_01 {
            get {
                return ResourceManager.GetString("F0-01", resourceCulture);
            }
        }
        
        internal static string F0_02 {
            get {
                return ResourceManager.GetString("F0-02", resourceCulture);
            }
        }
        
        internal static string F0_03 {
            get {
                return ResourceManager.GetString("F0-03", resourceCulture);
            }
        }
        
        internal static string F0_04 {
            get {
                return ResourceManager.GetString("F0-04", resourceCulture);
            }
        }
        
        internal static string F0_05 {
            get {
                return ResourceManager.GetString("F0-05", resourceCulture);
            }
        }
        
        internal static string F0_06 {
            get {
                return ResourceManager.GetString("F0-06", resourceCulture);
            }
        }
        
        internal static string F0_07 {
            get {
                return ResourceManager.GetString("F0-07", resourceCulture);
            }
        }
        
        internal static string F0_08 {
            get {
                return ResourceManager.GetString("F0-08", resourceCulture);
            }
        }
        
        internal static string F0_09 {
            get {
                return ResourceManager.GetString("F0-09", resourceCulture);
            }
        }
        
        internal static string F0_10 {
            get {
                return ResourceManager.GetString("F0-10", resourceCulture);
            }
        }
        
        internal static string F0_11 {
            get {
                return ResourceManager.GetString("F0-11", resourceCulture);
            }
        }
        
        internal static string F0_12 {
            get {
                return ResourceManager.GetString("F0-12", resourceCulture);
            }
        }
        
        internal static string F0_13 {
            get {
                return ResourceManager.GetString("F0-13", resourceCulture);
            }
        }
        
        internal static string F0_14 {
            get {
                return ResourceManager.GetString("F0-14", resourceCulture);
            }
        }
        
        internal static string F0_15 {
            get {
                return ResourceManager.GetString("F0-15", resourceCulture);
            }
        }
        
        internal static string F0_16 {
            get {
                return ResourceManager.GetString("F0-16", resourceCulture);
            }
        }
        
        internal static string F0_17 {
            get {
                return ResourceManager.GetString("F0-17", resourceCulture);
            }
        }
        
        internal static string F0_18 {
            get {
                return ResourceManager.GetString("F0-18", resourceCulture);
            }
        }
        
        internal static string F0_19 {
            get {
                return ResourceManager.GetString("F0-19", resourceCulture);
            }
        }
        
        internal static string F0_20 {
            get {
                return ResourceManager.GetString("F0-20", resourceCulture);
            }
        }
        
        internal static string F0_21 {
            get {
                return ResourceManager.GetString("F0-21", resourceCulture);
            }
        }
        
        internal static string F0_22 {
            get {
                return ResourceManager.GetString("F0-22", resourceCulture);
            }
        }
        
        internal static string F0_23 {
            get {
                return ResourceManager.GetString("F0-23", resourceCulture);
            }
        }
        
        internal static string F0_24 {
            get {
                return ResourceManager.GetString("F0-24", resourceCulture);
            }
        }
        
        internal static string F0_25 {
            get {
                return ResourceManager.GetString("F0-25", resourceCulture);
            }
        }
        
        internal static string F0_26 {
            get {
                return ResourceManager.GetString("F0-26", resourceCulture);
            }
        }
        
        internal static string F0_27 {
            get {
                return ResourceManager.GetString("F0-27", resourceCulture);
            }
        }
        
        internal static string F0_28 {
            get {
                return ResourceManager.GetString("F0-28", resourceCulture);
            }
        }
        
        internal static string F1_00 {
            get {
                return ResourceManager.GetString("F1-00", resourceCulture);
            }
        }
        
        internal static string F1_01 {
            get {
                return ResourceManager.GetString("F1-01", resourceCulture);
            }
        }
        
        internal static string F1_02 {
            get {
                return ResourceManager.GetString("F1-02", resourceCulture);
            }
        }
        
        internal static string F1_03 {
            get {
                return ResourceManager.GetString("F1-03", resourceCulture);
            }
        }
        
        internal static string F1_04 {
            get {
                return ResourceManager.GetString("F1-04", resourceCulture);
            }
        }
        
        internal static string F1_05 {
            get {
                return ResourceManager.GetString("F1-05", resourceCulture);
            }
        }
        
        internal static string F1_06 {
            get {
                return ResourceManager.GetString("F1-06", resourceCulture);
            }
        }
        
        internal static string F1_07 {
            get {
                return ResourceManager.GetString("F1-07", resourceCulture);
            }
        }
        
        internal static string F1_08 {
            get {
                return ResourceManager.GetString("F1-08", resourceCulture);
            }
        }
        
        internal static string F1_09 {
            get {
                return ResourceManager.GetString("F1-09", resourceCulture);
            }
        }
        
        internal static string F1_10 {
            get {
                return ResourceManager.GetString("F1-10", resourceCulture);
            }
        }
        
        internal static string F1_11 {
            get {
                return ResourceManager.GetString("F1-11", resourceCulture);
            }
        }
        
        internal static string F1_12 {
            get {
                return ResourceManager.GetString("F1-12", resourceCulture);
            }
        }
        
        internal static string F1_13 {
            get {
                return ResourceManager.GetString("F1-13", resourceCulture);
            }
        }
        
        internal static string F1_14 {
            get {
                return ResourceManager.GetString("F1-14", resourceCulture);
            }
        }
        
        internal static string F1_15 {
            get {
                return ResourceManager.GetString("F1-15", resourceCulture);
            }
        }
        
        internal static string F1_16 {
            get {
                return ResourceManager.GetString("F1-16", resourceCulture);
            }
        }
        
        internal static string F1_17 {
            get {
                return ResourceManager.GetString("F1-17", resourceCulture);
            }
        }
        
        internal static string F1_18 {
            get {
                return ResourceManager.GetString("F1-18", resourceCulture);
            }
        }
        
        internal static string F1_19 {
            get {
                return ResourceManager.GetString("F1-19", resourceCulture);
            }
        }
        
        internal static string F1_20 {
            get {
                return ResourceManager.GetString("F1-20", resourceCulture);
            }
        }
        
        internal static string F1_21 {
            get {
                return ResourceManager.GetString("F1-21", resourceCulture);
            }
        }
        
        internal static string F1_22 {
            get {
                return ResourceManager.GetString("F1-22", resourceCulture);
            }
        }
        
        internal static string F2_00 {
            get {
                return ResourceManager.GetString("F2-00", resourceCulture);
            }
        }
        
        internal static string F2_01 {
            get {
                return ResourceManager.GetString("F2-01", resourceCulture);
            }
        }
        
        internal static string F2_02 {
            get {
                return ResourceManager.GetString("F2-02", resourceCulture);
            }
        }
        
        internal static string F2_03 {
            get {
                return ResourceManager.GetString("F2-03", resourceCulture);
            }
        }
        
        internal static string F2_04 {
            get {
                return ResourceManager.GetString("F2-04", resourceCulture);
            }
        }
        
        internal static string F2_05 {
            get {
                return ResourceManager.GetString("F2-05", resourceCulture);
            }
        }
        
        internal static string F2_06 {
            get {
                return ResourceManager.GetString("F2-06", resourceCulture);
            }
        }
        
        internal static string F2_07 {
            get {
                return ResourceManager.GetString("F2-07", resourceCulture);
            }
        }
        
        internal static string F2_08 {
            get {
                return ResourceManager.GetString("F2-08", resourceCulture);
            }
        }
        
        internal static string F2_09 {
            get {
                return ResourceManager.GetString("F2-09", resourceCulture);
            }
        }
        
        internal static string F2_10 {
            get {
                return ResourceManager.GetString("F2-10", resourceCulture);
            }
        }
        
        internal static string F2_11 {
            get {
                return ResourceManager.GetString("F2-11", resourceCulture);
            }
        }
        
        internal static string F2_12 {
            get {
                return ResourceManager.GetString("F2-12", resourceCulture);
            }
        }
        
        internal static string F2_13 {
            get {
                return ResourceManager.GetString("F2-13", resourceCulture);
            }
        }
    }
}
