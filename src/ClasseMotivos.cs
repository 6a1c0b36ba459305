namespace Ponto_Fácil
{
    /// <summary>
    /// The reasons given for the edited punches of one day; PegarMotivo reads them by name.
    /// </summary>
    public class ClasseMotivos
    {
        public string Data { get; set; }
        public string MotivoEnt1 { get; set; }
        public string MotivoSai1 { get; set; }
        public string MotivoEnt2 { get; set; }
        public string MotivoSai2 { get; set; }
        public string MotivoEnt3 { get; set; }
        public string MotivoSai3 { get; set; }
    }
}
