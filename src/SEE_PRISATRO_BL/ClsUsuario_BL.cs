/*
 * Checks a user name and password against the USUARIOS table of the database named by the
 * BD_Intermedia app setting, using a connection opened and disposed within the call; any failure
 * is logged through ClsLog and returned as not valid.
 */
using System;
using System.Configuration;
using Npgsql;
using SEE_PRISATRO_UTIL;

namespace SEE_PRISATRO_BL
{
    public class ClsUsuario_BL
    {
        /*valida que el usuario y su clave esten registrados en la BD_Intermedia*/
        public bool ValidarUsuario_ActualizarResp_BL(string sUsuario, string sPass)
        {
            try
            {
                using (NpgsqlConnection oConexion = new NpgsqlConnection(ConfigurationManager.AppSettings["BD_Intermedia"]))
                using (NpgsqlCommand oComando = new NpgsqlCommand("SELECT COUNT(*) FROM USUARIOS WHERE USUARIO = @USUARIO AND PASS = @PASS", oConexion))
                {
                    oComando.Parameters.AddWithValue("USUARIO", sUsuario);
                    oComando.Parameters.AddWithValue("PASS", sPass);
                    oConexion.Open();
                    // PostgreSQL returns COUNT(*) as a bigint, hence Int64; one or more matching
                    // rows means valid.
                    return Convert.ToInt64(oComando.ExecuteScalar()) > 0;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Debug(" Error: " + ex.Message);
                return false;
            }
        }
    }
}
