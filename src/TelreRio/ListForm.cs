// ListForm: the two ways a list window opens (plain list, or selection with OK/Cancel), shared
// by the list windows of every domain (EnterTenantList, EnterLeaseList, EnterPropertyList...).
namespace TelreRio
{
    public class ListForm
    {
        /// <summary>
        /// List: browse and edit (Close button). Selection: pick one row (OK/Cancel).
        /// </summary>
        public enum Type
        {
            List,
            Selection
        }
    }
}
