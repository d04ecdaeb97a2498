/*
 * Gives InstallModule a query field starting empty and an empty constructor.
 */
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    partial class InstallModule
    {
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        string currentQuery = "";
        public InstallModule()
        {
        }
    }
}
