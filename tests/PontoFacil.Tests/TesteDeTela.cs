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
            else respostas.Dequeue()(modal);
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
