/*
 * Plain data holder with no logic of its own: fifteen auto-properties, all strings except DataWeb,
 * a DateTime. Validade is kept as text, so any date format or range check lies with whoever fills
 * or reads it.
 */
using System;

namespace Ponto_Fácil
{
    /// <summary>
    /// The registration data of the company that ctlRegistroSistema reads and writes.
    /// </summary>
    internal class mdlRegistroSistema
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Doc { get; set; }
        public string Validade { get; set; }
        public string email { get; set; }
        public string Telefone { get; set; }
        public string estado { get; set; }
        public string CEP { get; set; }
        public string Cidade { get; set; }
        public string Bairro { get; set; }
        public string Endereco { get; set; }
        public string CaminhoLogo { get; set; }
        public string RegistroSistema { get; set; }
        public string Serial { get; set; }
        public DateTime DataWeb { get; set; }
    }
}
