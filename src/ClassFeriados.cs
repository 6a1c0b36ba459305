namespace Ponto_Fácil
{
    /// <summary>
    /// A holiday of the period, with its date as the text the mirror compares.
    /// </summary>
    public class ClassFeriados
    {
        public string Data { get; set; }
    }
}
