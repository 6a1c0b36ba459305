namespace Ponto_Fácil
{
    /// <summary>
    /// One launched justification of a day, as CarregaListaJustificativa reads it: every value is
    /// the text of its column.
    /// </summary>
    public class ClassJustificativas
    {
        public ClassJustificativas()
        {
        }

        public string fk_CodigoJustificativa { get; set; }
        public string Data { get; set; }
        public string Nome { get; set; }
        public string DiaTodo { get; set; }
        public string Inicio { get; set; }
        public string Fim { get; set; }
        public string Atraso { get; set; }
        public string Normais { get; set; }
        public string BH { get; set; }
    }
}
