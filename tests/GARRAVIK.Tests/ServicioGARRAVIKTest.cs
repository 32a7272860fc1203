/*
 * Runs GARRAVIK.exe under mono-service as an end-to-end test against a freshly built PostgreSQL
 * database and, in one case, a local SOAP portal process that loads its documents from a JSON
 * file. Each test first rebuilds the database with CrearBD. It then rewrites the service's
 * exe.config so the service uses a pass interval of 1, a per-instance log and the chosen portal
 * URL. Next it starts the service and polls the log with EsperarLog until the expected lines
 * appear. Assertions then read the log and, through Estado, the SUNAT columns of FAC_CABECERA
 * rows, and every started process is killed in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Npgsql;
using Xunit;

namespace GARRAVIK.Tests
{
    /*El servicio GARRAVIK.exe bajo mono-service, contra una BD_Intermedia de prueba y el portal de stubs/*/
    public class ServicioGARRAVIKTest
    {
        /// <summary>
        /// Database is left empty at the end so that Ejecutar can append either postgres, for
        /// dropping and creating, or the test database.
        /// </summary>
        const string sServidor = "Host=127.0.0.1;Port=5432;Username=garravik;Password=garravik;Pooling=false;Database=";
        const string sBD = "bd_intermedia_test";
        static readonly string sDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Walks up from the test binaries to the folder holding GARRAVIK.sln; the schema script
        /// and the portal DLL are located from there.
        /// </summary>
        static readonly string sRaiz = BuscarRaiz(sDir);
        /// <summary>
        /// The GUID gives each test instance its own log file, so the log counts of one test never
        /// see another test's lines.
        /// </summary>
        readonly string sLog = Path.Combine(Path.GetTempPath(), "garravik-test-" + Guid.NewGuid().ToString("N") + ".log");

        /*C1 valida su usuario; la clave de C2 no coincide. El documento 2 de C1 no está en el portal.*/
        const string sDocumentos = @"[
  { ""NUM_CPE"": ""P1"", ""FK_NUM_CPE_INTERMEDIA"": ""1"", ""COD_CLIENTE_EMIS"": ""C1"", ""COD_TIP_CPE"": ""01"", ""FEC_ENV_SUNAT"": ""2026-12-01"",
    ""TICKET_ID_RECEP_SUNAT"": ""T1"", ""FEC_RECEP_DOC_SUNAT"": ""2026-12-02"", ""FEC_GENE_DOC_SUNAT"": ""2026-12-03"", ""COD_RPTA_ENV_SUNAT"": ""0"",
    ""COD_ESTD_SUNAT"": ""ACEPTADO"", ""EST_PROCESO"": ""5"", ""TXT_RESP"": ""aceptada"" },
  { ""NUM_CPE"": ""P3"", ""FK_NUM_CPE_INTERMEDIA"": ""3"", ""COD_CLIENTE_EMIS"": ""C2"", ""COD_TIP_CPE"": ""01"", ""COD_ESTD_SUNAT"": ""ACEPTADO"" }
]";
        /// <summary>
        /// CLIENTE_PORTAL and USUARIOS are filled by position, so the values follow the column
        /// order of BD_Intermedia.sql. FAC_CABECERA rows get only NUM_CPE, which leaves their SUNAT
        /// columns null.
        /// </summary>
        const string sDatos = @"INSERT INTO CLIENTE_PORTAL VALUES ('C1', 'u1', 'p1'), ('C2', 'u2', 'mala');
