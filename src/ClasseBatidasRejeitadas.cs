/*
 * Holds four text values (Data, Hora, Pis, Motivo) with no checks or conversion.
 */
namespace Ponto_Fácil
{
    public class ClasseBatidasRejeitadas
    {
        public string Data { get; set; }
        public string Hora { get; set; }
        public string Pis { get; set; }
        public string Motivo { get; set; }
    }
}
