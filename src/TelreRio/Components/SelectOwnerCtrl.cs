// SelectOwnerCtrl: chooses one owner (landlord) of the open file in a drop-down list, with an
// optional title and add/edit buttons that open the owner window. Used by EnterProperty,
// RentToCall and DashBoardView; its Id is the chosen OWNER row (-1 for none). It is a
// SelectTenantCtrl (same look, buttons and properties) with the owners' list and window.
using System;
using System.Data.SQLite;
using DataBaseLib;
using AppLib;


namespace TelreRio.Components
{
   public class SelectOwnerCtrl : SelectTenantCtrl
   {
      /// <summary>
      /// Constructeur
      /// </summary>
      public SelectOwnerCtrl()
      {
         Title = "Propriétaire / Bailleur";
         Name  = "SelectOwnerCtrl";
         // No sample entry of the tenant control: the list holds owners only.
         Cb_List.Items.Clear();
      }

      /// <summary>
      /// Récupère les données actuels.
      /// </summary>
      public override void LoadData()
      {
         //--- Effectue la recherche dans la base de donnée
         Cb_List.Items.Clear();

         // In design mode, or with no open database, the list stays empty, without even the empty
         // entry.
         if (!DesignMode && DB.Connection.DBIsOpen())
         {
            // The empty entry is always first, with Id -1 and blank text.
            if (AddNullItem) Cb_List.Items.Add(new DataObject(-1,""));

            SQLiteCommand Cmd = new SQLiteCommand{Connection=DB.Connection.DBConnection};
            // Every owner of the open file, by company, name and forename; the shown text is the
            // owner's description (company name, else civility, name and forename).
            Cmd.CommandText="SELECT [OWNER].[Id], "+Sql.Expression.Owner.Desc.ToString()+
                            " FROM [OWNER]"+
                            " WHERE [OWNER].[Id_File]=@Id_File "+Sql.Expression.Owner.Command.OrderBy;
            Cmd.Parameters.AddWithValue("@Id_File",AppData.Id_File);

            SQLiteDataReader Dr0= Cmd.ExecuteReader();

            while(Dr0.Read()) 
            {
               int    MyId   = -1;
               if (Dr0["Id"] != System.DBNull.Value) MyId = Convert.ToInt32(Dr0["Id"]);

               String OwnerDesc = "";
               if (Dr0["OwnerDesc"] != System.DBNull.Value) OwnerDesc = Dr0["OwnerDesc"].ToString();

               Cb_List.Items.Add(new DataObject(MyId,OwnerDesc));
            }

            Dr0.Close(); Cmd.Dispose();
         }
      }

      /// <summary>
      /// The add and edit buttons open the owner window; the list is reloaded before Id is set so
      /// that a new or renamed owner is present.
      /// </summary>
      protected override bool ShowEnter(ref Int32 _Id)
      {
         return Dialog.EnterOwner.Show(ref _Id);
      }
   }
}
