// AccountListCtrl: the account of a lease, tenant, property or owner: rent calls (debit) and
// payments (credit) in date order with the running balance (Account.XmlData), for all
// operations, the rents or the charges (AccountType).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace TelreRio.Components
{
    public class AccountListCtrl : RentsListCtrlBase
    {
        private ListAction ActPrintList;
        private Account.Type _AccountType = Account.Type.All;

        //------------------------------------------------------------------------------------
        public AccountListCtrl()
        {
            DoubleClickEdit = false;
            EnableSortColumns = false;
            ActPrintList = NewAction("Imprimer le compte", false, () => PrintGrid("Compte"));
        }

        /// <summary>Operations shown: all, rents only or charges only; a change lists again.</summary>
        public Account.Type AccountType
        {
            get { return _AccountType; }
            set { bool Changed = _AccountType != value; _AccountType = value; if (Changed && Table != null) RefreshList(); }
        }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }

        //------------------------------------------------------------------------------------
        /// <summary>The condition of Account's SQL for the chosen lease, tenant, property or owner.</summary>
        public string GetWhere()
        {
            List<string> Where = new List<string>();
            Where.Add("[LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString());
            if (LeaseId != -1) Where.Add("[LEASE].[Id]=" + LeaseId.ToString());
            if (TenantId != -1) Where.Add("[LEASETENANTSLIST].[Id_Tenant]=" + TenantId.ToString());
            if (PropertyId != -1) Where.Add("[LEASE].[Id_Property]=" + PropertyId.ToString());
            if (OwnerId != -1) Where.Add("[LEASE].[Id_Property] IN (SELECT [PROPERTY].[Id] FROM [PROPERTY] WHERE [PROPERTY].[Id_Owner]=" + OwnerId.ToString() + ")");
            return string.Join(" AND ", Where);
        }

        protected override DataTable LoadTable()
        {
            return ReadXmlTable(Account.XmlData.ToString(GetWhere(), "Account", AccountType));
        }

        protected override void SetupColumns()
        {
            Column("OperationDate", "Date", "", 80);
            Column("OperationTitle", "Opération", "", 300);
            Column("OperationRef", "Référence", "", 150);
            Column("OperationDebit", "Débit", "C2", 90);
            Column("OperationCredit", "Crédit", "C2", 90);
            Column("OperationBalance", "Solde", "C2", 90);
        }
    }
}
