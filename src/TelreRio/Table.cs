/*
 * Declares an empty Table class with only a parameterless constructor.
 */
using System.Windows.Forms;

namespace TelreRio
{
    public class Table
    {

        public Table()
        {

        }
    }
}
