/*
 * Reads and writes per-file settings through DataBaseLib.BDObject under AppLib.AppData.Id_File.
 * Each nested class pairs a Get, which has a fallback default, with a Set that uses the same
 * section and key strings. The sections used are RentIndex, RentNoticetoPay, RentReceipt, Payment
 * and Properties. The currency names feed Culture.Currency. AppProperties.Set copies the stored
 * symbol into CommonLib.Culture and reads Id_File at call time, so the copied symbol matches the
 * file open when it ran.
 */
using System;
using AppLib;

namespace TelreRio
{
    public class Properties
    {
        public class Rent
        {
            public class Index
            {
                public class CheckOnStart
                {
                    public static bool Get()
                    {
                        // Defaults to false, so the check stays off until Set stores true.
                        return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentIndex", "CheckOnStart", false);
                    }

                    public static void Set(bool _Value)
                    {
                        DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentIndex", "CheckOnStart", _Value);
                    }
                }
            }

            public class NoticeToPay
            {
                public class Print
                {
                    public class Coupon
                    {
                        public static bool Get()
                        {
                            // The section is spelled "RentNoticetoPay", and every Get and Set here
                            // must use that exact string, or it refers to a different entry.
                            return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentNoticetoPay", "PrintCoupon", true);
                        }

                        public static void Set(bool _Value)
                        {
                            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentNoticetoPay", "PrintCoupon", _Value);
                        }
                    }

                    public class RIB
                    {
                        public static bool Get()
                        {
                            // Defaults to true, like the coupon and balance options beside it.
                            return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentNoticetoPay", "PrintRIB", true);
                        }

                        public static void Set(bool _Value)
                        {
                            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentNoticetoPay", "PrintRIB", _Value);
                        }
                    }

                    public class AccountBalance
                    {
                        public static bool Get()
                        {
                            // Defaults to true, so the balance is printed unless Set stores false.
                            return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentNoticetoPay", "PrintAccountBalance", true);
                        }

                        public static void Set(bool _Value)
                        {
                            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentNoticetoPay", "PrintAccountBalance", _Value);
                        }
                    }
                }
            }
            
            public class RentReceipt
            {
                public class Print
                {
                    public class AllClosed
                    {
                        public static bool Get()
                        {
                            // Defaults to false, unlike the notice printing options above.
                            return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentReceipt", "CanPrintAllClosed", false);
                        }

                        public static void Set(bool _Value)
                        {
                            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentReceipt", "CanPrintAllClosed", _Value);
                        }
                    }
                }
            }

            public class Payment
            {
                public class MethodOfPayment
                {
                    public static string Get()
                    {
                        // Falls back to "Chèque" when no method is stored for the open file.
                        return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Payment", "MethodOfPayment", "Chèque");
                    }

                    public static void Set(string _Value)
                    {
                        DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Payment", "MethodOfPayment", _Value);
                    }
                }
            }
        }

        public class Currency
        {
            public class Single
            {
                public static string Get()
                {
                    // The singular defaults to "euro" and the plural to "euros".
                    // Culture.Currency.Get returns the two together.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySingle", "euro");
                }

                public static void Set(string _Value)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySingle", _Value);
                }
            }

            public class Plural
            {
                public static string Get()
                {
                    // Falls back to "euros" when no plural name is stored for the open file.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencyPlural", "euros");
                }

                public static void Set(string _Value)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencyPlural", _Value);
                }
            }

            public class Symbol
            {
                public static string Get()
                {
                    // The fallback symbol comes from CultureInfo.CurrentCulture when the call
                    // runs, so with nothing stored the result depends on the machine's culture.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
                }

                public static void Set(string _Value)
                {
                    // Stores the symbol only. CommonLib.Culture keeps its copied symbol until
                    // AppProperties.Set runs again.
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", _Value);
                }
            }
        }        
    }

    public class AppProperties
    {
        /// <summary>
        /// Id_File of -1 clears the symbol to an empty string. Otherwise it reads the same section,
        /// key and fallback as Currency.Symbol.Get, so those strings must be changed in both
        /// places.
        /// </summary>
        public static void Set()
        {
            if (AppLib.AppData.Id_File != -1)
                CommonLib.Culture.CurrencySymbolString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            else
                CommonLib.Culture.CurrencySymbolString = "";
        }
    }
}
