#pragma warning disable 1591

namespace RevisedReturn.com.lansavia.www {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSMSCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportDateWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportDateWise1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportMobileNumberwiseOperationCompleted;

        private System.Threading.SendOrPostCallback getReportMobileNumberwise1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportTextwiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportTextwise1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportNameWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportNameWise1OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidUserDVATOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewIsValidUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CHKSTOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEventCalanderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEventMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateSMSServiceDealerOperationCompleted;
        
        private System.Threading.SendOrPostCallback test11OperationCompleted;
        
        private System.Threading.SendOrPostCallback setDNDSMSServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOGOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeDNDSMSServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDNDActivatedCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLastRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCDKeyOperationCompleted;
        
        private AuthHeader friendSignatureValue;
        
        private System.Threading.SendOrPostCallback testSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDomainDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getManOperationCompleted;
        
        private System.Threading.SendOrPostCallback getManNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSMSSenderNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSMSSenderNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSMSSenderNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPayrollActivationDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPayrollActiveModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLicPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeaderByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyADPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGSTReturnDueDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveYearOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeCDKeyGSTOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateTaxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaildomaindetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CdkeyBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePublicIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetnewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHashOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSetupDownloadRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSrvDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSrvNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckvalidityForTDNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckvalidityForTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatevalidityForTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckvalidityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSrvOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSrvGenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMsgDetailNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMsgDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVerDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayDetailWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSigFromByteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCusIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateSapb1LicOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSapb1LicOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSapb1DSCStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateFinSysLicOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFinSysDSCStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFinSysLicOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCDKeyGSTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailwithAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindPatchProductMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSetupDownloadRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDetailExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogTdsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendAllMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendAllMail_WithTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAllMailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertbVATFeedBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDemoFeedbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBalanceSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback newgetBalanceSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBulkSMSWithoutDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBulkSMSWithoutDeletenewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateSenderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBulkSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendPendingSMSNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendPendingSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPendingSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback newGetPendingSMSOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event UpdateSMSCreditCompletedEventHandler UpdateSMSCreditCompleted;
        
        public event getReportDateWiseCompletedEventHandler getReportDateWiseCompleted;
        
        public event getReportDateWise1CompletedEventHandler getReportDateWise1Completed;
        
        public event getReportMobileNumberwiseCompletedEventHandler getReportMobileNumberwiseCompleted;
        
        public event getReportMobileNumberwise1CompletedEventHandler getReportMobileNumberwise1Completed;
        
        public event getReportTextwiseCompletedEventHandler getReportTextwiseCompleted;
        
        public event getReportTextwise1CompletedEventHandler getReportTextwise1Completed;
        
        public event getReportNameWiseCompletedEventHandler getReportNameWiseCompleted;
        
        public event getReportNameWise1CompletedEventHandler getReportNameWise1Completed;
        
        public event IsValidUserCompletedEventHandler IsValidUserCompleted;
        
        public event IsValidUserDVATCompletedEventHandler IsValidUserDVATCompleted;
        
        public event NewIsValidUserCompletedEventHandler NewIsValidUserCompleted;
        

        public event getEventCalanderCompletedEventHandler getEventCalanderCompleted;
        
        public event getEventMasterCompletedEventHandler getEventMasterCompleted;
        
        public event ActivateSMSServiceDealerCompletedEventHandler ActivateSMSServiceDealerCompleted;
        
        public event test11CompletedEventHandler test11Completed;
        
        public event setDNDSMSServiceCompletedEventHandler setDNDSMSServiceCompleted;
        
        public event removeDNDSMSServiceCompletedEventHandler removeDNDSMSServiceCompleted;
        
        public event getAllDNDActivatedCompanyCompletedEventHandler getAllDNDActivatedCompanyCompleted;
        
        public event CheckLastRegistrationCompletedEventHandler CheckLastRegistrationCompleted;
        
        public event CheckCDKeyCompletedEventHandler CheckCDKeyCompleted;
        
        public event testSMSCompletedEventHandler testSMSCompleted;
        
        public event getDomainDetailCompletedEventHandler getDomainDetailCompleted;
        
        public event getManCompletedEventHandler getManCompleted;
        
        public event getManNewCompletedEventHandler getManNewCompleted;
        
        public event getSMSSenderNameCompletedEventHandler getSMSSenderNameCompleted;
        
        public event setSMSSenderNameCompletedEventHandler setSMSSenderNameCompleted;
        
        public event DeleteSMSSenderNameCompletedEventHandler DeleteSMSSenderNameCompleted;
        
        public event getPayrollActivationDateCompletedEventHandler getPayrollActivationDateCompleted;
        
        public event getPayrollActiveModuleCompletedEventHandler getPayrollActiveModuleCompleted;
        
        public event getHeaderByIDCompletedEventHandler getHeaderByIDCompleted;
        
        public event getCustomerIDCompletedEventHandler getCustomerIDCompleted;
        
        public event VerifyADPCompletedEventHandler VerifyADPCompleted;
        
        public event GetGSTReturnDueDateCompletedEventHandler GetGSTReturnDueDateCompleted;
        
        public event GetActiveYearCompletedEventHandler GetActiveYearCompleted;
        
        public event ChangeCDKeyGSTCompletedEventHandler ChangeCDKeyGSTCompleted;
        
        public event CalculateTaxCompletedEventHandler CalculateTaxCompleted;
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event GetPublicIPCompletedEventHandler GetPublicIPCompleted;
        
