/*
 * Gathers static helpers for property records: reading raw and computed fields, building display
 * labels, filling combo boxes, keeping the room-by-room description (locations with their items,
 * meters, keys), and archiving, copying or deleting a property together with its dependent rows.
 * Every database step goes through DataBaseLib calls that take table names, column names and SQL
 * fragments built by string concatenation, with integer record ids as keys. Most lookups read a
 * null or DBNull result as "absent" and fall back to a default such as an empty string, -1, 0 or
 * true. Delete, archiving and meter type removal check for linked rows first and show a Windows
 * Forms message box instead of acting when one exists. Keyword, query and sort settings are stored
 * under the "Property" section for the current file id, so each Load has a matching Save on the
 * same key.
 */
using System;
using System.Collections.Generic;

namespace TelreRio
{
    //Classe
    public class Property    
    {
        //Nom de la table
        public static new string ToString()
        {
            // Declared static new, so it hides object.ToString for the class name. Inside Property
            // an unqualified ToString() resolves here: Tag uses it as the lookup key, Copy passes
            // it to the code counter and Delete uses it to build the image file name, so changing
            // the text changes all three.
            return "Property";
        }

        //Tag de la table
        public static int Tag()
        {
            // Maps the table name to its numeric tag; Delete passes this tag with the record id to
            // the image and file document stores.
            return TelreRio.Tag.Get(ToString());
        }

        //Classe pour la gestion des donnees
        public class Data
        {
            //Nom du fichier des champs de la base de donnees
            public static string XmlDataBaseFieldsModelFileName = "PropertyFields.xml";

            /// <summary>
            /// Data.ToString uses each member's name as a PROPERTY column name and reads it only
            /// when ColumnExistInTable confirms that column. Members with no column, such as
            /// TypeDesc or YearOfConstruction, get their value from the switch in Data.ToString.
            /// Some Desc-suffixed names, such as CollectiveHeatingDesc, are also real columns whose
            /// raw text is read and then replaced there.
            /// </summary>
            public enum Name
            {
                Code,
                Title,
                Description,
                /// <summary>
                /// TypeDesc, SurfaceDesc and CompleteAddressDesc are computed by the Desc class
                /// from SQL expressions, not read from a column of the same name.
                /// </summary>
                PropertyType, TypeDesc,
                Surface,SurfaceDesc,
                WCCount,
                BathroomCount,
                RoomCount,
                ParkingNo,
                GarageNo,
                CellarNo,
                BuildingNo,
                DoorNo,
                Kitchen,
                /// <summary>
                /// CompleteAddressDesc is produced by the multi-line address expression in
                /// Desc.CompleteAddress.
                /// </summary>
                Address1, Address2, PostCode, City, Country, CompleteAddressDesc,
                Purchase_Date, Complete_Date, PurchaseCost,
                /// <summary>
                /// CoOwnershipDesc is derived from the CoOwnership flag in Data.ToString.
                /// </summary>
                JointOwnerShip, CoOwnership, CoOwnershipDesc,
                CollectiveHeating, CollectiveHeatingDesc,
                CollectiveHotWater, CollectiveHotWaterDesc,
                OtherLocalDesc,
                HousingEquipmentDesc,
                PrivateLocalDesc,
                PublicLocalDesc,
                NewTechnologiesDesc,
                /// <summary>
                /// YearOfConstruction is taken from the year of the DateOfConstruction column.
                /// </summary>
                DateOfConstruction,YearOfConstruction,
            }

            /// <summary>
            /// Returns the whole text of the field model XML, or an empty string when the file is
            /// missing, so callers must handle an empty model.
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString()
            {
                string vResult = "";

                // The file name is appended straight to DataModel(), so that path has to end with
                // a directory separator for the file to be found.
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) vResult = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

                return vResult;
            }

            /// <summary>
            /// Returns the bracketed table name as a fixed string.
            /// </summary>
            public static string GetFromCommand()
            {
                return "[PROPERTY]";
            }

