using System;

using AppLib;

using CommonLib;

using static DataBaseLib.DB;


namespace DocumentModel
{
    /// <summary>
    /// Outils pour le rtf
    /// </summary>
    public class Rtf
    {
        /// <summary>
        /// Modèle de document au format RTF
        /// </summary>
        public static void Check()
        {
            // Il n'y a pas de documents
            if (DataBaseLib.DB.Command.RecordCount("DOCUMENTMODEL_RTF", "Id_File=" + AppData.Id_File) == 0)
            {
                //****************************************************
                // Création des documents par défaut
                //****************************************************
                Add("ContractLease", "EmptyHousingRentalContract", "Location logement nu", "Contrat de location logement nu (décret n°2015-587 du 29 mai 2015)", AppLib.Path.Rtf() + "contrat_de_location_logement_nu_(décret_n°2015-587_du_29_mai_2015).rtf", true);
                // Each seeded template is stored as locked. If the RTF file is missing on disk,
                // the record is still created with empty text and an empty file name.
                Add("ContractLease", "FurnishedHousingRentalContract", "Location logement meublé", "Contrat de location logement meublé (décret n°2015-587 du 29 mai 2015)", AppLib.Path.Rtf() + "contrat_de_location_logement_meublé_(décret_n°2015-587_du_29_mai_2015).rtf", true);
                Add("ContractLeaseAnnex", "InstructionsHousingRentalContract", "Notice d'information annexé au contrat", "Notice d'information annexé au contrat de location de logement à usage de résidence principale (décret n°2015-587 du 29 mai 2015)", AppLib.Path.Rtf() + "notice_information_location_residence_principale_(décret_n°2015-587_du_29_mai_2015).rtf", true);
            }
        }

        /// <summary>
        /// Ajouter un modèle
        /// </summary>
        /// <param name="_Folder">Dossier</param>
        /// <param name="_Name">Nom</param>
        /// <param name="_Title">Titre</param>
        /// <param name="_Comment">Commentaire</param>
        /// <param name="_FileName">Chemin du fichier rtf</param>
        /// <param name="_Locked">Verouillé</param>
        /// <returns>Identifiant du modèle</returns>
        public static Int32 Add(String _Folder, String _Name, String _Title, String _Comment, String _FileName, Boolean _Locked)
        {
            // The empty row is created first to get its Id, then it is reopened and filled. If a
            // later step throws, an empty row is left in the table.
            Int32 _Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("[DOCUMENTMODEL_RTF]");
            QueryDataSet _Recordset = new QueryDataSet();
            // Only the Id row is selected, so Post writes back exactly that single record.
            _Recordset.Sql.Lines.Add("SELECT Id, Id_File, Add_Date, Mod_Date, Folder, Name, Rank, Title, Text, Description, FileName, Locked");
            _Recordset.Sql.Lines.Add("FROM DOCUMENTMODEL_RTF");
            _Recordset.Sql.Lines.Add("WHERE Id=" + _Id.ToString());
            _Recordset.Open();
            // The template is attached to the currently open data file, and Check relies on that
            // Id_File to decide whether seeding is needed.
            _Recordset.SetField("Id_File", AppData.Id_File.ToString());
            _Recordset.SetField("Add_Date", DateTime.Now);
            _Recordset.SetField("Mod_Date", DateTime.Now);
            _Recordset.SetField("Folder", _Folder);
            _Recordset.SetField("Title", _Title);
            _Recordset.SetField("Name", _Name);
            // A rank of -1 marks a template that has not been ordered yet.
            _Recordset.SetField("Rank", -1);
            // The file is stored inline, so later changes to the file on disk do not affect the
            // stored template.
            _Recordset.SetField("Text", System.IO.File.Exists(_FileName) ? Strings.LoadFromFile(_FileName) : "");
            _Recordset.SetField("Description", _Comment);
            _Recordset.SetField("Locked", _Locked);
            // Only the bare file name is kept, without its folder, and it is left empty when the
            // file is absent.
            _Recordset.SetField("FileName", System.IO.File.Exists(_FileName) ? System.IO.Path.GetFileName(_FileName): "");
            // Post must come before Close, otherwise the field values are dropped.
            _Recordset.Post();
            _Recordset.Close();
            _Recordset.Dispose();
            return _Id;
        }

        /// <summary>
        /// Titre
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        public static String GetTitle(Int32 _Id)
        {
            String _Value = "";
            // This assumes that GetField returns a non-null object for this Id; if it returns null
            // for a missing Id, ToString throws. The same applies to the other getters.
            _Value = DataBaseLib.DB.Direct.GetField("DOCUMENTMODEL_RTF", "Title", _Id).ToString();
            return _Value;
        }

        /// <summary>
        /// Définir le titre du modèle
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        /// <param name="_Value">Valeur</param>
        public static void SetTitle(Int32 _Id, String _Value)
        {
            DataBaseLib.DB.Direct.SetField("DOCUMENTMODEL_RTF", "Title", _Id, _Value);
        }

        /// <summary>
        /// Nom
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        public static String GetName(Int32 _Id)
        {
            String _Value = "";
            _Value = DataBaseLib.DB.Direct.GetField("DOCUMENTMODEL_RTF", "Name", _Id).ToString();
            return _Value;
        }

