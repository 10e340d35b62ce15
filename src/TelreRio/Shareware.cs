/*
 * Fills SharewareLib.Data: price, a product name with " Pro" added for any product other than
 * Basic, the short version, and the website as the registration address. It also sets two record
 * limits of 10 each, on PAYMENT and on RENT, each with a French message. Next it copies the
 * product's checksum key into csk, and it loads the serial key last, after csk is set.
 */
namespace TelreRio
{
    public class Shareware
    {
        private const string BasicKeyPlaceholder = "<BASIC_CHECKSUM_KEY>";
        private const string ProfessionalKeyPlaceholder = "<PRO_CHECKSUM_KEY>";

        public static void Init()
        {
            SharewareLib.Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
            SharewareLib.Data.SoftwareName = AppLib.SoftwareDesc.SoftName + (App.Product == App.Products.Basic ? "" : " Pro");
            SharewareLib.Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
            SharewareLib.Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;

            // #############################
            // RESTRICTION LICENCE
            // #############################
            SharewareLib.Data.Limitation = new SharewareLib.LimitationStruct[2];
            SharewareLib.Data.Limitation[0].MaxRecord = 10;
            SharewareLib.Data.Limitation[0].TableName = "PAYMENT";
            SharewareLib.Data.Limitation[0].Text = "encaissements (loyers, charges et dépôts de garantie)";

            SharewareLib.Data.Limitation[1].MaxRecord = 10;
            SharewareLib.Data.Limitation[1].TableName = "RENT";
            SharewareLib.Data.Limitation[1].Text = "appels de loyers et un filigrane apparaitra sur les impressions";

            #region KEY
            // A product other than Basic or Professional leaves csk unchanged.
            switch (App.Product)
            {
                case App.Products.Basic:
                    SetKey(BasicKeyPlaceholder);
                    break;
                case App.Products.Professional:
                    SetKey(ProfessionalKeyPlaceholder);
                    break;
            }
            #endregion

            SharewareLib.Data.SerialKey = SharewareLib.Key.Load();
        }

        /// <summary>
        /// Copies at most 17 characters and stops early for a shorter key. For example, a
        /// 10-character key fills slots 0 to 9 and leaves the rest as they were, while a
        /// 20-character key loses its last 3 characters.
        /// </summary>
        private static void SetKey(string _Key)
        {
            for (int i = 0; i < 17 && i < _Key.Length; i++)
                SharewareLib.Data.csk[i] = _Key[i];
        }
    }
}
