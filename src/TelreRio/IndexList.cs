/*
 * Dialog that shows index values of one type both as a list (IndexListCtrl) and as a chart
 * (IndexGraphCtrl), with a combo box in the bottom bar to switch the type. The form's IndexType
 * field is the shared selection: List_Load pushes it to both controls, builds the list's data set
 * and draws both. After that, the two controls are kept in step through events. A list refresh
 * redraws the chart, a chart download reloads the list, and a combo change retypes both and
 * reloads the list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TelreRio
{

	public class IndexList : Form
	{
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.ModPanel modPanel1;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassSeparator glassSeparator4;
		private MiscCtrl.ImageBtn Btn_Update;
		private Components.IndexListCtrl IndexListCtrl;
		private Components.IndexGraphCtrl IndexGraphCtrl;
		private MiscCtrl.ImageBtn Btn_Add;
		private MiscCtrl.ImageBtn Btn_Delete;
		private MiscCtrl.ImageBtn Btn_Edit;
		private GlassCtrl.GlassSeparator glassSeparator1;
		private Components.ComboBoxIndexTypeCtrl ComboBoxIndexTypeCtrl;
		private GlassCtrl.GlassSeparator glassSeparator2;

		/// <summary>
		/// Stays true until List_Load finishes, so combo Change events raised while the designer
		/// code and load run are ignored.
		/// </summary>
		private bool Loading = true;
		/// <summary>
		/// Starts as IRL, the same type the designer assigns to the combo, list and chart, so all
		/// three agree before any user change.
		/// </summary>
		private Index.Type.Item IndexType = Index.Type.Item.IRL;

		private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
		private IContainer components = null;

		//---------------------------------------------------------------
		public IndexList()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it scales the controls that call creates.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

		//---------------------------------------------------------------
		private void List_Load(object sender, EventArgs e)
		{
			IndexListCtrl.IndexType = IndexType;
			// The data set is created before the first RefreshList, and only once, at load.
			IndexListCtrl.CreateDataSet();
			IndexListCtrl.RefreshList(-1);
			IndexGraphCtrl.IndexType = IndexType;
			IndexGraphCtrl.RefreshChart();
			Loading = false;
		}

		//---------------------------------------------------------------
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ControlsSize();
		}

		//---------------------------------------------------------------
		private void ControlsState()
		{
		}

		//---------------------------------------------------------------
		private void ControlsSize()
		{
		}

		//---------------------------------------------------------------
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		//---------------------------------------------------------------
		private void IndexListCtrl_AfterDownload(System.Object sender, System.EventArgs e)
		{
		}

		//---------------------------------------------------------------
		private void IndexListCtrl_RefreshGrid(System.Object sender, System.EventArgs e)
		{
			IndexGraphCtrl.RefreshChart();
		}

		//---------------------------------------------------------------
		private void IndexGraphCtrl_AfterDownload(System.Object sender, System.EventArgs e)
		{
			IndexListCtrl.RefreshList(-1);
		}

		//---------------------------------------------------------------
		private void ComboBoxIndexTypeCtrl_Change(object sender, EventArgs e)
		{
			if (!Loading)
			{
				// Only the list is reloaded here; the chart gets the new type but redraws only
				// when the list raises RefreshGrid.
				IndexType = ComboBoxIndexTypeCtrl.IndexType;
				IndexListCtrl.IndexType = IndexType;
				IndexGraphCtrl.IndexType = IndexType;
				IndexListCtrl.RefreshList(-1);
			}
		}

		//---------------------------------------------------------------
		#region Code généré par le Concepteur Windows Form
		protected override void Dispose(bool disposing)
		{
			// components owns the tooltip, so disposing it releases the tooltip with the form.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexList));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.IndexGraphCtrl = new TelreRio.Components.IndexGraphCtrl();
			this.IndexListCtrl = new TelreRio.Components.IndexListCtrl();
			this.Btn_Add = new MiscCtrl.ImageBtn();
			this.Btn_Delete = new MiscCtrl.ImageBtn();
			this.Btn_Update = new MiscCtrl.ImageBtn();
			this.Btn_Edit = new MiscCtrl.ImageBtn();
			this.Btn_Print = new MiscCtrl.ImageBtn();
			this.modPanel1 = new MiscCtrl.ModPanel();
			this.ComboBoxIndexTypeCtrl = new TelreRio.Components.ComboBoxIndexTypeCtrl();
			this.glassSeparator2 = new GlassCtrl.GlassSeparator();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.glassSeparator4 = new GlassCtrl.GlassSeparator();
			this.glassSeparator1 = new GlassCtrl.GlassSeparator();
			this.modPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// IndexGraphCtrl
			// 
			this.IndexGraphCtrl.ControlDownload = null;
			this.IndexGraphCtrl.ControlPrint = null;
			this.IndexGraphCtrl.IndexType = Index.Type.Item.IRL;
			this.IndexGraphCtrl.Location = new System.Drawing.Point(345, 10);
			this.IndexGraphCtrl.Name = "IndexGraphCtrl";
			this.IndexGraphCtrl.ShowContextMenuStrip = true;
			this.IndexGraphCtrl.Size = new System.Drawing.Size(474, 330);
			this.IndexGraphCtrl.TabIndex = 195;
			this.IndexGraphCtrl.AfterDownload += new System.EventHandler(this.IndexGraphCtrl_AfterDownload);
			// 
			// IndexListCtrl
			// 
			this.IndexListCtrl.AdjustedColumnSize = "Period";
			this.IndexListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.IndexListCtrl.ControlAdd = this.Btn_Add;
			this.IndexListCtrl.ControlDelete = this.Btn_Delete;
			this.IndexListCtrl.ControlDownload = this.Btn_Update;
			this.IndexListCtrl.ControlEdit = this.Btn_Edit;
			this.IndexListCtrl.ControlPrint = this.Btn_Print;
			this.IndexListCtrl.ControlPrintFich = null;
			this.IndexListCtrl.ControlPrintList = null;
			this.IndexListCtrl.DoubleClickEdit = true;
			this.IndexListCtrl.EnableSortColumns = false;
			this.IndexListCtrl.Id = -1;
			this.IndexListCtrl.IndexType = Index.Type.Item.IRL;
			this.IndexListCtrl.KeyWordFieldsList = null;
			this.IndexListCtrl.Location = new System.Drawing.Point(10, 10);
			this.IndexListCtrl.Name = "IndexListCtrl";
			this.IndexListCtrl.QueryList = null;
			this.IndexListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.IndexListCtrl.RowHeaderHeight = 35;
			this.IndexListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
			this.IndexListCtrl.RowsHeight = 30;
			this.IndexListCtrl.SearchKeyWord = null;
			this.IndexListCtrl.ShowContextMenuStrip = true;
			this.IndexListCtrl.Size = new System.Drawing.Size(329, 325);
			this.IndexListCtrl.SortFieldsList = null;
			this.IndexListCtrl.TabIndex = 194;
			this.IndexListCtrl.VisibleColumns = new string[] {"Period", "IndexYear", "IndexValue", "Rate"};
			this.IndexListCtrl.XmlDataBaseFieldsModel = null;
			this.IndexListCtrl.RefreshGrid += new System.EventHandler(this.IndexListCtrl_RefreshGrid);
			this.IndexListCtrl.AfterDownload += new System.EventHandler(this.IndexListCtrl_AfterDownload);
			// 
			// Btn_Add
			// 
			this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add.BlinkImage = null;
			this.Btn_Add.Checked = false;
			this.Btn_Add.CheckedImage = null;
			this.Btn_Add.CheckedToolTip = "";
			this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add.DisableImageAlpha = -100;
			this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Add.EnabledLeaveTimer = false;
			this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.ImageAlpha = -20;
			this.Btn_Add.ImageBlink = false;
			this.Btn_Add.ImageBlinkInterval = 700;
			this.Btn_Add.ImageGrey = false;
			this.Btn_Add.ImageGreyAlpha = -80;
			this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Add.ImageShadowAlpha = -150;
			this.Btn_Add.ImageShadowWidth = 1;
			this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.Location = new System.Drawing.Point(10, 5);
			this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.OverImage = null;
			this.Btn_Add.OverImageAlpha = 0;
			this.Btn_Add.OverImageGrey = false;
			this.Btn_Add.OverImageGreyAlpha = -80;
			this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Add.OverImageShadowAlpha = -150;
			this.Btn_Add.OverImageShadowWidth = 1;
			this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.PressImage = null;
			this.Btn_Add.PressImageAlpha = 0;
			this.Btn_Add.PressImageGrey = false;
			this.Btn_Add.PressImageGreyAlpha = -80;
			this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Add.PressImageShadowAlpha = -150;
			this.Btn_Add.PressImageShadowWidth = 0;
			this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.SecondImage = null;
			this.Btn_Add.SecondImageBlink = false;
			this.Btn_Add.SecondImageBlinkInterval = 700;
			this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Add.SecondImageVisible = true;
			this.Btn_Add.Size = new System.Drawing.Size(25, 20);
			this.Btn_Add.StretchImage = false;
			this.Btn_Add.TabIndex = 214;
			this.Btn_Add.TabStop = false;
			this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Add.TextBlink = false;
			this.Btn_Add.TextBlinkInterval = 700;
			this.Btn_Add.TextColor = System.Drawing.Color.Black;
			this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add.TextShadowDepth = 1;
			this.Btn_Add.TextShape = true;
			this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add.TextShapeShadowDepth = 1;
			this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter \r\nun indice");
			this.Btn_Add.UnCheckedToolTip = "";
			// 
			// Btn_Delete
			// 
			this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Delete.BlinkImage = null;
			this.Btn_Delete.Checked = false;
			this.Btn_Delete.CheckedImage = null;
			this.Btn_Delete.CheckedToolTip = "";
			this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Delete.DisableImageAlpha = -100;
			this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Delete.EnabledLeaveTimer = false;
			this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
			this.Btn_Delete.ImageAlpha = -20;
			this.Btn_Delete.ImageBlink = false;
			this.Btn_Delete.ImageBlinkInterval = 700;
			this.Btn_Delete.ImageGrey = false;
			this.Btn_Delete.ImageGreyAlpha = -80;
			this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.ImageShadowAlpha = -150;
			this.Btn_Delete.ImageShadowWidth = 1;
			this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.Location = new System.Drawing.Point(60, 5);
			this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Delete.Name = "Btn_Delete";
			this.Btn_Delete.OverImage = null;
			this.Btn_Delete.OverImageAlpha = 0;
			this.Btn_Delete.OverImageGrey = false;
			this.Btn_Delete.OverImageGreyAlpha = -80;
			this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Delete.OverImageShadowAlpha = -150;
			this.Btn_Delete.OverImageShadowWidth = 1;
			this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.PressImage = null;
			this.Btn_Delete.PressImageAlpha = 0;
			this.Btn_Delete.PressImageGrey = false;
			this.Btn_Delete.PressImageGreyAlpha = -80;
			this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.PressImageShadowAlpha = -150;
			this.Btn_Delete.PressImageShadowWidth = 0;
			this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.SecondImage = null;
			this.Btn_Delete.SecondImageBlink = false;
			this.Btn_Delete.SecondImageBlinkInterval = 700;
			this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Delete.SecondImageVisible = true;
			this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
			this.Btn_Delete.StretchImage = false;
			this.Btn_Delete.TabIndex = 212;
			this.Btn_Delete.TabStop = false;
			this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Delete.TextBlink = false;
			this.Btn_Delete.TextBlinkInterval = 700;
			this.Btn_Delete.TextColor = System.Drawing.Color.Black;
			this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Delete.TextShadowDepth = 1;
			this.Btn_Delete.TextShape = true;
			this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Delete.TextShapeShadowDepth = 1;
			this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer\r\nun indice");
			this.Btn_Delete.UnCheckedToolTip = "";
			this.Btn_Delete.Visible = false;
			// 
			// Btn_Update
			// 
			this.Btn_Update.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Update.BlinkImage = null;
			this.Btn_Update.Checked = false;
			this.Btn_Update.CheckedImage = null;
			this.Btn_Update.CheckedToolTip = "";
			this.Btn_Update.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Update.DisableImageAlpha = -100;
			this.Btn_Update.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Update.EnabledLeaveTimer = false;
			this.Btn_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Update.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Update.Image")));
			this.Btn_Update.ImageAlpha = -20;
			this.Btn_Update.ImageBlink = false;
			this.Btn_Update.ImageBlinkInterval = 700;
			this.Btn_Update.ImageGrey = false;
			this.Btn_Update.ImageGreyAlpha = -80;
			this.Btn_Update.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Update.ImageShadowAlpha = -150;
			this.Btn_Update.ImageShadowWidth = 1;
			this.Btn_Update.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Update.Location = new System.Drawing.Point(93, 5);
			this.Btn_Update.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Update.Name = "Btn_Update";
			this.Btn_Update.OverImage = null;
			this.Btn_Update.OverImageAlpha = 0;
			this.Btn_Update.OverImageGrey = false;
			this.Btn_Update.OverImageGreyAlpha = -80;
			this.Btn_Update.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Update.OverImageShadowAlpha = -150;
			this.Btn_Update.OverImageShadowWidth = 1;
			this.Btn_Update.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Update.PressImage = null;
			this.Btn_Update.PressImageAlpha = 0;
			this.Btn_Update.PressImageGrey = false;
			this.Btn_Update.PressImageGreyAlpha = -80;
			this.Btn_Update.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Update.PressImageShadowAlpha = -150;
			this.Btn_Update.PressImageShadowWidth = 0;
			this.Btn_Update.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Update.SecondImage = null;
			this.Btn_Update.SecondImageBlink = false;
			this.Btn_Update.SecondImageBlinkInterval = 700;
			this.Btn_Update.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Update.SecondImageVisible = true;
			this.Btn_Update.Size = new System.Drawing.Size(25, 20);
			this.Btn_Update.StretchImage = false;
			this.Btn_Update.TabIndex = 203;
			this.Btn_Update.TabStop = false;
			this.Btn_Update.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Update.TextBlink = false;
			this.Btn_Update.TextBlinkInterval = 700;
			this.Btn_Update.TextColor = System.Drawing.Color.Black;
			this.Btn_Update.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Update.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Update.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Update.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Update.TextShadowDepth = 1;
			this.Btn_Update.TextShape = true;
			this.Btn_Update.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Update.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Update.TextShapeShadowDepth = 1;
			this.Btn_Update.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Update, "Mise à jour (téléchargement)");
			this.Btn_Update.UnCheckedToolTip = "";
			// 
			// Btn_Edit
			// 
			this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Edit.BlinkImage = null;
			this.Btn_Edit.Checked = false;
			this.Btn_Edit.CheckedImage = null;
			this.Btn_Edit.CheckedToolTip = "";
			this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Edit.DisableImageAlpha = -100;
			this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Edit.EnabledLeaveTimer = false;
			this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
			this.Btn_Edit.ImageAlpha = -20;
			this.Btn_Edit.ImageBlink = false;
			this.Btn_Edit.ImageBlinkInterval = 700;
			this.Btn_Edit.ImageGrey = false;
			this.Btn_Edit.ImageGreyAlpha = -80;
			this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Edit.ImageShadowAlpha = -150;
			this.Btn_Edit.ImageShadowWidth = 1;
			this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.Location = new System.Drawing.Point(35, 5);
			this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Edit.Name = "Btn_Edit";
			this.Btn_Edit.OverImage = null;
			this.Btn_Edit.OverImageAlpha = 0;
			this.Btn_Edit.OverImageGrey = false;
			this.Btn_Edit.OverImageGreyAlpha = -80;
			this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Edit.OverImageShadowAlpha = -150;
			this.Btn_Edit.OverImageShadowWidth = 1;
			this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.PressImage = null;
			this.Btn_Edit.PressImageAlpha = 0;
			this.Btn_Edit.PressImageGrey = false;
			this.Btn_Edit.PressImageGreyAlpha = -80;
			this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Edit.PressImageShadowAlpha = -150;
			this.Btn_Edit.PressImageShadowWidth = 0;
			this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.SecondImage = null;
			this.Btn_Edit.SecondImageBlink = false;
			this.Btn_Edit.SecondImageBlinkInterval = 700;
			this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Edit.SecondImageVisible = true;
			this.Btn_Edit.Size = new System.Drawing.Size(25, 20);
			this.Btn_Edit.StretchImage = false;
			this.Btn_Edit.TabIndex = 213;
			this.Btn_Edit.TabStop = false;
			this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Edit.TextBlink = false;
			this.Btn_Edit.TextBlinkInterval = 700;
			this.Btn_Edit.TextColor = System.Drawing.Color.Black;
			this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShadowDepth = 1;
			this.Btn_Edit.TextShape = true;
			this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShapeShadowDepth = 1;
			this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier \r\nun indice");
			this.Btn_Edit.UnCheckedToolTip = "";
			// 
			// Btn_Print
			// 
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BlinkImage = null;
			this.Btn_Print.Checked = false;
			this.Btn_Print.CheckedImage = null;
			this.Btn_Print.CheckedToolTip = "";
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DisableImageAlpha = -100;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.EnabledLeaveTimer = false;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.ImageAlpha = -20;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.ImageGrey = false;
			this.Btn_Print.ImageGreyAlpha = -80;
			this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.ImageShadowAlpha = -150;
			this.Btn_Print.ImageShadowWidth = 1;
			this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.Location = new System.Drawing.Point(126, 5);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.OverImage = null;
			this.Btn_Print.OverImageAlpha = 0;
			this.Btn_Print.OverImageGrey = false;
			this.Btn_Print.OverImageGreyAlpha = -80;
			this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Print.OverImageShadowAlpha = -150;
			this.Btn_Print.OverImageShadowWidth = 1;
			this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.PressImage = null;
			this.Btn_Print.PressImageAlpha = 0;
			this.Btn_Print.PressImageGrey = false;
			this.Btn_Print.PressImageGreyAlpha = -80;
			this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.PressImageShadowAlpha = -150;
			this.Btn_Print.PressImageShadowWidth = 0;
			this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.SecondImage = null;
			this.Btn_Print.SecondImageBlink = false;
			this.Btn_Print.SecondImageBlinkInterval = 700;
			this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Print.SecondImageVisible = true;
			this.Btn_Print.Size = new System.Drawing.Size(25, 20);
			this.Btn_Print.StretchImage = false;
			this.Btn_Print.TabIndex = 204;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextColor = System.Drawing.Color.Black;
			this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShadowDepth = 1;
			this.Btn_Print.TextShape = true;
			this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShapeShadowDepth = 1;
			this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Print.UnCheckedToolTip = "";
			// 
			// modPanel1
			// 
			this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.modPanel1.AutoHide = false;
			this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.BottomVisible = false;
			this.modPanel1.Borders.BottomWidth = 1;
			this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.LeftVisible = false;
			this.modPanel1.Borders.LeftWidth = 1;
			this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.RightVisible = false;
			this.modPanel1.Borders.RightWidth = 1;
			this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.TopVisible = false;
			this.modPanel1.Borders.TopWidth = 1;
			this.modPanel1.BottomColor = System.Drawing.Color.Silver;
			this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.modPanel1.Controls.Add(this.ComboBoxIndexTypeCtrl);
			this.modPanel1.Controls.Add(this.glassSeparator2);
			this.modPanel1.Controls.Add(this.Btn_Ok);
			this.modPanel1.Controls.Add(this.emptyCtrl1);
			this.modPanel1.Controls.Add(this.Btn_Cancel);
			this.modPanel1.Controls.Add(this.Btn_Close);
			this.modPanel1.Controls.Add(this.Btn_Print);
			this.modPanel1.Controls.Add(this.glassSeparator4);
			this.modPanel1.Controls.Add(this.Btn_Update);
			this.modPanel1.Controls.Add(this.glassSeparator1);
			this.modPanel1.Controls.Add(this.Btn_Delete);
			this.modPanel1.Controls.Add(this.Btn_Edit);
			this.modPanel1.Controls.Add(this.Btn_Add);
			this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
			this.modPanel1.GradientBackground.Enabled = false;
			this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.modPanel1.Location = new System.Drawing.Point(0, 347);
			this.modPanel1.Name = "modPanel1";
			this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.modPanel1.ShadowBottomImage = null;
			this.modPanel1.ShadowBottomIntensity = 0;
			this.modPanel1.ShadowBottomLeftImage = null;
			this.modPanel1.ShadowBottomRightImage = null;
			this.modPanel1.ShadowLeftBottomImage = null;
			this.modPanel1.ShadowLeftImage = null;
			this.modPanel1.ShadowLeftIntensity = 0;
			this.modPanel1.ShadowLeftTopImage = null;
			this.modPanel1.ShadowRightBottomImage = null;
			this.modPanel1.ShadowRightImage = null;
			this.modPanel1.ShadowRightIntensity = 0;
			this.modPanel1.ShadowRightTopImage = null;
			this.modPanel1.ShadowTopImage = null;
			this.modPanel1.ShadowTopIntensity = 0;
			this.modPanel1.ShadowTopLeftImage = null;
			this.modPanel1.ShadowTopRightImage = null;
			this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
			this.modPanel1.ShapeBorder = false;
			this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
			this.modPanel1.ShapeBorderWidth = 1;
			this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.modPanel1.Size = new System.Drawing.Size(821, 30);
			this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.modPanel1.TabIndex = 193;
			this.modPanel1.TopColor = System.Drawing.Color.White;
			// 
			// ComboBoxIndexTypeCtrl
			// 
			this.ComboBoxIndexTypeCtrl.Appearance = TelreRio.Components.ComboBoxIndexTypeCtrl.Appearances.OwnerDraw;
			this.ComboBoxIndexTypeCtrl.BackColor = System.Drawing.SystemColors.Control;
			this.ComboBoxIndexTypeCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ComboBoxIndexTypeCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxIndexTypeCtrl.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ComboBoxIndexTypeCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.ComboBoxIndexTypeCtrl.ComboBoxItemHeight = 14;
			this.ComboBoxIndexTypeCtrl.Dock = System.Windows.Forms.DockStyle.Left;
			this.ComboBoxIndexTypeCtrl.IndexType = Index.Type.Item.IRL;
			this.ComboBoxIndexTypeCtrl.Location = new System.Drawing.Point(159, 5);
			this.ComboBoxIndexTypeCtrl.Name = "ComboBoxIndexTypeCtrl";
			this.ComboBoxIndexTypeCtrl.ReadOnly = false;
			this.ComboBoxIndexTypeCtrl.Size = new System.Drawing.Size(250, 20);
			this.ComboBoxIndexTypeCtrl.TabIndex = 196;
			this.ComboBoxIndexTypeCtrl.Title = "Type d\'indice";
			this.ComboBoxIndexTypeCtrl.TitleVisible = false;
			this.ComboBoxIndexTypeCtrl.Change += new System.EventHandler(this.ComboBoxIndexTypeCtrl_Change);
			// 
			// glassSeparator2
			// 
			this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator2.BottomMargin = 1;
			this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.glassSeparator2.LeftMargin = 1;
			this.glassSeparator2.Location = new System.Drawing.Point(151, 5);
			this.glassSeparator2.Name = "glassSeparator2";
			this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator2.RightMargin = 1;
			this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator2.TabIndex = 216;
			this.glassSeparator2.TabStop = false;
			this.glassSeparator2.TopMargin = 1;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerWidth = 0;
			this.Btn_Ok.BorderMargin = 5;
			this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth = 1;
			this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Ok.BottomRound = true;
			this.Btn_Ok.Checked = true;
			this.Btn_Ok.CheckedToolTip = "";
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 8;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(543, 5);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 35;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Visible = false;
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.emptyCtrl1.Location = new System.Drawing.Point(629, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
			this.emptyCtrl1.Visible = false;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerWidth = 0;
			this.Btn_Cancel.BorderMargin = 5;
			this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth = 1;
			this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.BottomRound = true;
			this.Btn_Cancel.Checked = true;
			this.Btn_Cancel.CheckedToolTip = "";
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 8;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(639, 5);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 34;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Visible = false;
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerWidth = 0;
			this.Btn_Close.BorderMargin = 5;
			this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Close.BorderOuterWidth = 1;
			this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.BottomRound = true;
			this.Btn_Close.Checked = true;
			this.Btn_Close.CheckedToolTip = "";
			this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Close.CornerAngle = 8;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(725, 5);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 35;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// glassSeparator4
			// 
			this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator4.BottomMargin = 1;
			this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.glassSeparator4.LeftMargin = 1;
			this.glassSeparator4.Location = new System.Drawing.Point(118, 5);
			this.glassSeparator4.Name = "glassSeparator4";
			this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator4.RightMargin = 1;
			this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator4.TabIndex = 211;
			this.glassSeparator4.TabStop = false;
			this.glassSeparator4.TopMargin = 1;
			// 
			// glassSeparator1
			// 
			this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator1.BottomMargin = 1;
			this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.glassSeparator1.LeftMargin = 1;
			this.glassSeparator1.Location = new System.Drawing.Point(85, 5);
			this.glassSeparator1.Name = "glassSeparator1";
			this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator1.RightMargin = 1;
			this.glassSeparator1.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator1.TabIndex = 215;
			this.glassSeparator1.TabStop = false;
			this.glassSeparator1.TopMargin = 1;
			// 
			// IndexList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(821, 377);
			this.Controls.Add(this.IndexListCtrl);
			this.Controls.Add(this.modPanel1);
			this.Controls.Add(this.IndexGraphCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IndexList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Indices (source insee)";
			this.Load += new System.EventHandler(this.List_Load);
			this.modPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		//---------------------------------------------------------------
	}

	//---------------------------------------------------------------

}
