using MiscCtrl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using FastReport;

namespace TelreRio.Components
{
	public partial class MainScreenTabsListsCtrl : UserControl
	{
		public MainScreenTabsListsCtrl()
		{
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			this.TabStop = true;

			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
		}

		#region Drawing

		private int PieChartCount = 1;

		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.RentCallListCtrl.SqlExpression = "[Lease].[Closed] = 0";

			this.ExpensesAdjustementListCtrl.SqlExpression = "[Lease].[Closed] = 0";

			this.TenantListCtrl.SqlExpression = "[Lease].[Closed] = 0 AND [TenantBalance] < 0";
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// ControlsSize
			ControlsSize();
		}

		#region ControlsState

		private void ControlsState()
		{
		}
		#endregion

		#region ControlsSize

		private void ControlsSize()
		{			
		}
		#endregion

		#region Btn_RentCallList_Payment

		private void Btn_RentCallList_Payment_MouseClick( object sender, MouseEventArgs e )
		{
			CommonLib.WinForm.ShowMenu(this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X, this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y - this.Menu_RentCallList_Payment.Height, this.ParentForm, this.Menu_RentCallList_Payment, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}
		#endregion

		#region Btn_RentCallList_Email

		private void Btn_RentCallList_Email_MouseClick( object sender, MouseEventArgs e )
		{
			CommonLib.WinForm.ShowMenu(this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X, this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y - this.Menu_RentCallList_Email.Height, this.ParentForm, this.Menu_RentCallList_Email, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}
		#endregion

		#region Btn_RentCallList_Pdf
		private void Btn_RentCallList_Pdf_MouseClick( object sender, MouseEventArgs e )
		{
			CommonLib.WinForm.ShowMenu( this.FindForm().PointToClient( this.Parent.PointToScreen( this.Location ) ).X, this.FindForm().PointToClient( this.Parent.PointToScreen( this.Location ) ).Y - this.RentCallListCtrl.ContextMenu_Pdf.Height, this.ParentForm, this.RentCallListCtrl.ContextMenu_Pdf, e, this.PointToClient( Control.MousePosition ).X, this.PointToClient( Control.MousePosition ).Y );
		}
		#endregion

		#region Btn_RentCallList_Report

		private void Btn_RentCallList_Report_MouseClick(object sender, MouseEventArgs e)
		{
			CommonLib.WinForm.ShowMenu(this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X - this.RentCallListCtrl.ContextMenu_Report.Width + this.RentCallListCtrl.ContextMenu_Report.Width, this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y - this.RentCallListCtrl.ContextMenu_Report.Height, this.ParentForm, this.RentCallListCtrl.ContextMenu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		#endregion

		#region RentCallListCtrl_Delete

		private void RentCallListCtrl_AfterDelete( object sender, RentListCtrl.ListEventArgs e )
		{			
			this.RentToCallListCtrl.RefreshList();
			this.TenantListCtrl.RefreshList(this.TenantListCtrl.GetId());
			OnAfterMod(new EventArgs());
		}
		#endregion

		#region RentCallListCtrl_RentReceipt

		private void RentCallListCtrl_AfterPayment( object sender, RentListCtrl.ListEventArgs e )
		{
			this.TenantListCtrl.RefreshList(this.TenantListCtrl.GetId());
			OnAfterMod(new EventArgs());
		}
		#endregion

		#region RentCallListCtrl_RefreshGrid

		private void RentCallListCtrl_RefreshGrid(object sender, RentListCtrl.ListEventArgs e)
		{
			// tab
			this.Tabs_List.PagesTabs[Tabs_List.FindName("RentCallList")].TabText2 = this.RentCallListCtrl.RowCount.ToString();
			this.Tabs_List.Refresh();
		}
		#endregion

		#region RentCallListCtrl_AfterMod
		private void RentCallListCtrl_AfterMod( object sender, RentListCtrl.ListEventArgs e )
		{
			OnAfterMod(new EventArgs());
		}
		#endregion

		#region RentToCallListCtrl_AfterRentCall
		private void List_RentToCall_AfterRentCall( object sender, EventArgs e )
		{
			this.RentCallListCtrl.RefreshList(this.RentCallListCtrl.GetId());
			OnAfterMod(new EventArgs());
		}
		#endregion

		#region RentToCallListCtrl_RefreshGrid

		private void RentToCallListCtrl_RefreshGrid(object sender, RentToCallListCtrl.ListEventArgs e)
		{
			// tab
			this.Tabs_List.PagesTabs[Tabs_List.FindName("RentToCallList")].TabText2 = this.RentToCallListCtrl.RowCount.ToString();
			this.Tabs_List.Refresh();
		}
		#endregion

		#region Btn_ExpensesAdjustementList_Report

		private void Btn_ExpensesAdjustementList_Report_MouseClick( object sender, MouseEventArgs e )
		{
			CommonLib.WinForm.ShowMenu(this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X - this.Menu_ExpensesAdjustementList_Report.Width + this.Btn_ExpensesAdjustementList_Report.Width, this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y - this.Menu_ExpensesAdjustementList_Report.Height, this.ParentForm, this.Menu_ExpensesAdjustementList_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		#endregion

		#region ExpensesAdjustementListCtrl_RefreshGrid
		private void ExpensesAdjustementListCtrl_RefreshGrid( object sender, ExpensesAdjustementListCtrl.ListEventArgs e )
		{
			// tab
			this.Tabs_List.PagesTabs[Tabs_List.FindName("ExpensesAdjustementList")].TabText2 = this.ExpensesAdjustementListCtrl.RowCount.ToString();
			this.Tabs_List.Refresh();
		}
		#endregion

		#region ExpensesAdjustementListCtrl_AfterMod
		private void ExpensesAdjustementListCtrl_AfterMod( object sender, ExpensesAdjustementListCtrl.ListEventArgs e )
		{
			OnAfterMod(new EventArgs());
		}
		#endregion

		#region Btn_TenantList_Report

		private void Btn_TenantList_Report_MouseClick( object sender, MouseEventArgs e )
		{
			CommonLib.WinForm.ShowMenu(this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X - this.Menu_TenantList_Report.Width + this.Btn_TenantList_Report.Width, this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y - this.Menu_TenantList_Report.Height, this.ParentForm, this.Menu_TenantList_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		#endregion

		#region TenantListCtrl_RefreshGrid

		private void TenantListCtrl_RefreshGrid(object sender, TenantList.ListEventArgs e)
		{
			// tab
			this.Tabs_List.PagesTabs[Tabs_List.FindName("DebitTenant")].TabText2 = this.TenantListCtrl.RowCount.ToString();
			this.Tabs_List.Refresh();
		}
		#endregion

		#region TenantListCtrl_AfterMod
		private void TenantListCtrl_AfterMod( object sender, ExpensesAdjustementListCtrl.ListEventArgs e )
		{
			OnAfterMod(new EventArgs());
		}
		#endregion

		#region RefreshList
		/// <summary>
		/// RefreshList
		/// </summary>
		public void RefreshList()
		{
			this.RentCallListCtrl.RefreshList(this.RentCallListCtrl.GetId());
			this.ExpensesAdjustementListCtrl.RefreshList(this.ExpensesAdjustementListCtrl.GetId());
			this.RentToCallListCtrl.RefreshList();
			this.TenantListCtrl.RefreshList(this.TenantListCtrl.GetId());
		}
		#endregion

		#region OnAfterMod
		public event System.EventHandler AfterMod;
		protected virtual void OnAfterMod(EventArgs e)
		{
			if (AfterMod != null)
			{ AfterMod(this, e);}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Private
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.Windows.Forms.ContextMenuStrip Menu_RentCallList_Payment;
		private System.Windows.Forms.ContextMenuStrip Menu_RentCallList_Email;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Email_NoticeToPay;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Email_RentReceipt;
		private System.Windows.Forms.ContextMenuStrip Menu_RentCallList_Report;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Report_List;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Report_NoticeToPay;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Report_AllNoticeToPay;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Report_RentReceipt;
		private System.Windows.Forms.ToolStripMenuItem Menu_RentCallList_Report_AllRentReceipt;
		private System.Windows.Forms.ContextMenuStrip Menu_ExpensesAdjustementList_Report;
		private System.Windows.Forms.ToolStripMenuItem Menu_ExpensesAdjustementList_Report_List;
		private System.Windows.Forms.ToolStripMenuItem Menu_ExpensesAdjustementList_Report_Fich;
		private ToolStripMenuItem Menu_ExpensesAdjustementList_Report_AllFich;

		private SmartTabsControls.TabsPanels Tabs_List;
		private SmartTabsControls.PageTab ExpensesAdjustementList;
		private ExpensesAdjustementListCtrl ExpensesAdjustementListCtrl;
		private MiscCtrl.ImageBtn Btn_ExpensesAdjustementList_Add;
		private MiscCtrl.ImageBtn Btn_ExpensesAdjustementList_Delete;
		private MiscCtrl.ImageBtn Btn_ExpensesAdjustementList_Edit;
		private MiscCtrl.ImageBtn Btn_ExpensesAdjustementList_Payment;
		private MiscCtrl.ImageBtn Btn_ExpensesAdjustementList_Email;
		private MiscCtrl.ModPanel modPanel1;
		private MiscCtrl.ImageBtn Btn_ExpensesAdjustementList_Report;
		private GlassCtrl.GlassSeparator glassSeparator8;
		private GlassCtrl.GlassSeparator glassSeparator12;
		private SmartTabsControls.PageTab RentToCallList;
		private RentToCallListCtrl RentToCallListCtrl;
		private MiscCtrl.ImageBtn Btn_RentToCallList_Print;
		private MiscCtrl.ImageBtn Btn_RentToCallList_RentCall;
		private MiscCtrl.ImageBtn Btn_RentToCallList_SelectAll;
		private MiscCtrl.ImageBtn Btn_RentToCallList_UnSelectAll;
		private MiscCtrl.ModPanel modPanel2;
		private GlassCtrl.GlassSeparator glassSeparator1;
		private SmartTabsControls.PageTab RentCallList;
		private RentListCtrl RentCallListCtrl;
		private MiscCtrl.ImageBtn Btn_RentCallList_Add;
		private MiscCtrl.ImageBtn Btn_RentCallList_Delete;
		private MiscCtrl.ImageBtn Btn_RentCallList_Edit;
		private MiscCtrl.ImageBtn Btn_RentCallList_Lock;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private MiscCtrl.ImageBtn Btn_RentCallList_Email;
		private MiscCtrl.ImageBtn Btn_RentCallList_Report;
		private GlassCtrl.GlassSeparator glassSeparator9;
		private MiscCtrl.ImageBtn Btn_RentCallList_Payment;
		private GlassCtrl.GlassSeparator glassSeparator10;
		private GlassCtrl.GlassSeparator glassSeparator7;
		private SmartTabsControls.PageTab DebitTenant;
		private TenantList TenantListCtrl;
		private MiscCtrl.ImageBtn Btn_TenantList_Edit;
		private MiscCtrl.ModPanel modPanel3;
		private MiscCtrl.ImageBtn Btn_TenantList_Report;
		private ContextMenuStrip Menu_TenantList_Report;
		public ToolStripMenuItem Menu_TenantList_Report_List;
		public ToolStripMenuItem Menu_TenantList_Report_Fich;
		private ToolStripMenuItem Menu_RentCallList_Payment_Total;
		private ToolStripMenuItem Menu_RentCallList_Payment_Partial_Rent;
		private ToolStripMenuItem Menu_RentCallList_Payment_Partial_Expenses;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem Menu_RentCallList_Payment_Partial_Subsidy;
		private ImageBtn Btn_RentCallList_Pdf;
		private GlassCtrl.GlassSeparator glassSeparator3;
		private ImageBtn Btn_ExpensesAdjustementList_Pdf;
		private GlassCtrl.GlassSeparator glassSeparator2;
		#endregion
	}
}
