/*
 * Runs one-time database updates. The only one moves part of rent-call payments into
 * expenses-provision payments, guarded by a boolean flag under Update/ExpensesProvisionPaymentCalc
 * that is read first and set after the pass.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using FastReport;

using DataBaseLib;
using static DataBaseLib.DB;
using CommonLib;

namespace TelreRio
{
    public class Update 
    {
        /// <summary>
        /// Runs each update in turn, here only ExpensesProvisionPaymentCalc.
        /// </summary>
        public static void Execute()
        {
            Update.ExpensesProvisionPaymentCalc.Execute();
        }

        public Update()
        {

        }

        public class ExpensesProvisionPaymentCalc
        {
            public static void Execute()
            {
                // The flag defaults to false, so a database without it gets the update.
                bool VExecute = BDObject.GetBoolValue(-1, "Update", "ExpensesProvisionPaymentCalc", false);

                if (!VExecute) // pas encore fait
                {
                    QueryDataSet FDataSet = new QueryDataSet();

                    // Loads every rent call the Rent select and from expressions return, with no
                    // extra filter added here.
                    FDataSet.Sql.Lines.Add(TelreRio.Sql.Expression.Rent.Command.Select.ToString());
                    FDataSet.Sql.Lines.Add(TelreRio.Sql.Expression.Rent.Command.From.ToString());
                    FDataSet.Open();

                    for (int r = 0; r < FDataSet.DataSet.Tables[0].Rows.Count; r++)
                    {
                        int IdRent = Convert.ToInt32(FDataSet.DataSet.Tables[0].Rows[r]["Id"]);
                        decimal PCTTC = TelreRio.Rent.Call.Calc.TotalTTC(IdRent);
                        decimal PCTTC_R = TelreRio.Rent.Call.Calc.RentPart.TotalTTC(IdRent);
                        decimal PCTTC_E = TelreRio.Rent.Call.Calc.ExpensesPart.TotalTTC(IdRent);
                        // A call is changed only when it has an expenses part, something was paid,
                        // no expenses-provision payment exists yet and there is at least one rent
                        // payment.
                        if (PCTTC_E > 0)
                        {

                            if (TelreRio.Rent.Call.Calc.Payment.TotalTTC(IdRent) > 0)
                            {
                                decimal PRTTC = TelreRio.Rent.Call.Calc.Payment.TotalTTC(IdRent);
                                decimal PRTTC_R = TelreRio.Rent.Call.Calc.Payment.RentPart.TotalTTC(IdRent);
                                Int32 PRTTC_Rcount = TelreRio.Rent.Call.Calc.Payment.RentPart.Count.Get(IdRent, true);
                                Int32 PRTTC_Rcount2 = TelreRio.Rent.Call.Calc.Payment.RentPart.Count.Get(IdRent, true);
                                Int32 PRTTC_Ecount = TelreRio.Rent.Call.Calc.Payment.ExpensesPart.Count.Get(IdRent);

                                if (PRTTC_Ecount == 0 && PRTTC_Rcount > 0)
                                {
                                    // The rent paid beyond the rent part moves to expenses, capped
                                    // at the expenses part. With rent 650 and expenses 50, a
                                    // payment of 680 moves 30, while 700 or 800 moves 50.
                                    if (PRTTC > PCTTC_R)
                                    {
                                        decimal NewAmount = PRTTC - PCTTC_R;
                                        if (NewAmount > PCTTC_E) NewAmount = PCTTC_E;

                                        if (NewAmount > 0)
                                        {
                                            // Takes the first rent payment of the call and lowers
                                            // its amount by NewAmount. It then adds an
                                            // expenses-provision payment of NewAmount with the
                                            // same file, lease, date, reference and method, so the
                                            // two amounts add up to the old payment.
                                            int ExistsR = Rent.Call.Payment.IdList(IdRent, DataBaseLib.BT.Operation.Type.Item.Rent)[0];

                                            QueryDataSet FDataSet2 = new QueryDataSet();
                                            FDataSet2.Sql.Lines.Add("SELECT * FROM PAYMENT WHERE [PAYMENT].[Id]=" + ExistsR.ToString());
                                            FDataSet2.Open();
                                            decimal FDataSet2_Amount = Convert.ToDecimal(FDataSet2.GetField("Amount"));
                                            FDataSet2.SetField("Amount", FDataSet2_Amount - NewAmount);
                                            FDataSet2.Post();

                                            Payment.Add(Convert.ToInt32(FDataSet2.GetField("Id_File")), Convert.ToInt32(FDataSet2.GetField("Id_Lease")), IdRent, Convert.ToDateTime(FDataSet2.GetField("PaymentDate")), DataBaseLib.BT.Operation.Type.Item.ExpensesProvisions, FDataSet2.GetField("PaymentRef").ToString(), FDataSet2.GetField("MethodOfPayment").ToString(), NewAmount, TelreRio.Rent.Call.Payment.ExpensesProvisions.Title.ToString(IdRent));


                                            FDataSet2.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    FDataSet.Close();
                    FDataSet.Dispose();
                    // Written only after the whole loop, so a run stopped by an exception starts
                    // again from the first call next time.
                    BDObject.SetBoolValue(-1, "Update", "ExpensesProvisionPaymentCalc", true);
                }
            }
        }

    }
}
