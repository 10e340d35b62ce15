/*
 * Part of the property entry form. When the user switches tab pages, it reloads the lists on the
 * newly shown page, and the print button opens a report menu whose items each launch a report for
 * the current property. The lease, account, rent and expense pages refresh only for the manager
 * app type. The description and inventory pages refresh for every type, after their controls are
 * pointed at Id_Property. Dispose releases the form's component container before base disposal.
 */
using System;
using System.Windows.Forms;
using SmartTabsControls;
using System.Collections.Generic;
using System.Linq;

using CommonLib;

using TelreRio.Components;

using static TelreRio.App;

namespace TelreRio
{
    public partial class EnterProperty : System.Windows.Forms.Form
    {
        private void TabsPanelsCtrl_PageChanged(object sender, TabsPanels.PageEventArgs e)
        {
            // The switch looks up the new page's tab by index and matches on its Name; any
            // unlisted name reaches default and refreshes nothing.
            switch (TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
            {
                case "main":
                    // For other app types the lease list is left as it was.
                    if (App.Type == App.Types.Manager)
                    {
                        // The list reloads with the Id it already holds, so it keeps its current
                        // value rather than switching to another one.
                        LeaseListCtrl.RefreshList(LeaseListCtrl.Id);
                    }
                    break;
                case "account":
                    if (App.Type == App.Types.Manager)
                    {
                        AccountListCtrl.RefreshList();
                    }
                    break;
                case "rent":
                    if (App.Type == App.Types.Manager)
                    {
                        // The rent page holds two lists, and both reload together.
                        RentCallListCtrl.RefreshList(RentCallListCtrl.Id);
                        RentToCallListCtrl.RefreshList();
                    }
                    break;
                case "expenses":
                    if (App.Type == App.Types.Manager)
                    {
                        ExpenseListCtrl.RefreshList(ExpenseListCtrl.Id);
                        ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
                    }
                    break;
                case "description":
                    {
                        // PropertyId must be set before RefreshList, otherwise the reload would
                        // read whichever property the control last held.
                        PropertyDescription.PropertyId = Id_Property;
                        PropertyDescription.RefreshList(-1, -1);
                    }
                    break;
                case "inventory":
                    {
                        // Each of the three inventory controls gets the same property id before
                        // its own refresh.
                        InventoryListCtrl.PropertyId = Id_Property;
                        InventoryListCtrl.RefreshList(-1);

                        PropertyDescKeyListCtrl.PropertyId = Id_Property;
                        PropertyDescKeyListCtrl.RefreshList(-1);

                        PropertyDescMeterListCtrl.PropertyId = Id_Property;
                        PropertyDescMeterListCtrl.RefreshList(-1);
                    }
                    break;
                default:
                    break;
            }
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu's negative height is passed as the vertical offset, along with the mouse
            // position converted to this form's client coordinates.
            CommonLib.WinForm.ShowMenu(0, -Menu_Report.Height, this, Menu_Report, e, this.PointToClient(System.Windows.Forms.Control.MousePosition).X, this.PointToClient(System.Windows.Forms.Control.MousePosition).Y);
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            Reports.Property.Fich(Id_Property);
        }

        private void Menu_Report_Description_Click(object sender, EventArgs e)
        {
            Reports.Property.Description.Fich(Id_Property);
        }

        private void Menu_Report_RentCall_Click(object sender, EventArgs e)
        {
            // The filter is a condition string on the lease's property column; for example,
            // Id_Property 12 gives "[LEASE].[Id_Property]=12". The expense, adjustment and payment
            // reports below use the same pattern.
            Reports.Rent.List("[LEASE].[Id_Property]=" + Id_Property.ToString());
        }

        private void Menu_Report_RentToCall_Click(object sender, EventArgs e)
        {
            // Unlike the other list reports, this one takes a string built by
            // Rent.ToCall.XmlData.Property instead of a condition string.
            Reports.Rent.ToCall.List(Rent.ToCall.XmlData.Property.ToString(Id_Property));
        }

        private void Menu_Report_Expenses_Click(object sender, EventArgs e)
        {
            Reports.Expense.List("[LEASE].[Id_Property]=" + Id_Property.ToString());
        }

        private void Menu_Report_ExpensesAdjustement_Click(object sender, EventArgs e)
        {
            Reports.Expense.Adjustement.List("[LEASE].[Id_Property]=" + Id_Property.ToString());
        }

        private void Menu_Report_Payment_Click(object sender, EventArgs e)
        {
            Reports.Payment.List("[LEASE].[Id_Property]=" + Id_Property.ToString());
        }

        private void Menu_Report_Account_Click(object sender, EventArgs e)
        {
            
        }


        private void Menu_Report_Account_All_Click(object sender, EventArgs e)
        {
            // The three account menu items call the same report and differ only in the
            // Account.Type they pass.
            Reports.Property.Account(Id_Property, Account.Type.All);
        }


        private void Menu_Report_Account_Rent_Click(object sender, EventArgs e)
        {
            Reports.Property.Account(Id_Property, Account.Type.Rent);
        }


        private void Menu_Report_Account_Expense_Click(object sender, EventArgs e)
        {
            Reports.Property.Account(Id_Property, Account.Type.Expense);
        }

        private void groupBox19_Enter(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only when the
            // designer created a container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
