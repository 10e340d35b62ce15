/*
 * Holds process-wide edition settings as mutable static fields, defaulting to the Manager type and
 * the Basic product.
 */
namespace TelreRio
{
    public class App
    {
        public static Types Type = Types.Manager;
        public static Products Product = Products.Basic;

        public enum Types
        {
            None,
            Manager,
            Inventory
        }

        public enum Products
        {
            None,
            Basic,
            Professional
        }
    }
}
