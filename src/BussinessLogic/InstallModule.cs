/*
 * Gives the partial InstallModule class a private SQL Server command field.
 */
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data.OleDb;


namespace ZalmeNia.BussinessLogic
{
    partial class InstallModule
    {
        /// <summary>
        /// Starts as null until something assigns it.
        /// </summary>
        private SqlCommand curCmd;
    }
}
