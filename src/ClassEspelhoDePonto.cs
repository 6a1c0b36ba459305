namespace Ponto_Fácil
{
    /// <summary>
    /// One row of the timesheet mirror grid. The properties become the grid's columns in this
    /// order, and the screen finds them by name and by index.
    /// </summary>
    public class ClassEspelhoDePonto
    {
        public object Data { get; set; }
        public object Ent1 { get; set; }
        public object Sai1 { get; set; }
        public object Ent2 { get; set; }
        public object Sai2 { get; set; }
        public object Ent3 { get; set; }
        public object Sai3 { get; set; }
        public object Normais { get; set; }
        public object Faltas { get; set; }
        public object Atrasos { get; set; }
        public object Extras { get; set; }
        public object Noturno { get; set; }
        public string Justificativa { get; set; }
        public string Ajuste { get; set; }
        public string Carga { get; set; }
    }
}
