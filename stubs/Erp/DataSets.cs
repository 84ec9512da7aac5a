// Stand-in for the ERP server's typed datasets that the plug-in uses: the Auto Job Release
// parameter set and the part, site, product group and person lists. Each table has the columns
// its callers name and a Count.
using System;
using System.Data;

namespace Erp.Proc
{
    public class AutoJobReleaseDataSet : DataSet
    {
        public AutoJobReleaseDataSet() : base("AutoJobReleaseDataSet")
        {
            Tables.Add(AutoJobRelease = new AutoJobReleaseDataTable());
        }

        public AutoJobReleaseDataTable AutoJobRelease { get; private set; }

        public class AutoJobReleaseDataTable : DataTable
        {
            public AutoJobReleaseDataTable() : base("AutoJobRelease")
            {
                Erp.BO.Schema.Add(this, typeof(string), "AgentID", "LogFile", "FromStartDateToken", "ToStartDateToken",
                    "PartList", "PlantList", "ProdGrupList", "PlannerList", "ProcessCompany", "ProcessSystemCode", "ProcessID");
                Erp.BO.Schema.Add(this, typeof(long), "AgentSchedNum");
                Erp.BO.Schema.Add(this, typeof(int), "AgentTaskNum", "ProcessTaskNum");
                Erp.BO.Schema.Add(this, typeof(bool), "RecurringTask", "SelectForMassPrint");
                Erp.BO.Schema.Add(this, typeof(DateTime), "FromStartDate", "ToStartDate");
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }
}

namespace Erp.BO
{
    internal static class Schema
    {
        /// <summary>
        /// Adds columns of one type; strings default to empty, numbers to 0, flags to false and
        /// dates to null.
        /// </summary>
        internal static void Add(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                DataColumn column = table.Columns.Add(name, type);
                column.DefaultValue = type == typeof(DateTime) ? DBNull.Value : type == typeof(string) ? "" : Convert.ChangeType(0, type);
            }
        }
    }

    public class PartListDataSet : DataSet
    {
        public PartListDataSet() : base("PartListDataSet")
        {
            Tables.Add(PartList = new PartListDataTable());
        }

        public PartListDataTable PartList { get; private set; }

        public class PartListDataTable : DataTable
        {
            public PartListDataTable() : base("PartList")
            {
                Schema.Add(this, typeof(string), "Company", "PartNum", "PartDescription", "RowIdent", "RowMod", "DBRowIdent");
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }

    public class PlantListDataSet : DataSet
    {
        public PlantListDataSet() : base("PlantListDataSet")
        {
            Tables.Add(PlantList = new PlantListDataTable());
        }

        public PlantListDataTable PlantList { get; private set; }

        public class PlantListDataTable : DataTable
        {
            public PlantListDataTable() : base("PlantList")
            {
                Schema.Add(this, typeof(string), "Company", "Plant", "Name", "RowIdent", "RowMod", "DBRowIdent");
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }

    public class ProdGrupListDataSet : DataSet
    {
        public ProdGrupListDataSet() : base("ProdGrupListDataSet")
        {
            Tables.Add(ProdGrupList = new ProdGrupListDataTable());
        }

        public ProdGrupListDataTable ProdGrupList { get; private set; }

        public class ProdGrupListDataTable : DataTable
        {
            public ProdGrupListDataTable() : base("ProdGrupList")
            {
                Schema.Add(this, typeof(string), "Company", "ProdCode", "Description", "RowIdent", "RowMod", "DBRowIdent");
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }

    public class PersonListDataSet : DataSet
    {
        public PersonListDataSet() : base("PersonListDataSet")
        {
            Tables.Add(PersonList = new PersonListDataTable());
        }

        public PersonListDataTable PersonList { get; private set; }

        public class PersonListDataTable : DataTable
        {
            public PersonListDataTable() : base("PersonList")
            {
                Schema.Add(this, typeof(string), "Company", "PersonID", "Name", "EMailAddress", "SysRowID", "RowIdent", "RowMod", "DBRowIdent");
                Schema.Add(this, typeof(bool), "InActive");
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }
}
