#pragma warning disable 1591

namespace MotionGO.Properties {
    
    
    internal partial class Resources {

        internal static string ModuleManage_ChildModule_Header15 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header15", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header25 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header25", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header26 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header26", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header28 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header28", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header29 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header29", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header3 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header3", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header30 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header30", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header31 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header31", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header32 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header32", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header33 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header33", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header34 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header34", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header35 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header35", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header36 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header36", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header37 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header37", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header38 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header38", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header39 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header39", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header4 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header4", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header40 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header40", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header41 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header41", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header42 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header42", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header43 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header43", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header44 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header44", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header45 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header45", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header46 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header46", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header47 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header47", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header48 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header48", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header49 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header49", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header5 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header5", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header50 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header50", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header6 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header6", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header7 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header7", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header8 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header8", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Header9 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Header9", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name1 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name10 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name10", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name11 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name11", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name12 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name12", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name13 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name13", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name14 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name14", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name15 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name15", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name17 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name17", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name18 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name18", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name19 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name19", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name20 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name20", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name25 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name25", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name26 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name26", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name28 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name28", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name29 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name29", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name3 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name3", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name30 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name30", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name31 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name31", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name32 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name32", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name33 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name33", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name34 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name34", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name35 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name35", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name36 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name36", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name37 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name37", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name38 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name38", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name39 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name39", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name4 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name4", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name40 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name40", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name41 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name41", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name42 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name42", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name43 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name43", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name44 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name44", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name47 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name47", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name48 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name48", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name49 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name49", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name5 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name5", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name50 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name50", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name6 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name6", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name7 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name7", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name8 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name8", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_Name9 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_Name9", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip1 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip10 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip10", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip11 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip11", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip12 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip12", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip13 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip13", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip14 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip14", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip15 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip15", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip25 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip25", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip26 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip26", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip28 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip28", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip29 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip29", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip3 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip3", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip30 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip30", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip31 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip31", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip32 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip32", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip33 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip33", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip34 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip34", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip35 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip35", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip36 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip36", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip37 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip37", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip38 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip38", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip39 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip39", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip4 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip4", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip40 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip40", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip41 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip41", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip42 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip42", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip43 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip43", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip44 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip44", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip45 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip45", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip46 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip46", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip47 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip47", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip48 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip48", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip49 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip49", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip5 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip5", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip50 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip50", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip6 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip6", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip7 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip7", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip8 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip8", resourceCulture);
            }
        }
        
        internal static string ModuleManage_ChildModule_ToolTip9 {
            get {
                return ResourceManager.GetString("ModuleManage_ChildModule_ToolTip9", resourceCulture);
            }
        }
        
        internal static string ModuleManage_LoadModule_Ex1 {
            get {
                return ResourceManager.GetString("ModuleManage_LoadModule_Ex1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header1 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header2 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header2", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header3 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header3", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header4 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header4", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header5 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header5", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header6 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header6", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Header7 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Header7", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name1 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name2 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name2", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name3 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name3", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name4 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name4", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name5 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name5", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name6 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name6", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_Name7 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_Name7", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip1 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip1", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip2 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip2", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip3 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip3", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip4 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip4", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip5 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip5", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip6 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip6", resourceCulture);
            }
        }
        
        internal static string ModuleManage_MainModule_ToolTip7 {
            get {
                return ResourceManager.GetString("ModuleManage_MainModule_ToolTip7", resourceCulture);
            }
        }
        
        internal static string MonitorDataView_BindingTempDataSource_Ex0_Til {
            get {
                return ResourceManager.GetString("MonitorDataView_BindingTempDataSource_Ex0_Til", resourceCulture);
            }
        }
        
        internal static string MonitorDataView_Grid_TabItem0_Header {
            get {
                return ResourceManager.GetString("MonitorDataView_Grid_TabItem0_Header", resourceCulture);
            }
        }
        
        internal static string MonitorDataView_Grid_TabItem1_Header {
            get {
                return ResourceManager.GetString("MonitorDataView_Grid_TabItem1_Header", resourceCulture);
            }
        }
        
        internal static string MonitorDataView_TabItem1_Grid_AddButtonTb {
            get {
                return ResourceManager.GetString("MonitorDataView_TabItem1_Grid_AddButtonTb", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_ComConfigVm_Button0_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_ComConfigVm_Button0_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_ComConfigVm_Button1_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_ComConfigVm_Button1_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_blowUpbtn_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_blowUpbtn_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_blowUpbtn_Tip {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_blowUpbtn_Tip", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_ClearMessageBtn_Tip {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_ClearMessageBtn_Tip", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_disPlayNote_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_disPlayNote_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_disPlayNote_Tip {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_disPlayNote_Tip", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col0_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col0_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col1_Tip {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col1_Tip", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col10_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col10_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col11_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col11_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col12_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col12_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col13_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col13_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col14_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col14_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col2_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col2_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col3_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col3_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col4_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col4_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col5_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col5_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col6_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col6_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col7_DtBtCon {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col7_DtBtCon", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col7_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col7_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col8_DtBtCon {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col8_DtBtCon", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col8_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col8_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_Col9_He {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_Col9_He", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_GridView_ColHeTip {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_GridView_ColHeTip", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_Label0_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_Label0_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_Label1_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_Label1_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_DrawerBottom_Label2_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_DrawerBottom_Label2_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_falultStrategy_Con {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_falultStrategy_Con", resourceCulture);
            }
        }
        
        internal static string OscilloscopeView_Grid_falultStrategy_Tip {
            get {
                return ResourceManager.GetString("OscilloscopeView_Grid_falultStrategy_Tip", resourceCulture);
            }
        }
    }
}
