/*
 * Holds four string properties that are stored as given, without validation.
 */
namespace Ponto_Fácil
{
    class Cliente
    {
        public string Nome { get; set; }
        public string Pis { get; set; }
        public string Codigo { get; set; }
        public string Horario { get; set; }
    }
}
