/*
 * Declares DashBoard's nested Inventory class, which has no members here.
 */
using System.Windows.Forms;
using System.Data.SQLite;

using CommonLib;
using DataBaseLib;
using HtmlLib;
using XmlLib;
namespace TelreRio
{
    public partial class DashBoard
    {

        public class Inventory
        {
        }
    }
}
