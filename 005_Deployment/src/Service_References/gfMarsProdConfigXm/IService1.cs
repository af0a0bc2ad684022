namespace velmeNia.gfMarsProdConfigXm {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="gfMarsProdConfigXm.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetBOMComponents", ReplyAction="http://tempuri.org/IService1/gfGetBOMComponentsResponse")]
        string gfGetBOMComponents(string intuitAppToken, string appTicket, string realm, string listId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetBOMComponents", ReplyAction="http://tempuri.org/IService1/gfGetBOMComponentsResponse")]
        System.Threading.Tasks.Task<string> gfGetBOMComponentsAsync(string intuitAppToken, string appTicket, string realm, string listId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetItemData", ReplyAction="http://tempuri.org/IService1/gfGetItemDataResponse")]
        string gfGetItemData(string intuitAppToken, string appTicket, string realm, string listID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetItemData", ReplyAction="http://tempuri.org/IService1/gfGetItemDataResponse")]
        System.Threading.Tasks.Task<string> gfGetItemDataAsync(string intuitAppToken, string appTicket, string realm, string listID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfGetItemDesc", ReplyAction = "http://tempuri.org/IService1/gfGetItemDescResponse")]
        string gfGetItemDesc(string intuitAppToken, string appTicket, string realm, string listId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfGetItemDesc", ReplyAction = "http://tempuri.org/IService1/gfGetItemDescResponse")]
        System.Threading.Tasks.Task<string> gfGetItemDescAsync(string intuitAppToken, string appTicket, string realm, string listId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfGetItemAsAttachment", ReplyAction = "http://tempuri.org/IService1/gfGetItemAsAttachmentResponse")]
        string gfGetItemAsAttachment(string intuitAppToken, string appTicket, string realm, string selectedItemID, double parentRollupKey, int parentBOMLevel, long lastLineItemSeq, double parentAssmCount, double parentCompCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetItemAsAttachment", ReplyAction="http://tempuri.org/IService1/gfGetItemAsAttachmentResponse")]
        System.Threading.Tasks.Task<string> gfGetItemAsAttachmentAsync(string intuitAppToken, string appTicket, string realm, string selectedItemID, double parentRollupKey, int parentBOMLevel, long lastLineItemSeq, double parentAssmCount, double parentCompCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateBOMListing", ReplyAction="http://tempuri.org/IService1/gfCreateBOMListingResponse")]
        string gfCreateBOMListing(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateBOMListing", ReplyAction="http://tempuri.org/IService1/gfCreateBOMListingResponse")]
        System.Threading.Tasks.Task<string> gfCreateBOMListingAsync(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddMnpRegistrationRecord", ReplyAction="http://tempuri.org/IService1/gfAddMnpRegistrationRecordResponse")]
        string gfAddMnpRegistrationRecord();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddMnpRegistrationRecord", ReplyAction="http://tempuri.org/IService1/gfAddMnpRegistrationRecordResponse")]
        System.Threading.Tasks.Task<string> gfAddMnpRegistrationRecordAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfProcessMnpRegistration", ReplyAction="http://tempuri.org/IService1/gfProcessMnpRegistrationResponse")]
        string gfProcessMnpRegistration(string mnpData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfProcessMnpRegistration", ReplyAction="http://tempuri.org/IService1/gfProcessMnpRegistrationResponse")]
        System.Threading.Tasks.Task<string> gfProcessMnpRegistrationAsync(string mnpData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfValidateRegistration", ReplyAction="http://tempuri.org/IService1/gfValidateRegistrationResponse")]
        string gfValidateRegistration(string wsCPUId, string wsSerialNbr, string wsSysBiosDt, string productCode, string wsAccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfValidateRegistration", ReplyAction="http://tempuri.org/IService1/gfValidateRegistrationResponse")]
        System.Threading.Tasks.Task<string> gfValidateRegistrationAsync(string wsCPUId, string wsSerialNbr, string wsSysBiosDt, string productCode, string wsAccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfExportBomDataToExcel", ReplyAction="http://tempuri.org/IService1/gfExportBomDataToExcelResponse")]
        string gfExportBomDataToExcel(string mnpAccessKey, string bomData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfExportBomDataToExcel", ReplyAction="http://tempuri.org/IService1/gfExportBomDataToExcelResponse")]
        System.Threading.Tasks.Task<string> gfExportBomDataToExcelAsync(string mnpAccessKey, string bomData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetExcelBomData", ReplyAction="http://tempuri.org/IService1/gfGetExcelBomDataResponse")]
        string gfGetExcelBomData(string mnpAccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetExcelBomData", ReplyAction="http://tempuri.org/IService1/gfGetExcelBomDataResponse")]
        System.Threading.Tasks.Task<string> gfGetExcelBomDataAsync(string mnpAccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateCustomerListing", ReplyAction="http://tempuri.org/IService1/gfCreateCustomerListingResponse")]
        string gfCreateCustomerListing(string intuitAppToken, string appTicket, string realm, string listID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateCustomerListing", ReplyAction="http://tempuri.org/IService1/gfCreateCustomerListingResponse")]
        System.Threading.Tasks.Task<string> gfCreateCustomerListingAsync(string intuitAppToken, string appTicket, string realm, string listID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerRecord", ReplyAction="http://tempuri.org/IService1/gfGetCustomerRecordResponse")]
        string gfGetCustomerRecord(string intuitAppToken, string appTicket, string realm, string listID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerRecord", ReplyAction="http://tempuri.org/IService1/gfGetCustomerRecordResponse")]
        System.Threading.Tasks.Task<string> gfGetCustomerRecordAsync(string intuitAppToken, string appTicket, string realm, string listID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfInitializeCustomerList", ReplyAction="http://tempuri.org/IService1/gfInitializeCustomerListResponse")]
        string gfInitializeCustomerList(string realm, string customerStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfInitializeCustomerList", ReplyAction="http://tempuri.org/IService1/gfInitializeCustomerListResponse")]
        System.Threading.Tasks.Task<string> gfInitializeCustomerListAsync(string realm, string customerStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfInitializeItemList", ReplyAction="http://tempuri.org/IService1/gfInitializeItemListResponse")]
        string gfInitializeItemList(string realm, string itemStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfInitializeItemList", ReplyAction="http://tempuri.org/IService1/gfInitializeItemListResponse")]
        System.Threading.Tasks.Task<string> gfInitializeItemListAsync(string realm, string itemStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddCustomerRecord", ReplyAction="http://tempuri.org/IService1/gfAddCustomerRecordResponse")]
        string gfAddCustomerRecord(string realm, string custData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddCustomerRecord", ReplyAction="http://tempuri.org/IService1/gfAddCustomerRecordResponse")]
        System.Threading.Tasks.Task<string> gfAddCustomerRecordAsync(string realm, string custData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerSeries", ReplyAction="http://tempuri.org/IService1/gfGetCustomerSeriesResponse")]
        string gfGetCustomerSeries(string accessKey, string startPrefix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerSeries", ReplyAction="http://tempuri.org/IService1/gfGetCustomerSeriesResponse")]
        System.Threading.Tasks.Task<string> gfGetCustomerSeriesAsync(string accessKey, string startPrefix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfPostHttpClearingHouseMsg", ReplyAction="http://tempuri.org/IService1/gfPostHttpClearingHouseMsgResponse")]
        string gfPostHttpClearingHouseMsg(string httpMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfPostHttpClearingHouseMsg", ReplyAction="http://tempuri.org/IService1/gfPostHttpClearingHouseMsgResponse")]
        System.Threading.Tasks.Task<string> gfPostHttpClearingHouseMsgAsync(string httpMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetItemSeries", ReplyAction="http://tempuri.org/IService1/gfGetItemSeriesResponse")]
        string gfGetItemSeries(string accessKey, string startPrefix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetItemSeries", ReplyAction="http://tempuri.org/IService1/gfGetItemSeriesResponse")]
        System.Threading.Tasks.Task<string> gfGetItemSeriesAsync(string accessKey, string startPrefix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetHttpRequest", ReplyAction="http://tempuri.org/IService1/gfGetHttpRequestResponse")]
        string gfGetHttpRequest(string productCode, string accessKey, string companyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetHttpRequest", ReplyAction="http://tempuri.org/IService1/gfGetHttpRequestResponse")]
        System.Threading.Tasks.Task<string> gfGetHttpRequestAsync(string productCode, string accessKey, string companyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateRequestToResponse", ReplyAction="http://tempuri.org/IService1/gfUpdateRequestToResponseResponse")]
        string gfUpdateRequestToResponse(string accessKey, string guidTrxKey, string bomData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateRequestToResponse", ReplyAction="http://tempuri.org/IService1/gfUpdateRequestToResponseResponse")]
        System.Threading.Tasks.Task<string> gfUpdateRequestToResponseAsync(string accessKey, string guidTrxKey, string bomData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateSalesOrderQBK", ReplyAction="http://tempuri.org/IService1/gfCreateSalesOrderQBKResponse")]
        string gfCreateSalesOrderQBK(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateSalesOrderQBK", ReplyAction="http://tempuri.org/IService1/gfCreateSalesOrderQBKResponse")]
        System.Threading.Tasks.Task<string> gfCreateSalesOrderQBKAsync(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetUserInfo", ReplyAction="http://tempuri.org/IService1/gfGetUserInfoResponse")]
        string gfGetUserInfo(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetUserInfo", ReplyAction="http://tempuri.org/IService1/gfGetUserInfoResponse")]
        System.Threading.Tasks.Task<string> gfGetUserInfoAsync(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMnpRecord", ReplyAction="http://tempuri.org/IService1/gfGetMnpRecordResponse")]
        string gfGetMnpRecord(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMnpRecord", ReplyAction="http://tempuri.org/IService1/gfGetMnpRecordResponse")]
        System.Threading.Tasks.Task<string> gfGetMnpRecordAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfValidateMnpUserInfo", ReplyAction="http://tempuri.org/IService1/gfValidateMnpUserInfoResponse")]
        string gfValidateMnpUserInfo(string accessKey, string userid, string password, string companyId, string companyPortalId, bool bNewUserAcknowledged);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfValidateMnpUserInfo", ReplyAction="http://tempuri.org/IService1/gfValidateMnpUserInfoResponse")]
        System.Threading.Tasks.Task<string> gfValidateMnpUserInfoAsync(string accessKey, string userid, string password, string companyId, string companyPortalId, bool bNewUserAcknowledged);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfValidateMnpCompanyInfo", ReplyAction="http://tempuri.org/IService1/gfValidateMnpCompanyInfoResponse")]
        string gfValidateMnpCompanyInfo(string accessKey, string companyid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfValidateMnpCompanyInfo", ReplyAction="http://tempuri.org/IService1/gfValidateMnpCompanyInfoResponse")]
        System.Threading.Tasks.Task<string> gfValidateMnpCompanyInfoAsync(string accessKey, string companyid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateMnpUserInfo", ReplyAction="http://tempuri.org/IService1/gfUpdateMnpUserInfoResponse")]
        string gfUpdateMnpUserInfo(string accessKey, string userId, string password, string companyId, string companyPortalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateMnpUserInfo", ReplyAction="http://tempuri.org/IService1/gfUpdateMnpUserInfoResponse")]
        System.Threading.Tasks.Task<string> gfUpdateMnpUserInfoAsync(string accessKey, string userId, string password, string companyId, string companyPortalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddProductCfgBomWip", ReplyAction="http://tempuri.org/IService1/gfAddProductCfgBomWipResponse")]
        string gfAddProductCfgBomWip(string companyId, string itemNo, string vector, string userId, string bomDesc, string internalNotes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddProductCfgBomWip", ReplyAction="http://tempuri.org/IService1/gfAddProductCfgBomWipResponse")]
        System.Threading.Tasks.Task<string> gfAddProductCfgBomWipAsync(string companyId, string itemNo, string vector, string userId, string bomDesc, string internalNotes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetProductCfgBomWip", ReplyAction="http://tempuri.org/IService1/gfGetProductCfgBomWipResponse")]
        string gfGetProductCfgBomWip(string companyId, string itemNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetProductCfgBomWip", ReplyAction="http://tempuri.org/IService1/gfGetProductCfgBomWipResponse")]
        System.Threading.Tasks.Task<string> gfGetProductCfgBomWipAsync(string companyId, string itemNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfDeleteProductCfgBomWip", ReplyAction="http://tempuri.org/IService1/gfDeleteProductCfgBomWipResponse")]
        string gfDeleteProductCfgBomWip(string companyId, string itemNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfDeleteProductCfgBomWip", ReplyAction="http://tempuri.org/IService1/gfDeleteProductCfgBomWipResponse")]
        System.Threading.Tasks.Task<string> gfDeleteProductCfgBomWipAsync(string companyId, string itemNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetProductCfgList", ReplyAction="http://tempuri.org/IService1/gfGetProductCfgListResponse")]
        string gfGetProductCfgList(string companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetProductCfgList", ReplyAction="http://tempuri.org/IService1/gfGetProductCfgListResponse")]
        System.Threading.Tasks.Task<string> gfGetProductCfgListAsync(string companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCompanyName", ReplyAction="http://tempuri.org/IService1/gfGetCompanyNameResponse")]
        string gfGetCompanyName(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCompanyName", ReplyAction="http://tempuri.org/IService1/gfGetCompanyNameResponse")]
        System.Threading.Tasks.Task<string> gfGetCompanyNameAsync(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetConfigBomListId", ReplyAction="http://tempuri.org/IService1/gfGetConfigBomListIdResponse")]
        string gfGetConfigBomListId(string intuitAppToken, string appTicket, string realm, string configBomName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetConfigBomListId", ReplyAction="http://tempuri.org/IService1/gfGetConfigBomListIdResponse")]
        System.Threading.Tasks.Task<string> gfGetConfigBomListIdAsync(string intuitAppToken, string appTicket, string realm, string configBomName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerRecordCountQBK", ReplyAction="http://tempuri.org/IService1/gfGetCustomerRecordCountQBKResponse")]
        string gfGetCustomerRecordCountQBK(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerRecordCountQBK", ReplyAction="http://tempuri.org/IService1/gfGetCustomerRecordCountQBKResponse")]
        System.Threading.Tasks.Task<string> gfGetCustomerRecordCountQBKAsync(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerRecordCountAZU", ReplyAction="http://tempuri.org/IService1/gfGetCustomerRecordCountAZUResponse")]
        string gfGetCustomerRecordCountAZU(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCustomerRecordCountAZU", ReplyAction="http://tempuri.org/IService1/gfGetCustomerRecordCountAZUResponse")]
        System.Threading.Tasks.Task<string> gfGetCustomerRecordCountAZUAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateSalesEstimateQBK", ReplyAction="http://tempuri.org/IService1/gfCreateSalesEstimateQBKResponse")]
        string gfCreateSalesEstimateQBK(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCreateSalesEstimateQBK", ReplyAction="http://tempuri.org/IService1/gfCreateSalesEstimateQBKResponse")]
        System.Threading.Tasks.Task<string> gfCreateSalesEstimateQBKAsync(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCheckCustomerTableSyncStatus", ReplyAction="http://tempuri.org/IService1/gfCheckCustomerTableSyncStatusResponse")]
        string gfCheckCustomerTableSyncStatus(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCheckCustomerTableSyncStatus", ReplyAction="http://tempuri.org/IService1/gfCheckCustomerTableSyncStatusResponse")]
        System.Threading.Tasks.Task<string> gfCheckCustomerTableSyncStatusAsync(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetUserInfoQBK", ReplyAction="http://tempuri.org/IService1/gfGetUserInfoQBKResponse")]
        string gfGetUserInfoQBK(string intuitAppToken, string appTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetUserInfoQBK", ReplyAction="http://tempuri.org/IService1/gfGetUserInfoQBKResponse")]
        System.Threading.Tasks.Task<string> gfGetUserInfoQBKAsync(string intuitAppToken, string appTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetUserRole", ReplyAction="http://tempuri.org/IService1/gfGetUserRoleResponse")]
        string gfGetUserRole(string intuitAppToken, string realmid, string dbid, string appTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetUserRole", ReplyAction="http://tempuri.org/IService1/gfGetUserRoleResponse")]
        System.Threading.Tasks.Task<string> gfGetUserRoleAsync(string intuitAppToken, string realmid, string dbid, string appTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfPostHttpClaimsRequest", ReplyAction="http://tempuri.org/IService1/gfPostHttpClaimsRequestResponse")]
        string gfPostHttpClaimsRequest(string httpMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfPostHttpClaimsRequest", ReplyAction="http://tempuri.org/IService1/gfPostHttpClaimsRequestResponse")]
        System.Threading.Tasks.Task<string> gfPostHttpClaimsRequestAsync(string httpMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetHttpClaimsRequest", ReplyAction="http://tempuri.org/IService1/gfGetHttpClaimsRequestResponse")]
        string gfGetHttpClaimsRequest(string productCode, string accessKey, string companyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetHttpClaimsRequest", ReplyAction="http://tempuri.org/IService1/gfGetHttpClaimsRequestResponse")]
        System.Threading.Tasks.Task<string> gfGetHttpClaimsRequestAsync(string productCode, string accessKey, string companyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateClaimsRequestToResponse", ReplyAction="http://tempuri.org/IService1/gfUpdateClaimsRequestToResponseResponse")]
        string gfUpdateClaimsRequestToResponse(string accessKey, string guidTrxKey, string claimData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUpdateClaimsRequestToResponse", ReplyAction="http://tempuri.org/IService1/gfUpdateClaimsRequestToResponseResponse")]
        System.Threading.Tasks.Task<string> gfUpdateClaimsRequestToResponseAsync(string accessKey, string guidTrxKey, string claimData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTropoCallSession", ReplyAction="http://tempuri.org/IService1/gfTropoCallSessionResponse")]
        string gfTropoCallSession(string numberToDial, string customerName, string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTropoCallSession", ReplyAction="http://tempuri.org/IService1/gfTropoCallSessionResponse")]
        System.Threading.Tasks.Task<string> gfTropoCallSessionAsync(string numberToDial, string customerName, string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTropoCCWIncidentBroadcast", ReplyAction="http://tempuri.org/IService1/gfTropoCCWIncidentBroadcastResponse")]
        string gfTropoCCWIncidentBroadcast(string blockID, string numberToDial, string msgToVoice, string msgToText, string sendFromNumber, string deviceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTropoCCWIncidentBroadcast", ReplyAction="http://tempuri.org/IService1/gfTropoCCWIncidentBroadcastResponse")]
        System.Threading.Tasks.Task<string> gfTropoCCWIncidentBroadcastAsync(string blockID, string numberToDial, string msgToVoice, string msgToText, string sendFromNumber, string deviceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetCustomers", ReplyAction="http://tempuri.org/IService1/GetCustomersResponse")]
        gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer[] GetCustomers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetCustomers", ReplyAction="http://tempuri.org/IService1/GetCustomersResponse")]
        System.Threading.Tasks.Task<gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer[]> GetCustomersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FindCustomer", ReplyAction="http://tempuri.org/IService1/FindCustomerResponse")]
        gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer FindCustomer(string CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FindCustomer", ReplyAction="http://tempuri.org/IService1/FindCustomerResponse")]
        System.Threading.Tasks.Task<gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer> FindCustomerAsync(string CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfInitializeMember", ReplyAction="http://tempuri.org/IService1/gfInitializeMemberResponse")]
        string gfInitializeMember(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfInitializeMember", ReplyAction="http://tempuri.org/IService1/gfInitializeMemberResponse")]
        System.Threading.Tasks.Task<string> gfInitializeMemberAsync(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddMemberRecord", ReplyAction="http://tempuri.org/IService1/gfAddMemberRecordResponse")]
        string gfAddMemberRecord(string realm, string MemberData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfAddMemberRecord", ReplyAction="http://tempuri.org/IService1/gfAddMemberRecordResponse")]
        System.Threading.Tasks.Task<string> gfAddMemberRecordAsync(string realm, string MemberData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwRecord", ReplyAction="http://tempuri.org/IService1/gfGetCcwRecordResponse")]
        string gfGetCcwRecord(string blockID, string callerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwRecord", ReplyAction="http://tempuri.org/IService1/gfGetCcwRecordResponse")]
        System.Threading.Tasks.Task<string> gfGetCcwRecordAsync(string blockID, string callerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwPhoneNumbers", ReplyAction="http://tempuri.org/IService1/gfGetCcwPhoneNumbersResponse")]
        string gfGetCcwPhoneNumbers(string blockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwPhoneNumbers", ReplyAction="http://tempuri.org/IService1/gfGetCcwPhoneNumbersResponse")]
        System.Threading.Tasks.Task<string> gfGetCcwPhoneNumbersAsync(string blockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwPhoneNumbersInclInactive", ReplyAction="http://tempuri.org/IService1/gfGetCcwPhoneNumbersInclInactiveResponse")]
        string gfGetCcwPhoneNumbersInclInactive(string blockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwPhoneNumbersInclInactive", ReplyAction="http://tempuri.org/IService1/gfGetCcwPhoneNumbersInclInactiveResponse")]
        System.Threading.Tasks.Task<string> gfGetCcwPhoneNumbersInclInactiveAsync(string blockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwUpdateActivationCode", ReplyAction="http://tempuri.org/IService1/gfCcwUpdateActivationCodeResponse")]
        string gfCcwUpdateActivationCode(string accessKey, string callerID, string activationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwUpdateActivationCode", ReplyAction="http://tempuri.org/IService1/gfCcwUpdateActivationCodeResponse")]
        System.Threading.Tasks.Task<string> gfCcwUpdateActivationCodeAsync(string accessKey, string callerID, string activationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwResetAllActivationCodes", ReplyAction="http://tempuri.org/IService1/gfCcwResetAllActivationCodesResponse")]
        string gfCcwResetAllActivationCodes(string blockID, string callerID, string activationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwResetAllActivationCodes", ReplyAction="http://tempuri.org/IService1/gfCcwResetAllActivationCodesResponse")]
        System.Threading.Tasks.Task<string> gfCcwResetAllActivationCodesAsync(string blockID, string callerID, string activationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetAllNewAndModCustomers", ReplyAction="http://tempuri.org/IService1/gfGetAllNewAndModCustomersResponse")]
        string gfGetAllNewAndModCustomers(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetAllNewAndModCustomers", ReplyAction="http://tempuri.org/IService1/gfGetAllNewAndModCustomersResponse")]
        System.Threading.Tasks.Task<string> gfGetAllNewAndModCustomersAsync(string intuitAppToken, string appTicket, string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMpiPatientPhoneRecord", ReplyAction="http://tempuri.org/IService1/gfGetMpiPatientPhoneRecordResponse")]
        string gfGetMpiPatientPhoneRecord(string callInNumber, string callerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMpiPatientPhoneRecord", ReplyAction="http://tempuri.org/IService1/gfGetMpiPatientPhoneRecordResponse")]
        System.Threading.Tasks.Task<string> gfGetMpiPatientPhoneRecordAsync(string callInNumber, string callerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMpiEmployeeVerificationRecord", ReplyAction="http://tempuri.org/IService1/gfGetMpiEmployeeVerificationRecordResponse")]
        string gfGetMpiEmployeeVerificationRecord(string companyID, string employeeCallerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMpiEmployeeVerificationRecord", ReplyAction="http://tempuri.org/IService1/gfGetMpiEmployeeVerificationRecordResponse")]
        System.Threading.Tasks.Task<string> gfGetMpiEmployeeVerificationRecordAsync(string companyID, string employeeCallerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiPostCallInTime", ReplyAction="http://tempuri.org/IService1/gfMpiPostCallInTimeResponse")]
        string gfMpiPostCallInTime(string httpMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiPostCallInTime", ReplyAction="http://tempuri.org/IService1/gfMpiPostCallInTimeResponse")]
        System.Threading.Tasks.Task<string> gfMpiPostCallInTimeAsync(string httpMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMpiTimeSheetRecords", ReplyAction="http://tempuri.org/IService1/gfGetMpiTimeSheetRecordsResponse")]
        string gfGetMpiTimeSheetRecords(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetMpiTimeSheetRecords", ReplyAction="http://tempuri.org/IService1/gfGetMpiTimeSheetRecordsResponse")]
        System.Threading.Tasks.Task<string> gfGetMpiTimeSheetRecordsAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiSchedulerAlert", ReplyAction="http://tempuri.org/IService1/gfMpiSchedulerAlertResponse")]
        string gfMpiSchedulerAlert(string numberToDial, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiSchedulerAlert", ReplyAction="http://tempuri.org/IService1/gfMpiSchedulerAlertResponse")]
        System.Threading.Tasks.Task<string> gfMpiSchedulerAlertAsync(string numberToDial, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfRecordActualStartTimeToSchedule", ReplyAction="http://tempuri.org/IService1/gfRecordActualStartTimeToScheduleResponse")]
        gfRecordActualStartTimeToScheduleResponse gfRecordActualStartTimeToSchedule(gfRecordActualStartTimeToScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfRecordActualStartTimeToSchedule", ReplyAction="http://tempuri.org/IService1/gfRecordActualStartTimeToScheduleResponse")]
        System.Threading.Tasks.Task<gfRecordActualStartTimeToScheduleResponse> gfRecordActualStartTimeToScheduleAsync(gfRecordActualStartTimeToScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwAddIncidents", ReplyAction="http://tempuri.org/IService1/gfCcwAddIncidentsResponse")]
        string gfCcwAddIncidents(string realm, string MemberData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwAddIncidents", ReplyAction="http://tempuri.org/IService1/gfCcwAddIncidentsResponse")]
        System.Threading.Tasks.Task<string> gfCcwAddIncidentsAsync(string realm, string MemberData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwInitializeIncidents", ReplyAction="http://tempuri.org/IService1/gfCcwInitializeIncidentsResponse")]
        string gfCcwInitializeIncidents(string realm, string incidentData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfCcwInitializeIncidents", ReplyAction="http://tempuri.org/IService1/gfCcwInitializeIncidentsResponse")]
        System.Threading.Tasks.Task<string> gfCcwInitializeIncidentsAsync(string realm, string incidentData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwIncidentLocations", ReplyAction="http://tempuri.org/IService1/gfGetCcwIncidentLocationsResponse")]
        string gfGetCcwIncidentLocations(string blockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwIncidentLocations", ReplyAction="http://tempuri.org/IService1/gfGetCcwIncidentLocationsResponse")]
        System.Threading.Tasks.Task<string> gfGetCcwIncidentLocationsAsync(string blockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwAllIncidentForLocation", ReplyAction="http://tempuri.org/IService1/gfGetCcwAllIncidentForLocationResponse")]
        string gfGetCcwAllIncidentForLocation(string blockID, string iLat, string iLong);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfGetCcwAllIncidentForLocation", ReplyAction="http://tempuri.org/IService1/gfGetCcwAllIncidentForLocationResponse")]
        System.Threading.Tasks.Task<string> gfGetCcwAllIncidentForLocationAsync(string blockID, string iLat, string iLong);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpSendEmail", ReplyAction="http://tempuri.org/IService1/gfMnpSendEmailResponse")]
        string gfMnpSendEmail(string accessKey, string emailTo, string recipientName, string emailFrom, string subject, string body);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpSendEmail", ReplyAction="http://tempuri.org/IService1/gfMnpSendEmailResponse")]
        System.Threading.Tasks.Task<string> gfMnpSendEmailAsync(string accessKey, string emailTo, string recipientName, string emailFrom, string subject, string body);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializeProcessControl", ReplyAction="http://tempuri.org/IService1/gfMpiInitializeProcessControlResponse")]
        string gfMpiInitializeProcessControl(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializeProcessControl", ReplyAction="http://tempuri.org/IService1/gfMpiInitializeProcessControlResponse")]
        System.Threading.Tasks.Task<string> gfMpiInitializeProcessControlAsync(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddProcessControlRecordResponse")]
        string gfMpiAddProcessControlRecord(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddProcessControlRecordResponse")]
        System.Threading.Tasks.Task<string> gfMpiAddProcessControlRecordAsync(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiGetTimeKeeperSwitch", ReplyAction="http://tempuri.org/IService1/gfMpiGetTimeKeeperSwitchResponse")]
        string gfMpiGetTimeKeeperSwitch(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiGetTimeKeeperSwitch", ReplyAction="http://tempuri.org/IService1/gfMpiGetTimeKeeperSwitchResponse")]
        System.Threading.Tasks.Task<string> gfMpiGetTimeKeeperSwitchAsync(string companyID, string rowKey);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfMpiUpdateLateNoticeFlag", ReplyAction = "http://tempuri.org/IService1/gfMpiUpdateLateNoticeFlagResponse")]
        string gfMpiUpdateLateNoticeFlag(string accessKey, string rowKey, string lateNoticeTF);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfMpiUpdateLateNoticeFlag", ReplyAction = "http://tempuri.org/IService1/gfMpiUpdateLateNoticeFlagResponse")]
        System.Threading.Tasks.Task<string> gfMpiUpdateLateNoticeFlagAsync(string accessKey, string rowKey, string lateNoticeTF);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfMpiUpdateLateAlertPendingFlag", ReplyAction = "http://tempuri.org/IService1/gfMpiUpdateLateAlertPendingFlagResponse")]
        string gfMpiUpdateLateAlertPendingFlag(string accessKey, string rowKey, string lateNoticeTF);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfMpiUpdateLateAlertPendingFlag", ReplyAction = "http://tempuri.org/IService1/gfMpiUpdateLateAlertPendingFlagResponse")]
        System.Threading.Tasks.Task<string> gfMpiUpdateLateAlertPendingFlagAsync(string accessKey, string rowKey, string lateNoticeTF);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiRequirementsScheduleGetAllRecords", ReplyAction="http://tempuri.org/IService1/gfMpiRequirementsScheduleGetAllRecordsResponse")]
        string gfMpiRequirementsScheduleGetAllRecords(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiRequirementsScheduleGetAllRecords", ReplyAction="http://tempuri.org/IService1/gfMpiRequirementsScheduleGetAllRecordsResponse")]
        System.Threading.Tasks.Task<string> gfMpiRequirementsScheduleGetAllRecordsAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiGetProcessRecordsUsingTypeCode", ReplyAction="http://tempuri.org/IService1/gfMpiGetProcessRecordsUsingTypeCodeResponse")]
        string gfMpiGetProcessRecordsUsingTypeCode(string accessKey, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiGetProcessRecordsUsingTypeCode", ReplyAction="http://tempuri.org/IService1/gfMpiGetProcessRecordsUsingTypeCodeResponse")]
        System.Threading.Tasks.Task<string> gfMpiGetProcessRecordsUsingTypeCodeAsync(string accessKey, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpInitializeEventLogs", ReplyAction="http://tempuri.org/IService1/gfMnpInitializeEventLogsResponse")]
        string gfMnpInitializeEventLogs(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpInitializeEventLogs", ReplyAction="http://tempuri.org/IService1/gfMnpInitializeEventLogsResponse")]
        System.Threading.Tasks.Task<string> gfMnpInitializeEventLogsAsync(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpAddEventLogsRecord", ReplyAction="http://tempuri.org/IService1/gfMnpAddEventLogsRecordResponse")]
        string gfMnpAddEventLogsRecord(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpAddEventLogsRecord", ReplyAction="http://tempuri.org/IService1/gfMnpAddEventLogsRecordResponse")]
        System.Threading.Tasks.Task<string> gfMnpAddEventLogsRecordAsync(string realm, string recordData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiProcessScheduleChecker", ReplyAction="http://tempuri.org/IService1/gfMpiProcessScheduleCheckerResponse")]
        string gfMpiProcessScheduleChecker(string accessKey, string processControl, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiProcessScheduleChecker", ReplyAction="http://tempuri.org/IService1/gfMpiProcessScheduleCheckerResponse")]
        System.Threading.Tasks.Task<string> gfMpiProcessScheduleCheckerAsync(string accessKey, string processControl, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializePhoneNumberValidation", ReplyAction="http://tempuri.org/IService1/gfMpiInitializePhoneNumberValidationResponse")]
        string gfMpiInitializePhoneNumberValidation(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializePhoneNumberValidation", ReplyAction="http://tempuri.org/IService1/gfMpiInitializePhoneNumberValidationResponse")]
        System.Threading.Tasks.Task<string> gfMpiInitializePhoneNumberValidationAsync(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddPhoneNumberValidationRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddPhoneNumberValidationRecordResponse")]
        string gfMpiAddPhoneNumberValidationRecord(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddPhoneNumberValidationRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddPhoneNumberValidationRecordResponse")]
        System.Threading.Tasks.Task<string> gfMpiAddPhoneNumberValidationRecordAsync(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializeEmployeeVerification", ReplyAction="http://tempuri.org/IService1/gfMpiInitializeEmployeeVerificationResponse")]
        string gfMpiInitializeEmployeeVerification(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializeEmployeeVerification", ReplyAction="http://tempuri.org/IService1/gfMpiInitializeEmployeeVerificationResponse")]
        System.Threading.Tasks.Task<string> gfMpiInitializeEmployeeVerificationAsync(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddEmployeeVerificationRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddEmployeeVerificationRecordResponse")]
        string gfMpiAddEmployeeVerificationRecord(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddEmployeeVerificationRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddEmployeeVerificationRecordResponse")]
        System.Threading.Tasks.Task<string> gfMpiAddEmployeeVerificationRecordAsync(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializeRequirementsSchedule", ReplyAction="http://tempuri.org/IService1/gfMpiInitializeRequirementsScheduleResponse")]
        string gfMpiInitializeRequirementsSchedule(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiInitializeRequirementsSchedule", ReplyAction="http://tempuri.org/IService1/gfMpiInitializeRequirementsScheduleResponse")]
        System.Threading.Tasks.Task<string> gfMpiInitializeRequirementsScheduleAsync(string realm, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddRequirementsScheduleRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddRequirementsScheduleRecordResponse")]
        string gfMpiAddRequirementsScheduleRecord(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiAddRequirementsScheduleRecord", ReplyAction="http://tempuri.org/IService1/gfMpiAddRequirementsScheduleRecordResponse")]
        System.Threading.Tasks.Task<string> gfMpiAddRequirementsScheduleRecordAsync(string realm, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiUpdateSchedulersOnCall", ReplyAction="http://tempuri.org/IService1/gfMpiUpdateSchedulersOnCallResponse")]
        string gfMpiUpdateSchedulersOnCall(string accessKey, string DataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiUpdateSchedulersOnCall", ReplyAction="http://tempuri.org/IService1/gfMpiUpdateSchedulersOnCallResponse")]
        System.Threading.Tasks.Task<string> gfMpiUpdateSchedulersOnCallAsync(string accessKey, string DataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiApplyScheduleUpdates", ReplyAction="http://tempuri.org/IService1/gfMpiApplyScheduleUpdatesResponse")]
        string gfMpiApplyScheduleUpdates(string accessKey, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiApplyScheduleUpdates", ReplyAction="http://tempuri.org/IService1/gfMpiApplyScheduleUpdatesResponse")]
        System.Threading.Tasks.Task<string> gfMpiApplyScheduleUpdatesAsync(string accessKey, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiDeleteRequirementsScheduleRecord", ReplyAction="http://tempuri.org/IService1/gfMpiDeleteRequirementsScheduleRecordResponse")]
        string gfMpiDeleteRequirementsScheduleRecord(string accessKey, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMpiDeleteRequirementsScheduleRecord", ReplyAction="http://tempuri.org/IService1/gfMpiDeleteRequirementsScheduleRecordResponse")]
        System.Threading.Tasks.Task<string> gfMpiDeleteRequirementsScheduleRecordAsync(string accessKey, string recordData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpInitializeInventoryTable", ReplyAction="http://tempuri.org/IService1/gfMcpInitializeInventoryTableResponse")]
        string gfMcpInitializeInventoryTable(string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpInitializeInventoryTable", ReplyAction="http://tempuri.org/IService1/gfMcpInitializeInventoryTableResponse")]
        System.Threading.Tasks.Task<string> gfMcpInitializeInventoryTableAsync(string realm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUnZipFileToLocalStorage", ReplyAction="http://tempuri.org/IService1/gfUnZipFileToLocalStorageResponse")]
        string gfUnZipFileToLocalStorage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfUnZipFileToLocalStorage", ReplyAction="http://tempuri.org/IService1/gfUnZipFileToLocalStorageResponse")]
        System.Threading.Tasks.Task<string> gfUnZipFileToLocalStorageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfFtpCopyToLocalStorage", ReplyAction="http://tempuri.org/IService1/gfFtpCopyToLocalStorageResponse")]
        string gfFtpCopyToLocalStorage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfFtpCopyToLocalStorage", ReplyAction="http://tempuri.org/IService1/gfFtpCopyToLocalStorageResponse")]
        System.Threading.Tasks.Task<string> gfFtpCopyToLocalStorageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpBuildEventLogRecord", ReplyAction="http://tempuri.org/IService1/gfMnpBuildEventLogRecordResponse")]
        void gfMnpBuildEventLogRecord(string accessKey, string application, string method, string logType, string action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpBuildEventLogRecord", ReplyAction="http://tempuri.org/IService1/gfMnpBuildEventLogRecordResponse")]
        System.Threading.Tasks.Task gfMnpBuildEventLogRecordAsync(string accessKey, string application, string method, string logType, string action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpAddItemRecords", ReplyAction="http://tempuri.org/IService1/gfMcpAddItemRecordsResponse")]
        string gfMcpAddItemRecords(string accessKey, gfMarsAccessVerification.gfMarsProdConfigXm.InventoryItemResponse[] rs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpAddItemRecords", ReplyAction="http://tempuri.org/IService1/gfMcpAddItemRecordsResponse")]
        System.Threading.Tasks.Task<string> gfMcpAddItemRecordsAsync(string accessKey, gfMarsAccessVerification.gfMarsProdConfigXm.InventoryItemResponse[] rs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetVendorItemRecord", ReplyAction="http://tempuri.org/IService1/gfMcpGetVendorItemRecordResponse")]
        string gfMcpGetVendorItemRecord(string accessKey, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetVendorItemRecord", ReplyAction="http://tempuri.org/IService1/gfMcpGetVendorItemRecordResponse")]
        System.Threading.Tasks.Task<string> gfMcpGetVendorItemRecordAsync(string accessKey, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpTestTableDeletion", ReplyAction="http://tempuri.org/IService1/gfMnpTestTableDeletionResponse")]
        string gfMnpTestTableDeletion(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpTestTableDeletion", ReplyAction="http://tempuri.org/IService1/gfMnpTestTableDeletionResponse")]
        System.Threading.Tasks.Task<string> gfMnpTestTableDeletionAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpPerformInventoryStatusReporting", ReplyAction="http://tempuri.org/IService1/gfMcpPerformInventoryStatusReportingResponse")]
        string gfMcpPerformInventoryStatusReporting(string accessKey, string supplier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpPerformInventoryStatusReporting", ReplyAction="http://tempuri.org/IService1/gfMcpPerformInventoryStatusReportingResponse")]
        System.Threading.Tasks.Task<string> gfMcpPerformInventoryStatusReportingAsync(string accessKey, string supplier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpInitializeProcessControl", ReplyAction="http://tempuri.org/IService1/gfMcpInitializeProcessControlResponse")]
        string gfMcpInitializeProcessControl(string accessKey, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpInitializeProcessControl", ReplyAction="http://tempuri.org/IService1/gfMcpInitializeProcessControlResponse")]
        System.Threading.Tasks.Task<string> gfMcpInitializeProcessControlAsync(string accessKey, string dataStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpAddProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMcpAddProcessControlRecordResponse")]
        string gfMcpAddProcessControlRecord(string accessKey, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpAddProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMcpAddProcessControlRecordResponse")]
        System.Threading.Tasks.Task<string> gfMcpAddProcessControlRecordAsync(string accessKey, string recordData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMcpGetProcessControlRecordResponse")]
        string gfMcpGetProcessControlRecord(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMcpGetProcessControlRecordResponse")]
        System.Threading.Tasks.Task<string> gfMcpGetProcessControlRecordAsync(string companyID, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpUpdateProcessControlValue", ReplyAction="http://tempuri.org/IService1/gfMcpUpdateProcessControlValueResponse")]
        string gfMcpUpdateProcessControlValue(string companyID, string rowKey, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpUpdateProcessControlValue", ReplyAction="http://tempuri.org/IService1/gfMcpUpdateProcessControlValueResponse")]
        System.Threading.Tasks.Task<string> gfMcpUpdateProcessControlValueAsync(string companyID, string rowKey, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpUpdateProcessControlDesc", ReplyAction="http://tempuri.org/IService1/gfMcpUpdateProcessControlDescResponse")]
        string gfMcpUpdateProcessControlDesc(string companyID, string rowKey, string descr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpUpdateProcessControlDesc", ReplyAction="http://tempuri.org/IService1/gfMcpUpdateProcessControlDescResponse")]
        System.Threading.Tasks.Task<string> gfMcpUpdateProcessControlDescAsync(string companyID, string rowKey, string descr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetItemRecord", ReplyAction="http://tempuri.org/IService1/gfMcpGetItemRecordResponse")]
        string gfMcpGetItemRecord(string accessKey, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetItemRecord", ReplyAction="http://tempuri.org/IService1/gfMcpGetItemRecordResponse")]
        System.Threading.Tasks.Task<string> gfMcpGetItemRecordAsync(string accessKey, string rowKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetProcessRecordsUsingTypeCode", ReplyAction="http://tempuri.org/IService1/gfMcpGetProcessRecordsUsingTypeCodeResponse")]
        string gfMcpGetProcessRecordsUsingTypeCode(string accessKey, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMcpGetProcessRecordsUsingTypeCode", ReplyAction="http://tempuri.org/IService1/gfMcpGetProcessRecordsUsingTypeCodeResponse")]
        System.Threading.Tasks.Task<string> gfMcpGetProcessRecordsUsingTypeCodeAsync(string accessKey, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcUpdateAutoRepairVendorGeocodesByState", ReplyAction="http://tempuri.org/IService1/gfNwcUpdateAutoRepairVendorGeocodesByStateResponse")]
        string gfNwcUpdateAutoRepairVendorGeocodesByState(string accessKey, string state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcUpdateAutoRepairVendorGeocodesByState", ReplyAction="http://tempuri.org/IService1/gfNwcUpdateAutoRepairVendorGeocodesByStateResponse")]
        System.Threading.Tasks.Task<string> gfNwcUpdateAutoRepairVendorGeocodesByStateAsync(string accessKey, string state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcStartBatchUpdateOfAutoRepairShopGeocodes", ReplyAction="http://tempuri.org/IService1/gfNwcStartBatchUpdateOfAutoRepairShopGeocodesResponse")]
        string gfNwcStartBatchUpdateOfAutoRepairShopGeocodes(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcStartBatchUpdateOfAutoRepairShopGeocodes", ReplyAction="http://tempuri.org/IService1/gfNwcStartBatchUpdateOfAutoRepairShopGeocodesResponse")]
        System.Threading.Tasks.Task<string> gfNwcStartBatchUpdateOfAutoRepairShopGeocodesAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcGetAutoRepairShopByState", ReplyAction="http://tempuri.org/IService1/gfNwcGetAutoRepairShopByStateResponse")]
        string gfNwcGetAutoRepairShopByState(string accessKey, string state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcGetAutoRepairShopByState", ReplyAction="http://tempuri.org/IService1/gfNwcGetAutoRepairShopByStateResponse")]
        System.Threading.Tasks.Task<string> gfNwcGetAutoRepairShopByStateAsync(string accessKey, string state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcGetGeoCodesForAddress", ReplyAction="http://tempuri.org/IService1/gfNwcGetGeoCodesForAddressResponse")]
        string gfNwcGetGeoCodesForAddress(string accessKey, string address, string city, string state, string zip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcGetGeoCodesForAddress", ReplyAction="http://tempuri.org/IService1/gfNwcGetGeoCodesForAddressResponse")]
        System.Threading.Tasks.Task<string> gfNwcGetGeoCodesForAddressAsync(string accessKey, string address, string city, string state, string zip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcTestHttpResponseRedirect", ReplyAction="http://tempuri.org/IService1/gfNwcTestHttpResponseRedirectResponse")]
        string gfNwcTestHttpResponseRedirect(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcTestHttpResponseRedirect", ReplyAction="http://tempuri.org/IService1/gfNwcTestHttpResponseRedirectResponse")]
        System.Threading.Tasks.Task<string> gfNwcTestHttpResponseRedirectAsync(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpRemoveProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMnpRemoveProcessControlRecordResponse")]
        string gfMnpRemoveProcessControlRecord(string accessKey, string processKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfMnpRemoveProcessControlRecord", ReplyAction="http://tempuri.org/IService1/gfMnpRemoveProcessControlRecordResponse")]
        System.Threading.Tasks.Task<string> gfMnpRemoveProcessControlRecordAsync(string accessKey, string processKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfSendEmail", ReplyAction="http://tempuri.org/IService1/gfSendEmailResponse")]
        string gfSendEmail(string recvEmailAddr, string subject, string body);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfSendEmail", ReplyAction="http://tempuri.org/IService1/gfSendEmailResponse")]
        System.Threading.Tasks.Task<string> gfSendEmailAsync(string recvEmailAddr, string subject, string body);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcGetAutoRepairShopsWithinBorderStates", ReplyAction="http://tempuri.org/IService1/gfNwcGetAutoRepairShopsWithinBorderStatesResponse")]
        string gfNwcGetAutoRepairShopsWithinBorderStates(string accessKey, double lat, double lng);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfNwcGetAutoRepairShopsWithinBorderStates", ReplyAction="http://tempuri.org/IService1/gfNwcGetAutoRepairShopsWithinBorderStatesResponse")]
        System.Threading.Tasks.Task<string> gfNwcGetAutoRepairShopsWithinBorderStatesAsync(string accessKey, double lat, double lng);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTestCreateExcelWBWithMacro01", ReplyAction="http://tempuri.org/IService1/gfTestCreateExcelWBWithMacro01Response")]
        string gfTestCreateExcelWBWithMacro01();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTestCreateExcelWBWithMacro01", ReplyAction="http://tempuri.org/IService1/gfTestCreateExcelWBWithMacro01Response")]
        System.Threading.Tasks.Task<string> gfTestCreateExcelWBWithMacro01Async();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTestHttpCopyToLocalStorage", ReplyAction="http://tempuri.org/IService1/gfTestHttpCopyToLocalStorageResponse")]
        string gfTestHttpCopyToLocalStorage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfTestHttpCopyToLocalStorage", ReplyAction="http://tempuri.org/IService1/gfTestHttpCopyToLocalStorageResponse")]
        System.Threading.Tasks.Task<string> gfTestHttpCopyToLocalStorageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfQBMarsVistaProcessing", ReplyAction="http://tempuri.org/IService1/gfQBMarsVistaProcessingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.InventoryItemResponse[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.InventoryItemResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.AttributeInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.AttributeInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ImageInfoResponse[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ImageInfoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ImageThumbInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ImageThumbInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.PriceInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.QuantityInfoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ShippingInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ShippingRateInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.ShippingRateInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.StoreInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.VariationInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.ComponentModel.PropertyChangedEventHandler))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MulticastDelegate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Delegate))]
        string gfQBMarsVistaProcessing(string accessKey, object[] explosionDTL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfQBMarsVistaProcessing", ReplyAction="http://tempuri.org/IService1/gfQBMarsVistaProcessingResponse")]
        System.Threading.Tasks.Task<string> gfQBMarsVistaProcessingAsync(string accessKey, object[] explosionDTL);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/gfLivDeleteItemStockTable", ReplyAction = "http://tempuri.org/IService1/gfLivDeleteItemStockTableResponse")]
        string gfLivDeleteItemStockTable(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfLivDeleteItemStockTable", ReplyAction="http://tempuri.org/IService1/gfLivDeleteItemStockTableResponse")]
        System.Threading.Tasks.Task<string> gfLivDeleteItemStockTableAsync(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfLivAddItemStockRecord", ReplyAction="http://tempuri.org/IService1/gfLivAddItemStockRecordResponse")]
        string gfLivAddItemStockRecord(string accessKey, string Record);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfLivAddItemStockRecord", ReplyAction="http://tempuri.org/IService1/gfLivAddItemStockRecordResponse")]
        System.Threading.Tasks.Task<string> gfLivAddItemStockRecordAsync(string accessKey, string Record);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfLivCreate846Spreadsheet", ReplyAction="http://tempuri.org/IService1/gfLivCreate846SpreadsheetResponse")]
        string gfLivCreate846Spreadsheet(string accessKey, System.DateTime dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/gfLivCreate846Spreadsheet", ReplyAction="http://tempuri.org/IService1/gfLivCreate846SpreadsheetResponse")]
        System.Threading.Tasks.Task<string> gfLivCreate846SpreadsheetAsync(string accessKey, System.DateTime dt);
    }
}
