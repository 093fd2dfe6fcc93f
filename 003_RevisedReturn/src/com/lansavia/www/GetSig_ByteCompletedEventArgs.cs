using System.Web.Services;
using System.Web.Services.Protocols;

using System.Xml.Serialization;

namespace RevisedReturn.com.lansavia.www {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSig_ByteCompletedEventHandler(object sender, GetSig_ByteCompletedEventArgs e);
}