INSERT INTO USUARIOS VALUES ('u1', 'p1'), ('u2', 'p2');
INSERT INTO FAC_CABECERA (NUM_CPE) VALUES ('1'), ('2'), ('3');";

        [Fact]
        public void PasadaLlevaEstadosSunatDelPortalALaBDIntermediaYMarcaLosTomados()
        {
            CrearBD();
            string sArchivo = Path.GetTempFileName();
            File.WriteAllText(sArchivo, sDocumentos);
            // The name of the folder above the test binaries is taken as the build configuration,
            // so the portal DLL is looked up under the same configuration.
            string sConfiguracion = new DirectoryInfo(sDir).Parent.Name;
            // Port 5081 must match the port EsperarPortal probes and the URL handed to the
            // service.
            Process oPortal = Iniciar("dotnet", "\"" + Path.Combine(sRaiz, "stubs", "WS_GARRAVIK", "bin", sConfiguracion, "net10.0", "WS_GARRAVIK.dll")
                + "\" \"" + sArchivo + "\" --urls http://127.0.0.1:5081");
            try
            {
                // The service starts only once the portal accepts TCP connections, so its first
                // pass does not fail for lack of an endpoint.
                EsperarPortal();
                Process oServicio = IniciarServicio("http://127.0.0.1:5081/GARRAVIK.asmx");
                try
                {
                    /*dos pasadas: en la segunda el portal ya no devuelve los documentos tomados de C1, sí los de C2*/
                    EsperarLog(oServicio, "Fin llamada a metodo WS ConsultaResp_EnvioASunat_WS", 4);
                }
                finally
                {
                    oServicio.Kill();
                }
                string[] arrLineas = File.ReadAllLines(sLog);
                // Pairs each line ending in a client code with the last word of the following
                // line, which is its count. The range stops one short so that i + 1 stays inside
                // the array. C1 drops from 1 to 0 between passes while C2 stays at 1, so only C1's
                // document was flagged. Take(4) ignores any later passes.
                Assert.Equal(new[] { "C1 1", "C2 1", "C1 0", "C2 1" }, Enumerable.Range(0, arrLineas.Length - 1)
                    .Where(i => arrLineas[i].Contains("Cantidad registros cliente N° "))
                    .Select(i => arrLineas[i].Split(' ').Last() + " " + arrLineas[i + 1].Split(' ').Last()).Take(4));
                // Row 1 received every SUNAT field of portal document P1, joined in Estado's
                // column order.
                Assert.Equal("2026-12-01|T1|2026-12-02|2026-12-03|0|ACEPTADO|5|aceptada", Estado("1"));
                Assert.Equal("", Estado("2"));
                Assert.Equal("", Estado("3"));
            }
            finally
            {
                oPortal.Kill();
            }
        }

        [Fact]
        public void SinPortalLaPasadaRegistraElErrorNoTocaLaBDYElServicioSigue()
        {
            CrearBD();
            // Nothing listens on port 5089, so every portal call the service makes fails.
            Process oServicio = IniciarServicio("http://127.0.0.1:5089/GARRAVIK.asmx");
            try
            {
                // Two " Iniciando.." lines show that a second pass began after the first one
                // failed.
                EsperarLog(oServicio, " Iniciando..", 2);
                Assert.False(oServicio.HasExited);
            }
            finally
            {
                oServicio.Kill();
            }
            Assert.Contains(" Error: ", File.ReadAllText(sLog));
            Assert.Equal("", Estado("1"));
            Assert.Equal("", Estado("3"));
        }

        [Fact]
        public void UnaPasadaQueNoPuedeEscribirElLogNoDetieneLasSiguientes()
        {
            CrearBD();
            Process oServicio = IniciarServicio("http://127.0.0.1:5089/GARRAVIK.asmx");
            try
            {
                EsperarLog(oServicio, " Iniciando..", 1);
                /*la pasada siguiente (unos 7 s después) encuentra una carpeta en lugar del log*/
                Thread.Sleep(3000);
                // Replacing the log file with a directory of the same name makes the next pass's
                // log write fail.
                File.Delete(sLog);
                Directory.CreateDirectory(sLog);
                Thread.Sleep(9000);
                Directory.Delete(sLog);
                // The log was deleted, so this count starts again from zero; one line in the new
                // file proves that a later pass ran and wrote again.
                EsperarLog(oServicio, " Iniciando..", 1);
            }
            finally
            {
                oServicio.Kill();
            }
        }

        static string BuscarRaiz(string sRuta)
        {
            while (!File.Exists(Path.Combine(sRuta, "GARRAVIK.sln")))
                sRuta = Path.GetDirectoryName(sRuta.TrimEnd(Path.DirectorySeparatorChar));
            return sRuta;
        }

        static void CrearBD()
        {
            // WITH (FORCE) drops the database even while other sessions, such as a service left
            // running, are still connected.
            Ejecutar("postgres", "DROP DATABASE IF EXISTS " + sBD + " WITH (FORCE)");
            Ejecutar("postgres", "CREATE DATABASE " + sBD);
            // The schema script and the test rows run as one multi-statement command, with ";"
            // closing the script's last statement.
            Ejecutar(sBD, File.ReadAllText(Path.Combine(sRaiz, "src", "BD_Intermedia", "BD_Intermedia.sql")) + ";" + sDatos);
        }

        static object Ejecutar(string sBase, string sSql)
        {
            using (NpgsqlConnection oConexion = new NpgsqlConnection(sServidor + sBase))
            using (NpgsqlCommand oComando = new NpgsqlCommand(sSql, oConexion))
            {
                oConexion.Open();
                // ExecuteScalar returns the first column of the first row; callers running DDL or
                // inserts ignore the result.
                return oComando.ExecuteScalar();
            }
        }

        static string Estado(string sNumCpe)
        {
            // CONCAT_WS skips nulls, so a row with no SUNAT field set yields an empty string.
            return (string)Ejecutar(sBD, "SELECT CONCAT_WS('|', FEC_ENV_SUNAT, TICKET_ID_RECEP_SUNAT, FEC_RECEP_DOC_SUNAT, FEC_GENE_DOC_SUNAT, "
                + "COD_RPTA_ENV_SUNAT, COD_ESTD_SUNAT, EST_PROCESO, TXT_RESP) FROM FAC_CABECERA WHERE NUM_CPE = '" + sNumCpe + "'");
        }

        static void EsperarPortal()
        {
            // Retries every 500 ms. The filter lets the failure at i = 60, the 61st attempt after
            // about 30 s, propagate.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 5081).Close();
                    return;
                }
                catch (SocketException) when (i < 60)
                {
                    Thread.Sleep(500);
                }
            }
        }

        static Process Iniciar(string sPrograma, string sArgumentos)
        {
            // The working directory is the test binaries folder, where GARRAVIK.exe and its config
            // are found.
            return Process.Start(new ProcessStartInfo(sPrograma, sArgumentos) { UseShellExecute = false, WorkingDirectory = sDir });
        }

        /*GARRAVIK.exe con su configuración: una pasada por segundo contra la BD de prueba y el portal dado*/
        Process IniciarServicio(string sUrl)
        {
            string sConfig = Path.Combine(sDir, "GARRAVIK.exe.config");
            XDocument oConfig = XDocument.Load(sConfig);
            foreach (XElement oAdd in oConfig.Root.Element("appSettings").Elements("add"))
            {
                string sClave = (string)oAdd.Attribute("key");
                if (sClave == "intervalo") oAdd.SetAttributeValue("value", "1");
                if (sClave == "rutaLog") oAdd.SetAttributeValue("value", sLog);
                if (sClave == "BD_Intermedia") oAdd.SetAttributeValue("value", sServidor + sBD);
                if (sClave == "GARRAVIK_WS_GARRAVIK_GARRAVIK") oAdd.SetAttributeValue("value", sUrl);
            }
            // The config is saved before mono-service starts so that the service reads the new
            // values.
            oConfig.Save(sConfig);
            // The mono-service lock file is derived from the unique log path, so concurrent runs
            // do not share a lock.
            return Iniciar("mono-service", "--debug -l:" + sLog + ".lock GARRAVIK.exe");
        }

        /*espera a que el log del servicio tenga iVeces líneas que terminan en sFin*/
        void EsperarLog(Process oServicio, string sFin, int iVeces)
        {
            // Up to 120 checks spaced 500 ms apart, about 60 s, stopping early if the service
            // exits. On timeout it throws with the log text.
            for (int i = 0; i < 120 && !oServicio.HasExited; i++)
            {
                if (File.Exists(sLog) && File.ReadAllLines(sLog).Count(l => l.EndsWith(sFin)) >= iVeces) return;
                Thread.Sleep(500);
            }
            throw new TimeoutException("El servicio no llegó a " + sFin + ": " + (File.Exists(sLog) ? File.ReadAllText(sLog) : ""));
        }
    }
}
