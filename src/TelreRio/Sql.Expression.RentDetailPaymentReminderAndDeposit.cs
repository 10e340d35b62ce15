/*
 * Builds SQL text for the rent-call screens: the balance left to pay on a call, the amounts of its
 * detail lines, the payments recorded against it, its reminders, and the deposits. Every class
 * follows one pattern: short ToString overloads fill in defaults and pass them to one full
 * overload, which assembles the string and can append an alias. The detail and deposit amounts are
 * built from a template holding <Sum> and <SubQuery> tags; each tag is either replaced by SQL or
 * stripped. Payment expressions are correlated subqueries on [RENT].[Id], so the caller's query
 * must have [RENT] in scope. All members are static and keep no state; the Select strings have no
 * FROM, and the matching From strings begin with "FROM".
 */
using System;

namespace TelreRio {
  public partial class Sql {

    #region Expression
    /// <summary>
    /// Défini une collection d'expressions SQL pré-formatées
    /// </summary>
    public partial class Expression {
      #region Rent
      /// <summary>
      /// Défini une collections d'expressions repositionbnées par rapport au module des appels de loyer
      /// </summary>
      public partial class Rent {
        #region Call
        /// <summary>
        /// Défini une collection d'expressions pour les appels de loyer
        /// </summary>
        public partial class Call {
          // Montant total à payerq
          public partial class TotalToPay {
            /// <summary>
            /// Construit l'expression SQL de calcul du total à payer pour l'appel de loyer
            /// </summary>
            /// <param name="_Alias">Ajout d'un alias</param>
            /// <param name="_AliasName">Nom de l'alias</param>
            /// <returns>Expression SQL</returns>
            public static string ToString(bool _Alias, string _AliasName) {
              // Zero base is the default, so through this overload a negative balance is reported
              // as 0.00.
              return ToString(_Alias, _AliasName, true);
            }
            /// <summary>
            /// Construit l'expression SQL de calcul du total à payer pour l'appel de loyer
            /// </summary>
            /// <param name="_Alias">Ajout d'un alias</param>
            /// <param name="_AliasName">Nom de l'alias</param>
            /// <param name="_ZeroBase">Calcul en base zéro</param>
            /// <returns>Expression SQL</returns>
            public static string ToString(bool _Alias, string _AliasName, bool _ZeroBase) {
              // The result is ROUND(COALESCE(total - rent payments - provision payments -
              // [RENT].[SubsidyAmount], 0.00), 2). COALESCE wraps the whole difference, so a NULL
              // in any term makes the result 0.00 rather than a partial figure. Example: total
              // 800, rent payments 500, provisions 100 and subsidy 150 give 50.00.
              string sToTotalPay = "ROUND(COALESCE(";
              // Every term is requested with alias off so that no " as ..." text ends up inside
              // the subtraction.
              sToTotalPay += Expression.Rent.Call.TotalTTC.ToString(false);
              // Soustraction quittancement loyer
              sToTotalPay += " - ";
              // The rent part is taken without the subsidy because the subsidy is subtracted
              // separately at the end through [RENT].[SubsidyAmount]; counting it here as well
              // would take it off twice.
              sToTotalPay += Expression.Rent.Call.Payment.Rent.WithoutSubsidy.TotalTTC.ToString(false);
              // Soustraction quittancement provisions
              sToTotalPay += " - ";
              sToTotalPay += Expression.Rent.Call.Payment.ExpensesProvisions.TotalTTC.ToString(false);
              // Soustraction quittancement aide
              sToTotalPay += " -  [RENT].[SubsidyAmount], 0.00),2)";
              // The rounded difference is written twice in the CASE, once to test it and once to
              // return it, so the SQL text roughly doubles. An overpaid call, for example -30.00,
              // gives 0.00.
              if (_ZeroBase) {
                sToTotalPay = "(CASE WHEN " + sToTotalPay + " >= 0 THEN " + sToTotalPay + " ELSE 0.00 END)";
              }
              // The alias goes after the CASE, so it names the whole expression. With _Alias false
              // the bare expression comes back, ready to be placed inside larger arithmetic.
              return sToTotalPay + (_Alias ? Alias.ToString(_Alias, _AliasName, " as RentCallTotalToPay") : "");
            }
          }
        }
        #endregion

