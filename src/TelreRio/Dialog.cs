/*
 * Opens each of the application's modal forms and passes values into and out of them. Nearly every
 * nested class follows the same sequence: build the form, copy the arguments into its properties
 * or controls, call ShowDialog, copy results back only when the form closes with DialogResult.OK,
 * then Dispose the form. Families of overloads fill in defaults, usually -1 for an id, an empty
 * SQL expression or a ListForm.Type, and then call one full overload that does the work. List
 * dialogs return an id and fall back to the id passed in, while edit dialogs return a bool that is
 * true only on OK. Payment entry is checked through SharewareLib before any form is built.
 */
using GfxLib.Screen;
using TelreRio.Components;
using SharewareLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Type = System.Type;

namespace TelreRio
{
    /// <summary>
    /// Only a container with no state of its own. Every nested Show builds a new form on each call,
    /// so nothing carries over from one call to the next.
    /// </summary>
    public class Dialog
    {
        public class EnterContract
        {
            /// <summary>
            /// Calls the full overload with _Editable set to true, so callers that leave out the
            /// flag get an editable form.
            /// </summary>
            public static bool Show(ref string _Value, ref string _Contract_City, ref int _Contract_NumberOfCopies, DateTime _Contract_Date, int _LeaseId, string _Reference)
            {
                return Show(ref _Value, ref _Contract_City, ref _Contract_NumberOfCopies, _Contract_Date, _LeaseId, _Reference, true);
            }
            /// <summary>
            /// Every argument is pushed into the form before it is shown. On OK, the value, city
            /// and number of copies are written back through the ref parameters. The date, lease id
            /// and reference are input only. On any other result, the caller's ref arguments keep
            /// what was passed and false is returned.
            /// </summary>
            public static bool Show(ref string _Value, ref string _Contract_City, ref int _Contract_NumberOfCopies, DateTime _Contract_Date, int _LeaseId, string _Reference, bool _Editable)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterContract();
                // Close is hidden, so any edits reach the caller only if this form closes with
                // DialogResult.OK.
                _frm.Btn_Close.Visible = false;
                _frm.Editable = _Editable;
                _frm.Value = _Value;
                _frm.Id_Lease = _LeaseId;
                _frm.Reference = _Reference;
                _frm.ContractDate = _Contract_Date;
                _frm.Cb_Contract_City.Text = _Contract_City;
                _frm.CbNum_Contract_NumberOfCopies.Value = _Contract_NumberOfCopies;
                // ShowDialog blocks until the form closes. Only DialogResult.OK counts as
                // acceptance, so Cancel or closing the window leaves every ref argument as it was.
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Value = _frm.Value;
                    _Contract_City = _frm.Cb_Contract_City.Text;
                    // The control's Value goes through Convert.ToInt32 before it is stored in the
                    // int ref parameter. If the control holds a fractional value, that conversion
                    // rounds it, with ties to even, so 2.5 becomes 2.
                    _Contract_NumberOfCopies = Convert.ToInt32(_frm.CbNum_Contract_NumberOfCopies.Value);
                    Result = true;
                }
                // Dispose runs on both the OK path and the other path, and only after every value
                // needed from the form has been read.
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterContractAnnex
        {
            /// <summary>
            /// The title becomes the form caption. The text, RTF model and model title go in and
            /// come back through the same ref parameters only on OK, so a cancelled dialog leaves
            /// all three unchanged.
            /// </summary>
            public static bool Show(string _Title, ref string _Text, ref string _ModelRtf, ref string _ModelTitle)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterContractAnnex();
                _frm.Text = _Title;
                _frm.Ed_String.Text = _Text;
                _frm.ModelRtf = _ModelRtf;
                _frm.ModelTitle = _ModelTitle;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Text = _frm.Ed_String.Text;
                    _ModelRtf = _frm.ModelRtf;
                    _ModelTitle = _frm.ModelTitle;
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterContractSignatureData
        {
            /// <summary>
            /// The date, city and copy count are placed in the controls before showing. They are
            /// read back into the ref parameters only when the form closes with OK.
            /// </summary>
            public static bool Show(ref DateTime _Date, ref string _City, ref int _Copy)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterContractSignatureData();
                _frm.DateTime_Contract_Date.Value = _Date;
                _frm.Cb_Contract_City.Text = _City;
                _frm.CbNum_Contract_NumberOfCopies.Value = _Copy;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    // The picker's Value is passed through Convert.ToDateTime before it replaces
                    // the caller's date.
                    _Date = Convert.ToDateTime(_frm.DateTime_Contract_Date.Value);
                    _City = _frm.Cb_Contract_City.Text;
                    _Copy = _frm.CbNum_Contract_NumberOfCopies.Value;
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterContractData_
        {
            /// <summary>
            /// Opens the TelreRio.EnterContractData form for the given lease id. Nothing is read
            /// back from it, so the bool only reports whether it closed with OK.
            /// </summary>
            public static bool Show(int _LeaseId)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterContractData();
                _frm.LeaseId = _LeaseId;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterDepositList
        {
            /// <summary>
            /// The result of ShowDialog is discarded and Result is never reassigned, so this
            /// returns false however the list is closed.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.EnterDepositList();
                _frm.ShowDialog();
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterDeposit
        {
            /// <summary>
            /// The refund flag goes to the form along with the id. On OK, the form's Id_Deposit
            /// replaces the caller's id, so the caller gets whatever id the form holds when it
            /// closes.
            /// </summary>
            public static bool Show(ref int _Id, bool _Refund)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterDeposit();
                _frm.Id_Deposit = _Id;
                _frm.Refund = _Refund;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Deposit;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterExpense
        {
            /// <summary>
            /// Same sequence as the deposit entry. The caller's id is replaced by the form's
            /// Id_Expense only after OK.
            /// </summary>
            public static bool Show(ref int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterExpense();
                _frm.Id_Expense = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Expense;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterExpenseList
        {
            /// <summary>
            /// Same shape as the deposit list: the dialog result is ignored and false is returned
            /// in every case.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.EnterExpenseList();
                _frm.ShowDialog();
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterExpenseType
        {
            /// <summary>
            /// The id is input only here. The form's id is never read back, so the bool is the only
            /// output.
            /// </summary>
            public static bool Show(int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterExpenseType();
                _frm.Id_ExpenseType = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class DashBoard
        {
            /// <summary>
            /// Shows the dashboard modally and returns nothing. The call blocks until the form
            /// closes, and then the form is disposed.
            /// </summary>
            public static void Show()
            {
                var _frm = new TelreRio.DashBoardView();
                _frm.ShowDialog();
                _frm.Dispose();
            }
        }
        public class DocumentModelRtf
        {
            /// <summary>
            /// Browse-only layout: OK and Cancel are hidden and Close is shown. The OK branch is
            /// empty, so the dialog result has no effect on anything.
            /// </summary>
            public static void Show()
            {
                var _frm = new TelreRio.DocumentModelRtf();
                _frm.Btn_Ok.Visible = false;
                _frm.Btn_Cancel.Visible = false;
                _frm.Btn_Close.Visible = true;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                }
                _frm.Dispose();
            }
            /// <summary>
            /// The full selection overload that the four lighter overloads below call. With
            /// _Selected true, OK and Cancel stay and Close is hidden, so a model can be picked.
            /// With false, only Close is visible, the same layout as the parameterless view. The
            /// folder list goes to the form unchanged. The form's RTF and title replace the ref
            /// arguments only on OK.
            /// </summary>
            public static bool Show(ref string _ModelRtf, ref string _ModelTitle, string[] _FolderVisibleList, bool _Selected)
            {
                bool Result = false;
                var _frm = new TelreRio.DocumentModelRtf();
                if (_Selected)
                {
                    _frm.Btn_Close.Visible = false;
                }
                else
                {
                    _frm.Btn_Ok.Visible = false;
                    _frm.Btn_Cancel.Visible = false;
                    _frm.Btn_Close.Visible = true;
                }
                _frm.FolderVisibleList = _FolderVisibleList;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _ModelRtf = _frm.ModelRtf;
                    _ModelTitle = _frm.ModelTitle;
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
            /// <summary>
            /// Sets _Selected to false, which gives the Close-only layout.
            /// </summary>
            public static bool Show(ref string _ModelRtf, string[] _FolderVisibleList)
            {
                return Show(ref _ModelRtf, _FolderVisibleList, false);
            }
            /// <summary>
            /// Supplies a local empty title so callers that only want the RTF can use the full
            /// overload. The title the form returns is dropped.
            /// </summary>
            public static bool Show(ref string _ModelRtf, string[] _FolderVisibleList, bool _Selected)
            {
                string _ModelTitle = "";
                return Show(ref _ModelRtf, ref _ModelTitle, _FolderVisibleList, _Selected);
            }
            /// <summary>
            /// Sets _Selected to false, which gives the Close-only layout.
            /// </summary>
            public static bool Show(string[] _FolderVisibleList)
            {
                return Show(_FolderVisibleList, false);
            }
            /// <summary>
            /// Both ref values start as empty strings and are thrown away afterwards, so only the
            /// bool reaches the caller.
            /// </summary>
            public static bool Show(string[] _FolderVisibleList, bool _Selected)
            {
                string _ModelRtf = "";
                string _ModelTitle = "";
                return Show(ref _ModelRtf, ref _ModelTitle, _FolderVisibleList, _Selected);
            }
            /// <summary>
            /// Edit variant: EditMode is turned on and the given RTF is loaded into the form. The
            /// edited RTF replaces the caller's string only on OK. Unlike the selection overloads,
            /// it takes no folder list.
            /// </summary>
            public static bool Show(ref string _ModelRtf)
            {
                bool Result = false;
                var _frm = new TelreRio.DocumentModelRtf();
                _frm.Btn_Close.Visible = false;
                _frm.EditMode = true;
                _frm.ModelRtf = _ModelRtf;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _ModelRtf = _frm.ModelRtf;
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class SelectProduct
        {
            /// <summary>
            /// Inside SelectProduct, Type refers to this nested enum rather than the System.Type
            /// alias declared among the usings.
            /// </summary>
            public enum Type
            {
                Select,
                Registration
            }
            /// <summary>
            /// Chooses the prompt text from _Type, shows the form and returns its ProductResult.
            /// </summary>
            public static App.Products Show(Dialog.SelectProduct.Type _Type)
            {
                App.Products Result = App.Products.Basic;
                TelreRio.SelectProduct _frm = new TelreRio.SelectProduct();
                // Select shows a prompt to choose the version to try. Registration shows a prompt
                // to choose the version that was bought. Any other value leaves the label text
                // unchanged.
                switch (_Type)
                {
                    case Dialog.SelectProduct.Type.Select:
                        _frm.Lab_Information.Text = "Sélectionnez la version que vous souhaitez tester.";
                        break;
                    case Dialog.SelectProduct.Type.Registration:
                        _frm.Lab_Information.Text = "Sélectionnez la version que vous avez achetée.";
                        break;
                }
                _frm.ShowDialog();
                // ProductResult is read whatever the dialog result was, so the starting Basic
                // value is always replaced by what the form reports.
                Result = _frm.ProductResult;
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterGuarantee
        {
            /// <summary>
            /// On OK, the form's Id_Guarantee replaces the caller's id. Otherwise the id is left as
            /// passed and false is returned.
            /// </summary>
            public static bool Show(ref int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterGuarantee();
                _frm.Id_Guarantee = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Guarantee;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterGuaranteeList
        {
            /// <summary>
            /// Returns -1 unless the form closes with OK, in which case it returns the form's
            /// Id_Guarantee. _SelectMode is passed through to the form before it is shown.
            /// </summary>
            public static int Show(bool _SelectMode)
            {
                int Result = -1;
                var _frm = new TelreRio.EnterGuaranteeList();
                _frm.SelectMode = _SelectMode;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = _frm.Id_Guarantee;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterIndex
        {
            /// <summary>
            /// By-value variant: _Id is a local copy, so the id the ref overload writes back is
            /// dropped and only the bool reaches the caller.
            /// </summary>
            public static bool Show(int _Id, Index.Type.Item _IndexType)
            {
                return Show(ref _Id, _IndexType);
            }
            /// <summary>
            /// IndexId and IndexType are set before ShowDialog. On OK, the form's IndexId replaces
            /// the caller's id.
            /// </summary>
            public static bool Show(ref int _Id, Index.Type.Item _IndexType)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterIndex();
                _frm.IndexId = _Id;
                _frm.IndexType = _IndexType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.IndexId;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterInventoryList
        {
            /// <summary>
            /// Returns true only when the inventory list closes with OK. Nothing else comes back
            /// from the form.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.EnterInventoryList();
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class LeaseTenantsList
        {
            /// <summary>
            /// Returns the form's Id after OK and -1 otherwise. For example, a cancelled pick for
            /// lease 12 returns -1.
            /// </summary>
            public static int Show(int _IdLease)
            {
                int Result = -1;
                var _frm = new TelreRio.LeaseTenantsList();
                _frm.IdLease = _IdLease;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = _frm.Id;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterPayment
        {
            /// <summary>
            /// By-value variant: the payment id the ref overload writes back is lost, and only the
            /// bool reaches the caller.
            /// </summary>
            public static bool Show(int _PaymentId)
            {
                return Show(ref _PaymentId);
            }
            /// <summary>
            /// Payment entry is gated here. When SharewareLib reports shareware mode and
            /// Demo.CanAdd(0) is false, the two SharewareLib message calls run instead of the form.
            /// In that case no form is created, _PaymentId keeps its value and false is returned.
            /// Otherwise the usual show, read-back and dispose sequence runs.
            /// </summary>
            public static bool Show(ref int _PaymentId)
            {
                bool Result = false;
                // The && short-circuits, so Demo.CanAdd is called only when shareware mode is
                // reported.
                if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd(0))
                {
                    SharewareLib.Demo.NotCanAddMsg();
                    SharewareLib.Dialog.Message();
                }
                else
                {
                    var _frm = new TelreRio.EnterPayment();
                    _frm.Id_Payment = _PaymentId;
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {
                        Result = true;
                        _PaymentId = _frm.Id_Payment;
                    }
                    _frm.Dispose();
                }
                return Result;
            }
        }
        public class EnterMeterType
        {
            /// <summary>
            /// The meter type id is input only. The bool reports whether the form closed with OK.
            /// </summary>
            public static bool Show(int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterMeterType();
                _frm.Id_MeterType = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterOwnerList
        {
            /// <summary>
            /// Returns the form's Id_Owner after OK. Otherwise it returns the _Id that was passed
            /// in, so a cancel hands back the caller's own value unchanged.
            /// </summary>
            public static int Show(int _Id)
            {
                TelreRio.EnterOwnerList _frm = new TelreRio.EnterOwnerList();
                _frm.Id_Owner = _Id;

                DialogResult result = _frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    _Id = _frm.Id_Owner;
                }
                _frm.Dispose();
                return _Id;
            }
            /// <summary>
            /// Passes -2 as the id and discards the returned id, so this overload only shows the
            /// list.
            /// </summary>
            public static void Show()
            {
                Show(-2);
            }
        }
        public class EnterPropertyDesc
        {
            /// <summary>
            /// The title and comment are placed in the combo box and text box. They are copied back
            /// into the ref parameters only on OK.
            /// </summary>
            public static bool Show(TelreRio.Property.Description.Type.Item _Type, ref string _Title, ref string _Comment)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterPropertyDesc();
                // For the Location description type, the form height is set to 125 converted
                // through GfxLib.Screen.Scale.Factor.ToInt. This happens before DescType is
                // assigned. Other types keep the form's own height.
                if (_Type == TelreRio.Property.Description.Type.Item.Location) _frm.Height = GfxLib.Screen.Scale.Factor.ToInt(125);

                _frm.DescType = _Type;
                _frm.Cb_Title.Text = _Title;
                _frm.Ed_Comment.Text = _Comment;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Title = _frm.Cb_Title.Text;
                    _Comment = _frm.Ed_Comment.Text;
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterPropertyDescKey
        {
            /// <summary>
            /// The property id goes to Id_Property and is never read back. The key id goes in and,
            /// on OK, the form's Id_PropertyKey replaces it.
            /// </summary>
            public static bool Show(ref int _Id, int _PropertyId)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterPropertyDescKey();
                _frm.Id_PropertyKey = _Id;
                _frm.Id_Property = _PropertyId;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_PropertyKey;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterPropertyDescMeter
        {
            /// <summary>
            /// Same as the key entry: the property id is input only, and the meter id comes back
            /// through _Id only on OK.
            /// </summary>
            public static bool Show(ref int _Id, int _PropertyId)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterPropertyDescMeter();
                _frm.Id_PropertyMeter = _Id;
                _frm.Id_Property = _PropertyId;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_PropertyMeter;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterReminder
        {
            /// <summary>
            /// Copies _Id into a local so the ref overload can be called. The updated reminder id
            /// is not returned to the caller.
            /// </summary>
            public static bool Show(int _Id, int _RefId, Reminder.Type _Type)
            {
                int cpt = _Id;
                return Show(ref cpt, _RefId, _Type);
            }
            /// <summary>
            /// The reminder id, reference id and reminder type go to the form. Only the reminder id
            /// comes back, and only on OK.
            /// </summary>
            public static bool Show(ref int _Id, int _RefId, Reminder.Type _Type)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterReminder();
                _frm.Id_Reminder = _Id;
                _frm.Id_Ref = _RefId;
                _frm.Type = _Type;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Reminder;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterRentCallData
        {
            /// <summary>
            /// The ref parameters are outputs only, because the form is not filled from them. On
            /// OK, they are overwritten with the picker's date and the comment text. Otherwise they
            /// are left as passed.
            /// </summary>
            public static bool Show(ref DateTime _CallDate, ref string _Comment)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterRentCallData();
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _CallDate = _frm.DateTime_Call.Value;
                    _Comment = _frm.Ed_Comment.Text;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class ExpensesAdjustementList
        {
            public static void Show()
            {
                // Calls the full overload with an empty SQL expression.
                Show("");
            }
            /// <summary>
            /// Passes the SQL expression to the list form and returns nothing. The dialog result is
            /// not checked.
            /// </summary>
            public static void Show(string _SqlExpression)
            {
                var _frm = new TelreRio.ExpensesAdjustementList();
                _frm.SqlExpression = _SqlExpression;
                _frm.ShowDialog();
                _frm.Dispose();
            }
        }
        public class EnterLease
        {
            /// <summary>
            /// On OK, the form's Id_Lease replaces the caller's id and true is returned.
            /// </summary>
            public static bool Show(ref int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterLease();
                _frm.Id_Lease = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Lease;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterLeaseList
        {

            /// <summary>
            /// Uses -1 as the id, an empty SQL expression and List mode with the given state.
            /// </summary>
            public static int Show(LeaseListState _State)
            {
                return Show(-1, _State, "", ListForm.Type.List);
            }
            /// <summary>
            /// Filters by the SQL expression only, with LeaseListState.All and List mode.
            /// </summary>
            public static int Show(string _SqlExpression)
            {
                return Show(-1, LeaseListState.All, _SqlExpression, ListForm.Type.List);
            }
            public static int Show(ListForm.Type _ListType)
            {
                return Show(-1, LeaseListState.All, "", _ListType);
            }
            /// <summary>
            /// Returns the form's Id_Lease after OK, otherwise the _Id passed in. From the short
            /// overloads that id is -1, so -1 means no lease came back. The state is set on the
            /// embedded LeaseListCtrl rather than on the form itself.
            /// </summary>
            public static int Show(int _Id, LeaseListState _State, string _SqlExpression, ListForm.Type _ListType)
            {
                var _frm = new TelreRio.EnterLeaseList();
                _frm.Id_Lease = _Id;
                _frm.SqlExpression = _SqlExpression;
                _frm.LeaseListCtrl.State = _State;
                _frm.ListType = _ListType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Id = _frm.Id_Lease;
                }
                _frm.Dispose();
                return _Id;
            }
        }
        public class EnterOwner
        {
            /// <summary>
            /// On OK, the form's Id_Owner replaces the caller's id and true is returned.
            /// </summary>
            public static bool Show(ref int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterOwner();
                _frm.Id_Owner = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Owner;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class AddPayment
        {
            /// <summary>
            /// Within AddPayment, Type refers to this enum. It is given to the form as Type,
            /// separate from the Operation.Type.Item given as PaymentOperationType.
            /// </summary>
            public enum Type
            {
                None,
                RentCall,
                ExpensesAdjustement,
                Expenses,
                Guarantee
            }
            /// <summary>
            /// Trace: Show() starts with payment id -1 and _NoRef false. That becomes Type.RentCall
            /// with lease and ref ids of -1, and operation type None in the full overload.
            /// </summary>
            public static bool Show()
            {
                int _PaymentId = -1;
                return Show(ref _PaymentId, false);
            }
            public static bool Show(ref int _PaymentId)
            {
                return Show(ref _PaymentId, false);
            }
            /// <summary>
            /// _NoRef true picks Type.None instead of RentCall. The lease and ref ids are both -1.
            /// </summary>
            public static bool Show(ref int _PaymentId, bool _NoRef)
            {
                return Show(ref _PaymentId, -1, -1, _NoRef ? Type.None : Type.RentCall);
            }
            /// <summary>
            /// Overloads that take an AddPayment.Type set the operation type to
            /// Operation.Type.Item.None.
            /// </summary>
            public static bool Show(ref int _PaymentId, int _LeaseId, int _RefId, Type _Type)
            {
                return Show(ref _PaymentId, _LeaseId, _RefId, Operation.Type.Item.None, _Type);
            }
            /// <summary>
            /// By-value form: a local payment id of -1 is used, and the resulting id is dropped.
            /// </summary>
            public static bool Show(int _LeaseId, int _RefId, Type _Type)
            {
                int _PaymentId = -1;
                return Show(ref _PaymentId, _LeaseId, _RefId, Operation.Type.Item.None, _Type);
            }
            /// <summary>
            /// Overloads that take an operation type set the AddPayment.Type to RentCall.
            /// </summary>
            public static bool Show(ref int _PaymentId, int _LeaseId, int _RefId, Operation.Type.Item _PaymentType)
            {
                return Show(ref _PaymentId, _LeaseId, _RefId, _PaymentType, Type.RentCall);
            }
            /// <summary>
            /// Uses local -1 values for the payment, lease and ref ids. Only the bool comes back.
            /// </summary>
            public static bool Show(Operation.Type.Item _PaymentType)
            {
                int _PaymentId = -1;
                return Show(ref _PaymentId, -1, -1, _PaymentType, Type.RentCall);
            }
            public static bool Show(int _LeaseId, int _RefId, Operation.Type.Item _PaymentType)
            {
                int _PaymentId = -1;
                return Show(ref _PaymentId, _LeaseId, _RefId, _PaymentType, Type.RentCall);
            }
            /// <summary>
            /// Uses the same shareware gate as EnterPayment. When the gate blocks, no form is built
            /// and _PaymentId keeps its value. Otherwise all five values are set on the form, and
            /// on OK the form's Id_Payment replaces _PaymentId.
            /// </summary>
            public static bool Show(ref int _PaymentId, int _LeaseId, int _RefId, Operation.Type.Item _PaymentOperationType, Type _Type)
            {
                bool Result = false;
                if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd(0))
                {
                    SharewareLib.Demo.NotCanAddMsg();
                    SharewareLib.Dialog.Message();
                }
                else
                {
                    var _frm = new TelreRio.AddPayment();
                    _frm.Id_Payment = _PaymentId;
                    _frm.Id_Lease = _LeaseId;
                    _frm.Id_Ref = _RefId;
                    _frm.Type = _Type;
                    _frm.PaymentOperationType = _PaymentOperationType;
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {
                        Result = true;
                        _PaymentId = _frm.Id_Payment;
                    }
                    _frm.Dispose();
                }
                return Result;
            }
        }
        public class EnterPaymentList
        {
            /// <summary>
            /// Defaults: adding and deleting are allowed, the operation type is None and the SQL
            /// expression is empty.
            /// </summary>
            public static bool Show()
            {
                return Show(true, true, Operation.Type.Item.None, "");
            }
            public static bool Show(Operation.Type.Item _PaymentType)
            {
                return Show(true, true, _PaymentType, "");
            }
            /// <summary>
            /// Passes an empty SQL expression to the full overload.
            /// </summary>
            public static bool Show(bool _CanAdd, bool _CanDelete, Operation.Type.Item _PaymentType)
            {
                return Show(_CanAdd, _CanDelete, _PaymentType, "");
            }
            public static bool Show(string _SqlExpression)
            {
                return Show(true, true, Operation.Type.Item.None, _SqlExpression);
            }
            public static bool Show(bool _CanAdd, bool _CanDelete, string _SqlExpression)
            {
                return Show(_CanAdd, _CanDelete, Operation.Type.Item.None, _SqlExpression);
            }
            public static bool Show(Operation.Type.Item _PaymentType, string _SqlExpression)
            {
                return Show(true, true, _PaymentType, _SqlExpression);
            }
            /// <summary>
            /// All four settings go to the form. The dialog result is ignored and Result keeps its
            /// starting value of false, so every overload in this class returns false.
            /// </summary>
            public static bool Show(bool _CanAdd, bool _CanDelete, Operation.Type.Item _PaymentType, string _SqlExpression)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterPaymentList();
                _frm.CanAdd = _CanAdd;
                _frm.CanDelete = _CanDelete;
                _frm.PaymentType = _PaymentType;
                _frm.SqlExpression = _SqlExpression;
                _frm.ShowDialog();
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterProperties
        {
            public class Smtp
            {
                /// <summary>
                /// Opens the properties dialog with "email_smtp" as the selected name and returns
                /// whether it closed with OK.
                /// </summary>
                public static bool Show()
                {
                    return Dialog.EnterProperties.Show("email_smtp");
                }
            }
            public static bool Show()
            {
                return Show("");
            }
            /// <summary>
            /// The name goes to the form's constructor, not to a property. After OK,
            /// AppProperties.Set() runs before the form is disposed. On any other result it is
            /// skipped and false is returned.
            /// </summary>
            public static bool Show(string SelectedName)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterProperties(SelectedName);
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    AppProperties.Set();
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterProperty
        {
            /// <summary>
            /// These overloads fill in -1 as the owner id and an empty tab name. By-value overloads
            /// go through a local copy, so the returned property id is dropped for them.
            /// </summary>
            public static bool Show(ref int _PropertyId)
            {
                return Show(ref _PropertyId, -1, "");
            }
            /// <summary>
            /// Resolves to the by-value (int, int, string) overload, which copies the id before
            /// calling the ref version.
            /// </summary>
            public static bool Show(int _PropertyId)
            {
                return Show(_PropertyId, -1, "");
            }
            public static bool Show(ref int _PropertyId, string _TabName)
            {
                return Show(ref _PropertyId, -1, _TabName);
            }
            public static bool Show(int _PropertyId, string _TabName)
            {
                return Show(_PropertyId, -1, _TabName);
            }
            public static bool Show(ref int _PropertyId, int _OwnerId)
            {
                return Show(ref _PropertyId, _OwnerId, "");
            }
            public static bool Show(int _PropertyId, int _OwnerId, string _TabName)
            {
                int cpt = _PropertyId;
                return Show(ref cpt, _OwnerId, _TabName);
            }
            /// <summary>
            /// The property id, owner id and tab name go to the form. On OK, the form's Id_Property
            /// replaces the caller's id.
            /// </summary>
            public static bool Show(ref int _PropertyId, int _OwnerId, string _TabName)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterProperty();
                _frm.Id_Property = _PropertyId;
                _frm.Id_Owner = _OwnerId;
                _frm.TabName = _TabName;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _PropertyId = _frm.Id_Property;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterPropertyList
        {
            /// <summary>
            /// List mode with id -1. The id-only and SQL-only overloads below switch to Selection
            /// mode instead.
            /// </summary>
            public static int Show()
            {
                return Show(-1, "", ListForm.Type.List);
            }
            public static int Show(int _Id)
            {
                return Show(_Id, "", ListForm.Type.Selection);
            }
            public static int Show(string _SqlExpression)
            {
                return Show(-1, _SqlExpression, ListForm.Type.Selection);
            }
            public static int Show(ListForm.Type _ListType)
            {
                return Show(-1, "", _ListType);
            }
            /// <summary>
            /// Returns the form's Id_Property after OK, otherwise the _Id passed in. For example, a
            /// cancelled Show(7) returns 7 and a cancelled Show() returns -1.
            /// </summary>
            public static int Show(int _Id, string _SqlExpression, ListForm.Type _ListType)
            {
                var _frm = new TelreRio.EnterPropertyList();
                _frm.SqlExpression = _SqlExpression;
                _frm.Id_Property = _Id;
                _frm.ListType = _ListType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Id = _frm.Id_Property;
                }
                _frm.Dispose();
                return _Id;
            }
        }
        public class EnterRentCall
        {
            /// <summary>
            /// On OK, the form's Id_RentCall replaces the caller's id and true is returned.
            /// </summary>
            public static bool Show(ref int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterRentCall();
                _frm.Id_RentCall = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_RentCall;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterRentDetail
        {
            /// <summary>
            /// The detail id, reference id and detail type go to the form. The detail id comes back
            /// only on OK.
            /// </summary>
            public static bool Show(ref int _Id, int _RefId, TelreRio.Rent.Detail.Type.Item _DetailType)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterRentDetail();
                _frm.Id_RentDetail = _Id;
                _frm.Id_Ref = _RefId;
                _frm.DetailType = _DetailType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_RentDetail;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterReminderList
        {
            /// <summary>
            /// Defaults to ReadOnly false with reminder id -1.
            /// </summary>
            public static bool Show(int _RefId, Reminder.Type _Type)
            {
                return Show(false, -1, _RefId, _Type);
            }
            public static bool Show(bool _ReadOnly, int _RefId, Reminder.Type _Type)
            {
                return Show(_ReadOnly, -1, _RefId, _Type);
            }
            /// <summary>
            /// The four settings go to the form. The result is true only when the reminder list
            /// closes with OK, and no id is read back.
            /// </summary>
            public static bool Show(bool _ReadOnly, int _Id, int _RefId, Reminder.Type _Type)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterReminderList();
                _frm.ReadOnly = _ReadOnly;
                _frm.Id_Reminder = _Id;
                _frm.Id_Ref = _RefId;
                _frm.Type = _Type;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class RentToRevise
        {
            /// <summary>
            /// Returns true only when the form closes with OK. Nothing else is read from it.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.RentToRevise();
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }

        }
        public class EnterLeaseTenant
        {
            /// <summary>
            /// Only the bool comes back. The form's Id is set before showing but not read after it
            /// closes.
            /// </summary>
            public static bool Show(int _Id)
            {
                bool Result = false;
                TelreRio.EnterLeaseTenant _frm = new TelreRio.EnterLeaseTenant();
                _frm.Id = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterTenant
        {
            /// <summary>
            /// Copies the id so the ref overload can run. The id it writes back is discarded.
            /// </summary>
            public static bool Show(int _Id)
            {
                int cpt = _Id;
                return Show(ref cpt);
            }
            public static bool Show(ref int _Id)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterTenant();
                _frm.Id_Tenant = _Id;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _Id = _frm.Id_Tenant;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterTenantList
        {
            /// <summary>
            /// Same defaults as the property list: List mode for the bare call, and Selection mode
            /// when an id or SQL expression is given.
            /// </summary>
            public static int Show()
            {
                return Show(-1, "", ListForm.Type.List);
            }
            public static int Show(int _Id)
            {
                return Show(_Id, "", ListForm.Type.Selection);
            }
            public static int Show(string _SqlExpression)
            {
                return Show(-1, _SqlExpression, ListForm.Type.Selection);
            }
            public static int Show(ListForm.Type _ListType)
            {
                return Show(-1, "", _ListType);
            }
            /// <summary>
            /// Returns Id_Tenant after OK, otherwise the id passed in, which is -1 from the short
            /// overloads.
            /// </summary>
            public static int Show(int _Id, string _SqlExpression, ListForm.Type _ListType)
            {
                var _frm = new TelreRio.EnterTenantList();
                _frm.SqlExpression = _SqlExpression;
                _frm.Id_Tenant = _Id;
                _frm.ListType = _ListType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Id = _frm.Id_Tenant;
                }
                _frm.Dispose();
                return _Id;
            }
        }
        public class ExpensesAdjustement
        {
            public static bool Show()
            {
                // Uses -1 for both the adjustment id and the lease id.
                return Show(-1, -1);
            }
            /// <summary>
            /// The adjustment and lease ids are input only. The bool reports whether the form
            /// closed with OK.
            /// </summary>
            public static bool Show(int _AdjustementId, int _LeaseId)
            {
                bool Result = false;
                var _frm = new TelreRio.ExpensesAdjustement();
                _frm.Id_Adjustement = _AdjustementId;
                _frm.Id_Lease = _LeaseId;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class IndexList
        {
            /// <summary>
            /// Returns true only when the index list closes with OK.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.IndexList();
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class EnterInventory
        {
            public static bool Show(ref int _InventoryId)
            {
                // Defaults: the ref id and the last inventory id are -1, and the type is
                // Inventory.Type.Item.None.
                return Show(ref _InventoryId, -1, -1, Inventory.Type.Item.None);
            }
            public static bool Show(ref int _InventoryId, int _RefId, Inventory.Type.Item _InventoryType)
            {
                // Sets the last inventory id to -1.
                return Show(ref _InventoryId, -1, _RefId, _InventoryType);
            }
            /// <summary>
            /// The reference id and type are assigned before the two inventory ids.
            /// _LastInventoryId is input only. On OK, the form's Id_Inventory replaces the caller's
            /// id.
            /// </summary>
            public static bool Show(ref int _InventoryId, int _LastInventoryId, int _RefId, Inventory.Type.Item _InventoryType)
            {
                bool Result = false;
                var _frm = new TelreRio.EnterInventory();
                _frm.Id_Ref = _RefId;
                _frm.InventoryType = _InventoryType;
                _frm.Id_Inventory = _InventoryId;
                _frm.Id_LastInventory = _LastInventoryId;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _InventoryId = _frm.Id_Inventory;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class NewLeaseWizard
        {
            /// <summary>
            /// The lease id goes in. On OK, it is replaced with the form's Id_Lease and true is
            /// returned.
            /// </summary>
            public static bool Show(ref int _LeaseId)
            {
                bool Result = false;
                var _frm = new TelreRio.NewLeaseWizard();
                _frm.Id_Lease = _LeaseId;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                    _LeaseId = _frm.Id_Lease;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class PropertyDescWizard
        {
            /// <summary>
            /// The property id and the three room counts are input only. The bool reports whether
            /// the wizard closed with OK.
            /// </summary>
            public static bool Show(int _PropertyId, int _WCCount, int _BathroomCount, int _BedroomCount)
            {
                bool Result = false;
                var _frm = new TelreRio.PropertyDescWizard();
                _frm.Id_Property = _PropertyId;
                _frm.WCCount = _WCCount;
                _frm.BathroomCount = _BathroomCount;
                _frm.BedroomCount = _BedroomCount;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class RentToCall
        {
            /// <summary>
            /// Returns true only when the form closes with OK.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.RentToCall();
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class RentCallList
        {
            /// <summary>
            /// Unlike the property and tenant lists, the SQL-only overload here stays in List mode.
            /// </summary>
            public static int Show()
            {
                return Show(-1, "", ListForm.Type.List);
            }
            public static int Show(string _SqlExpression)
            {
                return Show(-1, _SqlExpression, ListForm.Type.List);
            }
            public static int Show(ListForm.Type _ListType)
            {
                return Show(-1, "", _ListType);
            }
            /// <summary>
            /// Returns the form's Id_Rent after OK, otherwise the id passed in, which is -1 from
            /// the short overloads.
            /// </summary>
            public static int Show(int _Id, string _SqlExpression, ListForm.Type _ListType)
            {
                var _frm = new TelreRio.RentCallList();
                _frm.SqlExpression = _SqlExpression;
                _frm.Id_Rent = _Id;
                _frm.ListType = _ListType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _Id = _frm.Id_Rent;
                }
                _frm.Dispose();
                return _Id;
            }
        }
        public class RentRevaluation
        {
            /// <summary>
            /// The lease id and index type go to the form. The bool reports whether it closed with
            /// OK.
            /// </summary>
            public static bool Show(int _LeaseId, Index.Type.Item _IndexType)
            {
                bool Result = false;
                var _frm = new TelreRio.RentRevaluation();
                _frm.LeaseId = _LeaseId;
                _frm.IndexType = _IndexType;
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    Result = true;
                }
                _frm.Dispose();
                return Result;
            }
        }
        public class RentRevaluationJournal
        {
            public static bool Show()
            {
                // Passes -1 as the lease id.
                return Show(-1);
            }
            /// <summary>
            /// Passes the lease id to the journal form. The dialog result is ignored and false is
            /// always returned.
            /// </summary>
            public static bool Show(int _IdLease)
            {
                bool Result = false;
                var _frm = new TelreRio.RentRevaluationJournal();
                _frm.Id_Lease = _IdLease;
                _frm.ShowDialog();
                _frm.Dispose();
                return Result;
            }
        }
        public class ScanCode
        {
            /// <summary>
            /// Returns the form's Completed flag rather than the dialog result. The flag is read
            /// before the form is disposed.
            /// </summary>
            public static bool Show()
            {
                bool Result = false;
                var _frm = new TelreRio.ScanCode();
                _frm.ShowDialog();
                Result = _frm.Completed;
                _frm.Dispose();
                return Result;
            }
        }
    }
}
