/*
 * Holds one set of values entirely as text, with three entry and exit pairs, flags and tolerances,
 * and does no parsing or checking, so callers convert each value themselves.
 */
namespace Ponto_Fácil
{
    class Horario
    {
        public string Codigo { get; set; }
        public string Semana { get; set; }
        /// <summary>
        /// Ent1 to Sai3 form three string pairs, and nothing here requires a pair to be complete or
        /// ordered.
        /// </summary>
        public string Ent1 { get; set; }
        public string Sai1 { get; set; }
        public string Ent2 { get; set; }
        public string Sai2 { get; set; }
        public string Ent3 { get; set; }
        public string Sai3 { get; set; }
        public string Carga { get; set; }
        public string Folga { get; set; }
        public string Fechamento { get; set; }
        public string AlmoçoLivre { get; set; }
        public string Compensado { get; set; }
        public string Neutro { get; set; }
        public string ToleranciaExtra { get; set; }
        public string ToleranciaFalta { get; set; }
        public string SepararNoturna { get; set; }
        public string NoturnoReduzido { get; set; }
    }
}