        /// <summary>
        /// Défini les expressions des baux à appeler
        /// </summary>
        public class ToCall {
          /// <summary>
          /// Leases to call: Select gives the column list and From gives the joins. The caller puts
          /// the two together and adds any WHERE clause.
          /// </summary>
          public class Command {
            public class Select {
              public static string ToString() {
                // LEASETENANTSLIST is joined once per tenant, so a lease with several tenants can
                // produce several rows. DISTINCT removes the rows that come out identical.
                string sSelect = "SELECT DISTINCT [LEASE].[Id], [PROPERTY].[Id] as PropertyId, [OWNER].[Id] as OwnerId, [LEASE].[FirstRentDate], [LEASE].[RentFrequency], [LEASE].[End_Date], [LEASE].[FirstRentProportionally], [LEASE].[RentSubsidyAmount], [LEASE].[RentCallDueDelayDays], [LEASE].[Closed], ";
                sSelect += Sql.Expression.Property.Desc.ToString() + ", ";
                sSelect += Sql.Expression.Lease.Tenant.Desc.ToString(true, "TenantDesc", "; ", "") + ", ";
                sSelect += Sql.Expression.Owner.Desc.ToString() + ", ";
                sSelect += Sql.Expression.Lease.Rent.TotalTTC.ToString() + ", ";
                sSelect += Sql.Expression.Lease.Rent.ProportionallyPart.TotalTTC.ToString();
                return sSelect;
              }
            }
            /// <summary>
            /// The joins go lease, then tenant list, then property, then owner, all as LEFT JOINs,
            /// so a lease with no tenant, property or owner row is still returned with NULLs.
            /// </summary>
            public class From {
              public static string ToString() {
                return "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
              }
            }
          }
        }

