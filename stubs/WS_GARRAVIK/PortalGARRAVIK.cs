// Stand-in for the invoicing portal's web service: only the two operations that the GARRAVIK service calls,
// answered from the documents loaded from a JSON file and the flags set since the stand-in started.
using System.ServiceModel;
using System.Text.Json;

namespace WS_GARRAVIK;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class PortalGARRAVIK
{
    private readonly List<FAC_CABECERA> lstDocumentos;
    private readonly HashSet<FAC_CABECERA> oMarcados = new();

    public PortalGARRAVIK(string sArchivo) =>
        lstDocumentos = JsonSerializer.Deserialize<List<FAC_CABECERA>>(File.ReadAllText(sArchivo))!;

    /* documentos del cliente y tipo dados cuya respuesta SUNAT aún no fue tomada */
    [OperationContract(Action = "http://tempuri.org/ConsultaResp_EnvioASunat_WS")]
    public bool ConsultaResp_EnvioASunat_WS(ref FAC_CABECERA[] lst, string codCliente, string tipo)
    {
        lock (oMarcados)
            lst = lstDocumentos.Where(d => d.COD_CLIENTE_EMIS == codCliente && d.COD_TIP_CPE == tipo && !oMarcados.Contains(d)).ToArray();
        return true;
    }

    /* marca los documentos del cliente que el servicio tomó */
    [OperationContract(Action = "http://tempuri.org/ActualizarFlag_RespWS")]
    public void ActualizarFlag_RespWS(FAC_CABECERA[] lst, string codCliente)
    {
        var oNumeros = lst.Select(d => d.NUM_CPE).ToHashSet();
        lock (oMarcados)
            oMarcados.UnionWith(lstDocumentos.Where(d => d.COD_CLIENTE_EMIS == codCliente && oNumeros.Contains(d.NUM_CPE)));
    }
}
