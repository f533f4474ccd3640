/*
 * Runs each hook and screen call of both screen classes and asserts what comes back. Controls and
 * variables are null, data items empty, instance counts 1, booleans true and URLs empty. Every ref
 * argument is left as given, and the error handlers leave the exception untouched. Each theory
 * creates a fresh screen, and the shared htContextItems field starts empty for every test. The
 * last tests run Program.Main with the console captured and check chosen lines of its output, and
 * use Program.StartRequest to check that FillMessageObject writes to the session's message object
 * only while a request is current.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using woaddmmr_;
using Xunit;

namespace tests
{
    // One class, so that no two tests share HttpContext.Current or the console at once.
    public class CalloutTests
    {
        /// <summary>
        /// Every theory runs once for each of the two screen classes.
        /// </summary>
        public static readonly TheoryData<Type> Screens = new TheoryData<Type> { typeof(woaddmmrent), typeof(woaddmmrmain) };

        /// <summary>
        /// xUnit creates a new test class object for each test, so this table is empty at the start
        /// of each one. It is passed by ref everywhere.
        /// </summary>
        Hashtable htContextItems = new Hashtable();

        [Theory, MemberData(nameof(Screens))]
        public void ConstructionGoesOn(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            // The originals are kept so that Assert.Same can show that no hook replaced a
            // reference it received by ref.
            Hashtable htGiven = htContextItems;
            ISessionManager ISManager = new SessionManager(), smGiven = ISManager;
            IContext ISMContext = (IContext)oScreen;
            // The constructor hooks run in the same order as in Program.Main.
            Assert.True(callout.Constructor_Start(ref htContextItems));
            callout.AddViewInfo_Start(ref htContextItems);
            callout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            callout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Assert.True(callout.Constructor_After_AddViewInfo(ref htContextItems));
            callout.InitializeControls_Start(ref htContextItems);
            callout.InitializeControls_End(ref htContextItems);
            Assert.True(callout.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(callout.Constructor_End(ref htContextItems));
            Assert.Same(htGiven, htContextItems);
            Assert.Same(smGiven, ISManager);
            Assert.Same(oScreen, ISMContext);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ResetControls(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            ((IIlboCallOut)oScreen).ResetControls_Start(ref htContextItems);
            ((IILBO)oScreen).ResetControls();
            ((IIlboCallOut)oScreen).ResetControls_End(ref htContextItems);
            // Passes only if none of the three calls added an entry.
            Assert.Empty(htContextItems);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ControlLookupFindsNoControlOfItsOwn(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            string sControlID = "btnSave";
            Assert.Null(((IIlboCallOut)oScreen).GetControl_Start(ref htContextItems, ref sControlID));
            Assert.Null(((IILBO)oScreen).GetControl(sControlID));
            Assert.Null(((IIlboCallOut)oScreen).GetControl_End(ref htContextItems, ref sControlID));
            // The ref ID comes back as given.
            Assert.Equal("btnSave", sControlID);
        }

        [Theory, MemberData(nameof(Screens))]
        public void DataItemsPassThrough(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IILBO ilbo = (IILBO)oScreen;
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            string sLinkID = "lnkSave", sDataItemName = "item", sValue = "v";
            long nInstance = 2;
            // An empty string is expected for any link and item, from both hooks and from the
            // screen.
            Assert.Equal("", callout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Assert.Equal("", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Assert.Equal("", callout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            // The count is 1 whatever is asked.
            Assert.Equal(1, callout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Assert.Equal(1, ilbo.GetDataItemInstances(sLinkID, sDataItemName));
            Assert.Equal(1, callout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            callout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            callout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            // Compares element by element. The 2L matters because a boxed int 2 is not equal to
            // the boxed long held in nInstance.
            Assert.Equal(new object[] { "lnkSave", "item", 2L, "v" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
        }

        [Theory, MemberData(nameof(Screens))]
        public void GlobalVariableLookupFindsNone(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            string sVariable = "var";
            Assert.Null(((IILBO)oScreen).GetVariable(sVariable));
            Assert.Null(((IIlboCallOut)oScreen).GetVariable(ref sVariable, ref htContextItems));
        }

        [Theory, MemberData(nameof(Screens))]
        public void TaskSucceedsWithNoTargetURL(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            IContext ISMContext = (IContext)oScreen;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // The service name matches the event, as in Program.Main.
            string sServiceName = "Click", sTargetURL;
            bool bServiceResult = true;
            // Each out call must assign "", and each later call overwrites sTargetURL, so each is
            // checked right after its call.
            Assert.True(callout.PerformTask_Start("btnSave", "Click", "", out sTargetURL, ref htContextItems));
            Assert.Equal("", sTargetURL);
            Assert.True(callout.PerformTask_After_Context("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sTargetURL);
            Assert.True(callout.PerformTask_Before_ExecuteService("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sTargetURL);
            Assert.True(callout.ExecuteService_Start(ref sServiceName));
            Assert.True(callout.ExecuteService_End(ref sServiceName));
            Assert.True(callout.PerformTask_After_ExecuteService("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            Assert.True(((IILBO)oScreen).PerformTask("btnSave", "Click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.True(callout.PerformTask_End("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            // Still true after both hooks that take it by ref.
            Assert.True(bServiceResult);
        }

        [Theory, MemberData(nameof(Screens))]
        public void PreProcessingLetsTheServiceRun(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IILBO ilbo = (IILBO)oScreen;
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            string sServiceName = "svc";
            // The && chain stops at the first false, so later calls are skipped and the assertion
            // fails without naming the call. Only this stage runs the ExecuteService pair.
            Assert.True(callout.PreProcess1_Start(ref htContextItems) && ilbo.PreProcess1() && callout.ExecuteService_Start(ref sServiceName) && callout.ExecuteService_End(ref sServiceName) && callout.PreProcess1_End(ref htContextItems));
            Assert.True(callout.PreProcess2_Start(ref htContextItems) && ilbo.PreProcess2() && callout.PreProcess2_After_ExecuteService(ref htContextItems) && callout.PreProcess2_End(ref htContextItems));
            Assert.True(callout.PreProcess3_Start(ref htContextItems) && ilbo.PreProcess3() && callout.PreProcess3_After_ExecuteService(ref htContextItems) && callout.PreProcess3_End(ref htContextItems));
        }

        [Theory, MemberData(nameof(Screens))]
        public void ScreenDataUpdateLeavesTheNode(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            string sTabName = "tabMain";
            // nodeGiven records the node handed in, for the Assert.Same below.
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen"), nodeGiven = nodeScreenInfo;
            callout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            ((IILBO)oScreen).UpdateScreenData(sTabName, nodeScreenInfo);
            callout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Assert.Same(nodeGiven, nodeScreenInfo);
            // "<screen />" is the OuterXml of the element with no attributes or children, so any
            // attribute or child added by a call breaks this.
            Assert.Equal("<screen />", nodeScreenInfo.OuterXml);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ScreenAndTaskDataRequestsLeaveTheNode(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            string sTabName = "tabMain", sTaskName = "Click";
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
            callout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            ((IILBO)oScreen).GetScreenData(sTabName, nodeScreenInfo);
            callout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            callout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            ((IILBO)oScreen).GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            callout.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            // The node was built without the tab attribute that Program.Main adds, so any addition
            // shows here.
            Assert.Equal("<screen />", nodeScreenInfo.OuterXml);
        }

        [Theory, MemberData(nameof(Screens))]
        public void DisplayURLIsEmpty(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            string sTabName = "tabMain";
            // An empty URL is expected from both hooks and from the screen.
            Assert.Equal("", ((IIlboCallOut)oScreen).GetDisplayURL_Start(ref sTabName));
            Assert.Equal("", ((IILBO)oScreen).GetDisplayURL(sTabName));
            Assert.Equal("", ((IIlboCallOut)oScreen).GetDisplayURL_End(ref sTabName));
        }

        [Theory, MemberData(nameof(Screens))]
        public void ContextValues(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            string sContextName = "TabName";
            object sContextValue = "tabMain";
            callout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            ((IContext)oScreen).SetContextValue(sContextName, sContextValue);
            callout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Assert.Null(callout.GetContextValue_Start(ref sContextName, ref htContextItems));
            // The screen answers boolean true for "TabName", not the "tabMain" set just before.
            // Both hooks return null.
            Assert.Equal(true, ((IContext)oScreen).GetContextValue(sContextName));
            Assert.Null(callout.GetContextValue_End(ref sContextName, ref htContextItems));
        }

        [Theory, MemberData(nameof(Screens))]
        public void ErrorHandlersLeaveTheException(Type tScreen)
        {
            IIlboCallOut callout = (IIlboCallOut)Activator.CreateInstance(tScreen);
            // ex goes by ref through every handler, and exGiven holds the original for the checks
            // at the end.
            Exception exGiven = new InvalidOperationException("failed"), ex = exGiven;
            string sControlID = "btnSave", sLinkID = "lnkSave", sDataItemName = "item", sValue = "v", sTabName = "tabMain", sTaskName = "Click", sContextName = "TabName", sServiceName = "svc", sTargetURL;
            long nInstance = 1;
            object sContextValue = "tabMain";
            ISessionManager ISManager = new SessionManager();
            // The callout object is also the context, as in the other tests.
            IContext ISMContext = (IContext)callout;
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
            callout.InitializeControls_ErrHdlr(ref htContextItems, ref ex);
            callout.ResetControls_ErrHdlr(ref htContextItems, ref ex);
            callout.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref ex);
            Assert.Null(callout.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex));
            Assert.Equal("", callout.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref ex));
            Assert.Equal(1, callout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref ex));
            callout.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref ex);
            // The error handler still assigns "" to the out URL and reports true.
            Assert.True(callout.PerformTask_ErrHdlr(sControlID, sTaskName, "", out sTargetURL, ref htContextItems, ref ex));
            Assert.Equal("", sTargetURL);
            callout.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
            // The chain stops at the first false, as in the preprocessing test.
            Assert.True(callout.PreProcess1_ErrHdlr(ref htContextItems, ref ex) && callout.PreProcess2_ErrHdlr(ref htContextItems, ref ex) && callout.PreProcess3_ErrHdlr(ref htContextItems, ref ex));
            Assert.Null(callout.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex));
            callout.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref ex);
            callout.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
            callout.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);
            Assert.Equal("", callout.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
            Assert.True(callout.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
            // Same instance with the message unchanged, so no handler replaced or wrapped the
            // exception.
            Assert.Same(exGiven, ex);
            Assert.Equal("failed", ex.Message);
        }

        [Theory, MemberData(nameof(Screens))]
        public void FillMessageObjectRecordsInTheSession(Type tScreen)
        {
            object oScreen = Activator.CreateInstance(tScreen);
            SessionManager sessionManager = new SessionManager();
            // Sets HttpContext.Current to a request whose session holds this manager.
            example.Program.StartRequest(sessionManager);
            // Found by reflection as a public method named FillMessageObject. With these arguments
            // the second becomes the error number, the third the message and the first the source,
            // with an empty description and "5" as severity.
            tScreen.GetMethod("FillMessageObject").Invoke(oScreen, new object[] { "label : PerformTask()", "ILBO0009", "failed" });
            Assert.Equal(new[] { new[] { "ILBO0009", "failed", "label : PerformTask()", "", "5" } }, sessionManager.Messages.Entries);

            // With no current request the call must neither throw, since Invoke would surface that
            // as TargetInvocationException, nor add an entry, so the one from above stays alone.
            HttpContext.Current = null;
            tScreen.GetMethod("FillMessageObject").Invoke(oScreen, new object[] { "label : PerformTask()", "ILBO0009", "failed" });
            Assert.Single(sessionManager.Messages.Entries);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ExampleWalksTheScreen(Type tScreen)
        {
            string sOutput;
            // tScreen.Name has no namespace, so Main prefixes "woaddmmr_." itself.
            Assert.Equal(0, RunExample(out sOutput, tScreen.Name, "btnSave", "Click", "tabMain"));
            // Splitting on Environment.NewLine and dropping empty pieces leaves exactly one
            // element per printed line.
            string[] lines = sOutput.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("Constructor_Start(htContextItems(0 items)) -> True", lines[0]);
            Assert.Contains("PerformTask_End(\"btnSave\", \"Click\", \"\", out sTargetURL = \"\", htContextItems(0 items), True) -> True", lines);
            // The tab attribute comes from Main, which sets it before the first update hook.
            Assert.Contains("UpdateScreenData_Inside_SelectCase_TabName(\"tabMain\", <screen tab=\"tabMain\" />, htContextItems(0 items))", lines);
            // The last line is the count, so no hook added a message and no entry lines follow.
            Assert.Equal("messages: 0", lines[lines.Length - 1]);
        }

        [Fact]
        public void ExampleRefusesUnknownClassOrMissingArguments()
        {
            string sOutput;
            Assert.Equal(1, RunExample(out sOutput, "nosuch", "btnSave", "Click", "tabMain"));
            Assert.StartsWith("no class nosuch in woaddmmr_; usage:", sOutput);
            // A single argument takes the missing-arguments branch before any type lookup.
            Assert.Equal(1, RunExample(out sOutput, "woaddmmrent"));
            Assert.StartsWith("missing arguments; usage:", sOutput);
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while Main runs. The finally block restores the
        /// console and fills sOutput even when Main throws.
        /// </summary>
        static int RunExample(out string sOutput, params string[] args)
        {
            TextWriter twConsole = Console.Out;
            StringWriter swOutput = new StringWriter();
            Console.SetOut(swOutput);
            try
            {
                return example.Program.Main(args);
            }
            finally
            {
                Console.SetOut(twConsole);
                sOutput = swOutput.ToString();
            }
        }
    }
}
