/*
 * A WinForms user control that shows one lease's money summary: the overall balance, the rent and
 * expense balances, and counts of rents to call and to collect. Assigning Id runs RefreshAmount,
 * which queries the Lease calculators only outside the designer and while the database connection
 * is open. Most public properties forward to child labels or panels. Height setters store the raw
 * value and give the label a height passed through GfxLib.Screen.Scale.Factor.ToInt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

 

namespace TelreRio.Components
{
    public class LeaseInfosCtrl : UserControl
    {
        #region "Constructeur"
        /// <summary>
        /// InitializeComponent must run first so that the child controls and the components
        /// container exist before the scaling helper receives them.
        /// </summary>
        public LeaseInfosCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            // The control is left out of Tab navigation even though the Selectable style is set.
            TabStop = false;

            // Receives the child control collection and the container only after both are fully
            // built.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, this.components);
        }
        #endregion

        #region "Propriétés"
        /// <summary>
        /// Setting this calls ControlsState and ControlsResize, whose bodies are empty, so in
        /// practice it only stores the flag.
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
        [Description("Lecture seule")]
        bool _ReadOnly = false;

        /// <summary>
        /// Starts at -1. Each assignment calls RefreshAmount, even when the value does not change,
        /// so every set can query the database.
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                RefreshAmount();
            }
        }
        [Description("Identifiant du bail")]
        int _Id = -1;

        #region "Solde"
        /// <summary>
        /// The getter returns the label's live height, which is the ToInt result, not the stored
        /// raw value. When ToInt changes the number, reading this and writing it back applies the
        /// conversion twice.
        /// </summary>
        public int BalanceLabelHeight
        {
            get { return Lab_BalanceLabel.Height; }
            set
            {
                _BalanceLabelHeight = value;
                Lab_BalanceLabel.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Hauteur du libellé du solde")]
        int _BalanceLabelHeight = 24;

        [Description("Police du libellé du solde")]
        public Font BalanceLabelFont
        {
            get { return Lab_BalanceLabel.Font; }
            set { Lab_BalanceLabel.Font = value; }
        }

        [Description("Police du libellé du solde")]
        public Color BalanceLabelColor
        {
            get { return Lab_BalanceLabel.ForeColor; }
            set { Lab_BalanceLabel.ForeColor = value; }
        }

        /// <summary>
        /// Lab_BalanceLabel draws only its bottom border (ShowBottomBorder is true), so this colour
        /// is the underline under the "Solde" heading.
        /// </summary>
        [Description("Couleur du soulignement du libellé du solde")]
        public Color BalanceLabelUnderLineColor
        {
            get { return Lab_BalanceLabel.BorderColor; }
            set { Lab_BalanceLabel.BorderColor = value; }
        }
        #endregion

        #region "Solde des loyers"
        /// <summary>
        /// One value sets both the title label and the amount label. They sit side by side in
        /// Pan_Title and Pan_Amount, each docked top, so matching heights keep the "Loyers" row
        /// aligned with its amount.
        /// </summary>
        public int RentBalanceHeight
        {
            get { return Lab_RentBalanceTitle.Height; }
            set
            {
                _RentBalanceHeight = value;
                Lab_RentBalanceTitle.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
                Lab_RentBalanceTotalTTC.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Hauteur du solde des loyers")]
        int _RentBalanceHeight = 20;

        [Description("Police du libellé du solde des loyers")]
        public Font RentBalanceTitleFont
        {
            get { return Lab_RentBalanceTitle.Font; }
            set { Lab_RentBalanceTitle.Font = value; }
        }

        [Description("Police du montant du solde des loyers")]
        public Font RentBalanceAmountFont
        {
            get { return Lab_RentBalanceTotalTTC.Font; }
            set { Lab_RentBalanceTotalTTC.Font = value; }
        }
        #endregion

        #region "Solde des charges"
        /// <summary>
        /// Like RentBalanceHeight, this sets both labels so the "Charges" title and its amount stay
        /// on the same row.
        /// </summary>
        public int ExpenseBalanceHeight
        {
            get { return Lab_ExpenseBalanceTitle.Height; }
            set
            {
                _ExpenseBalanceHeight = value;
                Lab_ExpenseBalanceTitle.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
                Lab_ExpenseBalanceTotalTTC.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Hauteur du solde des charges")]
        int _ExpenseBalanceHeight = 20;

        [Description("Police du libellé du solde des charges")]
        public Font ExpenseBalanceTitleFont
        {
            get { return Lab_ExpenseBalanceTitle.Font; }
            set { Lab_ExpenseBalanceTitle.Font = value; }
        }

        [Description("Police du montant du solde des charges")]
        public Font ExpenseBalanceAmountFont
        {
            get { return Lab_ExpenseBalanceTotalTTC.Font; }
            set { Lab_ExpenseBalanceTotalTTC.Font = value; }
        }
        #endregion

        #region "Montant du solde"
        public int BalanceAmountHeight
        {
            get { return Lab_BalanceTotalTTC.Height; }
            set
            {
                _BalanceAmountHeight = value;
                Lab_BalanceTotalTTC.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Hauteur du solde")]
        int _BalanceAmountHeight = 25;

        [Description("Police du solde")]
        public Font BalanceAmountFont
        {
            get { return Lab_BalanceTotalTTC.Font; }
            set { Lab_BalanceTotalTTC.Font = value; }
        }
        #endregion

        #region "Nombre de loyers à appeler"
        public int RentToCallHeight
        {
            get { return Lab_RentToCall.Height; }
            set
            {
                _RentToCallHeight = value;
                Lab_RentToCall.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Hauteur du solde")]
        int _RentToCallHeight = 20;

        [Description("Police du solde")]
        public Font RentToCallFont
        {
            get { return Lab_RentToCall.Font; }
            set { Lab_RentToCall.Font = value; }
        }
        #endregion

        #region "Nombre de loyers à encaisser"
        public int RentToPayHeight
        {
            get { return Lab_RentToPay.Height; }
            set
            {
                _RentToPayHeight = value;
                Lab_RentToPay.Height = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("loyer à appeler")]
        int _RentToPayHeight = 17;

        [Description("Police du solde")]
        public Font RentToPayFont
        {
            get { return Lab_RentToPay.Font; }
            set { Lab_RentToPay.Font = value; }
        }
        #endregion

        #region "Panneau"
        [Description("Marges du panneau")]
        public Padding PanelMargin
        {
            get { return Pan_Panel.Padding; }
            set { Pan_Panel.Padding = value; }
        }

        [Description("Couleur du panneau")]
        public Color PanelColor
        {
            get { return Pan_Panel.BackColor; }
            set { Pan_Panel.BackColor = value; }
        }

        /// <summary>
        /// Pan_Title is docked left and Pan_Amount fills what is left of the row, so a wider title
        /// column makes the amount column narrower.
        /// </summary>
        public int TitleWidth
        {
            get { return Pan_Title.Width; }
            set
            {
                _TitleWidth = value;
                Pan_Title.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Largeur des titres du détail")]
        int _TitleWidth = 61;
        #endregion

        #endregion

        #region "Evènements"
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs the resize path once at load. OnResize only calls the base, so this adds no
            // layout of its own.
            OnResize(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        #endregion

        #region "Méthodes"
        private void ControlsResize()
        {

        }

        private void ControlsState()
        {
        }

        /// <summary>
        /// Does nothing in design mode, which keeps the designer away from the database. It also
        /// does nothing when the connection is closed, and the labels then keep their previous or
        /// placeholder text. Each of the three balances is formatted with the shared currency
        /// pattern and coloured by sign: -150 turns OrangeRed, while 0 and 150 turn YellowGreen.
        /// </summary>
        public void RefreshAmount()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // solde
                decimal _Amount = Lease.Calc.Balance.TotalTTC(Id);
                Lab_BalanceTotalTTC.Text = _Amount.ToString(CommonLib.Culture.Format.CurrencyString());
                if (_Amount < 0)
                    Lab_BalanceTotalTTC.ForeColor = Color.OrangeRed;
                else
                    Lab_BalanceTotalTTC.ForeColor = Color.YellowGreen;

                // solde des loyers
                decimal _RentAmount = Lease.Calc.Balance.Rent.TotalTTC(Id);
                Lab_RentBalanceTotalTTC.Text = _RentAmount.ToString(CommonLib.Culture.Format.CurrencyString());
                if (_RentAmount < 0)
                    Lab_RentBalanceTotalTTC.ForeColor = Color.OrangeRed;
                else
                    Lab_RentBalanceTotalTTC.ForeColor = Color.YellowGreen;

                // solde des charges
                decimal _ExpenseAmount = Lease.Calc.Balance.Expense.TotalTTC(Id);
                Lab_ExpenseBalanceTotalTTC.Text = _ExpenseAmount.ToString(CommonLib.Culture.Format.CurrencyString());
                if (_ExpenseAmount < 0)
                    Lab_ExpenseBalanceTotalTTC.ForeColor = Color.OrangeRed;
                else
                    Lab_ExpenseBalanceTotalTTC.ForeColor = Color.YellowGreen;

                // nombre de loyers à appeler
                Int32 _RentToCallCount = Lease.Count.RentToCall(Id, DateTime.Now);
                // Produces text such as "- 3 loyer(s) à appeler". The count is taken against
                // DateTime.Now, so it can change between calls. Both count labels are created
                // hidden, and this method does not make them visible.
                Lab_RentToCall.Text = "- " + _RentToCallCount.ToString() + " loyer(s) à appeler";

                // nombre de loyers à encaisser
                Int32 _RentToPayCount = Lease.Count.RentCallToPay(Id);
                // Unlike the call count, this count is asked for by lease id only, with no date.
                Lab_RentToPay.Text = "- " + _RentToPayCount.ToString() + " loyer(s) à encaisser";
            }
        }
        #endregion

        #region "Composants"
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.ShadowCtrl modPanel7;
        private MiscCtrl.ShadowCtrl modPanel4;
        private System.Windows.Forms.Panel Pan_Panel;
        private MiscCtrl.LabelPlus Lab_BalanceLabel;
        private MiscCtrl.LabelPlus Lab_RentToPay;
        private MiscCtrl.LabelPlus Lab_RentToCall;
        private MiscCtrl.LabelPlus Lab_BalanceTotalTTC;
        private System.Windows.Forms.Panel Pan_Amount;
        private MiscCtrl.LabelPlus Lab_ExpenseBalanceTotalTTC;
        private MiscCtrl.LabelPlus Lab_RentBalanceTotalTTC;
        private System.Windows.Forms.Panel Pan_Title;
        private MiscCtrl.LabelPlus Lab_ExpenseBalanceTitle;
        private MiscCtrl.LabelPlus Lab_RentBalanceTitle;

        /// <summary>
        /// Owns ToolTip_Std. Child controls are not in it; they are disposed through the Controls
        /// collection by the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when disposing is true, then lets the base class release the
        /// window and the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is applied in reverse order of addition, so Lab_BalanceLabel, added last to
        /// Pan_Panel, takes the top first. The rows then stack below the 10-pixel padding: 10, plus
        /// 24 gives 34, plus 25 gives 59, plus 20 gives 79, plus 17 gives 96. At 96, Pan_Title
        /// docks left and Pan_Amount fills the rest. The root adds Pan_Panel first so that the two
        /// 10-pixel shadow strips dock at the edges before it fills the middle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeaseInfosCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Pan_Panel = new System.Windows.Forms.Panel();
            this.Pan_Amount = new System.Windows.Forms.Panel();
            this.Lab_ExpenseBalanceTotalTTC = new MiscCtrl.LabelPlus();
            this.Lab_RentBalanceTotalTTC = new MiscCtrl.LabelPlus();
            this.Pan_Title = new System.Windows.Forms.Panel();
            this.Lab_ExpenseBalanceTitle = new MiscCtrl.LabelPlus();
            this.Lab_RentBalanceTitle = new MiscCtrl.LabelPlus();
            this.Lab_RentToPay = new MiscCtrl.LabelPlus();
            this.Lab_RentToCall = new MiscCtrl.LabelPlus();
            this.Lab_BalanceTotalTTC = new MiscCtrl.LabelPlus();
            this.Lab_BalanceLabel = new MiscCtrl.LabelPlus();
            this.modPanel4 = new MiscCtrl.ShadowCtrl();
            this.modPanel7 = new MiscCtrl.ShadowCtrl();
            this.Pan_Panel.SuspendLayout();
            this.Pan_Amount.SuspendLayout();
            this.Pan_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Panel
            // 
            this.Pan_Panel.BackColor = System.Drawing.Color.White;
            this.Pan_Panel.Controls.Add(this.Pan_Amount);
            this.Pan_Panel.Controls.Add(this.Pan_Title);
            this.Pan_Panel.Controls.Add(this.Lab_RentToPay);
            this.Pan_Panel.Controls.Add(this.Lab_RentToCall);
            this.Pan_Panel.Controls.Add(this.Lab_BalanceTotalTTC);
            this.Pan_Panel.Controls.Add(this.Lab_BalanceLabel);
            this.Pan_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Panel.Location = new System.Drawing.Point(10, 0);
            this.Pan_Panel.Name = "Pan_Panel";
            this.Pan_Panel.Padding = new System.Windows.Forms.Padding(10);
            this.Pan_Panel.Size = new System.Drawing.Size(156, 271);
            this.Pan_Panel.TabIndex = 281;
            // 
            // Pan_Amount
            // 
            this.Pan_Amount.BackColor = System.Drawing.Color.White;
            this.Pan_Amount.Controls.Add(this.Lab_ExpenseBalanceTotalTTC);
            this.Pan_Amount.Controls.Add(this.Lab_RentBalanceTotalTTC);
            this.Pan_Amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Amount.Location = new System.Drawing.Point(71, 96);
            this.Pan_Amount.Name = "Pan_Amount";
            this.Pan_Amount.Size = new System.Drawing.Size(75, 165);
            this.Pan_Amount.TabIndex = 144;
            // 
            // Lab_ExpenseBalanceTotalTTC
            // 
            this.Lab_ExpenseBalanceTotalTTC.AutoSlide = false;
            this.Lab_ExpenseBalanceTotalTTC.AutoSlideLatentTime = 200;
            this.Lab_ExpenseBalanceTotalTTC.AutoSlideSpeed = 10;
            this.Lab_ExpenseBalanceTotalTTC.BackColor = System.Drawing.Color.Transparent;
            this.Lab_ExpenseBalanceTotalTTC.BorderColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTotalTTC.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTotalTTC.Borders.BottomVisible = false;
            this.Lab_ExpenseBalanceTotalTTC.Borders.BottomWidth = 1;
            this.Lab_ExpenseBalanceTotalTTC.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTotalTTC.Borders.LeftVisible = false;
            this.Lab_ExpenseBalanceTotalTTC.Borders.LeftWidth = 1;
            this.Lab_ExpenseBalanceTotalTTC.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTotalTTC.Borders.RightVisible = false;
            this.Lab_ExpenseBalanceTotalTTC.Borders.RightWidth = 1;
            this.Lab_ExpenseBalanceTotalTTC.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTotalTTC.Borders.TopVisible = false;
            this.Lab_ExpenseBalanceTotalTTC.Borders.TopWidth = 1;
            this.Lab_ExpenseBalanceTotalTTC.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpenseBalanceTotalTTC.BorderWidth = 1;
            this.Lab_ExpenseBalanceTotalTTC.Checkable = false;
            this.Lab_ExpenseBalanceTotalTTC.Checked = false;
            this.Lab_ExpenseBalanceTotalTTC.CheckedText = "";
            this.Lab_ExpenseBalanceTotalTTC.CheckedToolTip = "";
            this.Lab_ExpenseBalanceTotalTTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_ExpenseBalanceTotalTTC.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_ExpenseBalanceTotalTTC.ForeColor = System.Drawing.Color.Black;
            this.Lab_ExpenseBalanceTotalTTC.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_ExpenseBalanceTotalTTC.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_ExpenseBalanceTotalTTC.GradientBackground.Enabled = false;
            this.Lab_ExpenseBalanceTotalTTC.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_ExpenseBalanceTotalTTC.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_ExpenseBalanceTotalTTC.Image = null;
            this.Lab_ExpenseBalanceTotalTTC.Image2TextSpacing = 0;
            this.Lab_ExpenseBalanceTotalTTC.ImageBlink = false;
            this.Lab_ExpenseBalanceTotalTTC.ImageBlinkInterval = 700;
            this.Lab_ExpenseBalanceTotalTTC.LinkActive = false;
            this.Lab_ExpenseBalanceTotalTTC.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_ExpenseBalanceTotalTTC.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ExpenseBalanceTotalTTC.Location = new System.Drawing.Point(0, 17);
            this.Lab_ExpenseBalanceTotalTTC.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpenseBalanceTotalTTC.MiddleHorizontalLine = false;
            this.Lab_ExpenseBalanceTotalTTC.Name = "Lab_ExpenseBalanceTotalTTC";
            this.Lab_ExpenseBalanceTotalTTC.ShowBottomBorder = false;
            this.Lab_ExpenseBalanceTotalTTC.ShowLeftBorder = false;
            this.Lab_ExpenseBalanceTotalTTC.ShowRightBorder = false;
            this.Lab_ExpenseBalanceTotalTTC.ShowTopBorder = false;
            this.Lab_ExpenseBalanceTotalTTC.Size = new System.Drawing.Size(75, 17);
            this.Lab_ExpenseBalanceTotalTTC.TabIndex = 142;
            this.Lab_ExpenseBalanceTotalTTC.Text = "0,00 €";
            this.Lab_ExpenseBalanceTotalTTC.TextAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.Lab_ExpenseBalanceTotalTTC.TextBlink = false;
            this.Lab_ExpenseBalanceTotalTTC.TextBlinkInterval = 700;
            this.Lab_ExpenseBalanceTotalTTC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_ExpenseBalanceTotalTTC.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpenseBalanceTotalTTC.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ExpenseBalanceTotalTTC.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_ExpenseBalanceTotalTTC.TextShadowDepth = 1;
            this.Lab_ExpenseBalanceTotalTTC.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_ExpenseBalanceTotalTTC.UnCheckedToolTip = "";
            // 
            // Lab_RentBalanceTotalTTC
            // 
            this.Lab_RentBalanceTotalTTC.AutoSlide = false;
            this.Lab_RentBalanceTotalTTC.AutoSlideLatentTime = 200;
            this.Lab_RentBalanceTotalTTC.AutoSlideSpeed = 10;
            this.Lab_RentBalanceTotalTTC.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentBalanceTotalTTC.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTotalTTC.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTotalTTC.Borders.BottomVisible = false;
            this.Lab_RentBalanceTotalTTC.Borders.BottomWidth = 1;
            this.Lab_RentBalanceTotalTTC.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTotalTTC.Borders.LeftVisible = false;
            this.Lab_RentBalanceTotalTTC.Borders.LeftWidth = 1;
            this.Lab_RentBalanceTotalTTC.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTotalTTC.Borders.RightVisible = false;
            this.Lab_RentBalanceTotalTTC.Borders.RightWidth = 1;
            this.Lab_RentBalanceTotalTTC.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTotalTTC.Borders.TopVisible = false;
            this.Lab_RentBalanceTotalTTC.Borders.TopWidth = 1;
            this.Lab_RentBalanceTotalTTC.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentBalanceTotalTTC.BorderWidth = 1;
            this.Lab_RentBalanceTotalTTC.Checkable = false;
            this.Lab_RentBalanceTotalTTC.Checked = false;
            this.Lab_RentBalanceTotalTTC.CheckedText = "";
            this.Lab_RentBalanceTotalTTC.CheckedToolTip = "";
            this.Lab_RentBalanceTotalTTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_RentBalanceTotalTTC.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_RentBalanceTotalTTC.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentBalanceTotalTTC.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentBalanceTotalTTC.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentBalanceTotalTTC.GradientBackground.Enabled = false;
            this.Lab_RentBalanceTotalTTC.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentBalanceTotalTTC.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentBalanceTotalTTC.Image = null;
            this.Lab_RentBalanceTotalTTC.Image2TextSpacing = 0;
            this.Lab_RentBalanceTotalTTC.ImageBlink = false;
            this.Lab_RentBalanceTotalTTC.ImageBlinkInterval = 700;
            this.Lab_RentBalanceTotalTTC.LinkActive = false;
            this.Lab_RentBalanceTotalTTC.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentBalanceTotalTTC.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentBalanceTotalTTC.Location = new System.Drawing.Point(0, 0);
            this.Lab_RentBalanceTotalTTC.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentBalanceTotalTTC.MiddleHorizontalLine = false;
            this.Lab_RentBalanceTotalTTC.Name = "Lab_RentBalanceTotalTTC";
            this.Lab_RentBalanceTotalTTC.ShowBottomBorder = false;
            this.Lab_RentBalanceTotalTTC.ShowLeftBorder = false;
            this.Lab_RentBalanceTotalTTC.ShowRightBorder = false;
            this.Lab_RentBalanceTotalTTC.ShowTopBorder = false;
            this.Lab_RentBalanceTotalTTC.Size = new System.Drawing.Size(75, 17);
            this.Lab_RentBalanceTotalTTC.TabIndex = 141;
            this.Lab_RentBalanceTotalTTC.Text = "0,00 €";
            this.Lab_RentBalanceTotalTTC.TextAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.Lab_RentBalanceTotalTTC.TextBlink = false;
            this.Lab_RentBalanceTotalTTC.TextBlinkInterval = 700;
            this.Lab_RentBalanceTotalTTC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentBalanceTotalTTC.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentBalanceTotalTTC.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentBalanceTotalTTC.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_RentBalanceTotalTTC.TextShadowDepth = 1;
            this.Lab_RentBalanceTotalTTC.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentBalanceTotalTTC.UnCheckedToolTip = "";
            // 
            // Pan_Title
            // 
            this.Pan_Title.BackColor = System.Drawing.Color.White;
            this.Pan_Title.Controls.Add(this.Lab_ExpenseBalanceTitle);
            this.Pan_Title.Controls.Add(this.Lab_RentBalanceTitle);
            this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Title.Location = new System.Drawing.Point(10, 96);
            this.Pan_Title.Name = "Pan_Title";
            this.Pan_Title.Size = new System.Drawing.Size(61, 165);
            this.Pan_Title.TabIndex = 143;
            // 
            // Lab_ExpenseBalanceTitle
            // 
            this.Lab_ExpenseBalanceTitle.AutoSlide = false;
            this.Lab_ExpenseBalanceTitle.AutoSlideLatentTime = 200;
            this.Lab_ExpenseBalanceTitle.AutoSlideSpeed = 10;
            this.Lab_ExpenseBalanceTitle.BackColor = System.Drawing.Color.Transparent;
            this.Lab_ExpenseBalanceTitle.BorderColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTitle.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTitle.Borders.BottomVisible = false;
            this.Lab_ExpenseBalanceTitle.Borders.BottomWidth = 1;
            this.Lab_ExpenseBalanceTitle.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTitle.Borders.LeftVisible = false;
            this.Lab_ExpenseBalanceTitle.Borders.LeftWidth = 1;
            this.Lab_ExpenseBalanceTitle.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTitle.Borders.RightVisible = false;
            this.Lab_ExpenseBalanceTitle.Borders.RightWidth = 1;
            this.Lab_ExpenseBalanceTitle.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_ExpenseBalanceTitle.Borders.TopVisible = false;
            this.Lab_ExpenseBalanceTitle.Borders.TopWidth = 1;
            this.Lab_ExpenseBalanceTitle.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpenseBalanceTitle.BorderWidth = 1;
            this.Lab_ExpenseBalanceTitle.Checkable = false;
            this.Lab_ExpenseBalanceTitle.Checked = false;
            this.Lab_ExpenseBalanceTitle.CheckedText = "";
            this.Lab_ExpenseBalanceTitle.CheckedToolTip = "";
            this.Lab_ExpenseBalanceTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_ExpenseBalanceTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_ExpenseBalanceTitle.ForeColor = System.Drawing.Color.Black;
            this.Lab_ExpenseBalanceTitle.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_ExpenseBalanceTitle.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_ExpenseBalanceTitle.GradientBackground.Enabled = false;
            this.Lab_ExpenseBalanceTitle.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_ExpenseBalanceTitle.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_ExpenseBalanceTitle.Image = null;
            this.Lab_ExpenseBalanceTitle.Image2TextSpacing = 0;
            this.Lab_ExpenseBalanceTitle.ImageBlink = false;
            this.Lab_ExpenseBalanceTitle.ImageBlinkInterval = 700;
            this.Lab_ExpenseBalanceTitle.LinkActive = false;
            this.Lab_ExpenseBalanceTitle.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_ExpenseBalanceTitle.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ExpenseBalanceTitle.Location = new System.Drawing.Point(0, 17);
            this.Lab_ExpenseBalanceTitle.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpenseBalanceTitle.MiddleHorizontalLine = false;
            this.Lab_ExpenseBalanceTitle.Name = "Lab_ExpenseBalanceTitle";
            this.Lab_ExpenseBalanceTitle.ShowBottomBorder = false;
            this.Lab_ExpenseBalanceTitle.ShowLeftBorder = false;
            this.Lab_ExpenseBalanceTitle.ShowRightBorder = false;
            this.Lab_ExpenseBalanceTitle.ShowTopBorder = false;
            this.Lab_ExpenseBalanceTitle.Size = new System.Drawing.Size(61, 17);
            this.Lab_ExpenseBalanceTitle.TabIndex = 141;
            this.Lab_ExpenseBalanceTitle.Text = "- Charges :";
            this.Lab_ExpenseBalanceTitle.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_ExpenseBalanceTitle.TextBlink = false;
            this.Lab_ExpenseBalanceTitle.TextBlinkInterval = 700;
            this.Lab_ExpenseBalanceTitle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_ExpenseBalanceTitle.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpenseBalanceTitle.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ExpenseBalanceTitle.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_ExpenseBalanceTitle.TextShadowDepth = 1;
            this.Lab_ExpenseBalanceTitle.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_ExpenseBalanceTitle.UnCheckedToolTip = "";
            // 
            // Lab_RentBalanceTitle
            // 
            this.Lab_RentBalanceTitle.AutoSlide = false;
            this.Lab_RentBalanceTitle.AutoSlideLatentTime = 200;
            this.Lab_RentBalanceTitle.AutoSlideSpeed = 10;
            this.Lab_RentBalanceTitle.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentBalanceTitle.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTitle.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTitle.Borders.BottomVisible = false;
            this.Lab_RentBalanceTitle.Borders.BottomWidth = 1;
            this.Lab_RentBalanceTitle.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTitle.Borders.LeftVisible = false;
            this.Lab_RentBalanceTitle.Borders.LeftWidth = 1;
            this.Lab_RentBalanceTitle.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTitle.Borders.RightVisible = false;
            this.Lab_RentBalanceTitle.Borders.RightWidth = 1;
            this.Lab_RentBalanceTitle.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentBalanceTitle.Borders.TopVisible = false;
            this.Lab_RentBalanceTitle.Borders.TopWidth = 1;
            this.Lab_RentBalanceTitle.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentBalanceTitle.BorderWidth = 1;
            this.Lab_RentBalanceTitle.Checkable = false;
            this.Lab_RentBalanceTitle.Checked = false;
            this.Lab_RentBalanceTitle.CheckedText = "";
            this.Lab_RentBalanceTitle.CheckedToolTip = "";
            this.Lab_RentBalanceTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_RentBalanceTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentBalanceTitle.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentBalanceTitle.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentBalanceTitle.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentBalanceTitle.GradientBackground.Enabled = false;
            this.Lab_RentBalanceTitle.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentBalanceTitle.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentBalanceTitle.Image = null;
            this.Lab_RentBalanceTitle.Image2TextSpacing = 0;
            this.Lab_RentBalanceTitle.ImageBlink = false;
            this.Lab_RentBalanceTitle.ImageBlinkInterval = 700;
            this.Lab_RentBalanceTitle.LinkActive = false;
            this.Lab_RentBalanceTitle.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentBalanceTitle.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentBalanceTitle.Location = new System.Drawing.Point(0, 0);
            this.Lab_RentBalanceTitle.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentBalanceTitle.MiddleHorizontalLine = false;
            this.Lab_RentBalanceTitle.Name = "Lab_RentBalanceTitle";
            this.Lab_RentBalanceTitle.ShowBottomBorder = false;
            this.Lab_RentBalanceTitle.ShowLeftBorder = false;
            this.Lab_RentBalanceTitle.ShowRightBorder = false;
            this.Lab_RentBalanceTitle.ShowTopBorder = false;
            this.Lab_RentBalanceTitle.Size = new System.Drawing.Size(61, 17);
            this.Lab_RentBalanceTitle.TabIndex = 140;
            this.Lab_RentBalanceTitle.Text = "- Loyers :";
            this.Lab_RentBalanceTitle.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_RentBalanceTitle.TextBlink = false;
            this.Lab_RentBalanceTitle.TextBlinkInterval = 700;
            this.Lab_RentBalanceTitle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentBalanceTitle.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentBalanceTitle.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentBalanceTitle.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_RentBalanceTitle.TextShadowDepth = 1;
            this.Lab_RentBalanceTitle.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentBalanceTitle.UnCheckedToolTip = "";
            // 
            // Lab_RentToPay
            // 
            this.Lab_RentToPay.AutoSlide = false;
            this.Lab_RentToPay.AutoSlideLatentTime = 200;
            this.Lab_RentToPay.AutoSlideSpeed = 10;
            this.Lab_RentToPay.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentToPay.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentToPay.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentToPay.Borders.BottomVisible = false;
            this.Lab_RentToPay.Borders.BottomWidth = 1;
            this.Lab_RentToPay.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_RentToPay.Borders.LeftVisible = false;
            this.Lab_RentToPay.Borders.LeftWidth = 1;
            this.Lab_RentToPay.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentToPay.Borders.RightVisible = false;
            this.Lab_RentToPay.Borders.RightWidth = 1;
            this.Lab_RentToPay.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentToPay.Borders.TopVisible = false;
            this.Lab_RentToPay.Borders.TopWidth = 1;
            this.Lab_RentToPay.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToPay.BorderWidth = 1;
            this.Lab_RentToPay.Checkable = false;
            this.Lab_RentToPay.Checked = false;
            this.Lab_RentToPay.CheckedText = "";
            this.Lab_RentToPay.CheckedToolTip = "";
            this.Lab_RentToPay.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_RentToPay.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToPay.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentToPay.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentToPay.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentToPay.GradientBackground.Enabled = false;
            this.Lab_RentToPay.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentToPay.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentToPay.Image = null;
            this.Lab_RentToPay.Image2TextSpacing = 0;
            this.Lab_RentToPay.ImageBlink = false;
            this.Lab_RentToPay.ImageBlinkInterval = 700;
            this.Lab_RentToPay.LinkActive = false;
            this.Lab_RentToPay.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToPay.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentToPay.Location = new System.Drawing.Point(10, 79);
            this.Lab_RentToPay.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToPay.MiddleHorizontalLine = false;
            this.Lab_RentToPay.Name = "Lab_RentToPay";
            this.Lab_RentToPay.ShowBottomBorder = false;
            this.Lab_RentToPay.ShowLeftBorder = false;
            this.Lab_RentToPay.ShowRightBorder = false;
            this.Lab_RentToPay.ShowTopBorder = false;
            this.Lab_RentToPay.Size = new System.Drawing.Size(136, 17);
            this.Lab_RentToPay.TabIndex = 140;
            this.Lab_RentToPay.Text = "- 1 loyer à encaisser";
            this.Lab_RentToPay.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_RentToPay.TextBlink = false;
            this.Lab_RentToPay.TextBlinkInterval = 700;
            this.Lab_RentToPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentToPay.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToPay.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentToPay.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_RentToPay.TextShadowDepth = 1;
            this.Lab_RentToPay.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentToPay.UnCheckedToolTip = "";
            this.Lab_RentToPay.Visible = false;
            // 
            // Lab_RentToCall
            // 
            this.Lab_RentToCall.AutoSlide = false;
            this.Lab_RentToCall.AutoSlideLatentTime = 200;
            this.Lab_RentToCall.AutoSlideSpeed = 10;
            this.Lab_RentToCall.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentToCall.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomVisible = false;
            this.Lab_RentToCall.Borders.BottomWidth = 1;
            this.Lab_RentToCall.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.LeftVisible = false;
            this.Lab_RentToCall.Borders.LeftWidth = 1;
            this.Lab_RentToCall.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.RightVisible = false;
            this.Lab_RentToCall.Borders.RightWidth = 1;
            this.Lab_RentToCall.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.TopVisible = false;
            this.Lab_RentToCall.Borders.TopWidth = 1;
            this.Lab_RentToCall.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.BorderWidth = 1;
            this.Lab_RentToCall.Checkable = false;
            this.Lab_RentToCall.Checked = false;
            this.Lab_RentToCall.CheckedText = "";
            this.Lab_RentToCall.CheckedToolTip = "";
            this.Lab_RentToCall.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_RentToCall.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToCall.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentToCall.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentToCall.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentToCall.GradientBackground.Enabled = false;
            this.Lab_RentToCall.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentToCall.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentToCall.Image = null;
            this.Lab_RentToCall.Image2TextSpacing = 0;
            this.Lab_RentToCall.ImageBlink = false;
            this.Lab_RentToCall.ImageBlinkInterval = 700;
            this.Lab_RentToCall.LinkActive = false;
            this.Lab_RentToCall.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToCall.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentToCall.Location = new System.Drawing.Point(10, 59);
            this.Lab_RentToCall.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.MiddleHorizontalLine = false;
            this.Lab_RentToCall.Name = "Lab_RentToCall";
            this.Lab_RentToCall.ShowBottomBorder = false;
            this.Lab_RentToCall.ShowLeftBorder = false;
            this.Lab_RentToCall.ShowRightBorder = false;
            this.Lab_RentToCall.ShowTopBorder = false;
            this.Lab_RentToCall.Size = new System.Drawing.Size(136, 20);
            this.Lab_RentToCall.TabIndex = 139;
            this.Lab_RentToCall.Text = "- 1 loyer à appeler";
            this.Lab_RentToCall.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_RentToCall.TextBlink = false;
            this.Lab_RentToCall.TextBlinkInterval = 700;
            this.Lab_RentToCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentToCall.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentToCall.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_RentToCall.TextShadowDepth = 1;
            this.Lab_RentToCall.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentToCall.UnCheckedToolTip = "";
            this.Lab_RentToCall.Visible = false;
            // 
            // Lab_BalanceTotalTTC
            // 
            this.Lab_BalanceTotalTTC.AutoSlide = false;
            this.Lab_BalanceTotalTTC.AutoSlideLatentTime = 200;
            this.Lab_BalanceTotalTTC.AutoSlideSpeed = 10;
            this.Lab_BalanceTotalTTC.BackColor = System.Drawing.Color.Transparent;
            this.Lab_BalanceTotalTTC.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_BalanceTotalTTC.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_BalanceTotalTTC.Borders.BottomVisible = false;
            this.Lab_BalanceTotalTTC.Borders.BottomWidth = 1;
            this.Lab_BalanceTotalTTC.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_BalanceTotalTTC.Borders.LeftVisible = false;
            this.Lab_BalanceTotalTTC.Borders.LeftWidth = 1;
            this.Lab_BalanceTotalTTC.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_BalanceTotalTTC.Borders.RightVisible = false;
            this.Lab_BalanceTotalTTC.Borders.RightWidth = 1;
            this.Lab_BalanceTotalTTC.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_BalanceTotalTTC.Borders.TopVisible = false;
            this.Lab_BalanceTotalTTC.Borders.TopWidth = 1;
            this.Lab_BalanceTotalTTC.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceTotalTTC.BorderWidth = 1;
            this.Lab_BalanceTotalTTC.Checkable = false;
            this.Lab_BalanceTotalTTC.Checked = false;
            this.Lab_BalanceTotalTTC.CheckedText = "";
            this.Lab_BalanceTotalTTC.CheckedToolTip = "";
            this.Lab_BalanceTotalTTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_BalanceTotalTTC.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Lab_BalanceTotalTTC.ForeColor = System.Drawing.Color.YellowGreen;
            this.Lab_BalanceTotalTTC.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_BalanceTotalTTC.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_BalanceTotalTTC.GradientBackground.Enabled = false;
            this.Lab_BalanceTotalTTC.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_BalanceTotalTTC.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_BalanceTotalTTC.Image = null;
            this.Lab_BalanceTotalTTC.Image2TextSpacing = 0;
            this.Lab_BalanceTotalTTC.ImageBlink = false;
            this.Lab_BalanceTotalTTC.ImageBlinkInterval = 700;
            this.Lab_BalanceTotalTTC.LinkActive = false;
            this.Lab_BalanceTotalTTC.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_BalanceTotalTTC.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_BalanceTotalTTC.Location = new System.Drawing.Point(10, 34);
            this.Lab_BalanceTotalTTC.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceTotalTTC.MiddleHorizontalLine = false;
            this.Lab_BalanceTotalTTC.Name = "Lab_BalanceTotalTTC";
            this.Lab_BalanceTotalTTC.ShowBottomBorder = false;
            this.Lab_BalanceTotalTTC.ShowLeftBorder = false;
            this.Lab_BalanceTotalTTC.ShowRightBorder = false;
            this.Lab_BalanceTotalTTC.ShowTopBorder = false;
            this.Lab_BalanceTotalTTC.Size = new System.Drawing.Size(136, 25);
            this.Lab_BalanceTotalTTC.TabIndex = 138;
            this.Lab_BalanceTotalTTC.Text = "00000,00 €";
            this.Lab_BalanceTotalTTC.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_BalanceTotalTTC.TextBlink = false;
            this.Lab_BalanceTotalTTC.TextBlinkInterval = 700;
            this.Lab_BalanceTotalTTC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_BalanceTotalTTC.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceTotalTTC.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_BalanceTotalTTC.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_BalanceTotalTTC.TextShadowDepth = 1;
            this.Lab_BalanceTotalTTC.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_BalanceTotalTTC.UnCheckedToolTip = "";
            // 
            // Lab_BalanceLabel
            // 
            this.Lab_BalanceLabel.AutoSlide = false;
            this.Lab_BalanceLabel.AutoSlideLatentTime = 200;
            this.Lab_BalanceLabel.AutoSlideSpeed = 10;
            this.Lab_BalanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.Lab_BalanceLabel.BorderColor = System.Drawing.Color.Silver;
            this.Lab_BalanceLabel.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_BalanceLabel.Borders.BottomVisible = false;
            this.Lab_BalanceLabel.Borders.BottomWidth = 1;
            this.Lab_BalanceLabel.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_BalanceLabel.Borders.LeftVisible = false;
            this.Lab_BalanceLabel.Borders.LeftWidth = 1;
            this.Lab_BalanceLabel.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_BalanceLabel.Borders.RightVisible = false;
            this.Lab_BalanceLabel.Borders.RightWidth = 1;
            this.Lab_BalanceLabel.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_BalanceLabel.Borders.TopVisible = false;
            this.Lab_BalanceLabel.Borders.TopWidth = 1;
            this.Lab_BalanceLabel.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceLabel.BorderWidth = 1;
            this.Lab_BalanceLabel.Checkable = false;
            this.Lab_BalanceLabel.Checked = false;
            this.Lab_BalanceLabel.CheckedText = "";
            this.Lab_BalanceLabel.CheckedToolTip = "";
            this.Lab_BalanceLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_BalanceLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Lab_BalanceLabel.ForeColor = System.Drawing.Color.DimGray;
            this.Lab_BalanceLabel.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_BalanceLabel.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_BalanceLabel.GradientBackground.Enabled = false;
            this.Lab_BalanceLabel.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_BalanceLabel.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_BalanceLabel.Image = null;
            this.Lab_BalanceLabel.Image2TextSpacing = 0;
            this.Lab_BalanceLabel.ImageBlink = false;
            this.Lab_BalanceLabel.ImageBlinkInterval = 700;
            this.Lab_BalanceLabel.LinkActive = false;
            this.Lab_BalanceLabel.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_BalanceLabel.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_BalanceLabel.Location = new System.Drawing.Point(10, 10);
            this.Lab_BalanceLabel.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceLabel.MiddleHorizontalLine = false;
            this.Lab_BalanceLabel.Name = "Lab_BalanceLabel";
            this.Lab_BalanceLabel.ShowBottomBorder = true;
            this.Lab_BalanceLabel.ShowLeftBorder = false;
            this.Lab_BalanceLabel.ShowRightBorder = false;
            this.Lab_BalanceLabel.ShowTopBorder = false;
            this.Lab_BalanceLabel.Size = new System.Drawing.Size(136, 24);
            this.Lab_BalanceLabel.TabIndex = 136;
            this.Lab_BalanceLabel.Text = "Solde";
            this.Lab_BalanceLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_BalanceLabel.TextBlink = false;
            this.Lab_BalanceLabel.TextBlinkInterval = 700;
            this.Lab_BalanceLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_BalanceLabel.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceLabel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_BalanceLabel.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_BalanceLabel.TextShadowDepth = 1;
            this.Lab_BalanceLabel.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_BalanceLabel.UnCheckedToolTip = "";
            // 
            // modPanel4
            // 
            this.modPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.modPanel4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.modPanel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel4.Location = new System.Drawing.Point(166, 0);
            this.modPanel4.Name = "modPanel4";
            this.modPanel4.ShadowBottomImage = null;
            this.modPanel4.ShadowBottomIntensity = 0;
            this.modPanel4.ShadowBottomLeftImage = null;
            this.modPanel4.ShadowBottomRightImage = null;
            this.modPanel4.ShadowLeftBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftBottomImage")));
            this.modPanel4.ShadowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftImage")));
            this.modPanel4.ShadowLeftIntensity = 0;
            this.modPanel4.ShadowLeftTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftTopImage")));
            this.modPanel4.ShadowRightBottomImage = null;
            this.modPanel4.ShadowRightImage = null;
            this.modPanel4.ShadowRightIntensity = 0;
            this.modPanel4.ShadowRightTopImage = null;
            this.modPanel4.ShadowTopImage = null;
            this.modPanel4.ShadowTopIntensity = 0;
            this.modPanel4.ShadowTopLeftImage = null;
            this.modPanel4.ShadowTopRightImage = null;
            this.modPanel4.Size = new System.Drawing.Size(10, 271);
            this.modPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel4.TabIndex = 280;
            this.modPanel4.TabStop = false;
            // 
            // modPanel7
            // 
            this.modPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.modPanel7.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.modPanel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel7.Location = new System.Drawing.Point(0, 0);
            this.modPanel7.Name = "modPanel7";
            this.modPanel7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.modPanel7.ShadowBottomImage = null;
            this.modPanel7.ShadowBottomIntensity = 0;
            this.modPanel7.ShadowBottomLeftImage = null;
            this.modPanel7.ShadowBottomRightImage = null;
            this.modPanel7.ShadowLeftBottomImage = null;
            this.modPanel7.ShadowLeftImage = null;
            this.modPanel7.ShadowLeftIntensity = 0;
            this.modPanel7.ShadowLeftTopImage = null;
            this.modPanel7.ShadowRightBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel7.ShadowRightBottomImage")));
            this.modPanel7.ShadowRightImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel7.ShadowRightImage")));
            this.modPanel7.ShadowRightIntensity = 0;
            this.modPanel7.ShadowRightTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel7.ShadowRightTopImage")));
            this.modPanel7.ShadowTopImage = null;
            this.modPanel7.ShadowTopIntensity = 0;
            this.modPanel7.ShadowTopLeftImage = null;
            this.modPanel7.ShadowTopRightImage = null;
            this.modPanel7.Size = new System.Drawing.Size(10, 271);
            this.modPanel7.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel7.TabIndex = 279;
            this.modPanel7.TabStop = false;
            // 
            // LeaseInfosCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Pan_Panel);
            this.Controls.Add(this.modPanel4);
            this.Controls.Add(this.modPanel7);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LeaseInfosCtrl";
            this.Size = new System.Drawing.Size(176, 271);
            this.Pan_Panel.ResumeLayout(false);
            this.Pan_Amount.ResumeLayout(false);
            this.Pan_Title.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
