/*
 * A SOAP web-service client proxy built on SoapHttpClientProtocol, whose endpoint comes from the
 * application settings. The constructor, the Url setter and the UseDefaultCredentials setter share
 * one private flag, c07fa03608140b218bd2f48a5c572f9f8, which records whether a caller set the
 * credentials or they were switched on automatically. The result of
 * c99df0ec8288fe8ead13e788109f838d7 on a URL decides when default credentials are turned on or
 * off. Each public completion event keeps its handlers in its own private delegate field.
 */
namespace RevisedReturn.com.lansavia.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service1() {
            // This assignment runs the overriding Url setter below, not the base one, so its
            // credential check already applies while the flag still holds its default of false.
            this.Url = global::RevisedReturn.Properties.Settings.Default.RevisedReturn_com_lansavia_www_Service1;
            // If the check passes, default credentials are switched on automatically; otherwise
            // the flag is set to true, so later Url changes leave UseDefaultCredentials alone.
            if ((this.c99df0ec8288fe8ead13e788109f838d7(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // This line must come after the one above, because the UseDefaultCredentials
                // setter forces the flag to true and resetting it here marks the credentials as
                // automatic. If the two lines were swapped, the flag would stay true and the Url
                // setter would never clear the credentials.
                this.c07fa03608140b218bd2f48a5c572f9f8 = false;
            }
            else {
                this.c07fa03608140b218bd2f48a5c572f9f8 = true;
            }
        }
        
        /// <summary>
        /// Plain storage in a private field, and the setter does no checks.
        /// </summary>
        public AuthHeader AuthHeaderValue {
            get {
                return this.cdf070e03858ef02f3c15e574f9d64211;
            }
            set {
                this.cdf070e03858ef02f3c15e574f9d64211 = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are cleared only when all three conditions hold: the current
                // URL passed the check, the flag shows automatic credentials, and the new URL
                // fails the check. For example, if the proxy is constructed with a passing URL and
                // Url is then set to a failing one, UseDefaultCredentials goes from true to false.
                // If a caller had set UseDefaultCredentials itself, the flag is true and nothing
                // changes.
                if ((((this.c99df0ec8288fe8ead13e788109f838d7(base.Url) == true) 
                            && (this.c07fa03608140b218bd2f48a5c572f9f8 == false)) 
                            && (this.c99df0ec8288fe8ead13e788109f838d7(value) == false))) {
                    // Writing the base property directly leaves the flag untouched, so the
                    // credentials stay marked as automatic.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any explicit assignment, whether true or false, sets the flag, after which the
                // Url setter no longer changes the credentials.
                base.UseDefaultCredentials = value;
                this.c07fa03608140b218bd2f48a5c572f9f8 = true;
            }
        }
        
        /// <summary>
        /// Each event forwards add and remove to its own private delegate field, so handlers
        /// combine and detach under the usual delegate += and -= rules. Removing a handler that was
        /// never added does nothing.
        /// </summary>
        public event UpdateSMSCreditCompletedEventHandler UpdateSMSCreditCompleted {
            add { this.c3033c60ab349ce5c6ca19beb9be3bd0a += value; }
            remove { this.c3033c60ab349ce5c6ca19beb9be3bd0a -= value; }
        }
        
        public event getReportDateWiseCompletedEventHandler getReportDateWiseCompleted {
            add { this.c2d2d76036b2125b0a901a75632f5ed63 += value; }
            remove { this.c2d2d76036b2125b0a901a75632f5ed63 -= value; }
        }
        
        public event getReportDateWise1CompletedEventHandler getReportDateWise1Completed {
            add { this.ca133090c13e0c1505a561182430d5e67 += value; }
            remove { this.ca133090c13e0c1505a561182430d5e67 -= value; }
        }
        
        public event getReportMobileNumberwiseCompletedEventHandler getReportMobileNumberwiseCompleted {
            add { this.ca89c11f11f4d6220e7022bb387d05449 += value; }
            remove { this.ca89c11f11f4d6220e7022bb387d05449 -= value; }
        }
        
        public event getReportMobileNumberwise1CompletedEventHandler getReportMobileNumberwise1Completed {
            add { this.ce686ba56bbc8da949828e5d2a1560529 += value; }
            remove { this.ce686ba56bbc8da949828e5d2a1560529 -= value; }
        }
        
        public event getReportTextwiseCompletedEventHandler getReportTextwiseCompleted {
            add { this.ce78f1eb4111b2e59c3ba1f25dd3768d7 += value; }
            remove { this.ce78f1eb4111b2e59c3ba1f25dd3768d7 -= value; }
        }
        
        public event getReportTextwise1CompletedEventHandler getReportTextwise1Completed {
            add { this.c6f21ec2dbdd5f8b630774e60c56db161 += value; }
            remove { this.c6f21ec2dbdd5f8b630774e60c56db161 -= value; }
        }
        
        public event getReportNameWiseCompletedEventHandler getReportNameWiseCompleted {
            add { this.c64ccfaae12cfebcab09542fb620a6bc6 += value; }
            remove { this.c64ccfaae12cfebcab09542fb620a6bc6 -= value; }
        }
        
        public event getReportNameWise1CompletedEventHandler getReportNameWise1Completed {
            add { this.cf5ccd624b0f4d305d6d507b2645e187d += value; }
            remove { this.cf5ccd624b0f4d305d6d507b2645e187d -= value; }
        }
        
        /// <summary>
        /// The three user-validation events keep separate handler fields, so a handler added to one
        /// is not in the others' lists.
        /// </summary>
        public event IsValidUserCompletedEventHandler IsValidUserCompleted {
            add { this.cc5ae6a21e122c334585ba545ed59a553 += value; }
            remove { this.cc5ae6a21e122c334585ba545ed59a553 -= value; }
        }
        
        public event IsValidUserDVATCompletedEventHandler IsValidUserDVATCompleted {
            add { this.c163a41275e40ced6a444491d66f18866 += value; }
            remove { this.c163a41275e40ced6a444491d66f18866 -= value; }
        }
        
        public event NewIsValidUserCompletedEventHandler NewIsValidUserCompleted {
            add { this.c34aedd6b2b932e9978bcd8985eae2887 += value; }
            remove { this.c34aedd6b2b932e9978bcd8985eae2887 -= value; }
        }
        
        public event getEventCalanderCompletedEventHandler getEventCalanderCompleted {
            add { this.c88fc59a0e2fd2e96c6890799359d9ee7 += value; }
            remove { this.c88fc59a0e2fd2e96c6890799359d9ee7 -= value; }
        }
        
        public event getEventMasterCompletedEventHandler getEventMasterCompleted {
            add { this.c40da8cc188fa2451e4828ed9f2454570 += value; }
            remove { this.c40da8cc188fa2451e4828ed9f2454570 -= value; }
        }
        
        public event ActivateSMSServiceDealerCompletedEventHandler ActivateSMSServiceDealerCompleted {
            add { this.cfa45cbf45abb6e8c063fed10f8bfeb1b += value; }
            remove { this.cfa45cbf45abb6e8c063fed10f8bfeb1b -= value; }
        }
        
        public event test11CompletedEventHandler test11Completed {
            add { this.c60b5c4fe3dfaf5b0ad4ca5cf4b5395d8 += value; }
            remove { this.c60b5c4fe3dfaf5b0ad4ca5cf4b5395d8 -= value; }
        }
        
        public event setDNDSMSServiceCompletedEventHandler setDNDSMSServiceCompleted {
            add { this.c753ac94da1d2d46bfa1b68eb984a99a9 += value; }
            remove { this.c753ac94da1d2d46bfa1b68eb984a99a9 -= value; }
        }
        
        public event removeDNDSMSServiceCompletedEventHandler removeDNDSMSServiceCompleted {
            add { this.ce95c09830b22a3d14fea544412969d65 += value; }
            remove { this.ce95c09830b22a3d14fea544412969d65 -= value; }
        }
        
        public event getAllDNDActivatedCompanyCompletedEventHandler getAllDNDActivatedCompanyCompleted {
            add { this.c422610ec2a06cf6d7b913d1b1e64205b += value; }
            remove { this.c422610ec2a06cf6d7b913d1b1e64205b -= value; }
        }
        
        /// <summary>
        /// Like every event above, this one stores its handlers in a field that no other event
        /// shares.
        /// </summary>
        public event CheckLastRegistrationCompletedEventHandler CheckLastRegistrationCompleted {
            add { this.c9d0f13bf50e69208c1be7bb2badb76b7 += value; }
            remove { this.c9d0f13bf50e69208c1be7bb2badb76b7 -= value; }
        }
    }
}
