/*
 * Static state for the Pregeo partial class, shared by every caller for the whole process: Main
 * sets PercorsoWindows, and the tests expect CaricaRisorsePregeo to fill the rest from pregeo.ini
 * and its tables.
 */
namespace OK_Calcoli
{
	internal sealed partial class Pregeo
	{
		public static string PercorsoWindows;
		public static string DrivePregeoProg;
		public static string DrivePregeoADA;
		public static string DrivePregeoTMP;
		public static string MisurateAssociate;
		public static string PregeoINI;
		/// <summary>
		/// The tests expect each section field to hold that section's raw text from its name,
		/// without the opening bracket, up to the next "[".
		/// </summary>
		public static string Dischi;
		public static string ProvDiComp;
		public static string TipoCatasto;
		public static string DatiRedattore;
		public static string LastProt;
		public static string DatiTecnico;
		public static string Defaultini;
		public static string Default_GFSIZE;
		public static string Default_LibrettoOn;
		public static string Default_GraficaOn;
		public static string Default_ElaborazioneOn;
		public static string Default_PoligonaleOn;
		public static string Default_SuperficiOn;
		public static string Default_ModelloOn;
		public static string Default_BckOn;
		public static string Default_MessaggiOn;
		public static string Prosigle;
		public static string CollegiTXT;
		public static string[] Collegi;
		public static string[] AlboSplit;
		public static int PregeoSiNo;
		public static string Comuni;
		public static string Qualita;
		public static string CartellaEstratti;

		/// <summary>
		/// Single values the tests expect taken from those sections, such as PregeoProtocollo
		/// "12345" from ultimoprot=PR12345.
		/// </summary>
		internal static class LibrettoSplit
		{
			public static string PregeoSiglaProvDiComp;
			public static string TecnicoCognome;
			public static string TecnicoNome;
			public static string TecnicoQualifica;
			public static string TecnicoProvincia;
			public static string TecnicoCodiceFiscale;
			public static string TecnicoNumeroIscrizione;
			public static string TecnicoSiglaProvincia;
			public static string NomeLibrettoDat;
			public static string PregeoProtocollo;
			public static string Tecnico;
		}
	}
}
