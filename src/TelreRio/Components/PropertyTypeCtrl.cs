// TelreRio.Components.PropertyTypeCtrl: choice of the type of a property (house, flat, garage...)
// in a titled drop-down list; Value is the chosen Property.Type.Item and Change follows it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class PropertyTypeCtrl : UserControl
    {
        private Label Lab_Title;
        private ComboBox Cb_List;
        private bool Loading = false;

        // Types offered, in the order of the list ("Tout" / None is not a type of property).
        private static readonly Property.Type.Item[] Types = {
            Property.Type.Item.Flat, Property.Type.Item.House, Property.Type.Item.Duplex,
            Property.Type.Item.Garage, Property.Type.Item.Parking, Property.Type.Item.Other };

        //----------------------------------------------------------------------------------------
        public PropertyTypeCtrl()
        {
            Lab_Title = new Label();
            Cb_List = new ComboBox();
            SuspendLayout();
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 15;
            Lab_Title.Font = new Font("Arial", 8.25F);
            Lab_Title.Text = "Type de bien";
            Lab_Title.TextAlign = ContentAlignment.MiddleLeft;
            Cb_List.Dock = DockStyle.Top;
            Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            Cb_List.Font = new Font("Arial", 8.25F);
            foreach (Property.Type.Item Item in Types) Cb_List.Items.Add(Property.Type.ToString(Item));
            Cb_List.SelectedIndex = 0;
            Cb_List.SelectedIndexChanged += new EventHandler(Cb_List_SelectedIndexChanged);
            Controls.Add(Cb_List);
            Controls.Add(Lab_Title);
            Size = new Size(200, 36);
            ResumeLayout(false);
        }

        //----------------------------------------------------------------------------------------
        [Description("Titre")]
        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        [Description("Lecture seule")]
        public bool ReadOnly
        {
            get { return !Cb_List.Enabled; }
            set { Cb_List.Enabled = !value; }
        }

        /// <summary>
        /// The chosen type. A value that is not in the list (None) leaves the selection as it is.
        /// Setting it does not raise Change.
        /// </summary>
        [Description("Type de bien")]
        public Property.Type.Item Value
        {
            get { return Types[Math.Max(Cb_List.SelectedIndex, 0)]; }
            set
            {
                int Index = Array.IndexOf(Types, value);
                if (Index == -1) return;
                Loading = true;
                Cb_List.SelectedIndex = Index;
                Loading = false;
            }
        }

        //----------------------------------------------------------------------------------------
        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading) OnChange(EventArgs.Empty);
        }

        public event EventHandler Change;
        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null) Change(this, e);
        }
    }
}
