/*
 * Holds one method that takes a client code and, as shown, returns false for every input.
 */
using System.ServiceProcess;

using System.Data.SqlClient;
using SEE_PRISATRO_BL;
using SEE_PRISATRO_BE;
using SEE_PRISATRO_UTIL;
using System.Xml.Serialization;

namespace GARRAVIK
{
    public class cls_callWS_Respuesta_Sunat
    { 
        public bool CallWS_RESPUESTASUnAT(string cliente)
        {            
            return false;
        }
    }
}
