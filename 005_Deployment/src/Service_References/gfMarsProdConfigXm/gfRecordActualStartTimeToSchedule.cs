namespace velmeNia.gfMarsProdConfigXm {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="gfRecordActualStartTimeToSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class gfRecordActualStartTimeToScheduleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime timeRecord;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string employeeId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string callInTrx;

        public gfRecordActualStartTimeToScheduleRequest() {
        }
        
        public gfRecordActualStartTimeToScheduleRequest(string companyId, string customerId, System.DateTime timeRecord, string employeeId, string callInTrx) {
            this.companyId = companyId;
            this.customerId = customerId;
            this.timeRecord = timeRecord;
            this.employeeId = employeeId;
            this.callInTrx = callInTrx;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="gfRecordActualStartTimeToScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class gfRecordActualStartTimeToScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string gfRecordActualStartTimeToScheduleResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime scheduledTime;

        public gfRecordActualStartTimeToScheduleResponse() {
        }
        
        public gfRecordActualStartTimeToScheduleResponse(string gfRecordActualStartTimeToScheduleResult, System.DateTime scheduledTime) {
            this.gfRecordActualStartTimeToScheduleResult = gfRecordActualStartTimeToScheduleResult;
            this.scheduledTime = scheduledTime;
        }
    }
}
