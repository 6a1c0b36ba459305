/*
 * Carries NSR, Identificador, Data, Hora and Pis as plain strings that are never parsed or
 * validated here.
 */
namespace Ponto_Fácil
{
    class RegistroPonto
    {
        public string NSR { get; set; }
        public string Identificador { get; set; }
        public string Data { get; set; }
        public string Hora { get; set; }
        public string Pis { get; set; }
    }
}
