namespace velmeNia.gfMarsQb003 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="gfMarsQb003.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IService1/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IService1/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpGetProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMnpGetProcessControlRecordResponse")]
        string gfMnpGetProcessControlRecord(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpGetProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMnpGetProcessControlRecordResponse")]
        System.Threading.Tasks.Task<string> gfMnpGetProcessControlRecordAsync(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpUpdateProcessControlValue", ReplyAction="http://tempuri.org/IService1/gfMnpUpdateProcessControlValueResponse")]
        string gfMnpUpdateProcessControlValue(string companyID, string rowKey, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpUpdateProcessControlValue", ReplyAction="http://tempuri.org/IService1/gfMnpUpdateProcessControlValueResponse")]
        System.Threading.Tasks.Task<string> gfMnpUpdateProcessControlValueAsync(string companyID, string rowKey, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpUpdateProcessControlDesc", ReplyAction="http://tempuri.org/IService1/gfMnpUpdateProcessControlDescResponse")]
        string gfMnpUpdateProcessControlDesc(string companyID, string rowKey, string descr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpUpdateProcessControlDesc", ReplyAction="http://tempuri.org/IService1/gfMnpUpdateProcessControlDescResponse")]
        System.Threading.Tasks.Task<string> gfMnpUpdateProcessControlDescAsync(string companyID, string rowKey, string descr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfVerifyUserIdAndPswd", ReplyAction="http://tempuri.org/IService1/gfVerifyUserIdAndPswdResponse")]
        bool gfVerifyUserIdAndPswd(string accesskey, string userId, string passWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfVerifyUserIdAndPswd", ReplyAction="http://tempuri.org/IService1/gfVerifyUserIdAndPswdResponse")]
        System.Threading.Tasks.Task<bool> gfVerifyUserIdAndPswdAsync(string accesskey, string userId, string passWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpAddEventLogsRecord", ReplyAction="http://tempuri.org/IService1/gfMnpAddEventLogsRecordResponse")]
        string gfMnpAddEventLogsRecord(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpAddEventLogsRecord", ReplyAction="http://tempuri.org/IService1/gfMnpAddEventLogsRecordResponse")]
        System.Threading.Tasks.Task<string> gfMnpAddEventLogsRecordAsync(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpBuildEventLogRecord", ReplyAction="http://tempuri.org/IService1/gfMnpBuildEventLogRecordResponse")]
        void gfMnpBuildEventLogRecord(string accessKey, string application, string method, string logType, string action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpBuildEventLogRecord", ReplyAction="http://tempuri.org/IService1/gfMnpBuildEventLogRecordResponse")]
        System.Threading.Tasks.Task gfMnpBuildEventLogRecordAsync(string accessKey, string application, string method, string logType, string action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecords", ReplyAction="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecordsResponse")]
        string gfMnpQboCompileMonthlyRecords(string accessKey, string companyName, string ownerType, int period, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecords", ReplyAction="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecordsResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboCompileMonthlyRecordsAsync(string accessKey, string companyName, string ownerType, int period, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecords2Sites", ReplyAction="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecords2SitesResponse")]
        string gfMnpQboCompileMonthlyRecords2Sites(string accessKey, string companyName, string ownerType, int period, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecords2Sites", ReplyAction="http://tempuri.org/IService1/gfMnpQboCompileMonthlyRecords2SitesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboCompileMonthlyRecords2SitesAsync(string accessKey, string companyName, string ownerType, int period, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboClearAcctTypesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboClearAcctTypesBalancesResponse")]
        string gfMnpQboClearAcctTypesBalances(string accessKey, int startingClearPoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboClearAcctTypesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboClearAcctTypesBalancesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboClearAcctTypesBalancesAsync(string accessKey, int startingClearPoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboInitializeAcctTypes2Sites", ReplyAction="http://tempuri.org/IService1/gfMnpQboInitializeAcctTypes2SitesResponse")]
        string gfMnpQboInitializeAcctTypes2Sites(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboInitializeAcctTypes2Sites", ReplyAction="http://tempuri.org/IService1/gfMnpQboInitializeAcctTypes2SitesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboInitializeAcctTypes2SitesAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboClearAcctTypes2SitesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboClearAcctTypes2SitesBalancesResponse")]
        string gfMnpQboClearAcctTypes2SitesBalances(string accessKey, int startingClearPoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboClearAcctTypes2SitesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboClearAcctTypes2SitesBalancesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboClearAcctTypes2SitesBalancesAsync(string accessKey, int startingClearPoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesOpeningBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesOpeningBalancesResponse")]
        string gfMnpQboUpdateAcctTypesOpeningBalances(string accessKey, string acctType, double amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesOpeningBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesOpeningBalancesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboUpdateAcctTypesOpeningBalancesAsync(string accessKey, string acctType, double amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesBalancesResponse")]
        string gfMnpQboUpdateAcctTypesBalances(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypesBalancesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboUpdateAcctTypesBalancesAsync(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypes2SitesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypes2SitesBalancesResponse")]
        string gfMnpQboUpdateAcctTypes2SitesBalances(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource, int site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypes2SitesBalances", ReplyAction="http://tempuri.org/IService1/gfMnpQboUpdateAcctTypes2SitesBalancesResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboUpdateAcctTypes2SitesBalancesAsync(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource, int site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpGetMonitorSwitch", ReplyAction="http://tempuri.org/IService1/gfMnpGetMonitorSwitchResponse")]
        string gfMnpGetMonitorSwitch(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpGetMonitorSwitch", ReplyAction="http://tempuri.org/IService1/gfMnpGetMonitorSwitchResponse")]
        System.Threading.Tasks.Task<string> gfMnpGetMonitorSwitchAsync(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboGetAccountSubType", ReplyAction="http://tempuri.org/IService1/gfMnpQboGetAccountSubTypeResponse")]
        string gfMnpQboGetAccountSubType(string accessKey, string acctNbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpQboGetAccountSubType", ReplyAction="http://tempuri.org/IService1/gfMnpQboGetAccountSubTypeResponse")]
        System.Threading.Tasks.Task<string> gfMnpQboGetAccountSubTypeAsync(string accessKey, string acctNbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpRestartWebrole", ReplyAction="http://tempuri.org/IService1/gfMnpRestartWebroleResponse")]
        string gfMnpRestartWebrole();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpRestartWebrole", ReplyAction="http://tempuri.org/IService1/gfMnpRestartWebroleResponse")]
        System.Threading.Tasks.Task<string> gfMnpRestartWebroleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpAddProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMnpAddProcessControlRecordResponse")]
        string gfMnpAddProcessControlRecord(string accessKey, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpAddProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMnpAddProcessControlRecordResponse")]
        System.Threading.Tasks.Task<string> gfMnpAddProcessControlRecordAsync(string accessKey, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemMasterV02", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemMasterV02Response")]
        string gfMrpAddItemMasterV02(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode, double unitCost, double unitPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemMasterV02", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemMasterV02Response")]
        System.Threading.Tasks.Task<string> gfMrpAddItemMasterV02Async(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode, double unitCost, double unitPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemAssembly", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemAssemblyResponse")]
        string gfMrpAddItemAssembly(string accessKey, string rowKey, string itemNmbr, string itemName, string componentNbr, string componentName, double designQty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemAssembly", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemAssemblyResponse")]
        System.Threading.Tasks.Task<string> gfMrpAddItemAssemblyAsync(string accessKey, string rowKey, string itemNmbr, string itemName, string componentNbr, string componentName, double designQty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddExplosionWorkSummaryRecord", ReplyAction="http://tempuri.org/IService1/gfMrpAddExplosionWorkSummaryRecordResponse")]
        string gfMrpAddExplosionWorkSummaryRecord(string partitionkey, string rowkey, string userid, string gf_grand_parent_number, string gf_grand_parent_name, string itemnmbr, string itemname, string cmptitnm, string cmptname, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, int fshgdflg, int gf_unexploded_itm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddExplosionWorkSummaryRecord", ReplyAction="http://tempuri.org/IService1/gfMrpAddExplosionWorkSummaryRecordResponse")]
        System.Threading.Tasks.Task<string> gfMrpAddExplosionWorkSummaryRecordAsync(string partitionkey, string rowkey, string userid, string gf_grand_parent_number, string gf_grand_parent_name, string itemnmbr, string itemname, string cmptitnm, string cmptname, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, int fshgdflg, int gf_unexploded_itm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddExplosionWorkDetailRecord", ReplyAction="http://tempuri.org/IService1/gfMrpAddExplosionWorkDetailRecordResponse")]
        string gfMrpAddExplosionWorkDetailRecord(string partitionkey, string rowkey, System.DateTime reqshipdate, string sopnumbe, int soptype, string custnmbr, string custname, string ponumber, int lnitmseq, string docid, string itemnmbr, string itemname, string cmptitnm, string cmptname, int gf_production_lead_time, int gf_ship_lead_time, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, System.DateTime date1, System.DateTime time1, string vendnmbr, string vendname, double rcvqty, System.DateTime shipdate, string shipmode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddExplosionWorkDetailRecord", ReplyAction="http://tempuri.org/IService1/gfMrpAddExplosionWorkDetailRecordResponse")]
        System.Threading.Tasks.Task<string> gfMrpAddExplosionWorkDetailRecordAsync(string partitionkey, string rowkey, System.DateTime reqshipdate, string sopnumbe, int soptype, string custnmbr, string custname, string ponumber, int lnitmseq, string docid, string itemnmbr, string itemname, string cmptitnm, string cmptname, int gf_production_lead_time, int gf_ship_lead_time, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, System.DateTime date1, System.DateTime time1, string vendnmbr, string vendname, double rcvqty, System.DateTime shipdate, string shipmode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddSalesDemandTrxRecord", ReplyAction="http://tempuri.org/IService1/gfMrpAddSalesDemandTrxRecordResponse")]
        string gfMrpAddSalesDemandTrxRecord(string accessKey, string rowKey, System.DateTime iReqShipDate, string iSOPNUMBE, int iSOPTYPE, string iCUSTNMBR, string iCUSTNAME, string iPONUMBER, int iLNITMSEQ, string iDOCID, string iITEMNMBR, string iITEMNAME, int iGF_Production_Lead_Time, int iGF_Ship_Lead_Time, double iQUANTITY, System.DateTime iDATE1, System.DateTime iTIME1, string iVENDNMBR, string iVENDNAME, double iRCVQTY, System.DateTime iSHIPDATE, string iSHIPMODE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddSalesDemandTrxRecord", ReplyAction="http://tempuri.org/IService1/gfMrpAddSalesDemandTrxRecordResponse")]
        System.Threading.Tasks.Task<string> gfMrpAddSalesDemandTrxRecordAsync(string accessKey, string rowKey, System.DateTime iReqShipDate, string iSOPNUMBE, int iSOPTYPE, string iCUSTNMBR, string iCUSTNAME, string iPONUMBER, int iLNITMSEQ, string iDOCID, string iITEMNMBR, string iITEMNAME, int iGF_Production_Lead_Time, int iGF_Ship_Lead_Time, double iQUANTITY, System.DateTime iDATE1, System.DateTime iTIME1, string iVENDNMBR, string iVENDNAME, double iRCVQTY, System.DateTime iSHIPDATE, string iSHIPMODE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetSalesDemandTrx", ReplyAction="http://tempuri.org/IService1/gfMrpGetSalesDemandTrxResponse")]
        string gfMrpGetSalesDemandTrx(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetSalesDemandTrx", ReplyAction="http://tempuri.org/IService1/gfMrpGetSalesDemandTrxResponse")]
        System.Threading.Tasks.Task<string> gfMrpGetSalesDemandTrxAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemUnitCostV02", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemUnitCostV02Response")]
        double gfMrpGetItemUnitCostV02(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemUnitCostV02", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemUnitCostV02Response")]
        System.Threading.Tasks.Task<double> gfMrpGetItemUnitCostV02Async(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemPurchaseDescV02", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemPurchaseDescV02Response")]
        string gfMrpGetItemPurchaseDescV02(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemPurchaseDescV02", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemPurchaseDescV02Response")]
        System.Threading.Tasks.Task<string> gfMrpGetItemPurchaseDescV02Async(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemAssembly", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemAssemblyResponse")]
        string gfMrpGetItemAssembly(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemAssembly", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemAssemblyResponse")]
        System.Threading.Tasks.Task<string> gfMrpGetItemAssemblyAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetAssembliesSeries", ReplyAction="http://tempuri.org/IService1/gfMrpGetAssembliesSeriesResponse")]
        string gfMrpGetAssembliesSeries(string accessKey, string parentNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetAssembliesSeries", ReplyAction="http://tempuri.org/IService1/gfMrpGetAssembliesSeriesResponse")]
        System.Threading.Tasks.Task<string> gfMrpGetAssembliesSeriesAsync(string accessKey, string parentNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpDeleteItemAssembly", ReplyAction="http://tempuri.org/IService1/gfMrpDeleteItemAssemblyResponse")]
        string gfMrpDeleteItemAssembly(string accessKey, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpDeleteItemAssembly", ReplyAction="http://tempuri.org/IService1/gfMrpDeleteItemAssemblyResponse")]
        System.Threading.Tasks.Task<string> gfMrpDeleteItemAssemblyAsync(string accessKey, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemMaster", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemMasterResponse")]
        string gfMrpAddItemMaster(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemMaster", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemMasterResponse")]
        System.Threading.Tasks.Task<string> gfMrpAddItemMasterAsync(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemAnalysis", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemAnalysisResponse")]
        string gfMrpAddItemAnalysis(string accessKey, string rowKey, string itemname, string uofm, string description, double reorderlvl, double qtyonhand, double qtyonorder, double avgreqs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpAddItemAnalysis", ReplyAction="http://tempuri.org/IService1/gfMrpAddItemAnalysisResponse")]
        System.Threading.Tasks.Task<string> gfMrpAddItemAnalysisAsync(string accessKey, string rowKey, string itemname, string uofm, string description, double reorderlvl, double qtyonhand, double qtyonorder, double avgreqs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemRecord", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemRecordResponse")]
        string gfMrpGetItemRecord(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemRecord", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemRecordResponse")]
        System.Threading.Tasks.Task<string> gfMrpGetItemRecordAsync(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemRecordV02", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemRecordV02Response")]
        string gfMrpGetItemRecordV02(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpGetItemRecordV02", ReplyAction="http://tempuri.org/IService1/gfMrpGetItemRecordV02Response")]
        System.Threading.Tasks.Task<string> gfMrpGetItemRecordV02Async(string accessKey, string itemNmbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpGetProcessRecordsUsingTypeCode", ReplyAction="http://tempuri.org/IService1/gfMnpGetProcessRecordsUsingTypeCodeResponse")]
        string gfMnpGetProcessRecordsUsingTypeCode(string accessKey, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpGetProcessRecordsUsingTypeCode", ReplyAction="http://tempuri.org/IService1/gfMnpGetProcessRecordsUsingTypeCodeResponse")]
        System.Threading.Tasks.Task<string> gfMnpGetProcessRecordsUsingTypeCodeAsync(string accessKey, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpTwilioMonitorAlert", ReplyAction="http://tempuri.org/IService1/gfMrpTwilioMonitorAlertResponse")]
        string gfMrpTwilioMonitorAlert(string numberToDial, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpTwilioMonitorAlert", ReplyAction="http://tempuri.org/IService1/gfMrpTwilioMonitorAlertResponse")]
        System.Threading.Tasks.Task<string> gfMrpTwilioMonitorAlertAsync(string numberToDial, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpQboAddBackSalesDemandToQoh", ReplyAction="http://tempuri.org/IService1/gfMrpQboAddBackSalesDemandToQohResponse")]
        string gfMrpQboAddBackSalesDemandToQoh(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpQboAddBackSalesDemandToQoh", ReplyAction="http://tempuri.org/IService1/gfMrpQboAddBackSalesDemandToQohResponse")]
        System.Threading.Tasks.Task<string> gfMrpQboAddBackSalesDemandToQohAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUploadReportForEmailTransmission", ReplyAction="http://tempuri.org/IService1/gfUploadReportForEmailTransmissionResponse")]
        string gfUploadReportForEmailTransmission(string pathName, string accessKey, string creator, string companyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUploadReportForEmailTransmission", ReplyAction="http://tempuri.org/IService1/gfUploadReportForEmailTransmissionResponse")]
        System.Threading.Tasks.Task<string> gfUploadReportForEmailTransmissionAsync(string pathName, string accessKey, string creator, string companyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpDeleteWorkTables", ReplyAction="http://tempuri.org/IService1/gfMrpDeleteWorkTablesResponse")]
        string gfMrpDeleteWorkTables(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpDeleteWorkTables", ReplyAction="http://tempuri.org/IService1/gfMrpDeleteWorkTablesResponse")]
        System.Threading.Tasks.Task<string> gfMrpDeleteWorkTablesAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpMakeReqsScheduleQbXml", ReplyAction="http://tempuri.org/IService1/gfMrpMakeReqsScheduleQbXmlResponse")]
        string gfMrpMakeReqsScheduleQbXml(string accessKey, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMrpMakeReqsScheduleQbXml", ReplyAction="http://tempuri.org/IService1/gfMrpMakeReqsScheduleQbXmlResponse")]
        System.Threading.Tasks.Task<string> gfMrpMakeReqsScheduleQbXmlAsync(string accessKey, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetRegistrationAccessRights", ReplyAction="http://tempuri.org/IService1/gfGetRegistrationAccessRightsResponse")]
        string gfGetRegistrationAccessRights(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetRegistrationAccessRights", ReplyAction="http://tempuri.org/IService1/gfGetRegistrationAccessRightsResponse")]
        System.Threading.Tasks.Task<string> gfGetRegistrationAccessRightsAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCheckSubscription", ReplyAction="http://tempuri.org/IService1/gfCheckSubscriptionResponse")]
        string gfCheckSubscription(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCheckSubscription", ReplyAction="http://tempuri.org/IService1/gfCheckSubscriptionResponse")]
        System.Threading.Tasks.Task<string> gfCheckSubscriptionAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetRegistrationUserId", ReplyAction="http://tempuri.org/IService1/gfGetRegistrationUserIdResponse")]
        string gfGetRegistrationUserId(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetRegistrationUserId", ReplyAction="http://tempuri.org/IService1/gfGetRegistrationUserIdResponse")]
        System.Threading.Tasks.Task<string> gfGetRegistrationUserIdAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateRegistrationAccessRights", ReplyAction="http://tempuri.org/IService1/gfUpdateRegistrationAccessRightsResponse")]
        string gfUpdateRegistrationAccessRights(string rowKey, string accessRights, string subscriptionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateRegistrationAccessRights", ReplyAction="http://tempuri.org/IService1/gfUpdateRegistrationAccessRightsResponse")]
        System.Threading.Tasks.Task<string> gfUpdateRegistrationAccessRightsAsync(string rowKey, string accessRights, string subscriptionId);
    }
}
