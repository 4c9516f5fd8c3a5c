// Does the screen runtime's part for one request, and no more: puts the session manager into the
// ASP.NET session, creates the page by its type name and calls the hooks of each job for the input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace cmpaddqcodes_example
{
    /// <summary>
    /// Runs the whole sequence from Main against one page instance and writes one console line per
    /// step. A run therefore shows, in order, what each hook and page function returned or left in
    /// its by-ref arguments.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Arguments are the tab name, control ID and event name, then any number of NAME=VALUE
        /// pairs. The exit code is 2 for bad usage and 0 otherwise, whatever the page returns.
        /// Nothing here catches exceptions, so one from loading or calling the page ends the run.
        /// </summary>
        private static int Main(string[] args)
        {
            List<string[]> lstItems = new List<string[]>();
            // Pairs start at index 3. With fewer than three arguments this loop does not run and
            // the check below rejects the call. A split limit of 2 cuts only at the first '=', so
            // "note=a=b" gives name "note" and value "a=b", and "code=" gives an empty value.
            for (int i = 3; i < args.Length; i++)
            {
                lstItems.Add(args[i].Split(new[] { '=' }, 2));
            }
            // A pair with no '=' splits into one element, so Exists finds it and the whole call is
            // refused before anything is created.
            if (args.Length < 3 || lstItems.Exists(sPair => sPair.Length < 2))
            {
                Console.Error.WriteLine("usage: example.exe TAB CONTROL EVENT [ITEM=VALUE ...]");
                return 2;
            }
            string sTabName = args[0];
            string sControlID = args[1];
            string sEventName = args[2];

            // The manager is created first so that its message object can be handed to the hooks
            // and its entries read back at the end.
            SessionManager oManager = new SessionManager();
            // HttpContext.Current is set by hand, with a dummy request and a response that writes
            // to a discarded StringWriter. Page code that reads the current context then finds one
            // outside a web server.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches an in-process, writable session with a 20-minute timeout. Without it,
            // Session would be null and the assignment on the next line would throw
            // NullReferenceException.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // The tests show that the page's FillMessageObject reads the manager from this key.
            // Messages the page adds during the run therefore land in oManager and are listed at
            // the end.
            HttpContext.Current.Session["SessionManager"] = oManager;

            // throwOnError is true, so a missing assembly or type throws here instead of giving
            // null. CreateInstance needs a public parameterless constructor on the type.
            object oPage = Activator.CreateInstance(Type.GetType("cmpaddqcodes_.cmpaddqcodesmain, cmpaddqcodes", true));
            // The one object is used in three roles, and each cast throws InvalidCastException if
            // the page lacks that interface.
            IILBO oIlbo = (IILBO)oPage;
            IContext oContext = (IContext)oPage;
            IIlboCallOut oCallOut = (IIlboCallOut)oPage;
            // The same Hashtable goes by ref to every hook that takes one. If a hook swaps in
            // another table, later hooks get the new one.
            Hashtable htContextItems = new Hashtable();
            // These copies are typed as the interfaces because a ref argument must have exactly
            // the parameter's type. A hook may replace them for later hooks, while oManager stays
            // the manager whose messages are printed.
            ISessionManager ISManager = oManager;
            IContext ISMContext = oContext;
            IMessage IMsg = oManager.GetMessageObject();
            // Nothing here supplies a screen launcher or data broker, so the task hooks get null
            // for both.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;

            // construction
            Print("Constructor_Start", oCallOut.Constructor_Start(ref htContextItems));
            // The bool results of the constructor hooks are only printed; a false does not stop
            // the sequence.
            oCallOut.AddViewInfo_Start(ref htContextItems);
            Done("AddViewInfo_Start");
            oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Done("AddViewInfo_After_Context");
            oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Done("AddViewInfo_End");
            Print("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            oCallOut.InitializeControls_Start(ref htContextItems);
            Done("InitializeControls_Start");
            oCallOut.InitializeControls_End(ref htContextItems);
            Done("InitializeControls_End");
            Print("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Print("Constructor_End", oCallOut.Constructor_End(ref htContextItems));

            // control and variable lookup
            string sID = sControlID;
            // Arguments are evaluated left to right, so this label is built before the hook runs
            // and shows the ID as given. If the hook changes sID by ref, the next lines use and
            // show the new ID.
            Print("GetControl_Start(" + sID + ")", oCallOut.GetControl_Start(ref htContextItems, ref sID));
            Print("GetControl(" + sID + ")", oIlbo.GetControl(sID));
            Print("GetControl_End(" + sID + ")", oCallOut.GetControl_End(ref htContextItems, ref sID));
            // The control ID is also used as the variable name for both variable lookups.
            Print("GetVariable callout(" + sID + ")", oCallOut.GetVariable(ref sID, ref htContextItems));
            Print("GetVariable(" + sID + ")", oIlbo.GetVariable(sID));

            // data items
            string sLinkID = "";
            // The link ID and instance live outside the loop. A change a hook makes to either by
            // ref carries into every later item.
            long nInstance = 1;
            foreach (string[] sItem in lstItems)
            {
                // Name and value are per-item copies. A hook that changes them affects this item's
                // later calls but not lstItems, which the screen-data and context loops read
                // again.
                string sName = sItem[0];
                string sValue = sItem[1];
                oCallOut.SetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htContextItems);
                // Printed after the Start hook, so the line shows the value that hook left, which
                // is the value SetDataItem then receives.
                Print("SetDataItem_Start(" + sName + ")", sValue);
                oIlbo.SetDataItem(sLinkID, sName, nInstance, sValue);
                Print("SetDataItem(" + sName + ")", sValue);
                oCallOut.SetDataItem_End(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htContextItems);
                Print("SetDataItem_End(" + sName + ")", sValue);
                Print("GetDataItemInstances_Start(" + sName + ")", oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sName, ref htContextItems));
                Print("GetDataItemInstances(" + sName + ")", oIlbo.GetDataItemInstances(sLinkID, sName));
                Print("GetDataItemInstances_End(" + sName + ")", oCallOut.GetDataItemInstances_End(ref sLinkID, ref sName, ref htContextItems));
                Print("GetDataItem_Start(" + sName + ")", oCallOut.GetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref htContextItems));
                Print("GetDataItem(" + sName + ")", oIlbo.GetDataItem(sLinkID, sName, nInstance));
                Print("GetDataItem_End(" + sName + ")", oCallOut.GetDataItem_End(ref sLinkID, ref sName, ref nInstance, ref htContextItems));
            }

            // screen data
            XmlDocument oDoc = new XmlDocument();
            // AppendChild returns the node it adds, so nodeScreenInfo is the screen root. For
            // code=Q1 the tree is <screen><item name="code">Q1</item></screen>.
            XmlNode nodeScreenInfo = oDoc.AppendChild(oDoc.CreateElement("screen"));
            foreach (string[] sItem in lstItems)
            {
                XmlElement oItem = oDoc.CreateElement("item");
                oItem.SetAttribute("name", sItem[0]);
                oItem.InnerText = sItem[1];
                nodeScreenInfo.AppendChild(oItem);
            }
            // The tab name is copied because the hooks take it by ref; the event name is used as
            // the task name.
            string sTab = sTabName;
            string sTaskName = sEventName;
            // The node goes by ref, so a hook may replace it. Every later step, including the
            // Print lines, then uses the replacement.
            oCallOut.GetScreenData_Start(ref sTab, ref nodeScreenInfo, ref htContextItems);
            Print("GetScreenData_Start(" + sTab + ")", nodeScreenInfo);
            oIlbo.GetScreenData(sTab, nodeScreenInfo);
            Print("GetScreenData(" + sTab + ")", nodeScreenInfo);
            oCallOut.GetScreenData_End(ref sTab, ref nodeScreenInfo, ref htContextItems);
            Print("GetScreenData_End(" + sTab + ")", nodeScreenInfo);
            oCallOut.UpdateScreenData_Start(ref sTab, ref nodeScreenInfo, ref htContextItems);
            Print("UpdateScreenData_Start(" + sTab + ")", nodeScreenInfo);
            oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTab, ref nodeScreenInfo, ref htContextItems);
            Print("UpdateScreenData_Inside_SelectCase_TabName(" + sTab + ")", nodeScreenInfo);
            oIlbo.UpdateScreenData(sTab, nodeScreenInfo);
            Print("UpdateScreenData(" + sTab + ")", nodeScreenInfo);
            oCallOut.UpdateScreenData_End(ref sTab, ref nodeScreenInfo, ref htContextItems);
            Print("UpdateScreenData_End(" + sTab + ")", nodeScreenInfo);
            // The task-data hooks take no context table.
            oCallOut.GetTaskData_Start(ref sTab, ref sTaskName, ref nodeScreenInfo);
            Print("GetTaskData_Start(" + sTab + ", " + sTaskName + ")", nodeScreenInfo);
            oIlbo.GetTaskData(sTab, sTaskName, nodeScreenInfo);
            Print("GetTaskData(" + sTab + ", " + sTaskName + ")", nodeScreenInfo);
            oCallOut.GetTaskData_End(ref sTab, ref sTaskName, ref nodeScreenInfo);
            Print("GetTaskData_End(" + sTab + ", " + sTaskName + ")", nodeScreenInfo);
            oCallOut.ResetControls_Start(ref htContextItems);
            Done("ResetControls_Start");
            oIlbo.ResetControls();
            Done("ResetControls");
            oCallOut.ResetControls_End(ref htContextItems);
            Done("ResetControls_End");
            Print("GetDisplayURL_Start(" + sTab + ")", oCallOut.GetDisplayURL_Start(ref sTab));
            Print("GetDisplayURL(" + sTab + ")", oIlbo.GetDisplayURL(sTab));
            Print("GetDisplayURL_End(" + sTab + ")", oCallOut.GetDisplayURL_End(ref sTab));

            // pre-processing
            Print("PreProcess1_Start", oCallOut.PreProcess1_Start(ref htContextItems));
            // Each result is only printed; a false from any pre-processing hook or function does
            // not skip the steps after it.
            Print("PreProcess1", oIlbo.PreProcess1());
            Print("PreProcess1_End", oCallOut.PreProcess1_End(ref htContextItems));
            Print("PreProcess2_Start", oCallOut.PreProcess2_Start(ref htContextItems));
            // The After_ExecuteService hook runs straight after Start, since no service is
            // executed in between here.
            Print("PreProcess2_After_ExecuteService", oCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
            Print("PreProcess2", oIlbo.PreProcess2());
            Print("PreProcess2_End", oCallOut.PreProcess2_End(ref htContextItems));
            Print("PreProcess3_Start", oCallOut.PreProcess3_Start(ref htContextItems));
            Print("PreProcess3_After_ExecuteService", oCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
            Print("PreProcess3", oIlbo.PreProcess3());
            Print("PreProcess3_End", oCallOut.PreProcess3_End(ref htContextItems));

            // context values
            foreach (string[] sItem in lstItems)
            {
                string sName = sItem[0];
                // The value is held as object because the context hooks take it by ref as object.
                // A hook may replace it with any type, and Print then shows it by that type.
                object oValue = sItem[1];
                oCallOut.SetContextValue_Start(ref sName, ref oValue, ref htContextItems);
                Print("SetContextValue_Start(" + sName + ")", oValue);
                oContext.SetContextValue(sName, oValue);
                Print("SetContextValue(" + sName + ")", oValue);
                oCallOut.SetContextValue_End(ref sName, ref oValue, ref htContextItems);
                Print("SetContextValue_End(" + sName + ")", oValue);
                Print("GetContextValue_Start(" + sName + ")", oCallOut.GetContextValue_Start(ref sName, ref htContextItems));
                Print("GetContextValue(" + sName + ")", oContext.GetContextValue(sName));
                Print("GetContextValue_End(" + sName + ")", oCallOut.GetContextValue_End(ref sName, ref htContextItems));
            }

            // task and service
            string sTargetURL;
            // The service name starts as the event name. The ExecuteService hooks may rename it by
            // ref, and the label after each call shows the name it left.
            string sServiceName = sEventName;
            bool bServiceResult;
            // Label suffix, e.g. "(btnSave, Click)" for control btnSave and event Click.
            string sTask = "(" + sControlID + ", " + sEventName + ")";
            // Arguments are evaluated left to right, so the third argument reads sTargetURL after
            // the hook has assigned it through out.
            Print("PerformTask_Start" + sTask, oCallOut.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextItems), sTargetURL);
            Print("PerformTask_After_Context" + sTask, oCallOut.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Print("PerformTask_Before_ExecuteService" + sTask, oCallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            bServiceResult = oCallOut.ExecuteService_Start(ref sServiceName);
            Print("ExecuteService_Start(" + sServiceName + ")", bServiceResult);
            // The End hook is called before the && so it always runs; written the other way round,
            // it would be skipped whenever Start returned false. The result is true only when both
            // return true, e.g. Start true and End false gives false.
            bServiceResult = oCallOut.ExecuteService_End(ref sServiceName) && bServiceResult;
            Print("ExecuteService_End(" + sServiceName + ")", bServiceResult);
            // bServiceResult goes by ref here and into PerformTask_End, so either hook can
            // overturn the combined service result.
            Print("PerformTask_After_ExecuteService" + sTask, oCallOut.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Print("PerformTask" + sTask, oIlbo.PerformTask(sControlID, sEventName, "", out sTargetURL), sTargetURL);
            Print("PerformTask_End" + sTask, oCallOut.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);

            // The cast holds because GetMessageObject returns the manager's one Message, whose
            // entries list each AddMessage call's five values in order.
            List<string[]> lstEntries = ((Message)oManager.GetMessageObject()).Entries;
            // Zero entries print "messages: none", otherwise the count, e.g. "messages: 2". Each
            // entry then follows with its values joined by " | ".
            Console.WriteLine("messages: " + (lstEntries.Count == 0 ? "none" : lstEntries.Count.ToString()));
            foreach (string[] sEntry in lstEntries)
            {
                Console.WriteLine("  " + string.Join(" | ", sEntry));
            }
            return 0;
        }

        /// <summary>
        /// Tests the cases in order. Null gives "null", a bool gives lower-case "true" or "false",
        /// an XmlNode gives its OuterXml, a string is quoted, and anything else uses ToString. So a
        /// long 1 shows as 1 and a null IControl as null.
        /// </summary>
        private static void Print(string sStep, object oValue)
        {
            XmlNode oNode = oValue as XmlNode;
            string sShown = oValue == null ? "null" : oValue is bool ? oValue.ToString().ToLowerInvariant() : oNode != null ? oNode.OuterXml : oValue is string ? "\"" + oValue + "\"" : oValue.ToString();
            Console.WriteLine(sStep + ": " + sShown);
        }

        /// <summary>
        /// A null target URL prints as "" because string concatenation treats null as empty.
        /// </summary>
        private static void Print(string sStep, bool bReturn, string sTargetURL)
        {
            Console.WriteLine(sStep + ": " + (bReturn ? "true" : "false") + ", target URL \"" + sTargetURL + "\"");
        }

        /// <summary>
        /// Used after void hooks and functions, which have no result to show.
        /// </summary>
        private static void Done(string sStep)
        {
            Console.WriteLine(sStep + ": done");
        }
    }
}
