/*
 * Collects four filter lists (parts, plants, product groups and people) in local grids and passes
 * them, with one parameter row held by the adapter, to a server process. TransactionLoad must run
 * first: it creates the adapter, binds every view, hooks the table events and loads a fresh
 * parameter row. Typing a key into a grid runs a lookup that checks it and fills the rest of the
 * row, and the search buttons merge the chosen rows into a grid. Before a direct run, an agent
 * submit or a task save, preSubmit turns each grid into a list column of the parameter row.
 * Loading saved parameters does the reverse: it clears the grids and rebuilds them from those list
 * columns.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Collections;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Ice.Lib;
using Ice.Lib.Report;
using Infragistics.Win.UltraWinToolbars;
namespace Erp.UI.Proc.AutoJobRelease
{
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        /// <summary>
        /// Created in TransactionLoad. Every server call goes through it, and its
        /// ReportData.AutoJobRelease table holds the single parameter row behind ReportParmsView.
        /// </summary>
        private Erp.Adapters.AutoJobReleaseAdapter adapter;
        /// <summary>
        /// Set to an empty table in TransactionLoad. Each lookup method declares a local string
        /// with the same name, so inside those methods the name means the local string, not this
        /// field.
        /// </summary>
        private Hashtable whereClause;
        /// <summary>
        /// Each view and dataset pair is joined in TransactionLoad. The dataset keeps the grid's
        /// rows until preSubmit turns them into a list column.
        /// </summary>
        private EpiDataView partListView = new EpiDataView();
        private Erp.BO.PartListDataSet dsPartList = new Erp.BO.PartListDataSet();
        private EpiDataView plantListView = new EpiDataView();
        private Erp.BO.PlantListDataSet dsPlantList = new Erp.BO.PlantListDataSet();
        private EpiDataView prodGrupListView = new EpiDataView();
        private Erp.BO.ProdGrupListDataSet dsProdGrupList = new Erp.BO.ProdGrupListDataSet();
        private EpiDataView personListView = new EpiDataView();
        private Erp.BO.PersonListDataSet dsPersonList = new Erp.BO.PersonListDataSet();

    
        /// <summary>
        /// DeleteParts reads partGrid's selection, so the form must assign it before that method is
        /// called.
        /// </summary>
        public EpiButton partButton;
        public EpiUltraGrid partGrid;
        public EpiButton plantButton;
        public EpiUltraGrid plantGrid;

        public Transaction(object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// Perform data bindings
        /// </summary>
        public override void TransactionLoad()
        {
            this.adapter = new Erp.Adapters.AutoJobReleaseAdapter(this);
            PreTransactionLoad(this);
            // PartNum becomes the primary key, so the Merge in LookupPart updates a part that is
            // already in the grid instead of adding it a second time. The three later keys do the
            // same for their grids.
            setTableKey(this.dsPartList.PartList, new string[]{"PartNum"});
            loadEpiDataView(this.partListView, "partList", this.dsPartList.PartList, false);
            setTableKey(this.dsPlantList.PlantList, new string[]{"Plant"});
            loadEpiDataView(this.plantListView, "plantList", this.dsPlantList.PlantList, false);
            setTableKey(this.dsProdGrupList.ProdGrupList, new string[]{"ProdCode"});
            loadEpiDataView(this.prodGrupListView, "prodGrupList", this.dsProdGrupList.ProdGrupList, false);
            setTableKey(this.dsPersonList.PersonList, new string[]{"PersonID"});
            loadEpiDataView(this.personListView, "personList", this.dsPersonList.PersonList, false);
            // Binds the parameter row under the name ReportParam, which is the prefix used by the
            // button bindings in OnButtonClick and by the row rules.
            loadEpiDataView(ReportParmsView, "ReportParam", this.adapter.ReportData.AutoJobRelease, false);
            adapter.BOConnect();
            this.whereClause = new Hashtable();
            // These RowChanged hooks are removed again in Dispose.
            this.dsPartList.PartList.RowChanged += new DataRowChangeEventHandler(this.filterTable_RowChanged);
            this.dsPlantList.PlantList.RowChanged += new DataRowChangeEventHandler(this.filterTable_RowChanged);
            this.dsProdGrupList.ProdGrupList.RowChanged += new DataRowChangeEventHandler(this.filterTable_RowChanged);
            this.dsPersonList.PersonList.RowChanged += new DataRowChangeEventHandler(this.filterTable_RowChanged);
            
            // ColumnChanging runs before a new value is stored, so Table_ColumnChanging can reject
            // a key by throwing.
            this.dsPartList.PartList.ColumnChanging += new DataColumnChangeEventHandler(this.Table_ColumnChanging);
            this.dsPlantList.PlantList.ColumnChanging += new DataColumnChangeEventHandler(this.Table_ColumnChanging);
            this.dsProdGrupList.ProdGrupList.ColumnChanging += new DataColumnChangeEventHandler(this.Table_ColumnChanging);
            this.dsPersonList.PersonList.ColumnChanging += new DataColumnChangeEventHandler(this.Table_ColumnChanging);
            
            
			
            // Watches the parameter row so that RecurringTask is cleared when the schedule number
            // goes back to 0.
            this.adapter.ReportData.AutoJobRelease.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            this.GetNewParameters();
			this.setupRowRules();
			this.setExtendProps();
        }
        #region filters
        /// <summary>
        /// True only when at least one part row is in the grid.
        /// </summary>
        public bool partSelected
        {
            get
            {
                // The dataset is created with the field, so this null check only matters after the
                // object has been torn down.
                if (this.dsPartList == null)
                {
                    return false;
                }
                // Count includes rows marked Deleted until changes are accepted. DeleteParts
                // therefore calls AcceptChanges right away, so the count drops as soon as rows are
                // removed.
                return this.dsPartList.PartList.Count > 0;

            }
        }
        /// <summary>
        /// Same test as partSelected, applied to the plant grid.
        /// </summary>
        public bool plantSelected
        {
            get
            {
                if (this.dsPlantList == null)
                {
                    return false;
                }
                return this.dsPlantList.PlantList.Count > 0;

            }
        }
        /// <summary>
        /// Same test as partSelected, applied to the product group grid.
        /// </summary>
        public bool prodGrupSelected
        {
            get
            {
                if (this.dsProdGrupList == null)
                {
                    return false;
                }
                return this.dsProdGrupList.ProdGrupList.Count > 0;

            }
        }
        /// <summary>
        /// Same test as partSelected, applied to the person grid, which supplies the PlannerList
        /// column.
        /// </summary>
        public bool plannerSelected
        {
            get
            {
                if (this.dsPersonList == null)
                {
                    return false;
                }
                return this.dsPersonList.PersonList.Count > 0;

            }
        }
        #endregion filters

        #region Rules
        /// <summary>
        /// Both rules watch the parameter row and change how its schedule controls can be edited.
        /// </summary>
        private void setupRowRules()
        {
            // RecurringTask can be edited only while AgentSchedNum is not 0. This works with
            // ReportParms_ColumnChanged, which sets RecurringTask to false when the schedule
            // number becomes 0.
            RowRule RecurringTask_Editable = new RowRule("AgentSchedNum", RuleCondition.NotEqualTo, 0);
            RecurringTask_Editable.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Editable));
            ReportParmsView.AddRowRule(RecurringTask_Editable);

			// When AgentTaskNum equals 0, the AgentSchedNum control gets the Editable setting.
			RowRule AgentSched_Uneditable = new RowRule("AgentTaskNum", RuleCondition.EqualTo, 0);
            AgentSched_Uneditable.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Editable));
            ReportParmsView.AddRowRule(AgentSched_Uneditable);
        }
        #endregion

        #region ExtendedProperties
        void setExtendProps()
        {
		}
        #endregion

		public void InitialData(string groupID, string partCostMethod, string burdenCostMethod, string laborCostMethod)
		{

		}
		
		/// <summary>
		/// Each list button opens a search with no key (showSearch true), and the rows chosen there
		/// are added to the matching grid. Any binding not listed here is ignored.
		/// </summary>
		protected override void OnButtonClick(string EpiBinding)
		{
			if (EpiBinding == "ReportParam.PartList")
			{
				this.LookupPart(true, "", "");  
			}
			else if (EpiBinding == "ReportParam.PlantList")
			{
				this.LookupPlant(true, "", "");  
			}
			else if (EpiBinding == "ReportParam.ProdGrupList")
			{
				this.LookupProdGrup(true, "", "");  
			}
			else if (EpiBinding == "ReportParam.PlannerList")
			{
				this.LookupPlanner(true, "", "");  
			}
			else if (EpiBinding == "ReportParam.Submit")
			{
				// Runs the procedure at once under the "Submit" name.
				RunDirect("Submit");
			}
		}

        /// <summary>
        /// Checks a key typed into a grid cell by running the grid's lookup with that key. When the
        /// lookup returns false, the UIException cancels the change and the old value stays.
        /// Example: typing "X1" into PartNum calls LookupPart(false, "X1", ""). A blank value
        /// returns true early, so clearing a cell is accepted. Changes made while transChangeData
        /// is set skip this check.
        /// </summary>
        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs ea)
        {
			string tableName = ea.Column.Table.TableName;
			
			if (tableName == "PlantList")
            {
                if (!this.transChangeData && ea.Column.ColumnName == "Plant" && !this.LookupPlant(false, ea.ProposedValue.ToString(), ""))
                {
                    throw new UIException();
                }
            }
			else if (tableName == "PartList")
            {
                if (!this.transChangeData && ea.Column.ColumnName == "PartNum" && !this.LookupPart(false, ea.ProposedValue.ToString(), ""))
                {
                    throw new UIException();
                }
            }
			else if (tableName == "ProdGrupList")
            {
                if (!this.transChangeData && ea.Column.ColumnName == "ProdCode" && !this.LookupProdGrup(false, ea.ProposedValue.ToString(), ""))
                {
                    throw new UIException();
                }
            }
			else if (tableName == "PersonList")
            {
                if (!this.transChangeData && ea.Column.ColumnName == "PersonID" && !this.LookupPlanner(false, ea.ProposedValue.ToString(), ""))
                {
                    throw new UIException();
                }
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }
        /// <summary>
        /// preSubmit has to run first, or the server would read list columns that do not match what
        /// the grids show.
        /// </summary>
        protected override void adapterRunDirect()
        {
			preSubmit();
            adapter.RunDirect();
        }

        /// <summary>
        /// Agent submits also copy the grids into the parameter row first, for the same reason as a
        /// direct run.
        /// </summary>
        protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
        }
		
		/// <summary>
		/// Fetches a saved parameter row. The grids are rebuilt only when a row comes back; if none
		/// does, they keep whatever they held before.
		/// </summary>
		protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			adapter.GetParamsFromAgent(agentID, angetSchedNum,  agentTaskNum);  
			if (ReportParmsView.dataView.Count > 0)
			{
				loadParms();
			}
		}
		
		

        /// <summary>
        /// A failure while clearing is shown in a box and not thrown again, so the calling flow
        /// goes on.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);	
            }
		
	
		}
       
#region FilterLookups
	  /// <summary>
	  /// Works in three modes. With showSearch, a search dialog opens and the chosen rows are
	  /// merged in. With a tableID, one key is checked and its columns are copied into the row
	  /// being edited. With a loadString, a stored list is merged back in. Any exception is shown
	  /// in a box, and res is returned as it stood at that point.
	  /// </summary>
	  private bool LookupPart(bool showSearch, string tableID, string loadString)
        {
            DataSet ds;
            bool res = false;
            bool doLoad = false;
            string whereClause = "";

            try
            {
                // Returning true here lets Table_ColumnChanging accept an empty key and lets
                // loadParms pass over an empty list without calling the server.
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    // Leave if no values
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        // Get the row being edited according to its ID
                        whereClause = "PartNum = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Replace any ~ characters with commas (WebUI uses commas for various parsing, so affects this param)
                        loadString = loadString.Replace("~", ",");
                        // Single quotes are doubled, so O'Hara becomes O''Hara inside the literal.
                        // Example: the stored list "A~B" becomes lookup(PartNum, 'A,B') > 0, which
                        // matches parts A and B.
                        whereClause = "lookup(PartNum, '" + loadString.Replace("'", "''") + "') > 0";
                        doLoad = true;
                    }

                }

                // res comes back by reference and decides whether anything is written to the grid.
                // On false, nothing changes and the caller sees false.
                ds = SearchFunctions.listLookup(this, "PartAdapter", ref res, showSearch, whereClause, true);

                // Process Lookup handles an explicit performed lookup request
                if (res)
                {
                    if (showSearch || doLoad)
                    {
                        // show the returned data in a new row
                        TranBeginEdit();
                        // With MissingSchemaAction.Ignore, columns the grid does not have are
                        // dropped. Because PartNum is the key, a returned part that is already
                        // listed updates the existing row.
                        this.dsPartList.Merge(ds, true, MissingSchemaAction.Ignore);
                        // Ends the edit on the last row in view order, which assumes the merge
                        // left at least one row.
                        TranEndEdit(this.partListView.dataView[this.partListView.dataView.Count - 1]);
                        // Both views are told to Initialize so that the controls bound to them
                        // reload.
                        this.partListView.Notify(new EpiNotifyArgs(this, this.partListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                    }
                    else
                    {
                        // bring the row up to date which is currently being edited on the view, wherever the pk retrieved (search or db)
                        if (this.partListView.HasRow)
                        {
                            TranBeginEdit();
                            // Only columns that both tables share are copied, and only from the
                            // first returned row. If more rows match, the others are ignored.
                            foreach (DataColumn col in ds.Tables[0].Columns)
                            {
                                // The key column is skipped because this runs inside
                                // ColumnChanging for that same column, where the new value is
                                // still being stored.
                                if (this.dsPartList.PartList.Columns.Contains(col.ColumnName)
                                    && col.ColumnName != this.dsPartList.PartList.PrimaryKey[0].ColumnName)
                                {
                                    this.partListView.dataView[this.partListView.Row][col.ColumnName] = ds.Tables[0].Rows[0][col.ColumnName];
                                }
                            }
                            TranEndEdit(this.partListView.dataView[this.partListView.Row]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return res;
        }
        /// <summary>
        /// Works like LookupPart, but searches PlantAdapter and fills the plant grid keyed on
        /// Plant.
        /// </summary>
        private bool LookupPlant(bool showSearch, string tableID, string loadString)
        {
            DataSet ds;
            bool res = false;
            bool doLoad = false;
            string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    // Leave if no values
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        // Get the row being edited according to its ID
                        whereClause = "Plant = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Replace any ~ characters with commas (WebUI uses commas for various parsing, so affects this param)
                        loadString = loadString.Replace("~", ",");
                        // Rebuilds the plant list from the stored PlantList text, with "~" turned
                        // into commas and quotes doubled.
                        whereClause = "lookup(Plant, '" + loadString.Replace("'", "''") + "') > 0";
                        doLoad = true;
                    }

                }

                ds = SearchFunctions.listLookup(this, "PlantAdapter", ref res, showSearch, whereClause, true);

                // Process Lookup handles an explicit performed lookup request
                if (res)
                {
                    if (showSearch || doLoad)
                    {
                        // show the returned data in a new row
                        TranBeginEdit();
                        // The Plant key set in TransactionLoad makes a returned plant that is
                        // already listed update its existing row.
                        this.dsPlantList.Merge(ds, true, MissingSchemaAction.Ignore);
                        TranEndEdit(this.plantListView.dataView[this.plantListView.dataView.Count - 1]);
                        this.plantListView.Notify(new EpiNotifyArgs(this, this.plantListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                    }
                    else
                    {
                        // bring the row up to date which is currently being edited on the view, wherever the pk retrieved (search or db)
                        if (this.plantListView.HasRow)
                        {
                            TranBeginEdit();
                            // Copies the shared columns other than Plant from the first returned
                            // row into the plant row being edited.
                            foreach (DataColumn col in ds.Tables[0].Columns)
                            {
                                if (this.dsPlantList.PlantList.Columns.Contains(col.ColumnName)
                                    && col.ColumnName != this.dsPlantList.PlantList.PrimaryKey[0].ColumnName)
                                {
                                    this.plantListView.dataView[this.plantListView.Row][col.ColumnName] = ds.Tables[0].Rows[0][col.ColumnName];
                                }
                            }
                            TranEndEdit(this.plantListView.dataView[this.plantListView.Row]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return res;
        }
        /// <summary>
        /// Works like LookupPart, but searches PersonAdapter and fills the person grid keyed on
        /// PersonID. That grid feeds the PlannerList column.
        /// </summary>
        private bool LookupPlanner(bool showSearch, string tableID, string loadString)
        {
            DataSet ds;
            bool res = false;
            bool doLoad = false;
            string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    // Leave if no values
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        // Get the row being edited according to its ID
                        whereClause = "PersonID = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Replace any ~ characters with commas (WebUI uses commas for various parsing, so affects this param)
                        loadString = loadString.Replace("~", ",");
                        // Rebuilds the person list from the stored PlannerList text, with the same
                        // "~" and quote handling.
                        whereClause = "lookup(PersonID, '" + loadString.Replace("'", "''") + "') > 0";
                        doLoad = true;
                    }

                }

                ds = SearchFunctions.listLookup(this, "PersonAdapter", ref res, showSearch, whereClause, true);

                // Process Lookup handles an explicit performed lookup request
                if (res)
                {
                    if (showSearch || doLoad)
                    {
                        // show the returned data in a new row
                        TranBeginEdit();
                        // The PersonID key makes a returned person who is already listed update
                        // the existing row.
                        this.dsPersonList.Merge(ds, true, MissingSchemaAction.Ignore);
                        TranEndEdit(this.personListView.dataView[this.personListView.dataView.Count - 1]);
                        this.personListView.Notify(new EpiNotifyArgs(this, this.personListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                    }
                    else
                    {
                        // bring the row up to date which is currently being edited on the view, wherever the pk retrieved (search or db)
                        if (this.personListView.HasRow)
                        {
                            TranBeginEdit();
                            // Copies the shared columns other than PersonID from the first
                            // returned row into the person row being edited.
                            foreach (DataColumn col in ds.Tables[0].Columns)
                            {
                                if (this.dsPersonList.PersonList.Columns.Contains(col.ColumnName)
                                    && col.ColumnName != this.dsPersonList.PersonList.PrimaryKey[0].ColumnName)
                                {
                                    this.personListView.dataView[this.personListView.Row][col.ColumnName] = ds.Tables[0].Rows[0][col.ColumnName];
                                }
                            }
                            TranEndEdit(this.personListView.dataView[this.personListView.Row]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return res;
        }
        /// <summary>
        /// Works like LookupPart, but searches ProdGrupAdapter and fills the product group grid
        /// keyed on ProdCode.
        /// </summary>
        private bool LookupProdGrup(bool showSearch, string tableID, string loadString)
        {
            DataSet ds;
            bool res = false;
            bool doLoad = false;
            string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    // Leave if no values
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        // Get the row being edited according to its ID
                        whereClause = "ProdCode = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Replace any ~ characters with commas (WebUI uses commas for various parsing, so affects this param)
                        loadString = loadString.Replace("~", ",");
                        // Rebuilds the product group list from the stored ProdGrupList text, with
                        // the same "~" and quote handling.
                        whereClause = "lookup(ProdCode, '" + loadString.Replace("'", "''") + "') > 0";
                        doLoad = true;
                    }

                }

                ds = SearchFunctions.listLookup(this, "ProdGrupAdapter", ref res, showSearch, whereClause, true);

                // Process Lookup handles an explicit performed lookup request
                if (res)
                {
                    if (showSearch || doLoad)
                    {
                        // show the returned data in a new row
                        TranBeginEdit();
                        // The ProdCode key makes a returned group that is already listed update
                        // the existing row.
                        this.dsProdGrupList.Merge(ds, true, MissingSchemaAction.Ignore);
                        TranEndEdit(this.prodGrupListView.dataView[this.prodGrupListView.dataView.Count - 1]);
                        this.prodGrupListView.Notify(new EpiNotifyArgs(this, this.prodGrupListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                    }
                    else
                    {
                        // bring the row up to date which is currently being edited on the view, wherever the pk retrieved (search or db)
                        if (this.prodGrupListView.HasRow)
                        {
                            TranBeginEdit();
                            // Copies the shared columns other than ProdCode from the first
                            // returned row into the group row being edited.
                            foreach (DataColumn col in ds.Tables[0].Columns)
                            {
                                if (this.dsProdGrupList.ProdGrupList.Columns.Contains(col.ColumnName)
                                    && col.ColumnName != this.dsProdGrupList.ProdGrupList.PrimaryKey[0].ColumnName)
                                {
                                    this.prodGrupListView.dataView[this.prodGrupListView.Row][col.ColumnName] = ds.Tables[0].Rows[0][col.ColumnName];
                                }
                            }
                            TranEndEdit(this.prodGrupListView.dataView[this.prodGrupListView.Row]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return res;
        }
		
		
		
        /// <summary>
        /// The grids are emptied before a new parameter row is fetched, so filters from the last
        /// run do not carry into it.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            clearFilters();
            return this.adapter.GetNewParameters();
        }
        #endregion

        #region  Filter Table Events
        private void filterTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
        }
        #endregion

		#region UI EPI event
		/// <summary>
		/// The row edit is ended first so the new value is committed before other columns are
		/// written. Example: AgentSchedNum changing from 5 to 0 sets RecurringTask to false, and
		/// that write raises this handler again for RecurringTask, which then does nothing.
		/// </summary>
		private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();
            string colName = ea.Column.ColumnName;
			
			if(colName == "AgentSchedNum")
			{
				if(Convert.ToInt64(ea.ProposedValue) == 0)
				{
				 ea.Row["RecurringTask"] = false;
				}
				
                // Tells the view about the changed column so that bound controls redraw.
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
			}
		}
		#endregion

		#region Data Load
		/// <summary>
		/// Clear removes every row without leaving them marked Deleted, so preSubmit would then
		/// write empty lists. The final Initialize refreshes the parameter controls.
		/// </summary>
		private void clearFilters()
		{
			this.dsPartList.Clear();
			this.dsPlantList.Clear();
			this.dsProdGrupList.Clear();
			this.dsPersonList.Clear();
			ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
		}
		
		/// <summary>
		/// Undoes preSubmit. Each list column of the current parameter row is passed as loadString,
		/// and a blank column leaves its grid empty because of the early return in the lookup. A
		/// parameter row must exist.
		/// </summary>
		public void loadParms()
		{
			clearFilters();
			this.LookupPart(false,"", ReportParmsView.dataView[ReportParmsView.Row]["PartList"].ToString());
			this.LookupPlant(false,"", ReportParmsView.dataView[ReportParmsView.Row]["PlantList"].ToString());
			this.LookupProdGrup(false,"", ReportParmsView.dataView[ReportParmsView.Row]["ProdGrupList"].ToString());
			this.LookupPlanner(false,"", ReportParmsView.dataView[ReportParmsView.Row]["PlannerList"].ToString());
		}
		
		/// <summary>
		/// Reloads only the plant grid. Because the grid is not cleared first, rows merge into the
		/// ones already there, matched on the Plant key.
		/// </summary>
		public void LoadPlant()
		{
			this.LookupPlant(false,"", ReportParmsView.dataView[ReportParmsView.Row]["PlantList"].ToString());
		}
		
		#endregion

        #region Dispose
        /// <summary>
        /// Removes the handlers attached in TransactionLoad. The three groups have separate try
        /// blocks, so a failure in one still lets the later groups run, and each failure shows a
        /// message naming this form.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.dsPersonList.PersonList.RowChanged -= new DataRowChangeEventHandler(this.filterTable_RowChanged);
                    this.dsProdGrupList.ProdGrupList.RowChanged -= new DataRowChangeEventHandler(this.filterTable_RowChanged);
                }
                catch 
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                try
                {
                    this.dsPartList.PartList.RowChanged -= new DataRowChangeEventHandler(this.filterTable_RowChanged);
                    this.dsPlantList.PlantList.RowChanged -= new DataRowChangeEventHandler(this.filterTable_RowChanged);
                    this.adapter.ReportData.AutoJobRelease.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
                }
                catch 
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
				
				try
                {
                    this.dsPartList.PartList.ColumnChanging -= new DataColumnChangeEventHandler(this.Table_ColumnChanging);
                    this.dsPlantList.PlantList.ColumnChanging -= new DataColumnChangeEventHandler(this.Table_ColumnChanging);
                    this.dsProdGrupList.ProdGrupList.ColumnChanging -= new DataColumnChangeEventHandler(this.Table_ColumnChanging);
                    this.dsPersonList.PersonList.ColumnChanging -= new DataColumnChangeEventHandler(this.Table_ColumnChanging);
                }
                catch 
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }

        /// <summary>
        /// Saving a task copies the grids into the parameter row first, just as a run or an agent
        /// submit does.
        /// </summary>
        protected override void adapterSaveProcessTask()
        {
            this.preSubmit();
            this.adapter.SaveProcessTask();
        }

        #region FilterGrid Events
        /// <summary>
        /// Acts only when the part grid was the last view used and has selected rows. The other
        /// grids have no delete method here.
        /// </summary>
        public void DeleteParts()
        {
            if (LastView.ViewName == "partList") 
			{
	           if (partGrid.Selected.Rows.Count > 0)
	            {
	                partGrid.DeleteSelectedRows(true);
	                // Deleted rows are accepted at once so they leave the table and the next submit.
	                this.dsPartList.AcceptChanges();
	            }
			}
		}
		
        #endregion

        #region preSubmit
        /// <summary>
        /// The filter grids are copied into the parameter row just before every run, agent submit
        /// or task save, because the server reads only the parameter columns. An empty grid
        /// writes an empty list, so rows deleted from it no longer narrow the run.
        /// </summary>
        private void preSubmit()
        {
            // Each grid writes to its own column. The person grid writes to PlannerList, the
            // column that loadParms reads back for LookupPlanner.
            if (this.dsPartList != null)
            {
                string list = EpiReportFunctions.CreateList(this.dsPartList.PartList, "PartNum");
                // Each write sits inside its own TranBeginEdit and TranEndEdit pair, so the row
                // edit is ended after every column is set.
                TranBeginEdit();
                ReportParmsView.dataView[ReportParmsView.Row]["PartList"] = list;
                TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
            }
            if (this.dsPlantList != null)
            {
                string list = EpiReportFunctions.CreateList(this.dsPlantList.PlantList, "Plant");
                TranBeginEdit();
                ReportParmsView.dataView[ReportParmsView.Row]["PlantList"] = list;
                TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
            }
            if (this.dsProdGrupList != null)
            {
                string list = EpiReportFunctions.CreateList(this.dsProdGrupList.ProdGrupList, "ProdCode");
                TranBeginEdit();
                ReportParmsView.dataView[ReportParmsView.Row]["ProdGrupList"] = list;
                TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
            }
            if (this.dsPersonList != null)
            {
                // PersonID values are listed here, which is the same key column LookupPlanner
                // matches when PlannerList is loaded again.
                string list = EpiReportFunctions.CreateList(this.dsPersonList.PersonList, "PersonID");
                TranBeginEdit();
                ReportParmsView.dataView[ReportParmsView.Row]["PlannerList"] = list;
                TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
            }
        }
        #endregion
    }
}
