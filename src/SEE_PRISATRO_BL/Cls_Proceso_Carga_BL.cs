/*
 * Loads every CLIENTE_PORTAL row (code, user, password) from the BD_Intermedia database into the
 * caller's DataTable, ordered by client code.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;
using SEE_PRISATRO_UTIL;

namespace SEE_PRISATRO_BL
{
    public class Cls_Proceso_Carga_BL
    {
        /*clientes del portal con su usuario y clave en la BD_Intermedia*/
        public void ConsultaClientesPortal_BL(ref DataTable oData)
        {
            // The table is replaced before querying, so on failure the caller gets an empty
            // DataTable rather than its old one; Fill opens and closes the connection itself.
            oData = new DataTable();
            try
            {
                using (NpgsqlConnection oConexion = new NpgsqlConnection(ConfigurationManager.AppSettings["BD_Intermedia"]))
                using (NpgsqlDataAdapter oAdaptador = new NpgsqlDataAdapter("SELECT COD_CLIENTE, USUARIO, PASS FROM CLIENTE_PORTAL ORDER BY COD_CLIENTE", oConexion))
                {
                    oAdaptador.Fill(oData);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Debug(" Error: " + ex.Message);
            }
        }
    }
}
