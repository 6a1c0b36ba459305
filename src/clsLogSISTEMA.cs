using System;
using System.IO;

namespace Ponto_Fácil.Classes
{
    /// <summary>
    /// The program's log: one line per event in LogSistema.txt, in the working directory.
    /// </summary>
    public static class clsLogSISTEMA
    {
        public static void LogGeralSistema(string texto)
        {
            File.AppendAllText("LogSistema.txt", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + texto + Environment.NewLine);
        }
    }
}