            /// <summary>
            /// Works in two stages. First, if a column named after _Name exists, its value for row
            /// _Id is read and converted to text. Then the switch replaces that result for computed
            /// members. Members missing from the switch keep the raw column text, or an empty
            /// string when there is no column or the value is null.
            /// </summary>
            public static string ToString(int _Id, Data.Name _Name)
            {
                string vResult = "";
                object vField = null;

                // The existence check stops GetField from being asked for a column that does not
                // exist, which would be the case for computed names like TypeDesc.
                if (DataBaseLib.DB.Tools.ColumnExistInTable("PROPERTY", _Name.ToString()))
                {
                    vField = DataBaseLib.DB.Direct.GetField("PROPERTY", _Name.ToString(), _Id);
                    // Both DBNull and null leave the result empty, so the caller cannot tell a
                    // missing row from an empty value.
                    if (vField != DBNull.Value && vField != null) vResult = vField.ToString();
                }

                switch (_Name)
                {
                    // Takes only the year: a stored date in 1975 gives "1975". A null date leaves
                    // the first-stage result unchanged.
                    case Name.YearOfConstruction:
                        vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "DateOfConstruction", _Id);
                        if (vField != DBNull.Value && vField != null) vResult = Convert.ToDateTime(vField).Year.ToString();
                        break;
                    case Name.TypeDesc:
                        // Each Desc call runs its own scalar query on the same row id and returns
                        // an empty string when that query yields nothing.
                        vResult=Desc.Type(_Id);
                        break;
                    case Name.SurfaceDesc:
                        vResult = Desc.Surface(_Id);
                        break;
                    case Name.CompleteAddressDesc:
                        vResult = Desc.CompleteAddress(_Id);
                        break;
                    case Name.CoOwnershipDesc:
                        // Starts from "Monopropriété" and switches to "Copropriété" only when
                        // CoOwnership is non-null and converts to true, so a null flag reads as
                        // single ownership.
                        vResult = "Monopropriété";
                        vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "CoOwnership", _Id);
                        if (vField != DBNull.Value && vField != null)
                            if (Convert.ToBoolean(vField)) vResult = "Copropriété";
                        break;
                    case Name.CollectiveHeatingDesc:
                        // "Individuel" stays unless the CollectiveHeating flag is true. In that
                        // case the label becomes "Collectif" and the trimmed CollectiveHeatingDesc
                        // column text is appended in parentheses when it is not blank. Example:
                        // flag true and text "  gaz " give "Collectif (gaz)". This also overwrites
                        // the raw CollectiveHeatingDesc text read in the first stage.
                        vResult = "Individuel";
                        vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "CollectiveHeating", _Id);
                        if (vField != DBNull.Value && vField != null)
                            if (Convert.ToBoolean(vField))
                            {
                                vResult = "Collectif";
                                vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "CollectiveHeatingDesc", _Id);
                                if (vField != DBNull.Value && vField != null)
                                    if (vField.ToString().Trim() != "") vResult += " (" + vField.ToString().Trim() + ")";
                            }
                        break;
                    case Name.CollectiveHotWaterDesc:
                        // Same rule as heating but with the feminine labels: "Individuelle", or
                        // "Collective" plus the trimmed CollectiveHotWaterDesc text in parentheses
                        // when the flag is true.
                        vResult = "Individuelle";
                        vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "CollectiveHotWater", _Id);
                        if (vField != DBNull.Value && vField != null)
                        {
                            if (Convert.ToBoolean(vField))
                            {
                                vResult = "Collective";
                                vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "CollectiveHotWaterDesc", _Id);
                                if (vField != DBNull.Value && vField != null)
                                    if (vField.ToString().Trim() != "") vResult += " (" + vField.ToString().Trim() + ")";
                            }
                        }
                        break;
                }

                // Computed members not listed in the switch, and unknown ids, return whatever the
                // first stage produced.
                return vResult;
            }

            //Classe pour la gestion du mot cle
            public class Keyword
            {
                //Nom des champs par defaut
                public static string[] Default = new string[]
                {
                    "PropertyCode",
                    "PropertyTitle",
                    "PropertyDescription",
                    "PropertyPropertyType",
                    "PropertySurface",
                    "PropertyWCCount",
                    "PropertyBathroomCount",
                    "PropertyRoomCount",
                    "PropertyParkingNo",
                    "PropertyGarageNo",
                    "PropertyCellarNo",
                    "PropertyBuildingNo",
                    "PropertyDoorNo",
                    "PropertyKitchen",
                    "PropertyAddress1",
                    "PropertyAddress2",
                    "PropertyPostCode",
                    "PropertyCity",
                    "PropertyCountry",
                    "PropertyMisc01",
                    "PropertyMisc02",
                    "PropertyMisc03",
                    "PropertyMisc04",
                    "PropertyMisc05",
                    "PropertyMisc06",
                    "PropertyMisc07",
                    "PropertyMisc08",
                    "PropertyMisc09",
                    "PropertyMisc10",
                    "PropertyMisc11",
                    "PropertyMisc12"
                };

                //Chargement des donnees
                public static string Load()
                {
                    // Reads the stored keyword column XML for the current file. The XML generated
                    // from Default by GetDefaultColumnsXml is passed as the fallback value.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Property", "Keyword", CommonLib.DataList.GetDefaultColumnsXml(Default));
                }
                //Enregistrement des donnees
                public static void Save(string _XmlData)
                {
                    // Writes under the same file id, section and key that Load reads, so a later
                    // Load returns this XML.
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Property", "Keyword", _XmlData);
                }
            }

            //Classe pour la gestion de la requete
            public class Query
            {
                //Requete par defaut
                public static string Default = "";

                //Chargement des donnees
                public static string Load()
                {
                    // Same storage as Keyword but under the "Query" key, with an empty string as
                    // the fallback.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Property", "Query", Default);
                }
                //Enregistrement des donnees
                public static void Save(string aQueryList)
                {
                    // Stores the query list text under the "Query" key for the current file.
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Property", "Query", aQueryList);
                }
            }

            //Classe pour la gestion du tri
            public class Sort
            {
                //Tri par defaut
                public static string[,] Default = new string[,] {
                                        {"PropertyCode","ASC"},
                                        {"PropertyTitle","ASC"},
                                    };

                /// <summary>
                /// Returns the stored sort XML. The fallback is built from Default, which sorts by
                /// PropertyCode and then PropertyTitle, both ascending.
                /// </summary>
                public static string Load()
                {
                    // Default is a two-column array of field name and direction pairs, and that is
                    // the form GetDefaultSortXml receives.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Property", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
                }

                //Enregistrement des donnees
                public static void Save(string aXmlData)
                {
                    // Overwrites the "Sort" key that Load reads.
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Property", "Sort", aXmlData);
                }
            }

            //Classe pour la gestion de l'export
            public class Export
            {
                //Champs exportes par defaut
                public static string[] Default = new string[]
                {
                    "TenantCode",
                    "TenantCompanyName1",
                    "TenantCivility1",
                    "TenantName1",
                    "TenantForeName1",
                    "TenantJob1",
                    "TenantNoCAF1",
                    "TenantDateOfBirth1",
                    "TenantCompanyName2",
                    "TenantCivility2",
                    "TenantName2",
                    "TenantForeName2",
                    "TenantJob2",
                    "TenantNoCAF2",
                    "TenantDateOfBirth2",
                    "TenantPhone1",
                    "TenantPhone2",
                    "TenantFax",
                    "TenantEmail1",
                    "TenantEmail2",
                    "TenantAddress1",
                    "TenantAddress2",
                    "TenantPostCode",
                    "TenantCity",
                    "TenantCountry",
                    "TenantComment",
                    "TenantContact_Civility",
                    "TenantContact_Name",
                    "TenantContact_ForeName",
                    "TenantContact_Address1",
                    "TenantContact_Address2",
                    "TenantContact_PostCode",
                    "TenantContact_City",
                    "TenantContact_Country",
                    "TenantContact_Phone1",
                    "TenantContact_Phone2",
                    "TenantContact_Fax",
                    "TenantContact_Email1",
                    "TenantContact_Email2",
                    "TenantMisc01",
                    "TenantMisc02",
                    "TenantMisc03",
                    "TenantMisc04",
                    "TenantMisc05",
                    "TenantMisc06",
                    "TenantMisc07",
                    "TenantMisc08",
                    "TenantMisc09",
                    "TenantMisc10",
                    "TenantMisc11",
                    "TenantMisc12"
                };
            }

            //Classe pour la gestion de l'import
            public class Import
            {
                //Champs utiles pour la verification des doublons
                public static string[] DoubleTestFieldsList = new string[]
                {
                    "TenantCode",
                    "TenantCompanyName1",
                    "TenantCivility1",
                    "TenantName1",
                    "TenantForeName1",
                    "TenantJob1",
                    "TenantNoCAF1",
                    "TenantDateOfBirth1"
                };

                //Champs utilisant un "combobox"
                public static string[] ComboBoxFieldsList = new string[]
                {
                    "TenantCivility1=[COMBOITEMS].[Civility]",
                    "TenantJob1=[COMBOITEMS].[Job]",
                    "TenantCivility2=[COMBOITEMS].[Civility]",
                    "TenantJob2=[COMBOITEMS].[Job]",
                    "TenantCity=[COMBOITEMS].[City]",
                    "TenantCountry=[COMBOITEMS].[Country]",
                    "TenantCity=[COMBOITEMS].[City]",
                    "TenantCountry=[COMBOITEMS].[Country]",
                    "TenantContact_Civility=[COMBOITEMS].[Civility]",
                    "TenantContact_City=[COMBOITEMS].[City]",
                    "TenantContact_Country=[COMBOITEMS].[Country]",
                    "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]",
                    "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]",
                    "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]",
                    "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]",
                    "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]",
                    "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]",
                    "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]",
                    "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]",
                    "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]",
                    "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]"
                };

                //Lancement de l'import
                public static void Start(string aXmlDataBaseFieldsModel,string aXmlImportModel,string[] aImportData,string aSeparator,bool aTestDouble)
                {
                }
            }
        }

        //Classe pour les descriptions calculees
        public class Desc
        {
            //Description du type
            public static string Type(int _PropertyId)
            {
                // Returns the type description computed by SQL for one property, or an empty
                // string.
                string vResult = "";

                // The select expression text comes from Sql.Expression and the FROM and WHERE
                // fragments include their keywords here. The calls in Description instead pass a
                // bare table name and condition, so keep the form of the call being edited. A null
                // or DBNull scalar gives an empty string.
                object vField = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Property.Desc.Type.ToString(), "FROM PROPERTY", "WHERE [PROPERTY].[Id]=" + _PropertyId.ToString(), "");
                if (vField != DBNull.Value && vField != null) vResult = vField.ToString();

                return vResult;
            }

            //Description de la surface
            public static string Surface(int _PropertyId)
            {
                string vResult = "";

                // Same pattern as Type, using the surface expression.
                object vField = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Property.Desc.Surface.ToString(), "FROM PROPERTY", "WHERE [PROPERTY].[Id]=" + _PropertyId.ToString(), "");
                if (vField != DBNull.Value && vField != null) vResult = vField.ToString();

                return vResult;
            }

            //Adresse complete
            public static string CompleteAddress(int _PropertyId)
            {
                string vResult = "";

                // Uses the MultipleLines variant of the address expression, so the returned text
                // can span several lines.
                object vField = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString(), "FROM PROPERTY", "WHERE [PROPERTY].[Id]=" + _PropertyId.ToString(), "");
                if (vField != DBNull.Value && vField != null) vResult = vField.ToString();

                return vResult;
            }
        }

        //Classe pour la gestion des types de bien
        public class Type
        {
            /// <summary>
            /// The PropertyType column holds these values as integers and GetType and
            /// GetFormatTypeString cast them back, so the member order fixes the stored meaning:
            /// None 0, Other 1, House 2, Flat 3, Garage 4, Parking 5, Duplex 6. Reordering or
            /// inserting members changes how existing rows read.
            /// </summary>
            public enum Item { None, Other, House, Flat, Garage, Parking, Duplex }

            public static string ToString(Item AType)
            {
                // Short form without an article, as used in list labels.
                return ToString(AType, false);
            }

            public static string ToString(Item AType, bool AWithArticle)
            {
                string vResult = string.Empty;

                // With AWithArticle true each type gets a lowercase phrase with a definite
                // article, for use inside sentences. Without it the type gets a capitalised noun.
                // None ignores the flag. An integer outside the enum matches no case and yields an
                // empty string.
                switch (AType)
                {
                    case Item.None:
                        vResult = "Tout";
                        break;
                    case Item.Other:
                        vResult = AWithArticle ? "le bien" : "Autre";
                        break;
                    case Item.House:
                        vResult = AWithArticle ? "la maison" : "Maison";
                        break;
                    case Item.Flat:
                        vResult = AWithArticle ? "l''appartement" : "Appartement";
                        break;
                    case Item.Duplex:
                        vResult = AWithArticle ? "le duplex" : "Duplex";
                        break;
                    case Item.Garage:
                        vResult = AWithArticle ? "le garage" : "Garage";
                        break;
                    case Item.Parking:
                        vResult = AWithArticle ? "le parking" : "Parking";
                        break;
                }

                return vResult;
            }

            /// <summary>
            /// Builds "type rooms - surface". Example: Flat, 3 rooms, 45.5 gives "Appartement T3 -
            /// 45.50 m2". For types other than Flat, House and Duplex the room part is empty.
            /// </summary>
            public static string GetFormatString(Item _Type, int _RoomCount, decimal _Surface)
            {
                string vResult = ToString(_Type);

                // Rooms may return an empty string. The closing Trim only removes spaces at the
                // two ends, not those between parts.
                vResult = vResult + " " + Rooms.ToString(_Type, _RoomCount);
                vResult = vResult + " - " + Surface.ToString(_Surface);

                return vResult.Trim();
            }

            //Classe pour le nombre de pieces
            public class Rooms
            {
                /// <summary>
                /// Gives a room label only for Flat, House and Duplex with a positive count. A
                /// count of 1 gives "Studio/T1" and 4 gives "T4". Zero, negative counts and other
                /// types give an empty string.
                /// </summary>
                public static string ToString(Item _Type, int _RoomCount)
                {
                    string vResult = string.Empty;

                    if (_RoomCount > 0 && (_Type == Item.Flat || _Type == Item.House || _Type == Item.Duplex))
                        vResult += _RoomCount == 1 ? "Studio/T1" : "T" + _RoomCount.ToString();

                    return vResult;
                }
            }

            //Classe pour la surface
            public class Surface
            {
                /// <summary>
                /// The custom format always shows two decimals followed by the literal " m2". The
                /// decimal separator follows the current culture, so 45.5 gives "45.50 m2" under an
                /// invariant culture and "45,50 m2" under a French one.
                /// </summary>
                public static string ToString(decimal _Surface)
                {
                    string vResult = string.Empty;

                    vResult += _Surface.ToString("0.00 m2");

                    return vResult;
                }
            }
        }

        //Classe pour la gestion de la description
        public class Description
        {
            //Classe pour la gestion des types de description
            public class Type
            {
                /// <summary>
                /// Delete switches on these values: Location removes a location with its items,
                /// Item removes a single item, and None does nothing.
                /// </summary>
                public enum Item { None, Location, Item }

                public static string ToString(Item AType)
                {
                    string vResult = string.Empty;

                    // Labels for the description level filter. None stands for all levels.
                    switch (AType)
                    {
                        case Item.None:
                            vResult = "Tout";
                            break;
                        case Item.Location:
                            vResult = "Localisation";
                            break;
                        case Item.Item:
                            vResult = "Elément";
                            break;
                    }

                    return vResult;
                }
            }

            //Recuperation de la derniere position d'une localisation
            public static int GetLocationLastPos(int AId_Property)
            {
                // Returns the highest Pos among the locations of one property, or 0 when there are
                // none. AddLocation adds one to it, so the first location gets Pos 1.
                int vResult = 0;

                // MAX over zero rows yields NULL, which comes back as DBNull and keeps the result
                // at 0. The filter is on Id_Property alone.
                object vField = DataBaseLib.DB.Command.ExeScalar("MAX([PROPERTYDESCLOCATION].[Pos])", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_Property]="+AId_Property.ToString(), "");
                if (vField != DBNull.Value) vResult = Convert.ToInt32(vField);

                return vResult;
            }

            //Recuperation de la derniere position d'un element de localisation
            public static int GetLocationItemLastPos(int AId_Location)
            {
                // Same as GetLocationLastPos but among the items of one location, keyed by
                // Id_PropertyLocation.
                int vResult = 0;

                // With no items the DBNull from MAX leaves 0, so the first appended item gets Pos
                // 1.
                object vField = DataBaseLib.DB.Command.ExeScalar("MAX([PROPERTYDESCLOCATIONITEM].[Pos])", "[PROPERTYDESCLOCATIONITEM]", "[PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation]=" + AId_Location.ToString(), "");
                if (vField != DBNull.Value) vResult = Convert.ToInt32(vField);

                return vResult;
            }

            /// <summary>
            /// Removes a description node. The Pos values of the remaining rows are left as they
            /// are.
            /// </summary>
            public static void Delete(Type.Item ADescType,int AId)
            {
                switch(ADescType)
                {
                    case Type.Item.Location:
                        // The location row is removed first, then every item whose
                        // Id_PropertyLocation equals the same id, so no items stay attached to a
                        // removed location.
                        DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCLOCATION",AId);
                        DataBaseLib.DB.Command.Delete("PROPERTYDESCLOCATIONITEM","Id_PropertyLocation="+AId.ToString());
                        break;
                    case Type.Item.Item:
                        // Deleting a single item leaves its location and sibling items untouched.
                        DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCLOCATIONITEM",AId);
                        break;
                }
            }

            //Recuperation de la localisation precedente
            public static int GetPreviousLocationId(int AId_Property, int AId_Location)
            {
                // Returns -1 when the location has no Pos or no location of the same property has
                // the Pos just below it.
                int vResult = -1;

                object vField = DataBaseLib.DB.Direct.GetField("PROPERTYDESCLOCATION", "Pos", AId_Location);
                if (vField != DBNull.Value)
                {
                    // Looks for exactly Pos - 1 within the same property. Example: a location at
                    // Pos 3 returns the id of the one at Pos 2. If no row has Pos 2, the result
                    // stays -1 even when lower positions exist.
                    object vField1 = DataBaseLib.DB.Command.ExeScalar("[PROPERTYDESCLOCATION].[Id]", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_Property]=" + AId_Property.ToString() + " AND [PROPERTYDESCLOCATION].[Pos]=" + (Convert.ToInt32(vField) - 1).ToString(), "");
                    if (vField1 != DBNull.Value) vResult = Convert.ToInt32(vField1);
                }

                return vResult;
            }

            //Recuperation de la localisation suivante
            public static int GetNextLocationId(int AId_Property, int AId_Location)
            {
                // Mirror of GetPreviousLocationId. Returns -1 when there is no row at exactly Pos
                // + 1.
                int vResult = -1;

                object vField = DataBaseLib.DB.Direct.GetField("PROPERTYDESCLOCATION", "Pos", AId_Location);
                if (vField != DBNull.Value)
                {
                    // Example: a location at Pos 3 returns the id of the location at Pos 4 of the
                    // same property.
                    object vField1 = DataBaseLib.DB.Command.ExeScalar("[PROPERTYDESCLOCATION].[Id]", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_Property]=" + AId_Property.ToString() + " AND [PROPERTYDESCLOCATION].[Pos]=" + (Convert.ToInt32(vField) + 1).ToString(), "");
                    if (vField1 != DBNull.Value) vResult = Convert.ToInt32(vField1);
                }

                return vResult;
            }

            //Ajout d'une localisation
            public static int AddLocation(int aId_Property, string aTitle, string aComment)
            {
                // Appends after the current last location: with existing positions up to 4 the new
                // one gets Pos 5, and with none it gets Pos 1.
                return AddLocation(aId_Property, Description.GetLocationLastPos(aId_Property) + 1, aTitle, aComment);
            }

            //Ajout d'une localisation
            public static int AddLocation(int aId_Property, int aPos, string aTitle, string aComment)
            {
                // Inserts in two steps. An empty record is created to obtain its Id, then that row
                // is reopened by Id and filled. Add_Date and Mod_Date both get the current time,
                // Id_File comes from the current app data, and the new Id is returned.
                int vResult = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PROPERTYDESCLOCATION]");

                DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
                vQ.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_Property], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                vQ.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION]");
                vQ.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id]=" + vResult.ToString());
                vQ.Open();
                vQ.SetField("Id_File", AppLib.AppData.Id_File);
                vQ.SetField("Id_Property", aId_Property);
                vQ.SetField("Add_Date", DateTime.Now);
                vQ.SetField("Mod_Date", DateTime.Now);
                vQ.SetField("Pos", aPos);
                vQ.SetField("Title", aTitle);
                vQ.SetField("Comment", aComment);
                // Post writes the field changes to the database. The row keeps only the empty
                // values from AddNewEmptyRecord until this runs.
                vQ.Post();
                vQ.Dispose();

                return vResult;
            }

            //Ajout d'un element
            public static int AddItem(int aId_Property, int aId_Location, string aTitle, string aComment)
            {
                // Appends after the last item of the location. In the five-argument overload the
                // position comes second and the location id third, so arguments are passed in that
                // order here.
                return AddItem(aId_Property,GetLocationItemLastPos(aId_Location) + 1, aId_Location, aTitle, aComment);
            }

            //Ajout d'un element
            public static int AddItem(int aId_Property, int aPos, int aId_Location, string aTitle, string aComment)
            {
                // Same two-step insert as AddLocation. The item row points to its parent through
                // Id_PropertyLocation.
                int vResult = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PROPERTYDESCLOCATIONITEM]");

                DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
                vQ.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_PropertyLocation], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                vQ.Sql.Lines.Add("FROM [PROPERTYDESCLOCATIONITEM]");
                vQ.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATIONITEM].[Id]=" + vResult.ToString());
                vQ.Open();
                vQ.SetField("Id_File", AppLib.AppData.Id_File);
                vQ.SetField("Id_PropertyLocation", aId_Location);
                vQ.SetField("Add_Date", DateTime.Now);
                vQ.SetField("Mod_Date", DateTime.Now);
                vQ.SetField("Pos", aPos);
                vQ.SetField("Title", aTitle);
                vQ.SetField("Comment", aComment);
                vQ.Post();
                vQ.Dispose();

                return vResult;
            }

            //Desc standard
            public static bool AsDefault()
            {
                // Returns true when the current file has at least one location stored with
                // Id_Property -1, the id AddDefault uses for the template description.
                bool vResult=false;

                // COUNT returns 0 rather than NULL when nothing matches, so the result is false
                // for a file without a template.
                object vField = DataBaseLib.DB.Command.ExeScalar("COUNT([PROPERTYDESCLOCATION].[Id])", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [PROPERTYDESCLOCATION].[Id_Property]=-1", "");
                if (vField != DBNull.Value && vField != null)
                {
                    if(Convert.ToInt32(vField)>0) vResult = true;
                }

                return vResult;
            }

            //Ajout des element de la description par defaut
            public static void AddDefault()
            {
                // Builds the template description under property id -1. It adds six locations,
                // each with an ordered list of items, and every AddLocation and AddItem call
                // inserts and posts one row separately. Positions continue from the current
                // maximum, so running it again appends a second copy after the existing template
                // rows. AsDefault reports whether template rows already exist.
                int vId_Property_Location = -1;

                // The first location gets the next free Pos under -1, and its items get Pos 1, 2,
                // 3 and so on in call order.
                vId_Property_Location = AddLocation(-1, "Entrée", "");
                AddItem(-1, vId_Property_Location, "Sonnette", "");
                AddItem(-1, vId_Property_Location, "Interphone", "");
                AddItem(-1, vId_Property_Location, "Porte", "");
                AddItem(-1, vId_Property_Location, "Revêtement mural", "");
                AddItem(-1, vId_Property_Location, "Revêtement de sol", "");
                AddItem(-1, vId_Property_Location, "Plafond", "");
                AddItem(-1, vId_Property_Location, "Electricité", "");
                AddItem(-1, vId_Property_Location, "Radiateur", "");
                AddItem(-1, vId_Property_Location, "Rangement", "");
                AddItem(-1, vId_Property_Location, "Autres", "");

                // Each block reuses vId_Property_Location, so its items attach to the location
                // created just before them.
                vId_Property_Location = AddLocation(-1, "Séjour / Salon", "");
                AddItem(-1, vId_Property_Location, "Porte", "");
                AddItem(-1, vId_Property_Location, "Fenêtre", "");
                AddItem(-1, vId_Property_Location, "Volet", "");
                AddItem(-1, vId_Property_Location, "Murs", "");
                AddItem(-1, vId_Property_Location, "Plafond", "");
                AddItem(-1, vId_Property_Location, "Revêtement mural", "");
                AddItem(-1, vId_Property_Location, "Revêtement de sol", "");
                AddItem(-1, vId_Property_Location, "Electricité", "");
                AddItem(-1, vId_Property_Location, "Radiateur", "");
                AddItem(-1, vId_Property_Location, "Rangement", "");
                AddItem(-1, vId_Property_Location, "Autres", "");

                vId_Property_Location = AddLocation(-1, "Cuisine / Kitchenette", "");
                AddItem(-1, vId_Property_Location, "Porte", "");
                AddItem(-1, vId_Property_Location, "Fenêtre", "");
                AddItem(-1, vId_Property_Location, "Volet", "");
                AddItem(-1, vId_Property_Location, "Murs", "");
                AddItem(-1, vId_Property_Location, "Plafond", "");
                AddItem(-1, vId_Property_Location, "Revêtement mural", "");
                AddItem(-1, vId_Property_Location, "Revêtement de sol", "");
                AddItem(-1, vId_Property_Location, "Electricité", "");
                AddItem(-1, vId_Property_Location, "Radiateur", "");
                AddItem(-1, vId_Property_Location, "Rangement", "");
                AddItem(-1, vId_Property_Location, "Placard haut", "");
                AddItem(-1, vId_Property_Location, "Placard bas", "");
                AddItem(-1, vId_Property_Location, "Placard sous-évier", "");
                AddItem(-1, vId_Property_Location, "Plan de travail", "");
                AddItem(-1, vId_Property_Location, "Ventilation / VMC", "");
                AddItem(-1, vId_Property_Location, "Evier", "");
                AddItem(-1, vId_Property_Location, "Robinetterie", "");
                AddItem(-1, vId_Property_Location, "Plaques de cuisson", "");
                AddItem(-1, vId_Property_Location, "Hotte aspirante", "");
                AddItem(-1, vId_Property_Location, "Lave-vaisselles", "");
                AddItem(-1, vId_Property_Location, "Four / Micro-ondes", "");
                AddItem(-1, vId_Property_Location, "Réfrigérateur", "");
                AddItem(-1, vId_Property_Location, "Autres", "");

                vId_Property_Location = AddLocation(-1, "Salle de bain", "");
                AddItem(-1, vId_Property_Location, "Porte", "");
                AddItem(-1, vId_Property_Location, "Fenêtre", "");
                AddItem(-1, vId_Property_Location, "Volet", "");
                AddItem(-1, vId_Property_Location, "Murs", "");
                AddItem(-1, vId_Property_Location, "Plafond", "");
                AddItem(-1, vId_Property_Location, "Revêtement mural", "");
                AddItem(-1, vId_Property_Location, "Revêtement de sol", "");
                AddItem(-1, vId_Property_Location, "Electricité", "");
                AddItem(-1, vId_Property_Location, "Radiateur", "");
                AddItem(-1, vId_Property_Location, "Rangement", "");
                AddItem(-1, vId_Property_Location, "Sèche-serviettes", "");
                AddItem(-1, vId_Property_Location, "Lavabo", "");
                AddItem(-1, vId_Property_Location, "Baignoire", "");
                AddItem(-1, vId_Property_Location, "Douche", "");
                AddItem(-1, vId_Property_Location, "Bac à douche", "");
                AddItem(-1, vId_Property_Location, "Flexible de douche", "");
                AddItem(-1, vId_Property_Location, "Robinetterie", "");
                AddItem(-1, vId_Property_Location, "Meuble sous vasque", "");
                AddItem(-1, vId_Property_Location, "Autres", "");

                vId_Property_Location = AddLocation(-1, "Toilettes", "");
                AddItem(-1, vId_Property_Location, "Porte", "");
                AddItem(-1, vId_Property_Location, "Fenêtre", "");
                AddItem(-1, vId_Property_Location, "Murs", "");
                AddItem(-1, vId_Property_Location, "Plafond", "");
                AddItem(-1, vId_Property_Location, "Revêtement mural", "");
                AddItem(-1, vId_Property_Location, "Revêtement de sol", "");
                AddItem(-1, vId_Property_Location, "Electricité", "");
                AddItem(-1, vId_Property_Location, "Radiateur", "");
                AddItem(-1, vId_Property_Location, "Cuvette", "");
                AddItem(-1, vId_Property_Location, "Abattant", "");
                AddItem(-1, vId_Property_Location, "Chasse d'eau", "");
                AddItem(-1, vId_Property_Location, "Lave-mains", "");
                AddItem(-1, vId_Property_Location, "Autres", "");

                vId_Property_Location = AddLocation(-1, "Chambre", "");
                AddItem(-1, vId_Property_Location, "Porte", "");
                AddItem(-1, vId_Property_Location, "Fenêtre", "");
                AddItem(-1, vId_Property_Location, "Volet", "");
                AddItem(-1, vId_Property_Location, "Murs", "");
                AddItem(-1, vId_Property_Location, "Plafond", "");
                AddItem(-1, vId_Property_Location, "Revêtement mural", "");
                AddItem(-1, vId_Property_Location, "Revêtement de sol", "");
                AddItem(-1, vId_Property_Location, "Electricité", "");
                AddItem(-1, vId_Property_Location, "Radiateur", "");
                AddItem(-1, vId_Property_Location, "Rangement", "");
                AddItem(-1, vId_Property_Location, "Autres", "");
            }

            //Recherche si une description existe
            public static bool IsEmpty(int _PropertyId)
            {
                // Returns true when the property has no locations. A null or DBNull count also
                // counts as empty.
                bool vResult = true;

                // Here the fragments carry their SELECT, FROM and WHERE keywords, unlike the bare
                // fragments in GetLocationLastPos. The count is not filtered by file.
                object vField = DataBaseLib.DB.Command.ExeScalar("SELECT COUNT([PROPERTYDESCLOCATION].[Id])", "FROM [PROPERTYDESCLOCATION]", "WHERE [PROPERTYDESCLOCATION].[Id_Property]="+_PropertyId.ToString(),"");
                if(vField!=DBNull.Value && vField!=null)
                {
                    if(Convert.ToInt32(vField)>0) vResult=false;
                }

                return vResult;
            }

            /// <summary>
            /// Operations on key rows of a property description.
            /// </summary>
            public class Key
            {
                public static void Delete(int AId)
                {
                    // Removes one key row by its own id.
                    DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCKEY", AId);
                }
            }

            /// <summary>
            /// Meters of a property description and the meter types they refer to.
            /// </summary>
            public class Meter
            {
                /// <summary>
                /// Meter types are rows of PROPERTYDESCMETERTYPE, which meter rows reference
                /// through Id_MeterType.
                /// </summary>
                public class Type
                {
                    /// <summary>
                    /// Fills a combo box with meter types and reads back the selected type id.
                    /// </summary>
                    public class List
                    {
                        //Structure pour la liste combobox
                        public struct Struc
                        {
                            /// <summary>
                            /// Database id of the meter type. -1 marks the empty placeholder entry.
                            /// </summary>
                            public int Id;
                            /// <summary>
                            /// Display text built by GetFormatString, such as a title followed by
                            /// its unit.
                            /// </summary>
                            public string Text;

                            public Struc(int AId, string AText)
                            {
                                Id = AId;
                                Text = AText;
                            }

                            /// <summary>
                            /// The combo box displays items through ToString, so it shows this
                            /// text.
                            /// </summary>
                            public override string ToString()
                            {
                                return Text;
                            }
                        }

                        //Recuperation de l'Id par rapport à l'index du "combobox"
                        public static int GetId(System.Windows.Forms.ComboBox AComboBox)
                        {
                            // Returns -1 when nothing is selected or the list is empty, and also
                            // for the blank placeholder because its Id is -1.
                            int vResult = -1;

                            if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                            {
                                // The cast requires the items to be Struc values, which holds when
                                // the box was filled by GetList below.
                                vResult = ((Struc)AComboBox.SelectedItem).Id;
                            }

                            return vResult;
                        }

                        //Remplissage de la liste combobox
                        public static void GetList(System.Windows.Forms.ComboBox AComboBox)
                        {
                            // Fills the list from the meter types of the current file, sorted by
                            // title, behind a blank first entry.
                            List<Struc> vList = new List<Struc>();

                            DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
                            vQ.Sql.Lines.Add("SELECT [PROPERTYDESCMETERTYPE].[Id], [PROPERTYDESCMETERTYPE].[Id_File], ");
                            vQ.Sql.Lines.Add("[PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit]");
                            vQ.Sql.Lines.Add("FROM [PROPERTYDESCMETERTYPE]");
                            vQ.Sql.Lines.Add("WHERE [PROPERTYDESCMETERTYPE].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                            vQ.Sql.Lines.Add("ORDER BY [PROPERTYDESCMETERTYPE].[Title]");
                            vQ.Open();

                            // The blank entry with Id -1 lets the user pick no type, and GetId
                            // then returns -1.
                            vList.Add(new Struc(-1, ""));

                            if (!vQ.IsEmpty())
                            {
                                // The do-while body reads a row before testing Eof, which is why
                                // it runs only after the IsEmpty check.
                                do
                                {
                                    vList.Add(new Struc(Convert.ToInt32(vQ.GetField("Id")), Meter.Type.GetQueryFormatString(vQ)));

                                    vQ.Next();
                                }
                                while (!vQ.Eof);
                            }

                            // Setting DataSource replaces any earlier items. The Struc values
                            // already hold copied ids and text, so closing the query afterwards
                            // does not affect the box.
                            AComboBox.DataSource = vList;

                            vQ.Close();
                            vQ.Dispose();
                        }
                    }

                    /// <summary>
                    /// Deletes the meter type only if no meter row uses it. GetId returns -1 when
                    /// there is no match. Otherwise a warning is shown and nothing is removed.
                    /// </summary>
                    public static void Delete(int _Id)
                    {
                        if (DataBaseLib.DB.Command.GetId("PROPERTYDESCMETER", "Id_MeterType=" + _Id.ToString()) == -1)
                        {
                            DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCMETERTYPE", _Id);
                        }
                        else System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCe type de compteur est lié à la description d'un bien immobilier.", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }

                    /// <summary>
                    /// Formats "Title (Unit)" with both parts trimmed. Example: "Eau froide" and "
                    /// m3 " give "Eau froide (m3)", and a blank unit gives the title alone. Both
                    /// arguments must be non-null because Trim is called on them.
                    /// </summary>
                    public static string GetFormatString(string ATitle, string AUnit)
                    {
                        string vResult = ATitle.Trim();

                        if (AUnit.Trim() != string.Empty) vResult = vResult + " (" + AUnit.Trim() + ")";

                        return vResult.Trim();
                    }

                    public static string GetQueryFormatString(DataBaseLib.DB.QueryDataSet AQuery)
                    {
                        // DBNull.Value.ToString() returns an empty string, so a null Unit column
                        // gives the title alone.
                        string vResult = GetFormatString(AQuery.GetField("Title").ToString(), AQuery.GetField("Unit").ToString());

                        return vResult;
                    }

                    /// <summary>
                    /// Loads one meter type by id and formats it. Returns an empty string when the
                    /// id matches no row.
                    /// </summary>
                    public static string GetBDFormatString(int AId)
                    {
                        string vResult = "";

                        DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
                        vQ.Sql.Lines.Add("SELECT [PROPERTYDESCMETERTYPE].[Id], [PROPERTYDESCMETERTYPE].[Id_File], ");
                        vQ.Sql.Lines.Add("[PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit]");
                        vQ.Sql.Lines.Add("FROM [PROPERTYDESCMETERTYPE]");
                        vQ.Sql.Lines.Add("WHERE [PROPERTYDESCMETERTYPE].[Id]=" + AId.ToString());
                        vQ.Open();

                        if (!vQ.IsEmpty())
                        {
                            vResult = GetQueryFormatString(vQ);
                        }

                        vQ.Close();
                        vQ.Dispose();

                        return vResult;
                    }

                    /// <summary>
                    /// Returns the unit text of a meter type, or an empty string for null.
                    /// </summary>
                    public static string GetUnit(int AId)
                    {
                        string vResult = "";

                        object vField = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "Unit", AId);
                        if (vField != DBNull.Value && vField != null) vResult = vField.ToString();

                        return vResult;
                    }

                    /// <summary>
                    /// Returns the DigitCount column of a meter type, or 0 when it is null.
                    /// </summary>
                    public static int GetDigitCount(int AId)
                    {
                        int vResult = 0;

                        object vField = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "DigitCount", AId);
                        if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

                        return vResult;
                    }
                }

                /// <summary>
                /// Removes a single meter row. Its meter type is kept.
                /// </summary>
                public static void Delete(int AId)
                {
                    DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCMETER", AId);
                }
            }
        }

        /// <summary>
        /// Same combo box pattern as Meter.Type.List, but listing the properties of the current
        /// file.
        /// </summary>
        public class List
        {
            //Structure pour la liste combobox
            public struct Struc
            {
                /// <summary>
                /// Property id. -1 marks the blank placeholder.
                /// </summary>
                public int Id;
                /// <summary>
                /// Label from Property.GetQueryFormatString.
                /// </summary>
                public string Text;

                public Struc(int AId, string AText)
                {
                    Id = AId;
                    Text = AText;
                }

                /// <summary>
                /// The combo box shows this text for the item.
                /// </summary>
                public override string ToString()
                {
                    return Text;
                }
            }

            //Recuperation de l'Id par rapport à l'index du "combobox"
            public static int GetId(System.Windows.Forms.ComboBox AComboBox)
            {
                // -1 when nothing is selected or the placeholder is chosen. Items must be Struc
                // values put there by GetList.
                int vResult = -1;

                if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                {
                    vResult = ((Struc)AComboBox.SelectedItem).Id;
                }

                return vResult;
            }

            //Remplissage de la liste combobox
            public static void GetList(System.Windows.Forms.ComboBox AComboBox)
            {
                // Lists the properties of the current file ordered by Code then Title, behind a
                // blank entry with Id -1.
                List<Struc> vList = new List<Struc>();

                DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
                vQ.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], ");
                // Address columns are selected, but the label uses only Title, PostCode and City.
                vQ.Sql.Lines.Add("[PROPERTY].[Code], [PROPERTY].[Title], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country]");
                vQ.Sql.Lines.Add("FROM [PROPERTY]");
                vQ.Sql.Lines.Add("WHERE [PROPERTY].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                vQ.Sql.Lines.Add("ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");
                vQ.Open();

                vList.Add(new Struc(-1, ""));

                if (!vQ.IsEmpty())
                {
                    do
                    {
                        // Example label: title "Villa", post code "12345" and city "Ville" give
                        // "Villa (12345 Ville)".
                        vList.Add(new Struc(Convert.ToInt32(vQ.GetField("Id")), Property.GetQueryFormatString(vQ)));

                        vQ.Next();
                    }
                    while (!vQ.Eof);
                }

                // Replaces the box contents. The query is closed only after binding.
                AComboBox.DataSource = vList;

                vQ.Close();
                vQ.Dispose();
            }

        }

        /// <summary>
        /// Lease lookups for one property. These methods always query the LEASE table.
        /// </summary>
        public class Lease
        {
            public static int ActiveId(int _PropertyId)
            {
                int vResult = -1;

                // An open lease is one with Closed=0. The query is ordered by Id, so its first row
                // holds the lowest open lease id. The result is -1 when there is none.
                string vQ = "SELECT DISTINCT [LEASE].[Id] FROM LEASE WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_Property]="+_PropertyId.ToString()+" ORDER BY [LEASE].[Id]";
                object vField = DataBaseLib.DB.Command.ExeScalar(vQ);
                if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

                return vResult;
            }

            public static int GetPreviousLeaseId(int _PropertyId,int _LeaseId)
            {
                int vResult = -1;

                // Returns the highest lease id below _LeaseId for the same property, whether or
                // not that lease is closed. Example: leases 4, 9 and 12 give 9 for 12 and -1 for
                // 4, because MAX over no rows yields NULL.
                string vQ = "SELECT MAX([LEASE].[Id]) FROM LEASE WHERE [LEASE].[Id_Property]=" + _PropertyId.ToString() + " AND [LEASE].[Id]<"+_LeaseId.ToString();
                object vField = DataBaseLib.DB.Command.ExeScalar(vQ);
                if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

                return vResult;
            }

            public class Count
            {
                public static int Active(int _PropertyId)
                {
                    int vResult = 0;

                    // Counts distinct open leases of the property. Archive.Set blocks archiving
                    // when this is above zero.
                    string vQ = "SELECT Count(DISTINCT [LEASE].[Id]) FROM LEASE WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_Property]=" + _PropertyId.ToString();
                    object vField = DataBaseLib.DB.Command.ExeScalar(vQ);
                    if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

                    return vResult;
                }
            }
        }

        public class Archive
        {
            /// <summary>
            /// Converts the Archived column directly. A null object converts to false, but a DBNull
            /// value makes Convert.ToBoolean throw.
            /// </summary>
            public static bool Get(int _Id)
            {
                return Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("PROPERTY", "Archived", _Id));
            }

            public static DateTime GetDate(int _Id)
            { 
                // A null object gives DateTime.MinValue, and a DBNull value makes
                // Convert.ToDateTime throw.
                return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("PROPERTY", "ArchiveDate", _Id));
            }

            /// <summary>
            /// Archiving is refused while the property has an open lease, and a message names that
            /// lease's code. Unarchiving skips this check. Returns false only when refused.
            /// </summary>
            public static bool Set(int _Id,bool Value)
            {
                bool vResult = true;

                if(Value)
                {
                    if (Property.Lease.Count.Active(_Id) > 0)
                    {
                        // Takes the lowest open lease id to name one lease in the message, even if
                        // several are open.
                        int _LeaseId = Property.Lease.ActiveId(_Id);
                        System.Windows.Forms.MessageBox.Show("Archivage impossible.\r\n\r\nCe bien est lié au contrat de bail N°" + TelreRio.Lease.GetCode(_LeaseId) + ".", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        vResult = false;
                    }
                }

                if(vResult)
                {
                    // ArchiveDate is written on both archiving and unarchiving, so it records the
                    // last change of state.
                    DataBaseLib.DB.Direct.SetField("PROPERTY", "Archived", _Id, Value);
                    DataBaseLib.DB.Direct.SetField("PROPERTY", "ArchiveDate", _Id, DateTime.Now);
                    System.Windows.Forms.MessageBox.Show((Value ? "L'archivage" : "Le désarchivage" ) + " du bien a été effectué.", "INFORMATION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

                return vResult;
            }

            /// <summary>
            /// Toggles the current state through Set, so the open-lease check and the messages
            /// apply here as well.
            /// </summary>
            public static bool Reverse(int _Id)
            {
                return Set(_Id, !Get(_Id));
            }
        }
        /// <summary>
        /// Deep-copies a property. The PROPERTY row is copied first, then each description location
        /// with its items, then meters, then keys. Each copy is re-pointed to its new parent and
        /// given fresh Add and Mod dates. Returns the new property id, or -1 when the source does
        /// not exist. An exception is caught and shown. If it happens after the first duplicate,
        /// the rows copied so far stay and their new id is still returned.
        /// </summary>
        public static int Copy(int _Id)        
        {
            int vResult = -1;

            try
            {
                // GetId returns -1 when no row matches, so a missing source skips all copying.
                if (DataBaseLib.DB.Command.GetId("PROPERTY", "Id=" + _Id.ToString()) != -1)
                {
                    vResult = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTY", _Id);
                    DataBaseLib.DB.Direct.SetField("PROPERTY", "Add_Date", vResult, DateTime.Now);
                    DataBaseLib.DB.Direct.SetField("PROPERTY", "Mod_Date", vResult, DateTime.Now);
                    // The copy gets a new code from the counter keyed by the class name and is
                    // unarchived. ArchiveDate keeps the duplicated value.
                    DataBaseLib.DB.Direct.SetField("PROPERTY", "Code", vResult, DataBaseLib.CodeCounter.CurrentString(ToString()));
                    DataBaseLib.DB.Direct.SetField("PROPERTY", "Archived", vResult, false);

                    // Locations are read through the old property id. Each is duplicated before
                    // its items, because the items need the new location id as their parent.
                    DataBaseLib.DB.QueryDataSet vQ_Location = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM PROPERTYDESCLOCATION WHERE Id_Property=" + _Id.ToString());
                    vQ_Location.Open();
                    if (!vQ_Location.IsEmpty())
                    {
                        do
                        {
                            int vId_Location = Convert.ToInt32(vQ_Location.GetField("Id"));
                            int vId_Location_NEW = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTYDESCLOCATION", vId_Location);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCLOCATION", "Id_Property", vId_Location_NEW, vResult);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCLOCATION", "Add_Date", vId_Location_NEW, DateTime.Now);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCLOCATION", "Mod_Date", vId_Location_NEW, DateTime.Now);
                            // The item query uses the old location id. One item query is opened
                            // and closed for each location.
                            DataBaseLib.DB.QueryDataSet vQ_Item = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM PROPERTYDESCLOCATIONITEM WHERE Id_PropertyLocation=" + vId_Location.ToString());
                            vQ_Item.Open();
                            if (!vQ_Item.IsEmpty())
                            {
                                do
                                {
                                    int vId_Item = Convert.ToInt32(vQ_Item.GetField("Id"));
                                    int vId_Item_NEW = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTYDESCLOCATIONITEM", vId_Item);
                                    // Re-points the copied item to the new location. Without this,
                                    // it would stay under the source location.
                                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation", vId_Item_NEW, vId_Location_NEW);
                                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCLOCATIONITEM", "Add_Date", vId_Item_NEW, DateTime.Now);
                                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCLOCATIONITEM", "Mod_Date", vId_Item_NEW, DateTime.Now);

                                    vQ_Item.Next();
                                }
                                while (!vQ_Item.Eof);
                            }
                            vQ_Item.Close();
                            vQ_Item.Dispose();

                            vQ_Location.Next();
                        }
                        while (!vQ_Location.Eof);
                    }
                    vQ_Location.Close();
                    vQ_Location.Dispose();

                    // Meter copies keep their other columns, including the meter type reference,
                    // so the copy shares meter types with the source.
                    DataBaseLib.DB.QueryDataSet vQ_Meter = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM PROPERTYDESCMETER WHERE Id_Property=" + _Id.ToString());
                    vQ_Meter.Open();
                    if (!vQ_Meter.IsEmpty())
                    {
                        do
                        {
                            int vId_Meter = Convert.ToInt32(vQ_Meter.GetField("Id"));
                            int vId_Meter_NEW = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTYDESCMETER", vId_Meter);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETER", "Id_Property", vId_Meter_NEW, vResult);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETER", "Add_Date", vId_Meter_NEW, DateTime.Now);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETER", "Mod_Date", vId_Meter_NEW, DateTime.Now);

                            vQ_Meter.Next();
                        }
                        while (!vQ_Meter.Eof);
                    }
                    vQ_Meter.Close();
                    vQ_Meter.Dispose();

                    // Keys are copied the same way, re-pointed to the new property id.
                    DataBaseLib.DB.QueryDataSet vQ_Key = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM PROPERTYDESCKEY WHERE Id_Property=" + _Id.ToString());
                    vQ_Key.Open();
                    if (!vQ_Key.IsEmpty())
                    {
                        do
                        {
                            int vId_Key = Convert.ToInt32(vQ_Key.GetField("Id"));
                            int vId_Key_NEW = DataBaseLib.DB.Tools.DuplicateRecord("PROPERTYDESCKEY", vId_Key);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCKEY", "Id_Property", vId_Key_NEW, vResult);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCKEY", "Add_Date", vId_Key_NEW, DateTime.Now);
                            DataBaseLib.DB.Direct.SetField("PROPERTYDESCKEY", "Mod_Date", vId_Key_NEW, DateTime.Now);

                            vQ_Key.Next();
                        }
                        while (!vQ_Key.Eof);
                    }
                    vQ_Key.Close();
                    vQ_Key.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erreur: " + ex.Message);
            }

            return vResult;
        }

        public class Count
        {
            /// <summary>
            /// Counts distinct properties of the current file that have at least one open lease.
            /// </summary>
            public static int Active()
            {
                int vResult = 0;

                // The query starts from LEASE and joins PROPERTY. The file filter is on the lease,
                // and COUNT(DISTINCT ...) skips NULL property ids from leases that have no
                // matching property.
                string vQ = "SELECT Count(DISTINCT [PROPERTY].[Id]) FROM LEASE LEFT JOIN PROPERTY ON [PROPERTY].[Id] = [LEASE].[Id_Property] WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]="+AppLib.AppData.Id_File.ToString();
                object vField = DataBaseLib.DB.Command.ExeScalar(vQ);
                if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

                return vResult;
            }
        }

        /// <summary>
        /// Deletion is refused while any lease (Manager app type) or contract (other types)
        /// references the property, whether open or closed. Otherwise it removes the PROPERTY row,
        /// then description items, locations, meters and keys, then the image file and the stored
        /// images and files.
        /// </summary>
        public static void Delete(int _Id)
        {
            if (DataBaseLib.DB.Command.GetId(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", "Id_Property=" + _Id.ToString()) == -1)
            {
                DataBaseLib.DB.Command.DeleteRecord("PROPERTY", _Id);

                DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM PROPERTYDESCLOCATION WHERE Id_Property=" + _Id.ToString());
                vQ.Open();
                if (!vQ.IsEmpty())
                {
                    do
                    {
                        // Items are found only through their location ids, so they must be removed
                        // before the location rows below.
                        DataBaseLib.DB.Command.Delete("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + Convert.ToInt32(vQ.GetField("Id")).ToString());

                        vQ.Next();
                    }
                    while (!vQ.Eof);
                }
                vQ.Close();
                vQ.Dispose();

                DataBaseLib.DB.Command.Delete("PROPERTYDESCLOCATION", "Id_Property=" + _Id.ToString());
                DataBaseLib.DB.Command.Delete("PROPERTYDESCMETER", "Id_Property=" + _Id.ToString());
                DataBaseLib.DB.Command.Delete("PROPERTYDESCKEY", "Id_Property=" + _Id.ToString());

                // The image file name is the class name followed by the id, e.g. "Property42.jpg"
                // for id 42, inside DataImagesPath.
                CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath()+ ToString() + _Id.ToString() + ".jpg");

                // Tag() identifies the property entity to the document stores, together with the
                // record id.
                MiscCtrl.Ged_Images.Delete(_Id, Tag());
                MiscCtrl.Ged_Files.Delete(_Id, Tag());
            }
            else System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCe bien immobilier est lié à un contrat.", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Formats "Title (PostCode City)" with parentheses always added. Example: "Villa", "12345"
        /// and "Ville" give "Villa (12345 Ville)", while empty post code and city give "Villa ()".
        /// </summary>
        public static string GetFormatString(string ATitle, string APostCode, string ACity)
        {
            string vResult = ATitle.Trim() + " (" + (APostCode + " " + ACity).Trim() + ")";
            return vResult.Trim();
        }

        public static string GetQueryFormatString(DataBaseLib.DB.QueryDataSet AQuery)
        {
            // Reads the current row of an open query. DBNull columns become empty strings through
            // ToString.
            string vResult = GetFormatString(AQuery.GetField("Title").ToString(), AQuery.GetField("PostCode").ToString(), AQuery.GetField("City").ToString());

            return vResult;
        }

        public static string GetBDFormatString(int AId)
        {
            string vResult = "";

            // Three separate single-field reads of the same row.
            vResult = GetFormatString(DataBaseLib.DB.Direct.GetField("PROPERTY", "Title", AId).ToString(), DataBaseLib.DB.Direct.GetField("PROPERTY", "PostCode", AId).ToString(), DataBaseLib.DB.Direct.GetField("PROPERTY", "City", AId).ToString());

            return vResult;
        }

        /// <summary>
        /// Builds a postal address with CRLF line breaks. Address1 always appears, Address2 and
        /// Country only when non-empty, and two spaces separate post code and city. Example: "1 rue
        /// X", "", "12345", "Ville", "France" give "1 rue X\r\n12345  Ville (France)". Returns an
        /// empty string when the id is not found.
        /// </summary>
        public static string GetBDAddressString(int AId)
        {
            string vResult = "";

            DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
            vQ.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], ");
            vQ.Sql.Lines.Add("[PROPERTY].[Title], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country]");
            vQ.Sql.Lines.Add("FROM [PROPERTY]");
            vQ.Sql.Lines.Add("WHERE [PROPERTY].[Id]=" + AId.ToString());
            vQ.Open();

            if (!vQ.IsEmpty())
            {
                vResult = "";
                vResult = vResult + vQ.GetField("Address1").ToString() + "\r\n";
                if (vQ.GetField("Address2").ToString() != "") vResult = vResult + vQ.GetField("Address2").ToString() + "\r\n";
                vResult = vResult + vQ.GetField("PostCode").ToString() + "  " + vQ.GetField("City").ToString();
                if (vQ.GetField("Country").ToString() != "") vResult = vResult + " (" + vQ.GetField("Country").ToString() + ")";
            }

            vQ.Close();
            vQ.Dispose();

            return vResult;
        }

        /// <summary>
        /// Returns the owner id of the property, or -1 when Id_Owner is null.
        /// </summary>
        public static int GetOwnerId(int AId)
        {
            int vResult = -1;

            object vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "Id_Owner", AId);
            if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

            return vResult;
        }

        public static string GetAddress(int AId)
        {
            // Full address with street, city and country parts.
            return GetAddress(AId, true, true, true);
        }

        /// <summary>
        /// Joins the parts with the literal text "#10" instead of a newline character, unlike
        /// GetBDAddressString. Example: "1 rue X", no Address2, "12345 Ville" and "France" give "1
        /// rue X#1012345 Ville#10France". With the street shown and the city hidden, the text ends
        /// in "#10". Address2 and Country are trimmed, but Address1 is not.
        /// </summary>
        public static string GetAddress(int AId,bool AShowStreet,bool AShowCity,bool AShowCountry)
        {
            string vResult = "";

            if(AShowStreet)
            {
                vResult = vResult + DataBaseLib.DB.Direct.GetField("PROPERTY", "Address1", AId).ToString() + "#10";
                if (DataBaseLib.DB.Direct.GetField("PROPERTY", "Address2", AId).ToString().Trim() != string.Empty) vResult = vResult + DataBaseLib.DB.Direct.GetField("PROPERTY", "Address2", AId).ToString().Trim() + "#10";
            }

            if(AShowCity)
            {
                vResult += (DataBaseLib.DB.Direct.GetField("PROPERTY", "PostCode", AId).ToString()+" "+ DataBaseLib.DB.Direct.GetField("PROPERTY", "City", AId).ToString()).Trim();
            }

            if(AShowCountry)
            {
                if (DataBaseLib.DB.Direct.GetField("PROPERTY", "Country", AId).ToString().Trim() != string.Empty) vResult = vResult + "#10" + DataBaseLib.DB.Direct.GetField("PROPERTY", "Country", AId).ToString().Trim();
            }

            return vResult;
        }

        public static string GetType(int AId)
        {
            string vResult = "";

            // Casts the stored integer to Type.Item and returns the lowercase form with an
            // article. A value outside the enum gives an empty string.
            vResult = Type.ToString((TelreRio.Property.Type.Item)Convert.ToInt32(DataBaseLib.DB.Direct.GetField("PROPERTY", "PropertyType", AId)), true);

            return vResult;
        }

        public static string GetFormatTypeString(int AId)
        {
            string vResult = "";

            DataBaseLib.DB.QueryDataSet vQ = new DataBaseLib.DB.QueryDataSet();
            vQ.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], ");
            vQ.Sql.Lines.Add("[PROPERTY].[PropertyType], [PROPERTY].[RoomCount], [PROPERTY].[Surface]");
            vQ.Sql.Lines.Add("FROM [PROPERTY]");
            vQ.Sql.Lines.Add("WHERE [PROPERTY].[Id]=" + AId.ToString());
            vQ.Open();

            if (!vQ.IsEmpty())
            {
                // Feeds the stored type, room count and surface to Type.GetFormatString, e.g. type
                // 3 with 2 rooms and 30 m2 gives "Appartement T2 - 30.00 m2" under an invariant
                // culture.
                vResult = Property.Type.GetFormatString((TelreRio.Property.Type.Item)Convert.ToInt32(vQ.GetField("PropertyType")),Convert.ToInt32(vQ.GetField("RoomCount")), Convert.ToDecimal(vQ.GetField("Surface")));
            }

            vQ.Close();
            vQ.Dispose();

            return vResult;
        }

        /// <summary>
        /// Reads Id_Property from any table that has that column, for the row with id AId. Returns
        /// -1 when the value is null.
        /// </summary>
        public static int GetPropertyIdInTable(string ATable, int AId)
        {
            int vResult = -1;

            object vField = DataBaseLib.DB.Direct.GetField(ATable, "Id_Property", AId);
            if (vField != DBNull.Value && vField != null) vResult = Convert.ToInt32(vField);

            return vResult;
        }

        public static int GetActiveContractId(int AId_Property, int AId_CurrentContract)
        {
            int vResult = -1;

            // Looks up the id of an open record in LEASE (Manager app type) or CONTRACT (other
            // types) for the property, excluding AId_CurrentContract. Example: property 7 with
            // open leases 3 and 5, asked with current id 5, gives 3. Returns -1 when no other open
            // record exists.
            object vField = DataBaseLib.DB.Command.ExeScalar("["+ (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") +"].[Id]", "[PROPERTY] LEFT JOIN "+ (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + " ON [PROPERTY].[Id] = [" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id_Property]", "[" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Closed]=0 AND [" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id]<>" + AId_CurrentContract.ToString()+" AND [PROPERTY].[Id]="+AId_Property.ToString(),"");
            if (vField != null && vField != DBNull.Value) vResult = Convert.ToInt32(vField);

            return vResult;
        }

        /// <summary>
        /// Reads the per-property flag for copying description item comments to the inventory. A
        /// null value counts as true.
        /// </summary>
        public static bool CopyDescItemCommentToInventory(int _PropertyId)
        {
            bool vResult = true;

            object vField = DataBaseLib.DB.Direct.GetField("PROPERTY", "CopyDescItemCommentToInventory", _PropertyId);
            if (vField != DBNull.Value && vField != null) vResult = Convert.ToBoolean(vField);

            return vResult;
        }
    }
}
