/*
 * Reads and writes the first company row of the local Access file and derives this machine's
 * registration values from it. PopularEmpresas fills an mdlRegistroSistema and PegarSerial adds
 * the C: volume serial. PegarRegistroConvertido then turns document, serial and Validade into an
 * 8-digit code, which SistemaRegistrado compares with the stored Registro. The update methods
 * target the model's Codigo, so the model should be filled first.
 */
using Ponto_Fácil;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Management;


namespace Ponto_Fácil
{
    internal class ctlRegistroSistema
    {
        string _strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=<DB_PASSWORD>";

        public bool UpdateRegistroSistema(mdlRegistroSistema _mdl)
        {
            string strSql = "UPDATE Empresas SET Validade=@Validade, Registro=@Registro  WHERE Codigo=@Codigo;";
            OleDbConnection conn = new OleDbConnection(_strConn);
            OleDbCommand cmd = new OleDbCommand(strSql, conn);
            // OleDb binds parameters by position, not by name, so these must be added in the same
            // order as the placeholders in strSql.
            cmd.Parameters.AddWithValue("@Validade", _mdl.Validade);
            cmd.Parameters.AddWithValue("@Registro", _mdl.RegistroSistema);
            cmd.Parameters.AddWithValue("@Codigo", _mdl.Codigo);
            cmd.CommandType = CommandType.Text;
            conn.Close();
            conn.Open();
            int rowAffected = cmd.ExecuteNonQuery();



            // True means at least one Empresas row had this Codigo.
            if (rowAffected > 0)
                return true;

            conn.Close();
            return false;
        }


        public void PopularEmpresas(mdlRegistroSistema _mdl)
        {
            // Only the row with the lowest Codigo is read; on an empty table dr.Read() is false
            // and _mdl keeps its previous values.
            string strSql = "SELECT TOP 1 * FROM Empresas order by Codigo";
            OleDbConnection conn = new OleDbConnection(_strConn);
            OleDbCommand cmdx = new OleDbCommand(strSql, conn);
            conn.Open();
            using (DbDataReader dr = cmdx.ExecuteReader())
            {
                if (dr.Read())
                {
                    _mdl.Codigo = dr["Codigo"].ToString();
                    _mdl.Nome = dr["Nome"].ToString();
                    _mdl.Doc = dr["Documento"].ToString();
                    _mdl.Validade = dr["Validade"].ToString();
                    _mdl.email = dr["EmailResponsavel"].ToString();
                    _mdl.Telefone = dr["Telefone"].ToString();
                    _mdl.estado = dr["Estado"].ToString();
                    _mdl.CEP = dr["CEP"].ToString();
                    _mdl.Cidade = dr["Cidade"].ToString();
                    _mdl.Bairro = dr["Bairro"].ToString();
                    _mdl.Endereco = dr["Endereco"].ToString();
                    _mdl.CaminhoLogo = dr["CaminhoLogo"].ToString();
                    _mdl.RegistroSistema = dr["Registro"].ToString();
                    // A null Web becomes DateTime.MinValue; any other value goes through its text
                    // form and is parsed in the current culture.
                    _mdl.DataWeb = dr["Web"] != DBNull.Value ? Convert.ToDateTime(dr["Web"].ToString()) : DateTime.MinValue;
                }
                dr.Close();
                conn.Close();
            }

        }

        public void PegarSerial(mdlRegistroSistema _mdl)
        {
            // WMI lookup of logical disk C:, so the serial and every code built from it are tied
            // to this machine's system volume.
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            disk.Get();
            _mdl.Serial = disk["VolumeSerialNumber"].ToString();
        }

