// Stand-in for the csExWB browser control (cEXWB) that the CSI form hosts. No browser engine:
// the control shows a blank page and never loads anything. Navigate2 only records the address;
// the document stays the empty page, so element look-ups find nothing.
using System.Collections;
using System.Windows.Forms;
using IfacesEnumsStructsClasses;

namespace csExWB
{
    public class cEXWB : Control
    {
        public bool Border3DEnabled { get; set; }
        public string DocumentSource { get; set; }
        public string DocumentTitle { get; set; }
        public bool DownloadActiveX { get; set; }
        public bool DownloadFrames { get; set; }
        public bool DownloadImages { get; set; }
        public bool DownloadJava { get; set; }
        public bool DownloadScripts { get; set; }
        public bool DownloadSounds { get; set; }
        public bool DownloadVideo { get; set; }
        public string FileDownloadDirectory { get; set; }
        public string LocationUrl { get; set; } = "about:blank";
        public object ObjectForScripting { get; set; }
        public bool OffLine { get; set; }
        public bool RegisterAsBrowser { get; set; }
        public bool RegisterAsDropTarget { get; set; }
        public bool RegisterForInternalDragDrop { get; set; }
        public bool ScrollBarsEnabled { get; set; }
        public bool SendSourceOnDocumentCompleteWBEx { get; set; }
        public bool Silent { get; set; }
        public TextSizeWB TextSize { get; set; }
        public bool UseInternalDownloadManager { get; set; }
        public int WBDOCDOWNLOADCTLFLAG { get; set; }
        public DOCHOSTUIDBLCLK WBDOCHOSTUIDBLCLK { get; set; }
        public int WBDOCHOSTUIFLAG { get; set; }

        // Nothing is ever loading.
        public bool Busy { get { return false; } }
        /// <summary>
        /// Always reports complete, unlike csExWB, whose ready state follows the page as it loads,
        /// so any wait for the load to finish ends at once.
        /// </summary>
        public tagREADYSTATE ReadyState { get { return tagREADYSTATE.READYSTATE_COMPLETE; } }
        public WebBrowserObject WebbrowserObject { get; } = new WebBrowserObject();

        public void Navigate2(string url)
        {
            LocationUrl = url;
        }

        public IHTMLElement GetElementByID(bool allFrames, string id)
        {
            return WebbrowserObject.Document.getElementById(id);
        }

        public IHTMLElementCollection GetElementsByTagName(bool allFrames, string tagName)
        {
            return new ElementList();
        }

        public class WebBrowserObject
        {
            public BlankDocument Document { get; } = new BlankDocument();
        }

        /// <summary>The empty page: a body with no text and no elements.</summary>
        public class BlankDocument : IHTMLDocument2, mshtml.HTMLDocument
        {
            public IHTMLElement body { get; } = new Body();
            public IHTMLElement getElementById(string id) { return null; }
        }

        class Body : IHTMLElement
        {
            public string innerText { get; set; } = "";
            public object getAttribute(string name, int flags) { return null; }
            public void click() { }
        }

        class ElementList : IHTMLElementCollection
        {
            public IEnumerator GetEnumerator() { return new IHTMLElement[0].GetEnumerator(); }
        }
    }
}
