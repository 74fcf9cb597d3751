// STAND-IN: a browser engine that renders nothing. Mono's WebBrowser control has no engine on
// Debian; with MONO_BROWSER_ENGINE=webkit it loads this class from mono-webkit.dll instead. A
// navigation completes at once and the document has no elements, so the program's code that waits
// for a page and looks up elements in it runs as written. Members that nothing calls throw.
using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation, IDocument
    {
        string url = "about:blank";

        /// <summary>
        /// This creates no native view and reports success, where a real engine attaches a view to
        /// the handle.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public void ExecuteScript(string script) { throw new NotSupportedException(); }

        public bool Initialized { get { return true; } }
        public IWindow Window { get { throw new NotSupportedException(); } }
        public IDocument Document { get { return this; } }
        public bool Offline { get { return false; } set { throw new NotSupportedException(); } }
        public INavigation Navigation { get { return this; } }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
        public event AlertEventHandler Alert { add { } remove { } }
        public event ProgressChangedEventHandler ProgressChanged { add { } remove { } }
        public event StatusChangedEventHandler StatusChanged { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }

        // INavigation: a page "loads" as soon as it is asked for; the control reloads it whenever it
        // is enabled again, as when a modal dialog closes.
        public void Go(string url)
        {
            this.url = string.IsNullOrEmpty(url) ? "about:blank" : url;
            // All three load events are raised before Go returns, where a real engine raises them
            // later, as the page loads. Reload raises them again in the same way.
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(this.url, ""));
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(this.url));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(this.url));
        }
        public void Go(string url, LoadFlags flags) { Go(url); }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { throw new NotSupportedException(); } }
        public bool Back() { throw new NotSupportedException(); }
        public bool Forward() { throw new NotSupportedException(); }
        public void Home() { throw new NotSupportedException(); }
        public void Reload() { Go(url); }
        public void Reload(ReloadOption option) { Go(url); }
        public void Stop() { throw new NotSupportedException(); }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }

        // IDocument: an empty document.
        public IElement GetElementById(string id) { return null; }
        public string Url { get { return url; } }
        public IElement Active { get { throw new NotSupportedException(); } }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElement Body { get { throw new NotSupportedException(); } }
        public string Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElement DocumentElement { get { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Forms { get { throw new NotSupportedException(); } }
        public IElementCollection Images { get { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
        public void Write(string text) { throw new NotSupportedException(); }
        public string InvokeScript(string script) { throw new NotSupportedException(); }
        public event EventHandler LoadStopped { add { } remove { } }

        // INode, which IDocument extends.
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode FirstChild { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public string LocalName { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public IDocument Owner { get { throw new NotSupportedException(); } }
        public INode Parent { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }
        public NodeType Type { get { throw new NotSupportedException(); } }
        public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public void FireEvent(string eventName) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public event NodeEventHandler Click { add { } remove { } }
        public event NodeEventHandler DoubleClick { add { } remove { } }
        public event NodeEventHandler MouseOver { add { } remove { } }
        public event NodeEventHandler OnFocus { add { } remove { } }
        public event NodeEventHandler OnBlur { add { } remove { } }
    }
}
