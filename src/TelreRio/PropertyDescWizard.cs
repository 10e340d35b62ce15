/*
 * Generates a property's description by copying template location records (rows for the current
 * file with Id_Property=-1) and all their items into new rows attached to one property. The caller
 * sets Id_Property and the room counts before showing the form, and the load handler uses those
 * counts to fill label texts and to disable bathroom, toilet or bedroom options whose count is
 * zero. Checking any room enables the execute button. Execute asks for confirmation, calls
 * CreatePropertyDesc once per checked room and then closes the dialog with OK. LocationPos is
 * shared across those calls, so new locations get consecutive positions.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TelreRio
   {
    public partial class PropertyDescWizard : Form
       {
        /// <summary>
        /// Target property for the new location rows; the caller must set it before Execute runs.
        /// The three counts below give how many copies of the matching room are made.
        /// </summary>
        public int Id_Property = -1;
        public int WCCount     =  0;
        public int BathroomCount = 0;
        public int BedroomCount  = 0;

        private Boolean Loading = true;
        /// <summary>
        /// Set once generation starts. It keeps the execute button disabled in ControlsState and
        /// makes closing return DialogResult.OK.
        /// </summary>
        private Boolean Execute = false;
        /// <summary>
        /// Pos given to the next created location, starting at 1 and shared across every room in
        /// one run. For example, with entrance, kitchen and two bedrooms checked, they get 1, 2, 3
        /// and 4.
        /// </summary>
        private int LocationPos = 1;

        public PropertyDescWizard()
           {
            InitializeComponent();

            // scaling
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
           }

        // Privates Methods
        private void List_Load(object sender, EventArgs e)
           {
            // Only the bedroom count is clamped. A negative value becomes 0, so the label shows 0
            // and the option is disabled below.
            if ( BedroomCount < 0 )
                BedroomCount = 0;

            // Every "0" character in the designer text is replaced, so the label text must hold
            // its count placeholder as its only zero. With a count of 2, "x 0" becomes "x 2".
            Lab_Bathroom.Text = Lab_Bathroom.Text.Replace("0",BathroomCount.ToString());
            Lab_WaterCloset.Text = Lab_WaterCloset.Text.Replace("0",WCCount.ToString());
            Lab_Bedroom.Text = Lab_Bedroom.Text.Replace("0", BedroomCount.ToString());

            // Unchecking before disabling ensures a room with no instances can never be generated,
            // even if the designer left it checked.
            if ( WCCount == 0 )
                {
                 Check_WaterCloset.Checked = false;
                 Check_WaterCloset.Enabled = false;
                 Lab_WaterCloset.Enabled = false;
                }

            if ( BathroomCount == 0 )
                {
                 Check_Bathroom.Checked = false;
                 Check_Bathroom.Enabled = false;
                 Lab_Bathroom.Enabled = false;
                }

            if ( BedroomCount == 0 )
                {
                 Check_Bedroom.Checked = false;
                 Check_Bedroom.Enabled = false;
                 Lab_Bedroom.Enabled = false;
                }

            Loading = false;
            ControlsSize();
           }

        // Privates Methods
        private void ControlsState()
           {
            // The button is enabled only while at least one room is checked and no generation has
            // run yet. After Execute it stays disabled.
            if ( (Check_Entrance.Checked || Check_Livingroom.Checked || Check_Kitchen.Checked || Check_Bathroom.Checked ||
                 Check_WaterCloset.Checked  || Check_Bedroom.Checked) && ! Execute )
                Btn_Execute.Enabled = true;
             else
              Btn_Execute.Enabled = false;
           }

        // Privates Methods
        private void Form_Resize(object sender, System.EventArgs e)
           {
            ControlsSize();
           }

        // Privates Methods
        private void ControlsSize()
           {
           }

        // Privates Methods
        private void Btn_Close_Click(object sender, EventArgs e)
           {
            // After a generation, setting DialogResult to OK closes a modal dialog and signals the
            // caller that records were created. Otherwise the form just closes.
            if ( Execute )
                DialogResult = DialogResult.OK;
             else
               Close();
           }

        // Privates Methods
        private void CreatePropertyDesc(int APropertyId, string ALocationTitle, int ACount)
           {
            // Runs ACount times with i from 1. A count of 0 or less creates nothing, and a count
            // of 2 creates two copies.
            for (int i = 1; !(i > ACount); i++)
               {
                // Looks up the template location by file, Id_Property=-1 and title. Single quotes
                // are doubled so the title stays a valid SQL literal.
                int IdLocation = DataBaseLib.DB.Command.GetId("PROPERTYDESCLOCATION",
                                                              "Id_File=" + AppLib.AppData.Id_File.ToString() +
                                                              " AND Id_Property=-1 AND Title='" + (ALocationTitle ?? "").Replace("'", "''") + "'");
                // The duplicate is reopened by its new id so that it can be attached to the
                // property and renumbered.
                int IdNewLocation = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTYDESCLOCATION",IdLocation);

                // Cursor
                DataBaseLib.DB.QueryDataSet QryLocation = new DataBaseLib.DB.QueryDataSet();

                QryLocation.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_Property], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                QryLocation.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION]");
                QryLocation.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id]=" + IdNewLocation.ToString());

                QryLocation.Open();
                QryLocation.SetField("Id_Property", APropertyId);
                QryLocation.SetField("Add_Date", DateTime.Now);
                QryLocation.SetField("Mod_Date", DateTime.Now);
                QryLocation.SetField("Pos", LocationPos);
                // Copies get a numbered suffix only when there is more than one. A count of 3 for
                // "Chambre" yields "Chambre 1", "Chambre 2" and "Chambre 3", while single copies
                // keep the template title.
                if ( ACount > 1 )
                    QryLocation.SetField("Title", ALocationTitle + " " + i.ToString());

                QryLocation.Post();
                QryLocation.Dispose();

                DataBaseLib.DB.QueryDataSet QryLocationItem = new DataBaseLib.DB.QueryDataSet();

                QryLocationItem.Sql.Lines.Add("SELECT [PROPERTYDESCLOCATIONITEM].[Id]");
                QryLocationItem.Sql.Lines.Add("FROM [PROPERTYDESCLOCATIONITEM]");
                // Items are read from the template location, not the new copy, so every copy gets
                // the template's full item set in Pos order.
                QryLocationItem.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation]=" + IdLocation.ToString());
                QryLocationItem.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATIONITEM].[Pos]");

                QryLocationItem.Open();
                // The do-while loop reads the current row before testing Eof, so an empty result
                // must be skipped here.
                if ( ! QryLocationItem.IsEmpty() )
                   {
                    do
                       {
                        // Lets the UI repaint during long copies.
                        Application.DoEvents();

                        int IdLocationItem = Convert.ToInt32(QryLocationItem.GetField("Id"));

                        int IdNewLIocationItem = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTYDESCLOCATIONITEM", IdLocationItem);

                        DataBaseLib.DB.QueryDataSet QryNewLocationItem = new DataBaseLib.DB.QueryDataSet();

                        QryNewLocationItem.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_PropertyLocation], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                        QryNewLocationItem.Sql.Lines.Add("FROM [PROPERTYDESCLOCATIONITEM]");
                        QryNewLocationItem.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATIONITEM].[Id]=" + IdNewLIocationItem.ToString());

                        QryNewLocationItem.Open();
                        // Attaches the copied item to the new location. Its Pos, Title and Comment
                        // come from the duplicate unchanged.
                        QryNewLocationItem.SetField("Id_PropertyLocation", IdNewLocation);
                        QryNewLocationItem.SetField("Add_Date", DateTime.Now);
                        QryNewLocationItem.SetField("Mod_Date", DateTime.Now);

                        QryNewLocationItem.Post();
                        QryNewLocationItem.Dispose();

                        QryLocationItem.Next();
                       } while ( ! QryLocationItem.Eof );
                   }

                QryLocationItem.Close();
                QryLocationItem.Dispose();

                LocationPos++;
               }
           }

        // Privates Methods
        private void Btn_Execute_Click(object sender, EventArgs e)
           {
            if ( MessageBox.Show("Confirmez-vous la création automatique de la decription de ce bien immobilier ?", "Confirmation",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
               {
                // Execute is set before boxes are unchecked below, so any ControlsState call they
                // trigger keeps the button disabled.
                Execute = true;
                Btn_Execute.Enabled = false;
                Application.DoEvents();

                // The order of these blocks fixes the Pos order: entrance, living room, kitchen,
                // bathroom, toilets, then bedroom. Each box is unchecked once its room is done.
                if ( Check_Entrance.Checked )
                   {
                    CreatePropertyDesc(Id_Property, "Entrée", 1);

                    Check_Entrance.Checked = false;
                   }

                if ( Check_Livingroom.Checked )
                   {
                    CreatePropertyDesc(Id_Property, "Séjour / Salon", 1);

                    Check_Livingroom.Checked = false;
                   }

                if ( Check_Kitchen.Checked )
                   {
                    CreatePropertyDesc(Id_Property, "Cuisine / Kitchenette", 1);

                    Check_Kitchen.Checked = false;
                   }

                if ( Check_Bathroom.Checked )
                   {
                    CreatePropertyDesc(Id_Property, "Salle de bain", BathroomCount);

                    Check_Bathroom.Checked = false;
                   }

                if ( Check_WaterCloset.Checked )
                   {
                    CreatePropertyDesc(Id_Property, "Toilettes", WCCount);

                    Check_WaterCloset.Checked = false;
                   }

                if ( Check_Bedroom.Checked )
                   {
                    CreatePropertyDesc(Id_Property, "Chambre", BedroomCount);

                    Check_Bedroom.Checked = false;
                   }

                MessageBox.Show("Création de la description terminée.",
                                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reuses the close handler. Because Execute is now true, it sets DialogResult to
                // OK.
                Btn_Close_Click(sender, e);
               }
           }

        /// <summary>
        /// The label clicks toggle the matching checkbox, giving a larger click target. WinForms
        /// does not raise Click on the disabled labels set in List_Load.
        /// </summary>
        private void Lab_Entrance_Click(object sender, EventArgs e)
           {
            Check_Entrance.Checked = ! Check_Entrance.Checked;
           }

        private void Lab_Livingroom_Click(object sender, EventArgs e)
           {
            Check_Livingroom.Checked = ! Check_Livingroom.Checked;
           }

        private void Lab_Kitchen_Click(object sender, EventArgs e)
           {
            Check_Kitchen.Checked = ! Check_Kitchen.Checked;
           }

        private void Lab_Bathroom_Click(object sender, EventArgs e)
           {
            Check_Bathroom.Checked = ! Check_Bathroom.Checked;
           }

        private void Lab_WaterCloset_Click(object sender, EventArgs e)
           {
            Check_WaterCloset.Checked = ! Check_WaterCloset.Checked;
           }

        private void Lab_Bedroom_Click(object sender, EventArgs e)
           {
            Check_Bedroom.Checked = ! Check_Bedroom.Checked;
           }

        /// <summary>
        /// Shared change handler that recomputes the execute button state after any checkbox
        /// toggles.
        /// </summary>
        private void Check_Change(object sender, EventArgs e)
           {
            ControlsState();
           }
       }
   }
