// Stand-in for the mshtml HTML document interop types the CSI form casts the browser's elements to.
namespace mshtml
{
    public interface HTMLSelectElement : IfacesEnumsStructsClasses.IHTMLSelectElement
    {
        bool FireEvent(string bstrEventName, ref object pvarEventObject);
    }

    public interface HTMLInputElement : IfacesEnumsStructsClasses.IHTMLElement
    {
        bool FireEvent(string bstrEventName, ref object pvarEventObject);
    }

    public interface HTMLInputTextElement : IfacesEnumsStructsClasses.IHTMLElement
    {
        string value { get; set; }
    }

    public interface HTMLDocument
    {
        IfacesEnumsStructsClasses.IHTMLElement getElementById(string v);
    }
}
