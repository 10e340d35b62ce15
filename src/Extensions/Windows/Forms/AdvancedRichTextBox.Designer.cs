namespace Extensions.Windows.Forms {
    
    
    /// <summary>
    /// Description de AdvancedRichTextBox.
    /// </summary>
    [global::System.ComponentModel.Description("Interface utilisateur évolué pour un RichTextBox")]
    [global::System.Drawing.ToolboxBitmap(typeof(AdvancedRichTextBox), "")]
    public class AdvancedRichTextBox : System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolBarButton tlbSeparator1;
        private System.Windows.Forms.ToolBarButton tlbButtonBullet;
        private System.Windows.Forms.MenuItem mnuContextSeparator;
        private System.Windows.Forms.MenuItem mnuContextRedo;
        private System.Windows.Forms.MenuItem mnuContextCopy;
        private System.Windows.Forms.ToolBarButton tlbButtonUnderline;
        private System.Windows.Forms.MenuItem mnuContextCut;
        private System.Windows.Forms.MenuItem mnuContextPaste;
        private System.Windows.Forms.MenuItem mnuContextUndo;
        private System.Windows.Forms.ToolBarButton tlbButtonRight;
        private System.Windows.Forms.ToolBarButton tlbButtonIndentLeft;
        private System.Windows.Forms.ToolBarButton tlbButtonItalic;
        private System.Windows.Forms.ToolBarButton tlbButtonIndentRight;
        private System.Windows.Forms.ToolBarButton tlbButtonLeft;
        private System.Windows.Forms.ToolBarButton tlbButtonStrikeout;
        private System.Windows.Forms.ImageList imgLstCtrlRtf;
        private System.Windows.Forms.ToolBarButton tlbButtonBold;
        private System.Windows.Forms.RichTextBox txtCtrlRtf;
        private System.Windows.Forms.ToolBarButton tlbButtonFont;
        private System.Windows.Forms.ContextMenu mnuContext;
        private System.Windows.Forms.ToolBar tlbCtrlRtf;
        private System.Windows.Forms.ToolBarButton tlbButtonCenter;
        private System.Windows.Forms.ToolBarButton tlbSeparator2;
        
        /// <summary>
        /// RichTextBox associée au contrôle
        /// </summary>
        [global::System.ComponentModel.Category("Composants")]
        [global::System.ComponentModel.Description("RichTextBox associée au contrôle")]
        public System.Windows.Forms.RichTextBox RichTextBox {
            get {
                return this.txtCtrlRtf;
            }
        }
        
        /// <summary>
        /// ToolBar associée au controle
        /// </summary>
        [global::System.ComponentModel.Category("Composants")]
        [global::System.ComponentModel.Description("ToolBar associée au controle")]
        public System.Windows.Forms.ToolBar ToolBar {
            get {
                return this.tlbCtrlRtf;
            }
        }
        
        /// <summary>
        /// Menu contextuel associé au controle
        /// </summary>
        [global::System.ComponentModel.Category("Composants")]
        [global::System.ComponentModel.Description("Menu contextuel associé au controle")]
        public System.Windows.Forms.ContextMenu MenuContext {
            get {
                return this.mnuContext;
            }
        }
        
        public AdvancedRichTextBox() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedRichTextBox));
            this.tlbSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.tlbButtonCenter = new System.Windows.Forms.ToolBarButton();
            this.tlbCtrlRtf = new System.Windows.Forms.ToolBar();
            this.mnuContext = new System.Windows.Forms.ContextMenu();
            this.tlbButtonFont = new System.Windows.Forms.ToolBarButton();
            this.txtCtrlRtf = new System.Windows.Forms.RichTextBox();
            this.tlbButtonBold = new System.Windows.Forms.ToolBarButton();
            this.imgLstCtrlRtf = new System.Windows.Forms.ImageList(this.components);
            this.tlbButtonStrikeout = new System.Windows.Forms.ToolBarButton();
            this.tlbButtonLeft = new System.Windows.Forms.ToolBarButton();
            this.tlbButtonIndentRight = new System.Windows.Forms.ToolBarButton();
            this.tlbButtonItalic = new System.Windows.Forms.ToolBarButton();
            this.tlbButtonIndentLeft = new System.Windows.Forms.ToolBarButton();
            this.tlbButtonRight = new System.Windows.Forms.ToolBarButton();
            this.mnuContextUndo = new System.Windows.Forms.MenuItem();
            this.mnuContextPaste = new System.Windows.Forms.MenuItem();
            this.mnuContextCut = new System.Windows.Forms.MenuItem();
            this.tlbButtonUnderline = new System.Windows.Forms.ToolBarButton();
            this.mnuContextCopy = new System.Windows.Forms.MenuItem();
            this.mnuContextRedo = new System.Windows.Forms.MenuItem();
            this.mnuContextSeparator = new System.Windows.Forms.MenuItem();
            this.tlbButtonBullet = new System.Windows.Forms.ToolBarButton();
            this.tlbSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.SuspendLayout();
            // 
            // tlbSeparator2
            // 
            this.tlbSeparator2.Enabled = ((bool)(resources.GetObject("tlbSeparator2.Enabled")));
            this.tlbSeparator2.ImageIndex = ((int)(resources.GetObject("tlbSeparator2.ImageIndex")));
            this.tlbSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.tlbSeparator2.Text = resources.GetString("tlbSeparator2.Text");
            this.tlbSeparator2.ToolTipText = resources.GetString("tlbSeparator2.ToolTipText");
            this.tlbSeparator2.Visible = ((bool)(resources.GetObject("tlbSeparator2.Visible")));
            // 
            // tlbButtonCenter
            // 
            this.tlbButtonCenter.Enabled = ((bool)(resources.GetObject("tlbButtonCenter.Enabled")));
            this.tlbButtonCenter.ImageIndex = ((int)(resources.GetObject("tlbButtonCenter.ImageIndex")));
            this.tlbButtonCenter.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonCenter.Text = resources.GetString("tlbButtonCenter.Text");
            this.tlbButtonCenter.ToolTipText = resources.GetString("tlbButtonCenter.ToolTipText");
            this.tlbButtonCenter.Visible = ((bool)(resources.GetObject("tlbButtonCenter.Visible")));
            // 
            // tlbCtrlRtf
            // 
            this.tlbCtrlRtf.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tlbCtrlRtf.Anchor")));
            this.tlbCtrlRtf.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tlbCtrlRtf.Appearance")));
            this.tlbCtrlRtf.AutoSize = ((bool)(resources.GetObject("tlbCtrlRtf.AutoSize")));
            this.tlbCtrlRtf.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                    this.tlbButtonBold,
                    this.tlbButtonItalic,
                    this.tlbButtonUnderline,
                    this.tlbButtonStrikeout,
                    this.tlbButtonFont,
                    this.tlbSeparator1,
                    this.tlbButtonIndentLeft,
                    this.tlbButtonIndentRight,
                    this.tlbButtonBullet,
                    this.tlbSeparator2,
                    this.tlbButtonLeft,
                    this.tlbButtonCenter,
                    this.tlbButtonRight});
            this.tlbCtrlRtf.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tlbCtrlRtf.ButtonSize")));
            this.tlbCtrlRtf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tlbCtrlRtf.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tlbCtrlRtf.Dock")));
            this.tlbCtrlRtf.DropDownArrows = ((bool)(resources.GetObject("tlbCtrlRtf.DropDownArrows")));
            this.tlbCtrlRtf.Enabled = ((bool)(resources.GetObject("tlbCtrlRtf.Enabled")));
            this.tlbCtrlRtf.ImageList = this.imgLstCtrlRtf;
            this.tlbCtrlRtf.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tlbCtrlRtf.ImeMode")));
            this.tlbCtrlRtf.Location = ((System.Drawing.Point)(resources.GetObject("tlbCtrlRtf.Location")));
            this.tlbCtrlRtf.Name = "tlbCtrlRtf";
            this.tlbCtrlRtf.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tlbCtrlRtf.RightToLeft")));
            this.tlbCtrlRtf.ShowToolTips = ((bool)(resources.GetObject("tlbCtrlRtf.ShowToolTips")));
            this.tlbCtrlRtf.Size = ((System.Drawing.Size)(resources.GetObject("tlbCtrlRtf.Size")));
            this.tlbCtrlRtf.TabIndex = ((int)(resources.GetObject("tlbCtrlRtf.TabIndex")));
            this.tlbCtrlRtf.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tlbCtrlRtf.TextAlign")));
            this.tlbCtrlRtf.Visible = ((bool)(resources.GetObject("tlbCtrlRtf.Visible")));
            this.tlbCtrlRtf.Wrappable = ((bool)(resources.GetObject("tlbCtrlRtf.Wrappable")));
            this.tlbCtrlRtf.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBarButtonClick);
            // 
            // mnuContext
            // 
            this.mnuContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                    this.mnuContextCut,
                    this.mnuContextCopy,
                    this.mnuContextPaste,
                    this.mnuContextSeparator,
                    this.mnuContextUndo,
                    this.mnuContextRedo});
            this.mnuContext.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mnuContext.RightToLeft")));
            // 
            // tlbButtonFont
            // 
            this.tlbButtonFont.Enabled = ((bool)(resources.GetObject("tlbButtonFont.Enabled")));
            this.tlbButtonFont.ImageIndex = ((int)(resources.GetObject("tlbButtonFont.ImageIndex")));
            this.tlbButtonFont.Text = resources.GetString("tlbButtonFont.Text");
            this.tlbButtonFont.ToolTipText = resources.GetString("tlbButtonFont.ToolTipText");
            this.tlbButtonFont.Visible = ((bool)(resources.GetObject("tlbButtonFont.Visible")));
            // 
            // txtCtrlRtf
            // 
            this.txtCtrlRtf.AcceptsTab = true;
            this.txtCtrlRtf.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtCtrlRtf.Anchor")));
            this.txtCtrlRtf.AutoSize = ((bool)(resources.GetObject("txtCtrlRtf.AutoSize")));
            this.txtCtrlRtf.BulletIndent = ((int)(resources.GetObject("txtCtrlRtf.BulletIndent")));
            this.txtCtrlRtf.ContextMenu = this.mnuContext;
            this.txtCtrlRtf.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtCtrlRtf.Dock")));
            this.txtCtrlRtf.Enabled = ((bool)(resources.GetObject("txtCtrlRtf.Enabled")));
            this.txtCtrlRtf.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtCtrlRtf.ImeMode")));
            this.txtCtrlRtf.Location = ((System.Drawing.Point)(resources.GetObject("txtCtrlRtf.Location")));
            this.txtCtrlRtf.MaxLength = ((int)(resources.GetObject("txtCtrlRtf.MaxLength")));
            this.txtCtrlRtf.Multiline = ((bool)(resources.GetObject("txtCtrlRtf.Multiline")));
            this.txtCtrlRtf.Name = "txtCtrlRtf";
            this.txtCtrlRtf.RightMargin = ((int)(resources.GetObject("txtCtrlRtf.RightMargin")));
            this.txtCtrlRtf.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtCtrlRtf.RightToLeft")));
            this.txtCtrlRtf.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("txtCtrlRtf.ScrollBars")));
            this.txtCtrlRtf.Size = ((System.Drawing.Size)(resources.GetObject("txtCtrlRtf.Size")));
            this.txtCtrlRtf.TabIndex = ((int)(resources.GetObject("txtCtrlRtf.TabIndex")));
            this.txtCtrlRtf.Text = resources.GetString("txtCtrlRtf.Text");
            this.txtCtrlRtf.Visible = ((bool)(resources.GetObject("txtCtrlRtf.Visible")));
            this.txtCtrlRtf.WordWrap = ((bool)(resources.GetObject("txtCtrlRtf.WordWrap")));
            this.txtCtrlRtf.ZoomFactor = ((float)(resources.GetObject("txtCtrlRtf.ZoomFactor")));
            this.txtCtrlRtf.SelectionChanged += new System.EventHandler(this.TxtCtrlRtfSelectionChanged);
            // 
            // tlbButtonBold
            // 
            this.tlbButtonBold.Enabled = ((bool)(resources.GetObject("tlbButtonBold.Enabled")));
            this.tlbButtonBold.ImageIndex = ((int)(resources.GetObject("tlbButtonBold.ImageIndex")));
            this.tlbButtonBold.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonBold.Text = resources.GetString("tlbButtonBold.Text");
            this.tlbButtonBold.ToolTipText = resources.GetString("tlbButtonBold.ToolTipText");
            this.tlbButtonBold.Visible = ((bool)(resources.GetObject("tlbButtonBold.Visible")));
            // 
            // imgLstCtrlRtf
            // 
            this.imgLstCtrlRtf.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgLstCtrlRtf.ImageSize")));
            this.imgLstCtrlRtf.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstCtrlRtf.ImageStream")));
            this.imgLstCtrlRtf.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tlbButtonStrikeout
            // 
            this.tlbButtonStrikeout.Enabled = ((bool)(resources.GetObject("tlbButtonStrikeout.Enabled")));
            this.tlbButtonStrikeout.ImageIndex = ((int)(resources.GetObject("tlbButtonStrikeout.ImageIndex")));
            this.tlbButtonStrikeout.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonStrikeout.Text = resources.GetString("tlbButtonStrikeout.Text");
            this.tlbButtonStrikeout.ToolTipText = resources.GetString("tlbButtonStrikeout.ToolTipText");
            this.tlbButtonStrikeout.Visible = ((bool)(resources.GetObject("tlbButtonStrikeout.Visible")));
            // 
            // tlbButtonLeft
            // 
            this.tlbButtonLeft.Enabled = ((bool)(resources.GetObject("tlbButtonLeft.Enabled")));
            this.tlbButtonLeft.ImageIndex = ((int)(resources.GetObject("tlbButtonLeft.ImageIndex")));
            this.tlbButtonLeft.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonLeft.Text = resources.GetString("tlbButtonLeft.Text");
            this.tlbButtonLeft.ToolTipText = resources.GetString("tlbButtonLeft.ToolTipText");
            this.tlbButtonLeft.Visible = ((bool)(resources.GetObject("tlbButtonLeft.Visible")));
            // 
            // tlbButtonIndentRight
            // 
            this.tlbButtonIndentRight.Enabled = ((bool)(resources.GetObject("tlbButtonIndentRight.Enabled")));
            this.tlbButtonIndentRight.ImageIndex = ((int)(resources.GetObject("tlbButtonIndentRight.ImageIndex")));
            this.tlbButtonIndentRight.Text = resources.GetString("tlbButtonIndentRight.Text");
            this.tlbButtonIndentRight.ToolTipText = resources.GetString("tlbButtonIndentRight.ToolTipText");
            this.tlbButtonIndentRight.Visible = ((bool)(resources.GetObject("tlbButtonIndentRight.Visible")));
            // 
            // tlbButtonItalic
            // 
            this.tlbButtonItalic.Enabled = ((bool)(resources.GetObject("tlbButtonItalic.Enabled")));
            this.tlbButtonItalic.ImageIndex = ((int)(resources.GetObject("tlbButtonItalic.ImageIndex")));
            this.tlbButtonItalic.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonItalic.Text = resources.GetString("tlbButtonItalic.Text");
            this.tlbButtonItalic.ToolTipText = resources.GetString("tlbButtonItalic.ToolTipText");
            this.tlbButtonItalic.Visible = ((bool)(resources.GetObject("tlbButtonItalic.Visible")));
            // 
            // tlbButtonIndentLeft
            // 
            this.tlbButtonIndentLeft.Enabled = ((bool)(resources.GetObject("tlbButtonIndentLeft.Enabled")));
            this.tlbButtonIndentLeft.ImageIndex = ((int)(resources.GetObject("tlbButtonIndentLeft.ImageIndex")));
            this.tlbButtonIndentLeft.Text = resources.GetString("tlbButtonIndentLeft.Text");
            this.tlbButtonIndentLeft.ToolTipText = resources.GetString("tlbButtonIndentLeft.ToolTipText");
            this.tlbButtonIndentLeft.Visible = ((bool)(resources.GetObject("tlbButtonIndentLeft.Visible")));
            // 
            // tlbButtonRight
            // 
            this.tlbButtonRight.Enabled = ((bool)(resources.GetObject("tlbButtonRight.Enabled")));
            this.tlbButtonRight.ImageIndex = ((int)(resources.GetObject("tlbButtonRight.ImageIndex")));
            this.tlbButtonRight.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonRight.Text = resources.GetString("tlbButtonRight.Text");
            this.tlbButtonRight.ToolTipText = resources.GetString("tlbButtonRight.ToolTipText");
            this.tlbButtonRight.Visible = ((bool)(resources.GetObject("tlbButtonRight.Visible")));
            // 
            // mnuContextUndo
            // 
            this.mnuContextUndo.Enabled = ((bool)(resources.GetObject("mnuContextUndo.Enabled")));
            this.mnuContextUndo.Index = 4;
            this.mnuContextUndo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContextUndo.Shortcut")));
            this.mnuContextUndo.ShowShortcut = ((bool)(resources.GetObject("mnuContextUndo.ShowShortcut")));
            this.mnuContextUndo.Text = resources.GetString("mnuContextUndo.Text");
            this.mnuContextUndo.Visible = ((bool)(resources.GetObject("mnuContextUndo.Visible")));
            this.mnuContextUndo.Click += new System.EventHandler(this.MnuContextUndoClick);
            // 
            // mnuContextPaste
            // 
            this.mnuContextPaste.Enabled = ((bool)(resources.GetObject("mnuContextPaste.Enabled")));
            this.mnuContextPaste.Index = 2;
            this.mnuContextPaste.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContextPaste.Shortcut")));
            this.mnuContextPaste.ShowShortcut = ((bool)(resources.GetObject("mnuContextPaste.ShowShortcut")));
            this.mnuContextPaste.Text = resources.GetString("mnuContextPaste.Text");
            this.mnuContextPaste.Visible = ((bool)(resources.GetObject("mnuContextPaste.Visible")));
            this.mnuContextPaste.Click += new System.EventHandler(this.MnuContextPasteClick);
            // 
            // mnuContextCut
            // 
            this.mnuContextCut.Enabled = ((bool)(resources.GetObject("mnuContextCut.Enabled")));
            this.mnuContextCut.Index = 0;
            this.mnuContextCut.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContextCut.Shortcut")));
            this.mnuContextCut.ShowShortcut = ((bool)(resources.GetObject("mnuContextCut.ShowShortcut")));
            this.mnuContextCut.Text = resources.GetString("mnuContextCut.Text");
            this.mnuContextCut.Visible = ((bool)(resources.GetObject("mnuContextCut.Visible")));
            this.mnuContextCut.Click += new System.EventHandler(this.MnuContextCutClick);
            // 
            // tlbButtonUnderline
            // 
            this.tlbButtonUnderline.Enabled = ((bool)(resources.GetObject("tlbButtonUnderline.Enabled")));
            this.tlbButtonUnderline.ImageIndex = ((int)(resources.GetObject("tlbButtonUnderline.ImageIndex")));
            this.tlbButtonUnderline.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonUnderline.Text = resources.GetString("tlbButtonUnderline.Text");
            this.tlbButtonUnderline.ToolTipText = resources.GetString("tlbButtonUnderline.ToolTipText");
            this.tlbButtonUnderline.Visible = ((bool)(resources.GetObject("tlbButtonUnderline.Visible")));
            // 
            // mnuContextCopy
            // 
            this.mnuContextCopy.Enabled = ((bool)(resources.GetObject("mnuContextCopy.Enabled")));
            this.mnuContextCopy.Index = 1;
            this.mnuContextCopy.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContextCopy.Shortcut")));
            this.mnuContextCopy.ShowShortcut = ((bool)(resources.GetObject("mnuContextCopy.ShowShortcut")));
            this.mnuContextCopy.Text = resources.GetString("mnuContextCopy.Text");
            this.mnuContextCopy.Visible = ((bool)(resources.GetObject("mnuContextCopy.Visible")));
            this.mnuContextCopy.Click += new System.EventHandler(this.MnuContextCopyClick);
            // 
            // mnuContextRedo
            // 
            this.mnuContextRedo.Enabled = ((bool)(resources.GetObject("mnuContextRedo.Enabled")));
            this.mnuContextRedo.Index = 5;
            this.mnuContextRedo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContextRedo.Shortcut")));
            this.mnuContextRedo.ShowShortcut = ((bool)(resources.GetObject("mnuContextRedo.ShowShortcut")));
            this.mnuContextRedo.Text = resources.GetString("mnuContextRedo.Text");
            this.mnuContextRedo.Visible = ((bool)(resources.GetObject("mnuContextRedo.Visible")));
            this.mnuContextRedo.Click += new System.EventHandler(this.MnuContextRedoClick);
            // 
            // mnuContextSeparator
            // 
            this.mnuContextSeparator.Enabled = ((bool)(resources.GetObject("mnuContextSeparator.Enabled")));
            this.mnuContextSeparator.Index = 3;
            this.mnuContextSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContextSeparator.Shortcut")));
            this.mnuContextSeparator.ShowShortcut = ((bool)(resources.GetObject("mnuContextSeparator.ShowShortcut")));
            this.mnuContextSeparator.Text = resources.GetString("mnuContextSeparator.Text");
            this.mnuContextSeparator.Visible = ((bool)(resources.GetObject("mnuContextSeparator.Visible")));
            // 
            // tlbButtonBullet
            // 
            this.tlbButtonBullet.Enabled = ((bool)(resources.GetObject("tlbButtonBullet.Enabled")));
            this.tlbButtonBullet.ImageIndex = ((int)(resources.GetObject("tlbButtonBullet.ImageIndex")));
            this.tlbButtonBullet.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tlbButtonBullet.Text = resources.GetString("tlbButtonBullet.Text");
            this.tlbButtonBullet.ToolTipText = resources.GetString("tlbButtonBullet.ToolTipText");
            this.tlbButtonBullet.Visible = ((bool)(resources.GetObject("tlbButtonBullet.Visible")));
            // 
            // tlbSeparator1
            // 
            this.tlbSeparator1.Enabled = ((bool)(resources.GetObject("tlbSeparator1.Enabled")));
            this.tlbSeparator1.ImageIndex = ((int)(resources.GetObject("tlbSeparator1.ImageIndex")));
            this.tlbSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.tlbSeparator1.Text = resources.GetString("tlbSeparator1.Text");
            this.tlbSeparator1.ToolTipText = resources.GetString("tlbSeparator1.ToolTipText");
            this.tlbSeparator1.Visible = ((bool)(resources.GetObject("tlbSeparator1.Visible")));
            // 
            // AdvancedRichTextBox
            // 
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.Controls.Add(this.tlbCtrlRtf);
            this.Controls.Add(this.txtCtrlRtf);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "AdvancedRichTextBox";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CtrlRtfPaint);
            this.ResumeLayout(false);
        }
        #region ToolBar Events
        void ToolBarButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e){
            System.Drawing.Font fntSelection = this.txtCtrlRtf.SelectionFont ?? this.txtCtrlRtf.Font;
            bool bBold = fntSelection.Bold, bItalic = fntSelection.Italic, bUnderline = fntSelection.Underline, bStrikeout = fntSelection.Strikeout;
			int iFontStyle = 0;
			int iButtonIndex = this.tlbCtrlRtf.Buttons.IndexOf(e.Button);
			if(iButtonIndex < 4){
				if(this.txtCtrlRtf.SelectionFont == null && this.txtCtrlRtf.SelectionLength > 0){
					System.Drawing.FontStyle fsToggle = (System.Drawing.FontStyle)(1 << iButtonIndex);
					int iStart = this.txtCtrlRtf.SelectionStart, iLength = this.txtCtrlRtf.SelectionLength;
					bool bApply = true, bFirst = true;
					for(int i = 0; i < iLength; i++){
						this.txtCtrlRtf.Select(iStart + i, 1);
						System.Drawing.Font fntChar = this.txtCtrlRtf.SelectionFont;
						if(fntChar == null) continue;
						if(bFirst){ bApply = (fntChar.Style & fsToggle) == 0; bFirst = false; }
						this.txtCtrlRtf.SelectionFont = new System.Drawing.Font(fntChar, bApply ? (fntChar.Style | fsToggle) : (fntChar.Style & ~fsToggle));
					}
					this.txtCtrlRtf.Select(iStart, iLength);
					return;
				}
				switch(iButtonIndex){
					case 0: bBold = !bBold; break;
					case 1: bItalic = !bItalic; break;
					case 2: bUnderline = !bUnderline; break;
					case 3: bStrikeout = !bStrikeout; break;
				}
				if(bBold) iFontStyle ++;
				if(bItalic) iFontStyle += 2;
				if(bUnderline) iFontStyle += 4;
				if(bStrikeout) iFontStyle += 8;
				this.txtCtrlRtf.SelectionFont = new System.Drawing.Font(fntSelection, (System.Drawing.FontStyle)iFontStyle);
			} else {
				switch(this.tlbCtrlRtf.Buttons.IndexOf(e.Button)){
					case 4:
					System.Windows.Forms.FontDialog fdFontDialog = new System.Windows.Forms.FontDialog();
					fdFontDialog.Font = this.txtCtrlRtf.SelectionFont;
					fdFontDialog.ShowColor = true;
					if(fdFontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){
						this.txtCtrlRtf.SelectionFont = fdFontDialog.Font;
						this.txtCtrlRtf.SelectionColor = fdFontDialog.Color;
					}
					fdFontDialog.Dispose();
					break;
					case 6:
					if(this.txtCtrlRtf.SelectionIndent >= 36 && this.txtCtrlRtf.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Left){
						this.txtCtrlRtf.SelectionIndent -= 36;
					}
					break;
					
					case 7:
					if(this.txtCtrlRtf.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Left){
						this.txtCtrlRtf.SelectionIndent += 36;
					}
					break;
					
					case 8:
					this.txtCtrlRtf.SelectionBullet = !this.txtCtrlRtf.SelectionBullet;
					break;
					
					case 10:
					this.txtCtrlRtf.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
					this.tlbButtonIndentLeft.ImageIndex = 9;
					this.tlbButtonIndentRight.ImageIndex = 11;
					this.tlbButtonCenter.Pushed = false;
					this.tlbButtonRight.Pushed = false;
					break;
					
					case 11:
					this.txtCtrlRtf.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
					this.tlbButtonIndentLeft.ImageIndex = 10;
					this.tlbButtonIndentRight.ImageIndex = 12;
					this.tlbButtonLeft.Pushed = false;
					this.tlbButtonRight.Pushed = false;
					break;
					
					case 12:
					this.txtCtrlRtf.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
					this.tlbButtonIndentLeft.ImageIndex = 10;
					this.tlbButtonIndentRight.ImageIndex = 12;
					this.tlbButtonLeft.Pushed = false;
					this.tlbButtonCenter.Pushed = false;
					break;
				}
			}
		}
		
		void TxtCtrlRtfSelectionChanged(object sender, System.EventArgs e){
			if(this.txtCtrlRtf.SelectionFont != null){
				this.tlbButtonBold.Pushed = this.txtCtrlRtf.SelectionFont.Bold;
				this.tlbButtonItalic.Pushed = this.txtCtrlRtf.SelectionFont.Italic;
				this.tlbButtonUnderline.Pushed = this.txtCtrlRtf.SelectionFont.Underline;
				this.tlbButtonStrikeout.Pushed = this.txtCtrlRtf.SelectionFont.Strikeout;
			}
			this.tlbButtonBullet.Pushed = this.txtCtrlRtf.SelectionBullet;
			this.tlbButtonLeft.Pushed = this.txtCtrlRtf.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Left;
			this.tlbButtonCenter.Pushed = this.txtCtrlRtf.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Center;
			this.tlbButtonRight.Pushed = this.txtCtrlRtf.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Right;
		}
		#endregion
		
		#region Control Events
		void CtrlRtfPaint(object sender, System.Windows.Forms.PaintEventArgs e){
			this.txtCtrlRtf.Size = new System.Drawing.Size(this.Width, this.Height - 24);
		}
		#endregion
		
		#region MenuContext Events
		void MnuContextPasteClick(object sender, System.EventArgs e){
			this.txtCtrlRtf.Paste();
		}
		
		void MnuContextCutClick(object sender, System.EventArgs e){
			this.txtCtrlRtf.Cut();
		}
		
		void MnuContextCopyClick(object sender, System.EventArgs e){
			this.txtCtrlRtf.Copy();
		}
		
		void MnuContextRedoClick(object sender, System.EventArgs e){
			this.txtCtrlRtf.Redo();
		}
		
		void MnuContextUndoClick(object sender, System.EventArgs e){
			this.txtCtrlRtf.Undo();
		}
		#endregion
	}
}
