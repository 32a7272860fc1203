/*
 * Appends timestamped lines to the file named by the rutaLog app setting; the lock serializes
 * writers within the process so lines from concurrent threads don't interleave.
 */
using System;
using System.Configuration;
using System.IO;

namespace SEE_PRISATRO_UTIL
{
    /*REGISTRO DE SUCESOS DEL SERVICIO EN EL ARCHIVO DE LOG*/
    public static class ClsLog
    {
        private static readonly object oBloqueo = new object();

        public static void Debug(string sMensaje)
        {
            lock (oBloqueo)
            {
                File.AppendAllText(ConfigurationManager.AppSettings["rutaLog"], DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + sMensaje + Environment.NewLine);
            }
        }
    }
}
