/*
 * Runs as a Windows service that, on timer ticks, loads the list of clients, asks the GARRAVIK web
 * service for each client's response records, writes them into the intermediate database through
 * the BL classes, and then sends the same records back to the web service. With a "programacion"
 * value it ticks every second and only runs when the clock matches one of the listed times.
 * Without one, it runs on every "intervalo" tick. The timer is stopped while a pass runs and
 * restarted after a 6-second pause. The BL objects and the client table are fields, so they are
 * reused across passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceProcess;
using System.Timers;
using System.Configuration;

using SEE_PRISATRO_BE;
using SEE_PRISATRO_BL;
using System.Threading;
using SEE_PRISATRO_UTIL;

namespace GARRAVIK
{
    /*CLASE PARA ACTUALIZACION DE ESTADOS SUNAT EN LA BD_INTERMEDIA*/
    class GARRAVIK : ServiceBase
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Replaced in OnStart with a timer whose period depends on the configuration; the handler
        /// stops and restarts this same instance.
        /// </summary>
        private System.Timers.Timer DBTimer = new System.Timers.Timer();

        /*variables de configuración para el servicio*/
        string sProgramacion=ConfigurationManager.AppSettings["programacion"];
        /// <summary>
        /// "programacion" is a semicolon-separated list of HH:mm times; "intervalo" is a number of
        /// seconds, possibly fractional, used only when "programacion" is blank.
        /// </summary>
        string sIntervalo = ConfigurationManager.AppSettings["intervalo"];

        /*variables de la BD_Intermedia*/
        Cls_Consulta_BD_Intermedia_BL oClsConsulta_inter = new Cls_Consulta_BD_Intermedia_BL();
        Cls_Proceso_Carga_BL oConsulta = new Cls_Proceso_Carga_BL();
        /// <summary>
        /// Shared client table filled by ConsultaClientesPortal_BL on each pass; every row must
        /// have COD_CLIENTE, USUARIO and PASS columns.
        /// </summary>
        DataTable oData = new DataTable();
        ClsUsuario_BL oCls = new ClsUsuario_BL();
        string cliente = ConfigurationManager.AppSettings["cliente"];

        public GARRAVIK()
        {
            InitializeComponent();            
        }
        /// <summary>
        /// Picks the tick period from configuration and starts the timer; the pass itself runs in
        /// ProcesoUpdateEstadosSunat.
        /// </summary>
        protected override void OnStart(string[] args)
        {                        
            if (sProgramacion.Trim().Length > 0)
            {
                // A one-second tick makes sure every minute is sampled, so a scheduled time such
                // as "14:30" is seen while the clock reads it.
                DBTimer = new System.Timers.Timer(1000);
            }
            else
            {
                // Seconds become milliseconds and the cast truncates: "30" gives 30000 ms and
                // "1.5" gives 1500 ms.
                DBTimer = new System.Timers.Timer((int)(double.Parse(sIntervalo) * 1000));
            }
            DBTimer.Enabled = true;
            DBTimer.Elapsed += new System.Timers.ElapsedEventHandler(ProcesoUpdateEstadosSunat);
        }
        protected override void OnStop()
        {

        }

        /// <summary>
        /// Runs one pass over all clients, either on a scheduled minute or on every interval tick;
        /// both branches do the same per-client work.
        /// </summary>
        private void ProcesoUpdateEstadosSunat(object source, ElapsedEventArgs e)
        {
            // Created once per tick and reused for every client, so it has to be emptied after
            // each client or older rows would be written again.
            List<FAC_CABECERA> lstDocAsoc = new List<FAC_CABECERA>();            
            global::GARRAVIK.WS_GARRAVIK.GARRAVIK oWS_InvocarServicio;
            global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA[] arrCabecera;
            String sHoraActual;

            const string _FORMAT_HHMM = "HH:mm";
            // Zero-padded 24-hour form, e.g. "09:05", so schedule entries must use exactly this
            // form.
            sHoraActual = DateTime.Now.ToString(_FORMAT_HHMM);

            if (sProgramacion.Trim().Length > 0)
            {
                string[] varProgramacion = sProgramacion.Split(';');
                foreach (string dato in varProgramacion)
                {
                    // Exact string comparison: "9:05" or an entry with spaces never matches
                    // "09:05".
                    if (dato.Equals(sHoraActual))
                    {
                        // Stopping the timer keeps later ticks from starting a second pass while
                        // this one is still running.
                        DBTimer.Stop();
                        try
                        {
                        ClsLog.Debug("Iniciando..");
                        // Loads the clients to process into the shared oData table.
                        oConsulta.ConsultaClientesPortal_BL(ref oData);
                        ClsLog.Debug("CANT. CLIENTES " + Convert.ToString(oData.Rows.Count));
                        if (oData.Rows.Count > 0)
                        {
                            foreach (DataRow dr in oData.Rows)
                            {
                                ClsLog.Debug("COD CLIENTE: " + dr["COD_CLIENTE"].ToString());
                                // A new proxy per client, so the timeout and any state apply to
                                // this client only.
                                oWS_InvocarServicio = new WS_GARRAVIK.GARRAVIK();
                                // Starts as a non-null empty array; the call below hands records
                                // back through the ref parameter, and they are read after it
                                // returns.
                                arrCabecera = new global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA[0];

                                try
                                {
                                    // 15000 ms limit for each call made on this proxy.
                                    oWS_InvocarServicio.Timeout = 15000;
                                    ClsLog.Debug("Inicio llamada a metodo WS ConsultaResp_EnvioASunat_WS");
                                    // Asks for this client's records; the bool result says whether
                                    // the call succeeded, and the array holds the records.
                                    var resultWs = oWS_InvocarServicio.ConsultaResp_EnvioASunat_WS(ref arrCabecera, dr["COD_CLIENTE"].ToString(), "01");
                                    ClsLog.Debug("Cantidad registros cliente N° " + dr["COD_CLIENTE"].ToString());
                                    var cant = arrCabecera.Count();
                                    ClsLog.Debug(cant.ToString());
                                    ClsLog.Debug("Fin llamada a metodo WS ConsultaResp_EnvioASunat_WS");
                                    // Nothing is converted, validated or written unless the call
                                    // succeeded and returned at least one record.
                                    if (resultWs && arrCabecera.Count() > 0)
                                    {
                                        //obtenedmos el listado de los datos de los servicios web
                                        ConvertobjListRespSunat(ref lstDocAsoc, arrCabecera);
                                        // Keeps the service's own header objects so they can be
                                        // sent back unchanged after the database write.
                                        List<global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA> lstFacCabecera = arrCabecera.ToList();
                                        ClsLog.Debug("Inicia Validacion de usuario para actualizar en la BD_Intermedia");

                                        // Validates the credentials from the client row; if
                                        // validation fails, nothing is written or flagged, but the
                                        // lists are still cleared below.
                                        if (oCls.ValidarUsuario_ActualizarResp_BL(dr["USUARIO"].ToString(), dr["PASS"].ToString()))
                                        {
                                            ClsLog.Debug("Paso validacion");
                                            ClsLog.Debug("Inicio proceso actualizar estados en BD_Intermedia");
                                            // Writes the converted records to the intermediate
                                            // database and reports whether the write succeeded.
                                            bool ok_UpdateInter = oClsConsulta_inter.ObjUpdateEstado_SUNAT_INTERMEDIA_BL(lstDocAsoc);
                                            ClsLog.Debug("Registros actualizados:  " + lstDocAsoc.Count);
                                            ClsLog.Debug("Fin proceso actualizar estados en BD_Intermedia");
                                            // The records are flagged on the service only after a
                                            // successful write.
                                            if (ok_UpdateInter)
                                            {
                                                ClsLog.Debug("Inicio llamada a metodo WS ActualizarFlag_RespWS");
                                                // Sends back the same records that were written,
                                                // together with the client code.
                                                oWS_InvocarServicio.ActualizarFlag_RespWS(lstFacCabecera.ToArray(), dr["COD_CLIENTE"].ToString());
                                                ClsLog.Debug("Registros actualizados en el Portal: " + lstFacCabecera.Count);
                                                ClsLog.Debug("Fin llamada a metodo WS ActualizarFlag_RespWS");
                                            }
                                        }

                                        //limpiamos las colleciones para volver a llamar al servicio y actualizar los demás cpe no recepcionado
                                        lstDocAsoc.Clear();
                                        lstFacCabecera.Clear();
                                        // Resets the array to empty so no records from this client
                                        // carry over.
                                        arrCabecera = lstFacCabecera.ToArray();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure in the call, the validation or the update is
                                    // logged, the lists are reset, and the loop moves on to the
                                    // next client.
                                    ClsLog.Debug(" Error: " + ex.ToString());
                                    ClsLog.Debug(" Error: " + ex.Message);
                                    List<global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA> lstFacCabecera = arrCabecera.ToList();
                                    lstDocAsoc.Clear();
                                    lstFacCabecera.Clear();
                                    arrCabecera = lstFacCabecera.ToArray();
                                }
                            }
                        }
                        }
                        finally
                        {
                            // Runs even when loading the client list throws, so the timer is
                            // always restarted; the thread is held for 6 seconds first.
                            Thread.Sleep(6000);
                            DBTimer.Start();
                        }

                    }
                }
            }
            else
            {
                // With no schedule configured, every interval tick runs a full pass, and the timer
                // is stopped for its whole length.
                DBTimer.Stop();
                try
                {
                ClsLog.Debug("Iniciando..");
                // Same work as the scheduled branch: load clients, then call, validate, write and
                // flag for each one.
                oConsulta.ConsultaClientesPortal_BL(ref oData);
                ClsLog.Debug("CANT. CLIENTES " + Convert.ToString(oData.Rows.Count));
                if (oData.Rows.Count > 0)
                {
                    foreach (DataRow dr in oData.Rows)
                    {
                        ClsLog.Debug("COD CLIENTE: " + dr["COD_CLIENTE"].ToString());
                        oWS_InvocarServicio = new WS_GARRAVIK.GARRAVIK();
                        arrCabecera = new global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA[0];

                        try
                        {
                            oWS_InvocarServicio.Timeout = 15000;
                            ClsLog.Debug("Inicio llamada a metodo WS ConsultaResp_EnvioASunat_WS");
                            var resultWs = oWS_InvocarServicio.ConsultaResp_EnvioASunat_WS(ref arrCabecera, dr["COD_CLIENTE"].ToString(), "01");
                            ClsLog.Debug("Cantidad registros cliente N° " + dr["COD_CLIENTE"].ToString());
                            var cant = arrCabecera.Count();
                            ClsLog.Debug(cant.ToString());
                            ClsLog.Debug("Fin llamada a metodo WS ConsultaResp_EnvioASunat_WS");
                            if (resultWs && arrCabecera.Count() > 0)
                            {
                                //obtenedmos el listado de los datos de los servicios web
                                ConvertobjListRespSunat(ref lstDocAsoc, arrCabecera);
                                List<global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA> lstFacCabecera = arrCabecera.ToList();
                                ClsLog.Debug("Inicia Validacion de usuario para actualizar en la BD_Intermedia");

                                if (oCls.ValidarUsuario_ActualizarResp_BL(dr["USUARIO"].ToString(), dr["PASS"].ToString()))
                                {
                                    ClsLog.Debug("Paso validacion");
                                    ClsLog.Debug("Inicio proceso actualizar estados en BD_Intermedia");
                                    bool ok_UpdateInter = oClsConsulta_inter.ObjUpdateEstado_SUNAT_INTERMEDIA_BL(lstDocAsoc);
                                    ClsLog.Debug("Registros actualizados:  " + lstDocAsoc.Count);
                                    ClsLog.Debug("Fin proceso actualizar estados en BD_Intermedia");
                                    if (ok_UpdateInter)
                                    {
                                        ClsLog.Debug("Inicio llamada a metodo WS ActualizarFlag_RespWS");
                                        oWS_InvocarServicio.ActualizarFlag_RespWS(lstFacCabecera.ToArray(), dr["COD_CLIENTE"].ToString());
                                        ClsLog.Debug("Registros actualizados en el Portal: " + lstFacCabecera.Count);
                                        ClsLog.Debug("Fin llamada a metodo WS ActualizarFlag_RespWS");
                                    }
                                }

                                //limpiamos las colleciones para volver a llamar al servicio y actualizar los demás cpe no recepcionado
                                lstDocAsoc.Clear();
                                lstFacCabecera.Clear();
                                arrCabecera = lstFacCabecera.ToArray();
                            }
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Debug(" Error: " + ex.ToString());
                            ClsLog.Debug(" Error: " + ex.Message);
                            List<global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA> lstFacCabecera = arrCabecera.ToList();
                            lstDocAsoc.Clear();
                            lstFacCabecera.Clear();
                            arrCabecera = lstFacCabecera.ToArray();
                        }
                    }
                }
                }
                finally
                {
                    // Same 6-second pause and restart as the scheduled branch, even after an
                    // exception.
                    Thread.Sleep(6000);
                    DBTimer.Start();
                }
            }          
        }

        /*funciones para actualizar los estados sunat en la BD_Intermedia*/
        public static void ConvertobjListDocAsoc(ref List<FAC_CABECERA> objListCabecera, global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA[] objListCabeceraWS)
        {
            // Copies only the document key, process state, SUNAT state and issuer client code into
            // new entries appended to the list; the list is not cleared first.
            foreach (global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA ws_cab in objListCabeceraWS)
            {
                FAC_CABECERA item = new FAC_CABECERA();
                item.FK_NUM_CPE_INTERMEDIA = ws_cab.FK_NUM_CPE_INTERMEDIA;
                item.EST_PROCESO = ws_cab.EST_PROCESO;
                item.COD_ESTD_SUNAT = ws_cab.COD_ESTD_SUNAT;
                item.COD_CLIENTE_EMIS = ws_cab.COD_CLIENTE_EMIS;

                objListCabecera.Add(item);
            }
        }

        /// <summary>
        /// Builds one new entry per service header, copying each listed field one to one, and
        /// appends it to the caller's list without clearing it, which is why the caller clears
        /// lstDocAsoc after each client.
        /// </summary>
        public static void ConvertobjListRespSunat(ref List<FAC_CABECERA> objListCabecera, global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA[] objListCabeceraWS)
        {
            foreach (global::GARRAVIK.WS_GARRAVIK.FAC_CABECERA ws_cab in objListCabeceraWS)
            {
                FAC_CABECERA item = new FAC_CABECERA();
                item.NUM_CPE = ws_cab.NUM_CPE;
                item.FK_NUM_CPE_INTERMEDIA = ws_cab.FK_NUM_CPE_INTERMEDIA;
                item.COD_TIP_CPE = ws_cab.COD_TIP_CPE;
                item.TXT_SERIE = ws_cab.TXT_SERIE;
                item.TXT_CORRELATIVO = ws_cab.TXT_CORRELATIVO;
                item.COD_TIP_ESCENARIO = ws_cab.COD_TIP_ESCENARIO;
                item.FEC_ENV_SUNAT = ws_cab.FEC_ENV_SUNAT;
                item.TICKET_ID_RECEP_SUNAT = ws_cab.TICKET_ID_RECEP_SUNAT;
                item.FEC_RECEP_DOC_SUNAT = ws_cab.FEC_RECEP_DOC_SUNAT;
                item.FEC_GENE_DOC_SUNAT = ws_cab.FEC_GENE_DOC_SUNAT;
                item.COD_RPTA_ENV_SUNAT = ws_cab.COD_RPTA_ENV_SUNAT;
                item.COD_ESTD_SUNAT = ws_cab.COD_ESTD_SUNAT;
                item.EST_PROCESO = ws_cab.EST_PROCESO;
                item.FLAG_NUM_INT = ws_cab.FLAG_NUM_INT;
                item.FLAG_CORREO = ws_cab.FLAG_CORREO;
                item.COD_IDEN_CB = ws_cab.COD_IDEN_CB;
                item.FEC_RECP_DOC2 = ws_cab.FEC_RECP_DOC2;
                item.COD_CLIENTE_EMIS = ws_cab.COD_CLIENTE_EMIS;                
                item.TXT_RESP = ws_cab.TXT_RESP;
                objListCabecera.Add(item);
            }
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets ServiceBase release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName is the name the service control manager uses for this service.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "GARRAVIK";
        }
    }
}
