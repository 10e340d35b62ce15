/*
 * A WinForms user control that lets the user pick a meter type from an owner-drawn combo box,
 * filled by an SQLite query restricted to the current file id, with add and edit buttons that open
 * a dialog and reload the list when it returns true. Each list entry is a DataObject, and the
 * control's Id is read from the selected entry, or -1 when there is none. SetId can only select
 * entries already loaded, so LoadData, run from OnLoad, must come first. ControlsState applies the
 * read-only look and edit-button enabling, ControlsResize places both buttons over the combo's
 * right end, and any text change raises SelectionChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using DataBaseLib;

namespace TelreRio.Components
{
	public class MeterTypeCtrl : System.Windows.Forms.UserControl
	{
		#region Déclarations

		private System.Windows.Forms.Label Lab_Title;
		private System.Windows.Forms.ComboBox Cb_List;
		private MiscCtrl.ImageBtn Btn_Add;
		private MiscCtrl.ImageBtn Btn_Edit;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.ComponentModel.IContainer components = null;

		[System.ComponentModel.Description("Lecture seule")]
		private bool _ReadOnly = false;
		/// <summary>
		/// Setting this reapplies both the read-only appearance and the button layout at once,
		/// because hiding the edit button changes what the layout must account for.
		/// </summary>
		public bool ReadOnly
		{
			get { return _ReadOnly; }
			set
			{
				_ReadOnly = value;
				ControlsState();
				ControlsResize();
			}
		}

		[System.ComponentModel.Description("Titre")]
		public string Title
		{
			get { return Lab_Title.Text; }
			set { Lab_Title.Text = value; }
		}

		[System.ComponentModel.Description("Visibilité du Titre")]
		public bool TitleVisible
		{
			get { return Lab_Title.Visible; }
			set { Lab_Title.Visible = value; }
		}

		[System.ComponentModel.Description("Visibilité du bouton d'ajout")]
		private bool _ButtonAddVisible = true;
		public bool ButtonAddVisible
		{
			get { return _ButtonAddVisible; }
			set
			{
				_ButtonAddVisible = value;
				Btn_Add.Visible = value;
				ControlsResize();
			}
		}

		[System.ComponentModel.Description("Visibilité du bouton d'édition")]
		private bool _ButtonEditVisible = true;
		public bool ButtonEditVisible
		{
			get { return _ButtonEditVisible; }
			set
			{
				_ButtonEditVisible = value;
				Btn_Edit.Visible = value;
				ControlsResize();
			}
		}

		[System.ComponentModel.Description("Police du sous-texte")]
		private Font _ComboBoxFont = new Font("Arial", 8, FontStyle.Regular);
		public Font ComboBoxFont
		{
			get { return _ComboBoxFont; }
			set
			{
				_ComboBoxFont = value;
				Cb_List.Font = _ComboBoxFont;

			}
		}

		[System.ComponentModel.Description("Hauteur des lignes de la boite-liste")]
		public int ComboBoxItemHeight
		{
			get { return Cb_List.ItemHeight; }
			set { Cb_List.ItemHeight = value; }
		}

		[System.ComponentModel.Description("Identifiant")]
		public int Id
		{
			get { return GetId(); }
			set { SetId(value); }
		}

		[System.ComponentModel.Description("Text contenant la description")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
		private string _Text = "";
		/// <summary>
		/// The getter derives its value from the selection alone and returns an empty string when
		/// nothing is selected or the selected Id is -1; the setter only stores into _Text.
		/// </summary>
		public override string Text
		{
			get
			{
				if (Id != -1)
				{
					if (Cb_List.SelectedItem != null)
						return Cb_List.SelectedItem.ToString();
					else
						return "";
				}
				else
					return "";
			}
			set { _Text = value; }
		}
		#endregion

		#region Contructeur
		public MeterTypeCtrl()
		{
			InitializeComponent();

			// Double buffering with all painting done in WM_PAINT keeps the control from
			// flickering while it resizes and redraws.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			this.TabStop = true;

			//Mise a l'échelle automatique des controles
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
		}
		#endregion

		#region Evenements

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The label is reset to its 15-pixel base before scaling, and the control height
			// becomes label (if visible) plus combo, leaving no spare space below.
			Lab_Title.Height = 15;
			Lab_Title.BackColor = this.BackColor;
			Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
			Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);
			this.Height = (TitleVisible ? Lab_Title.Height : 0) + Cb_List.Height;

			// Loading before ControlsState lets the edit button's enabled state reflect the
			// selection restored by LoadData.
			LoadData();

			ControlsState();
			ControlsResize();
		}

		/// <summary>
		/// Read-only switches the combo to Simple style, which has no drop-down list, and hides the
		/// edit button whatever ButtonEditVisible says. Editing is enabled only while an item is
		/// selected.
		/// </summary>
		private void ControlsState()
		{
			if (ReadOnly)
			{
				Cb_List.TabStop = false;
				Cb_List.DropDownStyle = ComboBoxStyle.Simple;
				Cb_List.BackColor = Color.WhiteSmoke;

				Btn_Edit.Visible = false;
			}
			else
			{
				Cb_List.TabStop = true;
				Cb_List.BackColor = Color.White;
				Cb_List.DropDownStyle = ComboBoxStyle.DropDown;

				Btn_Edit.Visible = _ButtonEditVisible;
			}

			if (Id == -1)
				Btn_Edit.Enabled = false;
			else
				Btn_Edit.Enabled = true;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ControlsResize();
		}

		/// <summary>
		/// With a scale factor of 1, a 300-wide combo, a 36-high control, a 15-high label and
		/// 14-high buttons, Add sits at left 265 and top 15 + (36-15-14)/2 + 1 = 19. Edit goes 20
		/// pixels further left, at 245, or takes Add's spot at 265 when Add is hidden.
		/// </summary>
		private void ControlsResize()
		{
			int left = Cb_List.Width - GfxLib.Screen.Scale.Factor.ToInt(35);

			int top = Lab_Title.Height + (this.Height - Lab_Title.Height - Btn_Add.Height) / 2 + 1;

			Btn_Add.Top = top;
			Btn_Add.Left = left;

			if (ButtonAddVisible)
				left -= GfxLib.Screen.Scale.Factor.ToInt(20);

			Btn_Edit.Top = top;
			Btn_Edit.Left = left;
		}
		#endregion

		#region Outils

		/// <summary>
		/// An Id of -1, or one matching no loaded item, leaves the current selection unchanged. If
		/// several items match, the last one wins. ControlsState runs in every case.
		/// </summary>
		public void SetId(int _Id)
		{
			if (!this.DesignMode)
			{
				if (_Id != -1)
				{
					if (Cb_List.Items.Count > 0)
					{
						for (int ll = 0; ll < Cb_List.Items.Count; ll++)
						{
							if (((DataObject)Cb_List.Items[ll]).Id == _Id)
								Cb_List.SelectedItem = Cb_List.Items[ll];
						}
					}
				}
			}
			ControlsState();
		}

		/// <summary>
		/// Returns -1 in design mode or with no selection, which callers and ControlsState treat as
		/// no meter type.
		/// </summary>
		public int GetId()
		{
			int result = -1;

			if (!this.DesignMode)
				if (Cb_List.SelectedItem != null)
					result = ((DataObject)Cb_List.SelectedItem).Id;

			return result;
		}
		#endregion

		#region Evenements ComboBox
		/// <summary>
		/// Every keystroke is swallowed, so the editable DropDown style used outside read-only mode
		/// still allows only list selection.
		/// </summary>
		private void Cb_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Selecting an item changes the combo text, so this both notifies listeners and refreshes
		/// the edit button's enabled state.
		/// </summary>
		private void Cb_TextChanged(object sender, EventArgs e)
		{
			OnSelectionChanged(new EventArgs());
			ControlsState();
		}

		private void Cb_DropDown(object sender, EventArgs e)
		{
			// Widening the list to the whole control keeps long meter type names readable.
			Cb_List.DropDownWidth = this.Width;
		}

		private void Cb_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index != -1)
			{
				Color backColor = Color.White;
				Color foreColor = Color.Black;

				// Highlight colours apply only to rows in the open list, not to the edit area
				// drawing the current item.
				if (((e.State & DrawItemState.Selected) != 0) && ((e.State & DrawItemState.ComboBoxEdit) == 0))
				{
					backColor = SystemColors.Highlight;
					foreColor = SystemColors.HighlightText;
				}

				if (ReadOnly)
					backColor = Color.WhiteSmoke;

				e.Graphics.FillRectangle(new SolidBrush(backColor), e.Bounds);

				GfxLib.Draw.TextRectWithShadow(e.Graphics, ((DataObject)Cb_List.Items[e.Index]).Text, GfxLib.Screen.Scale.Factor.ToFont(new Font(e.Font.Name, e.Font.Size, e.Font.Style)), foreColor, Color.FromArgb(0, 0, 0, 0), 0, e.Bounds, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
			}
			else
			{
				// Index -1 means nothing is selected, so a translucent grey placeholder is drawn
				// instead.
				e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);

				GfxLib.Draw.TextRectWithShadow(e.Graphics, "Sélectionnez ...", GfxLib.Screen.Scale.Factor.ToFont(new Font(e.Font.Name, e.Font.Size, FontStyle.Regular)), Color.FromArgb(80, 0, 0, 0), Color.FromArgb(0, 0, 0, 0), 0, e.Bounds, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
			}
		}
		#endregion

		#region Evenements
		/// <summary>
		/// Does nothing unless out of design mode with the database open. The query must return
		/// columns named Id and Meter; a null Id becomes -1 and a null Meter an empty string.
		/// </summary>
		public void LoadData()
		{
			if (!this.DesignMode)
			{
				if (DB.Connection.DBIsOpen())
				{
					// The previous selection is captured before Clear, then reapplied after
					// reloading, so a refresh keeps the user's choice if that id still exists.
					int lastId = GetId();

					Cb_List.Items.Clear();
					SQLiteCommand selectCommand = new SQLiteCommand();
					selectCommand.Connection = DB.Connection.DBConnection;

					selectCommand.CommandText = "SELECT DISTINCT [PROPERTYDESCMETERTYPE].[Id], " + Sql.Expression.Property.Description.Meter.Type.ColumnSubQuery + " " + Sql.Expression.Property.Description.Meter.Type.Command.From.ToString() + " WHERE [PROPERTYDESCMETERTYPE].[Id_File]=@Id_File " + Sql.Expression.Property.Description.Meter.Type.OrderBy;
					selectCommand.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
					SQLiteDataReader lecteur = selectCommand.ExecuteReader();

					if (lecteur.HasRows)
					{
						while (lecteur.Read())
						{
							int idPropertyMeterType = -1;
							if (lecteur["Id"] != DBNull.Value)
								idPropertyMeterType = Convert.ToInt32(lecteur["Id"]);

							string meterType = "";
							if (lecteur["Meter"] != DBNull.Value)
								meterType = lecteur["Meter"].ToString();

							Cb_List.Items.Add(new DataObject(idPropertyMeterType, meterType));
						}
					}
					lecteur.Close();
					selectCommand.Dispose();

					if (lastId != -1)
						SetId(lastId);
				}
			}
		}

		private void Btn_Add_Click(System.Object sender, System.EventArgs e)
		{
			// Passing -1 asks the dialog for a new entry; after reloading, the earlier selection
			// is restored rather than the new item.
			if (Dialog.EnterMeterType.Show(-1))
			{
				LoadData();
			}
		}

		private void Btn_Edit_Click(System.Object sender, System.EventArgs e)
		{
			// The current Id is handed to the dialog so it edits the selected meter type.
			if (Dialog.EnterMeterType.Show(Id))
			{
				LoadData();
			}
		}
		#endregion

		#region Evenements Utilisateurs
		public event EventHandler SelectionChanged;
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}
		#endregion

		#region Composants
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterTypeCtrl));
			this.Lab_Title = new System.Windows.Forms.Label();
			this.Cb_List = new System.Windows.Forms.ComboBox();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Btn_Add = new MiscCtrl.ImageBtn();
			this.Btn_Edit = new MiscCtrl.ImageBtn();
			this.SuspendLayout();
			// 
			// Lab_Title
			// 
			this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Title.Location = new System.Drawing.Point(0, 0);
			this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Title.Name = "Lab_Title";
			this.Lab_Title.Size = new System.Drawing.Size(300, 15);
			this.Lab_Title.TabIndex = 144;
			this.Lab_Title.Text = "Type de compteur";
			this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cb_List
			// 
			this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
			this.Cb_List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cb_List.FormattingEnabled = true;
			this.Cb_List.Location = new System.Drawing.Point(0, 15);
			this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_List.Name = "Cb_List";
			this.Cb_List.Size = new System.Drawing.Size(300, 21);
			this.Cb_List.TabIndex = 146;
			this.Cb_List.Tag = "Misc10";
			this.Cb_List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cb_DrawItem);
			this.Cb_List.DropDown += new System.EventHandler(this.Cb_DropDown);
			this.Cb_List.TextChanged += new System.EventHandler(this.Cb_TextChanged);
			this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_KeyPress);
			// 
			// Btn_Add
			// 
			this.Btn_Add.BackColor = System.Drawing.Color.White;
			this.Btn_Add.BlinkImage = null;
			this.Btn_Add.Checked = false;
			this.Btn_Add.CheckedImage = null;
			this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add.DisableImageAlpha = -100;
			this.Btn_Add.EnabledLeaveTimer = false;
			this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.ImageAlpha = 0;
			this.Btn_Add.ImageBlink = false;
			this.Btn_Add.ImageBlinkInterval = 700;
			this.Btn_Add.ImageGrey = true;
			this.Btn_Add.ImageGreyAlpha = -80;
			this.Btn_Add.ImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Add.ImageShadowAlpha = 0;
			this.Btn_Add.ImageShadowWidth = 0;
			this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.Location = new System.Drawing.Point(257, 15);
			this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.OverImage = null;
			this.Btn_Add.OverImageAlpha = 0;
			this.Btn_Add.OverImageGrey = false;
			this.Btn_Add.OverImageGreyAlpha = -80;
			this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Add.OverImageShadowAlpha = 0;
			this.Btn_Add.OverImageShadowWidth = 0;
			this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.PressImage = null;
			this.Btn_Add.PressImageAlpha = 0;
			this.Btn_Add.PressImageGrey = false;
			this.Btn_Add.PressImageGreyAlpha = -80;
			this.Btn_Add.PressImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Add.PressImageShadowAlpha = 0;
			this.Btn_Add.PressImageShadowWidth = 0;
			this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.SecondImage = null;
			this.Btn_Add.SecondImageBlink = false;
			this.Btn_Add.SecondImageBlinkInterval = 700;
			this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Add.SecondImageVisible = true;
			this.Btn_Add.Size = new System.Drawing.Size(14, 14);
			this.Btn_Add.StretchImage = false;
			this.Btn_Add.TabIndex = 204;
			this.Btn_Add.TabStop = false;
			this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Add.TextBlink = false;
			this.Btn_Add.TextBlinkInterval = 700;
			this.Btn_Add.TextColor = System.Drawing.Color.Black;
			this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Add.TextShadowDepth = 1;
			this.Btn_Add.TextShape = true;
			this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Add.TextShapeShadowDepth = 1;
			this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
			this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
			// 
			// Btn_Edit
			// 
			this.Btn_Edit.BackColor = System.Drawing.Color.White;
			this.Btn_Edit.BlinkImage = null;
			this.Btn_Edit.Checked = false;
			this.Btn_Edit.CheckedImage = null;
			this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Edit.DisableImageAlpha = -100;
			this.Btn_Edit.EnabledLeaveTimer = false;
			this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
			this.Btn_Edit.ImageAlpha = 0;
			this.Btn_Edit.ImageBlink = false;
			this.Btn_Edit.ImageBlinkInterval = 700;
			this.Btn_Edit.ImageGrey = true;
			this.Btn_Edit.ImageGreyAlpha = -80;
			this.Btn_Edit.ImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Edit.ImageShadowAlpha = 0;
			this.Btn_Edit.ImageShadowWidth = 0;
			this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.Location = new System.Drawing.Point(228, 15);
			this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Edit.Name = "Btn_Edit";
			this.Btn_Edit.OverImage = null;
			this.Btn_Edit.OverImageAlpha = 0;
			this.Btn_Edit.OverImageGrey = false;
			this.Btn_Edit.OverImageGreyAlpha = -80;
			this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Edit.OverImageShadowAlpha = 0;
			this.Btn_Edit.OverImageShadowWidth = 0;
			this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.PressImage = null;
			this.Btn_Edit.PressImageAlpha = 0;
			this.Btn_Edit.PressImageGrey = false;
			this.Btn_Edit.PressImageGreyAlpha = -80;
			this.Btn_Edit.PressImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Edit.PressImageShadowAlpha = 0;
			this.Btn_Edit.PressImageShadowWidth = 0;
			this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.SecondImage = null;
			this.Btn_Edit.SecondImageBlink = false;
			this.Btn_Edit.SecondImageBlinkInterval = 700;
			this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Edit.SecondImageVisible = true;
			this.Btn_Edit.Size = new System.Drawing.Size(14, 14);
			this.Btn_Edit.StretchImage = false;
			this.Btn_Edit.TabIndex = 203;
			this.Btn_Edit.TabStop = false;
			this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Edit.TextBlink = false;
			this.Btn_Edit.TextBlinkInterval = 700;
			this.Btn_Edit.TextColor = System.Drawing.Color.Black;
			this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Edit.TextShadowDepth = 1;
			this.Btn_Edit.TextShape = true;
			this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Edit.TextShapeShadowDepth = 1;
			this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
			this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
			// 
			// MeterTypeCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.Btn_Add);
			this.Controls.Add(this.Btn_Edit);
			this.Controls.Add(this.Cb_List);
			this.Controls.Add(this.Lab_Title);
			this.Name = "MeterTypeCtrl";
			this.Size = new System.Drawing.Size(300, 72);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// ToString returns Text, so the combo box and the Text property both show this entry's
		/// display text.
		/// </summary>
		public class DataObject
		{
			public int Id = -1;
			public string Text = "";

			public DataObject(int _Id, string _Text)
			{
				Id = _Id;
				Text = _Text;
			}

			public override string ToString()
			{
				return Text;
			}
		}
	}
}
