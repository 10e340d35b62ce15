/*
 * Wires the main window's menus, toolbar buttons and timers to the application's dialogs, reports
 * and data operations, and runs the startup sequence. Timer_Start_Tick runs once. It picks the
 * product, opens a working file, loads the licence key into the form's Tag and starts the fade-in,
 * version-check and test timers. Those later timers read Tag and UpdateVersionBtnCtrl.Tag, which
 * CheckLicenceKey fills. The open file is shared state in AppLib.AppData.Id_File, where -1 means
 * none: InitializeFile chooses it, OpenFile and CloseFile apply it to the title and screen, and
 * most handlers call RefreshMainForm after their dialog closes. Each report menu group shares one
 * handler that branches on the clicked item's Name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Windows.Forms;

using CommonLib;
using CommonForm;
using FontAwesome.Sharp;

namespace TelreRio
{
    //=============================================================
    public partial class fMain : Form
    //=============================================================
    {
        //---------------------------------------------------------
        private void Timer_Start_Tick(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The timer is disabled first so this handler acts once: a later tick cannot repeat
            // the startup dialogs, product choice or file opening below.
            Timer_Start.Enabled = false;
            TopMost = false;

            // The database-location notice appears only while Start is set, and clearing the flag
            // keeps it from appearing on any later pass.
            if (Start)
            {
                CommonLib.Dialog.DataBaseLocationInfoMsg();
                Start = false;
            }

            // Shareware copies ask which product to run. ChangeProduct gets false because
            // InitializeFile is called right below; passing true would open the working file
            // twice.
            if (SharewareLib.Key.IsShareware())
            {
                App.Product = Dialog.SelectProduct.Show(Dialog.SelectProduct.Type.Select);
                ChangeProduct(false);
            }

            // Must follow the product choice above, since InitializeFile branches on App.Product
            // to decide how the working file is picked.
            InitializeFile();

            // The index check at startup is optional and depends on a stored property.
            if (Properties.Rent.Index.CheckOnStart.Get())
            {
                TelreRio.Index.Check();
            }

            // Starts the fade-in that Timer_Opacity_Tick carries out.
            Timer_Opacity.Enabled = true;

            AppLib.Execute.Inc();

            // CheckLicenceKey fills the form's Tag with the loaded key and sets
            // UpdateVersionBtnCtrl.Tag. It has to run before Version((string)Tag) at the end of
            // this method and before Timer_CheckVersion and Timer_Test are enabled, because all of
            // them read those values.
            CheckLicenceKey();

            // Without a connection, the update menu entry, its separator and the update button are
            // hidden, and the version timer is never started. With a connection, the version check
            // is deferred to Timer_CheckVersion_Tick.
            if (NetLib.Internet.IsConnected() == false)
            {
                Menu_Help_Update.Visible = false;
                Menu_Help_Update_Separator.Visible = false;

                UpdateVersionBtnCtrl.Visible = false;

                // The demo-erase button state is recomputed here because this offline path skips
                // the version check that otherwise leads to UpdateVersionBtnCtrl_AfterCheck.
                BtnEraseDemoDataState();
            }
            else Timer_CheckVersion.Enabled = true;

            // When RestoreReport is set, every *.frx file in the software's Ressources\Reports
            // folder is copied into the user reports folder, and the message warns that edits made
            // to the previous reports are lost. An OK-only message box returns OK even when closed
            // with Esc or the close button, so the copy runs whenever the flag is set.
            if (RestoreReport)
            {
                if (System.Windows.Forms.MessageBox.Show("Cette nouvelle version nécessite la mise à jour de l'ensemble des rapports.\r\n\r\nSi vous avez effectué des modifications sur les rapports avec la précédente version, celles-ci seront annulées (Vous serez donc contraint de modifier les nouveaux rapports).\r\n\r\n", "Information de Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    Files.CopyAllFiles(AppLib.Path.Software() + "Ressources\\Reports\\", AppLib.Path.Reports(), "*.frx", true);
                    System.Windows.Forms.MessageBox.Show("Tous les rapports originaux ont été restaurés.", "Informations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // These two timers start last, once Tag and UpdateVersionBtnCtrl.Tag have been filled
            // by CheckLicenceKey.
            Timer_Shareware.Enabled = true;
            Timer_Test.Enabled = true;
            // Tag is passed as whatever string CheckLicenceKey left in it.
            AppLib.Execute.Version((string)Tag);
        }

        //---------------------------------------------------------
        private void Timer_Opacity_Tick(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // DoEvents lets pending paint messages run, so each opacity step is drawn before the
            // next one.
            System.Windows.Forms.Application.DoEvents();
            // Each tick adds 0.2, so a form starting at 0 reaches full opacity after five ticks.
            // The Form.Opacity setter clamps values above 1, so the >= 1 test reliably stops the
            // timer.
            Opacity += 0.2;
            if (Opacity >= 1) Timer_Opacity.Enabled = false;
        }

        //---------------------------------------------------------
        private void Btn_Erase_Demo_Data_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The confirmation names files only when the product is not Basic. After DeleteAll,
            // RefreshMainForm empties the screen and InitializeFile selects a file again; for
            // Basic it adds one back if no USERFILE row with [Delete]=0 is left.
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données de démonstration (" + (App.Product == App.Products.Basic ? "bailleurs" : "dossiers, bailleurs") + ", locataires, biens immobilier, baux, loyers, charges, ...)"))
            {
                TelreRio.Data.DeleteAll();
                RefreshMainForm();
                InitializeFile();
            }
        }

        //=========================================================
        // File Management
        //=========================================================

        //---------------------------------------------------------
        private void InitializeFile()
        //---------------------------------------------------------
        {
            // The product decides how the working file is chosen. A product value other than Basic
            // or Professional runs neither branch, so Id_File keeps its previous value and
            // OpenFile is not called.
            switch (App.Product)
            {
                case App.Products.Basic:
                    // Basic first guarantees at least one non-deleted USERFILE row, so GetFirstId
                    // has a row to return before OpenFile runs.
                    if (DataBaseLib.DB.Tools.IsTableEmpty("USERFILE", "[Delete]=0")) CommonLib.UserFile.AddMyFile();
                    AppLib.AppData.Id_File = CommonLib.UserFile.GetFirstId();
                    OpenFile();
                    break;
                case App.Products.Professional:
                    // Professional opens the file marked for automatic opening. If GetAutoOpenFile
                    // yields -1, OpenFile shows the window in its no-file state with the plain "
                    // Pro" title.
                    AppLib.AppData.Id_File = CommonLib.UserFile.GetAutoOpenFile();
                    OpenFile();
                    break;
            }
        }

        //---------------------------------------------------------
        private void OpenFile()
        //---------------------------------------------------------
        {
            // -1 is the no-file value that CloseFile sets. The combo-box data, custom labels,
            // owner check and property descriptions below are all keyed on the file id, so they
            // run only when a file is open.
            if (AppLib.AppData.Id_File != - 1)
            {
                DataBaseLib.DBComboBox.DefaultComboBoxData(AppLib.AppData.Id_File);
                DataBaseLib.DBCustomLab.AddDefault(AppLib.AppData.Id_File);
                // Opens the owner editor when the owner table is empty, so the file gets an owner
                // before other entries are made.
                TelreRio.Owner.OpenEditDlgIfTableEmpty();
                TelreRio.AppProperties.Set();
                // Default property descriptions are added only when AsDefault reports they are not
                // already there.
                if (!TelreRio.Property.Description.AsDefault()) TelreRio.Property.Description.AddDefault();
                // Title example: in Basic it is just the software title; in Professional, with a
                // file titled Agence, it becomes the software title followed by " Pro - Agence".
                Text = AppLib.SoftwareDesc.GetTitle() + (App.Product == App.Products.Basic ? "" : " Pro - " + CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File));
            }
            else Text = AppLib.SoftwareDesc.GetTitle() + (App.Product == App.Products.Basic ? "" : " Pro");

            // Runs with or without an open file, so lists, chart, state and layout match the
            // current Id_File after every open.
            RefreshMainForm();
            ControlsPosition();
            TelreRio.Data.SetGString();
        }

        //---------------------------------------------------------
        private void CloseFile()
        //---------------------------------------------------------
        {
            // Setting -1 marks that no file is open, and the refresh then shows the empty state.
            // Only Professional rewrites the title, because only its title carries a file name.
            AppLib.AppData.Id_File = -1;
            RefreshMainForm();
            ControlsPosition();
            if (App.Product == App.Products.Professional) Text = AppLib.SoftwareDesc.GetTitle() + " Pro";
        }

        //=========================================================
        // Menu File management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_File_DropDownOpening(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Rebuilds the auto-open submenu each time the File menu opens, so it reflects the
            // current files. The added items are wired to AutoOpen_Click.
            CommonLib.UserFile.AddFileItemInAutoOpenMenu(Menu_File_AutoOpen, AutoOpen_Click);
        }

        //---------------------------------------------------------
        private void AutoOpen_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The clicked menu item is passed on as sender, so the shared routine knows which file
            // entry was chosen.
            CommonLib.UserFile.AutoOpenClick(sender);
        }

        //---------------------------------------------------------
        private void Menu_File_Open_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // OpenFile runs only when the dialog reports success, and it works from
            // AppData.Id_File as it stands after the dialog has closed.
            if (CommonForm.Dialog.OpenUserFile.Show()) { OpenFile(); }
        }

        //---------------------------------------------------------
        private void Menu_File_Close_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            CloseFile();
        }

        //---------------------------------------------------------
        private void Menu_File_Create_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Id starts at -1 and the dialog fills it through ref. Only on success does it become
            // the open file; OpenFile then sets up defaults, title and screen for it.
            int Id = -1;
            if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
            {
                AppLib.AppData.Id_File = Id;
                OpenFile();
            }
        }

        //---------------------------------------------------------
        private void Menu_File_Edit_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The current file id goes in by ref so the dialog edits that file. On success only
            // the screen is refreshed; Id_File and the window title are left as they were.
            int Id = AppLib.AppData.Id_File;
            if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
            {
                RefreshMainForm();
            }
        }

        //---------------------------------------------------------
        private void Menu_File_Delete_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce dossier et de l'ensemble des données qu'il contient (bailleurs, locataires, biens immobilier, baux, loyers, charges, ...) ?"))
            {
                // Form controls are disabled while the file and its data are deleted, then
                // re-enabled. CloseFile follows because the deleted id must no longer be held in
                // Id_File.
                EnableFormControls(false);
                CommonLib.UserFile.Delete(AppLib.AppData.Id_File);
                EnableFormControls(true);
                CloseFile();
            }
        }

        //---------------------------------------------------------
        private void Menu_File_Printer_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            PrintersLib.Config.PrinterConfigDialog();
        }

        //---------------------------------------------------------
        private void Menu_File_Scanner_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            CommonForm.Dialog.ScannerConfig.Show();
        }

        //---------------------------------------------------------
        private void Menu_File_Properties_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.EnterProperties.Show();
        }

        //---------------------------------------------------------
        private void Menu_File_Exit_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Close();
        }

        //=========================================================
        // Menu Parameters management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Parameters_Owner_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Basic edits the open file's first owner directly; GetFirstId searches [OWNER] with a
            // condition such as Id_File=3 for file 3. The other products show the full owner list
            // instead.
            AppLib.Execute.OpenDlg();

            if (App.Product == App.Products.Basic)
            {
                int Id = DataBaseLib.DB.Command.GetFirstId("[OWNER]", "Id_File=" + AppLib.AppData.Id_File.ToString());
                Dialog.EnterOwner.Show(ref Id);
            }
            else Dialog.EnterOwnerList.Show();

            // After owners change, both the data views and the control layout are brought up to
            // date.
            RefreshMainForm();
            ControlsPosition();
        }

        //---------------------------------------------------------
        private void Menu_Parameters_Tenant_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            AppLib.Execute.OpenDlg();
            // Tenant changes can affect every main-screen list, so the whole form is refreshed
            // after the list dialog closes.
            Dialog.EnterTenantList.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Parameters_Property_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            AppLib.Execute.OpenDlg();
            Dialog.EnterPropertyList.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Parameters_Guarantee_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.EnterGuaranteeList.Show(false);
            RefreshMainForm();
        }

        //=========================================================
        // Menu Lease management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Lease_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            AppLib.Execute.OpenDlg();
            // The same lease list dialog serves open and closed leases; the state argument picks
            // which set is shown, here Current.
            Dialog.EnterLeaseList.Show(Components.LeaseListState.Current);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Lease_Close_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The same lease list dialog opened with Closed, so only closed leases are shown.
            Dialog.EnterLeaseList.Show(Components.LeaseListState.Closed);
            RefreshMainForm();
        }

        private void Menu_Lease_ContractModel_Click(object sender, EventArgs e)
        {
            // Opens the RTF model dialog limited to the two named models, the lease contract and
            // its annex. Menu_Parameters_DocumentModelRtf_Click opens it without this restriction.
            Dialog.DocumentModelRtf.Show(new string[] { "ContractLease", "ContractLeaseAnnex" });
        }

        //=========================================================
        // Menu Rent management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Rent_Call_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            AppLib.Execute.OpenDlg();
            // Opens the rent-call dialog from the menu. Unlike the express button, the screen is
            // refreshed whatever the dialog returns.
            Dialog.RentToCall.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_CallList_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            AppLib.Execute.OpenDlg();
            Dialog.RentCallList.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_Payment_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            AppLib.Execute.OpenDlg();
            // Item.None sets no payment type. The deposit and expense-adjustment menus pass
            // Guarantee or ExpensesAdjustement to the same dialog instead.
            Dialog.AddPayment.Show(TelreRio.Operation.Type.Item.None);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_Repayment_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            int Id = -1;
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_PaymentBook_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The payment book is opened on an operation type: Rent here, Guarantee and
            // ExpensesAdjustement in the deposit and expense menus, and None from
            // Btn_Payment_Click.
            Dialog.EnterPaymentList.Show(TelreRio.Operation.Type.Item.Rent);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_Index_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.IndexList.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_Revaluation_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // -1 follows the class's no-selection convention, and IRL picks the index type the
            // revaluation starts with.
            Dialog.RentRevaluation.Show(-1, TelreRio.Index.Type.Item.IRL);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_Revaluation_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.RentRevaluationJournal.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Rent_Deposit_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.EnterDepositList.Show();
            RefreshMainForm();
        }

        //=========================================================
        // Menu Deposit management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Deposit_Payment_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Same payment dialog as the rent menu, fixed to the Guarantee operation type.
            Dialog.AddPayment.Show(Operation.Type.Item.Guarantee);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Deposit_PaymentBook_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.EnterPaymentList.Show(TelreRio.Operation.Type.Item.Guarantee);
            RefreshMainForm();
        }

        //=========================================================
        // Menu Expense management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Expense_Enter_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.EnterExpenseList.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Expense_Adjustement_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.ExpensesAdjustement.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Expense_Adjustement_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.ExpensesAdjustementList.Show();
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Expense_Adjustement_Payment_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Same payment dialog, fixed to the ExpensesAdjustement type so the entry is booked
            // against an expense adjustment.
            Dialog.AddPayment.Show(Operation.Type.Item.ExpensesAdjustement);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Expense_Adjustement_PaymentBook_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            Dialog.EnterPaymentList.Show(TelreRio.Operation.Type.Item.ExpensesAdjustement);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Menu_Expense_Type_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // -1 follows the same no-selected-record convention used by the other dialogs here.
            Dialog.EnterExpenseType.Show(-1);
            RefreshMainForm();
        }

        //=========================================================
        // Menu inventory management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Inventory_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Inventory dialogs do not change the data shown on the main screen, so no refresh
            // follows.
            Dialog.EnterInventoryList.Show();
        }

        //---------------------------------------------------------
        private void Menu_Inventory_Model_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
        }

        //---------------------------------------------------------
        private void Menu_Inventory_MeterType_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // -1 again means no meter type is preselected.
            Dialog.EnterMeterType.Show(-1);
        }

        //=========================================================
        // Menu Help management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Help_WebSite_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
        }

        //---------------------------------------------------------
        private void Menu_Help_Doc_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            ProcessExe.Manual();
        }

        //---------------------------------------------------------
        private void Menu_Help_About_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            CommonLib.Dialog.AboutBox();
        }

        //---------------------------------------------------------
        private void Menu_Help_Update_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // SearchUpdateDlg fills Udt by ref. When it returns true, the page at Udt.Url is
            // opened and the main form closes straight away.
            AppLib.Update.Data Udt = new AppLib.Update.Data();
            if (AppLib.Update.SearchUpdateDlg(ref Udt))
            {
                ProcessExe.Web(Udt.Url);
                Close();
            }
        }

        //=========================================================
        // Menu Reports management
        //=========================================================

        //---------------------------------------------------------
        private void Btn_Reports_MouseClick(object sender, MouseEventArgs e)
        //---------------------------------------------------------
        {
            // Shows MenuStrip_Reports at x 0 and y Btn_Reports.Height. The current mouse position,
            // converted to this form's client coordinates, is passed along with the mouse event.
            WinForm.ShowMenu(0, Btn_Reports.Height, this, MenuStrip_Reports, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }

        //---------------------------------------------------------
        private void Menu_Reports_Custom_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            ReportLib.FastReportCtrl.ReportsTree.Dialog();
        }

        //---------------------------------------------------------
        private void Menu_Reports_Tenant_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // One handler serves every tenant report item and branches on the clicked
            // ToolStripMenuItem's Name. The designer names must therefore match these strings
            // exactly, or the item does nothing.
            string Item = ((ToolStripMenuItem)sender).Name;
            if (Item == "Menu_Reports_Tenant_List")
            {
                // The list report needs no tenant selection and runs with two empty filter
                // arguments.
                Reports.Tenant.List("", "");
            }
            else
            {
                // Every other item first asks for a tenant. -1 means nothing was picked, and no
                // report runs.
                int Id = Dialog.EnterTenantList.Show(ListForm.Type.Selection);
                if (Id != -1)
                {
                    switch (Item)
                    {
                        case "Menu_Reports_Tenant_RentCall":
                            {
                                // Filters are SQL-style condition strings; for tenant 42 this one
                                // reads [LEASETENANTSLIST].[Id_Tenant]=42.
                                Reports.Rent.List("[LEASETENANTSLIST].[Id_Tenant]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Tenant_RentToCall":
                            {
                                // Rent-to-call reports take a selector built by XmlData.Tenant
                                // from the id, rather than a condition string.
                                Reports.Rent.ToCall.List(TelreRio.Rent.ToCall.XmlData.Tenant.ToString(Id));
                                break;
                            }

                        case "Menu_Reports_Tenant_Expenses":
                            {
                                TelreRio.Reports.Expense.List("[LEASETENANTSLIST].[Id_Tenant]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Tenant_ExpensesAdjustement":
                            {
                                Reports.Expense.Adjustement.List("[LEASETENANTSLIST].[Id_Tenant]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Tenant_Payment":
                            {
                                // The second argument true is passed along with the tenant
                                // condition; the Rent and Expense payment menus call a different
                                // overload.
                                TelreRio.Reports.Payment.List("[LEASETENANTSLIST].[Id_Tenant]=" + Id.ToString(), true);
                                break;
                            }

                        case "Menu_Reports_Tenant_Account_All":
                            {
                                // The three account items share one report that takes the tenant
                                // id and an Account.Type of All, Rent or Expense.
                                TelreRio.Reports.Tenant.Account(Id, TelreRio.Account.Type.All);
                                break;
                            }

                        case "Menu_Reports_Tenant_Account_Rent":
                            {
                                TelreRio.Reports.Tenant.Account(Id, TelreRio.Account.Type.Rent);
                                break;
                            }

                        case "Menu_Reports_Tenant_Account_Expense":
                            {
                                TelreRio.Reports.Tenant.Account(Id, TelreRio.Account.Type.Expense);
                                break;
                            }
                    }
                }
            }
        }

        //---------------------------------------------------------
        private void Menu_Reports_Property_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Same scheme as the tenant handler, but with a property selection. Conditions go
            // through [LEASE].[Id_Property]; property 7 gives [LEASE].[Id_Property]=7.
            string Item = ((ToolStripMenuItem)sender).Name;
            if (Item == "Menu_Reports_Property_List")
            {
                Reports.Property.List("", "");
            }
            else
            {
                int Id = Dialog.EnterPropertyList.Show(ListForm.Type.Selection);
                if (Id != -1)
                {
                    switch (Item)
                    {
                        case "Menu_Reports_Property_Fich":
                            {
                                // The property sheet and the description sheet take the bare id
                                // instead of a condition string.
                                TelreRio.Reports.Property.Fich(Id);
                                break;
                            }

                        case "Menu_Reports_Property_Description":
                            {
                                TelreRio.Reports.Property.Description.Fich(Id);
                                break;
                            }

                        case "Menu_Reports_Property_RentCall":
                            {
                                Reports.Rent.List("[LEASE].[Id_Property]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Property_RentToCall":
                            {
                                Reports.Rent.ToCall.List(TelreRio.Rent.ToCall.XmlData.Property.ToString(Id));
                                break;
                            }

                        case "Menu_Reports_Property_Expenses":
                            {
                                Reports.Expense.List("[LEASE].[Id_Property]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Property_ExpensesAdjustement":
                            {
                                Reports.Expense.Adjustement.List("[LEASE].[Id_Property]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Property_Payment":
                            {
                                TelreRio.Reports.Payment.List("[LEASE].[Id_Property]=" + Id.ToString(), true);
                                break;
                            }

                        case "Menu_Reports_Property_Account_All":
                            {
                                TelreRio.Reports.Property.Account(Id, TelreRio.Account.Type.All);
                                break;
                            }

                        case "Menu_Reports_Property_Account_Rent":
                            {
                                TelreRio.Reports.Property.Account(Id, TelreRio.Account.Type.Rent);
                                break;
                            }

                        case "Menu_Reports_Property_Account_Expense":
                            {
                                Reports.Property.Account(Id, TelreRio.Account.Type.Expense);
                                break;
                            }
                    }
                }
            }
        }

        //---------------------------------------------------------
        private void Menu_Reports_Lease_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Same scheme for leases, with conditions on [LEASE].[Id]; lease 12 gives
            // [LEASE].[Id]=12.
            string Item = ((ToolStripMenuItem)sender).Name;
            if (Item == "Menu_Reports_Lease_List")
            {
                Reports.Lease.List("", "");
            }
            else
            {
                int Id = Dialog.EnterLeaseList.Show(ListForm.Type.Selection);
                if (Id != -1)
                {
                    switch (Item)
                    {
                        case "Menu_Reports_Lease_Fich":
                            {
                                Reports.Lease.Fich(Id);
                                break;
                            }

                        case "Menu_Reports_Lease_RentCall":
                            {
                                Reports.Rent.List("[LEASE].[Id]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Lease_RentToCall":
                            {
                                Reports.Rent.ToCall.List(TelreRio.Rent.ToCall.XmlData.Lease.ToString(Id));
                                break;
                            }

                        case "Menu_Reports_Lease_Expenses":
                            {
                                Reports.Expense.List("[LEASE].[Id]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Lease_ExpensesAdjustement":
                            {
                                Reports.Expense.Adjustement.List("[LEASE].[Id]=" + Id.ToString());
                                break;
                            }

                        case "Menu_Reports_Lease_Payment":
                            {
                                TelreRio.Reports.Payment.List("[LEASE].[Id]=" + Id.ToString(), true);
                                break;
                            }

                        case "Menu_Reports_Lease_Account_All":
                            {
                                TelreRio.Reports.Lease.Account(Id, TelreRio.Account.Type.All);
                                break;
                            }

                        case "Menu_Reports_Lease_Account_Rent":
                            {
                                TelreRio.Reports.Lease.Account(Id, TelreRio.Account.Type.Rent);
                                break;
                            }

                        case "Menu_Reports_Lease_Account_Expense":
                            {
                                Reports.Lease.Account(Id, TelreRio.Account.Type.Expense);
                                break;
                            }

                        case "Menu_Reports_Lease_PaymentCertificate":
                            {
                                // The payment certificate is printed only when the lease's
                                // TotalTTC balance is zero or positive. A balance of -120 shows
                                // the warning that the tenant's account is in debit, while a
                                // balance of 0 prints.
                                if (TelreRio.Lease.Calc.Balance.TotalTTC(Id) >= 0M)
                                {
                                    TelreRio.Reports.Lease.PaymentCertificate(Id);
                                }
                                else
                                    MessageBox.Show("Impression Impossible.\r\n\r\nLe compte de ce locataire est débiteur.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                break;
                            }
                    }
                }
            }
        }

        //---------------------------------------------------------
        private void Menu_Reports_Rent_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The list and the payment report need no selection. Every other item first asks for a
            // rent call.
            string Item = ((ToolStripMenuItem)sender).Name;
            if (Item == "Menu_Reports_Rent_List")
            {
                TelreRio.Reports.Rent.List("", "");
            }
            else if (Item == "Menu_Reports_Rent_Payment")
            {
                // Builds an OR of two payment types from their enum values. If Rent were 1 and
                // Subsidy 4, the filter would read ([PAYMENT].[PaymentType]=1 OR
                // [PAYMENT].[PaymentType] = 4).
                TelreRio.Reports.Payment.List("([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType] = " + System.Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")", "");
            }
            else
            {
                // The selected id is a rent call, used for both the notice to pay and the receipt;
                // -1 means the selection was cancelled.
                int Id = Dialog.RentCallList.Show(ListForm.Type.Selection);
                if (Id != -1)
                {
                    switch (Item)
                    {
                        case "Menu_Reports_Rent_NoticeToPay":
                            {
                                TelreRio.Reports.Rent.NoticeToPay(Id);
                                break;
                            }

                        case "Menu_Reports_Rent_RentReceipt":
                            {
                                TelreRio.Reports.Rent.Receipt(Id);
                                break;
                            }
                    }
                }
            }
        }

        //---------------------------------------------------------
        private void Menu_Reports_Expenses_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Expense reports need no selection. A name that matches none of these cases does
            // nothing.
            string Item = ((ToolStripMenuItem)sender).Name;
            switch (Item)
            {
                case "Menu_Reports_Expenses_List":
                    Reports.Expense.List("", "");
                    break;
                case "Menu_Reports_Expenses_Adjustement_List":
                    Reports.Expense.Adjustement.List("", "");
                    break;
                case "Menu_Reports_Expenses_Type":
                    Reports.Expense.Type.List("", "");
                    break;
                case "Menu_Reports_Expenses_Payment":
                    // Same OR construction as the rent payment report, here over the Expenses and
                    // ExpensesAdjustement types.
                    Reports.Payment.List("([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + " OR [PAYMENT].[PaymentType] = " + System.Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + ")", "");
                    break;
            }
        }

        //---------------------------------------------------------
        private void Menu_Reports_Guarantee_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            TelreRio.Reports.Guarantee.List("", "");
        }

        //---------------------------------------------------------
        private void Menu_Reports_Deposit_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            TelreRio.Reports.Deposit.List("", "");
        }

        //---------------------------------------------------------
        private void Menu_Reports_Payment_List_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // This call builds no payment-type condition, unlike the rent and expense payment
            // reports.
            TelreRio.Reports.Payment.List("", "", "");
        }

        //---------------------------------------------------------
        private void Menu_Reports_Index_IRL_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // IRL and ILC share one report, chosen by the index type passed.
            TelreRio.Reports.Index.List(Index.Type.Item.IRL);
        }

        //---------------------------------------------------------
        private void Menu_Reports_Index_ILC_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            TelreRio.Reports.Index.List(Index.Type.Item.ILC);
        }

        //=========================================================
        // Menu Manage
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Manage_DashBoard_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            TelreRio.Dialog.DashBoard.Show();
        }

        //=========================================================
        // Menu Tools management
        //=========================================================

        //---------------------------------------------------------
        private void Menu_Tools_Backup_Save_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The backup name joins the backup folder, the software name (accents replaced,
            // upper-cased, spaces turned into underscores), _BACKUP_, the short date with the
            // culture's separator replaced by underscores, and .bkp. A name like My App with a
            // dd/MM/yyyy date gives MY_APP_BACKUP_dd_MM_yyyy.bkp, so two backups on the same day
            // produce the same name.
            string FileName = DataBaseLib.Location.DataBackupPath() + Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" + DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";

            // Controls stay disabled during the backup, and the finally block re-enables them even
            // if BackupExe throws.
            EnableFormControls(false);
            try
            {
                DataBaseLib.Backup.BackupExe(FileName);
            }
            finally
            {
                EnableFormControls(true);
            }
        }

        //---------------------------------------------------------
        private void Menu_Tools_Backup_Restore_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Controls are disabled for the restore. The finally block re-enables them and
            // recomputes their state whether the restore succeeded, was cancelled or threw.
            EnableFormControls(false);
            try
            {
                // Only a successful restore reopens data. TelreRio.Update.Execute runs on the
                // restored database before any file is opened, then the index check is repeated.
                if (DataBaseLib.Backup.RestoreExe())
                {
                    TelreRio.Update.Execute();
                    InitializeFile();
                    Index.Check();
                }
            }
            finally
            {
                EnableFormControls(true);
                ControlsState();
            }
        }

        //---------------------------------------------------------
        private void Menu_Tools_Backup_Log_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            CommonForm.Dialog.BackupLog.Show();
        }

        //---------------------------------------------------------
        private void Menu_Tools_Backup_Repare_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Compaction runs only for the SQLite database type; the OleDb case takes no action.
            if (MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                EnableFormControls(false);
                try
                {
                    switch (DataBaseLib.DB.DataBaseType)
                    {
                        case DataBaseLib.TDataBaseType.dbt_OleDb:
                            break;
                        case DataBaseLib.TDataBaseType.dbt_Sqlite:
                            DataBaseLib.DB.Tools.CompactSQLiteDataBase(true);
                            break;
                    }

                    // Whatever the database type, sk.Delete is called afterwards when AppData.bart
                    // is set.
                    if (AppLib.AppData.bart)
                    {
                        TelreRio.SLib.sk.Delete();
                    }
                }
                finally
                {
                    EnableFormControls(true);
                }
            }
        }

        //---------------------------------------------------------
        private void Menu_Tools_Data_Location_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Only when the location dialog reports a change is the current file closed and a file
            // chosen again through InitializeFile. The demo-erase button state is recomputed
            // afterwards, and controls are re-enabled in every case.
            EnableFormControls(false);
            try
            {
                if (CommonForm.Dialog.DataLocation.Show())
                {
                    CloseFile();
                    InitializeFile();
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true);
            }
        }

        //---------------------------------------------------------
        private void Menu_Tools_Data_EraseAll_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Same sequence as Btn_Erase_Demo_Data_Click: confirm, delete everything, refresh,
            // then let InitializeFile pick or recreate a file.
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données (" + (App.Product == App.Products.Basic ? "bailleurs" : "dossiers, bailleurs") + ", locataires, biens immobilier, baux, loyers, charges, ...)"))
            {
                TelreRio.Data.DeleteAll();
                RefreshMainForm();
                InitializeFile();
            }
        }

        //---------------------------------------------------------
        private void Menu_Tools_Agenda_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            SmartOrg.Dialog.AgendaWeek.Show(false, true);
        }

        //---------------------------------------------------------
        private void Menu_Tools_Calendar_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            SmartOrg.Dialog.AgendaCalandar.Show(false);
        }

        //---------------------------------------------------------
        private void Menu_Tools_NumberToWords_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            CommonForm.Dialog.NumberToWords.Show();
        }

        //---------------------------------------------------------
        private void Menu_Tools_Calc_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Starts the calculator by its executable name through the process launcher.
            System.Diagnostics.Process.Start("calc");
        }

        //=========================================
        // Main screen Panel Express management
        //=========================================

        //---------------------------------------------------------
        private void Btn_Payment_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Opens the payment book with Item.None; unlike the express Payment button below, it
            // refreshes whatever the dialog returns.
            Dialog.EnterPaymentList.Show(TelreRio.Operation.Type.Item.None);
            RefreshMainForm();
        }

        //---------------------------------------------------------
        private void Btn_Express_NewLease_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The wizard fills Id through ref, and the lease editor then opens on that id. The
            // screen is refreshed only when both dialogs return true.
            int Id = -1;
            if (Dialog.NewLeaseWizard.Show(ref Id))
            {
                if (Dialog.EnterLease.Show(ref Id))
                {
                    RefreshMainForm();
                }
            }
        }

        //---------------------------------------------------------
        private void Btn_Express_CallRent_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // The express buttons refresh only when their dialog returns true, whereas the menu
            // commands refresh unconditionally.
            if (TelreRio.Dialog.RentToCall.Show())
            {
                RefreshMainForm();
            }
        }

        //---------------------------------------------------------
        private void Btn_Express_Payment_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            if (Dialog.AddPayment.Show())
            {
                RefreshMainForm();
            }
        }

        //---------------------------------------------------------
        private void Btn_Express_Expenses_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            int Id = -1;
            // Id starts at -1 so the expense editor opens without an existing expense.
            if (Dialog.EnterExpense.Show(ref Id))
            {
                RefreshMainForm();
            }
        }

        //---------------------------------------------------------
        private void Btn_Express_Scan_Click(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            if (TelreRio.Dialog.ScanCode.Show())
            {
                RefreshMainForm();
            }
        }

        //=========================================
        // Main screen Panel info management
        //=========================================

        //---------------------------------------------------------
        private void MainScreenTabsListsCtrl_AfterMod(object sender, EventArgs e)
        //---------------------------------------------------------
        {
            // Refreshes the year chart and memo after the tabs list reports a change; the tabs
            // list that raised the event is not refreshed here.
            MainScreenYearChartCtrl.RefreshChart();
            MemoCtrl.RefreshCtrl();
        }

        //---------------------------------------------------------
        private void RefreshMainForm()
        //---------------------------------------------------------
        {
            // The handlers here use this parameterless form, which refreshes lists, chart and
            // memo, then recomputes control state once more.
            RefreshMainForm(true, true, true);
            ControlsState();
        }

        //---------------------------------------------------------
        private void RefreshMainForm(bool ARentCallList, bool ARentToCallList, bool APieChart)
        //---------------------------------------------------------
        {
            // The data views are refreshed first, so the ControlsState and ControlsPosition calls
            // that follow work on the new contents.
            DateTime d = DateTime.Now;
            MainScreenTabsListsCtrl.RefreshList();
            MainScreenYearChartCtrl.RefreshChart();
            MemoCtrl.RefreshCtrl();
            ControlsState();
            ControlsPosition();

            TimeSpan e = DateTime.Now - d;
        }

        //---------------------------------------------------------
        private void ChangeProduct(bool _InitializeFile)
        //---------------------------------------------------------
        {
            // Stores the product choice in the registry as its integer value, under the value name
            // Product.
            RegistryLib.Value.Write("VelviRel Software Development\\TelreRio Gestion Locative\\Config\\Properties", "Product", System.Convert.ToInt32(App.Product));

            // Reinitialises the software description for the chosen product. The product id, the
            // PRO description suffix and one further string argument differ between Basic and
            // Professional. The version comes from the file version of the executable named by the
            // first command-line argument.
            AppLib.SoftwareDesc.Initialize(App.Product == App.Products.Basic ? "BASIC_PRODUCT_ID" : "PRO_PRODUCT_ID", "TelreRio Gestion Locative", "Gestion de biens locatifs" + (App.Product == App.Products.Basic ? "" : " (version PRO multi-bailleurs)"),
                                                                                                                 "elmezo.exe", "elmezo.db", "", System.Diagnostics.FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, App.Product == App.Products.Basic ? "54,90" : "149,00", "", "",
                                                                                           AppLib.TLicence.Shareware, "www.rental-manager.example", "contact@rental-manager.example");

            // Shareware setup and the registration menu are redone after the description is
            // reinitialised, then file-related controls are enabled.
            Shareware.Init();
            SharewareLib.Demo.Menu(this.Menu_Registration);

            FileStateEnableControls(true);

            // Startup passes false because Timer_Start_Tick calls InitializeFile itself right
            // afterwards.
            if (_InitializeFile)
                InitializeFile();
        }

        private void Timer_CheckVersion_Tick(object sender, EventArgs e)
        {
            // Disabled first so the check and the steps after it run a single time.
            Timer_CheckVersion.Enabled = false;

            this.UpdateVersionBtnCtrl.Check();

            // CheckLicenceKey sets this Tag to "1" when sk.Check returns false, and that value
            // turns AppData.bart on here.
            if (this.UpdateVersionBtnCtrl.Tag != null)
                if (this.UpdateVersionBtnCtrl.Tag.ToString() == "1")
                {
                    AppLib.AppData.bart = true;
                }

            // The same three-way test as in CheckLicenceKey. Any one condition being true lets the
            // online database check below run.
            if (SharewareLib.Key.IsShareware() == false || CommonLib.Dialog.BtnText == "Ok" || CommonLib.WinForm.MainColor == Color.WhiteSmoke)
            {
                if (NetLib.Internet.IsConnected() == true)
                {
                    // When sk.DBExist returns false for the key in Tag, DataBase.clem is set and
                    // SetDataDirReIndex is called with false. CheckLicenceKey passes true after a
                    // passing check.
                    bool bret = TelreRio.SLib.sk.DBExist((string)Tag);
                    if (bret == false)
                    {
                        AppLib.DataBase.clem = true;
                        AppLib.AppData.Location.SetDataDirReIndex(false);
                    }
                }
            }

            // If either flag was set here or earlier, application properties are reapplied and the
            // main screen is refreshed.
            if (AppLib.AppData.bart || AppLib.DataBase.clem)
            {
                TelreRio.AppProperties.Set();
                RefreshMainForm();
            }

            // Called whatever the checks above found.
            TelreRio.SLib.DownTable.Create("FILE", false);
        }

        private void UpdateVersionBtnCtrl_AfterCheck(object sender, EventArgs e)
        {
            // When no newer version exists, the update button is hidden and the demo-erase button
            // state is recomputed.
            if (this.UpdateVersionBtnCtrl.IsNewVersion == false)
            {
                this.UpdateVersionBtnCtrl.Visible = false;
                BtnEraseDemoDataState();
            }

            // The main form closes when NoSupportVersion.Check returns true for the URL held in
            // the update data.
            if (TelreRio.SLib.NoSupportVersion.Check(this.UpdateVersionBtnCtrl.Data.Url)) this.Close();
        }

        private void Menu_Parameters_DocumentModelRtf_Click(object sender, EventArgs e)
        {
            // Opened without a model list, unlike Menu_Lease_ContractModel_Click, which limits it
            // to the lease contract and annex.
            TelreRio.Dialog.DocumentModelRtf.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Expense_Payment_Click(object sender, EventArgs e)
        {
        }

        private void Timer_Test_Tick(object sender, EventArgs e)
        {
            // Same Tag test as in Timer_CheckVersion_Tick, repeated on every tick so the flag is
            // picked up whichever handler runs first.
            if (this.UpdateVersionBtnCtrl.Tag != null)
                if (this.UpdateVersionBtnCtrl.Tag.ToString() == "1")
                {
                    AppLib.AppData.bart = true;
                }

            // The timer keeps ticking until bart is set. It then stops, and the form closes when
            // sk.IllKey returns true for the key in Tag.
            if (AppLib.AppData.bart)
            {
                Timer_Test.Enabled = false;
                if (TelreRio.SLib.sk.IllKey((string)Tag)) Close();
            }
        }

        private void CheckLicenceKey()
        {
            // Tag starts as an empty string, so it still holds one if Load throws.
            Tag = "";
            try
            {
                // A loaded value of exactly 23 characters is replaced by the result of
                // CryptoString.UnCrypt; any other length is kept as loaded. Exceptions from either
                // call are swallowed: Tag stays empty if Load failed, or keeps the raw loaded
                // value if UnCrypt failed.
                Tag = SharewareLib.Key.Load();
                if (((string)Tag).Length == 23) Tag = EncryptionLib.CryptoString.UnCrypt((string)Tag);
            }
            catch (Exception) { }

            // "0" is the default. It becomes "1" only when the guarded check below runs and
            // sk.Check returns false. Timer_CheckVersion_Tick and Timer_Test_Tick read this value.
            UpdateVersionBtnCtrl.Tag = "0";

            // The check runs when IsShareware is false, when Dialog.BtnText equals "Ok", or when
            // WinForm.MainColor is WhiteSmoke.
            if (SharewareLib.Key.IsShareware() == false || CommonLib.Dialog.BtnText == "Ok" || CommonLib.WinForm.MainColor == Color.WhiteSmoke)
            {
                if (TelreRio.SLib.sk.Check((string)Tag, false))
                {
                    // After a passing check, SetDataDirReIndex(true) is called only when a
                    // connection is available.
                    if (NetLib.Internet.IsConnected() == true) AppLib.AppData.Location.SetDataDirReIndex(true);
                }
                else { UpdateVersionBtnCtrl.Tag = "1"; }
            }
            // On the application's first launch, sk.CheckFirstLaunch runs whatever the result
            // above.
            if (AppLib.Application.FirstLaunch) TelreRio.SLib.sk.CheckFirstLaunch();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing explicitly, not from a
            // finalizer, and the base Form then completes its own disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
