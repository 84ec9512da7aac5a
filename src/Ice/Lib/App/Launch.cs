/*
 * Sets up the auto job release screen when the launch initializes, creating its transaction and
 * then a form bound to that transaction.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.App
{
    /// <summary>
    /// Summary description for Launch.
    /// </summary>
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            // The transaction is created first because the form's constructor on the next line
            // receives it.
            lTrans = new Erp.UI.Proc.AutoJobRelease.Transaction(this);
            lForm = new Erp.UI.Proc.AutoJobRelease.AutoJobReleaseForm(this.lTrans);
        }
    }
}
