// TelreRio.Components.PropertyCtrl: the property of a lease (or rent call), shown as a labelled
// panel with its title, type, address and owner; the user picks one from the property list,
// creates a new one, edits it or takes it off. AfterSelection / AfterAdd / AfterDelete follow.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Keeps only the property's Id. Each display refresh reads the title, type, address and owner
    /// again through the Property and Owner helpers, so the labels show what the database held at
    /// the last ShowProperty call.
    /// </summary>
    public class PropertyCtrl : UserControl
    {
        private MiscCtrl.LabelAngle Label;
        private Panel Panel;
        private Label Lab_Property;
        private Label Lab_Owner;
        private FlowLayoutPanel Pan_Buttons;
        /// <summary>
        /// The four actions are LinkLabel controls made by Action and laid out left to right in
        /// Pan_Buttons. ControlsState hides them all together when ReadOnly and disables Edit and
        /// Delete while no property is set.
        /// </summary>
        private LinkLabel Btn_Select, Btn_Add, Btn_Edit, Btn_Delete;

        /// <summary>
        /// -1 means no property. The control starts there, so the constructor's ShowProperty call
        /// puts the 'Aucun bien sélectionné' text up and disables Edit and Delete.
        /// </summary>
        private int _Id = -1;
        private bool _ReadOnly = false;

        public delegate void AfterSelectionHandler(object sender, EventArgs e);
        public delegate void AfterAddHandler(object sender, EventArgs e);
        public delegate void AfterDeleteHandler(object sender, EventArgs e);
        /// <summary>
        /// Each event is raised only after Id has already been changed, so a handler reading Id
        /// sees the new property, or -1 after AfterDelete.
        /// </summary>
        public event AfterSelectionHandler AfterSelection;
        public event AfterAddHandler AfterAdd;
        public event AfterDeleteHandler AfterDelete;

        //----------------------------------------------------------------------------------------
        public PropertyCtrl()
        {
            Label = new MiscCtrl.LabelAngle();
            Panel = new Panel();
            Lab_Property = new Label();
            Lab_Owner = new Label();
            Pan_Buttons = new FlowLayoutPanel();
            SuspendLayout();

            Label.Dock = DockStyle.Left;
            Label.Width = 14;
            Label.BackColor = Color.Gainsboro;
            Label.ForeColor = Color.SteelBlue;
            Label.Font = new Font("Arial", 12F, FontStyle.Bold);
            Label.Angle = 90;
            Label.Text = "BIEN";

            Btn_Select = Action("Choisir", Btn_Select_Click);
            Btn_Add = Action("Nouveau", Btn_Add_Click);
            Btn_Edit = Action("Modifier", Btn_Edit_Click);
            Btn_Delete = Action("Retirer", Btn_Delete_Click);
            Pan_Buttons.Dock = DockStyle.Bottom;
            Pan_Buttons.Height = 20;
            Pan_Buttons.Controls.AddRange(new Control[] { Btn_Select, Btn_Add, Btn_Edit, Btn_Delete });

            Lab_Property.Dock = DockStyle.Top;
            Lab_Property.Height = 48;
            Lab_Property.Font = new Font("Arial", 8F, FontStyle.Bold);
            Lab_Owner.Dock = DockStyle.Fill;
            Lab_Owner.Font = new Font("Arial", 8F, FontStyle.Bold);

            Panel.Dock = DockStyle.Fill;
            Panel.BackColor = Color.White;
            Panel.Padding = new Padding(5);
            Panel.Controls.Add(Lab_Owner);
            Panel.Controls.Add(Lab_Property);
            Panel.Controls.Add(Pan_Buttons);
            // Docked controls are laid out from the back of the z-order to the front. Bringing
            // Lab_Owner to the front makes it fill only the space left between Lab_Property at the
            // top and Pan_Buttons at the bottom.
            Lab_Owner.BringToFront();

            Controls.Add(Panel);
            Controls.Add(Label);
            // Same rule: the Panel, now in front, fills whatever width the left-docked vertical
            // label leaves.
            Panel.BringToFront();
            Size = new Size(400, 120);
            ResumeLayout(false);
            ShowProperty();
        }

        /// <summary>
        /// Builds one action link. It reacts to Click rather than LinkClicked, so a click anywhere
        /// on the label's area runs the handler, not only a click on the link text.
        /// </summary>
        private LinkLabel Action(string _Text, EventHandler _Click)
        {
            LinkLabel Link = new LinkLabel();
            Link.AutoSize = true;
            Link.Font = new Font("Arial", 8F);
            Link.Text = _Text;
            Link.Click += _Click;
            return Link;
        }

        //----------------------------------------------------------------------------------------
        // Properties
        //----------------------------------------------------------------------------------------
        /// <summary>The property shown; -1 when none.</summary>
        public int Id
        {
            get { return _Id; }
            // Every assignment reloads the labels from the database, even when the value is
            // unchanged.
            set { _Id = value; ShowProperty(); }
        }

        /// <summary>Lease the property belongs to (-1 for a new lease).</summary>
        public int LeaseId { get; set; } = -1;

        /// <summary>Read only hides the actions: the property can no longer be changed.</summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Only the visibility and enabled state of the actions change here; the labels keep
            // their text.
            set { _ReadOnly = value; ControlsState(); }
        }

        [Description("Couleur du panneau")]
        public Color PanelColor { get { return Panel.BackColor; } set { Panel.BackColor = value; } }
        [Description("Texte de l'étiquette")]
        public string LabelText { get { return Label.Text; } set { Label.Text = value; } }
        [Description("Largeur de l'étiquette")]
        public int LabelWidth
        {
            get { return Label.Width; }
            // The setter passes the value through GfxLib.Screen.Scale.Factor.ToInt, but the getter
            // returns Label.Width as it is, so the value read back may differ from the value set.
            set { Label.Width = GfxLib.Screen.Scale.Factor.ToInt(value); }
        }
        [Description("Couleur de l'étiquette")]
        public Color LabelColor { get { return Label.BackColor; } set { Label.BackColor = value; } }
        [Description("Couleur du texte de l'étiquette")]
        public Color LabelTextColor { get { return Label.ForeColor; } set { Label.ForeColor = value; } }
        [Description("Police du texte de l'étiquette")]
        public Font LabelTextFont { get { return Label.Font; } set { Label.Font = value; } }
        [Description("Couleur du texte du bien")]
        public Color PropertyTextColor { get { return Lab_Property.ForeColor; } set { Lab_Property.ForeColor = value; } }
        [Description("Police du texte du bien")]
        public Font PropertyTextFont { get { return Lab_Property.Font; } set { Lab_Property.Font = value; } }
        [Description("Couleur du texte du propriétaire")]
        public Color OwnerTextColor { get { return Lab_Owner.ForeColor; } set { Lab_Owner.ForeColor = value; } }
        [Description("Police du texte du propriétaire")]
        public Font OwnerTextFont { get { return Lab_Owner.Font; } set { Lab_Owner.Font = value; } }

        //----------------------------------------------------------------------------------------
        /// <summary>Reads the property again (after it was edited elsewhere).</summary>
        public void RefreshCtrl()
        {
            ShowProperty();
        }

        /// <summary>
        /// Both labels are cleared first. With the database closed or in the designer, a set Id
        /// therefore leaves them empty, while Id -1 always gets the 'Aucun bien sélectionné' text.
        /// </summary>
        private void ShowProperty()
        {
            Lab_Property.Text = "";
            Lab_Owner.Text = "";
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && Id != -1)
            {
                // Three parts go in Lab_Property: the formatted title, the formatted type, then
                // the address. Each '#10' stored in the address becomes a line break, so the
                // address can take several lines.
                Lab_Property.Text = Property.GetBDFormatString(Id) + "\r\n" + Property.GetFormatTypeString(Id) + "\r\n" + Property.GetAddress(Id).Replace("#10", "\r\n");
                int OwnerId = Property.GetOwnerId(Id);
                // When GetOwnerId gives -1, the owner label stays empty.
                if (OwnerId != -1) Lab_Owner.Text = "Propriétaire : " + Owner.GetBDFormatString(OwnerId);
            }
            else if (Id == -1) Lab_Property.Text = "Aucun bien sélectionné";
            ControlsState();
        }

        private void ControlsState()
        {
            Pan_Buttons.Visible = !ReadOnly;
            Btn_Edit.Enabled = Id != -1;
            Btn_Delete.Enabled = Id != -1;
        }

        //----------------------------------------------------------------------------------------
        // Actions
        //----------------------------------------------------------------------------------------
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The list opens on the current property. A result of -1, or the Id already shown,
            // changes nothing and raises no event. For example, showing 12 and picking 12 again
            // leaves the control as it was.
            int PropertyId = Dialog.EnterPropertyList.Show(Id);
            if (PropertyId != -1 && PropertyId != Id)
            {
                Id = PropertyId;
                if (AfterSelection != null) AfterSelection(this, EventArgs.Empty);
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            int PropertyId = -1;
            // PropertyId goes in as -1, and the dialog writes the new record's Id into it when it
            // returns true. That Id is then shown, and AfterAdd is raised rather than
            // AfterSelection.
            if (Dialog.EnterProperty.Show(ref PropertyId))
            {
                Id = PropertyId;
                if (AfterAdd != null) AfterAdd(this, EventArgs.Empty);
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // Only a saved edit reloads the labels. Id stays the same, so no event is raised.
            if (Id != -1 && Dialog.EnterProperty.Show(Id)) RefreshCtrl();
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // This only unlinks the property. Setting Id to -1 clears the labels and disables Edit
            // and Delete; the method itself sends nothing to the database.
            if (Id == -1) return;
            Id = -1;
            if (AfterDelete != null) AfterDelete(this, EventArgs.Empty);
        }
    }
}
