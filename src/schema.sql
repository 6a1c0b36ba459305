-- Schema of the database pfac.dat. Yes/No columns are BIT and never null, Date/Time columns are
-- DATETIME, punch times are text.
CREATE TABLE Empresas (Codigo INTEGER PRIMARY KEY, Nome TEXT, Documento TEXT, Validade DATETIME,
  EmailResponsavel TEXT, Telefone TEXT, Estado TEXT, CEP TEXT, Cidade TEXT, Bairro TEXT, Endereco TEXT,
  CaminhoLogo TEXT, Registro TEXT, Web DATETIME, Ativo BIT NOT NULL DEFAULT 0);
CREATE TABLE Departamentos (Codigo INTEGER PRIMARY KEY, Nome TEXT);
CREATE TABLE Funcoes (Codigo INTEGER PRIMARY KEY, Nome TEXT);
CREATE TABLE Justificativas (Codigo INTEGER PRIMARY KEY, Nome TEXT);
CREATE TABLE Funcionarios (Codigo INTEGER PRIMARY KEY, Nome TEXT, CPF TEXT, PIS TEXT, Matricula TEXT,
  Identificador TEXT, CTPS TEXT, Empresa INTEGER, Horario INTEGER, Funcao INTEGER, Departamento INTEGER,
  Admissao DATETIME, Demissao DATETIME, CaminhoFoto TEXT, Ativo BIT NOT NULL DEFAULT 0,
  NaoVerificarBiometria BIT NOT NULL DEFAULT 0);
CREATE TABLE Horarios (Codigo INTEGER NOT NULL, Semana TEXT NOT NULL, Descricao TEXT,
  Ent1 TEXT, Sai1 TEXT, Ent2 TEXT, Sai2 TEXT, Ent3 TEXT, Sai3 TEXT, Carga TEXT, Fechamento TEXT,
  ToleranciaFalta TEXT, ToleranciaExtra TEXT, NoturnoReduzido TEXT,
  Folga BIT NOT NULL DEFAULT 0, Compensado BIT NOT NULL DEFAULT 0, Neutro BIT NOT NULL DEFAULT 0,
  AlmoçoLivre BIT NOT NULL DEFAULT 0, Art58 BIT NOT NULL DEFAULT 0, SepararNoturna BIT NOT NULL DEFAULT 0,
  fk_CodigoExtras INTEGER, PRIMARY KEY (Codigo, Semana));
CREATE TABLE Extras (Codigo INTEGER PRIMARY KEY AUTOINCREMENT,
  Segunda TEXT, Terca TEXT, Quarta TEXT, Quinta TEXT, Sexta TEXT, Sabado TEXT, Domingo TEXT, Feriado TEXT, Folga TEXT,
  SegundaAcima TEXT, TercaAcima TEXT, QuartaAcima TEXT, QuintaAcima TEXT, SextaAcima TEXT, SabadoAcima TEXT,
  DomingoAcima TEXT, FeriadoAcima TEXT, FolgaAcima TEXT,
  Segunda2 TEXT, Terca2 TEXT, Quarta2 TEXT, Quinta2 TEXT, Sexta2 TEXT, Sabado2 TEXT, Domingo2 TEXT, Feriado2 TEXT, Folga2 TEXT);
CREATE TABLE Registros (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Data DATETIME, fk_CodigoFuncionario INTEGER,
  Ent1 TEXT, Sai1 TEXT, Ent2 TEXT, Sai2 TEXT, Ent3 TEXT, Sai3 TEXT,
  OriginalEnt1 TEXT, OriginalSai1 TEXT, OriginalEnt2 TEXT, OriginalSai2 TEXT, OriginalEnt3 TEXT, OriginalSai3 TEXT,
  MotivoEnt1 TEXT, MotivoSai1 TEXT, MotivoEnt2 TEXT, MotivoSai2 TEXT, MotivoEnt3 TEXT, MotivoSai3 TEXT,
  HorarioEnt1 TEXT, HorarioSai1 TEXT, HorarioEnt2 TEXT, HorarioSai2 TEXT, HorarioEnt3 TEXT, HorarioSai3 TEXT,
  Carga TEXT, ToleranciaExtra TEXT, ToleranciaFalta TEXT, NoturnoReduzido TEXT,
  Folga BIT NOT NULL DEFAULT 0, AlmoçoLivre BIT NOT NULL DEFAULT 0, Compensado BIT NOT NULL DEFAULT 0,
  Neutro BIT NOT NULL DEFAULT 0, SepararNoturna BIT NOT NULL DEFAULT 0, sinc BIT NOT NULL DEFAULT 0);
CREATE TABLE JustificativasLancadas (fk_CodigoFuncionario INTEGER, fk_CodigoJustificativa INTEGER, Data DATETIME,
  DiaTodo BIT NOT NULL DEFAULT 0, Atraso BIT NOT NULL DEFAULT 0, Normais BIT NOT NULL DEFAULT 0,
  BH BIT NOT NULL DEFAULT 0, Inicio TEXT, Fim TEXT);
CREATE TABLE Feriados (Data DATETIME, Nome TEXT);
CREATE TABLE Arquivamento (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, DataArquivamento DATETIME);
