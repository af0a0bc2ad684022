/*
 * Declares a client proxy for a remote service and the one data-carrying type it exchanges.
 * Service1Client derives from ClientBase<IService1>, and every operation method hands its
 * arguments, unchanged and in order, to base.Channel and returns whatever the channel returns,
 * with a blocking form and a Task-returning form of each operation. No method here validates,
 * converts or interprets anything, so the meaning of each returned string lives entirely with the
 * service. CompositeType is a data contract with two optional members and an extension-data slot,
 * and it notifies listeners when a setter changes a value. A caller builds a client from a named
 * endpoint configuration or an explicit binding and address, then calls operations on it.
 */
namespace velmeNia.gfMarsQb003 {


    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceWebRole1")]
    [global::System.SerializableAttribute()]
    public partial class CompositeType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds XML members that arrive during data-contract deserialization but match no member
        /// of this type, so serializing the same object back sends them along instead of dropping
        /// them. NonSerialized keeps this slot out of the binary serialization that the
        /// Serializable attribute enables.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization of a stream that lacks this field succeed,
        /// leaving the value at false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        /// <summary>
        /// Same as the flag above: a stream without this field deserializes with the string left
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        /// <summary>
        /// Browsable(false) hides this slot from designer property grids. The data-contract
        /// serializer still reads and writes it through the IExtensibleDataObject interface.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // Returns the stored extension data as is, or null when nothing unknown was
                // received.
                return this.extensionDataField;
            }
            set {
                // The serializer assigns this during deserialization. Replacing or clearing it
                // changes which unknown members go back out on the next serialization.
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                // Returns the backing field directly. A fresh instance reads false until something
                // assigns it.
                return this.BoolValueField;
            }
            set {
                // Compares with the current value first, so assigning the value already held
                // raises no event. For example, setting true on an object already holding true
                // leaves listeners untouched, while setting false then raises one notification.
                if ((this.BoolValueField.Equals(value) != true)) {
                    // The field is written before the event is raised, so a handler that reads
                    // BoolValue sees the new value.
                    this.BoolValueField = value;
                    // The name passed here must match the property name exactly, because listeners
                    // usually compare against that text.
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                // Returns null until a value is assigned or deserialized.
                return this.StringValueField;
            }
            set {
                // Compares references, not text. Assigning a different string instance with the
                // same characters still counts as a change and raises the event, while assigning
                // null over null, or the same instance again, does not.
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    // As with the flag, the store comes before the notification so handlers
                    // observe the updated string.
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the thread that calls a setter. Writes made directly to
        /// the backing fields bypass the setters and raise nothing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a derived type can announce changes under any property name it chooses.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate into a local so that a handler removed on another thread between
            // the null test and the call cannot turn the invocation into a call on null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null, and the change passes without
            // notification.
            if ((propertyChanged != null)) {
                // The sender is this instance. The argument carries only the property name, so
                // listeners must read the property again to get the value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1Client : global::System.ServiceModel.ClientBase<IService1>, IService1 {
        
        /// <remarks/>
        public Service1Client() {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1Client(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Serializes the argument, sends it, and returns a new object built from the reply.
        /// Changes the service makes are not applied to the instance passed in. ClientBase opens
        /// the channel on the first call if the caller has not opened it.
        /// </summary>
        public CompositeType GetDataUsingDataContract(CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        /// <summary>
        /// The returned Task finishes when the reply has been deserialized. A transport or service
        /// error surfaces when the task is awaited, not at the moment of this call.
        /// </summary>
        public global::System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        /// <summary>
        /// Sends the company identifier and row key as a pair. The reply string comes back
        /// untouched, so callers must recognise both normal content and any error text the service
        /// chooses to return.
        /// </summary>
        public string gfMnpGetProcessControlRecord(string companyID, string rowKey) {
            return base.Channel.gfMnpGetProcessControlRecord(companyID, rowKey);
        }
        
        /// <summary>
        /// Task form of the lookup above, with the same arguments and an identical result once
        /// awaited.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpGetProcessControlRecordAsync(string companyID, string rowKey) {
            return base.Channel.gfMnpGetProcessControlRecordAsync(companyID, rowKey);
        }
        
        /// <summary>
        /// The new value travels as a string whatever it represents, so any numeric or boolean
        /// content must be formatted by the caller.
        /// </summary>
        public string gfMnpUpdateProcessControlValue(string companyID, string rowKey, string value) {
            return base.Channel.gfMnpUpdateProcessControlValue(companyID, rowKey, value);
        }
        
        /// <summary>
        /// Asynchronous form of the value update. Awaiting it yields the service's reply string.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpUpdateProcessControlValueAsync(string companyID, string rowKey, string value) {
            return base.Channel.gfMnpUpdateProcessControlValueAsync(companyID, rowKey, value);
        }
        
        /// <summary>
        /// Differs from the value update only in the third argument, which goes to the description
        /// operation. Choosing between the two methods decides which field the service is asked to
        /// change.
        /// </summary>
        public string gfMnpUpdateProcessControlDesc(string companyID, string rowKey, string descr) {
            return base.Channel.gfMnpUpdateProcessControlDesc(companyID, rowKey, descr);
        }
        
        /// <summary>
        /// Asynchronous form of the description update.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpUpdateProcessControlDescAsync(string companyID, string rowKey, string descr) {
            return base.Channel.gfMnpUpdateProcessControlDescAsync(companyID, rowKey, descr);
        }
        
        /// <summary>
        /// Returns the service's boolean verdict directly. A communication failure throws rather
        /// than returning false, so callers need both a false branch and exception handling.
        /// </summary>
        public bool gfVerifyUserIdAndPswd(string accesskey, string userId, string passWord) {
            return base.Channel.gfVerifyUserIdAndPswd(accesskey, userId, passWord);
        }
        
        /// <summary>
        /// Awaiting the task yields the same boolean, or rethrows the communication error.
        /// </summary>
        public global::System.Threading.Tasks.Task<bool> gfVerifyUserIdAndPswdAsync(string accesskey, string userId, string passWord) {
            return base.Channel.gfVerifyUserIdAndPswdAsync(accesskey, userId, passWord);
        }
        
        /// <summary>
        /// Realm and record data are forwarded as two strings. Any structure inside the record data
        /// is agreed between the caller and the service, not checked here.
        /// </summary>
        public string gfMnpAddEventLogsRecord(string realm, string recordData) {
            return base.Channel.gfMnpAddEventLogsRecord(realm, recordData);
        }
        
        /// <summary>
        /// Asynchronous form of the log-record add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpAddEventLogsRecordAsync(string realm, string recordData) {
            return base.Channel.gfMnpAddEventLogsRecordAsync(realm, recordData);
        }
        
        /// <summary>
        /// Returns nothing to the caller, so the only sign of trouble seen here is an exception
        /// from the channel.
        /// </summary>
        public void gfMnpBuildEventLogRecord(string accessKey, string application, string method, string logType, string action) {
            base.Channel.gfMnpBuildEventLogRecord(accessKey, application, method, logType, action);
        }
        
        /// <summary>
        /// A Task with no result. Awaiting it only confirms that no error was raised.
        /// </summary>
        public global::System.Threading.Tasks.Task gfMnpBuildEventLogRecordAsync(string accessKey, string application, string method, string logType, string action) {
            return base.Channel.gfMnpBuildEventLogRecordAsync(accessKey, application, method, logType, action);
        }
        
        /// <summary>
        /// Period and year are sent as separate integers with no range check here. For example,
        /// period 3 and period 13 are both forwarded as given, and the service decides what either
        /// means.
        /// </summary>
        public string gfMnpQboCompileMonthlyRecords(string accessKey, string companyName, string ownerType, int period, int year) {
            return base.Channel.gfMnpQboCompileMonthlyRecords(accessKey, companyName, ownerType, period, year);
        }
        
        /// <summary>
        /// Asynchronous form of the monthly compile.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboCompileMonthlyRecordsAsync(string accessKey, string companyName, string ownerType, int period, int year) {
            return base.Channel.gfMnpQboCompileMonthlyRecordsAsync(accessKey, companyName, ownerType, period, year);
        }
        
        /// <summary>
        /// Takes exactly the same parameters as the method above but invokes a different operation.
        /// Swapping one call for the other compiles without complaint and changes which work the
        /// service performs.
        /// </summary>
        public string gfMnpQboCompileMonthlyRecords2Sites(string accessKey, string companyName, string ownerType, int period, int year) {
            return base.Channel.gfMnpQboCompileMonthlyRecords2Sites(accessKey, companyName, ownerType, period, year);
        }
        
        /// <summary>
        /// Asynchronous form of the two-site monthly compile.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboCompileMonthlyRecords2SitesAsync(string accessKey, string companyName, string ownerType, int period, int year) {
            return base.Channel.gfMnpQboCompileMonthlyRecords2SitesAsync(accessKey, companyName, ownerType, period, year);
        }
        
        /// <summary>
        /// The starting point is forwarded as an int without bounds checking. Zero and negative
        /// values reach the service unchanged.
        /// </summary>
        public string gfMnpQboClearAcctTypesBalances(string accessKey, int startingClearPoint) {
            return base.Channel.gfMnpQboClearAcctTypesBalances(accessKey, startingClearPoint);
        }
        
        /// <summary>
        /// Asynchronous form of the balance clear.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboClearAcctTypesBalancesAsync(string accessKey, int startingClearPoint) {
            return base.Channel.gfMnpQboClearAcctTypesBalancesAsync(accessKey, startingClearPoint);
        }
        
        /// <summary>
        /// Takes only the access key, so everything this operation touches is chosen on the service
        /// side.
        /// </summary>
        public string gfMnpQboInitializeAcctTypes2Sites(string accessKey) {
            return base.Channel.gfMnpQboInitializeAcctTypes2Sites(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the two-site initialization.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboInitializeAcctTypes2SitesAsync(string accessKey) {
            return base.Channel.gfMnpQboInitializeAcctTypes2SitesAsync(accessKey);
        }
        
        /// <summary>
        /// Same parameters as the single-site clear but a different operation. Callers choose the
        /// variant by method, not by argument.
        /// </summary>
        public string gfMnpQboClearAcctTypes2SitesBalances(string accessKey, int startingClearPoint) {
            return base.Channel.gfMnpQboClearAcctTypes2SitesBalances(accessKey, startingClearPoint);
        }
        
        /// <summary>
        /// Asynchronous form of the two-site balance clear.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboClearAcctTypes2SitesBalancesAsync(string accessKey, int startingClearPoint) {
            return base.Channel.gfMnpQboClearAcctTypes2SitesBalancesAsync(accessKey, startingClearPoint);
        }
        
        /// <summary>
        /// The amount travels as a double, so decimal figures are sent as binary floating point.
        /// For example, 0.1 is not held exactly and may not sum exactly on the service side.
        /// </summary>
        public string gfMnpQboUpdateAcctTypesOpeningBalances(string accessKey, string acctType, double amount) {
            return base.Channel.gfMnpQboUpdateAcctTypesOpeningBalances(accessKey, acctType, amount);
        }
        
        /// <summary>
        /// Asynchronous form of the opening-balance update.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboUpdateAcctTypesOpeningBalancesAsync(string accessKey, string acctType, double amount) {
            return base.Channel.gfMnpQboUpdateAcctTypesOpeningBalancesAsync(accessKey, acctType, amount);
        }
        
        /// <summary>
        /// Period, amount, transaction date and source are forwarded positionally. The DateTime's
        /// Kind influences how the data-contract serializer writes it on the wire, so local and UTC
        /// values of the same clock reading are not sent identically.
        /// </summary>
        public string gfMnpQboUpdateAcctTypesBalances(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource) {
            return base.Channel.gfMnpQboUpdateAcctTypesBalances(accessKey, acctType, period, amount, trxDate, TrxSource);
        }
        
        /// <summary>
        /// Asynchronous form of the balance update.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboUpdateAcctTypesBalancesAsync(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource) {
            return base.Channel.gfMnpQboUpdateAcctTypesBalancesAsync(accessKey, acctType, period, amount, trxDate, TrxSource);
        }
        
        /// <summary>
        /// Identical to the single-site balance update except for the trailing site integer.
        /// Forgetting to pick this variant sends the posting to the other operation without any
        /// compile error.
        /// </summary>
        public string gfMnpQboUpdateAcctTypes2SitesBalances(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource, int site) {
            return base.Channel.gfMnpQboUpdateAcctTypes2SitesBalances(accessKey, acctType, period, amount, trxDate, TrxSource, site);
        }
        
        /// <summary>
        /// Asynchronous form of the two-site balance update.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboUpdateAcctTypes2SitesBalancesAsync(string accessKey, string acctType, int period, double amount, System.DateTime trxDate, string TrxSource, int site) {
            return base.Channel.gfMnpQboUpdateAcctTypes2SitesBalancesAsync(accessKey, acctType, period, amount, trxDate, TrxSource, site);
        }
        
        /// <summary>
        /// Same company-and-row-key shape as the process-control lookup but a different operation.
        /// The reply string is returned as is.
        /// </summary>
        public string gfMnpGetMonitorSwitch(string companyID, string rowKey) {
            return base.Channel.gfMnpGetMonitorSwitch(companyID, rowKey);
        }
        
        /// <summary>
        /// Asynchronous form of the monitor-switch lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpGetMonitorSwitchAsync(string companyID, string rowKey) {
            return base.Channel.gfMnpGetMonitorSwitchAsync(companyID, rowKey);
        }
        
        /// <summary>
        /// The account number travels as a string, so leading zeros or other formatting reach the
        /// service exactly as the caller wrote them.
        /// </summary>
        public string gfMnpQboGetAccountSubType(string accessKey, string acctNbr) {
            return base.Channel.gfMnpQboGetAccountSubType(accessKey, acctNbr);
        }
        
        /// <summary>
        /// Asynchronous form of the subtype lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpQboGetAccountSubTypeAsync(string accessKey, string acctNbr) {
            return base.Channel.gfMnpQboGetAccountSubTypeAsync(accessKey, acctNbr);
        }
        
        /// <summary>
        /// Takes no arguments at all, so whichever endpoint this client was constructed for
        /// receives the request.
        /// </summary>
        public string gfMnpRestartWebrole() {
            return base.Channel.gfMnpRestartWebrole();
        }
        
        /// <summary>
        /// Asynchronous form of the no-argument operation above.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpRestartWebroleAsync() {
            return base.Channel.gfMnpRestartWebroleAsync();
        }
        
        /// <summary>
        /// The record data is forwarded as one opaque string. Its layout is a contract between
        /// caller and service.
        /// </summary>
        public string gfMnpAddProcessControlRecord(string accessKey, string recordData) {
            return base.Channel.gfMnpAddProcessControlRecord(accessKey, recordData);
        }
        
        /// <summary>
        /// Asynchronous form of the process-control add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpAddProcessControlRecordAsync(string accessKey, string recordData) {
            return base.Channel.gfMnpAddProcessControlRecordAsync(accessKey, recordData);
        }
        
        /// <summary>
        /// Seventeen positional arguments, several adjacent ones sharing a type: quantity and
        /// reorder level are both doubles, the two lead times are ints, and unit cost and unit
        /// price are doubles. Transposing any of those pairs compiles and sends wrong data. The
        /// finished-good and explode flags are ints, not bools.
        /// </summary>
        public string gfMrpAddItemMasterV02(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode, double unitCost, double unitPrice) {
            return base.Channel.gfMrpAddItemMasterV02(accessKey, itemNmbr, itemName, qtyOnHand, reorderLvl, finishedGood, needToExplode, prefVendId, prefVendName, itemType, shipLeadTime, prodLeadTime, minimumOrderQty, normalShipMode, rushShipMode, unitCost, unitPrice);
        }
        
        /// <summary>
        /// Asynchronous form of the extended item-master add, with the same argument order.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddItemMasterV02Async(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode, double unitCost, double unitPrice) {
            return base.Channel.gfMrpAddItemMasterV02Async(accessKey, itemNmbr, itemName, qtyOnHand, reorderLvl, finishedGood, needToExplode, prefVendId, prefVendName, itemType, shipLeadTime, prodLeadTime, minimumOrderQty, normalShipMode, rushShipMode, unitCost, unitPrice);
        }
        
        /// <summary>
        /// The row key is supplied by the caller, so keys for assembly rows are produced before
        /// this call, not by this client.
        /// </summary>
        public string gfMrpAddItemAssembly(string accessKey, string rowKey, string itemNmbr, string itemName, string componentNbr, string componentName, double designQty) {
            return base.Channel.gfMrpAddItemAssembly(accessKey, rowKey, itemNmbr, itemName, componentNbr, componentName, designQty);
        }
        
        /// <summary>
        /// Asynchronous form of the assembly add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddItemAssemblyAsync(string accessKey, string rowKey, string itemNmbr, string itemName, string componentNbr, string componentName, double designQty) {
            return base.Channel.gfMrpAddItemAssemblyAsync(accessKey, rowKey, itemNmbr, itemName, componentNbr, componentName, designQty);
        }
        
        /// <summary>
        /// Takes a partition key and row key instead of an access key. Its eighteen arguments
        /// include seven consecutive doubles whose order must match the service exactly, and the
        /// last two flags are ints.
        /// </summary>
        public string gfMrpAddExplosionWorkSummaryRecord(string partitionkey, string rowkey, string userid, string gf_grand_parent_number, string gf_grand_parent_name, string itemnmbr, string itemname, string cmptitnm, string cmptname, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, int fshgdflg, int gf_unexploded_itm) {
            return base.Channel.gfMrpAddExplosionWorkSummaryRecord(partitionkey, rowkey, userid, gf_grand_parent_number, gf_grand_parent_name, itemnmbr, itemname, cmptitnm, cmptname, quantity, gf_qohctl, totreqs, netreqs, qtyonhnd, reordlvl, suggested, fshgdflg, gf_unexploded_itm);
        }
        
        /// <summary>
        /// Asynchronous form of the summary-record add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddExplosionWorkSummaryRecordAsync(string partitionkey, string rowkey, string userid, string gf_grand_parent_number, string gf_grand_parent_name, string itemnmbr, string itemname, string cmptitnm, string cmptname, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, int fshgdflg, int gf_unexploded_itm) {
            return base.Channel.gfMrpAddExplosionWorkSummaryRecordAsync(partitionkey, rowkey, userid, gf_grand_parent_number, gf_grand_parent_name, itemnmbr, itemname, cmptitnm, cmptname, quantity, gf_qohctl, totreqs, netreqs, qtyonhnd, reordlvl, suggested, fshgdflg, gf_unexploded_itm);
        }
        
        /// <summary>
        /// Thirty positional arguments. Four are DateTime values (required ship date, date1, time1
        /// and ship date), which cannot be null, so an unset one goes out as DateTime.MinValue
        /// rather than being omitted.
        /// </summary>
        public string gfMrpAddExplosionWorkDetailRecord(string partitionkey, string rowkey, System.DateTime reqshipdate, string sopnumbe, int soptype, string custnmbr, string custname, string ponumber, int lnitmseq, string docid, string itemnmbr, string itemname, string cmptitnm, string cmptname, int gf_production_lead_time, int gf_ship_lead_time, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, System.DateTime date1, System.DateTime time1, string vendnmbr, string vendname, double rcvqty, System.DateTime shipdate, string shipmode) {
            return base.Channel.gfMrpAddExplosionWorkDetailRecord(partitionkey, rowkey, reqshipdate, sopnumbe, soptype, custnmbr, custname, ponumber, lnitmseq, docid, itemnmbr, itemname, cmptitnm, cmptname, gf_production_lead_time, gf_ship_lead_time, quantity, gf_qohctl, totreqs, netreqs, qtyonhnd, reordlvl, suggested, date1, time1, vendnmbr, vendname, rcvqty, shipdate, shipmode);
        }
        
        /// <summary>
        /// Asynchronous form of the detail-record add, with the same thirty arguments in the same
        /// order.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddExplosionWorkDetailRecordAsync(string partitionkey, string rowkey, System.DateTime reqshipdate, string sopnumbe, int soptype, string custnmbr, string custname, string ponumber, int lnitmseq, string docid, string itemnmbr, string itemname, string cmptitnm, string cmptname, int gf_production_lead_time, int gf_ship_lead_time, double quantity, double gf_qohctl, double totreqs, double netreqs, double qtyonhnd, double reordlvl, double suggested, System.DateTime date1, System.DateTime time1, string vendnmbr, string vendname, double rcvqty, System.DateTime shipdate, string shipmode) {
            return base.Channel.gfMrpAddExplosionWorkDetailRecordAsync(partitionkey, rowkey, reqshipdate, sopnumbe, soptype, custnmbr, custname, ponumber, lnitmseq, docid, itemnmbr, itemname, cmptitnm, cmptname, gf_production_lead_time, gf_ship_lead_time, quantity, gf_qohctl, totreqs, netreqs, qtyonhnd, reordlvl, suggested, date1, time1, vendnmbr, vendname, rcvqty, shipdate, shipmode);
        }
        
        /// <summary>
        /// Twenty-two arguments covering the order and item fields of the detail record, without
        /// its component and requirement fields. Like the detail record, every DateTime must carry
        /// a value.
        /// </summary>
        public string gfMrpAddSalesDemandTrxRecord(string accessKey, string rowKey, System.DateTime iReqShipDate, string iSOPNUMBE, int iSOPTYPE, string iCUSTNMBR, string iCUSTNAME, string iPONUMBER, int iLNITMSEQ, string iDOCID, string iITEMNMBR, string iITEMNAME, int iGF_Production_Lead_Time, int iGF_Ship_Lead_Time, double iQUANTITY, System.DateTime iDATE1, System.DateTime iTIME1, string iVENDNMBR, string iVENDNAME, double iRCVQTY, System.DateTime iSHIPDATE, string iSHIPMODE) {
            return base.Channel.gfMrpAddSalesDemandTrxRecord(accessKey, rowKey, iReqShipDate, iSOPNUMBE, iSOPTYPE, iCUSTNMBR, iCUSTNAME, iPONUMBER, iLNITMSEQ, iDOCID, iITEMNMBR, iITEMNAME, iGF_Production_Lead_Time, iGF_Ship_Lead_Time, iQUANTITY, iDATE1, iTIME1, iVENDNMBR, iVENDNAME, iRCVQTY, iSHIPDATE, iSHIPMODE);
        }
        
        /// <summary>
        /// Asynchronous form of the sales-demand add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddSalesDemandTrxRecordAsync(string accessKey, string rowKey, System.DateTime iReqShipDate, string iSOPNUMBE, int iSOPTYPE, string iCUSTNMBR, string iCUSTNAME, string iPONUMBER, int iLNITMSEQ, string iDOCID, string iITEMNMBR, string iITEMNAME, int iGF_Production_Lead_Time, int iGF_Ship_Lead_Time, double iQUANTITY, System.DateTime iDATE1, System.DateTime iTIME1, string iVENDNMBR, string iVENDNAME, double iRCVQTY, System.DateTime iSHIPDATE, string iSHIPMODE) {
            return base.Channel.gfMrpAddSalesDemandTrxRecordAsync(accessKey, rowKey, iReqShipDate, iSOPNUMBE, iSOPTYPE, iCUSTNMBR, iCUSTNAME, iPONUMBER, iLNITMSEQ, iDOCID, iITEMNMBR, iITEMNAME, iGF_Production_Lead_Time, iGF_Ship_Lead_Time, iQUANTITY, iDATE1, iTIME1, iVENDNMBR, iVENDNAME, iRCVQTY, iSHIPDATE, iSHIPMODE);
        }
        
        /// <summary>
        /// Returns all demand data as a single string. Splitting it into records is left to the
        /// caller.
        /// </summary>
        public string gfMrpGetSalesDemandTrx(string accessKey) {
            return base.Channel.gfMrpGetSalesDemandTrx(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the demand fetch.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpGetSalesDemandTrxAsync(string accessKey) {
            return base.Channel.gfMrpGetSalesDemandTrxAsync(accessKey);
        }
        
        /// <summary>
        /// Returns a double rather than a string, so an unknown item cannot be reported as null.
        /// The caller only sees whatever number the service sends, or an exception.
        /// </summary>
        public double gfMrpGetItemUnitCostV02(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemUnitCostV02(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Awaiting the task yields the same double.
        /// </summary>
        public global::System.Threading.Tasks.Task<double> gfMrpGetItemUnitCostV02Async(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemUnitCostV02Async(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Returns the purchase description as a string for the given item number.
        /// </summary>
        public string gfMrpGetItemPurchaseDescV02(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemPurchaseDescV02(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Asynchronous form of the description lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpGetItemPurchaseDescV02Async(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemPurchaseDescV02Async(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Takes only the access key. The reply string is returned without parsing.
        /// </summary>
        public string gfMrpGetItemAssembly(string accessKey) {
            return base.Channel.gfMrpGetItemAssembly(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the assembly fetch.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpGetItemAssemblyAsync(string accessKey) {
            return base.Channel.gfMrpGetItemAssemblyAsync(accessKey);
        }
        
        /// <summary>
        /// Narrows the request by parent number. The shape of the returned series is defined by the
        /// service.
        /// </summary>
        public string gfMrpGetAssembliesSeries(string accessKey, string parentNmbr) {
            return base.Channel.gfMrpGetAssembliesSeries(accessKey, parentNmbr);
        }
        
        /// <summary>
        /// Asynchronous form of the series lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpGetAssembliesSeriesAsync(string accessKey, string parentNmbr) {
            return base.Channel.gfMrpGetAssembliesSeriesAsync(accessKey, parentNmbr);
        }
        
        /// <summary>
        /// Identifies the row to remove only by row key. A key that matches nothing is reported, if
        /// at all, through the returned string.
        /// </summary>
        public string gfMrpDeleteItemAssembly(string accessKey, string rowKey) {
            return base.Channel.gfMrpDeleteItemAssembly(accessKey, rowKey);
        }
        
        /// <summary>
        /// Asynchronous form of the assembly delete.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpDeleteItemAssemblyAsync(string accessKey, string rowKey) {
            return base.Channel.gfMrpDeleteItemAssemblyAsync(accessKey, rowKey);
        }
        
        /// <summary>
        /// Same argument list as the extended add above minus unit cost and unit price, giving
        /// fifteen arguments. Callers that have those two figures must use the other method to send
        /// them.
        /// </summary>
        public string gfMrpAddItemMaster(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode) {
            return base.Channel.gfMrpAddItemMaster(accessKey, itemNmbr, itemName, qtyOnHand, reorderLvl, finishedGood, needToExplode, prefVendId, prefVendName, itemType, shipLeadTime, prodLeadTime, minimumOrderQty, normalShipMode, rushShipMode);
        }
        
        /// <summary>
        /// Asynchronous form of the shorter item-master add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddItemMasterAsync(string accessKey, string itemNmbr, string itemName, double qtyOnHand, double reorderLvl, int finishedGood, int needToExplode, string prefVendId, string prefVendName, string itemType, int shipLeadTime, int prodLeadTime, double minimumOrderQty, string normalShipMode, string rushShipMode) {
            return base.Channel.gfMrpAddItemMasterAsync(accessKey, itemNmbr, itemName, qtyOnHand, reorderLvl, finishedGood, needToExplode, prefVendId, prefVendName, itemType, shipLeadTime, prodLeadTime, minimumOrderQty, normalShipMode, rushShipMode);
        }
        
        /// <summary>
        /// Nine arguments. Unit of measure and description are strings, and the four quantities are
        /// doubles.
        /// </summary>
        public string gfMrpAddItemAnalysis(string accessKey, string rowKey, string itemname, string uofm, string description, double reorderlvl, double qtyonhand, double qtyonorder, double avgreqs) {
            return base.Channel.gfMrpAddItemAnalysis(accessKey, rowKey, itemname, uofm, description, reorderlvl, qtyonhand, qtyonorder, avgreqs);
        }
        
        /// <summary>
        /// Asynchronous form of the analysis add.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpAddItemAnalysisAsync(string accessKey, string rowKey, string itemname, string uofm, string description, double reorderlvl, double qtyonhand, double qtyonorder, double avgreqs) {
            return base.Channel.gfMrpAddItemAnalysisAsync(accessKey, rowKey, itemname, uofm, description, reorderlvl, qtyonhand, qtyonorder, avgreqs);
        }
        
        /// <summary>
        /// Returns the whole item record as one string for the given item number.
        /// </summary>
        public string gfMrpGetItemRecord(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemRecord(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Asynchronous form of the item-record lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpGetItemRecordAsync(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemRecordAsync(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Same signature as the lookup above but a different operation. The two may return
        /// differently shaped strings.
        /// </summary>
        public string gfMrpGetItemRecordV02(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemRecordV02(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Asynchronous form of the second item-record lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpGetItemRecordV02Async(string accessKey, string itemNmbr) {
            return base.Channel.gfMrpGetItemRecordV02Async(accessKey, itemNmbr);
        }
        
        /// <summary>
        /// Filters by a type code passed as text, and the matching records come back in a single
        /// string.
        /// </summary>
        public string gfMnpGetProcessRecordsUsingTypeCode(string accessKey, string typeCode) {
            return base.Channel.gfMnpGetProcessRecordsUsingTypeCode(accessKey, typeCode);
        }
        
        /// <summary>
        /// Asynchronous form of the type-code lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMnpGetProcessRecordsUsingTypeCodeAsync(string accessKey, string typeCode) {
            return base.Channel.gfMnpGetProcessRecordsUsingTypeCodeAsync(accessKey, typeCode);
        }
        
        /// <summary>
        /// The number and message are forwarded exactly as given, with no formatting or validation
        /// here.
        /// </summary>
        public string gfMrpTwilioMonitorAlert(string numberToDial, string message) {
            return base.Channel.gfMrpTwilioMonitorAlert(numberToDial, message);
        }
        
        /// <summary>
        /// Asynchronous form of the alert call.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpTwilioMonitorAlertAsync(string numberToDial, string message) {
            return base.Channel.gfMrpTwilioMonitorAlertAsync(numberToDial, message);
        }
        
        /// <summary>
        /// Takes only the access key. The service decides which quantities change, and the reply
        /// string reports the outcome.
        /// </summary>
        public string gfMrpQboAddBackSalesDemandToQoh(string accessKey) {
            return base.Channel.gfMrpQboAddBackSalesDemandToQoh(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the add-back call.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpQboAddBackSalesDemandToQohAsync(string accessKey) {
            return base.Channel.gfMrpQboAddBackSalesDemandToQohAsync(accessKey);
        }
        
        /// <summary>
        /// Only the path text is sent. This client does not open or read the file, so the path must
        /// make sense to the service, not just to the caller's machine.
        /// </summary>
        public string gfUploadReportForEmailTransmission(string pathName, string accessKey, string creator, string companyCode) {
            return base.Channel.gfUploadReportForEmailTransmission(pathName, accessKey, creator, companyCode);
        }
        
        /// <summary>
        /// Asynchronous form of the report upload.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfUploadReportForEmailTransmissionAsync(string pathName, string accessKey, string creator, string companyCode) {
            return base.Channel.gfUploadReportForEmailTransmissionAsync(pathName, accessKey, creator, companyCode);
        }
        
        /// <summary>
        /// Takes only the access key, so the set of tables affected is chosen by the service.
        /// </summary>
        public string gfMrpDeleteWorkTables(string accessKey) {
            return base.Channel.gfMrpDeleteWorkTables(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the work-table delete.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpDeleteWorkTablesAsync(string accessKey) {
            return base.Channel.gfMrpDeleteWorkTablesAsync(accessKey);
        }
        
        /// <summary>
        /// The start date is a DateTime, so its Kind affects the wire form as with the other dated
        /// calls. The reply is returned as a string.
        /// </summary>
        public string gfMrpMakeReqsScheduleQbXml(string accessKey, System.DateTime startDate) {
            return base.Channel.gfMrpMakeReqsScheduleQbXml(accessKey, startDate);
        }
        
        /// <summary>
        /// Asynchronous form of the schedule build.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfMrpMakeReqsScheduleQbXmlAsync(string accessKey, System.DateTime startDate) {
            return base.Channel.gfMrpMakeReqsScheduleQbXmlAsync(accessKey, startDate);
        }
        
        /// <summary>
        /// Returns the access rights as a string for the given key. Interpreting them is up to the
        /// caller.
        /// </summary>
        public string gfGetRegistrationAccessRights(string accessKey) {
            return base.Channel.gfGetRegistrationAccessRights(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the rights lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfGetRegistrationAccessRightsAsync(string accessKey) {
            return base.Channel.gfGetRegistrationAccessRightsAsync(accessKey);
        }
        
        /// <summary>
        /// Returns the subscription state as a string, not a bool, so callers compare its text.
        /// </summary>
        public string gfCheckSubscription(string accessKey) {
            return base.Channel.gfCheckSubscription(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the subscription check.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfCheckSubscriptionAsync(string accessKey) {
            return base.Channel.gfCheckSubscriptionAsync(accessKey);
        }
        
        /// <summary>
        /// Returns the user id tied to the access key as a string.
        /// </summary>
        public string gfGetRegistrationUserId(string accessKey) {
            return base.Channel.gfGetRegistrationUserId(accessKey);
        }
        
        /// <summary>
        /// Asynchronous form of the user-id lookup.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfGetRegistrationUserIdAsync(string accessKey) {
            return base.Channel.gfGetRegistrationUserIdAsync(accessKey);
        }
        
        /// <summary>
        /// Unlike most operations here, this one takes a row key instead of an access key, followed
        /// by the rights and subscription id as strings.
        /// </summary>
        public string gfUpdateRegistrationAccessRights(string rowKey, string accessRights, string subscriptionId) {
            return base.Channel.gfUpdateRegistrationAccessRights(rowKey, accessRights, subscriptionId);
        }
        
        /// <summary>
        /// Asynchronous form of the rights update. Awaiting it yields the service's reply string.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> gfUpdateRegistrationAccessRightsAsync(string rowKey, string accessRights, string subscriptionId) {
            return base.Channel.gfUpdateRegistrationAccessRightsAsync(rowKey, accessRights, subscriptionId);
        }
    }
}
