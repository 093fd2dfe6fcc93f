// Stand-in for the interfaces and enums of the csExWB browser control's interop library
// (IfacesEnumsStructsClasses): only the document-element members the CSI form uses.
using System.Collections;

namespace IfacesEnumsStructsClasses
{
    public enum tagREADYSTATE { READYSTATE_UNINITIALIZED, READYSTATE_LOADING, READYSTATE_LOADED, READYSTATE_INTERACTIVE, READYSTATE_COMPLETE }
    public enum TextSizeWB { Smallest, Smaller, Medium, Larger, Largest }
    public enum DOCHOSTUIDBLCLK { DEFAULT, SHOWPROPERTIES, SHOWCODE }

    public interface IHTMLElement
    {
        string innerText { get; set; }
        object getAttribute(string strAttributeName, int lFlags);
        void click();
    }

    public interface IHTMLSelectElement : IHTMLElement
    {
        string value { get; set; }
    }

    public interface IHTMLElementCollection : IEnumerable
    {
    }

    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
    }
}
