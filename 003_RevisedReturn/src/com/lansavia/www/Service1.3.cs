/*
 * Declares the completion-callback contract for a SOAP web-service client. Each service operation
 * gets a delegate type that takes the sender and an event-args type named after that operation.
 * Each operation also gets a matching public event on the partial Service1 class, which derives
 * from SoapHttpClientProtocol and so exchanges SOAP messages over HTTP. Callers attach a handler
 * to the event of the operation they care about, and the delegate fixes that handler's signature.
 * The delegates and events pair up one to one by name prefix, so an operation's event type is
 * always the delegate declared for it here.
 */
namespace RevisedReturn.com.lansavia.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every delegate here has the same shape: the sender is typed as object, and the second
    /// argument is the args class for this one operation. That args class decides what result data
    /// a handler can read.
    /// </summary>
    public delegate void CheckCDKeyCompletedEventHandler(object sender, CheckCDKeyCompletedEventArgs e);
    
    public delegate void testSMSCompletedEventHandler(object sender, testSMSCompletedEventArgs e);
    
    public delegate void getDomainDetailCompletedEventHandler(object sender, getDomainDetailCompletedEventArgs e);
    
    public delegate void getManCompletedEventHandler(object sender, getManCompletedEventArgs e);
    
    public delegate void getManNewCompletedEventHandler(object sender, getManNewCompletedEventArgs e);
    
    public delegate void getSMSSenderNameCompletedEventHandler(object sender, getSMSSenderNameCompletedEventArgs e);
    
    public delegate void setSMSSenderNameCompletedEventHandler(object sender, setSMSSenderNameCompletedEventArgs e);

    /// <summary>
    /// Names keep the exact casing of each operation, as with getSMSSenderName beside
    /// DeleteSMSSenderName. C# is case-sensitive, so references to these types and events must
    /// match that casing.
    /// </summary>
    public delegate void DeleteSMSSenderNameCompletedEventHandler(object sender, DeleteSMSSenderNameCompletedEventArgs e);

    public delegate void getPayrollActivationDateCompletedEventHandler(object sender, getPayrollActivationDateCompletedEventArgs e);
    
    public delegate void getPayrollActiveModuleCompletedEventHandler(object sender, getPayrollActiveModuleCompletedEventArgs e);

    public delegate void getHeaderByIDCompletedEventHandler(object sender, getHeaderByIDCompletedEventArgs e);
    
    public delegate void getCustomerIDCompletedEventHandler(object sender, getCustomerIDCompletedEventArgs e);
    
    public delegate void VerifyADPCompletedEventHandler(object sender, VerifyADPCompletedEventArgs e);

    public delegate void GetGSTReturnDueDateCompletedEventHandler(object sender, GetGSTReturnDueDateCompletedEventArgs e);
   
    public delegate void GetActiveYearCompletedEventHandler(object sender, GetActiveYearCompletedEventArgs e);
    
    public delegate void ChangeCDKeyGSTCompletedEventHandler(object sender, ChangeCDKeyGSTCompletedEventArgs e);
    
    public delegate void CalculateTaxCompletedEventHandler(object sender, CalculateTaxCompletedEventArgs e);
    
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    
    public delegate void GetPublicIPCompletedEventHandler(object sender, GetPublicIPCompletedEventArgs e);

    public delegate void GetMaildomaindetailCompletedEventHandler(object sender, GetMaildomaindetailCompletedEventArgs e);
    
    public delegate void CdkeyBlockCompletedEventHandler(object sender, CdkeyBlockCompletedEventArgs e);
    
    public delegate void GetPublicPortCompletedEventHandler(object sender, GetPublicPortCompletedEventArgs e);

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// An event field stays null until a handler is attached, so code that raises it has to
        /// check for null first. Handlers are added with += and removed with -=, and one event can
        /// hold several handlers at once.
        /// </summary>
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

        /// <summary>
        /// The type of each event decides which handler signatures the compiler accepts. Attaching
        /// a method with a different args type to GetGSTReturnDueDateCompleted fails to compile
        /// unless that type fits the delegate.
        /// </summary>
        public event GetGSTReturnDueDateCompletedEventHandler GetGSTReturnDueDateCompleted;
      
        public event GetActiveYearCompletedEventHandler GetActiveYearCompleted;
        
        public event ChangeCDKeyGSTCompletedEventHandler ChangeCDKeyGSTCompleted;
        
        public event CalculateTaxCompletedEventHandler CalculateTaxCompleted;
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event GetPublicIPCompletedEventHandler GetPublicIPCompleted;

        public event GetMaildomaindetailCompletedEventHandler GetMaildomaindetailCompleted;
        
        public event CdkeyBlockCompletedEventHandler CdkeyBlockCompleted;
        
        /// <summary>
        /// GetPublicPortCompleted uses the GetPublicPortCompletedEventHandler delegate declared
        /// above.
        /// </summary>
        public event GetPublicPortCompletedEventHandler GetPublicPortCompleted;
    }
}
