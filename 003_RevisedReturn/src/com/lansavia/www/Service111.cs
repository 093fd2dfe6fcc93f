namespace RevisedReturn.com.lansavia.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event UpdatePublicIPCompletedEventHandler UpdatePublicIPCompleted;
        /// <remarks/>
        public event CHKSTCompletedEventHandler CHKSTCompleted;
        /// <remarks/>
        public event GetOGCompletedEventHandler GetOGCompleted;
        /// <remarks/>
        public event CheckCDKeyGSTCompletedEventHandler CheckCDKeyGSTCompleted;
        /// <remarks/>
        public event SendMailwithAttachmentCompletedEventHandler SendMailwithAttachmentCompleted;
        /// <remarks/>
        public event BindPatchProductMasterCompletedEventHandler BindPatchProductMasterCompleted;
        /// <remarks/>
        public event SendMailCompletedEventHandler SendMailCompleted;
        /// <remarks/>
        public event UpdateSetupDownloadRequestCompletedEventHandler UpdateSetupDownloadRequestCompleted;
        /// <remarks/>
        public event SaveDetailExtCompletedEventHandler SaveDetailExtCompleted;
        /// <remarks/>
        public event SaveDetailCompletedEventHandler SaveDetailCompleted;
        /// <remarks/>
        public event LogTdsDetailCompletedEventHandler LogTdsDetailCompleted;
        /// <remarks/>
        public event CheckDCompletedEventHandler CheckDCompleted;
        /// <remarks/>
        public event CreateSetupDownloadRequestCompletedEventHandler CreateSetupDownloadRequestCompleted;
        /// <remarks/>
        public event CheckRequestCompletedEventHandler CheckRequestCompleted;
        /// <remarks/>
        public event GetSrvDateCompletedEventHandler GetSrvDateCompleted;
        /// <remarks/>
        public event GetnewsCompletedEventHandler GetnewsCompleted;
        /// <remarks/>
        public event GetHashCompletedEventHandler GetHashCompleted;
        /// <remarks/>
        public event CheckLicPeriodCompletedEventHandler CheckLicPeriodCompleted;
        /// <remarks/>
        public event CheckModuleCompletedEventHandler CheckModuleCompleted;
        /// <remarks/>
        public event CheckSrvNewCompletedEventHandler CheckSrvNewCompleted;
        /// <remarks/>
        public event CheckvalidityForTDNewCompletedEventHandler CheckvalidityForTDNewCompleted;
        /// <remarks/>
        public event CheckvalidityForTDCompletedEventHandler CheckvalidityForTDCompleted;
    }
}
