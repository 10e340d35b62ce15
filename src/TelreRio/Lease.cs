/*
 * Static helpers around a lease record. Field accessors read or write single LEASE columns and
 * fall back to fixed defaults when a value is missing. Deletion runs behind business checks, and
 * counts and totals are built from SQL expression fragments. Tenant, guarantor and contract-annex
 * lists live in side tables keyed by the lease id. The centre is Contract.MergeModelData: it loads
 * the lease's RTF contract model, gathers owner, tenant, property, rent, deposit and clause values
 * through the accessors below, turns their newlines into RTF \par controls and replaces
 * angle-bracket tags in a fixed sequence. No state is kept in the classes; it lives in the
 * database rows, which each accessor reads again on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreRio
{
    /// <summary>
    /// Holds only static members and nested classes used as namespaces, so nothing is instantiated
    /// and each method receives the lease id, or a related row id, that it works on. Nested classes
    /// group accessors by topic (Contract clauses, Tenant links, Guarantee, Calc totals, Count
    /// queries, Date, Rent, Duration, CustomFields). They call each other through full paths such
    /// as Lease.Contract.OwnerWork.Decency, so moving or renaming a nested class means updating
    /// those paths, above all inside MergeModelData.
    /// </summary>
    public class Lease
    {
        #region Déclaration

        /// <summary>
        /// Returns the fixed text "Lease". Delete uses it to build the image file name: lease 42
        /// gives "Lease42.jpg" under the data images path. Tag passes the same text on to
        /// TelreRio.Tag.Get, so changing it changes both the file name looked for and the tag
        /// value.
        /// </summary>
        public static string ToString() { return "Lease"; }
        /// <summary>
        /// Produces the int that Delete hands, together with the lease id, to the image and
        /// document clean-up calls. The value comes from TelreRio.Tag.Get for the name returned by
        /// ToString and is looked up again on each call rather than cached.
        /// </summary>
        public static int Tag() { return TelreRio.Tag.Get(Lease.ToString()); }

        #endregion // Déclaration

        #region Supression

        /// <summary>
        /// Removes a lease and its dependent rows only when three checks pass in this order: the
        /// lease is not closed, no rent call exists for it, and it has no entry inventory. The
        /// first failing check shows a French warning box and returns without touching the
        /// database. The method returns nothing, so a caller cannot tell from the call alone
        /// whether the lease was deleted.
        /// </summary>
        public static void Delete(int _Id)
        {
            // IsClosed falls back to false when the Closed column is null, so a lease with no
            // stored flag counts as open here and can go on to deletion.
            if (IsClosed(_Id) == false)
            {
                // Count.RentCall hands the filter "[LEASE].[Id]=<id>" to Rent.Call.Count. Any
                // non-zero result, even a single call, blocks deletion with the "loyers ont été
                // appelés" warning.
                if (Lease.Count.RentCall(_Id) == 0)
                {
                    // Only the entry inventory is tested here, and the code treats -1 as "no
                    // inventory". Any other id stops deletion with the "états des lieux" warning.
                    if (Inventory.GetInventoryId(_Id, Inventory.Type.Item.Entry) == -1)
                    {
                        // Ok on peut supprimer
#region Jeu d'écriture

                        // Enregistrement
                        DataBaseLib.DB.Command.DeleteRecord("LEASE", _Id);

                        // Images
                        CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + Lease.ToString() + _Id.ToString() + ".jpg");
                        // After the single "Lease<id>.jpg" file is removed from the images folder,
                        // the Ged_Images and Ged_Files helpers are called with the lease id and
                        // Tag(). These helpers, rather than a table delete in this method, handle
                        // the other images and documents attached to the lease.
                        MiscCtrl.Ged_Images.Delete(_Id, Tag());

                        // Gestion Électronique des Documents
                        MiscCtrl.Ged_Files.Delete(_Id, Tag());

                        // Enregistrements secondaires
                        // Tenants
                        DataBaseLib.DB.Command.Delete("LEASETENANTSLIST", "Id_Lease=" + _Id.ToString());
                        // Guarantees
                        DataBaseLib.DB.Command.Delete("L_GUARANTEE", "Id_Ref=" + _Id.ToString());
                        // Loyer revalorisation
                        DataBaseLib.DB.Command.Delete("RENTREVALUATION", "Id_Lease=" + _Id.ToString());
                        // Etat des lieux
                        int l_invertoryIdEntry = TelreRio.Inventory.GetInventoryId(_Id, TelreRio.Inventory.Type.Item.Entry);
                        // Inventories are removed through Inventory.Delete by their own id, unlike
                        // the tenant, guarantee, revaluation and annex rows, which are removed
                        // here with a WHERE filter on the lease id. A lookup result of -1 means
                        // there is no inventory of that kind, and nothing is deleted for it.
                        if (l_invertoryIdEntry != -1)
                            Inventory.Delete(l_invertoryIdEntry);
                        // The exit inventory is looked up separately and removed when present. The
                        // guard at the top looked only at the entry inventory, so a lease that has
                        // an exit inventory alone still reaches this point and loses it here.
                        int l_invertoryIdExit = TelreRio.Inventory.GetInventoryId(_Id, TelreRio.Inventory.Type.Item.Exit);
                        if (l_invertoryIdExit != -1)
                            Inventory.Delete(l_invertoryIdExit);
                        // Annexes au Contract
                        DataBaseLib.DB.Command.Delete("LEASECONTRACTANNEXLIST", "Id_Lease=" + _Id.ToString());

                        #endregion // Jeu d'écriture
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCe contrat contient des états des lieux.", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                    System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nDes loyers ont été appelés pour ce contrat.", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
                System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCe contrat est clôturé.", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        #endregion // Supression

#region Description

        /// <summary>
        /// Joins the four parts with " - " and trims only the outer whitespace, so empty parts
        /// still leave their separators. For example ("A", "", "B", "C") gives "A -  - B - C", and
        /// four empty strings give "-  -  -" once the leading and trailing spaces are trimmed.
        /// </summary>
        public static string GetFormatString(string _Code, string _Tenant, string _Property, string _Owner)
        {
            string l_result = _Code + " - " + _Tenant + " - " + _Property + " - " + _Owner;
            return l_result.Trim();
        }

        /// <summary>
        /// Builds the one-line lease label from a query on the lease id, passing the code and the
        /// tenant, property and owner descriptions to GetFormatString. It returns an empty string
        /// when the id matches no row.
        /// </summary>
        public static string GetBDFormatString(int _Id)
        {
            string l_result = "";

            // The query is assembled line by line. The column list mixes fixed LEASE columns with
            // description expressions from Sql.Expression, and the FROM clause comes from
            // Sql.Expression.Lease.Command.From, so the tables the expressions refer to must be
            // present in that FROM text; the two have to stay in step.
            DataBaseLib.DB.QueryDataSet qds = new DataBaseLib.DB.QueryDataSet();
            qds.Sql.Lines.Add("SELECT DISTINCT [LEASE].[Id], [LEASE].[Id_File], "
                                + Sql.Expression.Property.Desc.ToString() + ", "
                                + Sql.Expression.Lease.Tenant.Desc.ToString() + ", "
                                + Sql.Expression.Owner.Desc.ToString() + ", [LEASE].[Code]"
                              );
            qds.Sql.Lines.Add(Sql.Expression.Lease.Command.From.ToString());
            qds.Sql.Lines.Add("WHERE [LEASE].[Id]=" + _Id.ToString());
            qds.Sql.Lines.Add("ORDER BY [LEASE].[Code]");

            qds.Open();
            // GetField reads the names Code, TenantDesc, PropertyDesc and OwnerDesc, so those
            // aliases must come out of the SELECT built above. When no row matches, the result
            // stays "" rather than a string of separators.
            if (qds.IsEmpty() == false)
            {
                l_result = GetFormatString(qds.GetField("Code").ToString(),
                                           qds.GetField("TenantDesc").ToString(),
                                           qds.GetField("PropertyDesc").ToString(),
                                           qds.GetField("OwnerDesc").ToString()); ;
            }
            // The label string has already been built from the fields, so closing and disposing
            // the dataset here does not affect the value that is returned.
            qds.Close();
            qds.Dispose();

            return l_result;
        }

        #endregion // Description

#region Champs accesseurs

        /// <summary>
        /// Returns -1 when LEASE.Id_Property is null. GetOwnerId and MergeModelData pass this value
        /// on without checking it, so a lease without a property leads to property and owner
        /// lookups with id -1.
        /// </summary>
        public static int GetPropertyId(int AId)
        {
            int l_result = -1;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Id_Property", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToInt32(temp);
            return l_result;
        }

        /// <summary>
        /// The owner is found through the property: the result is whatever Property.GetOwnerId
        /// returns for this lease's Id_Property. Changing a lease's property therefore changes its
        /// owner here, with no owner column on LEASE involved.
        /// </summary>
        public static int GetOwnerId(int AId)
        {
            return Property.GetOwnerId(GetPropertyId(AId));
        }

        /// <summary>
        /// Returns the stored Code text, or "" when the column is null. MergeModelData puts this
        /// into &lt;Contrat_Code&gt;, and GetBDFormatString reads the same column through its own
        /// query.
        /// </summary>
        public static string GetCode(int AId)
        {
            string l_result = "";
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Code", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = temp.ToString();
            return l_result;
        }

        /// <summary>
        /// Reads End_Date. When the column is empty, the current date and time are returned, so a
        /// lease without an end date shows today in the merged &lt;Contrat_Echeance&gt; tag.
        /// </summary>
        public static DateTime GetEcheance(int AId)
        {
            DateTime l_result = DateTime.Now;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "End_Date", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToDateTime(temp);
            return l_result;
        }

        /// <summary>
        /// Converts the Closed column to bool, with false for null. Delete and the counting queries
        /// depend on this flag; Count.Active tests Closed=0 in SQL directly rather than calling
        /// this method.
        /// </summary>
        public static bool IsClosed(int AId)
        {
            bool l_result = false;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Closed", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToBoolean(temp);
            return l_result;
        }

        /// <summary>
        /// Returns the current date and time when CloseDate is null. The value alone cannot tell an
        /// unset close date from one stamped today, so callers should check IsClosed first.
        /// </summary>
        public static DateTime GetCloseDate(int AId)
        {
            DateTime l_result = DateTime.Now;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "CloseDate", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToDateTime(temp);
            return l_result;
        }

        /// <summary>
        /// Makes two separate writes: Closed becomes true and CloseDate gets the current date and
        /// time. The returned value is set to true before the writes and is not changed by them.
        /// </summary>
        public static bool Close(int _LeaseId)
        {
            bool l_result = true;
            DataBaseLib.DB.Direct.SetField("LEASE", "Closed", _LeaseId, true);
            DataBaseLib.DB.Direct.SetField("LEASE", "CloseDate", _LeaseId, DateTime.Now);

            return l_result;
        }

        /// <summary>
        /// Clears Closed only. CloseDate keeps its last stamp, which GetCloseDate still returns, so
        /// a reopened lease can report a close date.
        /// </summary>
        public static bool UnClose(int _LeaseId)
        {
            bool l_result = true;
            DataBaseLib.DB.Direct.SetField("LEASE", "Closed", _LeaseId, false);
            return l_result;
        }

        #region Dépôt de garantie

        /// <summary>
        /// Deposit amount as a decimal, zero when null. MergeModelData formats it with the culture
        /// currency string for &lt;DepotGarantie_Montant_Chiffre&gt; and writes it in French words
        /// for &lt;DepotGarantie_Montant_Lettre&gt;.
        /// </summary>
        public static decimal GetDepositAmount(int AId)
        {
            decimal l_result = new decimal();
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "DepositOfGuaranteeAmount", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToDecimal(temp);
            return l_result;
        }

        /// <summary>
        /// Number of months of deposit, 0 when null. The merge appends " mois" to it, so a stored 2
        /// prints as "2 mois" and a missing value as "0 mois".
        /// </summary>
        public static int GetDepositMonth(int AId)
        {
            int l_result = 0;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "DepositOfGuaranteeMonth", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToInt32(temp);
            return l_result;
        }

        #endregion // Dépôt de garantie
        #region Revalorisation du Loyer selon l'indice

        /// <summary>
        /// The stored int is cast straight to Index.Type.Item with IRL as the default for null. A
        /// C# enum cast accepts any int, so an unknown stored number comes back as that number
        /// typed as the enum, and it then reaches Index.GetValue in GetRevaluationIndex.
        /// </summary>
        public static Index.Type.Item RendRevaluationIndexType(int _Id)
        {
            Index.Type.Item l_result = Index.Type.Item.IRL;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationIndexType", _Id);
            if (temp != System.DBNull.Value && temp != null)
                l_result = (Index.Type.Item)Convert.ToInt32(temp);
            return l_result;
        }

        /// <summary>
        /// Revaluation switch for the lease, false when the column is null. It is only read here;
        /// nothing in this method changes it.
        /// </summary>
        public static bool RendRevaluationEnabled(int AId)
        {
            bool l_result = false;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Revaluation", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToBoolean(temp);
            return l_result;
        }

        /// <summary>
        /// Revaluation date, or the current date and time when RevaluationDate is null. The merge
        /// writes it as a long date in &lt;Loyer_Revision_Date&gt;.
        /// </summary>
        public static DateTime GetRevaluationDate(int AId)
        {
            DateTime l_result = DateTime.Now;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationDate", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToDateTime(temp);
            return l_result;
        }

        /// <summary>
        /// Uses the stored quarter number when present. Otherwise it returns
        /// CommonLib.DatesTimes.GetQuarter for the current date, so the fallback moves from one
        /// quarter to the next as time passes.
        /// </summary>
        public static int GetRevaluationQuarter(int AId)
        {
            int l_result = CommonLib.DatesTimes.GetQuarter(DateTime.Now);
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationQuarter", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToInt32(temp);
            return l_result;
        }

        /// <summary>
        /// Uses the stored year, or the current calendar year when RevaluationYear is null. Like
        /// the quarter, the fallback changes over time.
        /// </summary>
        public static int GetRevaluationYear(int AId)
        {
            int l_result = DateTime.Now.Year;
            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationYear", AId);
            if (temp != System.DBNull.Value && temp != null)
                l_result = Convert.ToInt32(temp);
            return l_result;
        }

        /// <summary>
        /// Joins Index.GetQuarterString for the quarter with a space and the year number. Both
        /// parts go through the fallbacks above, so a lease with neither value stored shows the
        /// current quarter and year.
        /// </summary>
        public static string GetRevaluationQuarterString(int AId)
        {
            return Index.GetQuarterString(GetRevaluationQuarter(AId)) + " " + GetRevaluationYear(AId).ToString();
        }

        /// <summary>
        /// When the quarter or year column is empty, the current one stands in, so for such a lease
        /// the index looked up can change from one call to the next as the calendar moves on.
        /// </summary>
        public static decimal GetRevaluationIndex(int AId)
        {
            // The index is read for the stored quarter and year, using the lease's index type.
            return Index.GetValue(GetRevaluationQuarter(AId), GetRevaluationYear(AId), RendRevaluationIndexType(AId));
        }

        #endregion // Revalorisation du Loyer selon l'indice

        #endregion // Champs accesseurs

        /////////////////////////////

        #region Contract

        public class Contract
        {

            #region Fusion des tags du modele Word du Contract

            /// <summary>
            /// Interactive entry point for the contract merge. It reads the stored signing city,
            /// number of copies and contract date, lets the user edit them in
            /// EnterContractSignatureData, stores the edited values, and then merges them into the
            /// lease's saved RTF model.
            /// </summary>
            public static string MergeModelData(int _LeaseId)
            {
                string l_city = Contract.City.Get(_LeaseId);
                int l_numberOfCopies = Contract.NumberOfCopies.Get(_LeaseId);
                DateTime l_contractDate = Contract.Date.Get(_LeaseId);
                // The three values are passed by ref, so whatever the dialog leaves in them is
                // what gets stored and merged next. The return value of the dialog is not
                // inspected here.
                Dialog.EnterContractSignatureData.Show(ref l_contractDate, ref l_city, ref l_numberOfCopies);
                // All three values are written back before the merge. The next call therefore
                // starts from them, and Lease.Date.Contract.Get, which reads the same
                // Contract_Date column, returns the new date while the merge builds
                // <Contrat_Date>.
                Contract.City.Set(_LeaseId, l_city);
                Contract.NumberOfCopies.Set(_LeaseId, l_numberOfCopies);
                Contract.Date.Set(_LeaseId, l_contractDate);
                // The model text comes from Document.Rtf.Load, which already runs
                // Model.WordTagsUpdate, so the older singular tenant tags are rewritten before tag
                // replacement starts.
                return MergeModelData(_LeaseId, Contract.Document.Rtf.Load(_LeaseId), l_city, l_numberOfCopies, l_contractDate);
            }

            /// <summary>
            /// Works on a copy of the RTF text. Every value is first gathered into local strings,
            /// then tags of the form &lt;Name&gt; are replaced in chained string.Replace calls.
            /// Tags missing from the model are simply not found, and tags with no matching
            /// statement stay in the output as written. Values placed in the RTF get their newlines
            /// turned into "\par " so they show as paragraph breaks.
            /// </summary>
            public static string MergeModelData(int _LeaseId, string _RtfData, string _ContractCity, int _ContractNumberOfCopies, DateTime _ContractDate)
            {
                string l_result = _RtfData;

                // The page-break marker is converted before any data is inserted. Only markers
                // already present in the model become page breaks; text containing the same marker
                // that arrives later inside inserted values is not converted.
                l_result = l_result.Replace("<Saut_de_Page>", "\\pard\\insrsid\\page\\par");

                // entité qui met en location
                int l_ownerId = Lease.GetOwnerId(_LeaseId);
                // The property id drives the property tags and the previous-lease lookup. If the
                // lease has no property this is -1, and every lookup below that is keyed by it
                // receives -1.
                int l_propertyId = Lease.GetPropertyId(_LeaseId);
                // GetPreviousLeaseId receives both the property and the current lease id. Its
                // result feeds only the previous tenant's last rent amount and date tags further
                // down.
                int l_prevLeaseId = Property.Lease.GetPreviousLeaseId(l_propertyId, _LeaseId);
                // The owner description splits lines on "\n" and the owner address splits on the
                // "\r\n" pair. Each match becomes one RTF paragraph break in
                // <Bailleur_Denomination> and <Bailleur_Adresse>.
                string Bailleur_Denomination = Owner.GetBDFormatString(l_ownerId).Replace("\n", "\\par ");
                string Bailleur_Adresse = Owner.GetBDAddressString(l_ownerId).Replace("\r\n", "\\par ");

                // locataire
                string Locataires_Denomination = Tenant.GetName(_LeaseId).Replace("\n", "\\par ");
                // Accumulators for the combined tenant tags: one holds names with addresses, the
                // other names with job and address, for all tenants in the order
                // Lease.Tenant.GetIdList returns them.
                string Locataires_DenominationAdresse = "";
                string Locataires_DenominationProfessionAdresse = "";

                // Twelve slots each, but only indexes 1 to 10 are written and read, so tag number
                // N maps to slot N. Slots 0 and 11 stay empty, and tenants after the tenth appear
                // only in the combined strings.
                string[] Locataire_Denomination = { "", "", "", "", "", "", "", "", "", "", "", "" };
                string[] Locataire_Profession = { "", "", "", "", "", "", "", "", "", "", "", "" };
                string[] Locataire_Adresse = { "", "", "", "", "", "", "", "", "", "", "", "" };

                // Tenant numbering starts at 1 so that it matches the tag numbers <Locataire1_...>
                // to <Locataire10_...> used in the replacement loop.
                int l_nTenant = 1;
                foreach (int l_tenant in Lease.Tenant.GetIdList(_LeaseId))
                {
                    // A separator is added only before the second and later tenants. Two tenants
                    // give "Name1\par address1\par \par et\par \par Name2\par address2", which
                    // puts a blank paragraph, the word "et" and another blank paragraph between
                    // them.
                    if (Locataires_DenominationAdresse != "")
                        Locataires_DenominationAdresse += @"\par \par et\par \par ";
                    Locataires_DenominationAdresse += TelreRio.Tenant.Desc.Name(l_tenant) + @"\par ";
                    Locataires_DenominationAdresse += TelreRio.Tenant.Desc.CompleteAddress(l_tenant).Replace("\n", "\\par ");

                    if (Locataires_DenominationProfessionAdresse != "")
                        Locataires_DenominationProfessionAdresse += @"\par \par et\par \par ";
                    Locataires_DenominationProfessionAdresse += TelreRio.Tenant.Desc.NameJob(l_tenant) + @"\par ";
                    Locataires_DenominationProfessionAdresse += TelreRio.Tenant.Desc.CompleteAddress(l_tenant).Replace("\n", "\\par ");

                    // Only the first ten tenants get numbered slots. The eleventh has l_nTenant
                    // 11, skips this block, and still appears in both combined strings built
                    // above.
                    if (l_nTenant <= 10)
                    {
                        Locataire_Denomination[l_nTenant] = TelreRio.Tenant.Desc.Name(l_tenant);
                        // The numbered profession tag uses Desc.Job1, while the combined
                        // profession string uses Desc.NameJob, so the two tags can show the job in
                        // different forms.
                        Locataire_Profession[l_nTenant] = TelreRio.Tenant.Desc.Job1(l_tenant);
                        Locataire_Adresse[l_nTenant] = TelreRio.Tenant.Desc.CompleteAddress(l_tenant).Replace("\n", "\\par ");
                    }

                    l_nTenant += 1;
                }

                // description du domaine bien immobilier objet de la location
                string Bien_Denomination = Property.Data.ToString(l_propertyId, Property.Data.Name.Title).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                // The description is appended on a new RTF paragraph only when it contains
                // something other than line breaks and spaces. A description made of "\r\n" alone
                // adds nothing to <Bien_Denomination>.
                if (Property.Data.ToString(l_propertyId, Property.Data.Name.Description).Replace("\r\n", "").Replace("\n", "").Trim() != "")
                    Bien_Denomination += @"\par " + Property.Data.ToString(l_propertyId, Property.Data.Name.Description).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                string Bien_Adresse = Property.Data.ToString(l_propertyId, Property.Data.Name.CompleteAddressDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                string Bien_Type = Property.Data.ToString(l_propertyId, Property.Data.Name.TypeDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                string Immeuble_Surface_Habitable = Property.Data.ToString(l_propertyId, Property.Data.Name.SurfaceDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                string Immeuble_Nb_Pieces = Property.Data.ToString(l_propertyId, Property.Data.Name.RoomCount).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                string Immeuble_Annee_Construction = Property.Data.ToString(l_propertyId, Property.Data.Name.YearOfConstruction).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                // From here, each building field that comes back empty is replaced with "sans
                // objet", so the contract shows that phrase rather than a blank. Type, surface,
                // room count and year of construction get no such fallback and can merge as empty.
                string Immeuble_Regime_Juridique = Property.Data.ToString(l_propertyId, Property.Data.Name.CoOwnershipDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Regime_Juridique == string.Empty)
                    Immeuble_Regime_Juridique = "sans objet";
                string Immeuble_Production_Chauffage = Property.Data.ToString(l_propertyId, Property.Data.Name.CollectiveHeatingDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Production_Chauffage == string.Empty)
                    Immeuble_Production_Chauffage = "sans objet";
                string Immeuble_Production_Eau_Chaude = Property.Data.ToString(l_propertyId, Property.Data.Name.CollectiveHotWaterDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Production_Eau_Chaude == string.Empty)
                    Immeuble_Production_Eau_Chaude = "sans objet";
                string Immeuble_Autres_Parties = Property.Data.ToString(l_propertyId, Property.Data.Name.OtherLocalDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Autres_Parties == string.Empty)
                    Immeuble_Autres_Parties = "sans objet";
                string Immeuble_Equipements = Property.Data.ToString(l_propertyId, Property.Data.Name.HousingEquipmentDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Equipements == string.Empty)
                    Immeuble_Equipements = "sans objet";
                string Immeuble_Locaux_Usage_Privatif = Property.Data.ToString(l_propertyId, Property.Data.Name.PrivateLocalDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Locaux_Usage_Privatif == string.Empty)
                    Immeuble_Locaux_Usage_Privatif = "sans objet";
                string Immeuble_Locaux_Usage_Commun = Property.Data.ToString(l_propertyId, Property.Data.Name.PublicLocalDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Locaux_Usage_Commun == string.Empty)
                    Immeuble_Locaux_Usage_Commun = "sans objet";
                string Immeuble_Equipements_Nouvelles_Technologies = Property.Data.ToString(l_propertyId, Property.Data.Name.NewTechnologiesDesc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Immeuble_Equipements_Nouvelles_Technologies == string.Empty)
                    Immeuble_Equipements_Nouvelles_Technologies = "sans objet";


                // Contrat_Date is read through Lease.Date.Contract.Get from the same Contract_Date
                // column that the one-argument overload has just written. When called through that
                // overload, <Contrat_Date> and <Contrat_DateSignature> therefore carry the same
                // date; a direct call with another date can make them differ.
                string Contrat_Code = Lease.GetCode(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                // Duration.ToString gives text such as "3 ans", "1 an" or "6 mois", depending on
                // the stored duration and its period type.
                string Contrat_Duree = Lease.Duration.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                string Contrat_Date = Lease.Date.Contract.Get(_LeaseId).ToLongDateString().Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                string Contrat_Echeance = Lease.GetEcheance(_LeaseId).ToLongDateString().Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                // Long wording of the type of use. A stored None, or any value the switch does not
                // list, gives an empty string for <Destination_Locaux>.
                string Destination_Locaux = Lease.TypeOfUse.Word.Long.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                // The reason for a reduced duration defaults to "sans objet" and is read a second
                // time, with newline conversion, only when the first read is not empty.
                string Contrat_Duree_Reduite_Raison = "sans objet";
                if (Lease.Contract.DurationReducedReason.ToString(_LeaseId) != "")
                    Contrat_Duree_Reduite_Raison = Lease.Contract.DurationReducedReason.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                // One formatted string naming every guarantor, from Guarantee.GetName. The
                // per-guarantor details come from the loop below.
                string Garants_Denomination = Lease.Guarantee.GetName(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");


                // Garants
                string Garants_DenominationAdresse = "";
                // Same slot layout as the tenant arrays: twelve entries, with indexes 1 to 10
                // filled by the loop and read by the <GarantN_...> replacement loop.
                string[] Garant_Denomination = { "", "", "", "", "", "", "", "", "", "", "", "" };
                string[] Garant_Adresse = { "", "", "", "", "", "", "", "", "", "", "", "" };

                int l_nGarant = 1;
                // Guarantor ids come from L_GUARANTEE through Guarantee.GetIdList. Combined
                // entries are joined with the same "et" separator as the tenants, and only the
                // first ten get numbered slots.
                foreach (int l_garantId in Lease.Guarantee.GetIdList(_LeaseId))
                {
                    if (Garants_DenominationAdresse != "")
                        Garants_DenominationAdresse += @"\par \par et\par \par ";
                    Garants_DenominationAdresse += TelreRio.Guarantee.Desc.Name(l_garantId) + @"\par ";
                    Garants_DenominationAdresse += TelreRio.Guarantee.Desc.CompleteAddress(l_garantId).Replace("\n", "\\par ");
                    if (l_nGarant <= 10)
                    {
                        Garant_Denomination[l_nGarant] = TelreRio.Guarantee.Desc.Name(l_garantId);
                        Garant_Adresse[l_nGarant] = TelreRio.Guarantee.Desc.CompleteAddress(l_garantId).Replace("\n", "\\par ");
                    }
                    l_nGarant += 1;
                }

                // dépôt de garantie
                string DepotGarantie_Mois = Lease.GetDepositMonth(_LeaseId).ToString() + (" mois");
                // Figures use the culture currency format string, and words come from
                // CurrencyNumberToFrenchWords with the currency from Culture.Currency.Get. The
                // same pair of conversions is used for every amount below that has a Chiffre tag
                // and a Lettre tag.
                string DepotGarantie_Montant_Chiffre = Lease.GetDepositAmount(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString()).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                string DepotGarantie_Montant_Lettre = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Lease.GetDepositAmount(_LeaseId), Culture.Currency.Get()).Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                // premier loyer
                string Date_Premier_Loyer = Lease.Date.Contract.FirstRentDate.Get(_LeaseId).ToLongDateString().Replace("\r\n", "\\par ").Replace("\n", "\\par ");

                // loyers
                string Loyer_Detail = "";
                decimal Loyer_Total = new decimal();
                #region Détail des loyers

                // Reads the rent detail lines of this lease straight from SQLite on the shared
                // connection. Rows are filtered to DetailType Lease and ordered by Pos, so the
                // contract lists them in the user's chosen order.
                System.Data.SQLite.SQLiteCommand l_query = new System.Data.SQLite.SQLiteCommand();
                l_query.Connection = DataBaseLib.DB.Connection.DBConnection;
                l_query.CommandText = @"SELECT [RENTDETAIL].[Title], [RENTDETAIL].[Amount] FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=" + _LeaseId.ToString()
                                      + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.Lease).ToString()
                                      + " ORDER BY [RENTDETAIL].[Pos]";
                System.Data.SQLite.SQLiteDataReader l_reader = l_query.ExecuteReader();
                if (l_reader.HasRows)
                {
                    while (l_reader.Read())
                    {
                        // A row is skipped when either Title or Amount is DBNull, so incomplete
                        // lines leave out both their text and their amount from Loyer_Total.
                        if (l_reader["Title"] != System.DBNull.Value && l_reader["Amount"] != System.DBNull.Value)
                        {
                            string l_title = l_reader["Title"].ToString();
                            decimal l_amount = Convert.ToDecimal(l_reader["Amount"]);

                            // Each line reads " - title : amount in words (formatted amount)", and
                            // "\par " is put before every line except the first. Lines titled
                            // "Loyer" and "Charges" therefore come out as two RTF paragraphs in
                            // <Loyer_Detail>.
                            Loyer_Detail += (Loyer_Detail != "" ? @"\par " : "") + " - " + l_title + " : " + CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(l_amount, Culture.Currency.Get()) + " (" + l_amount.ToString(CommonLib.Culture.Format.CurrencyString()) + ")";
                            // Running sum of the listed amounts. It is kept apart from the
                            // TotalTTC values computed below from SQL expressions.
                            Loyer_Total += l_amount;
                        }
                    }
                }
                // The reader is closed before the command is disposed, and both happen before the
                // next query runs on the same shared connection.
                l_reader.Close();
                l_query.Dispose();

                #endregion // Détail des loyers

                // définition de la périodicité
                int l_frequencyFactor = TelreRio.Rent.Frequency.Type.ToInt(Lease.Rent.Frequency.Get(_LeaseId));
                // The frequency adverb is lowercased so that it can sit inside a sentence of the
                // model at <Loyer_Periodicite>.
                string Loyer_Periodicite = Lease.Rent.Frequency.Word.Adverb.ToString(_LeaseId).ToLower();

                // Loyers total
                decimal l_rentTotalTTC = Lease.Calc.Rent.TotalTTC(_LeaseId);
                string Loyer_Total_Chiffre = l_rentTotalTTC.ToString(CommonLib.Culture.Format.CurrencyString());
                string Loyer_Total_Lettre = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(l_rentTotalTTC, Culture.Currency.Get());

                // loyers mensualisés
                decimal Loyer_Mensuel_Fact = Math.Round(l_rentTotalTTC / l_frequencyFactor, 2);
                string Loyer_Mensuel_Chiffre_Fact = Loyer_Mensuel_Fact.ToString(CommonLib.Culture.Format.CurrencyString());
                string Loyer_Mensuel_Lettre_Fact = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Loyer_Mensuel_Fact, Culture.Currency.Get());

                // loyers total (hors charges)
                decimal l_rentTotalRentTTC = Lease.Calc.Rent.TotalTTC(_LeaseId, TelreRio.Rent.Detail.Category.Type.Item.Rent);
                string Loyer_Total_Chiffre_Loyer = l_rentTotalRentTTC.ToString(CommonLib.Culture.Format.CurrencyString());
                string Loyer_Total_Lettre_Loyer = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(l_rentTotalRentTTC, Culture.Currency.Get());

                // loyers mensualisés (hors charges)
                decimal Loyer_Mensuel_Loyer_Fact = Math.Round(l_rentTotalRentTTC / l_frequencyFactor, 2);
                string Loyer_Mensuel_Chiffre_Loyer_Fact = Loyer_Mensuel_Loyer_Fact.ToString(CommonLib.Culture.Format.CurrencyString());
                string Loyer_Mensuel_Lettre_Loyer_Fact = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Loyer_Mensuel_Loyer_Fact, Culture.Currency.Get());

                // charges
                decimal l_rentTotalExpenseTTC = Lease.Calc.Rent.TotalTTC(_LeaseId, TelreRio.Rent.Detail.Category.Type.Item.Expense);
                string Loyer_Total_Chiffre_Charge = l_rentTotalExpenseTTC.ToString(CommonLib.Culture.Format.CurrencyString());
                string Loyer_Total_Lettre_Charge = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(l_rentTotalExpenseTTC, Culture.Currency.Get());

                // charges mensualisés
                decimal Loyer_Mensuel_Charge_Fact = Math.Round(l_rentTotalExpenseTTC / l_frequencyFactor, 2);
                string Loyer_Mensuel_Chiffre_Charge_Fact = Loyer_Mensuel_Charge_Fact.ToString(CommonLib.Culture.Format.CurrencyString());
                string Loyer_Mensuel_Lettre_Charge_Fact = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Loyer_Mensuel_Charge_Fact, Culture.Currency.Get());

                // date de bouclement des factures
                string Loyer_Paiement_Jour = Lease.Rent.DayInMonthPayment.Get(_LeaseId).ToString();

                // date de révision
                string Loyer_Revision_Date = Lease.GetRevaluationDate(_LeaseId).ToLongDateString();
                string Loyer_Revision_Trimestre = Lease.GetRevaluationQuarterString(_LeaseId);
                // The "0.00" format always shows two decimals, with the current culture's
                // separator: an index of 130.5 prints as "130.50", or "130,50" under a French
                // culture.
                string Loyer_Revision_Indice = Lease.GetRevaluationIndex(_LeaseId).ToString("0.00");

                // Amounts are taken from the highest RENT id of the previous lease, restricted to
                // the Rent category. When there is no previous lease or it has no rent call,
                // GetLastRentTotalTTC returns 0, which is then written in words and figures.
                string Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Lease.Calc.RentCall.GetLastRentTotalTTC(l_prevLeaseId, TelreRio.Rent.Detail.Category.Type.Item.Rent), Culture.Currency.Get());
                string Montant_Dernier_Loyer_Paye_Precedent_Locataire_Chiffre = Lease.Calc.RentCall.GetLastRentTotalTTC(l_prevLeaseId, TelreRio.Rent.Detail.Category.Type.Item.Rent).ToString(CommonLib.Culture.Format.CurrencyString());
                string Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre_Chiffre = Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre + " (" + Montant_Dernier_Loyer_Paye_Precedent_Locataire_Chiffre + ")";
                string Date_Dernier_Loyer_Paye_Precedent_Locataire = "sans objet";
                // MinValue is GetLastRentDate's marker for "no rent call", so in that case the tag
                // keeps "sans objet" instead of showing an empty or minimal date.
                if (Lease.Calc.RentCall.GetLastRentDate(l_prevLeaseId) != DateTime.MinValue)
                    Date_Dernier_Loyer_Paye_Precedent_Locataire = Lease.Calc.RentCall.GetLastRentDate(l_prevLeaseId).ToShortDateString();

                // The initial "Non" values of the two tense-area flags are replaced just below by
                // the accessors' own "Oui"/"Non" output. The "sans objet" defaults stay unless the
                // matching flags are set.
                string Zones_Tendues_Decret = "Non";
                string Zones_Tendues_Arrete_Prefectoral = "Non";
                string Zones_Tendues_Montant_Loyer_Reference_Chiffre = "sans objet";
                string Zones_Tendues_Montant_Loyer_Reference_Lettre = "sans objet";
                string Zones_Tendues_Montant_Loyer_Reference_Majore_Chiffre = "sans objet";
                string Zones_Tendues_Montant_Loyer_Reference_Majore_Lettre = "sans objet";
                string Zones_Tendues_Complement_Loyer = "Non";
                string Zones_Tendues_Montant_Loyer_Base_Chiffre = "sans objet";
                string Zones_Tendues_Montant_Loyer_Base_Lettre = "sans objet";
                string Zones_Tendues_Montant_Complement_Loyer_Chiffre = "sans objet";
                string Zones_Tendues_Montant_Complement_Loyer_Lettre = "sans objet";
                string Zones_Tendues_Caracteristiques_Justifiant_Complement_Loyer = "sans objet";
                Zones_Tendues_Decret = Lease.Contract.TenseArea.AnnualEvolutionControl.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                Zones_Tendues_Arrete_Prefectoral = Lease.Contract.TenseArea.AdministrativeIncrease.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                // Reference rent amounts are filled only when AdministrativeIncrease is set. The
                // complement fields need a second flag, Complement, nested inside this one.
                if (Lease.Contract.TenseArea.AdministrativeIncrease.Get(_LeaseId) == true)
                {
                    // The reference amounts are per square metre, so their figures get " / m²"
                    // appended. Their word forms carry no unit.
                    Zones_Tendues_Montant_Loyer_Reference_Chiffre = Lease.Contract.TenseArea.AdministrativeIncrease.BasicRentAmount.ToString(_LeaseId) + " / m²";
                    Zones_Tendues_Montant_Loyer_Reference_Lettre = Lease.Contract.TenseArea.AdministrativeIncrease.BasicRentAmount.Word.ToString(_LeaseId);
                    Zones_Tendues_Montant_Loyer_Reference_Majore_Chiffre = Lease.Contract.TenseArea.AdministrativeIncrease.BasicRentIncreaseAmount.ToString(_LeaseId) + " / m²";
                    Zones_Tendues_Montant_Loyer_Reference_Majore_Lettre = Lease.Contract.TenseArea.AdministrativeIncrease.BasicRentIncreaseAmount.Word.ToString(_LeaseId);
                    Zones_Tendues_Complement_Loyer = Lease.Contract.TenseArea.AdministrativeIncrease.Complement.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                    // The base rent, complement amount and justification are filled only when both
                    // AdministrativeIncrease and Complement are true. With only the outer flag
                    // set, they keep "sans objet".
                    if (Lease.Contract.TenseArea.AdministrativeIncrease.Complement.Get(_LeaseId) == true)
                    {
                        Zones_Tendues_Montant_Loyer_Base_Chiffre = Lease.Contract.TenseArea.AdministrativeIncrease.Complement.BasicRentAmount.ToString(_LeaseId);
                        Zones_Tendues_Montant_Loyer_Base_Lettre = Lease.Contract.TenseArea.AdministrativeIncrease.Complement.BasicRentAmount.Word.ToString(_LeaseId);
                        Zones_Tendues_Montant_Complement_Loyer_Chiffre = Lease.Contract.TenseArea.AdministrativeIncrease.Complement.BasicRentComplementAmount.ToString(_LeaseId);
                        Zones_Tendues_Montant_Complement_Loyer_Lettre = Lease.Contract.TenseArea.AdministrativeIncrease.Complement.BasicRentComplementAmount.Word.ToString(_LeaseId);
                        Zones_Tendues_Caracteristiques_Justifiant_Complement_Loyer = Lease.Contract.TenseArea.AdministrativeIncrease.Complement.Comment.ToString(_LeaseId);
                    }
                }

                // Same pattern as the tense area: the Oui/Non flag text is always set from the
                // accessor, and the amount, duration and justification tags are filled only when
                // the flag is true.
                string Contribution_Partage_Charges = "Non";
                string Contribution_Partage_Charges_Montant_Restant_Chiffre = "sans objet";
                string Contribution_Partage_Charges_Montant_Restant_Lettre = "sans objet";
                string Contribution_Partage_Charges_Montant_Restant_Lettre_Chiffre = "sans objet";
                string Contribution_Partage_Charges_Duree_Restante = "sans objet";
                string Contribution_Partage_Charges_Montant_Mensuel_Chiffre = "sans objet";
                string Contribution_Partage_Charges_Montant_Mensuel_Lettre = "sans objet";
                string Contribution_Partage_Charges_Montant_Mensuel_Lettre_Chiffre = "sans objet";
                string Contribution_Partage_Charges_Justificatifs = "sans objet";
                Contribution_Partage_Charges = Lease.Contract.ExpensesSharingParticipation.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Lease.Contract.ExpensesSharingParticipation.Get(_LeaseId) == true)
                {
                    Contribution_Partage_Charges_Montant_Restant_Chiffre = Lease.Contract.ExpensesSharingParticipation.AmountLeft.ToString(_LeaseId);
                    Contribution_Partage_Charges_Montant_Restant_Lettre = Lease.Contract.ExpensesSharingParticipation.AmountLeft.Word.ToString(_LeaseId);
                    // The "Lettre_Chiffre" variants put the words first and the figures in
                    // parentheses, for example "<words> (<formatted amount>)". They feed the model
                    // tags written as "..._Lettre_(Chiffre)>".
                    Contribution_Partage_Charges_Montant_Restant_Lettre_Chiffre = Contribution_Partage_Charges_Montant_Restant_Lettre + " (" + Contribution_Partage_Charges_Montant_Restant_Chiffre + ")";
                    Contribution_Partage_Charges_Duree_Restante = Lease.Contract.ExpensesSharingParticipation.DurationLeft.ToString(_LeaseId);
                    Contribution_Partage_Charges_Montant_Mensuel_Chiffre = Lease.Contract.ExpensesSharingParticipation.MonthlyAmount.ToString(_LeaseId);
                    Contribution_Partage_Charges_Montant_Mensuel_Lettre = Lease.Contract.ExpensesSharingParticipation.MonthlyAmount.Word.ToString(_LeaseId);
                    Contribution_Partage_Charges_Montant_Mensuel_Lettre_Chiffre = Contribution_Partage_Charges_Montant_Mensuel_Lettre + " (" + Contribution_Partage_Charges_Montant_Mensuel_Chiffre + ")";
                    Contribution_Partage_Charges_Justificatifs = Lease.Contract.ExpensesSharingParticipation.Justification.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                }

                // Owner insurance taken out for co-tenants. When the flag is set, both the annual
                // amount and its twelfth are filled, each as figures, words and the combined form.
                string Colocation_Bailleur_Souscription_Assurance = "Non";
                string Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Chiffre = "sans objet";
                string Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre = "sans objet";
                string Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre_Chiffre = "sans objet";
                string Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Chiffre = "sans objet";
                string Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre = "sans objet";
                string Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre_Chiffre = "sans objet";
                Colocation_Bailleur_Souscription_Assurance = Lease.Contract.OwnerInsuranceForTenant.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Lease.Contract.OwnerInsuranceForTenant.Get(_LeaseId) == true)
                {
                    Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Chiffre = Lease.Contract.OwnerInsuranceForTenant.Amount.Annual.ToString(_LeaseId);
                    Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre = Lease.Contract.OwnerInsuranceForTenant.Amount.Annual.Word.ToString(_LeaseId);
                    Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre_Chiffre = Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre + " (" + Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Chiffre + ")";
                    // The "Douzieme" values come from OwnerInsuranceForTenant.Amount.monthly,
                    // which divides the stored annual amount by 12 without rounding before it is
                    // formatted.
                    Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Chiffre = Lease.Contract.OwnerInsuranceForTenant.Amount.monthly.ToString(_LeaseId);
                    Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre = Lease.Contract.OwnerInsuranceForTenant.Amount.monthly.Word.ToString(_LeaseId);
                    Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre_Chiffre = Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre + " (" + Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Chiffre + ")";
                }

                // Unlike the other clause blocks, the revaluation amount tags default to an empty
                // string rather than "sans objet" when the rent is not undervalued; only the
                // method tag shows "sans objet".
                string Loyer_Sous_Evalue = "Non";
                string Loyer_Sous_Evalue_Montant_Reevaluation_Chiffre = "";
                string Loyer_Sous_Evalue_Montant_Reevaluation_Lettre = "";
                string Loyer_Sous_Evalue_Modalite_Reevaluation = "sans objet";
                Loyer_Sous_Evalue = Lease.Contract.RentUndervalued.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Lease.Contract.RentUndervalued.Get(_LeaseId) == true)
                {
                    Loyer_Sous_Evalue_Montant_Reevaluation_Chiffre = Lease.Contract.RentUndervalued.RevaluationAmount.ToString(_LeaseId);
                    Loyer_Sous_Evalue_Montant_Reevaluation_Lettre = Lease.Contract.RentUndervalued.RevaluationAmount.Word.ToString(_LeaseId);
                    Loyer_Sous_Evalue_Modalite_Reevaluation = Lease.Contract.RentUndervalued.RevaluationMethods.ToString(_LeaseId);
                }

                // Four work blocks follow: owner decency work, owner improvements, owner planned
                // work and tenant planned work. Each starts from "Non" or "sans objet" defaults
                // that are overwritten only when its own flag is set.
                string Travaux_Bailleur_Amelioration_Decence = "Non";
                string Travaux_Bailleur_Amelioration_Decence_Montant_Chiffre = "sans objet";
                string Travaux_Bailleur_Amelioration_Decence_Montant_Lettre = "sans objet";
                string Travaux_Bailleur_Amelioration_Decence_Montant_Lettre_Chiffre = "sans objet";
                string Travaux_Bailleur_Amelioration_Decence_Nature = "sans objet";

                string Travaux_Bailleur_Amelioration_Six_Derniers_Mois = "Non";
                string Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Chiffre = "sans objet";
                string Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre = "sans objet";
                string Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre_Chiffre = "sans objet";
                string Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Nature = "sans objet";

                string Travaux_Bailleur = "";
                string Travaux_Bailleur_Nature = "sans objet";
                string Travaux_Bailleur_Modalites = "sans objet";
                string Travaux_Bailleur_Delai = "sans objet";
                string Travaux_Bailleur_Majoration_Loyer_Chiffre = "sans objet";
                string Travaux_Bailleur_Majoration_Loyer_Lettre = "sans objet";
                string Travaux_Bailleur_Majoration_Loyer_Lettre_Chiffre = "sans objet";

                string Travaux_Locataire = "";
                string Travaux_Locataire_Nature = "sans objet";
                string Travaux_Locataire_Modalites = "sans objet";
                string Travaux_Locataire_Delai = "sans objet";
                string Travaux_Locataire_Modalites_Dedommagement_Depart = "sans objet";
                string Travaux_Locataire_Minoration_Loyer_Chiffre = "sans objet";
                string Travaux_Locataire_Minoration_Loyer_Lettre = "sans objet";
                string Travaux_Locataire_Minoration_Loyer_Lettre_Chiffre = "sans objet";
                string Travaux_Locataire_Duree_Minoration_Loyer = "sans objet";
                // The decency flag text comes from the accessor. The amount, words and nature are
                // filled only when that flag is true, and the nature has its newlines converted.
                Travaux_Bailleur_Amelioration_Decence = Lease.Contract.OwnerWork.Decency.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Lease.Contract.OwnerWork.Decency.Get(_LeaseId) == true)
                {
                    Travaux_Bailleur_Amelioration_Decence_Montant_Chiffre = Lease.Contract.OwnerWork.Decency.Amount.ToString(_LeaseId);
                    Travaux_Bailleur_Amelioration_Decence_Montant_Lettre = Lease.Contract.OwnerWork.Decency.Amount.Word.ToString(_LeaseId);
                    Travaux_Bailleur_Amelioration_Decence_Montant_Lettre_Chiffre = Travaux_Bailleur_Amelioration_Decence_Montant_Lettre + " (" + Travaux_Bailleur_Amelioration_Decence_Montant_Chiffre + ")";
                    Travaux_Bailleur_Amelioration_Decence_Nature = Lease.Contract.OwnerWork.Decency.Detail.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                }

                // The improvement block works like the decency block but reads the Improvement
                // columns.
                Travaux_Bailleur_Amelioration_Six_Derniers_Mois = Lease.Contract.OwnerWork.Improvement.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                if (Lease.Contract.OwnerWork.Improvement.Get(_LeaseId) == true)
                {
                    Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Chiffre = Lease.Contract.OwnerWork.Improvement.Amount.ToString(_LeaseId);
                    Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre = Lease.Contract.OwnerWork.Improvement.Amount.Word.ToString(_LeaseId);
                    Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre_Chiffre = Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre + " (" + Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Chiffre + ")";
                    Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Nature = Lease.Contract.OwnerWork.Improvement.Detail.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                }

                // The owner planned-work values are reset to their defaults and then, if the flag
                // is set, "Oui" is written directly rather than taken from the accessor's
                // ToString.
                Travaux_Bailleur = "Non";
                Travaux_Bailleur_Nature = "sans objet";
                Travaux_Bailleur_Modalites = "sans objet";
                Travaux_Bailleur_Delai = "sans objet";
                Travaux_Bailleur_Majoration_Loyer_Chiffre = "sans objet";
                Travaux_Bailleur_Majoration_Loyer_Lettre = "sans objet";
                Travaux_Bailleur_Majoration_Loyer_Lettre_Chiffre = "sans objet";
                if (Lease.Contract.PlannedWork.Owner.Get(_LeaseId) == true)
                {
                    Travaux_Bailleur = "Oui";
                    Travaux_Bailleur_Nature = Lease.Contract.PlannedWork.Owner.Detail.ToString(_LeaseId);
                    Travaux_Bailleur_Modalites = Lease.Contract.PlannedWork.Owner.Methods.ToString(_LeaseId);
                    Travaux_Bailleur_Delai = Lease.Contract.PlannedWork.Owner.TimeLimit.ToString(_LeaseId);
                    Travaux_Bailleur_Majoration_Loyer_Chiffre = Lease.Contract.PlannedWork.Owner.RentIncreaseAmount.ToString(_LeaseId);
                    // RentIncreaseAmount has no Word class, so the words are built here from its
                    // decimal Get value, while the figures come from its ToString.
                    Travaux_Bailleur_Majoration_Loyer_Lettre = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Lease.Contract.PlannedWork.Owner.RentIncreaseAmount.Get(_LeaseId), Culture.Currency.Get());
                    Travaux_Bailleur_Majoration_Loyer_Lettre_Chiffre = Travaux_Bailleur_Majoration_Loyer_Lettre + " (" + Travaux_Bailleur_Majoration_Loyer_Chiffre + ")";
                }

                Travaux_Locataire = "Non";
                Travaux_Locataire_Nature = "sans objet";
                Travaux_Locataire_Modalites = "sans objet";
                Travaux_Locataire_Delai = "sans objet";
                Travaux_Locataire_Modalites_Dedommagement_Depart = "sans objet";
                Travaux_Locataire_Minoration_Loyer_Chiffre = "sans objet";
                Travaux_Locataire_Minoration_Loyer_Lettre = "sans objet";
                Travaux_Locataire_Minoration_Loyer_Lettre_Chiffre = "sans objet";
                Travaux_Locataire_Duree_Minoration_Loyer = "sans objet";
                // The tenant planned-work block adds a departure compensation text and a rent
                // decrease duration. The duration's ToString appends " mois", so a missing value
                // prints as "0 mois".
                if (Lease.Contract.PlannedWork.Tenant.Get(_LeaseId) == true)
                {
                    Travaux_Locataire = "Oui";
                    Travaux_Locataire_Nature = Lease.Contract.PlannedWork.Tenant.Detail.ToString(_LeaseId);
                    Travaux_Locataire_Modalites = Lease.Contract.PlannedWork.Tenant.Methods.ToString(_LeaseId);
                    Travaux_Locataire_Delai = Lease.Contract.PlannedWork.Tenant.TimeLimit.ToString(_LeaseId);
                    Travaux_Locataire_Modalites_Dedommagement_Depart = Lease.Contract.PlannedWork.Tenant.Departure.ToString(_LeaseId);
                    Travaux_Locataire_Minoration_Loyer_Chiffre = Lease.Contract.PlannedWork.Tenant.RentDecrease.Amount.ToString(_LeaseId);
                    Travaux_Locataire_Minoration_Loyer_Lettre = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Lease.Contract.PlannedWork.Tenant.RentDecrease.Amount.Get(_LeaseId), Culture.Currency.Get());
                    Travaux_Locataire_Minoration_Loyer_Lettre_Chiffre = Travaux_Locataire_Minoration_Loyer_Lettre + " (" + Travaux_Locataire_Minoration_Loyer_Chiffre + ")";
                    Travaux_Locataire_Duree_Minoration_Loyer = Lease.Contract.PlannedWork.Tenant.RentDecrease.Duration.ToString(_LeaseId);
                }

                // Special conditions are read once for the emptiness test and again for the
                // newline-converted value; an empty stored text leaves "sans objet".
                string Conditions_Particulieres = "sans objet";
                if (Lease.Contract.SpecialConditions.ToString(_LeaseId) != "")
                    Conditions_Particulieres = Lease.Contract.SpecialConditions.ToString(_LeaseId).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                // The annex list starts with RTF paragraph indents: a first-line indent of -360
                // twips and a left indent of 720. Each entry's number and tab therefore hang out
                // to the left of its text.
                string Liste_Annexes = "\\fi-360\\li720";

                System.Data.SQLite.SQLiteCommand lq = new System.Data.SQLite.SQLiteCommand();
                lq.Connection = DataBaseLib.DB.Connection.DBConnection;
                // Annexes are listed in Rank order, so the numbers in the contract follow Rank.
                // Delete closes the gap left by a removed annex so that this sequence stays
                // continuous.
                lq.CommandText = @"SELECT [Id], [Id_File], [Id_Lease], [Rank], [Description] FROM LEASECONTRACTANNEXLIST WHERE Id_Lease=" + _LeaseId.ToString() + " ORDER BY [Rank] ASC";
                System.Data.SQLite.SQLiteDataReader lqr = lq.ExecuteReader();
                if (lqr.HasRows)
                {
                    while (lqr.Read())
                    {
                        // Rows missing either Rank or Description are left out of the list.
                        if (lqr["Rank"] != System.DBNull.Value && lqr["Description"] != System.DBNull.Value)
                        {
                            string l_rank = lqr["Rank"].ToString();
                            // Line breaks inside a description start a new paragraph that begins
                            // with an RTF numbering text holding only a tab. Continuation lines
                            // thus line up with the text of the numbered line rather than with its
                            // number.
                            string l_description = lqr["Description"].ToString().Replace("\r\n", @"\par {\pntext\f0\tab}");
                            // Rank 2 with description "Etat des lieux" becomes "{\pntext\f0
                            // 2.\tab}Etat des lieux\par ", which shows as a numbered,
                            // hanging-indented paragraph.
                            Liste_Annexes += @"{\pntext\f0 " + l_rank + @".\tab}" + l_description + @"\par ";
                        }
                    }
                }
                lqr.Close();
                lq.Dispose();

                // Thirteen slots so that indexes 1 to 12 match the custom field numbers directly;
                // slot 0 is left empty.
                string[] l_customFieldTitle = { "", "", "", "", "", "", "", "", "", "", "", "", "" };
                string[] l_customFieldValue = { "", "", "", "", "", "", "", "", "", "", "", "", "" };
                for (int nfc = 1; nfc <= 12; nfc += 1)
                {
                    // Titles are per file, read from CUSTOMLAB for the current file id, while
                    // values are per lease, read from its MiscNN column. Index 5 reads
                    // "Lease_Misc05" and "Misc05".
                    l_customFieldTitle[nfc] = Lease.CustomFields.Title.ToString(nfc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                    l_customFieldValue[nfc] = Lease.CustomFields.ToString(_LeaseId, nfc).Replace("\r\n", "\\par ").Replace("\n", "\\par ");
                }

                // string.Replace swaps all occurrences. For any tag handled in this first
                // statement, these values are the ones that end up in the text, even where a later
                // statement lists the same tag again. Tags end with ">", so "<Contrat_Date>" does
                // not touch "<Contrat_DateSignature>".
                l_result = l_result.Replace("<Bailleur_Denomination>", Bailleur_Denomination).Replace("<Bailleur_Adresse>", Bailleur_Adresse).Replace("<Locataires_Denomination>", Locataires_Denomination).Replace("<Locataires_DenominationAdresse>", Locataires_DenominationAdresse).Replace("<Bien_Denomination>", Bien_Denomination).Replace("<Bien_Adresse>", Bien_Adresse).Replace("<Bien_Type>", Bien_Type).Replace("<Loyer_Revision_Date>", Loyer_Revision_Date).Replace("<Loyer_Revision_Trimestre>", Loyer_Revision_Trimestre).Replace("<Loyer_Revision_Indice>", Loyer_Revision_Indice).Replace("<DepotGarantie_Mois>", DepotGarantie_Mois).Replace("<DepotGarantie_Montant_Chiffre>", DepotGarantie_Montant_Chiffre).Replace("<DepotGarantie_Montant_Lettre>", DepotGarantie_Montant_Lettre).Replace("<Loyer_Detail>", Loyer_Detail).Replace("<Loyer_Total_Chiffre>", Loyer_Total_Chiffre).Replace("<Loyer_Total_Lettre>", Loyer_Total_Lettre).Replace("<Contrat_DateSignature>", _ContractDate.ToLongDateString()).Replace("<Contrat_Date>", Contrat_Date).Replace("<Contrat_Duree>", Contrat_Duree).Replace("<Contrat_Echeance>", Contrat_Echeance).Replace("<Contrat_Lieux>", _ContractCity).Replace("<Contrat_NbCopies>", _ContractNumberOfCopies.ToString());
                l_result = l_result.Replace("<Bailleur_Denomination>", Bailleur_Denomination).Replace("<Bailleur_Adresse>", Bailleur_Adresse);
                l_result = l_result.Replace("<Locataires_Denomination>", Locataires_Denomination).Replace("<Locataires_DenominationAdresse>", Locataires_DenominationAdresse).Replace("<Locataires_DenominationProfessionAdresse>", Locataires_DenominationProfessionAdresse);
                // Numbered tenant tags from 1 to 10. Slots with no tenant hold "", so unused
                // numbered tags in the model disappear rather than staying visible.
                for (int nloc = 1; nloc <= 10; nloc += 1)
                {
                    // Because each tag ends with "_" and ">", "<Locataire1_Denomination>" is not a
                    // prefix of "<Locataire10_Denomination>", and replacing number 1 first leaves
                    // number 10 intact.
                    l_result = l_result.Replace("<Locataire" + nloc.ToString() + "_Denomination>", Locataire_Denomination[nloc]).Replace("<Locataire" + nloc.ToString() + "_Profession>", Locataire_Profession[nloc]).Replace("<Locataire" + nloc.ToString() + "_Adresse>", Locataire_Adresse[nloc]);
                }


                // Both accented and unaccented spellings are accepted for several building tags,
                // for example "<Immeuble_Dénomination>" and "<Immeuble_Denomination>". The Bien
                // values double as Immeuble values for the name, address and type.
                l_result = l_result.Replace("<Immeuble_Denomination>", Bien_Denomination).Replace("<Immeuble_Dénomination>", Bien_Denomination).Replace("<Immeuble_Adresse>", Bien_Adresse).Replace("<Immeuble_Type>", Bien_Type).Replace("<Immeuble_Surface_Habitable>", Immeuble_Surface_Habitable).Replace("<Immeuble_Nb_Pieces>", Immeuble_Nb_Pieces).Replace("<Immeuble_Nb_Pièces>", Immeuble_Nb_Pieces).Replace("<Immeuble_Regime_Juridique>", Immeuble_Regime_Juridique).Replace("<Immeuble_Régime_Juridique>", Immeuble_Regime_Juridique).Replace("<Immeuble_Annee_Construction>", Immeuble_Annee_Construction).Replace("<Immeuble_Année_Construction>", Immeuble_Annee_Construction).Replace("<Immeuble_Production_Chauffage>", Immeuble_Production_Chauffage).Replace("<Immeuble_Production_Eau_Chaude>", Immeuble_Production_Eau_Chaude).Replace("<Immeuble_Autres_Parties>", Immeuble_Autres_Parties).Replace("<Immeuble_Equipements>", Immeuble_Equipements).Replace("<Immeuble_Locaux_Usage_Privatif>", Immeuble_Locaux_Usage_Privatif).Replace("<Immeuble_Locaux_Usage_Commun>", Immeuble_Locaux_Usage_Commun).Replace("<Immeuble_Equipements_Nouvelles_Technologies>", Immeuble_Equipements_Nouvelles_Technologies);
                // <Contrat_DateSignature> uses the date passed in, while <Contrat_Date> uses the
                // value read from the database. They can differ only when this overload is called
                // directly with another date.
                l_result = l_result.Replace("<Destination_Locaux>", Destination_Locaux.ToString()).Replace("<Contrat_DateSignature>", _ContractDate.ToLongDateString()).Replace("<Contrat_Code>", Contrat_Code).Replace("<Contrat_Date>", Contrat_Date).Replace("<Contrat_Duree>", Contrat_Duree).Replace("<Contrat_Duree_Reduite_Raison>", Contrat_Duree_Reduite_Raison).Replace("<Contrat_Echeance>", Contrat_Echeance).Replace("<Contrat_Lieux>", _ContractCity).Replace("<Contrat_NbCopies>", _ContractNumberOfCopies.ToString());
                // In the rent tags, "Hors_Charges" maps to the Rent category total,
                // "Provisions_Charges" maps to the Expense category total, and "Mensuel" maps to
                // each total divided by the frequency divisor and rounded to two decimals.
                l_result = l_result.Replace("<Date_Premier_Loyer>", Date_Premier_Loyer).Replace("<Loyer_Detail>", Loyer_Detail).Replace("<Loyer_Periodicite>", Loyer_Periodicite).Replace("<Loyer_Paiement_Jour>", Loyer_Paiement_Jour).Replace("<Loyer_Total_Chiffre>", Loyer_Total_Chiffre).Replace("<Loyer_Total_Lettre>", Loyer_Total_Lettre).Replace("<Loyer_Total_Hors_Charges_Chiffre>", Loyer_Total_Chiffre_Loyer).Replace("<Loyer_Total_Hors_Charges_Lettre>", Loyer_Total_Lettre_Loyer).Replace("<Loyer_Total_Provisions_Charges_Chiffre>", Loyer_Total_Chiffre_Charge).Replace("<Loyer_Total_Provisions_Charges_Lettre>", Loyer_Total_Lettre_Charge).Replace("<Loyer_Mensuel_Chiffre>", Loyer_Mensuel_Chiffre_Fact).Replace("<Loyer_Mensuel_Lettre>", Loyer_Mensuel_Lettre_Fact).Replace("<Loyer_Mensuel_Hors_Charges_Chiffre>", Loyer_Mensuel_Chiffre_Loyer_Fact).Replace("<Loyer_Mensuel_Hors_Charges_Lettre>", Loyer_Mensuel_Lettre_Loyer_Fact).Replace("<Loyer_Mensuel_Provisions_Charges_Chiffre>", Loyer_Mensuel_Chiffre_Charge_Fact).Replace("<Loyer_Mensuel_Provisions_Charges_Lettre>", Loyer_Mensuel_Lettre_Charge_Fact).Replace("<Loyer_Revision_Date>", Loyer_Revision_Date).Replace("<Loyer_Revision_Trimestre>", Loyer_Revision_Trimestre).Replace("<Loyer_Revision_Indice>", Loyer_Revision_Indice).Replace("<Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre>", Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre).Replace("<Montant_Dernier_Loyer_Paye_Precedent_Locataire_Chiffre>", Montant_Dernier_Loyer_Paye_Precedent_Locataire_Chiffre).Replace("<Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre_(Chiffre)>", Montant_Dernier_Loyer_Paye_Precedent_Locataire_Lettre_Chiffre).Replace("<Date_Dernier_Loyer_Paye_Precedent_Locataire>", Date_Dernier_Loyer_Paye_Precedent_Locataire);
                // Tense-area tags. When the flags are not set, the amount and justification tags
                // become "sans objet".
                l_result = l_result.Replace("<Zones_Tendues_Decret>", Zones_Tendues_Decret).Replace("<Zones_Tendues_Arrete_Prefectoral>", Zones_Tendues_Arrete_Prefectoral).Replace("<Zones_Tendues_Montant_Loyer_Reference_Chiffre>", Zones_Tendues_Montant_Loyer_Reference_Chiffre).Replace("<Zones_Tendues_Montant_Loyer_Reference_Lettre>", Zones_Tendues_Montant_Loyer_Reference_Lettre).Replace("<Zones_Tendues_Montant_Loyer_Reference_Majore_Chiffre>", Zones_Tendues_Montant_Loyer_Reference_Majore_Chiffre).Replace("<Zones_Tendues_Montant_Loyer_Reference_Majore_Lettre>", Zones_Tendues_Montant_Loyer_Reference_Majore_Lettre).Replace("<Zones_Tendues_Complement_Loyer>", Zones_Tendues_Complement_Loyer).Replace("<Zones_Tendues_Montant_Loyer_Base_Chiffre>", Zones_Tendues_Montant_Loyer_Base_Chiffre).Replace("<Zones_Tendues_Montant_Loyer_Base_Lettre>", Zones_Tendues_Montant_Loyer_Base_Lettre).Replace("<Zones_Tendues_Montant_Complement_Loyer_Chiffre>", Zones_Tendues_Montant_Complement_Loyer_Chiffre).Replace("<Zones_Tendues_Montant_Complement_Loyer_Lettre>", Zones_Tendues_Montant_Complement_Loyer_Lettre).Replace("<Zones_Tendues_Caracteristiques_Justifiant_Complement_Loyer>", Zones_Tendues_Caracteristiques_Justifiant_Complement_Loyer);
                l_result = l_result.Replace("<Contribution_Partage_Charges>", Contribution_Partage_Charges).Replace("<Contribution_Partage_Charges_Montant_Restant_Chiffre>", Contribution_Partage_Charges_Montant_Restant_Chiffre).Replace("<Contribution_Partage_Charges_Montant_Restant_Lettre>", Contribution_Partage_Charges_Montant_Restant_Lettre).Replace("<Contribution_Partage_Charges_Montant_Restant_Lettre_(Chiffre)>", Contribution_Partage_Charges_Montant_Restant_Lettre_Chiffre).Replace("<Contribution_Partage_Charges_Duree_Restante>", Contribution_Partage_Charges_Duree_Restante).Replace("<Contribution_Partage_Charges_Montant_Mensuel_Chiffre>", Contribution_Partage_Charges_Montant_Mensuel_Chiffre).Replace("<Contribution_Partage_Charges_Montant_Mensuel_Lettre>", Contribution_Partage_Charges_Montant_Mensuel_Lettre).Replace("<Contribution_Partage_Charges_Montant_Mensuel_Lettre_(Chiffre)>", Contribution_Partage_Charges_Montant_Mensuel_Lettre_Chiffre).Replace("<Contribution_Partage_Charges_Justificatifs>", Contribution_Partage_Charges_Justificatifs);
                // These insurance tags are written "_Lettre_Chiffre>" without parentheses, unlike
                // the "_Lettre_(Chiffre)>" spelling used by the charge sharing and work tags.
                l_result = l_result.Replace("<Colocation_Bailleur_Souscription_Assurance>", Colocation_Bailleur_Souscription_Assurance).Replace("<Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Chiffre>", Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Chiffre).Replace("<Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre>", Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre).Replace("<Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre_Chiffre>", Colocation_Bailleur_Souscription_Assurance_Montant_Annuel_Lettre_Chiffre).Replace("<Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Chiffre>", Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Chiffre).Replace("<Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre>", Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre).Replace("<Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre_Chiffre>", Colocation_Bailleur_Souscription_Assurance_Montant_Douzieme_Lettre_Chiffre);
                l_result = l_result.Replace("<Loyer_Sous_Evalue>", Loyer_Sous_Evalue).Replace("<Loyer_Sous_Evalue_Montant_Reevaluation_Chiffre>", Loyer_Sous_Evalue_Montant_Reevaluation_Chiffre).Replace("<Loyer_Sous_Evalue_Montant_Reevaluation_Lettre>", Loyer_Sous_Evalue_Montant_Reevaluation_Lettre).Replace("<Loyer_Sous_Evalue_Modalite_Reevaluation>", Loyer_Sous_Evalue_Modalite_Reevaluation);
                // "<Travaux_Bailleur>" ends with ">", so the longer "<Travaux_Bailleur_...>" tags
                // are unaffected, whichever order the calls run in.
                l_result = l_result.Replace("<Travaux_Bailleur_Amelioration_Decence>", Travaux_Bailleur_Amelioration_Decence).Replace("<Travaux_Bailleur_Amelioration_Decence_Montant_Chiffre>", Travaux_Bailleur_Amelioration_Decence_Montant_Chiffre).Replace("<Travaux_Bailleur_Amelioration_Decence_Montant_Lettre>", Travaux_Bailleur_Amelioration_Decence_Montant_Lettre).Replace("<Travaux_Bailleur_Amelioration_Decence_Montant_Lettre_(Chiffre)>", Travaux_Bailleur_Amelioration_Decence_Montant_Lettre_Chiffre).Replace("<Travaux_Bailleur_Amelioration_Decence_Nature>", Travaux_Bailleur_Amelioration_Decence_Nature).Replace("<Travaux_Bailleur_Amelioration_Six_Derniers_Mois>", Travaux_Bailleur_Amelioration_Six_Derniers_Mois).Replace("<Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Chiffre>", Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Chiffre).Replace("<Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre>", Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre).Replace("<Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre_(Chiffre)>", Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Montant_Lettre_Chiffre).Replace("<Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Nature>", Travaux_Bailleur_Amelioration_Six_Derniers_Mois_Nature).Replace("<Travaux_Bailleur>", Travaux_Bailleur).Replace("<Travaux_Bailleur_Nature>", Travaux_Bailleur_Nature).Replace("<Travaux_Bailleur_Modalites>", Travaux_Bailleur_Modalites).Replace("<Travaux_Bailleur_Delai>", Travaux_Bailleur_Delai).Replace("<Travaux_Bailleur_Majoration_Loyer_Chiffre>", Travaux_Bailleur_Majoration_Loyer_Chiffre).Replace("<Travaux_Bailleur_Majoration_Loyer_Lettre>", Travaux_Bailleur_Majoration_Loyer_Lettre).Replace("<Travaux_Bailleur_Majoration_Loyer_Lettre_(Chiffre)>", Travaux_Bailleur_Majoration_Loyer_Lettre_Chiffre).Replace("<Travaux_Locataire>", Travaux_Locataire).Replace("<Travaux_Locataire_Nature>", Travaux_Locataire_Nature).Replace("<Travaux_Locataire_Modalites>", Travaux_Locataire_Modalites).Replace("<Travaux_Locataire_Delai>", Travaux_Locataire_Delai).Replace("<Travaux_Locataire_Modalites_Dedommagement_Depart>", Travaux_Locataire_Modalites_Dedommagement_Depart).Replace("<Travaux_Locataire_Minoration_Loyer_Chiffre>", Travaux_Locataire_Minoration_Loyer_Chiffre).Replace("<Travaux_Locataire_Minoration_Loyer_Lettre>", Travaux_Locataire_Minoration_Loyer_Lettre).Replace("<Travaux_Locataire_Minoration_Loyer_Lettre_(Chiffre)>", Travaux_Locataire_Minoration_Loyer_Lettre_Chiffre).Replace("<Travaux_Locataire_Duree_Minoration_Loyer>", Travaux_Locataire_Duree_Minoration_Loyer);
                l_result = l_result.Replace("<Conditions_Particulieres>", Conditions_Particulieres);
                // <Liste_Annexes> receives raw RTF with paragraph indents and numbering groups, so
                // the tag should stand on its own paragraph in the model.
                l_result = l_result.Replace("<Liste_Annexes>", Liste_Annexes);
                l_result = l_result.Replace("<DepotGarantie_Mois>", DepotGarantie_Mois).Replace("<DepotGarantie_Montant_Chiffre>", DepotGarantie_Montant_Chiffre).Replace("<DepotGarantie_Montant_Lettre>", DepotGarantie_Montant_Lettre);
                l_result = l_result.Replace("<Garants_Denomination>", Garants_Denomination).Replace("<Garants_DenominationAdresse>", Garants_DenominationAdresse);
                // Guarantor tags from 1 to 10 reuse the tenant loop's counter name. The values
                // come from the guarantor arrays filled earlier, and empty slots yield "".
                for (int nloc = 1; nloc <= 10; nloc += 1)
                {
                    l_result = l_result.Replace("<Garant" + nloc.ToString() + "_Denomination>", Garant_Denomination[nloc]).Replace("<Garant" + nloc.ToString() + "_Adresse>", Garant_Adresse[nloc]);
                }
                // Twelve title and value pairs. A title tag such as "<Titre_Champ_personnalise_3>"
                // and its value tag "<Champ_personnalise_3>" share the same index.
                for (int ncf = 1; ncf <= 12; ncf += 1)
                {
                    l_result = l_result.Replace("<Titre_Champ_personnalise_" + ncf.ToString() + ">", l_customFieldTitle[ncf]).Replace("<Champ_personnalise_" + ncf.ToString() + ">", l_customFieldValue[ncf]);
                }

                // Returns the merged RTF. Neither the stored model nor any database value is
                // changed by this overload.
                return l_result;
            }

            #endregion // Fusion des tags du modele Word du Contract

            /////////////////////////////

            #region Model

            public class Model
            {
                /// <summary>
                /// Rewrites older singular tenant tags in a model text.
                /// "&lt;Locataire_Denomination&gt;" is removed and "&lt;Locataire_Adresse&gt;"
                /// becomes the combined "&lt;Locataires_DenominationAdresse&gt;". The plural
                /// "&lt;Locataires_Denomination&gt;" tag is left alone because its spelling
                /// differs.
                /// </summary>
                public static string WordTagsUpdate(string _Value)
                {
                    string l_ret = _Value;
                    l_ret = l_ret.Replace("<Locataire_Denomination>", "");
                    l_ret = l_ret.Replace("<Locataire_Adresse>", "<Locataires_DenominationAdresse>");
                    return l_ret;
                }

                #region Default
                public class Default
                {
                    /// <summary>
                    /// Gives a lease the default unfurnished-housing contract model and the five
                    /// standard annexes with ranks 1 to 5. Nothing here checks for existing
                    /// annexes, so a second call adds another set with the same ranks.
                    /// </summary>
                    public static void Set(int _LeaseId)
                    {
                        // modèle du bail de location nu par défaut
                        DataBaseLib.DB.Direct.SetField("LEASE", "ContractModel", _LeaseId, DocumentModel.Rtf.Load(DocumentModel.Rtf.IdFromName("EmptyHousingRentalContract")));

                        // Annexes obligatoires au bail de location nu
                        // 1. Règlement de copropriété
                        Contract.Annex.Add(_LeaseId,
                                           1,
                                           "Extrait du règlement concernant la destination de l'immeuble, la jouissance et l'usage des parties privatives et communes, et précisant la quote-part afférente au lot loué dans chacune des catégories de charges."
                                          );
                        // The text uses a non-breaking space before the colon, and its "\r\n"
                        // breaks become RTF continuation lines when the annex list is merged into
                        // the contract.
                        Contract.Annex.Add(_LeaseId,
                                           2,
                                           "Dossier de diagnostic technique comprenant\u00A0:\r\n" +
                                           "- un diagnostic de performance énergétique;\r\n" +
                                           "- un diagnostic de l'installation intérieur de l'électricité;\r\n" +
                                           "- un constat de risque d'exposition au plomb pour les immeubles construits avant le 1er janvier 1949;\r\n" +
                                           "- un état des risques naturels, miniers et technologiques lorsque l’immeuble est situé dans une zone couverte par un plan de prévention des risques technologiques ou par un plan de prévention des risques naturels prévisibles, prescrit ou approuvé, ou dans une zone de sismicité (La liste des communes comprises dans ces zones est définie par arrêté préfectoral)."
                                          );
                        // Annex 3 is the only default annex that writes ModelRtf and ModelTitle.
                        // The other four go through Add's "-" sentinel and leave those columns as
                        // the new record had them, so only annex 3 can be selected by the ToPrint
                        // filter.
                        Contract.Annex.Add(_LeaseId,
                                           3,
                                           "Notice d'information relative aux droits et obligations des locataires et des bailleurs établie par l’arrêté du 29 mai 2015.",
                                           DocumentModel.Rtf.Load(DocumentModel.Rtf.IdFromName("InstructionsHousingRentalContract")),
                                           "Notice d'information relative aux droits et obligations des locataires et des bailleurs"
                                          ); // le modèle RTF du document doit être identique; aussi le titre du document doit être identique.
                        // The inventory annex is a plain description with no attached model.
                        Contract.Annex.Add(_LeaseId,
                                           4,
                                           "Etat des lieux (L'état des lieux d'entrée est établi lors de la remise des clés, dont la date peut être ultérieure à celle de conclusion du contrat)."
                                          );

                        // The last default annex, rank 5, lists the guarantee deeds as text only.
                        Contract.Annex.Add(_LeaseId,
                                           5,
                                           "Acte(s) de cautionnement."
                                          );
                    }
                }
                #endregion // Default
            }
            #endregion // Model

            /////////////////////////////

            #region Document

            public class Document
            {
                /// <summary>
                /// Stores the lease's contract model in LEASE.ContractModel. Save writes the text
                /// as given, while Load runs it through WordTagsUpdate.
                /// </summary>
                public class Rtf
                {
                    /// <summary>
                    /// Stores the RTF unchanged. Tag rewriting happens only when the text is
                    /// loaded, so the stored copy can still hold older tag spellings.
                    /// </summary>
                    public static void Save(int _LeaseId, string _Value)
                    {
                        DataBaseLib.DB.Direct.SetField("LEASE", "ContractModel", _LeaseId, _Value);
                    }

                    /// <summary>
                    /// Load then Save can change the stored text, because WordTagsUpdate has
                    /// already removed or renamed the older tenant tags in what Load returns.
                    /// </summary>
                    public static string Load(int _LeaseId)
                    {
                        string l_result = DataBaseLib.DB.Direct.GetField("LEASE", "ContractModel", _LeaseId).ToString();
                        l_result = Model.WordTagsUpdate(l_result);
                        return l_result;
                    }

                    #region XmlData Class

                    public static class XmlData
                    {
                        /// <summary>
                        /// The id is handed to Document.Rtf.Load as a lease id, so the XML is
                        /// produced from the lease's contract model with its tags already
                        /// rewritten.
                        /// </summary>
                        public static string ToString(int _AnnexId)
                        {
                            return DocumentModel.Rtf.XmlData.ToString(Lease.Contract.Document.Rtf.Load(_AnnexId));
                        }

                        /// <summary>
                        /// Passes an RTF string given directly to
                        /// DocumentModel.Rtf.XmlData.ToString, with no tag rewriting.
                        /// </summary>
                        public static string ToString(string _Value)
                        {
                            return DocumentModel.Rtf.XmlData.ToString(_Value);
                        }
                    }

                    #endregion // XmlData Class
                }
            }

            #endregion // Document

            #region Date

            public class Date
            {
                #region accesseurs

                /// <summary>
                /// Contract date from Contract_Date, with the current date and time when it is
                /// null. Lease.Date.Contract.Get reads the same column with the same fallback.
                /// </summary>
                public static DateTime Get(int _LeaseId)
                {
                    DateTime l_result = DateTime.Now;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_Date", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToDateTime(temp);
                    return l_result;
                }

                /// <summary>
                /// Writes Contract_Date. It is called by MergeModelData after the signing dialog,
                /// which changes what both contract date accessors return.
                /// </summary>
                public static void Set(int _LeaseId, DateTime _Value)
                {
                    DataBaseLib.DB.Direct.SetField("LEASE", "Contract_Date", _LeaseId, _Value);
                }

                #endregion // accesseurs
            }

            #endregion // Date

            #region City

            public class City
            {
                #region accesseurs

                /// <summary>
                /// Signing city from Contract_City, "" when null. It goes to the dialog and then to
                /// &lt;Contrat_Lieux&gt;.
                /// </summary>
                public static string Get(int _LeaseId)
                {
                    string l_result = "";
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_City", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = temp.ToString();
                    return l_result;
                }

                public static void Set(int _LeaseId, string _Value)
                {
                    DataBaseLib.DB.Direct.SetField("LEASE", "Contract_City", _LeaseId, _Value);
                }

                #endregion // accesseurs
            }

            #endregion // City

            #region NumberOfCopies

            public class NumberOfCopies
            {
                #region accesseurs

                /// <summary>
                /// Number of signed copies, 2 when the column is null. This is the starting value
                /// shown in the signing dialog and the one merged into &lt;Contrat_NbCopies&gt;.
                /// </summary>
                public static int Get(int _LeaseId)
                {
                    int l_result = 2;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_NumberOfCopies", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToInt32(temp);
                    return l_result;
                }

                public static void Set(int _LeaseId, int _Value)
                {
                    DataBaseLib.DB.Direct.SetField("LEASE", "Contract_NumberOfCopies", _LeaseId, _Value);
                }

                #endregion // accesseurs
            }

            #endregion // NumberOfCopies

            #region OwnerInsuranceForTenant

            /// <summary>
            /// Clause for the owner insuring the co-tenants. Get reads the flag, and ToString gives
            /// "Oui" or "Non". The same Get/ToString pair, with "Non" for false or null, is
            /// repeated by each clause flag class below.
            /// </summary>
            public class OwnerInsuranceForTenant
            {
                #region Accesseurs

                public static bool Get(int _LeaseId)
                {
                    bool l_result = false;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerInsuranceForTenant", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToBoolean(temp);
                    return l_result;
                }

                public static string ToString(int _LeaseId)
                {
                    string l_result = "Non";
                    if (Get(_LeaseId) == true)
                        l_result = "Oui";
                    return l_result;
                }

                #endregion // Accesseurs

                #region Amount Class

                public class Amount
                {
                    #region Annual Class

                    public class Annual
                    {
                        #region Acccesseurs

                        /// <summary>
                        /// Annual insurance amount from its own column, zero when null. Both the
                        /// monthly class and the word forms derive from it.
                        /// </summary>
                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerInsuranceForTenant_Annual_Amount", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToDecimal(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Acccesseurs

                        #region Word Class

                        public class Word
                        {
                            public static string ToString(int _LeaseId)
                            {
                                return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.OwnerInsuranceForTenant.Amount.Annual.Get(_LeaseId), Culture.Currency.Get());
                            }
                        }
                        #endregion // Word Class
                    }

                    #endregion // Annual Class

                    #region monthly Class

                    /// <summary>
                    /// Monthly share computed from the annual amount rather than stored. 1000 / 12
                    /// gives 83.333…, which is left unrounded and shaped only by the currency
                    /// format string when printed.
                    /// </summary>
                    public class monthly
                    {
                        #region Accesseurs

                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            decimal l_annual = Lease.Contract.OwnerInsuranceForTenant.Amount.Annual.Get(_LeaseId);
                            l_result = l_annual / 12;
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Accesseurs

                        #region Word Class

                        public class Word
                        {
                            public static string ToString(int _LeaseId)
                            {
                                return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.OwnerInsuranceForTenant.Amount.monthly.Get(_LeaseId), Culture.Currency.Get());
                            }
                        }
                        #endregion // Word Class

                    }
                    #endregion // monthly Class
                }
                #endregion // Amount Class
            }

            #endregion // OwnerInsuranceForTenant

            #region ExpensesSharingParticipation

            /// <summary>
            /// Charge sharing participation. The flag and four detail columns are read
            /// independently; MergeModelData reads the details only when the flag is true.
            /// </summary>
            public class ExpensesSharingParticipation
            {
                #region Accesseurs

                public static bool Get(int _LeaseId)
                {
                    bool l_result = false;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_ExpensesSharingParticipation", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToBoolean(temp);
                    return l_result;
                }

                public static string ToString(int _LeaseId)
                {
                    string l_result = "Non";
                    if (Get(_LeaseId) == true)
                        l_result = "Oui";
                    return l_result;
                }

                #endregion // Accesseurs

                #region AmountLeft Class

                public class AmountLeft
                {
                    #region Acccesseurs

                    /// <summary>
                    /// Remaining amount, zero when null. ToString applies the culture currency
                    /// format, and Word writes it out in French words with the current currency.
                    /// </summary>
                    public static decimal Get(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_ExpensesSharingParticipation_AmountLeft", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToDecimal(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                    }

                    #endregion // Acccesseurs

                    #region Word Class

                    public class Word
                    {
                        public static string ToString(int _LeaseId)
                        {
                            return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.ExpensesSharingParticipation.AmountLeft.Get(_LeaseId), Culture.Currency.Get());
                        }
                    }

                    #endregion // Word Class
                }

                #endregion // AmountLeft Class

                #region DurationLeft Class

                public class DurationLeft
                {
                    #region Accesseurs

                    /// <summary>
                    /// The remaining duration is kept as text, not a number, so whatever the user
                    /// typed is returned unchanged.
                    /// </summary>
                    public static string Get(int _LeaseId)
                    {
                        string l_result = "";
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_ExpensesSharingParticipation_DurationLeft", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = temp.ToString();
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        // Appends " Mois" with a capital M. A stored "6" prints as "6 Mois", and
                        // an empty column prints as " Mois".
                        return Get(_LeaseId) + " Mois";
                    }

                    #endregion // Accesseurs
                }

                #endregion // DurationLeft Class

                #region MonthlyAmount Class

                public class MonthlyAmount
                {
                    #region Acccesseurs

                    /// <summary>
                    /// Monthly participation amount, stored on its own rather than derived from
                    /// AmountLeft and DurationLeft.
                    /// </summary>
                    public static decimal Get(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_ExpensesSharingParticipation_MonthlyAmount", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToDecimal(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                    }

                    #endregion // Accesseurs

                    #region Word Class

                    public class Word
                    {
                        public static string ToString(int _LeaseId)
                        {
                            return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.ExpensesSharingParticipation.MonthlyAmount.Get(_LeaseId), Culture.Currency.Get());
                        }
                    }

                    #endregion // Word Class
                }

                #endregion // MonthlyAmount Class

                #region Justification Class

                public class Justification
                {
                    #region Accesseurs

                    /// <summary>
                    /// Justification text, "" when null. ToString returns it unchanged, and the
                    /// merge converts its newlines.
                    /// </summary>
                    public static string Get(int _LeaseId)
                    {
                        string l_result = "";
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_ExpensesSharingParticipation_Justification", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = temp.ToString();
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        return Get(_LeaseId);
                    }


                    #endregion // Accesseurs
                }

                #endregion // Justification Class
            }

            #endregion // ExpensesSharingParticipation

            #region OwnerWork

            /// <summary>
            /// Owner work already done, split into decency work and improvement work. Each has a
            /// flag, an amount with a word form, and a detail text.
            /// </summary>
            public class OwnerWork
            {
                #region Decency

                public class Decency
                {
                    #region Accesseurs

                    /// <summary>
                    /// The decency flag and its detail columns share the prefix
                    /// "Contract_OwnerWork_Improvement_Decency". The Improvement class uses the
                    /// same prefix without "_Decency", so the two sets of columns must not be
                    /// swapped.
                    /// </summary>
                    public static bool Get(int _LeaseId)
                    {
                        bool l_result = false;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerWork_Improvement_Decency", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToBoolean(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        string l_result = "Non";
                        if (Get(_LeaseId) == true)
                            l_result = "Oui";
                        return l_result;
                    }

                    #endregion // Accesseurs

                    #region Amount Class

                    public class Amount
                    {
                        #region Acccesseurs

                        /// <summary>
                        /// Decency work amount, zero when null, used for the Montant tags of the
                        /// decency block.
                        /// </summary>
                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerWork_Improvement_Decency_Amount", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToDecimal(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Acccesseurs

                        #region Word Class

                        public class Word
                        {
                            public static string ToString(int _LeaseId)
                            {
                                return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.OwnerWork.Decency.Amount.Get(_LeaseId), Culture.Currency.Get());
                            }
                        }

                        #endregion // Word Class
                    }

                    #endregion // Amount Class

                    #region Detail Class

                    public class Detail
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerWork_Improvement_Decency_Detail", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Detail Class
                }

                #endregion // Decency Class

                #region Improvement

                public class Improvement
                {
                    #region Accesseurs

                    /// <summary>
                    /// Improvement flag from "Contract_OwnerWork_Improvement"; false when null, so
                    /// the block then shows "Non".
                    /// </summary>
                    public static bool Get(int _LeaseId)
                    {
                        bool l_result = false;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerWork_Improvement", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToBoolean(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        string l_result = "Non";
                        if (Get(_LeaseId) == true)
                            l_result = "Oui";
                        return l_result;
                    }

                    #endregion // Accesseurs

                    #region Amount Class

                    public class Amount
                    {
                        #region Acccesseurs

                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerWork_Improvement_Amount", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToDecimal(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Acccesseurs

                        #region Word Class

                        public class Word
                        {
                            public static string ToString(int _LeaseId)
                            {
                                return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.OwnerWork.Improvement.Amount.Get(_LeaseId), Culture.Currency.Get());
                            }
                        }

                        #endregion // Word Class
                    }

                    #endregion // Amount Class

                    #region Detail Class

                    public class Detail
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerWork_Improvement_Detail", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Detail Class
                }

                #endregion // Improvement Class
            }

            #endregion // OwnerWork

            #region PlannedWork

            /// <summary>
            /// Work planned during the lease, one branch for the owner and one for the tenant. Each
            /// holds a flag, free-text details and rent adjustment values.
            /// </summary>
            public class PlannedWork
            {
                #region Owner

                public class Owner
                {
                    #region Accesseurs

                    /// <summary>
                    /// Owner planned-work flag. MergeModelData tests Get directly and sets "Oui"
                    /// itself instead of calling this class's ToString.
                    /// </summary>
                    public static bool Get(int _LeaseId)
                    {
                        bool l_result = false;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerPlannedWork", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToBoolean(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        string l_result = "Non";
                        if (Get(_LeaseId) == true)
                            l_result = "Oui";
                        return l_result;
                    }

                    #endregion // Accesseurs

                    #region Detail Class

                    public class Detail
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerPlannedWorkDetail", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Detail Class

                    #region Methods Class

                    public class Methods
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerPlannedWorkMethods", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Methods Class

                    #region TimeLimit Class

                    public class TimeLimit
                    {
                        #region Accesseurs

                        /// <summary>
                        /// The time limit is free text, such as a number of months or a date
                        /// written out, and is returned unchanged.
                        /// </summary>
                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerPlannedWorkTimeLimit", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // TimeLimit Class

                    #region RentIncreaseAmount

                    /// <summary>
                    /// Rent increase tied to the owner's planned work, zero when null. It has no
                    /// Word class; MergeModelData converts the Get value to words itself.
                    /// </summary>
                    public class RentIncreaseAmount
                    {
                        #region Acccesseurs

                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_OwnerPlannedWorkRentIncreaseAmount", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToDecimal(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Acccesseurs
                    }
                    #endregion // RentIncreaseAmount Class
                }

                #endregion // Owner Class

                #region Tenant

                public class Tenant
                {
                    #region Accesseurs

                    /// <summary>
                    /// Tenant planned-work flag, read from "Contract_TenantPlannedWork". It gates
                    /// every tenant work tag in the merge.
                    /// </summary>
                    public static bool Get(int _LeaseId)
                    {
                        bool l_result = false;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWork", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToBoolean(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        string l_result = "Non";
                        if (Get(_LeaseId) == true)
                            l_result = "Oui";
                        return l_result;
                    }

                    #endregion // Accesseurs

                    #region Detail Class

                    public class Detail
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWorkDetail", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Detail Class

                    #region Methods Class

                    public class Methods
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWorkMethods", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Methods Class

                    #region TimeLimit Class

                    public class TimeLimit
                    {
                        #region Accesseurs

                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWorkTimeLimit", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // TimeLimit Class

                    #region RentDecrease Class

                    public class RentDecrease
                    {
                        #region Amount Class

                        public class Amount
                        {
                            #region Acccesseurs

                            /// <summary>
                            /// Rent decrease granted for tenant work, zero when null. As with the
                            /// owner increase, its words are built by the caller.
                            /// </summary>
                            public static decimal Get(int _LeaseId)
                            {
                                decimal l_result = new decimal();
                                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWorkRentDecreaseAmount", _LeaseId);
                                if (temp != System.DBNull.Value && temp != null)
                                    l_result = Convert.ToDecimal(temp);
                                return l_result;
                            }

                            public static string ToString(int _LeaseId)
                            {
                                return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                            }

                            #endregion // Acccesseurs
                        }
                        #endregion // Amount Class

                        #region Duration Class

                        public class Duration
                        {
                            #region Acccesseurs

                            /// <summary>
                            /// Duration of the rent decrease as a whole number, 0 when null.
                            /// </summary>
                            public static int Get(int _LeaseId)
                            {
                                int l_result = 0;
                                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWorkRentDecreaseDuration", _LeaseId);
                                if (temp != System.DBNull.Value && temp != null)
                                    l_result = Convert.ToInt32(temp);
                                return l_result;
                            }

                            public static string ToString(int _LeaseId)
                            {
                                return Get(_LeaseId).ToString() + " mois";
                            }

                            #endregion // Acccesseurs
                        }

                        #endregion // Duration Class
                    }
                    #endregion // RentDecrease Class

                    #region Departure Class

                    public class Departure
                    {
                        #region Accesseurs

                        /// <summary>
                        /// Compensation terms when the tenant leaves, as free text returned
                        /// unchanged.
                        /// </summary>
                        public static string Get(int _LeaseId)
                        {
                            string l_result = "";
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenantPlannedWorkDeparture", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = temp.ToString();
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId);
                        }

                        #endregion // Accesseurs
                    }

                    #endregion // Departure Class
                }

                #endregion // Tenant
            }
            #endregion // PlannedWork


            #region TenseArea

            /// <summary>
            /// Rent rules for tense housing areas. An annual evolution flag stands alone, and an
            /// administrative increase flag has reference amounts and a nested complement.
            /// </summary>
            public class TenseArea
            {
                #region AnnualEvolutionControl

                public class AnnualEvolutionControl
                {
                    #region Accesseurs

                    /// <summary>
                    /// Flag for the annual rent evolution control, which feeds
                    /// &lt;Zones_Tendues_Decret&gt; as "Oui" or "Non".
                    /// </summary>
                    public static bool Get(int _LeaseId)
                    {
                        bool l_result = false;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AnnualEvolutionControl", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToBoolean(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        string l_result = "Non";
                        if (Get(_LeaseId) == true)
                            l_result = "Oui";
                        return l_result;
                    }

                    #endregion // Accesseurs
                }

                #endregion // AnnualEvolutionControl Class

                #region AdministrativeIncrease

                public class AdministrativeIncrease
                {
                    #region Accesseurs

                    /// <summary>
                    /// Administrative increase flag. When it is true, MergeModelData reads the two
                    /// reference amounts below and checks the Complement flag.
                    /// </summary>
                    public static bool Get(int _LeaseId)
                    {
                        bool l_result = false;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToBoolean(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        string l_result = "Non";
                        if (Get(_LeaseId) == true)
                            l_result = "Oui";
                        return l_result;
                    }

                    #endregion // Accesseurs

                    #region BasicRentAmount Class

                    public class BasicRentAmount
                    {
                        #region Acccesseurs

                        /// <summary>
                        /// Reference rent amount, zero when null. In the merge its figures are
                        /// followed by " / m²".
                        /// </summary>
                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease_BasicRentAmount", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToDecimal(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Acccesseurs

                        #region Word Class

                        public class Word
                        {
                            public static string ToString(int _LeaseId)
                            {
                                return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.TenseArea.AdministrativeIncrease.BasicRentAmount.Get(_LeaseId), Culture.Currency.Get());
                            }
                        }

                        #endregion // Word Class
                    }

                    #endregion // BasicRentAmount Class

                    #region BasicRentIncreaseAmount Class

                    public class BasicRentIncreaseAmount
                    {
                        #region Acccesseurs

                        /// <summary>
                        /// Increased reference rent, read and shown like BasicRentAmount, including
                        /// the " / m²" suffix on the figures.
                        /// </summary>
                        public static decimal Get(int _LeaseId)
                        {
                            decimal l_result = new decimal();
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToDecimal(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        #endregion // Acccesseurs

                        #region Word Class

                        public class Word
                        {
                            public static string ToString(int _LeaseId)
                            {
                                return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.TenseArea.AdministrativeIncrease.BasicRentIncreaseAmount.Get(_LeaseId), Culture.Currency.Get());
                            }
                        }

                        #endregion // Word Class
                    }

                    #endregion // BasicRentIncreaseAmount Class

                    #region Complement Class

                    public class Complement
                    {
                        #region Accesseurs

                        /// <summary>
                        /// Rent complement flag, only looked at by MergeModelData after the outer
                        /// AdministrativeIncrease flag is true.
                        /// </summary>
                        public static bool Get(int _LeaseId)
                        {
                            bool l_result = false;
                            object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease_Complement", _LeaseId);
                            if (temp != System.DBNull.Value && temp != null)
                                l_result = Convert.ToBoolean(temp);
                            return l_result;
                        }

                        public static string ToString(int _LeaseId)
                        {
                            string l_result = "Non";
                            if (Get(_LeaseId) == true)
                                l_result = "Oui";
                            return l_result;
                        }

                        #endregion // Accesseurs

                        #region BasicRentAmount Class

                        public class BasicRentAmount
                        {
                            #region Acccesseurs

                            /// <summary>
                            /// Base rent for the complement case, zero when null. Its figures carry
                            /// no " / m²" suffix in the merge.
                            /// </summary>
                            public static decimal Get(int _LeaseId)
                            {
                                decimal l_result = new decimal();
                                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount", _LeaseId);
                                if (temp != System.DBNull.Value && temp != null)
                                    l_result = Convert.ToDecimal(temp);
                                return l_result;
                            }

                            public static string ToString(int _LeaseId)
                            {
                                return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                            }

                            #endregion // Acccesseurs

                            #region Word Class

                            public class Word
                            {
                                public static string ToString(int _LeaseId)
                                {
                                    return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.TenseArea.AdministrativeIncrease.Complement.BasicRentAmount.Get(_LeaseId), Culture.Currency.Get());
                                }
                            }

                            #endregion // Word Class
                        }

                        #endregion // BasicRentAmount Class

                        #region BasicRentComplementAmount Class

                        public class BasicRentComplementAmount
                        {
                            #region Acccesseurs

                            /// <summary>
                            /// Amount of the rent complement itself, zero when null.
                            /// </summary>
                            public static decimal Get(int _LeaseId)
                            {
                                decimal l_result = new decimal();
                                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount", _LeaseId);
                                if (temp != System.DBNull.Value && temp != null)
                                    l_result = Convert.ToDecimal(temp);
                                return l_result;
                            }

                            public static string ToString(int _LeaseId)
                            {
                                return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                            }

                            #endregion // Acccesseurs

                            #region Word Class

                            public class Word
                            {
                                public static string ToString(int _LeaseId)
                                {
                                    return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.TenseArea.AdministrativeIncrease.Complement.BasicRentComplementAmount.Get(_LeaseId), Culture.Currency.Get());
                                }
                            }

                            #endregion // Word Class
                        }

                        #endregion // BasicRentComplementAmount Class

                        #region Comment Class

                        public class Comment
                        {
                            #region Accesseurs

                            /// <summary>
                            /// Features that justify the complement, as free text merged without
                            /// newline conversion.
                            /// </summary>
                            public static string Get(int _LeaseId)
                            {
                                string l_result = "";
                                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_TenseArea_AdministrativeIncrease_Complement_Comment", _LeaseId);
                                if (temp != System.DBNull.Value && temp != null)
                                    l_result = temp.ToString();
                                return l_result;
                            }

                            public static string ToString(int _LeaseId)
                            {
                                return Get(_LeaseId);
                            }

                            #endregion // Accesseurs
                        }

                        #endregion // Comment Class
                    }

                    #endregion // Complement Class
                }

                #endregion // AdministrativeIncrease Class
            }

            #endregion // TenseArea Class

            #region RentUndervalued Class

            public class RentUndervalued
            {
                #region Accesseurs

                /// <summary>
                /// Undervalued rent flag. When it is false, the merge leaves the two amount tags
                /// empty and the method tag as "sans objet".
                /// </summary>
                public static bool Get(int _LeaseId)
                {
                    bool l_result = false;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_RentUndervalued", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToBoolean(temp);
                    return l_result;
                }

                public static string ToString(int _LeaseId)
                {
                    string l_result = "Non";
                    if (Get(_LeaseId) == true)
                        l_result = "Oui";
                    return l_result;
                }

                #endregion // Accesseurs

                #region RevaluationAmount Class

                public class RevaluationAmount
                {
                    #region Acccesseurs

                    /// <summary>
                    /// Revaluation amount for an undervalued rent, zero when null.
                    /// </summary>
                    public static decimal Get(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_RentUndervalued_RevaluationAmount", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToDecimal(temp);
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        return Get(_LeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                    }

                    #endregion // Acccesseurs

                    #region Word Class

                    public class Word
                    {
                        public static string ToString(int _LeaseId)
                        {
                            return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Contract.RentUndervalued.RevaluationAmount.Get(_LeaseId), Culture.Currency.Get());
                        }
                    }

                    #endregion // Word Class
                }

                #endregion // RevaluationAmount Class

                #region RevaluationMethods Class

                public class RevaluationMethods
                {
                    #region Accesseurs

                    /// <summary>
                    /// Revaluation terms, as free text merged without newline conversion.
                    /// </summary>
                    public static string Get(int _LeaseId)
                    {
                        string l_result = "";
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_RentUndervalued_RevaluationMethods", _LeaseId);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = temp.ToString();
                        return l_result;
                    }

                    public static string ToString(int _LeaseId)
                    {
                        return Get(_LeaseId);
                    }

                    #endregion // Accesseurs
                }

                #endregion // RevaluationMethods Class
            }

            #endregion // RentUndervalued Class

            #region Special Conditions

            public class SpecialConditions
            {
                #region Accesseurs

                /// <summary>
                /// Special conditions text, "" when null. The merge replaces an empty value with
                /// "sans objet".
                /// </summary>
                public static string Get(int _LeaseId)
                {
                    string l_result = "";
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_SpecialConditions", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = temp.ToString();
                    return l_result;
                }

                public static string ToString(int _LeaseId)
                {
                    return Get(_LeaseId);
                }

                #endregion // Accesseurs
            }

            #endregion // Special Conditions Class

            #region DurationReducedReason

            public class DurationReducedReason
            {
                #region Accesseurs

                /// <summary>
                /// Reason for a reduced lease duration, "" when null, which the merge also turns
                /// into "sans objet".
                /// </summary>
                public static string Get(int _LeaseId)
                {
                    string l_result = "";
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_DurationReducedReason", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = temp.ToString();
                    return l_result;
                }

                public static string ToString(int _LeaseId)
                {
                    return Get(_LeaseId);
                }

                #endregion // Accesseurs
            }

            #endregion // DurationReducedReason

            #region Annex

            /// <summary>
            /// Contract annexes kept in LEASECONTRACTANNEXLIST, numbered per lease by Rank starting
            /// at 1. Add appends with an explicit rank, Post updates, and Delete renumbers the
            /// ranks that follow before removing the row.
            /// </summary>
            public class Annex
            {
                #region Comptage, numérotage et accesseurs

                public static int Count(int _LeaseId)
                {
                    return Count(_LeaseId, "");
                }

                /// <summary>
                /// An optional SQL condition is joined with " AND " only when it is not empty.
                /// Count(7, "ModelRtf!=''") therefore counts lease 7's annexes that have a
                /// non-empty model, which is how ToPrint.Count uses it.
                /// </summary>
                public static int Count(int _LeaseId, string _Expression)
                {
                    int l_ret = 0;

                    object temp = DataBaseLib.DB.Command.ExeScalar("SELECT COUNT([Id]) FROM LEASECONTRACTANNEXLIST WHERE Id_Lease=" + _LeaseId.ToString() + (_Expression != "" ? " AND " : "") + _Expression);
                    if (temp != null && temp != DBNull.Value)
                        l_ret = Convert.ToInt32(temp);

                    return l_ret;
                }

                /// <summary>
                /// Highest rank of the lease's annexes, or 0 when it has none, because MAX over no
                /// rows returns NULL.
                /// </summary>
                public static int GetLastRank(int _LeaseId)
                {
                    int l_ret = 0;

                    object temp = DataBaseLib.DB.Command.ExeScalar("SELECT MAX([Rank]) FROM LEASECONTRACTANNEXLIST WHERE Id_Lease=" + _LeaseId.ToString());
                    if (temp != null && temp != DBNull.Value)
                        l_ret = Convert.ToInt32(temp);

                    return l_ret;
                }

                /// <summary>
                /// Id of the annex at a given rank of a lease, or -1 when no row has that rank.
                /// </summary>
                public static int GetIdFromRank(int _LeaseId, int _Rank)
                {
                    int l_result = -1;
                    object result = DataBaseLib.DB.Command.ExeScalar("SELECT Id FROM LEASECONTRACTANNEXLIST WHERE Id_Lease=" + _LeaseId.ToString() + " AND Rank=" + _Rank.ToString());
                    if (result != null && result != DBNull.Value)
                        l_result = Convert.ToInt32(result);

                    return l_result;
                }

                /// <summary>
                /// Rank of a single annex, -1 when the column is null.
                /// </summary>
                public static int GetRank(int _AnnexId)
                {
                    int l_result = -1;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASECONTRACTANNEXLIST", "Rank", _AnnexId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToInt32(temp);

                    return l_result;
                }

                /// <summary>
                /// Owning lease of an annex, -1 when the column is null.
                /// </summary>
                public static int GetLeaseId(int _AnnexId)
                {
                    int l_result = -1;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASECONTRACTANNEXLIST", "Id_Lease", _AnnexId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToInt32(temp);

                    return l_result;
                }
                #endregion // Comptage, numérotage et accesseurs

                #region Ajout d'un Annex

                /// <summary>
                /// Creates an annex with a description only. The "-" sentinels make Post skip
                /// ModelRtf and ModelTitle, leaving them as the new record had them.
                /// </summary>
                public static int Add(int _LeaseId, int _Rank, string _Description)
                {
                    return Post(-1, _LeaseId, _Rank, _Description, "-", "-");
                }

                /// <summary>
                /// Creates an annex that carries its own RTF model and title, like the default
                /// information notice added by Default.Set.
                /// </summary>
                public static int Add(int _LeaseId, int _Rank, string _Description, string _ModelRtf, string _ModelTitle)
                {
                    return Post(-1, _LeaseId, _Rank, _Description, _ModelRtf, _ModelTitle);
                }

                #endregion // Ajout d'un Annex

                #region Modification d'un Annex

                /// <summary>
                /// Updates an existing annex's description. Passing -1 as rank keeps the stored
                /// rank, and "-" keeps the model and title.
                /// </summary>
                public static int Post(int _AnnexId, int _LeaseId, string _Description)
                {
                    return Post(_AnnexId, _LeaseId, -1, _Description, "-", "-");
                }

                public static int Post(int _AnnexId, int _LeaseId, int _Rank, string _Description)
                {
                    return Post(_AnnexId, _LeaseId, _Rank, _Description, "-", "-");
                }

                public static int Post(int _AnnexId, int _LeaseId, string _Description, string _ModelRtf, string _ModelTitle)
                {
                    return Post(_AnnexId, _LeaseId, -1, _Description, _ModelRtf, _ModelTitle);
                }

                /// <summary>
                /// Common write path for all the overloads. An annex id of -1 creates an empty
                /// record first, then the row is reopened by id and its fields are set. Add_Date is
                /// written only on creation, Mod_Date on every call, Rank only when it is not -1,
                /// and ModelRtf or ModelTitle only when it is not "-". The returned id is the new
                /// or existing annex id.
                /// </summary>
                public static int Post(int _AnnexId, int _LeaseId, int _Rank, string _Description, string _ModelRtf, string _ModelTitle)
                {
                    int l_annexId = _AnnexId;
                    if (l_annexId == -1)
                        l_annexId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[LEASECONTRACTANNEXLIST]");

                    DataBaseLib.DB.QueryDataSet qds = new DataBaseLib.DB.QueryDataSet();
                    qds.Sql.Lines.Add("SELECT Id, Id_File, Id_Lease, Add_Date, Mod_Date, Rank, Description, ModelRtf, ModelTitle");
                    qds.Sql.Lines.Add("FROM LEASECONTRACTANNEXLIST");
                    qds.Sql.Lines.Add("WHERE Id=" + l_annexId.ToString());
                    qds.Open();
                    // The file id is written as a string, and Id_Lease is rewritten on every post.
                    // An update call can therefore move an annex to another lease.
                    qds.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                    qds.SetField("Id_Lease", _LeaseId);
                    if (_AnnexId == -1)
                        qds.SetField("Add_Date", DateTime.Now);
                    qds.SetField("Mod_Date", DateTime.Now);
                    if (_Rank != -1)
                        qds.SetField("Rank", _Rank);
                    qds.SetField("Description", _Description);
                    if (_ModelRtf != "-")
                        qds.SetField("ModelRtf", _ModelRtf);
                    if (_ModelTitle != "-")
                        qds.SetField("ModelTitle", _ModelTitle);
                    qds.Post();
                    qds.Close();
                    qds.Dispose();

                    return l_annexId;
                }

                #endregion // Modification d'un Annex

                #region Suppprimer un Annex

                /// <summary>
                /// Removes an annex and closes the gap in its lease's ranks. With ranks 1 to 4,
                /// deleting rank 2 turns ranks 3 and 4 into 2 and 3, so the numbering in the merged
                /// contract stays continuous.
                /// </summary>
                public static void Delete(int _AnnexId)
                {
                    int l_leaseId = GetLeaseId(_AnnexId);
                    int l_rank = GetRank(_AnnexId);
                    // The rank and lease id must be read before the row is deleted, because both
                    // come from the row itself.
                    int l_lastRank = GetLastRank(l_leaseId);

                    // Reclassement des enregistrements postérieurs
                    if (l_rank < l_lastRank)
                    {
                        // Opens only the annexes ranked after the deleted one, in ascending order.
                        // When the deleted annex holds the last rank, this block is skipped.
                        DataBaseLib.DB.QueryDataSet qds = new DataBaseLib.DB.QueryDataSet();
                        qds.Sql.Lines.Add("SELECT Id, Id_File, Id_Lease, Add_Date, Mod_Date, Rank, Description");
                        qds.Sql.Lines.Add("FROM LEASECONTRACTANNEXLIST");
                        qds.Sql.Lines.Add("WHERE Id_Lease=" + l_leaseId.ToString() + " AND Rank>" + l_rank.ToString());
                        qds.Sql.Lines.Add("ORDER BY [Rank] ASC");
                        qds.Open();
                        // The first row is decremented before the loop, and each Next moves on and
                        // decrements again until IsLast. The block is reached only when later
                        // ranks exist, so at least one row is present.
                        qds.SetField("Rank", Convert.ToInt32(qds.GetField("Rank")) - 1);
                        while (qds.IsLast() == false)
                        {
                            qds.Next();
                            qds.SetField("Rank", Convert.ToInt32(qds.GetField("Rank")) - 1);
                        }
                        // A single Post after all the SetField calls saves the new ranks; the
                        // annex row itself is deleted afterwards.
                        qds.Post();
                        qds.Close();
                        qds.Dispose();
                    }

                    // Suppression de l'Annex
                    DataBaseLib.DB.Command.DeleteRecord("LEASECONTRACTANNEXLIST", _AnnexId);
                }

                #endregion // Suppprimer un Annex

                #region Document

                public class Document
                {
                    /// <summary>
                    /// Title of an annex's own model, read without a null check. It is the same
                    /// title Default.Set stores for the notice annex.
                    /// </summary>
                    public static string GetTitle(int _AnnexId)
                    {
                        return DataBaseLib.DB.Direct.GetField("LEASECONTRACTANNEXLIST", "ModelTitle", _AnnexId).ToString();
                    }

                    #region Rtf Class

                    public class Rtf
                    {
                        /// <summary>
                        /// Returns an annex's stored RTF as is, without the tag rewriting that the
                        /// lease contract model gets in Lease.Contract.Document.Rtf.Load.
                        /// </summary>
                        public static string Load(int _AnnexId)
                        {
                            string l_result = DataBaseLib.DB.Direct.GetField("LEASECONTRACTANNEXLIST", "ModelRtf", _AnnexId).ToString();
                            return l_result;
                        }

                        #region XmlData Class

                        public static class XmlData
                        {
                            public static string ToString(int _AnnexId)
                            {
                                // Builds the XML data from the annex's stored RTF, loaded by annex
                                // id.
                                return DocumentModel.Rtf.XmlData.ToString(Lease.Contract.Annex.Document.Rtf.Load(_AnnexId));
                            }

                            public static string ToString(string _Value)
                            {
                                return DocumentModel.Rtf.XmlData.ToString(_Value);
                            }
                        }

                        #endregion // XmlData Class
                    }

                    #endregion // Rtf Class
                }

                #endregion // Document

                #region ToPrint Class
                /// <summary>
                /// Annexes that can be printed on their own, meaning those whose ModelRtf is not
                /// empty. In SQL a NULL ModelRtf does not satisfy "!=''", so such rows are left out
                /// as well.
                /// </summary>
                public class ToPrint
                {
                    public static int Count(int _LeaseId)
                    {
                        return Lease.Contract.Annex.Count(_LeaseId, "ModelRtf!=''");
                    }

                    #region XmlData Class

                    public static class XmlData
                    {
                        public static string ToString(int _LeaseId)
                        {
                            // Opening of a DataSet-style XML document with an inline schema for
                            // the DATAFIELDS rows: Id, AnnexId, Check, Description and ModelTitle.
                            // The columns appended below must match these names.
                            string l_result = "<?xml version='1.0'?><TableDataSet><xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'><xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'><xs:complexType><xs:choice minOccurs='0' maxOccurs='unbounded'><xs:element name='DATAFIELDS'><xs:complexType><xs:sequence><xs:element name='Id' type='xs:integer' minOccurs='0' /><xs:element name='AnnexId' type='xs:integer' minOccurs='0' /><xs:element name='Check' type='xs:boolean' minOccurs='0' /><xs:element name='Description' type='xs:string' minOccurs='0' /><xs:element name='ModelTitle' type='xs:string' minOccurs='0' /></xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>";

                            System.Data.SQLite.SQLiteCommand query = new System.Data.SQLite.SQLiteCommand();
                            query.Connection = DataBaseLib.DB.Connection.DBConnection;
                            query.CommandText = "SELECT Id, Id_File, Id_Lease, Add_Date, Mod_Date, Rank, Description, ModelRtf, ModelTitle FROM LEASECONTRACTANNEXLIST WHERE ModelRtf!='' AND Id_Lease=" + _LeaseId.ToString() + " ORDER BY Rank";
                            System.Data.SQLite.SQLiteDataReader result = query.ExecuteReader();
                            if (result.HasRows)
                            {
                                // Id in the XML is a display counter running 1, 2, 3 in Rank
                                // order, while AnnexId holds the database id. Consumers must use
                                // AnnexId to find the row.
                                int l_displayRank = 1;
                                while (result.Read())
                                {
                                    int l_annexId = -1;
                                    if (result["Id"] != System.DBNull.Value)
                                        l_annexId = Convert.ToInt32(result["Id"]);
                                    string l_description = "";
                                    if (result["Description"] != System.DBNull.Value)
                                        l_description = result["Description"].ToString();
                                    string l_title = "";
                                    if (result["ModelTitle"] != System.DBNull.Value)
                                        l_title = result["ModelTitle"].ToString();

                                    // Every printable annex starts checked (Check=true).
                                    // Description and title are XML-escaped before being
                                    // concatenated into the XML.
                                    l_result += "<DATAFIELDS><Id>" + l_displayRank.ToString() + "</Id><AnnexId>" + l_annexId.ToString() + "</AnnexId><Check>true</Check><Description>" + XmlLib.Strings.SpecCharToXmlChar(l_description) + "</Description><ModelTitle>" + XmlLib.Strings.SpecCharToXmlChar(l_title) + "</ModelTitle></DATAFIELDS>";

                                    l_displayRank += 1;
                                }
                            }
                            result.Close();
                            query.Dispose();

                            // The closing tag is added even when no row matched, so a lease with
                            // no printable annex still gives a well-formed document with only the
                            // schema.
                            l_result += "</TableDataSet>";

                            return l_result;
                        }
                    }

                    #endregion // XmlData Class
                }

                #endregion // ToPrint Class
            }

            #endregion // Annex

        }
        #endregion // Contract

        /////////////////////////////

        #region Tenant

        public class Tenant
        {
            #region Tenant

            #region Ajout

            /// <summary>
            /// Links a tenant to a lease and returns the new link row id, or -1 when that lease and
            /// tenant pair already exists. The pair is checked first, so duplicates are not
            /// inserted.
            /// </summary>
            public static int Add(int _LeaseId, int _TenantId)
            {
                int l_result = -1;
                if (DataBaseLib.DB.Command.RecordCount("LEASETENANTSLIST", "Id_Lease=" + _LeaseId.ToString() + " AND Id_Tenant=" + _TenantId.ToString()) == 0)
                {
                    l_result = DataBaseLib.DB.Tools.AddNewEmptyRecord("[LEASETENANTSLIST]");

                    DataBaseLib.DB.QueryDataSet qds = new DataBaseLib.DB.QueryDataSet();
                    qds.Sql.Lines.Add("SELECT * FROM LEASETENANTSLIST WHERE Id=" + l_result.ToString());
                    qds.Open();
                    qds.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                    qds.SetField("Id_Lease", _LeaseId.ToString());
                    qds.SetField("Id_Tenant", _TenantId.ToString());
                    qds.SetField("Add_Date", DateTime.Now);
                    qds.SetField("Mod_Date", DateTime.Now);
                    // The new tenant becomes main when Count.Tenant reports no tenant row of this
                    // lease without an exit date at the time of the call. The first active tenant
                    // added to an empty lease is therefore the main one.
                    qds.SetField("Main", Lease.Count.Tenant(_LeaseId) == 0);
                    // Entry is stamped with the current date and time, and the exit date is
                    // cleared. The row then counts as active for Count.Tenant, FirstId and the
                    // date filter in GetName.
                    qds.SetField("EnterDate", DateTime.Now);
                    qds.SetField("ExitDate", null);
                    qds.Post();
                    qds.Close();
                    qds.Dispose();

                }

                return l_result;
            }

            #endregion // Ajout

            #region Suppression

            /// <summary>
            /// Removes every link row for that lease and tenant pair. Main is not moved to another
            /// tenant, so removing the main tenant leaves the lease without one until SetMainTenant
            /// is called.
            /// </summary>
            public static void Delete(int _LeaseId, int _TenantId)
            {
                DataBaseLib.DB.Command.Delete("LEASETENANTSLIST", "Id_Lease=" + _LeaseId.ToString() + " AND Id_Tenant=" + _TenantId.ToString());
            }
            #endregion // Suppression

            #region Accesseurs

            /// <summary>
            /// Tenant id of a link row given its own id, -1 when the column is null.
            /// </summary>
            public static int GetTenantId(int _Id)
            {
                int l_result = -1;
                object temp = DataBaseLib.DB.Direct.GetField("LEASETENANTSLIST", "Id_Tenant", _Id);
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }

            /// <summary>
            /// Link row id for a lease and tenant pair, -1 when the pair is not linked.
            /// </summary>
            public static int GetIdFromTenantId(int _LeaseId, int _TenantId)
            {
                int l_result = -1;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT [LEASETENANTSLIST].[Id] FROM LEASETENANTSLIST WHERE [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString() + " AND [LEASETENANTSLIST].[Id_Tenant]=" + _TenantId.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }

            /// <summary>
            /// Smallest link id among tenants still present, meaning those with no exit date, or -1
            /// when none remain.
            /// </summary>
            public static int FirstId(int _LeaseId)
            {
                int l_result = -1;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT MIN([LEASETENANTSLIST].[Id]) FROM LEASETENANTSLIST WHERE [LEASETENANTSLIST].[ExitDate] is null AND [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }
            #endregion // Accesseurs

            #endregion // Tenant

            #region MainTenant

            #region Accesseurs

            /// <summary>
            /// Reads Main on a single link row, false when null.
            /// </summary>
            public static bool IsMainTenant(int _Id)
            {
                bool l_result = false;
                object temp = DataBaseLib.DB.Direct.GetField("LEASETENANTSLIST", "Main", _Id);
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToBoolean(temp);
                return l_result;
            }

            /// <summary>
            /// Same check addressed by lease and tenant, false when the pair does not exist.
            /// </summary>
            public static bool IsMainTenant(int _LeaseId, int _TenantId)
            {
                bool l_result = false;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT [LEASETENANTSLIST].[Main] FROM LEASETENANTSLIST WHERE [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString() + " AND [LEASETENANTSLIST].[Id_Tenant]=" + _TenantId.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToBoolean(temp);
                return l_result;
            }

            /// <summary>
            /// Only sets Main to true. To keep a single main tenant, UnSelectMainTenant must run
            /// for the lease first.
            /// </summary>
            public static void SetMainTenant(int _Id)
            {
                DataBaseLib.DB.Direct.SetField("LEASETENANTSLIST", "Main", _Id, true);
            }

            /// <summary>
            /// Sets Main=1 on the pair's row and leaves other rows as they are. As with the
            /// single-id version, call UnSelectMainTenant beforehand to avoid two main tenants.
            /// </summary>
            public static void SetMainTenant(int _LeaseId, int _TenantId)
            {
                DataBaseLib.DB.Command.ExeScalar(@"UPDATE [LEASETENANTSLIST] SET [Main]=1 WHERE [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString() + " AND [LEASETENANTSLIST].[Id_Tenant]=" + _TenantId.ToString());
            }

            /// <summary>
            /// Once an exit date is set, the tenant drops out of Count.Tenant, Count.MainTenant and
            /// FirstId, which all require ExitDate to be null.
            /// </summary>
            public static void SetExitDate(int _Id, DateTime _Value)
            {
                DataBaseLib.DB.Direct.SetField("LEASETENANTSLIST", "ExitDate", _Id, _Value);
            }

            /// <summary>
            /// Clears Main on every link row of the lease, including rows of tenants who have left.
            /// </summary>
            public static void UnSelectMainTenant(int _LeaseId)
            {
                DataBaseLib.DB.Command.ExeScalar(@"UPDATE [LEASETENANTSLIST] SET [Main]=0 WHERE [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString());
            }

            /// <summary>
            /// Tenant id of a row flagged Main=1, without any exit-date condition, or -1 when none
            /// is flagged.
            /// </summary>
            public static int GetMainTenantId(int _LeaseId)
            {
                int l_result = -1;
                object temp = DataBaseLib.DB.Command.ExeScalar("SELECT [LEASETENANTSLIST].[Id_Tenant]",
                                                   "FROM LEASETENANTSLIST",
                                                   "WHERE [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString(),
                                                   "");
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }
            #endregion // Accesseurs

            #endregion // MainTenant

            #region Name

            /// <summary>
            /// Names every linked tenant, with no date filter, by passing DateTime.MinValue to the
            /// dated overload.
            /// </summary>
            public static string GetName(int _LeaseId)
            {
                return GetName(_LeaseId, DateTime.MinValue); // Pas de date de validité
            }

            /// <summary>
            /// Builds the tenant names for a lease as one text, joined with ", ", through
            /// Sql.Expression.Lease.Tenant.Desc. The LEFT JOIN keeps the lease row even when it has
            /// no tenant, and the result is "" when the query gives null.
            /// </summary>
            public static string GetName(int _LeaseId, DateTime _Date)
            {
                string l_result = "";

                string l_expression = "";
                // With a date D, a tenant is kept when it has no exit date, or when EnterDate <= D
                // <= ExitDate. A tenant who left before D is dropped, while one with no exit date
                // is kept even if it entered after D.
                if (_Date != DateTime.MinValue)
                    l_expression = "([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND "
                                   + DataBaseLib.Sql.SQLite.Date.CompareExpression(@"[LEASETENANTSLIST].[EnterDate]", "<=", _Date) +
                                       " AND "
                                   + DataBaseLib.Sql.SQLite.Date.CompareExpression(@"[LEASETENANTSLIST].[ExitDate]", ">=", _Date) +
                                       "))";
                object temp = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Lease.Tenant.Desc.ToString(false, "", ", ", l_expression),
                                                   "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease]",
                                                   "WHERE [LEASE].[Id]=" + _LeaseId.ToString(),
                                                   "");
                if (temp != System.DBNull.Value && temp != null)
                    l_result = temp.ToString();
                return l_result;
            }

            #endregion // Name

            #region Dates

            /// <summary>
            /// Both dates are reset to MinValue first, so MinValue means "not found". With -1 for
            /// either id, no query is made. The times are stripped by WithoutTime, and if several
            /// rows match, the last one read wins.
            /// </summary>
            public static void GetDates(int _LeaseId, int _TenantId, ref DateTime _EnterDate, ref DateTime _ExitDate)
            {
                _EnterDate = DateTime.MinValue;
                _ExitDate = DateTime.MinValue;

                if (_LeaseId != -1 && _TenantId != -1)
                {
                    System.Data.SQLite.SQLiteCommand query = new System.Data.SQLite.SQLiteCommand();
                    query.Connection = DataBaseLib.DB.Connection.DBConnection;
                    query.CommandText = "SELECT [EnterDate], [ExitDate] FROM LEASETENANTSLIST WHERE [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString() + " AND [LEASETENANTSLIST].[Id_Tenant]=" + _TenantId.ToString();
                    System.Data.SQLite.SQLiteDataReader result = query.ExecuteReader();
                    if (result.HasRows)
                    {
                        while (result.Read())
                        {
                            if (result["EnterDate"] != System.DBNull.Value)
                                _EnterDate = CommonLib.DatesTimes.WithoutTime(Convert.ToDateTime(result["EnterDate"]));
                            if (result["ExitDate"] != System.DBNull.Value)
                                _ExitDate = CommonLib.DatesTimes.WithoutTime(Convert.ToDateTime(result["ExitDate"]));
                        }
                    }
                    result.Close();
                    query.Dispose();
                }
            }

            #endregion // Dates

            #region Ids

            /// <summary>
            /// GROUP_CONCAT joins the tenant ids with '#', and the text is split back into ints:
            /// "3#7" gives {3, 7}. With no link rows, SQLite returns NULL and the result is an
            /// empty array.
            /// </summary>
            public static int[] GetIdList(int _LeaseId)
            {
                System.Collections.Generic.List<int> l_result = new System.Collections.Generic.List<int>();
                object ids = DataBaseLib.DB.Command.ExeScalar("SELECT GROUP_CONCAT([LEASETENANTSLIST].[Id_Tenant], '#')",
                                                  "FROM LEASETENANTSLIST",
                                                  "WHERE [LEASETENANTSLIST].[Id_Lease]=" + _LeaseId.ToString(),
                                                  "");

                if (ids != System.DBNull.Value && ids != null)
                {
                    foreach (string l_id in ids.ToString().Split('#'))
                    {
                        l_result.Add(Convert.ToInt32(l_id));
                    }
                }

                return l_result.ToArray();
            }

            #endregion // Ids
        }

        #endregion // Tenant

        /////////////////////////////

        #region Guarantee

        public class Guarantee
        {
            #region Name

            /// <summary>
            /// Guarantor names for the lease, joined through Sql.Expression.Lease.Guarantee.Desc
            /// with ", ". The LEFT JOIN on L_GUARANTEE.Id_Ref keeps the lease when it has no
            /// guarantor.
            /// </summary>
            public static string GetName(int _LeaseId)
            {
                string l_result = "";
                object temp = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Lease.Guarantee.Desc.ToString(true, "", ", "),
                                                   "FROM LEASE LEFT JOIN L_GUARANTEE ON [LEASE].[Id] = [L_GUARANTEE].[Id_Ref]",
                                                   "WHERE [LEASE].[Id]=" + _LeaseId.ToString(),
                                                   "");

                if (temp != System.DBNull.Value && temp != null)
                    l_result = temp.ToString();
                return l_result;
            }
            #endregion // Name

            #region Ids

            /// <summary>
            /// Same '#' joining and splitting as the tenant list, over Id_Guarantee values of
            /// L_GUARANTEE rows whose Id_Ref is the lease id.
            /// </summary>
            public static int[] GetIdList(int _LeaseId)
            {
                System.Collections.Generic.List<int> l_result = new System.Collections.Generic.List<int>();
                object ids = DataBaseLib.DB.Command.ExeScalar("SELECT GROUP_CONCAT([L_GUARANTEE].[Id_Guarantee], '#')",
                                                  "FROM L_GUARANTEE",
                                                  "WHERE [L_GUARANTEE].[Id_Ref]=" + _LeaseId.ToString(),
                                                  "");

                if (ids != System.DBNull.Value && ids != null)
                {
                    foreach (string l_id in ids.ToString().Split('#'))
                    {
                        l_result.Add(Convert.ToInt32(l_id));
                    }
                }

                return l_result.ToArray();
            }

            #endregion // Ids
        }

        #endregion // Guarantee

        /////////////////////////////

        #region Type

        public class Type
        {
            /// <summary>
            /// Lease kinds, in order: None, Other, House, Furnished, Parking. Their numeric values
            /// follow this order, so inserting a member changes the numbers of the ones after it.
            /// </summary>
            public enum Item
            {
                None,
                Other,
                House,
                Furnished,
                Parking
            };

            /// <summary>
            /// French label for a lease kind. None reads "Tout", a label for "all". A value the
            /// switch does not list returns an empty string.
            /// </summary>
            public static string ToString(Lease.Type.Item AType)
            {
                string l_result = string.Empty;
                switch (AType)
                {
                    case Lease.Type.Item.None: l_result = "Tout"; break;
                    case Lease.Type.Item.Other: l_result = "Autre"; break;
                    case Lease.Type.Item.House: l_result = "Bail logement nu"; break;
                    case Lease.Type.Item.Furnished: l_result = "Bail logement meublé"; break;
                    case Lease.Type.Item.Parking: l_result = "Bail garage / parking"; break;
                }
                return l_result;
            }
        }

        #endregion // Type

        #region Lease Type of use

        public class TypeOfUse
        {
            /// <summary>
            /// Types of use in declaration order. TypeOfUse.Get casts the stored int straight to
            /// this enum.
            /// </summary>
            public enum Item
            {
                None,
                Residential,
                Professional,
                Mixed
            };

            /// <summary>
            /// Short French label. None gives "Tout", and unlisted values give an empty string.
            /// </summary>
            public static string ToString(Lease.TypeOfUse.Item _TypeOfUse)
            {
                string l_result = string.Empty;

                switch (_TypeOfUse)
                {
                    case Lease.TypeOfUse.Item.None: l_result = "Tout"; break;
                    case Lease.TypeOfUse.Item.Residential: l_result = "Habitation"; break;
                    case Lease.TypeOfUse.Item.Professional: l_result = "Professionnel"; break;
                    case Lease.TypeOfUse.Item.Mixed: l_result = "Mixte"; break;
                }

                return l_result;
            }

            #region Accesseurs

            /// <summary>
            /// Residential is returned when the column is null, so a lease with no stored use
            /// merges as "Usage d'habitation".
            /// </summary>
            public static TypeOfUse.Item Get(int _LeaseId)
            {
                TypeOfUse.Item l_result = TypeOfUse.Item.Residential;
                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "TypeOfUse", _LeaseId);
                if (temp != System.DBNull.Value && temp != null)
                    l_result = (TypeOfUse.Item)Convert.ToInt32(temp);
                return l_result;
            }

            #endregion // Accesseurs

            #region Word Class
            public class Word
            {
                #region Accesseurs
                public class Long
                {
                    /// <summary>
                    /// Long wording used in the contract. None has no case here and yields an empty
                    /// &lt;Destination_Locaux&gt;.
                    /// </summary>
                    public static string ToString(TypeOfUse.Item _TypeOfUse)
                    {
                        string l_result = string.Empty;

                        switch (_TypeOfUse)
                        {
                            case Lease.TypeOfUse.Item.Residential: l_result = "Usage d'habitation"; break;
                            case Lease.TypeOfUse.Item.Professional: l_result = "Usage professionnel"; break;
                            case Lease.TypeOfUse.Item.Mixed: l_result = "Usage mixte (professionnel et d'habitation)"; break;
                        }

                        return l_result;
                    }

                    /// <summary>
                    /// Reads the lease's type of use, with the Residential default, and returns its
                    /// long wording.
                    /// </summary>
                    public static string ToString(int _LeaseId)
                    {
                        return ToString(TypeOfUse.Get(_LeaseId));
                    }
                }
                #endregion // Accesseurs
            }
            #endregion // Word Class
        }

        #endregion // Lease Type of use

        #region MailingAddress Class

        public class MailingAddress
        {
            /// <summary>
            /// Choices of mailing address, with None first. The enum has no members or conversions
            /// beyond these values.
            /// </summary>
            public enum Item
            {
                None,
                Tenant,
                Property,
                Other
            }
        }
        #endregion // MailingAddress Class

        #region Calc

        public class Calc
        {
            #region Rent

            public class Rent
            {
                public static decimal TotalTTC(int _LeaseId)
                {
                    return TotalTTC(_LeaseId, TelreRio.Rent.Detail.Category.Type.Item.None);
                }

                /// <summary>
                /// Runs the SQL total expression for the given category against the single LEASE
                /// row. Only DBNull is turned into zero; MergeModelData calls this with None, Rent
                /// and Expense.
                /// </summary>
                public static decimal TotalTTC(int _LeaseId, TelreRio.Rent.Detail.Category.Type.Item _Category)
                {
                    decimal l_result = new decimal();
                    string sql = "SELECT "
                                    + Sql.Expression.Lease.Rent.TotalTTC.ToString(_Category)
                                    + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                    object result = DataBaseLib.DB.Command.ExeScalar(sql);
                    if (result != System.DBNull.Value)
                        l_result = Convert.ToDecimal(result);
                    return l_result;
                }

            }
            #endregion // Rent

            #region RentCall

            public class RentCall
            {
                /// <summary>
                /// "Last" means the highest RENT id for the lease, not the latest date. The result
                /// is -1 when the lease has no rent call.
                /// </summary>
                public static int GetLastRentId(int _LeaseId)
                {
                    int l_result = -1;
                    string sql = @"SELECT MAX([RENT].[Id]) FROM RENT WHERE [RENT].[Id_Lease]=" + _LeaseId.ToString();
                    object result = DataBaseLib.DB.Command.ExeScalar(sql);
                    if (result != System.DBNull.Value && result != null)
                        l_result = Convert.ToInt32(result);
                    return l_result;
                }

                /// <summary>
                /// Date of the rent call with the highest id, or MinValue when there is none.
                /// MergeModelData tests for MinValue to print "sans objet".
                /// </summary>
                public static DateTime GetLastRentDate(int _LeaseId)
                {
                    DateTime l_result = DateTime.MinValue;
                    int l_rentId = GetLastRentId(_LeaseId);
                    if (l_rentId != -1)
                        l_result = TelreRio.Rent.Call.Date.Get(l_rentId);
                    return l_result;
                }

                /// <summary>
                /// Total of the highest-id rent call limited to one category, or zero when the
                /// lease has no rent call.
                /// </summary>
                public static decimal GetLastRentTotalTTC(int _LeaseId, TelreRio.Rent.Detail.Category.Type.Item _CategoryType)
                {
                    decimal l_result = new decimal();
                    int l_rentId = GetLastRentId(_LeaseId);
                    if (l_rentId != -1)
                        l_result = TelreRio.Rent.Calc.TotalTTC(l_rentId, _CategoryType);
                    return l_result;
                }

            }

            #endregion // RentCall

            #region Expense

            public class Expense
            {
                /// <summary>
                /// Expense total for the lease from Sql.Expression.Lease.Expense.TotalTTC, zero
                /// when the result is DBNull.
                /// </summary>
                public static decimal TotalTTC(int _LeaseId)
                {
                    decimal l_result = new decimal();
                    string sql = "SELECT "
                                    + Sql.Expression.Lease.Expense.TotalTTC.ToString()
                                    + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                    object result = DataBaseLib.DB.Command.ExeScalar(sql);
                    if (result != System.DBNull.Value)
                        l_result = Convert.ToDecimal(result);
                    return l_result;
                }

                /// <summary>
                /// Payments toward expenses. The bool is passed to the SQL expression builder
                /// together with a fixed true.
                /// </summary>
                public static decimal PaymentTotalTTC(int _LeaseId, bool _RentExpensePart)
                {
                    decimal l_result = new decimal();
                    string sql = "SELECT "
                                    + Sql.Expression.Lease.Expense.Payment.TotalTTC.ToString(true, _RentExpensePart)
                                    + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                    object result = DataBaseLib.DB.Command.ExeScalar(sql);
                    if (result != System.DBNull.Value)
                        l_result = Convert.ToDecimal(result);
                    return l_result;
                }

                /// <summary>
                /// Payments minus total, so a positive value means more was paid than charged.
                /// Payments of 600 against a total of 500 give 100.
                /// </summary>
                public static decimal BalanceTTC(int _LeaseId, bool _RentExpensePart)
                {
                    return PaymentTotalTTC(_LeaseId, _RentExpensePart) - TotalTTC(_LeaseId);
                }

                #region Adjustement

                public class Adjustement
                {
                    public static decimal TotalTTC(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        string sql = "SELECT "
                                        + Sql.Expression.Lease.Expense.Adjustement.TotalTTC.ToString()
                                        + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                        object result = DataBaseLib.DB.Command.ExeScalar(sql);
                        if (result != System.DBNull.Value)
                            l_result = Convert.ToDecimal(result);
                        return l_result;
                    }

                    public static decimal PaymentTotalTTC(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        string sql = "SELECT "
                                        + Sql.Expression.Lease.Expense.Adjustement.Payment.TotalTTC.ToString()
                                        + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                        object result = DataBaseLib.DB.Command.ExeScalar(sql);
                        if (result != System.DBNull.Value)
                            l_result = Convert.ToDecimal(result);
                        return l_result;
                    }

                    /// <summary>
                    /// The same difference, payments minus total, for charge adjustments.
                    /// </summary>
                    public static decimal BalanceTTC(int _LeaseId)
                    {
                        return PaymentTotalTTC(_LeaseId) - TotalTTC(_LeaseId);
                    }
                }

                #endregion // Adjustement

                #region ToAdjust

                public class ToAdjust
                {
                    /// <summary>
                    /// Expense balance, with the rent expense part, minus the adjustment balance.
                    /// If the expense balance is 100 and adjustments total 50 with 30 paid, the
                    /// adjustment balance is -20, so 100 - (-20) = 120.
                    /// </summary>
                    public static decimal TotalTTC(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        l_result = Expense.BalanceTTC(_LeaseId, true) - Expense.Adjustement.BalanceTTC(_LeaseId);
                        return l_result;
                    }
                }

                #endregion // ToAdjust
            }
            #endregion // Expense

            #region Balance

            public class Balance
            {
                #region TotalTTC
                /// <summary>
                /// Overall balance of the lease from Sql.Expression.Lease.Balance, zero when the
                /// result is DBNull.
                /// </summary>
                public static decimal TotalTTC(int _LeaseId)
                {
                    decimal l_result = new decimal();
                    string sql = "SELECT "
                                    + Sql.Expression.Lease.Balance.ToString()
                                    + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                    object result = DataBaseLib.DB.Command.ExeScalar(sql);
                    if (result != System.DBNull.Value)
                        l_result = Convert.ToDecimal(result);
                    return l_result;
                }
                #endregion // TotalTTC

                #region Rent
                public class Rent
                {
                    /// <summary>
                    /// Rent-only balance from its own SQL expression, zero when DBNull.
                    /// </summary>
                    public static decimal TotalTTC(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        string sql = "SELECT "
                                        + Sql.Expression.Lease.Rent.Balance.ToString()
                                        + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                        object result = DataBaseLib.DB.Command.ExeScalar(sql);
                        if (result != System.DBNull.Value)
                            l_result = Convert.ToDecimal(result);
                        return l_result;
                    }
                }
                #endregion // Rent

                #region Expense
                public class Expense
                {
                    /// <summary>
                    /// Expense-only balance, computed like the rent balance.
                    /// </summary>
                    public static decimal TotalTTC(int _LeaseId)
                    {
                        decimal l_result = new decimal();
                        string sql = "SELECT "
                                        + Sql.Expression.Lease.Expense.Balance.ToString()
                                        + " FROM [LEASE] WHERE [LEASE].[Id]=" + _LeaseId.ToString();
                        object result = DataBaseLib.DB.Command.ExeScalar(sql);
                        if (result != System.DBNull.Value)
                            l_result = Convert.ToDecimal(result);
                        return l_result;
                    }
                }
                #endregion // Expense
            }
            #endregion // Balance
        }
        #endregion // Calc

        #region Count

        public class Count
        {
            #region Active
            /// <summary>
            /// Open leases of the current file, meaning those with Closed=0 and the current
            /// Id_File. A null Closed value does not equal 0 in SQL, so such leases are not
            /// counted.
            /// </summary>
            public static int Active()
            {
                int l_result = 0;
                string sql = "SELECT Count(DISTINCT [LEASE].[Id])"
                                + " FROM LEASE"
                                + " WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                object result = DataBaseLib.DB.Command.ExeScalar(sql);
                if (result != System.DBNull.Value && result != null)
                    l_result = Convert.ToInt32(result);
                return l_result;
            }
            #endregion // Active

            #region Tenant
            /// <summary>
            /// Tenants still present on the lease, meaning link rows with no exit date. Tenant.Add
            /// uses a result of zero to make the newcomer main.
            /// </summary>
            public static int Tenant(int _Id)
            {
                int l_result = 0;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT Count(DISTINCT [LEASETENANTSLIST].[Id])"
                                                         + " FROM LEASETENANTSLIST"
                                                         + " WHERE [LEASETENANTSLIST].[ExitDate] is null AND [LEASETENANTSLIST].[Id_Lease]=" + _Id.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }

            /// <summary>
            /// Active tenants flagged main. A result above 1 means SetMainTenant was called without
            /// clearing the others first.
            /// </summary>
            public static int MainTenant(int _Id)
            {
                int l_result = 0;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT Count(DISTINCT [LEASETENANTSLIST].[Id])"
                                                         + " FROM LEASETENANTSLIST"
                                                         + " WHERE [LEASETENANTSLIST].[ExitDate] is null AND [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=" + _Id.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }
            #endregion // Tenant

            #region RentCall
            /// <summary>
            /// Delegates to Rent.Call.Count with the filter "[LEASE].[Id]=&lt;id&gt;". Delete
            /// refuses to remove a lease when this is above zero.
            /// </summary>
            public static int RentCall(int _LeaseId)
            {
                return TelreRio.Rent.Call.Count("[LEASE].[Id]=" + _LeaseId.ToString());
            }
            #endregion // RentCall

            #region RentToCall
            /// <summary>
            /// Rent calls still to be made for the lease as of the given date, counted by
            /// Rent.ToCall.Count.
            /// </summary>
            public static int RentToCall(int _LeaseId, System.DateTime _Date)
            {
                return TelreRio.Rent.ToCall.Count("[LEASE].[Id]=" + _LeaseId.ToString(), _Date);
            }
            #endregion // RentToCall

            #region RentCallToPay
            /// <summary>
            /// Open rent calls of the lease whose amount to pay, from
            /// Sql.Expression.Rent.Call.TotalToPay, is above zero.
            /// </summary>
            public static int RentCallToPay(int _LeaseId)
            {
                int l_result = 0;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT Count(DISTINCT [RENT].[Id])FROM [RENT]"
                                                      + " WHERE [RENT].[Closed]=0 AND "
                                                      + Sql.Expression.Rent.Call.TotalToPay.ToString(false)
                                                      + " > 0 AND [RENT].[Id_Lease]=" + _LeaseId.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }
            #endregion // RentCallToPay

            #region RentCallToClose

            /// <summary>
            /// All rent calls of the lease with Closed=0, whether or not anything remains to be
            /// paid.
            /// </summary>
            public static int RentCallToClose(int _LeaseId)
            {
                int l_result = 0;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT Count(DISTINCT [RENT].[Id]) FROM [RENT]"
                                                      + " WHERE [RENT].[Closed]=0 AND [RENT].[Id_Lease]=" + _LeaseId.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }

            #endregion // RentCallToClose

            #region Expense

            /// <summary>
            /// Charge adjustments with an amount to pay above zero. The join on LEASE limits the
            /// count to adjustments of an open lease.
            /// </summary>
            public static int ExpenseAdjustementToPay(int _LeaseId)
            {
                int l_result = 0;
                object temp = DataBaseLib.DB.Command.ExeScalar(@"SELECT Count(DISTINCT [EXPENSESADJUSTEMENT].[Id])FROM [EXPENSESADJUSTEMENT]"
                                                      + " LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id]"
                                                      + " WHERE [LEASE].[Closed]=0 AND "
                                                      + Sql.Expression.Expenses.Adjustement.TotalToPay.ToString(false)
                                                      + " > 0 AND [EXPENSESADJUSTEMENT].[Id_Lease]=" + _LeaseId.ToString());
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }

            #endregion // Expense
        }

        #endregion // Count

        #region Date

        public class Date
        {
            #region Contract

            public class Contract
            {
                #region Accesseurs

                /// <summary>
                /// Contract date read from Contract_Date, falling back to the current date and
                /// time. Lease.Contract.Date.Get reads the same column.
                /// </summary>
                public static DateTime Get(int _Id)
                {
                    DateTime l_result = DateTime.Now;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_Date", _Id);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToDateTime(temp);
                    return l_result;
                }
                #endregion // Accesseurs

                #region First & Last

                /// <summary>
                /// Retourne la première date de contrat du fichier.
                /// </summary>
                public static DateTime First()
                {
                    // No extra filter, so the earliest contract date among the current file's
                    // leases.
                    return First("");
                }

                /// <summary>
                /// Retourne la première date de contrat du fichier.
                /// </summary>
                public static DateTime First(string _Where)
                {
                    // MinValue is returned when no lease matches, because MIN over no rows gives
                    // NULL.
                    DateTime l_result = DateTime.MinValue;

                    // The lease select expression is reused by replacing its "DISTINCT " text with
                    // a MIN on Contract_Date followed by a comma, so the aggregate lands where
                    // "DISTINCT " stood. Any filter is joined with " AND " before the file id
                    // condition.
                    object result = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Lease.Command.Select.ToString().Replace("DISTINCT ", "MIN([LEASE].[Contract_Date]), "),
                                                         Sql.Expression.Lease.Command.From.ToString(),
                                                         (_Where != "" ? _Where + " AND " : "") + "[LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString(),
                                                         "");
                    if (result != null && result != System.DBNull.Value)
                        l_result = Convert.ToDateTime(result);

                    return l_result;
                }

                /// <summary>
                /// Retourne la dernière date de contrat du fichier.
                /// </summary>
                public static DateTime Last()
                {
                    // No extra filter, so the latest contract date among the current file's
                    // leases.
                    return Last("");
                }

                /// <summary>
                /// Retourne la dernière date de contrat du fichier.
                /// </summary>
                public static DateTime Last(string _Where)
                {
                    DateTime l_result = DateTime.MinValue;

                    // Mirror of First with MAX in place of MIN, using the same filter joining and
                    // the same MinValue result when nothing matches.
                    object result = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Lease.Command.Select.ToString().Replace("DISTINCT ", "MAX([LEASE].[Contract_Date]), "),
                                                         Sql.Expression.Lease.Command.From.ToString(),
                                                         (_Where != "" ? _Where + " AND " : "") + "[LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString(),
                                                         "");
                    if (result != null && result != System.DBNull.Value)
                        l_result = Convert.ToDateTime(result);

                    return l_result;
                }

                #endregion // First & Last

                #region FirstRentDate
                public class FirstRentDate
                {
                    #region Accesseurs

                    /// <summary>
                    /// First rent date from FirstRentDate, or the current date and time when it is
                    /// null. Rent.Date.First.Get reads the same column with the same fallback.
                    /// </summary>
                    public static DateTime Get(int _Id)
                    {
                        DateTime l_result = DateTime.Now;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "FirstRentDate", _Id);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToDateTime(temp);
                        return l_result;
                    }

                    #endregion // Accesseurs
                }
                #endregion // FirstRentDate
            }

            #endregion // Contract
        }

        #endregion // Date

        #region Rent

        public class Rent
        {
            #region Frequency

            public class Frequency
            {
                #region Accesseurs

                /// <summary>
                /// Payment frequency of the lease, Monthly when the column is null. The stored int
                /// goes through Rent.Frequency.Type.FromInt rather than a direct cast.
                /// </summary>
                public static TelreRio.Rent.Frequency.Type.Item Get(int _LeaseId)
                {
                    TelreRio.Rent.Frequency.Type.Item l_result = TelreRio.Rent.Frequency.Type.Item.Monthly;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "RentFrequency", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = TelreRio.Rent.Frequency.Type.FromInt(Convert.ToInt32(temp));
                    return l_result;
                }
                #endregion // Accesseurs

                #region Word Class

                public class Word
                {
                    public static string ToString(int _LeaseId)
                    {
                        // Frequency word for the lease, taken from the shared
                        // Rent.Frequency.Type.Word helpers and using the Monthly default.
                        return TelreRio.Rent.Frequency.Type.Word.ToString(Rent.Frequency.Get(_LeaseId));
                    }

                    #region Feminine Class

                    public class Feminine
                    {
                        public static string ToString(int _LeaseId)
                        {
                            // Feminine form of the frequency word, for French phrases that need
                            // that agreement.
                            return TelreRio.Rent.Frequency.Type.Word.Feminine.ToString(Rent.Frequency.Get(_LeaseId));
                        }
                    }

                    #endregion // Feminine Class

                    #region Adverb Class

                    public class Adverb
                    {
                        public static string ToString(int _LeaseId)
                        {
                            // Adverb form of the frequency word. MergeModelData lowercases it for
                            // <Loyer_Periodicite>.
                            return TelreRio.Rent.Frequency.Type.Word.Adverb.ToString(Rent.Frequency.Get(_LeaseId));
                        }
                    }

                    #endregion // Adverb Class
                }

                #endregion // Word Class
            }

            #endregion // Frequency

            #region Date

            public class Date
            {
                #region First

                public class First
                {
                    #region Accesseurs

                    /// <summary>
                    /// Reads FirstRentDate with the current date and time as fallback, the same as
                    /// Lease.Date.Contract.FirstRentDate.Get.
                    /// </summary>
                    public static DateTime Get(int _Id)
                    {
                        DateTime l_result = DateTime.Now;
                        object temp = DataBaseLib.DB.Direct.GetField("LEASE", "FirstRentDate", _Id);
                        if (temp != System.DBNull.Value && temp != null)
                            l_result = Convert.ToDateTime(temp);
                        return l_result;
                    }

                    #endregion // Accesseurs
                }

                #endregion // First
            }

            #endregion // Date

            #region DayInMonthPayment

            public class DayInMonthPayment
            {
                #region Accesseurs

                /// <summary>
                /// Day of the month for payment, read from RentCallDay, with 1 when the column is
                /// null.
                /// </summary>
                public static int Get(int _LeaseId)
                {
                    int l_result = 1;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "RentCallDay", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = Convert.ToInt32(temp);
                    return l_result;
                }

                #endregion // Accesseurs
            }
            #endregion // DayInMonthPayment
        }

        #endregion // Rent

        #region Duration

        public class Duration
        {
            #region Get

            /// <summary>
            /// Lease duration count, 1 when the column is null. Its unit comes from Duration.Type.
            /// </summary>
            public static int Get(int _LeaseId)
            {
                int l_result = 1;
                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "LeaseDuration", _LeaseId);
                if (temp != System.DBNull.Value && temp != null)
                    l_result = Convert.ToInt32(temp);
                return l_result;
            }

            /// <summary>
            /// The unit follows the period type: 3 with Yearly gives "3 ans", 1 with Yearly gives
            /// "1 an", and 6 with Monthly gives "6 mois". Any other period type leaves only the
            /// number and a trailing space.
            /// </summary>
            public static string ToString(int _LeaseId)
            {
                string l_result = Duration.Get(_LeaseId).ToString() + " ";
                switch (Lease.Duration.Type.Get(_LeaseId))
                {
                    case CommonType.Period.Item.Monthly: l_result += "mois"; break;
                    case CommonType.Period.Item.Yearly: l_result += "an" + (Duration.Get(_LeaseId) > 1 ? "s" : ""); break;
                }

                return l_result;
            }

            #endregion // Get

            #region Type

            public class Type
            {
                #region Accesseurs

                /// <summary>
                /// Period unit of the duration, Yearly when the column is null, cast straight from
                /// the stored int.
                /// </summary>
                public static CommonType.Period.Item Get(int _LeaseId)
                {
                    CommonType.Period.Item l_result = CommonType.Period.Item.Yearly;
                    object temp = DataBaseLib.DB.Direct.GetField("LEASE", "LeaseDurationType", _LeaseId);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = (CommonType.Period.Item)Convert.ToInt32(temp);
                    return l_result;
                }
                #endregion // Accesseurs
            }

            #endregion // Type
        }
        #endregion // Duration

        #region CustomFields

        public class CustomFields
        {
            /// <summary>
            /// Per-lease custom value from column "Misc" followed by the index as two digits: 3
            /// reads "Misc03" and 12 reads "Misc12". The result is "" when the column is null.
            /// </summary>
            public static string ToString(int _LeaseId, int _Index)
            {
                string l_result = "";
                object temp = DataBaseLib.DB.Direct.GetField("LEASE", "Misc" + _Index.ToString("00"), _LeaseId);
                if (temp != System.DBNull.Value && temp != null)
                    l_result = temp.ToString();
                return l_result;
            }

            public class Title
            {
                /// <summary>
                /// Custom field label for the current file, read from CUSTOMLAB column "Lease_Misc"
                /// plus the two-digit index, through the file-id lookup. It is "" when the column
                /// is null.
                /// </summary>
                public static string ToString(int _Index)
                {
                    string l_result = "";
                    object temp = DataBaseLib.DB.Direct.GetFieldFromFileId("CUSTOMLAB", "Lease_Misc" + _Index.ToString("00"), AppLib.AppData.Id_File);
                    if (temp != System.DBNull.Value && temp != null)
                        l_result = temp.ToString();
                    return l_result;
                }
            }
        }

        #endregion // CustomFields
    }
}