        public string PegarRegistroConvertidoESSE(mdlRegistroSistema _mdl)
        {
            PegarSerial(_mdl);
            string doc = _mdl.Doc;
            string serial = _mdl.Serial;
            string combinedString = doc + serial;
            // Convert the string using ASCII values
            int asciiSum = 0;
            // Sums the character codes, so "A1" gives 65 + 49 = 114, and reordering the characters
            // gives the same sum.
            foreach (char c in combinedString)
            {
                int asciiValue = (int)c;
                asciiSum += asciiValue;
            }
            return asciiSum.ToString();

        }

        public string PegarRegistroConvertido(mdlRegistroSistema _mdl)
        {
            PegarSerial(_mdl);
            string doc = _mdl.Doc;
            string serial = _mdl.Serial;
            string dataValidade = _mdl.Validade;
            string combinedString = doc + serial + dataValidade;
            // Only digits survive, so separators in Doc or Validade are dropped before the
            // product.
            combinedString = new string(combinedString.Where(char.IsDigit).ToArray());


            long result = 1;

            foreach (char c in combinedString)
            {
                // Digits '0' to '9' have codes 48 to 57; for the digits "12" the product is 49 ×
                // 50 = 2450.
                result *= (int)c; // Usar o código ASCII como fator de multiplicação
            }

            // Manter apenas os últimos 8 dígitos para controlar o tamanho
            result %= 100000000; // 10^8

            // Converter o resultado para uma string e remover o sinal "-" se houver
            string resultString = result.ToString("D8").Replace("-", ""); // Formatar para ter 8 dígitos

            // The remainder keeps the last 8 digits and "D8" left-pads, so 2450 is returned as
            // "00002450"; any minus sign is removed.
            return resultString;
        }


        public string PegarChave(mdlRegistroSistema _mdl, string RegistroConvertido)
        {

            string registro = RegistroConvertido;
            // The short date format comes from the current culture, so the digits left after
            // removing slashes depend on regional settings.
            string data = DateTime.Now.ToShortDateString().Replace("/", ""); ;

            // Parse strings to integers
            int intNumber1 = int.Parse(registro);
            // Either parse throws FormatException on text that is not a plain integer; the key is
            // the code plus the date read as a number.
            int intNumber2 = int.Parse(data);

            // Perform addition
            int sum = intNumber1 + intNumber2;

            // Convert the integer sum back to a string
            string sumString = sum.ToString();

            // Output the result
            return sumString;
        }


        /// <summary>
        /// Fills _mdl from the first company and tells whether this copy is registered: its stored
        /// Registro is not empty, equals the registration code of this machine, and its Validade
        /// has not passed. Otherwise the program runs as the free edition.
        /// </summary>
        public bool SistemaRegistrado(mdlRegistroSistema _mdl)
        {
            // Must run first, because PegarRegistroConvertido reads Doc and Validade from the
            // model this call fills.
            PopularEmpresas(_mdl);
            if (string.IsNullOrEmpty(_mdl.RegistroSistema) || _mdl.RegistroSistema != PegarRegistroConvertido(_mdl))
                return false;
            // Validade that does not parse counts as unregistered, and the expiry day itself still
            // counts as valid.
            return DateTime.TryParse(_mdl.Validade, out DateTime validade) && validade.Date >= DateTime.Today;
        }

        public void RegistrarDataInternet(mdlRegistroSistema _mdl)
        {
            string strSql = "UPDATE Empresas SET Web=@Web  WHERE Codigo=@Codigo;";
            OleDbConnection conn = new OleDbConnection(_strConn);
            OleDbCommand cmd = new OleDbCommand(strSql, conn);
            // Stamps Web with the local time now, which PopularEmpresas later reads back as
            // DataWeb.
            cmd.Parameters.AddWithValue("@Web", DateTime.Now);
            cmd.Parameters.AddWithValue("@Codigo", _mdl.Codigo);
            cmd.CommandType = CommandType.Text;
            try
            {
                conn.Close();
                conn.Open();
                int rowAffected = cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception ex)
            {
                // On any error the connection is closed and the method returns without telling the
                // caller.
                conn.Close();
            }

        }
    }
}