        public event GetMaildomaindetailCompletedEventHandler GetMaildomaindetailCompleted;
        
        public event CdkeyBlockCompletedEventHandler CdkeyBlockCompleted;
        
        public event GetPublicPortCompletedEventHandler GetPublicPortCompleted;
        
        public event UpdatePublicIPCompletedEventHandler UpdatePublicIPCompleted;
        
        public event CHKSTCompletedEventHandler CHKSTCompleted;
        
        public event GetOGCompletedEventHandler GetOGCompleted;
        
        public event CheckCDKeyGSTCompletedEventHandler CheckCDKeyGSTCompleted;
        
        public event SendMailwithAttachmentCompletedEventHandler SendMailwithAttachmentCompleted;
        
        public event BindPatchProductMasterCompletedEventHandler BindPatchProductMasterCompleted;
        
        public event SendMailCompletedEventHandler SendMailCompleted;
        
        public event UpdateSetupDownloadRequestCompletedEventHandler UpdateSetupDownloadRequestCompleted;
        
        public event SaveDetailExtCompletedEventHandler SaveDetailExtCompleted;
        
        public event SaveDetailCompletedEventHandler SaveDetailCompleted;
        
        public event LogTdsDetailCompletedEventHandler LogTdsDetailCompleted;
        
        public event CheckDCompletedEventHandler CheckDCompleted;
        
        public event CreateSetupDownloadRequestCompletedEventHandler CreateSetupDownloadRequestCompleted;
        
        public event CheckRequestCompletedEventHandler CheckRequestCompleted;
        
        public event GetSrvDateCompletedEventHandler GetSrvDateCompleted;
        
        public event GetnewsCompletedEventHandler GetnewsCompleted;
        
        public event GetHashCompletedEventHandler GetHashCompleted;
        
        public event CheckLicPeriodCompletedEventHandler CheckLicPeriodCompleted;
        
        public event CheckModuleCompletedEventHandler CheckModuleCompleted;
        
        public event CheckSrvNewCompletedEventHandler CheckSrvNewCompleted;
        
        public event CheckvalidityForTDNewCompletedEventHandler CheckvalidityForTDNewCompleted;
        
        public event CheckvalidityForTDCompletedEventHandler CheckvalidityForTDCompleted;
        
        public event updatevalidityForTDCompletedEventHandler updatevalidityForTDCompleted;
        
        public event CheckvalidityCompletedEventHandler CheckvalidityCompleted;
        
        public event CheckSrvCompletedEventHandler CheckSrvCompleted;
        
        public event CheckSrvGenCompletedEventHandler CheckSrvGenCompleted;
        
        public event GetMsgDetailNewCompletedEventHandler GetMsgDetailNewCompleted;
        
        public event GetMsgDetailCompletedEventHandler GetMsgDetailCompleted;
        
        public event GetVerDetailCompletedEventHandler GetVerDetailCompleted;
        
        public event GetPayDetailCompletedEventHandler GetPayDetailCompleted;
        
        public event GetPayDetailWebCompletedEventHandler GetPayDetailWebCompleted;
        
        public event GetSigCompletedEventHandler GetSigCompleted;
        
        public event GetSigFromByteCompletedEventHandler GetSigFromByteCompleted;
        
        public event GetCusIDCompletedEventHandler GetCusIDCompleted;
        
        public event ActivateSapb1LicCompletedEventHandler ActivateSapb1LicCompleted;
        
        public event CheckSapb1LicCompletedEventHandler CheckSapb1LicCompleted;

        public event CheckSapb1DSCStatusCompletedEventHandler CheckSapb1DSCStatusCompleted;
        
        public event ActivateFinSysLicCompletedEventHandler ActivateFinSysLicCompleted;
        
        public event CheckFinSysDSCStatusCompletedEventHandler CheckFinSysDSCStatusCompleted;
        
        public event CheckFinSysLicCompletedEventHandler CheckFinSysLicCompleted;
        
        public event GetServerCompletedEventHandler GetServerCompleted;
        
        public event SendAllMailCompletedEventHandler SendAllMailCompleted;
        
        public event SendAllMail_WithTableCompletedEventHandler SendAllMail_WithTableCompleted;
        
        public event AddAllMailsCompletedEventHandler AddAllMailsCompleted;
        
        public event getClientCompletedEventHandler getClientCompleted;
        
        public event InsertbVATFeedBackCompletedEventHandler InsertbVATFeedBackCompleted;
        
        public event InsertDemoFeedbackCompletedEventHandler InsertDemoFeedbackCompleted;

        public event getBalanceSMSCompletedEventHandler getBalanceSMSCompleted;
        
        public event newgetBalanceSMSCompletedEventHandler newgetBalanceSMSCompleted;
        
        public event SendBulkSMSWithoutDeleteCompletedEventHandler SendBulkSMSWithoutDeleteCompleted;
        
        public event SendBulkSMSWithoutDeletenewCompletedEventHandler SendBulkSMSWithoutDeletenewCompleted;

        public event ActivateSenderIDCompletedEventHandler ActivateSenderIDCompleted;
        
        public event SendBulkSMSCompletedEventHandler SendBulkSMSCompleted;
        
        public event SendPendingSMSNewCompletedEventHandler SendPendingSMSNewCompleted;
        
        public event SendPendingSMSCompletedEventHandler SendPendingSMSCompleted;
        
        public event GetPendingSMSCompletedEventHandler GetPendingSMSCompleted;
        
        public event newGetPendingSMSCompletedEventHandler newGetPendingSMSCompleted;
    }
}

#pragma warning restore 1591
