namespace Ponto_Fácil
{
    /// <summary>
    /// Has no members, so an instance carries no justification data.
    /// </summary>
    public class ClassJustificativas
    {
        public ClassJustificativas()
        {
        }
    }
}
