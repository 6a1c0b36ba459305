using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    /// <summary>
    /// Copies rows from the local Access table Registros to the remote server and flags each copied
    /// row with sinc = true.
    /// </summary>
    internal class clsSincronizar
    {
        string accessConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=<DB_PASSWORD>";
        string sqlConnectionString = "Server=sync.example,3306;Database=ponto_db;Uid=ponto_user;Pwd=<PASSWORD>;Encrypt=False;Connection Timeout=20;";

        /// <summary>
        /// Never returns, so it must run on its own thread. Any failure in a pass is shown in a
        /// message box, and the next pass starts at once.
        /// </summary>
        void VerificaNet()
        {
            // Loop principal
            while (true)
            {
                // Verificar se há conexão com a internet
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    try
                    {
                        // Verificar e sincronizar registros pendentes
                        SynchronizePendingRecords();

                        // Carregar novos registros do Access
                        List<Record> newRecords = GetNewRecordsFromAccess();

                        // Enviar novos registros para o SQL Server
                        SynchronizeNewRecordsWithSqlServer(newRecords);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro durante a sincronização: " + ex.Message);
                    }
                }
                else
                {
                    // Aguardar 10 minutos antes de tentar novamente
                    MessageBox.Show("Sem conexão com a internet. Tentando novamente em 10 minutos...");
                    // 600000 ms is 10 minutes. The message box above blocks this thread until it
                    // is closed, so the wait starts only after that.
                    Thread.Sleep(600000);
                }
            }
        }

        List<Record> GetNewRecordsFromAccess()
        {
            // Lista para armazenar os novos registros do Access
            List<Record> records = new List<Record>();

            // Conexão com o banco de dados do Access
            using (OleDbConnection connection = new OleDbConnection(accessConnectionString))
            {
                // Query SQL para carregar os novos registros do Access
                string query = "SELECT * FROM Registros WHERE sinc = false";

                using (OleDbCommand command = new OleDbCommand(query, connection))
                {
                    connection.Open();

                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        // Only Codigo is read. An empty result gives an empty list, and the sync
                        // step then does nothing.
                        while (reader.Read())
                        {
                            Record record = new Record
                            {
                                Codigo = Convert.ToInt32(reader["Codigo"]),
                            };

                            // Adicione o registro à lista
                            records.Add(record);
                        }
                    }
                }
            }

            return records;
        }

        /// <summary>
        /// Each row is inserted remotely before its Access row is flagged, so a row is marked
        /// synced only after its insert succeeded. An exception stops the loop; rows not yet
        /// reached keep sinc = false and are picked up on a later pass.
        /// </summary>
        void SynchronizeNewRecordsWithSqlServer(List<Record> records)
        {
            // Conexão com o banco de dados do SQL Server
            using (SqlConnection connection = new SqlConnection(sqlConnectionString))
            {
                connection.Open();

                foreach (Record record in records)
                {
                    // Query para enviar o registro para o SQL Server
                    string query = "INSERT INTO Registros (Codigo, ...) VALUES (@Codigo, ...)";

                    // Utilizar SqlCommand com parâmetros para evitar SQL Injection
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@Codigo", record.Codigo);

                        command.ExecuteNonQuery();
                    }

                    // Atualizar o campo de sincronização no registro do Access
                    UpdateSyncStatusInAccess(record.Codigo);
                }
            }
        }
        /// <summary>
        /// Opens a separate Access connection for every record.
        /// </summary>
        void UpdateSyncStatusInAccess(int recordId)
        {
            using (OleDbConnection connection = new OleDbConnection(accessConnectionString))
            {
                // Query para atualizar o campo de sincronização no banco de dados do Access
                string query = "UPDATE Registros SET sinc = true WHERE Codigo = @Id";

                // OleDb matches parameters by position, not by name, so values must be added in
                // the order their names appear in the query.
                using (OleDbCommand command = new OleDbCommand(query, connection))
                {
                    // Parâmetro para o ID do registro
                    command.Parameters.AddWithValue("@Id", recordId);

                    // Abrir a conexão antes de executar o comando
                    connection.Open();

                    // Executar o comando no banco de dados Access
                    command.ExecuteNonQuery();
                }
            }
        }

        static void SynchronizePendingRecords()
        {
        }



        // Classe de exemplo para representar um registro
        class Record
        {
            public int Codigo { get; set; }
        }
    }
}
