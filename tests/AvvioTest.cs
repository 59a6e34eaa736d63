/*
 * Tests that run Program.Main and check what it leaves in Pregeo's static fields and on disk. The
 * constructor gives each test its own folder, points "windir" at it and writes comunt.dat before
 * Main runs. Those fields are static and outlive a test, so tests clear them before checking that
 * Main sets them.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace OK_Calcoli
{
	/// <summary>
	/// Each test starts the program as it starts itself, from a fresh folder: "windir" points at
	/// its win folder, the drive folders ("C:", "D:") lie in it, and comunt.dat lies beside the
	/// program unless the test removes it.
	/// </summary>
	public sealed class AvvioTest
	{
		/// <summary>
		/// xUnit makes one instance per test, so each test gets its own random folder and never
		/// sees another test's INI or drive folders.
		/// </summary>
		private readonly string cartella = Path.Combine(Application.StartupPath, "prove", Path.GetRandomFileName());
		private readonly string comuntLocale = Application.StartupPath + "\\comunt.dat";
		private readonly string ini;

		// Under Mono 6.8 the runner's exit watcher, if it starts the timer thread while the
		// process ends, aborts it: the timer thread is started here, before that.
		static AvvioTest()
		{
			Task.Delay(1).Wait();
		}

		/// <summary>
		/// The local comunt.dat lies outside cartella and is shared by every test, so it is
		/// rewritten here after tests that delete it.
		/// </summary>
		public AvvioTest()
		{
			string windows = Path.Combine(cartella, "win");
			ini = Path.Combine(windows, "pregeo.ini");
			Directory.CreateDirectory(windows);
			Environment.CurrentDirectory = cartella;
			Environment.SetEnvironmentVariable("windir", windows);
			File.WriteAllText(comuntLocale, "A662 BARI");
		}

		/// <summary>
		/// Ends the last line with a newline too, as a written file does: Righe("[DISCHI]",
		/// "DskAPPLexe=C:") gives two lines, each followed by Environment.NewLine.
		/// </summary>
		private static string Righe(params string[] righe)
		{
			return string.Join(Environment.NewLine, righe) + Environment.NewLine;
		}

		/// <summary>
		/// These are the five folders Main is expected to create under the program drive, each with
		/// a trailing backslash.
		/// </summary>
		private static string[] Cartelle(string drive)
		{
			return new string[] { drive + "\\pregeo\\ESTRATTI\\", drive + "\\pregeo\\ARCH\\", drive + "\\pregeo\\DATI\\", drive + "\\FIDUCIAL\\DATI\\", drive + "\\FIDUCIAL\\MONOGRAFIE\\" };
		}

		/// <summary>
		/// With no pregeo.ini, Main is expected to write one that holds only [DISCHI] with all
		/// three drives set to C:.
		/// </summary>
		[Fact]
		public void PrimoAvvioScriveIniConDischiSuC()
		{
			Program.Main();
			Assert.Equal(Righe("[DISCHI]", "DskAPPLexe=C:", "DskAPPLada=C:", "DskAPPLtmp=C:"), File.ReadAllText(ini));
			Assert.Equal(new string[] { "C:", "C:", "C:" }, new string[] { Pregeo.DrivePregeoProg, Pregeo.DrivePregeoADA, Pregeo.DrivePregeoTMP });
		}

		// The INI also holds the cases that the rules rest on: "nome=" before "cognome=", values
		// with spaces (only codc is trimmed), drives longer than two characters, a line after
		// "ultimoprot=".
		[Fact]
		public void LeggeOgniSezioneDiPregeoIni()
		{
			// Each section is written without its opening bracket, and the file puts "[" before
			// each one, so each variable is exactly the text that the matching field must hold.
			string dischi = "DISCHI]" + Righe("", "DskAPPLexe= D:\\PREGEO", "DskAPPLada=E:\\ADA", "DskAPPLtmp=F:", "FILE_DISTANZETAF= dist.taf ");
			string provDiComp = "PROV_DI_COMP]" + Righe("", "sigla=RM", "altro=1");
			string tipoCatasto = "TIPO_CATASTO]" + Righe("", "tipo=T");
			string datiRedattore = "DATI REDATTORE]" + Righe("", "nome=MARIO ", "cognome=ROSSI ", "qualifica=GEOMETRA ", "provincia=ROMA ", "codc= RSSMRA80A01H501U ", "numero=1234 ", "sigla prov.=RM ");
			string lastProt = "LAST_PROT]" + Righe("", "ultimoprot=PR12345", "altro=1");
			string datiTecnico = "DATI TECNICO]" + Righe("", "nome=LUIGI BIANCHI");
			string defaultini = "DEFAULT]" + Righe("", "GFSIZE=10", "LibrettoOn=1", "GraficaOn=2", "ElaborazioneOn=3", "PoligonaleOn=4", "SuperficiOn=5", "ModelloOn=6", "BckOn=7", "MessaggiOn= 8");
			File.WriteAllText(ini, "[" + string.Join("[", dischi, provDiComp, tipoCatasto, datiRedattore, lastProt, datiTecnico, defaultini));
			Program.Main();
			Assert.Equal(new string[] { dischi, provDiComp, tipoCatasto, datiRedattore, lastProt, datiTecnico, defaultini }, new string[] { Pregeo.Dischi, Pregeo.ProvDiComp, Pregeo.TipoCatasto, Pregeo.DatiRedattore, Pregeo.LastProt, Pregeo.DatiTecnico, Pregeo.Defaultini });
			// The drives lose their leading space and all but two characters, so " D:\PREGEO"
			// gives "D:", while FILE_DISTANZETAF keeps its spaces.
			Assert.Equal(new string[] { "D:", "E:", "F:", " dist.taf " }, new string[] { Pregeo.DrivePregeoProg, Pregeo.DrivePregeoADA, Pregeo.DrivePregeoTMP, Pregeo.MisurateAssociate });
			Assert.Equal("RM", Pregeo.LibrettoSplit.PregeoSiglaProvDiComp);
			Assert.Equal(new string[] { "ROSSI ", "MARIO ", "GEOMETRA ", "ROMA ", "RSSMRA80A01H501U", "1234 ", "RM " }, new string[] { Pregeo.LibrettoSplit.TecnicoCognome, Pregeo.LibrettoSplit.TecnicoNome, Pregeo.LibrettoSplit.TecnicoQualifica, Pregeo.LibrettoSplit.TecnicoProvincia, Pregeo.LibrettoSplit.TecnicoCodiceFiscale, Pregeo.LibrettoSplit.TecnicoNumeroIscrizione, Pregeo.LibrettoSplit.TecnicoSiglaProvincia });
			// PregeoProtocollo is ultimoprot without its first two characters, so "PR12345" gives
			// "12345"; the "altro=1" line after it must not be picked up.
			Assert.Equal(new string[] { "PR12345", "12345", "LUIGI BIANCHI" }, new string[] { Pregeo.LibrettoSplit.NomeLibrettoDat, Pregeo.LibrettoSplit.PregeoProtocollo, Pregeo.LibrettoSplit.Tecnico });
			Assert.Equal(new string[] { "10", "1", "2", "3", "4", "5", "6", "7", " 8" }, new string[] { Pregeo.Default_GFSIZE, Pregeo.Default_LibrettoOn, Pregeo.Default_GraficaOn, Pregeo.Default_ElaborazioneOn, Pregeo.Default_PoligonaleOn, Pregeo.Default_SuperficiOn, Pregeo.Default_ModelloOn, Pregeo.Default_BckOn, Pregeo.Default_MessaggiOn });
			Assert.All(Cartelle("D:"), c => Assert.True(Directory.Exists(c), c));
		}

		[Fact]
		public void RiempieLeTabelle()
		{
			// These fields keep values from earlier Main calls in the same process, so they are
			// cleared to show that this call fills them.
			Pregeo.Prosigle = null;
			Pregeo.Collegi = null;
			Pregeo.AlboSplit = null;
			Pregeo.Qualita = null;
			Pregeo.PregeoSiNo = 0;
			Program.Main();
			Assert.Contains("RM,ROMA\r\n", Pregeo.Prosigle);
			Assert.Equal(new string[] { "AG,AGRIGENTO", "AL,ALESSANDRIA", "AL,CASALE MON.TO (AL)" }, Pregeo.Collegi.Take(3));
			// The split is expected to leave an empty last entry, as a text that ends in a line
			// break gives.
			Assert.Equal("", Pregeo.Collegi.Last());
			Assert.Equal(new string[] { "AGROTECNICO", "ARCHITETTO", "DOTT. AGRONOMO O F.", "GEOMETRA", "INGEGNERE", "PERITO AGRARIO", "PERITO EDILE" }, Pregeo.AlboSplit);
			Assert.Contains("SEMINATIVO           001\r\n", Pregeo.Qualita);
			Assert.Equal(1, Pregeo.PregeoSiNo);
		}

		[Fact]
		public void CopiaComuntDallArchivioUnaSolaVolta()
		{
			// Without the local comunt.dat, Main is expected to copy it from pregeo\arch on the
			// program drive.
			File.Delete(comuntLocale);
			Directory.CreateDirectory("C:/pregeo/arch");
			File.WriteAllText("C:/pregeo/arch/comunt.dat", "H501 ROMA");
			Program.Main();
			Assert.Equal("H501 ROMA", Pregeo.Comuni);
			// Changing the archive copy shows that a second run keeps the local file and copies
			// nothing.
			File.WriteAllText("C:/pregeo/arch/comunt.dat", "F205 MILANO");
			Program.Main();
			Assert.Equal("H501 ROMA", File.ReadAllText(comuntLocale));
			Assert.Equal("H501 ROMA", Pregeo.Comuni);
		}

		[Fact]
		public void SenzaComuntAvvisaENonCreaCartelle()
		{
			File.Delete(comuntLocale);
			Pregeo.PregeoSiNo = 0;
			string messaggio = null;
			// Main shows a modal message box when comunt.dat is missing. This Windows Forms timer
			// ticks inside the box's message loop, finds the box by its type name, reads its
			// non-public text and closes it so that Main can return.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						messaggio = (string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
						form.Close();
					}
				}
			};
			timer.Start();
			Program.Main();
			timer.Stop();
			Assert.Equal("Il file" + Environment.NewLine + comuntLocale + Environment.NewLine + "Non è stato trovato. Impossibile continuare!", messaggio);
			// PregeoSiNo is still set to 1 when the start stops at the missing file, and no drive
			// folder is made.
			Assert.Equal(1, Pregeo.PregeoSiNo);
			Assert.All(Cartelle("C:"), c => Assert.False(Directory.Exists(c), c));
		}

		[Fact]
		public void CreaLeCartelleEToglieSolaLettura()
		{
			// The INI holds only the program drive and is marked read-only. Main is expected to
			// clear that flag and build the folders on C:.
			File.WriteAllText(ini, Righe("[DISCHI]", "DskAPPLexe=C:"));
			File.SetAttributes(ini, FileAttributes.ReadOnly);
			Program.Main();
			Assert.False(new FileInfo(ini).IsReadOnly);
			Assert.Equal("C:\\pregeo\\ESTRATTI\\", Pregeo.CartellaEstratti);
			Assert.All(Cartelle("C:"), c => Assert.True(Directory.Exists(c), c));
		}
	}
}
