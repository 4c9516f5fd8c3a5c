/*
 * Checks the page from outside with xUnit, calling it through IILBO, IContext and IIlboCallOut as
 * a created-by-name object. Each test gets a fresh page and a fresh one-entry context table. The
 * hook and page tests assert neutral results (true, null, "", one instance) and that every by-ref
 * argument comes back as the same value or reference. Two tests put an HttpContext into
 * HttpContext.Current to check where FillMessageObject records a message and that it does not
 * throw when context, session or manager is absent. Dispose clears the current context after each
 * test.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace cmpaddqcodes.Tests
{
    /// <summary>
    /// Drives the page as the runtime does: created by its type name, called through its three roles.
    /// One class, so that the tests that set HttpContext.Current never run side by side.
    /// </summary>
    public class PageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this runs once per test. With
        /// throwOnError true, a missing assembly or type fails the test with an exception rather
        /// than a null.
        /// </summary>
        private readonly object oPage = Activator.CreateInstance(Type.GetType("cmpaddqcodes_.cmpaddqcodesmain, cmpaddqcodes", true));
        /// <summary>
        /// The fixed content lets AssertContextItemsAsGiven tell a hook that adds, removes or edits
        /// an entry from one that leaves the table alone.
        /// </summary>
        private readonly Hashtable htGiven = new Hashtable { { "user", "u1" } };

        /// <summary>
        /// Each access casts again, so a page lacking a role fails the test with
        /// InvalidCastException.
        /// </summary>
        private IILBO Ilbo => (IILBO)oPage;
        private IContext Context => (IContext)oPage;
        private IIlboCallOut CallOut => (IIlboCallOut)oPage;

        /// <summary>
        /// xUnit calls Dispose after each test, so a context set by one test is not seen by the
        /// next.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
        }

        /// <summary>
        /// Same catches a hook that swaps in another Hashtable through ref; Single and the value
        /// check catch changes made in place.
        /// </summary>
        private void AssertContextItemsAsGiven(Hashtable htContextItems)
        {
            Assert.Same(htGiven, htContextItems);
            Assert.Single(htContextItems);
            Assert.Equal("u1", htContextItems["user"]);
        }

        /// <summary>
        /// With bWithSession false the context has no session, so its Session is null; the
        /// no-session case below relies on that.
        /// </summary>
        private static HttpContext NewHttpContext(bool bWithSession)
        {
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            if (bWithSession)
            {
                SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            }
            return oContext;
        }

        /// <summary>
        /// ht starts as htGiven, so after the ref calls Same shows whether any hook replaced the
        /// table. The manager and context copies are checked by reference in the same way.
        /// </summary>
        [Fact]
        public void ConstructionHooksLetConstructionGoOnAndLeaveWhatIsHandedIn()
        {
            Hashtable ht = htGiven;
            ISessionManager oManager = new SessionManager();
            ISessionManager ISManager = oManager;
            IContext ISMContext = Context;

            Assert.True(CallOut.Constructor_Start(ref ht));
            CallOut.AddViewInfo_Start(ref ht);
            CallOut.AddViewInfo_After_Context(ref ht, ref ISManager, ref ISMContext);
            CallOut.AddViewInfo_End(ref ht, ref ISManager, ref ISMContext);
            Assert.True(CallOut.Constructor_After_AddViewInfo(ref ht));
            CallOut.InitializeControls_Start(ref ht);
            CallOut.InitializeControls_End(ref ht);
            Assert.True(CallOut.Constructor_After_InitializeControls(ref ht));
            Assert.True(CallOut.Constructor_End(ref ht));

            AssertContextItemsAsGiven(ht);
            Assert.Same(oManager, ISManager);
            Assert.Same(Context, ISMContext);
        }

        [Fact]
        public void LookupSuppliesNoControlOrVariable()
        {
            Hashtable ht = htGiven;
            string sControlID = "btnSave";
            string sVariable = "v1";

            // Both the hooks and the page functions give null, and the IDs passed by ref must come
            // back unchanged.
            Assert.Null(CallOut.GetControl_Start(ref ht, ref sControlID));
            Assert.Null(Ilbo.GetControl(sControlID));
            Assert.Null(CallOut.GetControl_End(ref ht, ref sControlID));
            Assert.Null(Ilbo.GetVariable(sVariable));
            Assert.Null(CallOut.GetVariable(ref sVariable, ref ht));

            Assert.Equal("btnSave", sControlID);
            Assert.Equal("v1", sVariable);
            AssertContextItemsAsGiven(ht);
        }

        [Fact]
        public void DataItemsGiveEmptyValueAndOneInstance()
        {
            Hashtable ht = htGiven;
            string sLinkID = "l1";
            string sItem = "code";
            long nInstance = 1;
            string sValue = "Q1";

            // The page is given "Q1", yet the reads below give "". The test thus pins that no
            // value set here is read back, with one instance reported throughout.
            CallOut.SetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref ht);
            Ilbo.SetDataItem(sLinkID, sItem, nInstance, sValue);
            CallOut.SetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref ht);

            Assert.Equal(1, CallOut.GetDataItemInstances_Start(ref sLinkID, ref sItem, ref ht));
            Assert.Equal(1, Ilbo.GetDataItemInstances(sLinkID, sItem));
            Assert.Equal(1, CallOut.GetDataItemInstances_End(ref sLinkID, ref sItem, ref ht));

            Assert.Equal("", CallOut.GetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref ht));
            Assert.Equal("", Ilbo.GetDataItem(sLinkID, sItem, nInstance));
            Assert.Equal("", CallOut.GetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref ht));

            // All four by-ref values are checked at once, after the whole sequence.
            Assert.Equal(new object[] { "l1", "code", 1L, "Q1" }, new object[] { sLinkID, sItem, nInstance, sValue });
            AssertContextItemsAsGiven(ht);
        }

        [Fact]
        public void ScreenDataLeavesTabAndNodeAsGiven()
        {
            Hashtable ht = htGiven;
            XmlDocument oDoc = new XmlDocument();
            oDoc.LoadXml("<screen><code>Q1</code></screen>");
            XmlNode nodeGiven = oDoc.DocumentElement;
            XmlNode node = nodeGiven;
            string sTab = "Main";
            string sTask = "Save";

            CallOut.GetScreenData_Start(ref sTab, ref node, ref ht);
            Ilbo.GetScreenData(sTab, node);
            CallOut.GetScreenData_End(ref sTab, ref node, ref ht);
            CallOut.UpdateScreenData_Start(ref sTab, ref node, ref ht);
            CallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTab, ref node, ref ht);
            Ilbo.UpdateScreenData(sTab, node);
            CallOut.UpdateScreenData_End(ref sTab, ref node, ref ht);
            CallOut.GetTaskData_Start(ref sTab, ref sTask, ref node);
            Ilbo.GetTaskData(sTab, sTask, node);
            CallOut.GetTaskData_End(ref sTab, ref sTask, ref node);
            CallOut.ResetControls_Start(ref ht);
            Ilbo.ResetControls();
            CallOut.ResetControls_End(ref ht);

            // The display URL is "" from hooks and page alike.
            Assert.Equal("", CallOut.GetDisplayURL_Start(ref sTab));
            Assert.Equal("", Ilbo.GetDisplayURL(sTab));
            Assert.Equal("", CallOut.GetDisplayURL_End(ref sTab));

            Assert.Equal("Main", sTab);
            Assert.Equal("Save", sTask);
            // Same shows the node was not replaced, and the OuterXml check shows it was not
            // edited, e.g. no child added or text changed.
            Assert.Same(nodeGiven, node);
            Assert.Equal("<screen><code>Q1</code></screen>", node.OuterXml);
            AssertContextItemsAsGiven(ht);
        }

        [Fact]
        public void PreProcessingGoesOn()
        {
            Hashtable ht = htGiven;

            // Every pre-processing hook and function must return true.
            Assert.True(CallOut.PreProcess1_Start(ref ht));
            Assert.True(Ilbo.PreProcess1());
            Assert.True(CallOut.PreProcess1_End(ref ht));
            Assert.True(CallOut.PreProcess2_Start(ref ht));
            Assert.True(CallOut.PreProcess2_After_ExecuteService(ref ht));
            Assert.True(Ilbo.PreProcess2());
            Assert.True(CallOut.PreProcess2_End(ref ht));
            Assert.True(CallOut.PreProcess3_Start(ref ht));
            Assert.True(CallOut.PreProcess3_After_ExecuteService(ref ht));
            Assert.True(Ilbo.PreProcess3());
            Assert.True(CallOut.PreProcess3_End(ref ht));

            AssertContextItemsAsGiven(ht);
        }

        [Fact]
        public void ContextValueIsTrueAndItsCalloutsSupplyNone()
        {
            Hashtable ht = htGiven;
            string sName = "code";
            object oValue = "Q1";

            CallOut.SetContextValue_Start(ref sName, ref oValue, ref ht);
            Context.SetContextValue(sName, oValue);
            CallOut.SetContextValue_End(ref sName, ref oValue, ref ht);

            // The get hooks supply no value of their own: both return null.
            Assert.Null(CallOut.GetContextValue_Start(ref sName, ref ht));
            // The page answers true for the name whatever value was set, here "Q1". The comparison
            // is between objects, so a string "true" would fail.
            Assert.Equal(true, Context.GetContextValue(sName));
            Assert.Null(CallOut.GetContextValue_End(ref sName, ref ht));

            Assert.Equal("code", sName);
            Assert.Equal("Q1", oValue);
            AssertContextItemsAsGiven(ht);
        }

        [Fact]
        public void TaskAndServiceGoOnWithNoTargetAndLeaveTheResult()
        {
            Hashtable ht = htGiven;
            IContext ISMContext = Context;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            // IHandler and IDBroker are null, as in the example program, and the hooks must accept
            // that.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            string sService = "cmpaddqcodes_save";
            // Starts false so that a hook setting it through ref would show at the end.
            bool bServiceResult = false;
            string sUrl;

            // Each hook must assign the out URL, and every one must give "".
            Assert.True(CallOut.PerformTask_Start("btnSave", "Click", "", out sUrl, ref ht));
            Assert.Equal("", sUrl);
            Assert.True(CallOut.PerformTask_After_Context("btnSave", "Click", "", out sUrl, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sUrl);
            Assert.True(CallOut.PerformTask_Before_ExecuteService("btnSave", "Click", "", out sUrl, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sUrl);
            Assert.True(CallOut.ExecuteService_Start(ref sService));
            Assert.True(CallOut.ExecuteService_End(ref sService));
            Assert.True(CallOut.PerformTask_After_ExecuteService("btnSave", "Click", "", out sUrl, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sUrl);
            Assert.True(Ilbo.PerformTask("btnSave", "Click", "", out sUrl));
            Assert.Equal("", sUrl);
            Assert.True(CallOut.PerformTask_End("btnSave", "Click", "", out sUrl, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sUrl);

            Assert.False(bServiceResult);
            Assert.Equal("cmpaddqcodes_save", sService);
            // IMsg went by ref to four hooks and must still be the manager's one message object.
            Assert.Same(ISManager.GetMessageObject(), IMsg);
            AssertContextItemsAsGiven(ht);
        }

        [Fact]
        public void FillMessageObjectAddsOneEntryToTheSessionManagersMessages()
        {
            SessionManager oManager = new SessionManager();
            // The manager goes into the session under "SessionManager", where FillMessageObject
            // looks for it.
            HttpContext.Current = NewHttpContext(true);
            HttpContext.Current.Session["SessionManager"] = oManager;

            ((cmpaddqcodes_.cmpaddqcodesmain)oPage).FillMessageObject("cmpaddqcodesmain : PerformTask()", "ILBO0009", "failed");

            string[] sEntry = Assert.Single(((Message)oManager.GetMessageObject()).Entries);
            // Entry order differs from argument order. The call passes method, number and message;
            // the entry holds number, message, method, then "" and "5" for the two values the call
            // does not supply.
            Assert.Equal(new[] { "ILBO0009", "failed", "cmpaddqcodesmain : PerformTask()", "", "5" }, sEntry);
        }

        [Fact]
        public void FillMessageObjectWithNoContextSessionOrManagerRecordsNothingAndDoesNotThrow()
        {
            cmpaddqcodes_.cmpaddqcodesmain oMain = (cmpaddqcodes_.cmpaddqcodesmain)oPage;
            SessionManager oManager = new SessionManager();

            // Three cases in turn: no current context, a context with no session, and a session
            // holding the manager under another key. Each call only has to return without
            // throwing.
            HttpContext.Current = null;
            oMain.FillMessageObject("m", "ILBO0001", "no context");
            HttpContext.Current = NewHttpContext(false);
            oMain.FillMessageObject("m", "ILBO0001", "no session");
            HttpContext.Current = NewHttpContext(true);
            HttpContext.Current.Session["Other"] = oManager;
            oMain.FillMessageObject("m", "ILBO0001", "no manager");

            // The manager stored under "Other" gets nothing, which shows the page looks only under
            // "SessionManager".
            Assert.Empty(((Message)oManager.GetMessageObject()).Entries);
        }

        [Fact]
        public void ErrHdlrHooksLeaveTheIncomingExceptionAsItWas()
        {
            Hashtable ht = htGiven;
            Exception exGiven = new InvalidOperationException("service failed");
            Exception ex = exGiven;
            ISessionManager ISManager = new SessionManager();
            IContext ISMContext = Context;
            string sText = "Main";
            string sTask = "Save";
            long nInstance = 1;
            object oValue = "Q1";
            // node is null, so the screen-data and task-data error hooks must accept a null node.
            XmlNode node = null;
            string sUrl;

            // Every hook gets the same exception variable by ref, and none may replace it.
            CallOut.InitializeControls_ErrHdlr(ref ht, ref ex);
            CallOut.ResetControls_ErrHdlr(ref ht, ref ex);
            CallOut.AddViewInfo_ErrHdlr(ref ht, ref ISManager, ref ISMContext, ref ex);
            // The error hooks return the same neutral values as the normal ones: null, "", 1 and
            // true.
            Assert.Null(CallOut.GetControl_ErrHdlr(ref ht, ref sText, ref ex));
            Assert.Equal("", CallOut.GetDataItem_ErrHdlr(ref sText, ref sTask, ref nInstance, ref ht, ref ex));
            Assert.Equal(1, CallOut.GetDataItemInstances_ErrHdlr(ref sText, ref sTask, ref ht, ref ex));
            CallOut.SetDataItem_ErrHdlr(ref sText, ref sTask, ref nInstance, ref sTask, ref ht, ref ex);
            Assert.True(CallOut.PerformTask_ErrHdlr("btnSave", "Click", "", out sUrl, ref ht, ref ex));
            Assert.Equal("", sUrl);
            CallOut.UpdateScreenData_ErrHdlr(ref sText, ref node, ref ht, ref ex);
            Assert.True(CallOut.PreProcess1_ErrHdlr(ref ht, ref ex));
            Assert.True(CallOut.PreProcess2_ErrHdlr(ref ht, ref ex));
            Assert.True(CallOut.PreProcess3_ErrHdlr(ref ht, ref ex));
            Assert.Null(CallOut.GetContextValue_ErrHdlr(ref sText, ref ht, ref ex));
            CallOut.SetContextValue_ErrHdlr(ref sText, ref oValue, ref ht, ref ex);
            CallOut.GetScreenData_ErrHdlr(ref sText, ref node, ref ht, ref ex);
            CallOut.GetTaskData_ErrHdlr(ref sText, ref sTask, ref node, ref ex);
            Assert.Equal("", CallOut.GetDisplayURL_ErrHdlr(ref sText, ref ex));
            Assert.True(CallOut.ExecuteService_ErrHdlr(ref sText, ref ex));

            Assert.Same(exGiven, ex);
            Assert.Equal("service failed", ex.Message);
            AssertContextItemsAsGiven(ht);
        }
    }
}
