/*
 * Holds a holiday's name and date; both are settable only inside this assembly.
 */
using Ponto_Fácil;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    internal class Feriado
    {
        public string Nome { get; internal set; }
        public DateTime Data { get; internal set; }
    }
}