        /// <summary>
        /// Définir le nom du modèle
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        /// <param name="_Value">Valeur</param>
        public static void SetName(Int32 _Id, String _Value)
        {
            DataBaseLib.DB.Direct.SetField("DOCUMENTMODEL_RTF", "Name", _Id, _Value);
        }

        /// <summary>
        /// Description
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        public static String GetDescription(Int32 _Id)
        {
            String _Value = "";
            _Value = DataBaseLib.DB.Direct.GetField("DOCUMENTMODEL_RTF", "Description", _Id).ToString();
            return _Value;
        }

        /// <summary>
        /// Définir la description du modèle
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        /// <param name="_Value">Valeur</param>
        public static void SetDescription(Int32 _Id, String _Value)
        {
            DataBaseLib.DB.Direct.SetField("DOCUMENTMODEL_RTF", "Description", _Id, _Value);
        }

        /// <summary>
        /// Nom du fichier
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        public static String GetFileName(Int32 _Id)
        {
            String _Value = "";
            _Value = DataBaseLib.DB.Direct.GetField("DOCUMENTMODEL_RTF", "FileName", _Id).ToString();
            return _Value;
        }

        /// <summary>
        /// Verouillé le modèle ?
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        public static Boolean IsLocked(Int32 _Id)
        {
            Boolean _Value = true;
            // The true initial value is overwritten right away, so it never acts as a fallback. A
            // DBNull Locked value makes Convert throw.
            _Value = Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("DOCUMENTMODEL_RTF", "Locked", _Id));
            return _Value;
        }

        /// <summary>
        /// Définir si le modèle est verouillé
        /// </summary>
        /// <param name="_Id">Identifiant du modèle</param>
        /// <param name="_Value">Valeur</param>
        public static void SetLocked(Int32 _Id, Boolean _Value)
        {
            DataBaseLib.DB.Direct.SetField("DOCUMENTMODEL_RTF", "Locked", _Id, _Value);
        }

        /// <summary>
        /// Copier le document
        /// </summary>
        /// <param name="_Id">Identifiant du document</param>
        /// <returns>Id du nouveau document</returns>
        public static Int32 Copy(Int32 _Id)
        {
            // The copy is made at table level, so the new row keeps every column of the source,
            // including Locked and Name. IdFromName may then match either row.
            Int32 _NewId = DataBaseLib.DB.Tools.DuplicateRecord("DOCUMENTMODEL_RTF", _Id);
            return _NewId;
        }

        /// <summary>
        /// Supprimer le modèle
        /// </summary>
        /// <param name="_Id">Identifiant du document</param>
        public static void Delete(Int32 _Id)
        {
            DataBaseLib.DB.Command.DeleteRecord("DOCUMENTMODEL_RTF", _Id);
        }

        /// <summary>
        /// Sauvegarder le modèle
        /// </summary>
        /// <param name="_Id">Identifiant du document</param>
        /// <param name="_Value">Valeur</param>
        public static void Save(Int32 _Id, String _Value)
        {
            // An unknown Id is silently ignored instead of creating a row.
            if (DataBaseLib.DB.Command.IdExist("DOCUMENTMODEL_RTF", _Id)) DataBaseLib.DB.Direct.SetField("DOCUMENTMODEL_RTF", "Text", _Id, _Value);
        }

        /// <summary>
        /// Charger le modèle
        /// </summary>
        /// <param name="_Id">Identifiant du document</param>
        public static String Load(Int32 _Id)
        {
            String _Value = DataBaseLib.DB.Direct.GetField("DOCUMENTMODEL_RTF", "Text", _Id).ToString();
            return _Value;
        }

        /// <summary>
        /// Identifiant à partir du nom
        /// </summary>
        /// <param name="_Name">Nom</param>
        public static Int32 IdFromName(String _Name)
        {
            // Doubling single quotes keeps a name like "l'avis" valid inside the SQL literal. A
            // null name is searched as an empty string.
            return DataBaseLib.DB.Command.GetId("DOCUMENTMODEL_RTF", "Name='" + (_Name ?? "").Replace("'", "''") + "'");
        }


        /// <summary>
        /// Emballer et désemballer des chaines en xml
        /// </summary>
        public static class XmlData
        {
            /// <summary>
            /// Conversion en chaîne xml pour pouvoir la traiter
            /// </summary>
            /// <param name="_Value">Valeur</param>
            /// <returns></returns>
            public static String ToString(String _Value)
            {
                String _Xml = _Value;
                // The text is wrapped in a one-row DataSet with an inline schema so that a DataSet
                // can read it back as table RtfString, column Text.
                return "<?xml version='1.0'?>" +
                    "<DataSet><xs:schema id='DataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                    "<xs:element name='DataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                    "<xs:complexType>" +
                    "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                    "<xs:element name='RtfString'>" +
                    "<xs:complexType>" +
                    "<xs:sequence>" +
                    "<xs:element name='Text' type='xs:string' minOccurs='0' />" +
                    "</xs:sequence>" +
                    "</xs:complexType>" +
                    "</xs:element>" +
                    "</xs:choice>" +
                    "</xs:complexType>" +
                    "</xs:element>" +
                    "</xs:schema>" +
                    "<RtfString>" +
                    "<Text>" + _Xml.Trim().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</Text>" +
                    "</RtfString>" +
                    "</DataSet>";
            }
        }
    }
}
