// Stand-in for the invoicing portal's web service: the document header as the portal serves it, with the fields
// that the GARRAVIK service reads.
using System.Xml.Serialization;

namespace WS_GARRAVIK;

[XmlType(Namespace = "http://tempuri.org/")]
public class FAC_CABECERA
{
    public string? NUM_CPE { get; set; }
    public string? FK_NUM_CPE_INTERMEDIA { get; set; }
    public string? COD_TIP_CPE { get; set; }
    public string? TXT_SERIE { get; set; }
    public string? TXT_CORRELATIVO { get; set; }
    public string? COD_TIP_ESCENARIO { get; set; }
    public string? FEC_ENV_SUNAT { get; set; }
    public string? TICKET_ID_RECEP_SUNAT { get; set; }
    public string? FEC_RECEP_DOC_SUNAT { get; set; }
    public string? FEC_GENE_DOC_SUNAT { get; set; }
    public string? COD_RPTA_ENV_SUNAT { get; set; }
    public string? COD_ESTD_SUNAT { get; set; }
    public string? EST_PROCESO { get; set; }
    public string? FLAG_NUM_INT { get; set; }
    public string? FLAG_CORREO { get; set; }
    public string? COD_IDEN_CB { get; set; }
    public string? FEC_RECP_DOC2 { get; set; }
    public string? COD_CLIENTE_EMIS { get; set; }
    public string? TXT_RESP { get; set; }
}
