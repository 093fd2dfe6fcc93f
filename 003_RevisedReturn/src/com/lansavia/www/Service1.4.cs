namespace RevisedReturn.com.lansavia.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event updatevalidityForTDCompletedEventHandler updatevalidityForTDCompleted;
        
        /// <remarks/>
        public event CheckvalidityCompletedEventHandler CheckvalidityCompleted;
        
        /// <remarks/>
        public event CheckSrvCompletedEventHandler CheckSrvCompleted;
        
        /// <remarks/>
        public event CheckSrvGenCompletedEventHandler CheckSrvGenCompleted;
        
        /// <remarks/>
        public event GetMsgDetailNewCompletedEventHandler GetMsgDetailNewCompleted;
        
        /// <remarks/>
        public event GetMsgDetailCompletedEventHandler GetMsgDetailCompleted;
        
        /// <remarks/>
        public event GetVerDetailCompletedEventHandler GetVerDetailCompleted;
        
        /// <remarks/>
        public event GetPayDetailCompletedEventHandler GetPayDetailCompleted;
        
        /// <remarks/>
        public event GetPayDetailWebCompletedEventHandler GetPayDetailWebCompleted;
        
        /// <remarks/>
        public event GetSigCompletedEventHandler GetSigCompleted;
        
        /// <remarks/>
        public event GetSigFromByteCompletedEventHandler GetSigFromByteCompleted;
        
        /// <remarks/>
        public event GetCusIDCompletedEventHandler GetCusIDCompleted;
        
        /// <remarks/>
        public event ActivateSapb1LicCompletedEventHandler ActivateSapb1LicCompleted;
        
        /// <remarks/>
        public event CheckSapb1LicCompletedEventHandler CheckSapb1LicCompleted;
        
        /// <remarks/>
        public event CheckSapb1DSCStatusCompletedEventHandler CheckSapb1DSCStatusCompleted;
        
        /// <remarks/>
        public event ActivateFinSysLicCompletedEventHandler ActivateFinSysLicCompleted;
        
        /// <remarks/>
        public event CheckFinSysDSCStatusCompletedEventHandler CheckFinSysDSCStatusCompleted;
        
        /// <remarks/>
        public event CheckFinSysLicCompletedEventHandler CheckFinSysLicCompleted;
        
        /// <remarks/>
        public event GetServerCompletedEventHandler GetServerCompleted;
        
        /// <remarks/>
        public event SendAllMailCompletedEventHandler SendAllMailCompleted;
        
        /// <remarks/>
        public event SendAllMail_WithTableCompletedEventHandler SendAllMail_WithTableCompleted;
        
        /// <remarks/>
        public event AddAllMailsCompletedEventHandler AddAllMailsCompleted;
    }
}
