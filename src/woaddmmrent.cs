using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using System.Xml.Serialization;


namespace woaddmmr_
{
    /// <summary>
    /// One class serves three platform contracts. IILBO holds the screen's own stage methods,
    /// IContext holds the context value reads and writes, and IIlboCallOut holds the _Start, _End,
    /// _ErrHdlr and related hooks that run around each stage. Every body passes through with a
    /// fixed default. The catch blocks keep one pattern: log through FillMessageObject, then
    /// rethrow wrapped with the same message so the original stays in InnerException. The
    /// PerformTask callouts return false instead, and the Constructor callouts rethrow without
    /// logging.
    /// </summary>
    public class woaddmmrent : IILBO, IContext, IIlboCallOut
    {

        // Implementation of the IILBO interface methods
        #region "IILBO interface Implementation methods"
        /// <summary>
        /// Creates and returns an IControl object that has a match with specified
        /// ControlID in the control collection.. Reference to this object can be used 
        /// to process the respective control.
        /// </summary>
        /// <param name="sControlID">Control ID of the Control object</param>
        /// <returns>The IControl object if a slot with the specified ControlID is pre-registered.
        /// Null, otherwise. 
        /// </returns>
        /// <remarks>
        /// There will be a exception for undefined controlID. This exception will raise in revelation VW Framework. 
        /// </remarks>
        public IControl GetControl(string sControlID)
        {
            try
            {
                // Refer the help files for creating Controls with respective VW Controls

                return null;
            }
            catch (Exception Error)
            {
                // The IILBO methods label their messages "ep_ui_prf", while the callout methods
                // below label theirs "woaddmmrent". The ILBO number stays the same between a stage
                // and its callouts, so entries can be matched by number even though the labels
                // differ.
                this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Error.Message);
                // Wrapping keeps the caught exception as InnerException with its stack trace. A
                // bare "throw;" would rethrow the same object instead of a new one.
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Returns the string value for the DataItem with the give nInstance for specified Link
        /// 
        /// </summary>
        /// <param name="sLinkID">ID of the link from where the composition can be retrieved</param>
        /// <param name="sDataItemName">Composition Name for which the data is to be retrieved</param>
        /// <param name="nInstance">Instance Number of the Composition</param>
        /// <returns></returns>
        /// <remarks> If GetDataItem() calls the external method to be called, the method call should 
        /// return the value and in the LDAP content should be mentioned. </remarks>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {

                // An empty string is the fixed result for every link, item and instance until
                // logic is added. No item value is supplied from here.
                return "";
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Sets values to the compositions using link id
        /// 
        /// </summary>
        /// <param name="sLinkID">ID of the link which has to set the specified composition with the supplied value</param>
        /// <param name="sDataItemName">Composition Name to be set with the specified value</param>
        /// <param name="nInstance">Instance number of the Composition</param>
        /// <param name="sValue">Value to be set</param>
        /// <remarks>For MSG Link ID,
        /// 1. The value will be set to the composition but will not display in the state diagram. Hence, there need not be any instances
        /// in the XSD.
        /// 2. No popups will be displayed in the client using the composition.
        /// </remarks>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// Update the data in the screen for the supplied nodeScreenInfo
        /// 
        /// </summary>
        /// <param name="sTabName">The tab name on which the changes is to be updated</param>
        /// <param name="nodeScreenInfo">XML node which has the updated screen info</param>
        /// <remarks> Based on the tab, the user specific logic for updating the tab has to be written in
        /// this method. This controls the flow of event data.</remarks>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Returns a GlobalVariable object that has a match with the specified Variable.
        /// </summary>
        /// <param name="sVariable"></param>
        /// <returns>The global variable object if the variable is known to the graphical 
        /// model. Null, otherwise.</returns>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {


                // Null tells the platform that no variable of that name is known here.
                return null;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Performs the respective task to be done when a specified event occurs on a 
        /// watching control.
        /// Fires when any event has occured on control  <br/> 
        /// </summary>
        /// <param name="sControlID">The Control for which the event has occured</param>
        /// <param name="sEventName">Event that has happened</param>
        /// <param name="sEventDetails">Details about the event</param>
        /// <param name="sTargetURL">The action url to be fired for the event</param>
        /// <returns>True, if performing of the event is successful.
        /// False, otherwise.</returns>
        /// <remarks> The event executed could be changed by changing the sTargetURL value in the 
        /// method according to the user input.
        /// </remarks> 
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {

            // An out parameter must be assigned on every path before the method returns. Setting
            // it ahead of the try means the catch path also leaves it empty.
            sTargetURL = "";
            try
            {



                // True reports that the task succeeded. The target URL stays empty, so no other
                // action URL is chosen here.
                return true;

            }
            catch (Exception Error)
            {

                this.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Returns the number of instances of a Particular Link in the State Diagram for the same State
        /// </summary>
        /// <param name="sLinkID">Link ID for which the number of instances has to be returned</param>
        /// <param name="sDataItemName">Composition Name expected, the instances of which is needed. </param>
        /// <returns>Number of instances of a Particular Link ID</returns>
        /// <remarks>If the external method is to be called, the method should return a long value and in the 
        /// LDAP content the method name should be mentioned</remarks>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {


                // For documentation please refer to the help files.

                return 1;
            }
            catch (Exception Error)
            {

                this.FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Error.Message);

                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Serving as a sample for pre-process - Pre-Processing 1
        /// 
        /// </summary>
        /// <returns><para>True, Allow the calling service. </para>
        /// <para>False, disallow the calling service. </para></returns>
        /// <remarks>
        /// 1.	Invokes method in ILBO server by passing graph model.	Input has to be passed to the methods, manually in code	<br/>
        /// 2.	External Method called in the above method is executed	<br/>
        /// 3.	Values are implicitly reloaded in the client one after another	<br/>
        /// </remarks>
        public bool PreProcess1()
        {
            try
            {
                // True allows the calling service to run. Returning false here would block it.
                return (true);
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Serving as a sample for pre-process - Pre-Processing 2.
        /// </summary>
        /// <returns>True, Allow the calling service. <br />
        /// False, disallow the calling service.<br /> </returns>
        public bool PreProcess2()
        {
            try
            {
                // True allows the calling service to run, as in PreProcess1.
                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Serving as a sample for pre-process - Pre-Processing 3
        /// 
        /// </summary>
        /// <returns> 
        /// True, Allow the calling service. <br />
        /// False, disallow the calling service. <br /></returns>
        public bool PreProcess3()
        {
            try
            {
                // True allows the calling service to run, as in PreProcess1.
                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Resets the client controls for the client
        /// </summary>
        public void ResetControls()
        {

            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Resolves a request for more information from ScreenControl.
        /// </summary>
        /// <param name="sTabName">tabName about which the information has to be retrieved</param>
        /// <param name="nodeScreenInfo">XML Node in which the screen information should be the supplied</param>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            try
            {


            }
            catch (Exception Error)
            {
                // The label includes the whole screen XML through OuterXml, so this message grows
                // with the size of the node.
                this.FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Resolves a request for more information from ScreenControl.
        /// </summary>
        /// <param name="sTabName">tabName about which the information has to be retrieved</param>
        /// <param name="nodeScreenInfo">XML Node in which the screen information should be the supplied</param>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {

            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Sets the display URL for each tab
        /// </summary>
        /// <param name="sTabName">tabName in which the URL has to be set</param>
        /// <returns></returns>
        /// <remarks>If blank value is returns, content field in LDAP has to be a method name in
        /// which the value is returned.</remarks>
        public string GetDisplayURL(string sTabName)
        {

            try
            {

                // An empty string is returned for every tab. By the remarks above, the URL then
                // has to come from the method named in the LDAP content field.
                return "";
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// Called by the application to set a variable value for the key. This value is used by the task assembly.
        /// </summary>
        /// <param name="sContextName"></param>
        /// <param name="sContextValue"></param>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {


            }
            catch (Exception Error)
            {
                // The context value is concatenated into the text, so a null value shows as
                // nothing and any other value shows through its ToString.
                this.FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// Called by the application to read a variable value for the key. This value is used by the task assembly.
        /// </summary>
        /// <param name="sContextName"></param>
        public object GetContextValue(string sContextName)
        {
            try
            {

                // True is returned for every context name, while GetContextValue_Start, _End and
                // _ErrHdlr return null. Callers that test for null will see different results
                // depending on which path they read.
                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        #endregion

        #region "IIlboCallOut interface methods"
        /// <summary>
        /// The four Constructor callouts do not call FillMessageObject. Their failures reach the
        /// caller only as the rethrown exception, with no session message. True lets construction
        /// continue.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {


                // Nothing is logged here, unlike the other stages. The exception is only wrapped
                // and rethrown.
                throw new Exception(Error.Message, Error);
            }
        }


        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {


                throw new Exception(Error.Message, Error);
            }
        }


        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {

                throw new Exception(Error.Message, Error);
            }
        }


        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }

            catch (Exception Error)
            {

                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// htContextItems is passed by reference and shared across the callouts of one stage.
        /// Values added with Add can be read back in later hooks by key. Hashtable.Add throws on a
        /// duplicate key, while assigning through the indexer overwrites the existing value.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

                // htContextItems   is the HashTable Object in which the values if any the user wants to share across the 
                // callout methods.  
                //If a value has to be added to the htContextItems, the add function can be used - htContextItems.Add(); 
                //The values can be retrieved from the HashTable object using the htContextItems[key] - "key" is the key value to access the Table

            }

            catch (Exception Error)
            {
                // InitializeControls_Start, _End and _ErrHdlr all log under the same label and
                // ILBO0001, so the entry does not say which hook failed.
                this.FillMessageObject("woaddmmrent : InitializeControls()", "ILBO0001", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

                // htContextItems   is the HashTable Object in which the values if any the user wants to share across the 
                // callout methods.  
                //If a value has to be added to the htContextItems, the add function can be used - htContextItems.Add(); 
                //The values can be retrieved from the HashTable object using the htContextItems[key] - "key" is the key value to access the Table

            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : InitializeControls()", "ILBO0001", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// exx carries the exception raised during control initialisation. It is passed by
        /// reference, so a handler could replace it before the platform sees it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {


            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : InitializeControls()", "ILBO0001", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : ResetControls()", "ILBO0002", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {


            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : ResetControls()", "ILBO0002", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {


            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : ResetControls()", "ILBO0002", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

                // htContextItems   is the HashTable Object in which the values if any the user wants to share across the 
                // callout methods.  
                //If a value has to be added to the htContextItems, the add function can be used - htContextItems.Add(); 
                //The values can be retrieved from the HashTable object using the htContextItems[key] - "key" is the key value to access the Table

            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : AddViewInfo()", "ILBO0003", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// ISManager and ISMContext are passed by reference. Assigning a new object to either
        /// parameter replaces the caller's reference, not just a local copy.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

                // ISManager object is the session manager object, instantiated with in the ILBO, which has the instances of the 
                // controls included in the state diagram - ISManager.GetControl(<ControlID>) ,This method gives an instance of a 
                // particular control with the given control ID.
                //The methods to be executed with the control instance has to be used with the help available.
                //<Controlid>.CallMethod

                //For methods that are available for each control, please refer the help.
                // htContextItems   is the HashTable Object in which the values if any the user wants to share across the 
                //callout methods. 

                //If a value has to be added to the htContextItems, the add function can be used - htContextItems.Add(); 
                //The values can be retrieved from the HashTable object using the htContextItems[key] - "key" is the key value to access the Table
            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : AddViewInfo()", "ILBO0003", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {


            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : AddViewInfo()", "ILBO0003", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : AddViewInfo()", "ILBO0003", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// Null here means the callout supplies no control, which matches the null returned by
        /// GetControl.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// The error handler also returns null, so a failed lookup yields no control from this
        /// class.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {


                return null;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// The sLinkID, sDataItemName and nInstance parameters are by reference, so the callout can
        /// change which item the platform reads. None are changed here.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {


                return "";
            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {


                return "";
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Returning an empty string from the error handler gives the read a blank value in place
        /// of the failure.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {


                return "";

            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// One instance is reported, matching GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {


                return 1;
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {


                return 1;
            }

            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {


                return 1;

            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// sValue is by reference, so the value could be changed or normalised before it is stored.
        /// It is passed through unchanged here.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {


            }

            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// This overload takes its arguments by reference together with the shared table, and sits
        /// beside the IILBO GetVariable(string). Both return null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {


                return null;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Unlike the other callouts, the PerformTask hooks return false on error instead of
        /// rethrowing. The failure then reaches the platform only as a false result plus a session
        /// message.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                // False is returned in place of a rethrow, so the exception object itself does not
                // leave this method.
                return false;
            }
        }

        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
                                              ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {


                return true;
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                return false;
            }
        }


        /// <summary>
        /// This hook runs before the service call. Returning true lets the service go ahead, and
        /// returning false would stop it.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
                                                   ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;

            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                return false;
            }
        }

        /// <summary>
        /// bServiceResult holds the outcome of the service call and is by reference. It is read or
        /// changed here only if logic is added.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
                                                ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {


                return true;
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                return false;
            }
        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
                                      ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {


                return true;
            }

            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                return false;
            }
        }

        /// <summary>
        /// ex is the exception raised by the task. True is returned from here, and the platform
        /// decides what that result means.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
                              ref Exception ex)
        {
            sTargetURL = "";
            try
            {


                return true;
            }

            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Error.Message);

                return false;
            }
        }


        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        /// <summary>
        /// This hook is called inside the platform's branch on sTabName, so per-tab logic goes
        /// here.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {


                return (true);
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PreProcess1()", "ILBO0011", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {

                return (true);
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PreProcess1()", "ILBO0011", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// True from the error handler signals the platform to continue. The exception in ex is not
        /// examined.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return (true);
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : PreProcess1()", "ILBO0011", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                // htContextItems   is the HashTable Object in which the values if any the user wants to share across the 
                //callout methods. 
                //If a value has to be added to the htContextItems, the add function can be used - htContextItems.Add(); 
                //The values can be retrieved from the HashTable object using the htContextItems[key] - "key" is the key value to access the Table

                return true;
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PreProcess2()", "ILBO0012", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// This hook runs after the service called for PreProcess2. True leaves the result as it
        /// is.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return (true);
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PreProcess1()", "ILBO0011", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : PreProcess2()", "ILBO0012", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : PreProcess2()", "ILBO0012", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {

                // htContextItems   is the HashTable Object in which the values if any the user wants to share across the 
                //callout methods. 
                //If a value has to be added to the htContextItems, the add function can be used - htContextItems.Add(); 
                //The values can be retrieved from the HashTable object using the htContextItems[key] - "key" is the key value to access the Table

                return true;
            }

            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PreProcess3()", "ILBO0013", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// This hook runs after the service called for PreProcess3. True leaves the result as it
        /// is.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return (true);
            }
            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : PreProcess1()", "ILBO0011", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : PreProcess3()", "ILBO0013", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : PreProcess3()", "ILBO0013", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// Null from the _Start hook means the callout provides no value, so the name is left to
        /// the platform.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {


                return null;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {


                return null;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return null;
            }

            catch (Exception Error)
            {

                this.FillMessageObject("woaddmmrent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// sContextValue is by reference and typed as object. Any value stored in htContextItems is
        /// kept by reference, not copied.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {



            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }


        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// The GetTaskData callouts receive no shared table, unlike most other stages. Any state
        /// they need must come from their own parameters.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {


            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// The GetDisplayURL hooks receive no shared table either. An empty result leaves the URL
        /// to the platform.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {


                return "";
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {

                return "";
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }



        /// <summary>
        /// True allows the named service to execute. sServiceName is by reference, so the service
        /// to run could be switched here.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        /// <summary>
        /// True from the service error handler is passed back to the platform. The exception in ex
        /// is not examined.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Error)
            {
                this.FillMessageObject("woaddmmrent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Error.Message);
                throw new Exception(Error.Message, Error);
            }
        }

        #endregion

        /// <summary>
        /// Writes one entry to the message list of the session manager kept in the current HTTP
        /// session under "SessionManager". Every catch block in this class calls it before
        /// rethrowing or returning false. The empty catch below means a failure here never replaces
        /// the exception being reported. If there is no HTTP context, no session entry, or no
        /// message object, the entry is silently dropped.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            ISessionManager objSessionManager = null;
            IMessage objMessageManager = null;

            try
            {

                // HttpContext.Current is only set on a thread that is serving a request. Outside a
                // request it is null, and the catch below swallows the resulting exception.
                objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];//Access the session manager
                objMessageManager = objSessionManager.GetMessageObject();
                // The arguments go in as error number, message text, then the method label used as
                // the source. The trailing "5" is passed to the platform unchanged on every call
                // from this class.
                objMessageManager.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");//Adding the message to the session manager
            }
            catch (Exception)
            {

            }
        }
    }

}
