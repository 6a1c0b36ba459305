using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PontoFacil.Tests
{
    /// <summary>
    /// Each test runs in a new working directory with its own pfac.dat made from the schema, the
    /// way the program finds its database, and answers the modal windows it reaches in order.
    /// </summary>
    public abstract class TesteDeTela : IDisposable
    {
        protected readonly string Pasta;
        readonly Queue<Action<Form>> respostas = new Queue<Action<Form>>();
        readonly HashSet<Form> atendidos = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };
        /// <summary>The text of every message box that was answered.</summary>
        protected readonly List<string> Mensagens = new List<string>();

        protected TesteDeTela()
        {
            Pasta = Path.Combine(Path.GetTempPath(), "pontofacil-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            Environment.CurrentDirectory = Pasta;
            Sql(schema);
            timer.Tick += (s, e) => Atender();
            timer.Start();
        }

        protected void Sql(string sql)
        {
            using (var conexao = new SqliteConnection("Data Source=pfac.dat;Version=3"))
            {
                conexao.Open();
                using (var comando = conexao.CreateCommand())
                {
                    comando.CommandText = sql;
                    comando.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// A company, a department, a role, the schedule "Comercial" (code 1: 08:00-12:00 and
        /// 13:00-17:00 from Monday to Friday, weekends off, tolerances of 5 minutes) and three
        /// employees: Ana and Carla active, Bruno dismissed.
        /// </summary>
        protected void Cadastro()
        {
            string dia = "INSERT INTO Horarios (Codigo, Semana, Descricao, Ent1, Sai1, Ent2, Sai2, Carga, Fechamento, ToleranciaFalta, ToleranciaExtra, Art58) " +
                "VALUES (1, '{0}', 'Comercial', '08:00', '12:00', '13:00', '17:00', '08:00', '0', '5', '5', 1);";
            string folga = "INSERT INTO Horarios (Codigo, Semana, Descricao, Carga, Fechamento, ToleranciaFalta, ToleranciaExtra, Folga, Art58) " +
                "VALUES (1, '{0}', 'Comercial', '', '0', '5', '5', 1, 1);";
            Sql("INSERT INTO Empresas (Codigo, Nome, Documento, Validade, Ativo) VALUES (1, 'ACME Ltda', '12345678000199', '2030-12-31 00:00:00', 1);" +
                "INSERT INTO Departamentos VALUES (1, 'Produção');" +
                "INSERT INTO Funcoes VALUES (1, 'Operador');" +
                string.Format(dia, "Segunda") + string.Format(dia, "Terça") + string.Format(dia, "Quarta") +
                string.Format(dia, "Quinta") + string.Format(dia, "Sexta") + string.Format(folga, "Sábado") + string.Format(folga, "Domingo") +
                "INSERT INTO Funcionarios (Codigo, Nome, CPF, PIS, Matricula, Identificador, Empresa, Horario, Funcao, Departamento, Ativo) VALUES " +
                "(1, 'Ana Souza', '111.222.333-44', '12345678901', '001', '101', 1, 1, 1, 1, 1)," +
                "(2, 'Bruno Lima', '222.333.444-55', '10987654321', '002', '102', 1, 1, 1, 1, 0)," +
                "(3, 'Carla Dias', '333.444.555-66', '11111111111', '003', '103', 1, 1, 1, 1, 1);");
        }

        /// <summary>
        /// Presses the button that prints, confirms the print dialog, and reads back what the
        /// PDF printer of this machine (CUPS with cups-pdf, see the README) made: its pages and text.
        /// </summary>
        protected (int paginas, string texto) Imprimir(Button imprimir)
        {
            string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(pasta);
            var antes = new HashSet<string>(Directory.GetFiles(pasta));
            Quando<Form>(dialogo => dialogo.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
            imprimir.PerformClick();
            TodasRespondidas();
            for (int espera = 0; espera < 300; espera++)
            {
                string pdf = Directory.GetFiles(pasta).FirstOrDefault(f => !antes.Contains(f));
                if (pdf != null)
                {
                    System.Threading.Thread.Sleep(500);
                    string info = Comando("pdfinfo", pdf);
                    int paginas = int.Parse(info.Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
                    return (paginas, Comando("pdftotext", "-layout " + pdf + " -"));
                }
                System.Threading.Thread.Sleep(100);
            }
            throw new TimeoutException("Nenhum PDF impresso em " + pasta);
        }

        static string Comando(string programa, string argumentos)
        {
            var processo = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(programa, argumentos) { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string saida = processo.StandardOutput.ReadToEnd();
            processo.WaitForExit();
            return saida;
        }

        /// <summary>The context menu the screen has just opened.</summary>
        protected static ContextMenuStrip MenuAberto()
        {
            var abertos = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return abertos.Select(r => r.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
        }

        /// <summary>Raises a control's event the way Windows Forms does, through its On method.</summary>
        protected static void Evento(Control controle, string metodo, EventArgs argumentos)
        {
            MethodInfo on = controle.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { argumentos.GetType() }, null)
                ?? controle.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).First(m => m.Name == metodo && m.GetParameters().Length == 1);
            on.Invoke(controle, new object[] { argumentos });
        }

        protected object Valor(string sql)
        {
            using (var conexao = new SqliteConnection("Data Source=pfac.dat;Version=3"))
            {
                conexao.Open();
                using (var comando = conexao.CreateCommand())
                {
                    comando.CommandText = sql;
                    return comando.ExecuteScalar();
                }
            }
        }

        /// <summary>Answers the next message box with the given button.</summary>
        protected void Responder(DialogResult botao = DialogResult.OK)
        {
            respostas.Enqueue(f =>
            {
                Mensagens.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = botao;
            });
        }

        /// <summary>Acts on the next modal window, which must be a T.</summary>
        protected void Quando<T>(Action<T> acao) where T : Form
        {
            respostas.Enqueue(f => acao((T)f));
        }

        int esperas;

        /// <summary>
        /// A modal window that no answer awaits is noted and closed after a while, so that the
        /// test fails instead of waiting for it.
        /// </summary>
        void Atender()
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !atendidos.Contains(f));
            if (modal == null) return;
            if (respostas.Count == 0)
            {
                if (++esperas < 60) return;
                FieldInfo texto = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Mensagens.Add("inesperada: " + modal.Text + " " + texto?.GetValue(modal));
                modal.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Run from the window's own loop, not inside this tick, so that a message box the
                // answer opens is answered in its turn.
                Action<Form> resposta = respostas.Dequeue();
                modal.BeginInvoke((MethodInvoker)(() => resposta(modal)));
            }
            esperas = 0;
            atendidos.Add(modal);
        }

        /// <summary>Every answer was used: no expected window was left unopened.</summary>
        protected void TodasRespondidas()
        {
            Xunit.Assert.Empty(respostas);
        }

        protected static T Campo<T>(object objeto, string nome)
        {
            return (T)objeto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        protected static object Chamar(object objeto, string nome, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }
    }
}
