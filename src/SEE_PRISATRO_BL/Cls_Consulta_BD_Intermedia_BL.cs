/*
 * Writes SUNAT response data held in FAC_CABECERA objects back to the FAC_CABECERA table of the
 * BD_Intermedia database. One connection serves the whole list, and one UPDATE runs per header,
 * keyed by its FK_NUM_CPE_INTERMEDIA value. Success means the summed affected-row count equals the
 * list size; exceptions are logged and turned into false.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;
using SEE_PRISATRO_BE;
using SEE_PRISATRO_UTIL;

namespace SEE_PRISATRO_BL
{
    public class Cls_Consulta_BD_Intermedia_BL
    {
        /*actualiza la respuesta SUNAT de cada comprobante en la BD_Intermedia*/
        public bool ObjUpdateEstado_SUNAT_INTERMEDIA_BL(List<FAC_CABECERA> lstCabecera)
        {
            const string sUpdate = "UPDATE FAC_CABECERA SET FEC_ENV_SUNAT = @FEC_ENV_SUNAT, TICKET_ID_RECEP_SUNAT = @TICKET_ID_RECEP_SUNAT, " +
                "FEC_RECEP_DOC_SUNAT = @FEC_RECEP_DOC_SUNAT, FEC_GENE_DOC_SUNAT = @FEC_GENE_DOC_SUNAT, COD_RPTA_ENV_SUNAT = @COD_RPTA_ENV_SUNAT, " +
                "COD_ESTD_SUNAT = @COD_ESTD_SUNAT, EST_PROCESO = @EST_PROCESO, TXT_RESP = @TXT_RESP WHERE NUM_CPE = @NUM_CPE";
            int iActualizados = 0;
            try
            {
                using (NpgsqlConnection oConexion = new NpgsqlConnection(ConfigurationManager.AppSettings["BD_Intermedia"]))
                {
                    oConexion.Open();
                    foreach (FAC_CABECERA oCab in lstCabecera)
                    {
                        // A fresh command per header keeps each parameter set separate; a shared
                        // command would need its parameters cleared between rows.
                        using (NpgsqlCommand oComando = new NpgsqlCommand(sUpdate, oConexion))
                        {
                            // Null properties are passed as DBNull so the column is written as SQL
                            // NULL.
                            oComando.Parameters.AddWithValue("FEC_ENV_SUNAT", (object)oCab.FEC_ENV_SUNAT ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("TICKET_ID_RECEP_SUNAT", (object)oCab.TICKET_ID_RECEP_SUNAT ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("FEC_RECEP_DOC_SUNAT", (object)oCab.FEC_RECEP_DOC_SUNAT ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("FEC_GENE_DOC_SUNAT", (object)oCab.FEC_GENE_DOC_SUNAT ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("COD_RPTA_ENV_SUNAT", (object)oCab.COD_RPTA_ENV_SUNAT ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("COD_ESTD_SUNAT", (object)oCab.COD_ESTD_SUNAT ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("EST_PROCESO", (object)oCab.EST_PROCESO ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("TXT_RESP", (object)oCab.TXT_RESP ?? DBNull.Value);
                            oComando.Parameters.AddWithValue("NUM_CPE", (object)oCab.FK_NUM_CPE_INTERMEDIA ?? DBNull.Value);
                            // No transaction wraps the loop, so rows already updated stay updated
                            // if a later command throws.
                            iActualizados += oComando.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Debug(" Error: " + ex.Message);
                return false;
            }
            // Example: three headers where one NUM_CPE matches no row give 2 against 3 and return
            // false; a NUM_CPE matching two rows can push the sum past the count, also false. An
            // empty list gives 0 == 0, true.
            return iActualizados == lstCabecera.Count;
        }
    }
}