        /// <summary>
        /// Défini les expressions des lignes de détail d'un appel de loyer
        /// </summary>
        public class Detail {
          // Montant hors taxes
          public class HT {
            /// <summary>
            /// With no arguments the result is an aliased, unsummed, discounted amount for the
            /// current [RENTDETAIL] row.
            /// </summary>
            public static string ToString() {
              return ToString(true, "", false, "", true);
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "", false, "", true);
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName, false, "", true);
            }
            /// <summary>
            /// Tags are resolved in this order: &lt;Sum&gt; becomes SUM(, then &lt;SubQuery&gt;
            /// becomes "(SELECT ", and then any tag left over is removed. Unsummed, with no
            /// subquery, the result is COALESCE(ROUND(...), 0.00). Summed with a subquery it is
            /// COALESCE((SELECT SUM(ROUND(...)) FROM ...), 0.00). _SubQuery must therefore start
            /// with FROM.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery, bool _Discount) {
              string sHT = "COALESCE(<SubQuery><Sum>ROUND(([RENTDETAIL].[Amount] * [RENTDETAIL].[Quantity])";
              // Application de la remise
              if (_Discount) {
                // Each line is rounded to 2 decimals before any SUM, so a total is the sum of
                // rounded lines. Example: Amount 100, Quantity 2, DiscountPercent 10.0 give
                // ROUND(200 * 0.9, 2) = 180.
                sHT += " * (1 - ([RENTDETAIL].[DiscountPercent]/100))";
              }
              sHT += ", 2)</Sum></SubQuery>, 0.00)";
              if (_Sum) {
                sHT = sHT.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
              }
              // A subquery without a sum is a scalar subquery, and SQLite takes the value from its
              // first row.
              if (_SubQuery != string.Empty) {
                sHT = sHT.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
              }
              // Suppression des balises inutilisées
              sHT = sHT.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>", "").Replace("</SubQuery>", "");
              // COALESCE turns a NULL amount, or an empty SUM or subquery, into 0.00.
              return sHT + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as HT") : "");
            }
            /// <summary>
            /// Sum overloads always set _Sum. Only the last two let the caller turn off the
            /// discount; all the others apply it.
            /// </summary>
            public class Sum {
              public static string ToString() {
                return Sql.Expression.Rent.Detail.HT.ToString(true, "", true, "", true);
              }
              public static string ToString(bool _Alias) {
                return Sql.Expression.Rent.Detail.HT.ToString(_Alias, "", true, "", true);
              }
              public static string ToString(string _AliasName) {
                return Sql.Expression.Rent.Detail.HT.ToString(true, _AliasName, true, "", true);
              }
              public static string ToString(string _AliasName, string _SubQuery) {
                return Sql.Expression.Rent.Detail.HT.ToString(true, _AliasName, true, _SubQuery, true);
              }
              public static string ToString(bool _Alias, string _AliasName, string _SubQuery) {
                return Sql.Expression.Rent.Detail.HT.ToString(_Alias, _AliasName, true, _SubQuery, true);
              }
              public static string ToString(bool _Alias, string _SubQuery) {
                return Sql.Expression.Rent.Detail.HT.ToString(_Alias, "", true, _SubQuery, true);
              }
              public static string ToString(string _AliasName, string _SubQuery, bool _Discount) {
                return Sql.Expression.Rent.Detail.HT.ToString(true, _AliasName, true, _SubQuery, _Discount);
              }
              public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount) {
                return Sql.Expression.Rent.Detail.HT.ToString(_Alias, _AliasName, true, _SubQuery, _Discount);
              }
            }
          }
          // Montant de TVA
          public class TVA {
            public static string ToString() {
              return ToString(true, "", false, "", true);
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "", false, "", true);
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName, false, "", true);
            }
            /// <summary>
            /// The VAT is the TTC expression minus the HT expression, built with the same _Sum and
            /// _Discount, each without a subquery or alias. Both sides round per line, so the VAT
            /// is exactly the difference between the two amounts shown. Example: TTC 216 and HT 180
            /// give 36.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery, bool _Discount) {
              string sTVA = "COALESCE(<SubQuery>";
              // The <Sum> tags are already resolved inside these two calls, so each operand
              // carries its own SUM and COALESCE. The <Sum> replacement below finds no tag here.
              sTVA += Sql.Expression.Rent.Detail.TTC.ToString(false, "", _Sum, "", _Discount);
              sTVA += " - ";
              sTVA += Sql.Expression.Rent.Detail.HT.ToString(false, "", _Sum, "", _Discount);
              // Only this outer pair of <SubQuery> tags remains. With a subquery the result is
              // COALESCE((SELECT ttc - ht FROM ...), 0.00).
              sTVA += "</SubQuery>, 0.00)";
              if (_Sum) {
                sTVA = sTVA.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
              }
              if (_SubQuery != string.Empty) {
                sTVA = sTVA.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
              }
              // Suppression des balises inutilisées
              sTVA = sTVA.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>", "").Replace("</SubQuery>", "");
              return sTVA + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TVA") : "");
            }
            public class Sum {
              public static string ToString() {
                return Sql.Expression.Rent.Detail.TVA.ToString(true, "", true, "", true);
              }
              public static string ToString(bool _Alias) {
                return Sql.Expression.Rent.Detail.TVA.ToString(_Alias, "", true, "", true);
              }
              public static string ToString(string _AliasName) {
                return Sql.Expression.Rent.Detail.TVA.ToString(true, _AliasName, true, "", true);
              }
              public static string ToString(string _AliasName, string _SubQuery, bool _Discount) {
                return Sql.Expression.Rent.Detail.TVA.ToString(true, _AliasName, true, _SubQuery, _Discount);
              }
            }
          }
          // Montant toutes taxes comprises
          public class TTC {
            public static string ToString() {
              return ToString(true, "", false, "", true);
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "", false, "", true);
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName, false, "", true);
            }
            /// <summary>
            /// The formula is net = ROUND(Amount * Quantity * (1 - discount), 2); TTC =
            /// ROUND(CAST(CAST(net * (1 + VatRate/100) * VatRound AS integer) AS float) / VatRound,
            /// 2). The integer cast truncates, so the VAT-inclusive amount is cut down to a step of
            /// 1/VatRound.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery, bool _Discount) {
              // Example with net 10.01 and VatRate 5.5: the gross value is 10.56055. With VatRound
              // 100, 1056.055 truncates to 1056, which gives 10.56. With VatRound 10, 105.6055
              // truncates to 105, which gives 10.5.
              string sTTC = "COALESCE(<SubQuery><Sum>ROUND(CAST(CAST(ROUND(([RENTDETAIL].[Amount] * [RENTDETAIL].[Quantity])";
              // Application de la remise
              if (_Discount) {
                sTTC += " * (1 - ([RENTDETAIL].[DiscountPercent]/100))";
              }
              // The cast back to float makes the division by VatRound a real division. In SQLite a
              // VatRound of 0 gives NULL, which COALESCE turns into 0.00; inside a SUM the NULL
              // line is skipped.
              sTTC += ", 2) * (1 + ([RENTDETAIL].[VatRate]/100)) * [RENTDETAIL].[VatRound] as integer) as float)/[RENTDETAIL].[VatRound], 2)</Sum></SubQuery>, 0.00)";
              if (_Sum) {
                sTTC = sTTC.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
              }
              if (_SubQuery != string.Empty) {
                sTTC = sTTC.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
              }
              // Suppression des balises inutilisées
              sTTC = sTTC.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>", "").Replace("</SubQuery>", "");
              return sTTC + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TTC") : "");
            }
            public class Sum {
              public static string ToString() {
                return Sql.Expression.Rent.Detail.TTC.ToString(true, "", true, "", true);
              }
              public static string ToString(bool _Alias) {
                return Sql.Expression.Rent.Detail.TTC.ToString(_Alias, "", true, "", true);
              }
              public static string ToString(string _AliasName) {
                return Sql.Expression.Rent.Detail.TTC.ToString(true, _AliasName, true, "", true);
              }
              public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount) {
                return Sql.Expression.Rent.Detail.TTC.ToString(_Alias, _AliasName, true, _SubQuery, _Discount);
              }
            }
          }
          // Montant de la remise
          public class Discount {
            public static string ToString() {
              return ToString(true, "", false, "");
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "", false, "");
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName, false, "");
            }
            /// <summary>
            /// This is the discount alone, taken on the pre-VAT gross amount, with no VAT and no
            /// discount flag.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery) {
              // The *-1 sits outside the COALESCE, so the value is negative or 0. Example: Amount
              // 100, Quantity 2, DiscountPercent 10.0 give -20. The alias goes after the
              // multiplication.
              string sDiscount = "COALESCE(<SubQuery><Sum>ROUND(([RENTDETAIL].[Amount] * [RENTDETAIL].[Quantity]) * ([RENTDETAIL].[DiscountPercent]/100), 2)</Sum></SubQuery>, 0.00)*-1";
              if (_Sum) {
                sDiscount = sDiscount.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
              }
              if (_SubQuery != string.Empty) {
                sDiscount = sDiscount.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
              }
              // Suppression des balises inutilisées
              sDiscount = sDiscount.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>", "").Replace("</SubQuery>", "");
              return sDiscount + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as Discount") : "");
            }
            /// <summary>
            /// Each Sum overload sets _Sum to true. The two-string form also takes a FROM subquery.
            /// </summary>
            public class Sum {
              public static string ToString() {
                return Sql.Expression.Rent.Detail.Discount.ToString(true, "", true, "");
              }
              public static string ToString(bool _Alias) {
                return Sql.Expression.Rent.Detail.Discount.ToString(_Alias, "", true, "");
              }
              public static string ToString(string _AliasName) {
                return Sql.Expression.Rent.Detail.Discount.ToString(true, _AliasName, true, "");
              }
              public static string ToString(string _AliasName, string _SubQuery) {
                return Sql.Expression.Rent.Detail.Discount.ToString(true, _AliasName, true, _SubQuery);
              }
            }
          }
        }

        /// <summary>
        /// Défini les expressions des règlements d'un appel de loyer
        /// </summary>
        public class Payment {
          // Total des règlements
          public class TotalTTC {
            public static string ToString() {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName);
            }
            /// <summary>
            /// The default filter keeps the rent, subsidy and expenses-provision payment types.
            /// Each enum value is written into the SQL as its integer value.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName) {
              string sFilter = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString();
              sFilter += " OR [PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
              sFilter += " OR [PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ")";
              return ToString(_Alias, _AliasName, sFilter);
            }
            /// <summary>
            /// The subquery always restricts [PAYMENT] to rows whose Id_Ref is the outer
            /// [RENT].[Id]. _Expression is added with AND; when it is empty, no AND is written.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _Expression) {
              string sSubQuery = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id]";
              if (_Expression != string.Empty) {
                sSubQuery += " AND ";
              }
              sSubQuery += _Expression;
              // The work is handed to the general payment-total sum with this FROM clause. The
              // alias name passed on is the aliased text, with the default name, or "" when _Alias
              // is false.
              return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentTotalTTC") : "", sSubQuery);
            }
          }
          // Nombre de règlements
          public class Count {
            public static string ToString() {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName);
            }
            /// <summary>
            /// Counts the payments of a rent call using the same three-type filter as TotalTTC.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName) {
              string sFilter = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString();
              sFilter += " OR [PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
              sFilter += " OR [PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ")";
              return ToString(_Alias, _AliasName, sFilter);
            }
            /// <summary>
            /// This builds the same correlated FROM clause as TotalTTC.ToString. Only the wrapped
            /// expression differs: a count instead of a sum.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _Expression) {
              string sSubQuery = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id]";
              if (_Expression != string.Empty) {
                sSubQuery += " AND ";
              }
              sSubQuery += _Expression;
              return Sql.Expression.Payment.Count.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentCount") : "", sSubQuery);
            }
          }
          // Part loyer des règlements
          public class RentPart {
            public class TotalTTC {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              /// <summary>
              /// By default the subsidy is counted as part of the rent, and no extra filter is
              /// added.
              /// </summary>
              public static string ToString(bool _Alias, string _AliasName) {
                return ToString(_Alias, _AliasName, "", false);
              }
              public static string ToString(bool _Alias, bool _ExtractSubsidy) {
                return ToString(_Alias, "", "", _ExtractSubsidy);
              }
              /// <summary>
              /// The type filter stays in parentheses, so an OR inside it cannot leak out. AND
              /// binds more tightly than OR, so an _Expression containing OR needs its own
              /// parentheses to filter every payment type.
              /// </summary>
              public static string ToString(bool _Alias, string _AliasName, string _Expression, bool _ExtractSubsidy) {
                string sFilter = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString();
                // Inclusion de l'aide au logement
                if (!_ExtractSubsidy) {
                  // With _ExtractSubsidy set, only rent payments remain. Subsidy payments can then
                  // be read separately through Subsidy.TotalTTC.
                  sFilter += " OR [PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
                }
                sFilter += ")";
                if (_Expression != string.Empty) {
                  sFilter += " AND ";
                }
                sFilter += _Expression;
                // The filter goes through Rent.Payment.TotalTTC, which adds the [RENT].[Id]
                // correlation in front of it with AND.
                return Sql.Expression.Rent.Payment.TotalTTC.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentpartPaymentTotalTTC") : "", sFilter);
              }
            }
            public class Count {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                // Same defaults as RentPart.TotalTTC: the subsidy is included and there is no
                // extra filter.
                return ToString(_Alias, _AliasName, "", false);
              }
              public static string ToString(bool _Alias, bool _ExtractSubsidy) {
                return ToString(_Alias, "", "", _ExtractSubsidy);
              }
              /// <summary>
              /// This builds the same type filter as RentPart.TotalTTC, so the count and the total
              /// cover the same payments.
              /// </summary>
              public static string ToString(bool _Alias, string _AliasName, string _Expression, bool _ExtractSubsidy) {
                string sFilter = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString();
                // Inclusion de l'aide au logement
                if (!_ExtractSubsidy) {
                  sFilter += " OR [PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
                }
                sFilter += ")";
                if (_Expression != string.Empty) {
                  sFilter += " AND ";
                }
                sFilter += _Expression;
                return Sql.Expression.Rent.Payment.Count.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentpartPaymentCount") : "", sFilter);
              }
            }
            // Part aide au logement des règlements
            public class Subsidy {
              public class TotalTTC {
                public static string ToString() {
                  return ToString(true, "");
                }
                public static string ToString(bool _Alias) {
                  return ToString(_Alias, "");
                }
                public static string ToString(string _AliasName) {
                  return ToString(true, _AliasName);
                }
                public static string ToString(bool _Alias, string _AliasName) {
                  return ToString(_Alias, _AliasName, "");
                }
                public static string ToString(bool _Alias, string _AliasName, string _Expression) {
                  // Only the subsidy type is kept. A single comparison needs no parentheses, but
                  // the same caution about OR in _Expression applies.
                  string sFilter = "[PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
                  if (_Expression != string.Empty) {
                    sFilter += " AND ";
                  }
                  sFilter += _Expression;
                  // The correlation on [RENT].[Id] is added by Rent.Payment.TotalTTC, as in the
                  // other parts.
                  return Sql.Expression.Rent.Payment.TotalTTC.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallSubsidypartPaymentTotalTTC") : "", sFilter);
                }
              }
              public class Count {
                public static string ToString() {
                  return ToString(true, "");
                }
                public static string ToString(bool _Alias) {
                  return ToString(_Alias, "");
                }
                public static string ToString(string _AliasName) {
                  return ToString(true, _AliasName);
                }
                public static string ToString(bool _Alias, string _AliasName) {
                  return ToString(_Alias, _AliasName, "");
                }
                /// <summary>
                /// This is the count that matches Subsidy.TotalTTC, over the same filter.
                /// </summary>
                public static string ToString(bool _Alias, string _AliasName, string _Expression) {
                  string sFilter = "[PAYMENT].[PaymentType] = " + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
                  if (_Expression != string.Empty) {
                    sFilter += " AND ";
                  }
                  sFilter += _Expression;
                  return Sql.Expression.Rent.Payment.Count.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallSubsidypartPaymentCount") : "", sFilter);
                }
              }
            }
          }
          // Part provisions sur charges des règlements
          public class ExpensesPart {
            public class TotalTTC {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                return ToString(_Alias, _AliasName, "");
              }
              /// <summary>
              /// Only expenses-provision payments are kept, with the optional extra filter added
              /// after AND.
              /// </summary>
              public static string ToString(bool _Alias, string _AliasName, string _Expression) {
                string sFilter = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ")";
                if (_Expression != string.Empty) {
                  sFilter += " AND ";
                }
                sFilter += _Expression;
                // Passed to Rent.Payment.TotalTTC, which adds the [RENT].[Id] correlation.
                return Sql.Expression.Rent.Payment.TotalTTC.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentpartPaymentTotalTTC") : "", sFilter);
              }
            }
            public class Count {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                return ToString(_Alias, _AliasName, "");
              }
              /// <summary>
              /// Counts the expenses-provision payments of the rent call, with the same filter as
              /// ExpensesPart.TotalTTC.
              /// </summary>
              public static string ToString(bool _Alias, string _AliasName, string _Expression) {
                string sFilter = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ")";
                if (_Expression != string.Empty) {
                  sFilter += " AND ";
                }
                sFilter += _Expression;
                return Sql.Expression.Rent.Payment.Count.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentpartPaymentCount") : "", sFilter);
              }
            }
          }
        }

        /// <summary>
        /// Défini les expressions des rappels d'appel de loyer
        /// </summary>
        public class Reminder {
          public class Command {
            public class Select {
              public static string ToString() {
                // Along with the stored reminder columns, the list carries the count and highest
                // level for the same rent call and type, text descriptions, and the lease,
                // property and owner descriptions.
                string sSelect = "SELECT DISTINCT [REMINDER].[Id], [REMINDER].[Id_File], [REMINDER].[Id_Ref], [REMINDER].[ReminderDateTime], [REMINDER].[ReminderType], [REMINDER].[ReminderLevel], [REMINDER].[EmailSend], [REMINDER].[EmailSendDateTime], [REMINDER].[EmailSendComment], [REMINDER].[MailSend], [REMINDER].[MailSendDateTime], [REMINDER].[MailSendComment], [REMINDER].[Comment], ";
                sSelect += Sql.Expression.Rent.Reminder.Count.ToString() + ", ";
                sSelect += Sql.Expression.Rent.Reminder.MaxLevel.ToString() + ", ";
                sSelect += Sql.Expression.Rent.Reminder.Desc.Level.ToString() + ", ";
                sSelect += Sql.Expression.Rent.Reminder.Desc.LevelDate.ToString() + ", ";
                sSelect += Sql.Expression.Rent.Reminder.Desc.EmailSend.ToString() + ", ";
                sSelect += Sql.Expression.Rent.Reminder.Desc.MailSend.ToString() + ", ";
                sSelect += Sql.Expression.Property.Desc.ToString() + ", ";
                sSelect += Sql.Expression.Lease.Tenant.Desc.ToString() + ", ";
                sSelect += Sql.Expression.Owner.Desc.ToString() + ", ";
                sSelect += Sql.Expression.Lease.Rent.TotalTTC.ToString() + ", ";
                sSelect += Sql.Expression.Lease.Rent.ProportionallyPart.TotalTTC.ToString();
                return sSelect;
              }
            }
            public class From {
              public static string ToString() {
                // Each reminder reaches its lease through [RENT] by Id_Ref. Because of the LEFT
                // JOINs, a reminder with no matching rent row is still returned with NULL lease
                // columns.
                return "FROM [REMINDER] LEFT JOIN [RENT] ON [RENT].[Id] = [REMINDER].[Id_Ref] LEFT JOIN [LEASE] ON [LEASE].[Id] = [RENT].[Id_Lease] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
              }
            }
          }
          // Descriptions des rappels
          public class Desc {
            public class Level {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                // Example: level 1 gives "1er rappel" and level 3 gives "3ème rappel". A NULL
                // level gives "0ème rappel", because NULL = 1 is not true and falls through to the
                // ELSE branch.
                string sLevel = "COALESCE([REMINDER].[ReminderLevel], 0) || CASE WHEN [REMINDER].[ReminderLevel] = 1 THEN 'er' ELSE 'ème' END || ' rappel'";
                return sLevel + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallReminderLevelDesc") : "");
              }
            }
            public class LevelDate {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                // The date part is formatted day/month/year. A NULL or unreadable ReminderDateTime
                // makes strftime return NULL, and || then makes the whole description NULL.
                string sLevelDate = "COALESCE([REMINDER].[ReminderLevel], 0) || CASE WHEN [REMINDER].[ReminderLevel] = 1 THEN 'er' ELSE 'ème' END || ' rappel le ' || strftime('%d/%m/%Y', [REMINDER].[ReminderDateTime])";
                return sLevelDate + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallReminderLevelDateDesc") : "");
              }
            }
            public class EmailSend {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                // Only EmailSend = 1 produces text. A value of 0 or NULL gives an empty string. If
                // the flag is 1 but the date is NULL, the result is NULL.
                string sEmailSend = "CASE WHEN [REMINDER].[EmailSend] = 1 THEN 'Envoyé le ' || strftime('%d/%m/%Y', [REMINDER].[EmailSendDateTime]) || ' à ' || strftime('%H:%M', [REMINDER].[EmailSendDateTime]) ELSE '' END";
                return sEmailSend + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallReminderEmailSendDesc") : "");
              }
            }
            public class MailSend {
              public static string ToString() {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias) {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName) {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName) {
                // Same rule for the postal send: text only when MailSend = 1, with the date and
                // the hours:minutes time.
                string sMailSend = "CASE WHEN [REMINDER].[MailSend] = 1 THEN 'Envoyé le ' || strftime('%d/%m/%Y', [REMINDER].[MailSendDateTime]) || ' à ' || strftime('%H:%M', [REMINDER].[MailSendDateTime]) ELSE '' END";
                return sMailSend + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallReminderMailSendDesc") : "");
              }
            }
          }
          // Niveau maximum de rappel
          public class MaxLevel {
            public static string ToString() {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName);
            }
            /// <summary>
            /// The subquery runs once per outer reminder row. MAX returns NULL when every matching
            /// level is NULL.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName) {
              // The inner table is aliased [R], so [REMINDER].[...] refers to the outer row and
              // the maximum is limited to the same rent call and reminder type.
              string sMaxLevel = "(SELECT MAX([R].[ReminderLevel]) FROM [REMINDER] [R] WHERE [R].[Id_Ref]=[REMINDER].[Id_Ref] AND [R].[ReminderType]=[REMINDER].[ReminderType])";
              return sMaxLevel + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallReminderMaxLevel") : "");
            }
          }
          // Nombre de rappels
          public class Count {
            public static string ToString() {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName);
            }
            public static string ToString(bool _Alias, string _AliasName) {
              // Same correlation as MaxLevel: [R] is the inner table and [REMINDER] the outer
              // row.
              string sCount = "(SELECT COUNT([R].[Id]) FROM [REMINDER] [R] WHERE [R].[Id_Ref]=[REMINDER].[Id_Ref] AND [R].[ReminderType]=[REMINDER].[ReminderType])";
              // The current row matches its own Id_Ref and type, so for any existing reminder the
              // count is at least 1.
              return sCount + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallReminderCount") : "");
            }
          }
        }
      }
      #endregion

      /// <summary>
      /// Défini une collection d'expressions pour les dépôts de garantie
      /// </summary>
      public partial class Deposit {
        public class Command {
          public class Select {
            public static string ToString() {
              // Besides the stored deposit columns, the list carries descriptions and the refund
              // and deposit totals, their payments, and the balance.
              string sSelect = "SELECT DISTINCT [DEPOSIT].[Id], [DEPOSIT].[Id_File], [DEPOSIT].[Id_Lease], [DEPOSIT].[OperationDate], [DEPOSIT].[Title], [DEPOSIT].[Amount], [DEPOSIT].[Comment], [DEPOSIT].[RefundDate], [DEPOSIT].[RefundAmount], [DEPOSIT].[RefundComment], ";
              sSelect += Sql.Expression.Property.Desc.ToString() + ", ";
              sSelect += Sql.Expression.Lease.Tenant.Desc.ToString() + ", ";
              sSelect += Sql.Expression.Owner.Desc.ToString() + ", ";
              sSelect += Sql.Expression.Deposit.Refund.TotalTTC.ToString() + ", ";
              sSelect += Sql.Expression.Deposit.Refund.Payment.TotalTTC.ToString() + ", ";
              sSelect += Sql.Expression.Deposit.TotalTTC.ToString() + ", ";
              sSelect += Sql.Expression.Deposit.Payment.TotalTTC.ToString() + ", ";
              sSelect += Sql.Expression.Deposit.Balance.ToString();
              return sSelect;
            }
          }
          public class From {
            public static string ToString() {
              // Unlike the other From clauses, this one also joins TENANT through the tenant list.
              // Each tenant of the lease can add a row, and DISTINCT removes the rows that come
              // out identical.
              return "FROM [DEPOSIT] LEFT JOIN LEASE ON [DEPOSIT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
            }
          }
        }
        // Montant total du dépôt
        public class TotalTTC {
          public static string ToString() {
            return ToString(true, "", false, "", true);
          }
          public static string ToString(bool _Alias) {
            return ToString(_Alias, "", false, "", true);
          }
          public static string ToString(string _AliasName) {
            return ToString(true, _AliasName, false, "", true);
          }
          /// <summary>
          /// Uses the same tag template as the detail amounts, applied to [DEPOSIT].[Amount].
          /// Example: with no sum and no subquery the result is COALESCE([DEPOSIT].[Amount], 0.00).
          /// Summed with a subquery it is COALESCE((SELECT SUM([DEPOSIT].[Amount]) FROM ...),
          /// 0.00).
          /// </summary>
          public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery, bool _Discount) {
            string sTotalTTC = "COALESCE(<SubQuery><Sum>[DEPOSIT].[Amount]</Sum></SubQuery>, 0.00)";
            if (_Sum) {
              sTotalTTC = sTotalTTC.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
            }
            if (_SubQuery != string.Empty) {
              sTotalTTC = sTotalTTC.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
            }
            // Suppression des balises inutilisées
            sTotalTTC = sTotalTTC.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>", "").Replace("</SubQuery>", "");
            // The alias goes after the COALESCE. With _Alias false the expression can be placed
            // inside arithmetic such as a balance.
            return sTotalTTC + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as DepositTotalTTC") : "");
          }
          public class Sum {
            public static string ToString() {
              return Sql.Expression.Deposit.TotalTTC.ToString(true, "", true, "", true);
            }
            public static string ToString(bool _Alias) {
              return Sql.Expression.Deposit.TotalTTC.ToString(_Alias, "", true, "", true);
            }
            public static string ToString(string _AliasName) {
              return Sql.Expression.Deposit.TotalTTC.ToString(true, _AliasName, true, "", true);
            }
            /// <summary>
            /// _SubQuery has to begin with FROM, for the same reason as in the detail amounts.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount) {
              return Sql.Expression.Deposit.TotalTTC.ToString(_Alias, _AliasName, true, _SubQuery, _Discount);
            }
          }
        }
        // Règlements du dépôt
        public partial class Payment {
          public partial class TotalTTC {
            /// <summary>
            /// These overloads only set the defaults (alias on, empty alias name) and call the
            /// two-argument ToString(bool, string).
            /// </summary>
            public static string ToString() {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias) {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName) {
              return ToString(true, _AliasName);
            }
          }
        }
      }
    }
  }
  #endregion
}
