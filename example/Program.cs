// Plays the web runtime's part for one screen class of woaddmmr_: loads it by name, keeps the
// session manager stand-in in the session under "SessionManager", walks the screen through its
// stages with one shared Hashtable, and prints one line a call.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

namespace example
{
    /// <summary>
    /// Main parses its four arguments, builds the screen and walks it, and StartRequest prepares
    /// the ASP.NET session. The tests call both methods directly: Main with the console redirected,
    /// and StartRequest to give FillMessageObject a session.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Marks a void call. Show leaves out the " -&gt; result" part only when it is handed this
        /// exact instance, so a hook that returns null still prints " -&gt; null".
        /// </summary>
        static readonly object Void = new object();

        /// <summary>
        /// Wraps the out parameter sTargetURL so that it prints as out sTargetURL = "" rather than
        /// as a bare quoted string. Text falls through to ToString for any type it does not know.
        /// </summary>
        class Out
        {
            public string sTargetURL;
            public override string ToString() { return "out sTargetURL = \"" + sTargetURL + "\""; }
        }

        /// <summary>
        /// Returns 1 and calls nothing when the arguments are bad, and 0 after the walk. Every hook
        /// of IIlboCallOut is called except the _ErrHdlr ones. The matching IILBO or IContext call
        /// sits between a stage's Start and End hooks, and one line is printed after each call.
        /// </summary>
        public static int Main(string[] args)
        {
            // The length test runs first, so args[0] is never read when fewer than four arguments
            // are given, and arguments after the fourth are ignored. The name is
            // assembly-qualified, and this overload of Type.GetType returns null when no such type
            // is found. For "woaddmmrent" it looks up "woaddmmr_.woaddmmrent, woaddmmr_".
            Type tScreen = args.Length < 4 ? null : Type.GetType("woaddmmr_." + args[0] + ", woaddmmr_");
            if (tScreen == null)
            {
                // One message covers both failures, and the tests check only the part before ";
                // usage:".
                Console.WriteLine((args.Length < 4 ? "missing arguments" : "no class " + args[0] + " in woaddmmr_") + "; usage: example.exe <class> <controlID> <eventName> <tabName>");
                return 1;
            }
            // The class needs a public parameterless constructor. Each of the three casts below
            // throws InvalidCastException if the class lacks that interface.
            object oScreen = Activator.CreateInstance(tScreen);
            IILBO ilbo = (IILBO)oScreen;
            // The screen object itself is the context, and it is passed by ref to the hooks that
            // take one. Later context calls go through this variable, so they reach whatever a
            // hook left in it.
            IContext ISMContext = (IContext)oScreen;
            IIlboCallOut callout = (IIlboCallOut)oScreen;

            // The session must exist before the first hook runs, so that code reaching the session
            // through HttpContext.Current finds this manager. Its Messages are printed at the end.
            SessionManager sessionManager = new SessionManager();
            StartRequest(sessionManager);

            // One table is shared by every hook and passed by ref. A hook may add entries or swap
            // in another table, and later calls then see the replacement.
            Hashtable htContextItems = new Hashtable();
            ISessionManager ISManager = sessionManager;
            IMessage IMsg = sessionManager.GetMessageObject();
            // Both are null because the hooks that take them only receive them by ref, and Main
            // never reads them back.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // sTargetURL stays unassigned until the first PerformTask hook fills it through its
            // out parameter.
            string sControlID = args[1], sEventName = args[2], sTabName = args[3], sEventDetails = "", sTargetURL;
            // Derived from the control ID: for "btnSave" the link is "link_btnSave", and the data
            // item and variable are both "btnSave".
            string sLinkID = "link_" + sControlID, sDataItemName = sControlID, sValue = "value", sVariable = sControlID;
            long nInstance = 1;
            // Starts true and goes by ref through PerformTask_After_ExecuteService and
            // PerformTask_End, so the second sees any change made by the first.
            bool bServiceResult = true;

            // Arguments are evaluated left to right, so htContextItems is read after the hook has
            // returned and shows its state after the call. The test expects the first line
            // "Constructor_Start(htContextItems(0 items)) -> True".
            Show("Constructor_Start", callout.Constructor_Start(ref htContextItems), htContextItems);
            // Void hooks are called as statements and then shown with Void, so their line has no
            // result part.
            callout.AddViewInfo_Start(ref htContextItems);
            Show("AddViewInfo_Start", Void, htContextItems);
            callout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Show("AddViewInfo_After_Context", Void, htContextItems, ISManager, ISMContext);
            callout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Show("AddViewInfo_End", Void, htContextItems, ISManager, ISMContext);
            Show("Constructor_After_AddViewInfo", callout.Constructor_After_AddViewInfo(ref htContextItems), htContextItems);
            callout.InitializeControls_Start(ref htContextItems);
            Show("InitializeControls_Start", Void, htContextItems);
            callout.InitializeControls_End(ref htContextItems);
            Show("InitializeControls_End", Void, htContextItems);
            Show("Constructor_After_InitializeControls", callout.Constructor_After_InitializeControls(ref htContextItems), htContextItems);
            Show("Constructor_End", callout.Constructor_End(ref htContextItems), htContextItems);

            callout.ResetControls_Start(ref htContextItems);
            Show("ResetControls_Start", Void, htContextItems);
            // ResetControls takes no arguments, so Show gets an empty params array and prints
            // "ResetControls()".
            ilbo.ResetControls();
            Show("ResetControls", Void);
            callout.ResetControls_End(ref htContextItems);
            Show("ResetControls_End", Void, htContextItems);

            // sControlID goes by ref, so a renamed ID from a hook is what GetControl and the
            // PerformTask calls below use.
            Show("GetControl_Start", callout.GetControl_Start(ref htContextItems, ref sControlID), htContextItems, sControlID);
            Show("GetControl", ilbo.GetControl(sControlID), sControlID);
            Show("GetControl_End", callout.GetControl_End(ref htContextItems, ref sControlID), htContextItems, sControlID);

            // nInstance is 1, and sLinkID and sDataItemName go by ref through the Start and End
            // hooks of each data-item call.
            Show("GetDataItem_Start", callout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), sLinkID, sDataItemName, nInstance, htContextItems);
            Show("GetDataItem", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance), sLinkID, sDataItemName, nInstance);
            Show("GetDataItem_End", callout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), sLinkID, sDataItemName, nInstance, htContextItems);
            Show("GetDataItemInstances_Start", callout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems), sLinkID, sDataItemName, htContextItems);
            Show("GetDataItemInstances", ilbo.GetDataItemInstances(sLinkID, sDataItemName), sLinkID, sDataItemName);
            Show("GetDataItemInstances_End", callout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems), sLinkID, sDataItemName, htContextItems);
            callout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Show("SetDataItem_Start", Void, sLinkID, sDataItemName, nInstance, sValue, htContextItems);
            ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Show("SetDataItem", Void, sLinkID, sDataItemName, nInstance, sValue);
            callout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Show("SetDataItem_End", Void, sLinkID, sDataItemName, nInstance, sValue, htContextItems);

            // The screen's own lookup runs first and the hook second, and both lines carry the
            // same label "GetVariable".
            Show("GetVariable", ilbo.GetVariable(sVariable), sVariable);
            Show("GetVariable", callout.GetVariable(ref sVariable, ref htContextItems), sVariable, htContextItems);

            Show("PreProcess1_Start", callout.PreProcess1_Start(ref htContextItems), htContextItems);
            Show("PreProcess1", ilbo.PreProcess1());
            // The service name passed is the stage name, so the pair prints as
            // ExecuteService_Start("PreProcess1").
            ExecuteService(callout, "PreProcess1");
            Show("PreProcess1_End", callout.PreProcess1_End(ref htContextItems), htContextItems);
            Show("PreProcess2_Start", callout.PreProcess2_Start(ref htContextItems), htContextItems);
            Show("PreProcess2", ilbo.PreProcess2());
            ExecuteService(callout, "PreProcess2");
            // This hook follows the ExecuteService pair, so it runs after the service rather than
            // before it.
            Show("PreProcess2_After_ExecuteService", callout.PreProcess2_After_ExecuteService(ref htContextItems), htContextItems);
            Show("PreProcess2_End", callout.PreProcess2_End(ref htContextItems), htContextItems);
            Show("PreProcess3_Start", callout.PreProcess3_Start(ref htContextItems), htContextItems);
            Show("PreProcess3", ilbo.PreProcess3());
            ExecuteService(callout, "PreProcess3");
            Show("PreProcess3_After_ExecuteService", callout.PreProcess3_After_ExecuteService(ref htContextItems), htContextItems);
            Show("PreProcess3_End", callout.PreProcess3_End(ref htContextItems), htContextItems);

            // Each PerformTask call assigns sTargetURL again. Because the Out object is built
            // after the call, it shows the value that call returned, as in out sTargetURL = "".
            Show("PerformTask_Start", callout.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sControlID, sEventName, sEventDetails, new Out { sTargetURL = sTargetURL }, htContextItems);
            Show("PerformTask_After_Context", callout.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sControlID, sEventName, sEventDetails, new Out { sTargetURL = sTargetURL }, htContextItems);
            Show("PerformTask_Before_ExecuteService", callout.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sControlID, sEventName, sEventDetails, new Out { sTargetURL = sTargetURL }, htContextItems);
            // The service is named after the event, for example "Click".
            ExecuteService(callout, sEventName);
            Show("PerformTask_After_ExecuteService", callout.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sControlID, sEventName, sEventDetails, new Out { sTargetURL = sTargetURL }, htContextItems, bServiceResult);
            Show("PerformTask", ilbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sControlID, sEventName, sEventDetails, new Out { sTargetURL = sTargetURL });
            Show("PerformTask_End", callout.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sControlID, sEventName, sEventDetails, new Out { sTargetURL = sTargetURL }, htContextItems, bServiceResult);

            // A fresh element whose tab attribute holds the tab name prints as <screen
            // tab="tabMain" />. The same node goes by ref through the update, screen-data and
            // task-data calls, so any change one makes is seen by the rest.
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
            ((XmlElement)nodeScreenInfo).SetAttribute("tab", sTabName);
            callout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_Start", Void, sTabName, nodeScreenInfo, htContextItems);
            callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_Inside_SelectCase_TabName", Void, sTabName, nodeScreenInfo, htContextItems);
            ilbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Show("UpdateScreenData", Void, sTabName, nodeScreenInfo);
            callout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_End", Void, sTabName, nodeScreenInfo, htContextItems);

            callout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("GetScreenData_Start", Void, sTabName, nodeScreenInfo, htContextItems);
            ilbo.GetScreenData(sTabName, nodeScreenInfo);
            Show("GetScreenData", Void, sTabName, nodeScreenInfo);
            callout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("GetScreenData_End", Void, sTabName, nodeScreenInfo, htContextItems);
            // The event name is passed as the task name.
            callout.GetTaskData_Start(ref sTabName, ref sEventName, ref nodeScreenInfo);
            Show("GetTaskData_Start", Void, sTabName, sEventName, nodeScreenInfo);
            ilbo.GetTaskData(sTabName, sEventName, nodeScreenInfo);
            Show("GetTaskData", Void, sTabName, sEventName, nodeScreenInfo);
            callout.GetTaskData_End(ref sTabName, ref sEventName, ref nodeScreenInfo);
            Show("GetTaskData_End", Void, sTabName, sEventName, nodeScreenInfo);

            Show("GetDisplayURL_Start", callout.GetDisplayURL_Start(ref sTabName), sTabName);
            Show("GetDisplayURL", ilbo.GetDisplayURL(sTabName), sTabName);
            Show("GetDisplayURL_End", callout.GetDisplayURL_End(ref sTabName), sTabName);

            // The context entry is keyed "TabName" and holds the tab name as it stands after the
            // hooks above, which may have changed it by ref.
            string sContextName = "TabName";
            object sContextValue = sTabName;
            callout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            Show("SetContextValue_Start", Void, sContextName, sContextValue, htContextItems);
            // The set and get go through ISMContext, which is the screen unless a hook passed back
            // another context.
            ISMContext.SetContextValue(sContextName, sContextValue);
            Show("SetContextValue", Void, sContextName, sContextValue);
            callout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Show("SetContextValue_End", Void, sContextName, sContextValue, htContextItems);
            Show("GetContextValue_Start", callout.GetContextValue_Start(ref sContextName, ref htContextItems), sContextName, htContextItems);
            Show("GetContextValue", ISMContext.GetContextValue(sContextName), sContextName);
            Show("GetContextValue_End", callout.GetContextValue_End(ref sContextName, ref htContextItems), sContextName, htContextItems);

            // Each entry is printed with its five values joined by " | ", in the order AddMessage
            // took them. With no messages this count line is the last line, which the test checks
            // as "messages: 0".
            Console.WriteLine("messages: " + sessionManager.Messages.Entries.Count);
            foreach (string[] entry in sessionManager.Messages.Entries)
                Console.WriteLine("  " + string.Join(" | ", entry));
            return 0;
        }

        /// <summary>
        /// Sets HttpContext.Current to a request whose session keeps sessionManager under
        /// "SessionManager", as the runtime has it while it serves a request.
        /// </summary>
        public static void StartRequest(ISessionManager sessionManager)
        {
            // The request has an empty file name and query string, and the response writes into a
            // StringWriter that nothing reads.
            HttpContext httpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // The session has ID "example", an empty item collection and a 20-minute timeout. It
            // is marked new, in-process and not read-only, and the last of these lets the next
            // line store into it.
            SessionStateUtility.AddHttpSessionStateToContext(httpContext, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Stored under "SessionManager", the key the session is expected to be read from.
            httpContext.Session["SessionManager"] = sessionManager;
            // Assigned last, and it replaces any request set earlier. The session test later sets
            // it to null itself.
            HttpContext.Current = httpContext;
        }

        /// <summary>
        /// Runs only the Start and End hooks, and no service is called between them. sServiceName
        /// goes by ref, so End sees any change Start made.
        /// </summary>
        static void ExecuteService(IIlboCallOut callout, string sServiceName)
        {
            Show("ExecuteService_Start", callout.ExecuteService_Start(ref sServiceName), sServiceName);
            Show("ExecuteService_End", callout.ExecuteService_End(ref sServiceName), sServiceName);
        }

        /// <summary>
        /// Prints name(args) followed by " -&gt; result" unless oResult is Void. For example:
        /// PerformTask_End("btnSave", "Click", "", out sTargetURL = "", htContextItems(0 items),
        /// True) -&gt; True.
        /// </summary>
        static void Show(string sCall, object oResult, params object[] args)
        {
            // Array.ConvertAll applies Text to each argument, and the results are joined with ",
            // ".
            Console.WriteLine(sCall + "(" + string.Join(", ", Array.ConvertAll(args, Text)) + ")" + (oResult == Void ? "" : " -> " + Text(oResult)));
        }

        /// <summary>
        /// The order of the checks matters, because a string or an XmlNode would otherwise print
        /// through ToString. A bool prints as "True", a long as "1", and an Out through its own
        /// format.
        /// </summary>
        static string Text(object o)
        {
            if (o == null)
                return "null";
            // The text is wrapped in quotes without escaping, so a quote inside a value shows as
            // it is.
            if (o is string)
                return "\"" + o + "\"";
            // Only the entry count is printed, never the keys or values, so changed contents with
            // the same count look alike.
            if (o is Hashtable)
                return "htContextItems(" + ((Hashtable)o).Count + " items)";
            if (o is XmlNode)
                return ((XmlNode)o).OuterXml;
            return o.ToString();
        }
    }
}
