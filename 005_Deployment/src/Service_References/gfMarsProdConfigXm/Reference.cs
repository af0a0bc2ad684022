namespace velmeNia.gfMarsProdConfigXm {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<velmeNia.gfMarsProdConfigXm.IService1>, velmeNia.gfMarsProdConfigXm.IService1 {
        
        public Service1Client() {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string gfGetBOMComponents(string intuitAppToken, string appTicket, string realm, string listId) {
            return base.Channel.gfGetBOMComponents(intuitAppToken, appTicket, realm, listId);
        }
        
        public System.Threading.Tasks.Task<string> gfGetBOMComponentsAsync(string intuitAppToken, string appTicket, string realm, string listId) {
            return base.Channel.gfGetBOMComponentsAsync(intuitAppToken, appTicket, realm, listId);
        }
        
        public string gfGetItemData(string intuitAppToken, string appTicket, string realm, string listID) {
            return base.Channel.gfGetItemData(intuitAppToken, appTicket, realm, listID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetItemDataAsync(string intuitAppToken, string appTicket, string realm, string listID) {
            return base.Channel.gfGetItemDataAsync(intuitAppToken, appTicket, realm, listID);
        }
        
        public string gfGetItemDesc(string intuitAppToken, string appTicket, string realm, string listId) {
            return base.Channel.gfGetItemDesc(intuitAppToken, appTicket, realm, listId);
        }
        
        public System.Threading.Tasks.Task<string> gfGetItemDescAsync(string intuitAppToken, string appTicket, string realm, string listId) {
            return base.Channel.gfGetItemDescAsync(intuitAppToken, appTicket, realm, listId);
        }
        
        public string gfGetItemAsAttachment(string intuitAppToken, string appTicket, string realm, string selectedItemID, double parentRollupKey, int parentBOMLevel, long lastLineItemSeq, double parentAssmCount, double parentCompCount) {
            return base.Channel.gfGetItemAsAttachment(intuitAppToken, appTicket, realm, selectedItemID, parentRollupKey, parentBOMLevel, lastLineItemSeq, parentAssmCount, parentCompCount);
        }
        
        public System.Threading.Tasks.Task<string> gfGetItemAsAttachmentAsync(string intuitAppToken, string appTicket, string realm, string selectedItemID, double parentRollupKey, int parentBOMLevel, long lastLineItemSeq, double parentAssmCount, double parentCompCount) {
            return base.Channel.gfGetItemAsAttachmentAsync(intuitAppToken, appTicket, realm, selectedItemID, parentRollupKey, parentBOMLevel, lastLineItemSeq, parentAssmCount, parentCompCount);
        }
        
        public string gfCreateBOMListing(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfCreateBOMListing(intuitAppToken, appTicket, realm);
        }
        
        public System.Threading.Tasks.Task<string> gfCreateBOMListingAsync(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfCreateBOMListingAsync(intuitAppToken, appTicket, realm);
        }
        
        public string gfAddMnpRegistrationRecord() {
            return base.Channel.gfAddMnpRegistrationRecord();
        }
        
        public System.Threading.Tasks.Task<string> gfAddMnpRegistrationRecordAsync() {
            return base.Channel.gfAddMnpRegistrationRecordAsync();
        }
        
        public string gfProcessMnpRegistration(string mnpData) {
            return base.Channel.gfProcessMnpRegistration(mnpData);
        }
        
        public System.Threading.Tasks.Task<string> gfProcessMnpRegistrationAsync(string mnpData) {
            return base.Channel.gfProcessMnpRegistrationAsync(mnpData);
        }
        
        public string gfValidateRegistration(string wsCPUId, string wsSerialNbr, string wsSysBiosDt, string productCode, string wsAccessKey) {
            return base.Channel.gfValidateRegistration(wsCPUId, wsSerialNbr, wsSysBiosDt, productCode, wsAccessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfValidateRegistrationAsync(string wsCPUId, string wsSerialNbr, string wsSysBiosDt, string productCode, string wsAccessKey) {
            return base.Channel.gfValidateRegistrationAsync(wsCPUId, wsSerialNbr, wsSysBiosDt, productCode, wsAccessKey);
        }
        
        public string gfExportBomDataToExcel(string mnpAccessKey, string bomData) {
            return base.Channel.gfExportBomDataToExcel(mnpAccessKey, bomData);
        }
        
        public System.Threading.Tasks.Task<string> gfExportBomDataToExcelAsync(string mnpAccessKey, string bomData) {
            return base.Channel.gfExportBomDataToExcelAsync(mnpAccessKey, bomData);
        }
        
        public string gfGetExcelBomData(string mnpAccessKey) {
            return base.Channel.gfGetExcelBomData(mnpAccessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfGetExcelBomDataAsync(string mnpAccessKey) {
            return base.Channel.gfGetExcelBomDataAsync(mnpAccessKey);
        }
        
        public string gfCreateCustomerListing(string intuitAppToken, string appTicket, string realm, string listID) {
            return base.Channel.gfCreateCustomerListing(intuitAppToken, appTicket, realm, listID);
        }
        
        public System.Threading.Tasks.Task<string> gfCreateCustomerListingAsync(string intuitAppToken, string appTicket, string realm, string listID) {
            return base.Channel.gfCreateCustomerListingAsync(intuitAppToken, appTicket, realm, listID);
        }
        
        public string gfGetCustomerRecord(string intuitAppToken, string appTicket, string realm, string listID) {
            return base.Channel.gfGetCustomerRecord(intuitAppToken, appTicket, realm, listID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCustomerRecordAsync(string intuitAppToken, string appTicket, string realm, string listID) {
            return base.Channel.gfGetCustomerRecordAsync(intuitAppToken, appTicket, realm, listID);
        }
        
        public string gfInitializeCustomerList(string realm, string customerStream) {
            return base.Channel.gfInitializeCustomerList(realm, customerStream);
        }
        
        public System.Threading.Tasks.Task<string> gfInitializeCustomerListAsync(string realm, string customerStream) {
            return base.Channel.gfInitializeCustomerListAsync(realm, customerStream);
        }
        
        public string gfInitializeItemList(string realm, string itemStream) {
            return base.Channel.gfInitializeItemList(realm, itemStream);
        }
        
        public System.Threading.Tasks.Task<string> gfInitializeItemListAsync(string realm, string itemStream) {
            return base.Channel.gfInitializeItemListAsync(realm, itemStream);
        }
        
        public string gfAddCustomerRecord(string realm, string custData) {
            return base.Channel.gfAddCustomerRecord(realm, custData);
        }
        
        public System.Threading.Tasks.Task<string> gfAddCustomerRecordAsync(string realm, string custData) {
            return base.Channel.gfAddCustomerRecordAsync(realm, custData);
        }
        
        public string gfGetCustomerSeries(string accessKey, string startPrefix) {
            return base.Channel.gfGetCustomerSeries(accessKey, startPrefix);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCustomerSeriesAsync(string accessKey, string startPrefix) {
            return base.Channel.gfGetCustomerSeriesAsync(accessKey, startPrefix);
        }
        
        public string gfPostHttpClearingHouseMsg(string httpMessage) {
            return base.Channel.gfPostHttpClearingHouseMsg(httpMessage);
        }
        
        public System.Threading.Tasks.Task<string> gfPostHttpClearingHouseMsgAsync(string httpMessage) {
            return base.Channel.gfPostHttpClearingHouseMsgAsync(httpMessage);
        }
        
        public string gfGetItemSeries(string accessKey, string startPrefix) {
            return base.Channel.gfGetItemSeries(accessKey, startPrefix);
        }
        
        public System.Threading.Tasks.Task<string> gfGetItemSeriesAsync(string accessKey, string startPrefix) {
            return base.Channel.gfGetItemSeriesAsync(accessKey, startPrefix);
        }
        
        public string gfGetHttpRequest(string productCode, string accessKey, string companyCode) {
            return base.Channel.gfGetHttpRequest(productCode, accessKey, companyCode);
        }
        
        public System.Threading.Tasks.Task<string> gfGetHttpRequestAsync(string productCode, string accessKey, string companyCode) {
            return base.Channel.gfGetHttpRequestAsync(productCode, accessKey, companyCode);
        }
        
        public string gfUpdateRequestToResponse(string accessKey, string guidTrxKey, string bomData) {
            return base.Channel.gfUpdateRequestToResponse(accessKey, guidTrxKey, bomData);
        }
        
        public System.Threading.Tasks.Task<string> gfUpdateRequestToResponseAsync(string accessKey, string guidTrxKey, string bomData) {
            return base.Channel.gfUpdateRequestToResponseAsync(accessKey, guidTrxKey, bomData);
        }
        
        public string gfCreateSalesOrderQBK(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines) {
            return base.Channel.gfCreateSalesOrderQBK(intuitAppToken, appTicket, realm, custListId, salesLinesTextStream, salesHeaderBillingInfo, salesHeaderShippingInfo, commentLines);
        }
        
        public System.Threading.Tasks.Task<string> gfCreateSalesOrderQBKAsync(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines) {
            return base.Channel.gfCreateSalesOrderQBKAsync(intuitAppToken, appTicket, realm, custListId, salesLinesTextStream, salesHeaderBillingInfo, salesHeaderShippingInfo, commentLines);
        }
        
        public string gfGetUserInfo(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetUserInfo(intuitAppToken, appTicket, realm);
        }
        
        public System.Threading.Tasks.Task<string> gfGetUserInfoAsync(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetUserInfoAsync(intuitAppToken, appTicket, realm);
        }
        
        public string gfGetMnpRecord(string accessKey) {
            return base.Channel.gfGetMnpRecord(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfGetMnpRecordAsync(string accessKey) {
            return base.Channel.gfGetMnpRecordAsync(accessKey);
        }
        
        public string gfValidateMnpUserInfo(string accessKey, string userid, string password, string companyId, string companyPortalId, bool bNewUserAcknowledged) {
            return base.Channel.gfValidateMnpUserInfo(accessKey, userid, password, companyId, companyPortalId, bNewUserAcknowledged);
        }
        
        public System.Threading.Tasks.Task<string> gfValidateMnpUserInfoAsync(string accessKey, string userid, string password, string companyId, string companyPortalId, bool bNewUserAcknowledged) {
            return base.Channel.gfValidateMnpUserInfoAsync(accessKey, userid, password, companyId, companyPortalId, bNewUserAcknowledged);
        }
        
        public string gfValidateMnpCompanyInfo(string accessKey, string companyid) {
            return base.Channel.gfValidateMnpCompanyInfo(accessKey, companyid);
        }
        
        public System.Threading.Tasks.Task<string> gfValidateMnpCompanyInfoAsync(string accessKey, string companyid) {
            return base.Channel.gfValidateMnpCompanyInfoAsync(accessKey, companyid);
        }
        
        public string gfUpdateMnpUserInfo(string accessKey, string userId, string password, string companyId, string companyPortalId) {
            return base.Channel.gfUpdateMnpUserInfo(accessKey, userId, password, companyId, companyPortalId);
        }
        
        public System.Threading.Tasks.Task<string> gfUpdateMnpUserInfoAsync(string accessKey, string userId, string password, string companyId, string companyPortalId) {
            return base.Channel.gfUpdateMnpUserInfoAsync(accessKey, userId, password, companyId, companyPortalId);
        }
        
        public string gfAddProductCfgBomWip(string companyId, string itemNo, string vector, string userId, string bomDesc, string internalNotes) {
            return base.Channel.gfAddProductCfgBomWip(companyId, itemNo, vector, userId, bomDesc, internalNotes);
        }
        
        public System.Threading.Tasks.Task<string> gfAddProductCfgBomWipAsync(string companyId, string itemNo, string vector, string userId, string bomDesc, string internalNotes) {
            return base.Channel.gfAddProductCfgBomWipAsync(companyId, itemNo, vector, userId, bomDesc, internalNotes);
        }
        
        public string gfGetProductCfgBomWip(string companyId, string itemNo) {
            return base.Channel.gfGetProductCfgBomWip(companyId, itemNo);
        }
        
        public System.Threading.Tasks.Task<string> gfGetProductCfgBomWipAsync(string companyId, string itemNo) {
            return base.Channel.gfGetProductCfgBomWipAsync(companyId, itemNo);
        }
        
        public string gfDeleteProductCfgBomWip(string companyId, string itemNo) {
            return base.Channel.gfDeleteProductCfgBomWip(companyId, itemNo);
        }
        
        public System.Threading.Tasks.Task<string> gfDeleteProductCfgBomWipAsync(string companyId, string itemNo) {
            return base.Channel.gfDeleteProductCfgBomWipAsync(companyId, itemNo);
        }
        
        public string gfGetProductCfgList(string companyId) {
            return base.Channel.gfGetProductCfgList(companyId);
        }
        
        public System.Threading.Tasks.Task<string> gfGetProductCfgListAsync(string companyId) {
            return base.Channel.gfGetProductCfgListAsync(companyId);
        }
        
        public string gfGetCompanyName(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetCompanyName(intuitAppToken, appTicket, realm);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCompanyNameAsync(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetCompanyNameAsync(intuitAppToken, appTicket, realm);
        }
        
        public string gfGetConfigBomListId(string intuitAppToken, string appTicket, string realm, string configBomName) {
            return base.Channel.gfGetConfigBomListId(intuitAppToken, appTicket, realm, configBomName);
        }
        
        public System.Threading.Tasks.Task<string> gfGetConfigBomListIdAsync(string intuitAppToken, string appTicket, string realm, string configBomName) {
            return base.Channel.gfGetConfigBomListIdAsync(intuitAppToken, appTicket, realm, configBomName);
        }
        
        public string gfGetCustomerRecordCountQBK(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetCustomerRecordCountQBK(intuitAppToken, appTicket, realm);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCustomerRecordCountQBKAsync(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetCustomerRecordCountQBKAsync(intuitAppToken, appTicket, realm);
        }
        
        public string gfGetCustomerRecordCountAZU(string accessKey) {
            return base.Channel.gfGetCustomerRecordCountAZU(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCustomerRecordCountAZUAsync(string accessKey) {
            return base.Channel.gfGetCustomerRecordCountAZUAsync(accessKey);
        }
        
        public string gfCreateSalesEstimateQBK(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines) {
            return base.Channel.gfCreateSalesEstimateQBK(intuitAppToken, appTicket, realm, custListId, salesLinesTextStream, salesHeaderBillingInfo, salesHeaderShippingInfo, commentLines);
        }
        
        public System.Threading.Tasks.Task<string> gfCreateSalesEstimateQBKAsync(string intuitAppToken, string appTicket, string realm, string custListId, string salesLinesTextStream, string salesHeaderBillingInfo, string salesHeaderShippingInfo, string commentLines) {
            return base.Channel.gfCreateSalesEstimateQBKAsync(intuitAppToken, appTicket, realm, custListId, salesLinesTextStream, salesHeaderBillingInfo, salesHeaderShippingInfo, commentLines);
        }
        
        public string gfCheckCustomerTableSyncStatus(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfCheckCustomerTableSyncStatus(intuitAppToken, appTicket, realm);
        }
        
        public System.Threading.Tasks.Task<string> gfCheckCustomerTableSyncStatusAsync(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfCheckCustomerTableSyncStatusAsync(intuitAppToken, appTicket, realm);
        }
        
        public string gfGetUserInfoQBK(string intuitAppToken, string appTicket) {
            return base.Channel.gfGetUserInfoQBK(intuitAppToken, appTicket);
        }
        
        public System.Threading.Tasks.Task<string> gfGetUserInfoQBKAsync(string intuitAppToken, string appTicket) {
            return base.Channel.gfGetUserInfoQBKAsync(intuitAppToken, appTicket);
        }
        
        public string gfGetUserRole(string intuitAppToken, string realmid, string dbid, string appTicket) {
            return base.Channel.gfGetUserRole(intuitAppToken, realmid, dbid, appTicket);
        }
        
        public System.Threading.Tasks.Task<string> gfGetUserRoleAsync(string intuitAppToken, string realmid, string dbid, string appTicket) {
            return base.Channel.gfGetUserRoleAsync(intuitAppToken, realmid, dbid, appTicket);
        }
        
        public string gfPostHttpClaimsRequest(string httpMessage) {
            return base.Channel.gfPostHttpClaimsRequest(httpMessage);
        }
        
        public System.Threading.Tasks.Task<string> gfPostHttpClaimsRequestAsync(string httpMessage) {
            return base.Channel.gfPostHttpClaimsRequestAsync(httpMessage);
        }
        
        public string gfGetHttpClaimsRequest(string productCode, string accessKey, string companyCode) {
            return base.Channel.gfGetHttpClaimsRequest(productCode, accessKey, companyCode);
        }
        
        public System.Threading.Tasks.Task<string> gfGetHttpClaimsRequestAsync(string productCode, string accessKey, string companyCode) {
            return base.Channel.gfGetHttpClaimsRequestAsync(productCode, accessKey, companyCode);
        }
        
        public string gfUpdateClaimsRequestToResponse(string accessKey, string guidTrxKey, string claimData) {
            return base.Channel.gfUpdateClaimsRequestToResponse(accessKey, guidTrxKey, claimData);
        }
        
        public System.Threading.Tasks.Task<string> gfUpdateClaimsRequestToResponseAsync(string accessKey, string guidTrxKey, string claimData) {
            return base.Channel.gfUpdateClaimsRequestToResponseAsync(accessKey, guidTrxKey, claimData);
        }
        
        public string gfTropoCallSession(string numberToDial, string customerName, string companyName) {
            return base.Channel.gfTropoCallSession(numberToDial, customerName, companyName);
        }
        
        public System.Threading.Tasks.Task<string> gfTropoCallSessionAsync(string numberToDial, string customerName, string companyName) {
            return base.Channel.gfTropoCallSessionAsync(numberToDial, customerName, companyName);
        }
        
        public string gfTropoCCWIncidentBroadcast(string blockID, string numberToDial, string msgToVoice, string msgToText, string sendFromNumber, string deviceType) {
            return base.Channel.gfTropoCCWIncidentBroadcast(blockID, numberToDial, msgToVoice, msgToText, sendFromNumber, deviceType);
        }
        
        public System.Threading.Tasks.Task<string> gfTropoCCWIncidentBroadcastAsync(string blockID, string numberToDial, string msgToVoice, string msgToText, string sendFromNumber, string deviceType) {
            return base.Channel.gfTropoCCWIncidentBroadcastAsync(blockID, numberToDial, msgToVoice, msgToText, sendFromNumber, deviceType);
        }
        
        public gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer[] GetCustomers() {
            return base.Channel.GetCustomers();
        }
        
        public System.Threading.Tasks.Task<gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer[]> GetCustomersAsync() {
            return base.Channel.GetCustomersAsync();
        }
        
        public gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer FindCustomer(string CustomerID) {
            return base.Channel.FindCustomer(CustomerID);
        }
        
        public System.Threading.Tasks.Task<gfMarsAccessVerification.gfMarsProdConfigXm.jsCustomer> FindCustomerAsync(string CustomerID) {
            return base.Channel.FindCustomerAsync(CustomerID);
        }
        
        public string gfInitializeMember(string realm, string dataStream) {
            return base.Channel.gfInitializeMember(realm, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfInitializeMemberAsync(string realm, string dataStream) {
            return base.Channel.gfInitializeMemberAsync(realm, dataStream);
        }
        
        public string gfAddMemberRecord(string realm, string MemberData) {
            return base.Channel.gfAddMemberRecord(realm, MemberData);
        }
        
        public System.Threading.Tasks.Task<string> gfAddMemberRecordAsync(string realm, string MemberData) {
            return base.Channel.gfAddMemberRecordAsync(realm, MemberData);
        }
        
        public string gfGetCcwRecord(string blockID, string callerID) {
            return base.Channel.gfGetCcwRecord(blockID, callerID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCcwRecordAsync(string blockID, string callerID) {
            return base.Channel.gfGetCcwRecordAsync(blockID, callerID);
        }
        
        public string gfGetCcwPhoneNumbers(string blockID) {
            return base.Channel.gfGetCcwPhoneNumbers(blockID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCcwPhoneNumbersAsync(string blockID) {
            return base.Channel.gfGetCcwPhoneNumbersAsync(blockID);
        }
        
        public string gfGetCcwPhoneNumbersInclInactive(string blockID) {
            return base.Channel.gfGetCcwPhoneNumbersInclInactive(blockID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCcwPhoneNumbersInclInactiveAsync(string blockID) {
            return base.Channel.gfGetCcwPhoneNumbersInclInactiveAsync(blockID);
        }
        
        public string gfCcwUpdateActivationCode(string accessKey, string callerID, string activationCode) {
            return base.Channel.gfCcwUpdateActivationCode(accessKey, callerID, activationCode);
        }
        
        public System.Threading.Tasks.Task<string> gfCcwUpdateActivationCodeAsync(string accessKey, string callerID, string activationCode) {
            return base.Channel.gfCcwUpdateActivationCodeAsync(accessKey, callerID, activationCode);
        }
        
        public string gfCcwResetAllActivationCodes(string blockID, string callerID, string activationCode) {
            return base.Channel.gfCcwResetAllActivationCodes(blockID, callerID, activationCode);
        }
        
        public System.Threading.Tasks.Task<string> gfCcwResetAllActivationCodesAsync(string blockID, string callerID, string activationCode) {
            return base.Channel.gfCcwResetAllActivationCodesAsync(blockID, callerID, activationCode);
        }
        
        public string gfGetAllNewAndModCustomers(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetAllNewAndModCustomers(intuitAppToken, appTicket, realm);
        }
        
        public System.Threading.Tasks.Task<string> gfGetAllNewAndModCustomersAsync(string intuitAppToken, string appTicket, string realm) {
            return base.Channel.gfGetAllNewAndModCustomersAsync(intuitAppToken, appTicket, realm);
        }
        
        public string gfGetMpiPatientPhoneRecord(string callInNumber, string callerID) {
            return base.Channel.gfGetMpiPatientPhoneRecord(callInNumber, callerID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetMpiPatientPhoneRecordAsync(string callInNumber, string callerID) {
            return base.Channel.gfGetMpiPatientPhoneRecordAsync(callInNumber, callerID);
        }
        
        public string gfGetMpiEmployeeVerificationRecord(string companyID, string employeeCallerID) {
            return base.Channel.gfGetMpiEmployeeVerificationRecord(companyID, employeeCallerID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetMpiEmployeeVerificationRecordAsync(string companyID, string employeeCallerID) {
            return base.Channel.gfGetMpiEmployeeVerificationRecordAsync(companyID, employeeCallerID);
        }
        
        public string gfMpiPostCallInTime(string httpMessage) {
            return base.Channel.gfMpiPostCallInTime(httpMessage);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiPostCallInTimeAsync(string httpMessage) {
            return base.Channel.gfMpiPostCallInTimeAsync(httpMessage);
        }
        
        public string gfGetMpiTimeSheetRecords(string accessKey) {
            return base.Channel.gfGetMpiTimeSheetRecords(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfGetMpiTimeSheetRecordsAsync(string accessKey) {
            return base.Channel.gfGetMpiTimeSheetRecordsAsync(accessKey);
        }
        
        public string gfMpiSchedulerAlert(string numberToDial, string message) {
            return base.Channel.gfMpiSchedulerAlert(numberToDial, message);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiSchedulerAlertAsync(string numberToDial, string message) {
            return base.Channel.gfMpiSchedulerAlertAsync(numberToDial, message);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleResponse velmeNia.gfMarsProdConfigXm.IService1.gfRecordActualStartTimeToSchedule(velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleRequest request) {
            return base.Channel.gfRecordActualStartTimeToSchedule(request);
        }
        
        public string gfRecordActualStartTimeToSchedule(string companyId, string customerId, System.DateTime timeRecord, string employeeId, string callInTrx, out System.DateTime scheduledTime) {
            velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleRequest inValue = new velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleRequest();
            inValue.companyId = companyId;
            inValue.customerId = customerId;
            inValue.timeRecord = timeRecord;
            inValue.employeeId = employeeId;
            inValue.callInTrx = callInTrx;
            velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleResponse retVal = ((velmeNia.gfMarsProdConfigXm.IService1)(this)).gfRecordActualStartTimeToSchedule(inValue);
            scheduledTime = retVal.scheduledTime;
            return retVal.gfRecordActualStartTimeToScheduleResult;
        }
        
        public System.Threading.Tasks.Task<velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleResponse> gfRecordActualStartTimeToScheduleAsync(velmeNia.gfMarsProdConfigXm.gfRecordActualStartTimeToScheduleRequest request) {
            return base.Channel.gfRecordActualStartTimeToScheduleAsync(request);
        }
        
        public string gfCcwAddIncidents(string realm, string MemberData) {
            return base.Channel.gfCcwAddIncidents(realm, MemberData);
        }
        
        public System.Threading.Tasks.Task<string> gfCcwAddIncidentsAsync(string realm, string MemberData) {
            return base.Channel.gfCcwAddIncidentsAsync(realm, MemberData);
        }
        
        public string gfCcwInitializeIncidents(string realm, string incidentData) {
            return base.Channel.gfCcwInitializeIncidents(realm, incidentData);
        }
        
        public System.Threading.Tasks.Task<string> gfCcwInitializeIncidentsAsync(string realm, string incidentData) {
            return base.Channel.gfCcwInitializeIncidentsAsync(realm, incidentData);
        }
        
        public string gfGetCcwIncidentLocations(string blockID) {
            return base.Channel.gfGetCcwIncidentLocations(blockID);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCcwIncidentLocationsAsync(string blockID) {
            return base.Channel.gfGetCcwIncidentLocationsAsync(blockID);
        }
        
        public string gfGetCcwAllIncidentForLocation(string blockID, string iLat, string iLong) {
            return base.Channel.gfGetCcwAllIncidentForLocation(blockID, iLat, iLong);
        }
        
        public System.Threading.Tasks.Task<string> gfGetCcwAllIncidentForLocationAsync(string blockID, string iLat, string iLong) {
            return base.Channel.gfGetCcwAllIncidentForLocationAsync(blockID, iLat, iLong);
        }
        
        public string gfMnpSendEmail(string accessKey, string emailTo, string recipientName, string emailFrom, string subject, string body) {
            return base.Channel.gfMnpSendEmail(accessKey, emailTo, recipientName, emailFrom, subject, body);
        }
        
        public System.Threading.Tasks.Task<string> gfMnpSendEmailAsync(string accessKey, string emailTo, string recipientName, string emailFrom, string subject, string body) {
            return base.Channel.gfMnpSendEmailAsync(accessKey, emailTo, recipientName, emailFrom, subject, body);
        }
        
        public string gfMpiInitializeProcessControl(string realm, string dataStream) {
            return base.Channel.gfMpiInitializeProcessControl(realm, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiInitializeProcessControlAsync(string realm, string dataStream) {
            return base.Channel.gfMpiInitializeProcessControlAsync(realm, dataStream);
        }
        
        public string gfMpiAddProcessControlRecord(string realm, string recordData) {
            return base.Channel.gfMpiAddProcessControlRecord(realm, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiAddProcessControlRecordAsync(string realm, string recordData) {
            return base.Channel.gfMpiAddProcessControlRecordAsync(realm, recordData);
        }
        
        public string gfMpiGetTimeKeeperSwitch(string companyID, string rowKey) {
            return base.Channel.gfMpiGetTimeKeeperSwitch(companyID, rowKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiGetTimeKeeperSwitchAsync(string companyID, string rowKey) {
            return base.Channel.gfMpiGetTimeKeeperSwitchAsync(companyID, rowKey);
        }
        
        public string gfMpiUpdateLateNoticeFlag(string accessKey, string rowKey, string lateNoticeTF) {
            return base.Channel.gfMpiUpdateLateNoticeFlag(accessKey, rowKey, lateNoticeTF);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiUpdateLateNoticeFlagAsync(string accessKey, string rowKey, string lateNoticeTF) {
            return base.Channel.gfMpiUpdateLateNoticeFlagAsync(accessKey, rowKey, lateNoticeTF);
        }
        
        public string gfMpiUpdateLateAlertPendingFlag(string accessKey, string rowKey, string lateNoticeTF) {
            return base.Channel.gfMpiUpdateLateAlertPendingFlag(accessKey, rowKey, lateNoticeTF);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiUpdateLateAlertPendingFlagAsync(string accessKey, string rowKey, string lateNoticeTF) {
            return base.Channel.gfMpiUpdateLateAlertPendingFlagAsync(accessKey, rowKey, lateNoticeTF);
        }
        
        public string gfMpiRequirementsScheduleGetAllRecords(string accessKey) {
            return base.Channel.gfMpiRequirementsScheduleGetAllRecords(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiRequirementsScheduleGetAllRecordsAsync(string accessKey) {
            return base.Channel.gfMpiRequirementsScheduleGetAllRecordsAsync(accessKey);
        }
        
        public string gfMpiGetProcessRecordsUsingTypeCode(string accessKey, string typeCode) {
            return base.Channel.gfMpiGetProcessRecordsUsingTypeCode(accessKey, typeCode);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiGetProcessRecordsUsingTypeCodeAsync(string accessKey, string typeCode) {
            return base.Channel.gfMpiGetProcessRecordsUsingTypeCodeAsync(accessKey, typeCode);
        }
        
        public string gfMnpInitializeEventLogs(string realm, string dataStream) {
            return base.Channel.gfMnpInitializeEventLogs(realm, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMnpInitializeEventLogsAsync(string realm, string dataStream) {
            return base.Channel.gfMnpInitializeEventLogsAsync(realm, dataStream);
        }
        
        public string gfMnpAddEventLogsRecord(string realm, string recordData) {
            return base.Channel.gfMnpAddEventLogsRecord(realm, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMnpAddEventLogsRecordAsync(string realm, string recordData) {
            return base.Channel.gfMnpAddEventLogsRecordAsync(realm, recordData);
        }
        
        public string gfMpiProcessScheduleChecker(string accessKey, string processControl, string value) {
            return base.Channel.gfMpiProcessScheduleChecker(accessKey, processControl, value);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiProcessScheduleCheckerAsync(string accessKey, string processControl, string value) {
            return base.Channel.gfMpiProcessScheduleCheckerAsync(accessKey, processControl, value);
        }
        
        public string gfMpiInitializePhoneNumberValidation(string realm, string dataStream) {
            return base.Channel.gfMpiInitializePhoneNumberValidation(realm, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiInitializePhoneNumberValidationAsync(string realm, string dataStream) {
            return base.Channel.gfMpiInitializePhoneNumberValidationAsync(realm, dataStream);
        }
        
        public string gfMpiAddPhoneNumberValidationRecord(string realm, string recordData) {
            return base.Channel.gfMpiAddPhoneNumberValidationRecord(realm, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiAddPhoneNumberValidationRecordAsync(string realm, string recordData) {
            return base.Channel.gfMpiAddPhoneNumberValidationRecordAsync(realm, recordData);
        }
        
        public string gfMpiInitializeEmployeeVerification(string realm, string dataStream) {
            return base.Channel.gfMpiInitializeEmployeeVerification(realm, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiInitializeEmployeeVerificationAsync(string realm, string dataStream) {
            return base.Channel.gfMpiInitializeEmployeeVerificationAsync(realm, dataStream);
        }
        
        public string gfMpiAddEmployeeVerificationRecord(string realm, string recordData) {
            return base.Channel.gfMpiAddEmployeeVerificationRecord(realm, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiAddEmployeeVerificationRecordAsync(string realm, string recordData) {
            return base.Channel.gfMpiAddEmployeeVerificationRecordAsync(realm, recordData);
        }
        
        public string gfMpiInitializeRequirementsSchedule(string realm, string dataStream) {
            return base.Channel.gfMpiInitializeRequirementsSchedule(realm, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiInitializeRequirementsScheduleAsync(string realm, string dataStream) {
            return base.Channel.gfMpiInitializeRequirementsScheduleAsync(realm, dataStream);
        }
        
        public string gfMpiAddRequirementsScheduleRecord(string realm, string recordData) {
            return base.Channel.gfMpiAddRequirementsScheduleRecord(realm, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiAddRequirementsScheduleRecordAsync(string realm, string recordData) {
            return base.Channel.gfMpiAddRequirementsScheduleRecordAsync(realm, recordData);
        }
        
        public string gfMpiUpdateSchedulersOnCall(string accessKey, string DataStream) {
            return base.Channel.gfMpiUpdateSchedulersOnCall(accessKey, DataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiUpdateSchedulersOnCallAsync(string accessKey, string DataStream) {
            return base.Channel.gfMpiUpdateSchedulersOnCallAsync(accessKey, DataStream);
        }
        
        public string gfMpiApplyScheduleUpdates(string accessKey, string dataStream) {
            return base.Channel.gfMpiApplyScheduleUpdates(accessKey, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiApplyScheduleUpdatesAsync(string accessKey, string dataStream) {
            return base.Channel.gfMpiApplyScheduleUpdatesAsync(accessKey, dataStream);
        }
        
        public string gfMpiDeleteRequirementsScheduleRecord(string accessKey, string recordData) {
            return base.Channel.gfMpiDeleteRequirementsScheduleRecord(accessKey, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMpiDeleteRequirementsScheduleRecordAsync(string accessKey, string recordData) {
            return base.Channel.gfMpiDeleteRequirementsScheduleRecordAsync(accessKey, recordData);
        }
        
        public string gfMcpInitializeInventoryTable(string realm) {
            return base.Channel.gfMcpInitializeInventoryTable(realm);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpInitializeInventoryTableAsync(string realm) {
            return base.Channel.gfMcpInitializeInventoryTableAsync(realm);
        }
        
        public string gfUnZipFileToLocalStorage() {
            return base.Channel.gfUnZipFileToLocalStorage();
        }
        
        public System.Threading.Tasks.Task<string> gfUnZipFileToLocalStorageAsync() {
            return base.Channel.gfUnZipFileToLocalStorageAsync();
        }
        
        public string gfFtpCopyToLocalStorage() {
            return base.Channel.gfFtpCopyToLocalStorage();
        }
        
        public System.Threading.Tasks.Task<string> gfFtpCopyToLocalStorageAsync() {
            return base.Channel.gfFtpCopyToLocalStorageAsync();
        }
        
        public void gfMnpBuildEventLogRecord(string accessKey, string application, string method, string logType, string action) {
            base.Channel.gfMnpBuildEventLogRecord(accessKey, application, method, logType, action);
        }
        
        public System.Threading.Tasks.Task gfMnpBuildEventLogRecordAsync(string accessKey, string application, string method, string logType, string action) {
            return base.Channel.gfMnpBuildEventLogRecordAsync(accessKey, application, method, logType, action);
        }
        
        public string gfMcpAddItemRecords(string accessKey, gfMarsAccessVerification.gfMarsProdConfigXm.InventoryItemResponse[] rs) {
            return base.Channel.gfMcpAddItemRecords(accessKey, rs);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpAddItemRecordsAsync(string accessKey, gfMarsAccessVerification.gfMarsProdConfigXm.InventoryItemResponse[] rs) {
            return base.Channel.gfMcpAddItemRecordsAsync(accessKey, rs);
        }
        
        public string gfMcpGetVendorItemRecord(string accessKey, string rowKey) {
            return base.Channel.gfMcpGetVendorItemRecord(accessKey, rowKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpGetVendorItemRecordAsync(string accessKey, string rowKey) {
            return base.Channel.gfMcpGetVendorItemRecordAsync(accessKey, rowKey);
        }
        
        public string gfMnpTestTableDeletion(string accessKey) {
            return base.Channel.gfMnpTestTableDeletion(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMnpTestTableDeletionAsync(string accessKey) {
            return base.Channel.gfMnpTestTableDeletionAsync(accessKey);
        }
        
        public string gfMcpPerformInventoryStatusReporting(string accessKey, string supplier) {
            return base.Channel.gfMcpPerformInventoryStatusReporting(accessKey, supplier);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpPerformInventoryStatusReportingAsync(string accessKey, string supplier) {
            return base.Channel.gfMcpPerformInventoryStatusReportingAsync(accessKey, supplier);
        }
        
        public string gfMcpInitializeProcessControl(string accessKey, string dataStream) {
            return base.Channel.gfMcpInitializeProcessControl(accessKey, dataStream);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpInitializeProcessControlAsync(string accessKey, string dataStream) {
            return base.Channel.gfMcpInitializeProcessControlAsync(accessKey, dataStream);
        }
        
        public string gfMcpAddProcessControlRecord(string accessKey, string recordData) {
            return base.Channel.gfMcpAddProcessControlRecord(accessKey, recordData);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpAddProcessControlRecordAsync(string accessKey, string recordData) {
            return base.Channel.gfMcpAddProcessControlRecordAsync(accessKey, recordData);
        }
        
        public string gfMcpGetProcessControlRecord(string companyID, string rowKey) {
            return base.Channel.gfMcpGetProcessControlRecord(companyID, rowKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpGetProcessControlRecordAsync(string companyID, string rowKey) {
            return base.Channel.gfMcpGetProcessControlRecordAsync(companyID, rowKey);
        }
        
        public string gfMcpUpdateProcessControlValue(string companyID, string rowKey, string value) {
            return base.Channel.gfMcpUpdateProcessControlValue(companyID, rowKey, value);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpUpdateProcessControlValueAsync(string companyID, string rowKey, string value) {
            return base.Channel.gfMcpUpdateProcessControlValueAsync(companyID, rowKey, value);
        }
        
        public string gfMcpUpdateProcessControlDesc(string companyID, string rowKey, string descr) {
            return base.Channel.gfMcpUpdateProcessControlDesc(companyID, rowKey, descr);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpUpdateProcessControlDescAsync(string companyID, string rowKey, string descr) {
            return base.Channel.gfMcpUpdateProcessControlDescAsync(companyID, rowKey, descr);
        }
        
        public string gfMcpGetItemRecord(string accessKey, string rowKey) {
            return base.Channel.gfMcpGetItemRecord(accessKey, rowKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpGetItemRecordAsync(string accessKey, string rowKey) {
            return base.Channel.gfMcpGetItemRecordAsync(accessKey, rowKey);
        }
        
        public string gfMcpGetProcessRecordsUsingTypeCode(string accessKey, string typeCode) {
            return base.Channel.gfMcpGetProcessRecordsUsingTypeCode(accessKey, typeCode);
        }
        
        public System.Threading.Tasks.Task<string> gfMcpGetProcessRecordsUsingTypeCodeAsync(string accessKey, string typeCode) {
            return base.Channel.gfMcpGetProcessRecordsUsingTypeCodeAsync(accessKey, typeCode);
        }
        
        public string gfNwcUpdateAutoRepairVendorGeocodesByState(string accessKey, string state) {
            return base.Channel.gfNwcUpdateAutoRepairVendorGeocodesByState(accessKey, state);
        }
        
        public System.Threading.Tasks.Task<string> gfNwcUpdateAutoRepairVendorGeocodesByStateAsync(string accessKey, string state) {
            return base.Channel.gfNwcUpdateAutoRepairVendorGeocodesByStateAsync(accessKey, state);
        }
        
        public string gfNwcStartBatchUpdateOfAutoRepairShopGeocodes(string accessKey) {
            return base.Channel.gfNwcStartBatchUpdateOfAutoRepairShopGeocodes(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfNwcStartBatchUpdateOfAutoRepairShopGeocodesAsync(string accessKey) {
            return base.Channel.gfNwcStartBatchUpdateOfAutoRepairShopGeocodesAsync(accessKey);
        }
        
        public string gfNwcGetAutoRepairShopByState(string accessKey, string state) {
            return base.Channel.gfNwcGetAutoRepairShopByState(accessKey, state);
        }
        
        public System.Threading.Tasks.Task<string> gfNwcGetAutoRepairShopByStateAsync(string accessKey, string state) {
            return base.Channel.gfNwcGetAutoRepairShopByStateAsync(accessKey, state);
        }
        
        public string gfNwcGetGeoCodesForAddress(string accessKey, string address, string city, string state, string zip) {
            return base.Channel.gfNwcGetGeoCodesForAddress(accessKey, address, city, state, zip);
        }
        
        public System.Threading.Tasks.Task<string> gfNwcGetGeoCodesForAddressAsync(string accessKey, string address, string city, string state, string zip) {
            return base.Channel.gfNwcGetGeoCodesForAddressAsync(accessKey, address, city, state, zip);
        }
        
        public string gfNwcTestHttpResponseRedirect(string data) {
            return base.Channel.gfNwcTestHttpResponseRedirect(data);
        }
        
        public System.Threading.Tasks.Task<string> gfNwcTestHttpResponseRedirectAsync(string data) {
            return base.Channel.gfNwcTestHttpResponseRedirectAsync(data);
        }
        
        public string gfMnpRemoveProcessControlRecord(string accessKey, string processKey) {
            return base.Channel.gfMnpRemoveProcessControlRecord(accessKey, processKey);
        }
        
        public System.Threading.Tasks.Task<string> gfMnpRemoveProcessControlRecordAsync(string accessKey, string processKey) {
            return base.Channel.gfMnpRemoveProcessControlRecordAsync(accessKey, processKey);
        }
        
        public string gfSendEmail(string recvEmailAddr, string subject, string body) {
            return base.Channel.gfSendEmail(recvEmailAddr, subject, body);
        }
        
        public System.Threading.Tasks.Task<string> gfSendEmailAsync(string recvEmailAddr, string subject, string body) {
            return base.Channel.gfSendEmailAsync(recvEmailAddr, subject, body);
        }
        
        public string gfNwcGetAutoRepairShopsWithinBorderStates(string accessKey, double lat, double lng) {
            return base.Channel.gfNwcGetAutoRepairShopsWithinBorderStates(accessKey, lat, lng);
        }
        
        public System.Threading.Tasks.Task<string> gfNwcGetAutoRepairShopsWithinBorderStatesAsync(string accessKey, double lat, double lng) {
            return base.Channel.gfNwcGetAutoRepairShopsWithinBorderStatesAsync(accessKey, lat, lng);
        }
        
        public string gfTestCreateExcelWBWithMacro01() {
            return base.Channel.gfTestCreateExcelWBWithMacro01();
        }
        
        public System.Threading.Tasks.Task<string> gfTestCreateExcelWBWithMacro01Async() {
            return base.Channel.gfTestCreateExcelWBWithMacro01Async();
        }
        
        public string gfTestHttpCopyToLocalStorage() {
            return base.Channel.gfTestHttpCopyToLocalStorage();
        }
        
        public System.Threading.Tasks.Task<string> gfTestHttpCopyToLocalStorageAsync() {
            return base.Channel.gfTestHttpCopyToLocalStorageAsync();
        }
        
        public string gfQBMarsVistaProcessing(string accessKey, object[] explosionDTL) {
            return base.Channel.gfQBMarsVistaProcessing(accessKey, explosionDTL);
        }
        
        public System.Threading.Tasks.Task<string> gfQBMarsVistaProcessingAsync(string accessKey, object[] explosionDTL) {
            return base.Channel.gfQBMarsVistaProcessingAsync(accessKey, explosionDTL);
        }
        
        public string gfLivDeleteItemStockTable(string accessKey) {
            return base.Channel.gfLivDeleteItemStockTable(accessKey);
        }
        
        public System.Threading.Tasks.Task<string> gfLivDeleteItemStockTableAsync(string accessKey) {
            return base.Channel.gfLivDeleteItemStockTableAsync(accessKey);
        }
        
        public string gfLivAddItemStockRecord(string accessKey, string Record) {
            return base.Channel.gfLivAddItemStockRecord(accessKey, Record);
        }
        
        public System.Threading.Tasks.Task<string> gfLivAddItemStockRecordAsync(string accessKey, string Record) {
            return base.Channel.gfLivAddItemStockRecordAsync(accessKey, Record);
        }
        
        public string gfLivCreate846Spreadsheet(string accessKey, System.DateTime dt) {
            return base.Channel.gfLivCreate846Spreadsheet(accessKey, dt);
        }
        
        public System.Threading.Tasks.Task<string> gfLivCreate846SpreadsheetAsync(string accessKey, System.DateTime dt) {
            return base.Channel.gfLivCreate846SpreadsheetAsync(accessKey, dt);
        }
    }
}
