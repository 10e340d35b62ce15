/*
 * Shows a dialog that edits the entry and exit dates of one LEASETENANTSLIST row, chosen by Id.
 * Enter_Load opens the query and LoadData copies the two date fields into the pickers. While the
 * user edits, the two ValueChanged handlers keep the entry date no later than the exit date. On
 * Ok, SaveData copies the pickers back into the row and Post is called before the dialog returns
 * OK. The query is disposed when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DBCnn = DataBaseLib.DB;

namespace TelreRio
{
	public class EnterLeaseTenant : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolTip ToolTip_Std;
		/// <summary>
		/// The caller must set Id before the form loads, because Enter_Load builds the SELECT from
		/// it; the default -1 is used as is if it is never set.
		/// </summary>
		public int Id = -1;
		private DBCnn.QueryDataSet Query_Enter = new DBCnn.QueryDataSet();

		private System.ComponentModel.IContainer components = null;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private MiscCtrl.ModDateTimePicker DateTime_EnterDate;
		private MiscCtrl.ModDateTimePicker DateTime_ExitDate;

		public EnterLeaseTenant()
		{
			InitializeComponent();
			
			// Scaling runs after InitializeComponent, because it walks the controls that method
			// creates.
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
		}

		private void Enter_Load(object sender, System.EventArgs e)
		{	
			Query_Enter.Sql.Lines.Add("SELECT * FROM [LEASETENANTSLIST] WHERE [LEASETENANTSLIST].[Id]=" + this.Id.ToString());
			Query_Enter.Open();
			LoadData();

			this.ControlsState();
		}

		private void Enter_Activated(object sender, System.EventArgs e)
		{
			this.DateTime_EnterDate.Focus();
		}

		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Query_Enter.Dispose();
		}


		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			((Control)sender).Focus();

			// SaveData must fill the row before Post so the posted row holds the picker values and
			// the new Mod_Date.
			this.SaveData();
			Query_Enter.Post();

			this.DialogResult = DialogResult.OK;
		}

		private void ControlsState()
		{
			
		}

		private void Ed_TextChanged(object sender, System.EventArgs e)
		{
			this.ControlsState();
		}

		/// <summary>
		/// Chargement des données 
		/// </summary>
		private void LoadData()
		{
			// A DBNull field leaves the picker empty rather than passing DBNull to
			// Convert.ToDateTime.
			if(Query_Enter.GetField("EnterDate") != DBNull.Value)
				DateTime_EnterDate.Value = Convert.ToDateTime(Query_Enter.GetField("EnterDate"));
			else
				DateTime_EnterDate.Value = null;
			
			
			if( Query_Enter.GetField("ExitDate") != DBNull.Value)
				DateTime_ExitDate.Value = Convert.ToDateTime( Query_Enter.GetField("ExitDate"));
			else
				DateTime_ExitDate.Value = null;
		}
		
		private void SaveData()
		{			
			Query_Enter.SetField("EnterDate", DateTime_EnterDate.Value);
			Query_Enter.SetField("ExitDate", DateTime_ExitDate.Value);
			Query_Enter.SetField("Mod_Date", DateTime.Now);
			
			// Setting an exit date also sets Main to false; with an empty exit date, Main keeps
			// its stored value.
			if(DateTime_ExitDate.Value != null)
				Query_Enter.SetField("Main", false);
		}

		private void DateTime_Enter_Date_ValueChanged(object sender, System.EventArgs e)
		{
			if( DateTime_EnterDate.Value != null && DateTime_EnterDate.Value != DBNull.Value)
			{
				if(DateTime_ExitDate.Value != null && DateTime_ExitDate.Value != DBNull.Value)
				{
					// For example, entry 15 March and exit 10 March moves the exit to 15 March.
					// That assignment fires the exit handler, which finds the dates equal and
					// changes nothing, so the two handlers do not loop.
					if(Convert.ToDateTime(DateTime_EnterDate.Value) > Convert.ToDateTime(DateTime_ExitDate.Value))
						DateTime_ExitDate.Value = DateTime_EnterDate.Value;
				}				
			}				
		}

		private void DateTime_Exit_Date_ValueChanged(object sender, System.EventArgs e)
		{
			if( DateTime_ExitDate.Value != null && DateTime_ExitDate.Value != DBNull.Value)
			{
				if(DateTime_EnterDate.Value != null && DateTime_EnterDate.Value != DBNull.Value)
				{
					// This mirrors the entry handler: an exit date earlier than the entry date
					// pulls the entry date back to match it.
					if(Convert.ToDateTime(DateTime_ExitDate.Value) < Convert.ToDateTime(DateTime_EnterDate.Value))
						DateTime_EnterDate.Value = DateTime_ExitDate.Value;
				}				
			}				
		}

		#region Code généré par le Concepteur Windows Form
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; Query_Enter is disposed in
			// Enter_FormClosing.
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterLeaseTenant));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.DateTime_ExitDate = new MiscCtrl.ModDateTimePicker();
			this.DateTime_EnterDate = new MiscCtrl.ModDateTimePicker();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateTime_ExitDate
			// 
			this.DateTime_ExitDate.CustomFormat = "d MMM yyyy";
			this.DateTime_ExitDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_ExitDate.ForeColor = System.Drawing.Color.Black;
			this.DateTime_ExitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_ExitDate.HideTitle = false;
			this.DateTime_ExitDate.Location = new System.Drawing.Point(155, 20);
			this.DateTime_ExitDate.Margin = new System.Windows.Forms.Padding(4);
			this.DateTime_ExitDate.Name = "DateTime_ExitDate";
			this.DateTime_ExitDate.Nullable = true;
			this.DateTime_ExitDate.ReadOnly = false;
			this.DateTime_ExitDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_ExitDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F);
			this.DateTime_ExitDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
			this.DateTime_ExitDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F);
			this.DateTime_ExitDate.Size = new System.Drawing.Size(120, 35);
			this.DateTime_ExitDate.TabIndex = 198;
			this.DateTime_ExitDate.Tag = "ReadOnly";
			this.DateTime_ExitDate.Title = "Date de sortie";
			this.DateTime_ExitDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			this.DateTime_ExitDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Exit_Date_ValueChanged);
			// 
			// DateTime_EnterDate
			// 
			this.DateTime_EnterDate.CustomFormat = "d MMM yyyy";
			this.DateTime_EnterDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_EnterDate.ForeColor = System.Drawing.Color.Black;
			this.DateTime_EnterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_EnterDate.HideTitle = false;
			this.DateTime_EnterDate.Location = new System.Drawing.Point(15, 20);
			this.DateTime_EnterDate.Margin = new System.Windows.Forms.Padding(4);
			this.DateTime_EnterDate.Name = "DateTime_EnterDate";
			this.DateTime_EnterDate.Nullable = false;
			this.DateTime_EnterDate.ReadOnly = false;
			this.DateTime_EnterDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_EnterDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F);
			this.DateTime_EnterDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
			this.DateTime_EnterDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F);
			this.DateTime_EnterDate.Size = new System.Drawing.Size(120, 35);
			this.DateTime_EnterDate.TabIndex = 197;
			this.DateTime_EnterDate.Tag = "ReadOnly";
			this.DateTime_EnterDate.Title = "Date d\'entrée";
			this.DateTime_EnterDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			this.DateTime_EnterDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Enter_Date_ValueChanged);
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_BottomDlg.AutoHide = false;
			this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.BottomVisible = false;
			this.Pan_BottomDlg.Borders.BottomWidth = 1;
			this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.LeftVisible = false;
			this.Pan_BottomDlg.Borders.LeftWidth = 1;
			this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.RightVisible = false;
			this.Pan_BottomDlg.Borders.RightWidth = 1;
			this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.TopVisible = false;
			this.Pan_BottomDlg.Borders.TopWidth = 1;
			this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
			this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 83);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.Pan_BottomDlg.ShadowBottomImage = null;
			this.Pan_BottomDlg.ShadowBottomIntensity = 0;
			this.Pan_BottomDlg.ShadowBottomLeftImage = null;
			this.Pan_BottomDlg.ShadowBottomRightImage = null;
			this.Pan_BottomDlg.ShadowLeftBottomImage = null;
			this.Pan_BottomDlg.ShadowLeftImage = null;
			this.Pan_BottomDlg.ShadowLeftIntensity = 0;
			this.Pan_BottomDlg.ShadowLeftTopImage = null;
			this.Pan_BottomDlg.ShadowRightBottomImage = null;
			this.Pan_BottomDlg.ShadowRightImage = null;
			this.Pan_BottomDlg.ShadowRightIntensity = 0;
			this.Pan_BottomDlg.ShadowRightTopImage = null;
			this.Pan_BottomDlg.ShadowTopImage = null;
			this.Pan_BottomDlg.ShadowTopIntensity = 0;
			this.Pan_BottomDlg.ShadowTopLeftImage = null;
			this.Pan_BottomDlg.ShadowTopRightImage = null;
			this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorder = false;
			this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorderWidth = 1;
			this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_BottomDlg.Size = new System.Drawing.Size(291, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 196;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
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
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(99, 5);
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
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.emptyCtrl1.Location = new System.Drawing.Point(185, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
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
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(195, 5);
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
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// EnterLeaseTenant
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(291, 113);
			this.Controls.Add(this.DateTime_EnterDate);
			this.Controls.Add(this.DateTime_ExitDate);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterLeaseTenant";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dates d\'entrée et de sortie d\'un colocataire";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
