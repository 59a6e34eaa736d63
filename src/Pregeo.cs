/*
 * Loads the settings of a Pregeo installation into static fields of the Pregeo class, then fills
 * fixed lookup tables and prepares working folders. CaricaRisorsePregeo reads pregeo.ini from
 * PercorsoWindows, first writing a minimal file with a DISCHI section when none exists, and cuts
 * the text into sections at each "[". Each section is matched by header text, and its key=value
 * lines are copied into Pregeo fields and into Pregeo.LibrettoSplit. The drive read from
 * DskAPPLexe then decides where comunt.dat is copied from and where the pregeo and FIDUCIAL
 * folders are created, so the INI pass must finish before those steps. If comunt.dat is found in
 * neither place, the method shows a message and returns early.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OK_Calcoli
{
	internal sealed partial class Pregeo
	{
		/// <summary>
		/// Takes no input and returns nothing; every result goes into static fields that callers
		/// read afterwards. A field whose key is missing from the INI keeps the value it had before
		/// the call, except DrivePregeoProg, which is reset first.
		/// </summary>
		public static void CaricaRisorsePregeo()
		{
			// Fallback drive used when no DskAPPLexe line is found; the comunt.dat source and the
			// folders created at the end are built from it.
			Pregeo.DrivePregeoProg = "c:";
			// Holds the lines of the section being scanned and is reassigned for every section at
			// the top of the loop.
			string[] righe = null;
			if (File.Exists(Pregeo.PercorsoWindows + "\\pregeo.ini"))
			{
				// The whole file is kept as one string and is not read again below, so later
				// changes on disk are seen only when the method runs again.
				Pregeo.PregeoINI = OK_Calcoli.My.MyProject.Computer.FileSystem.ReadAllText(Pregeo.PercorsoWindows + "\\pregeo.ini");
			}
			else
			{
				// The default content has only the DISCHI section, with all three drives on C:, so
				// the parse below sets DrivePregeoProg, DrivePregeoADA and DrivePregeoTMP to "C:"
				// and leaves the other fields unchanged.
				Pregeo.PregeoINI = "[DISCHI]" + Environment.NewLine + "DskAPPLexe=C:" + Environment.NewLine + "DskAPPLada=C:" + Environment.NewLine + "DskAPPLtmp=C:" + Environment.NewLine;
				// Written as ASCII with append false, so it replaces any file of that name.
				OK_Calcoli.My.MyProject.Computer.FileSystem.WriteAllText(Pregeo.PercorsoWindows + "\\pregeo.ini", Pregeo.PregeoINI, false, Encoding.ASCII);
			}
			// Splitting on "[" leaves each header name at the start of its piece:
			// "[DISCHI]\r\nDskAPPLexe=D:" gives "" and "DISCHI]\r\nDskAPPLexe=D:". The leading
			// piece before the first bracket matches no header, and a "[" inside a value also
			// starts a new piece.
			string[] sezioni = Strings.Split(Pregeo.PregeoINI, "[", -1, CompareMethod.Binary);
			int ultimaSezione = Information.UBound(sezioni, 1);
			// The header tests below use InStr anywhere in the piece, not only at its start, and
			// they are independent ifs, so one piece can feed more than one block.
			for (int indiceSezione = 0; indiceSezione <= ultimaSezione; indiceSezione++)
			{
				string sezione = sezioni[indiceSezione];
				// Lines are split on Environment.NewLine, so a file with bare LF line ends gives a
				// single element per section, and each key test then sees the whole section text.
				righe = Strings.Split(sezione, Environment.NewLine, -1, CompareMethod.Binary);
				if (Strings.InStr(sezione, "DISCHI]", CompareMethod.Binary) > 0)
				{
					// The raw section text, header included, is kept in Dischi.
					Pregeo.Dischi = sezione;
					int ultimaRiga = Information.UBound(righe, 1);
					for (int indiceRiga = 0; indiceRiga <= ultimaRiga; indiceRiga++)
					{
						string riga = righe[indiceRiga];
						// InStr lets the key appear anywhere in the line; Split then puts the text
						// after its first occurrence in campi[1].
						if (Strings.InStr(riga, "DskAPPLexe=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "DskAPPLexe=", -1, CompareMethod.Binary);
							// Only the first two characters of the trimmed value are kept, so
							// "DskAPPLexe= D:\PREGEO" yields "D:". An empty value gives "".
							Pregeo.DrivePregeoProg = Strings.Mid(Strings.Trim(campi[1]), 1, 2);
						}
						if (Strings.InStr(riga, "DskAPPLada=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "DskAPPLada=", -1, CompareMethod.Binary);
							// Same two-character rule as DskAPPLexe.
							Pregeo.DrivePregeoADA = Strings.Mid(Strings.Trim(campi[1]), 1, 2);
						}
						if (Strings.InStr(riga, "DskAPPLtmp=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "DskAPPLtmp=", -1, CompareMethod.Binary);
							Pregeo.DrivePregeoTMP = Strings.Mid(Strings.Trim(campi[1]), 1, 2);
						}
						if (Strings.InStr(riga, "FILE_DISTANZETAF=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "FILE_DISTANZETAF=", -1, CompareMethod.Binary);
							// Unlike the drive keys, this value is stored in full and untrimmed.
							Pregeo.MisurateAssociate = campi[1];
						}
					}
				}
				if (Strings.InStr(sezione, "PROV_DI_COMP]", CompareMethod.Binary) > 0)
				{
					Pregeo.ProvDiComp = sezione;
					// "righe" is replaced here by the "=" split of the whole section. Element 1 is
					// the text after the first "=", and only its first line is kept.
					righe = Strings.Split(Pregeo.ProvDiComp, "=", -1, CompareMethod.Binary);
					// The section must contain "=", or righe[1] does not exist and the index
					// throws. For "PROV_DI_COMP]\r\nsigla=RM\r\nx=1", righe[1] is "RM\r\nx" and
					// the result is "RM". Any later block in the same iteration would walk these
					// "=" pieces instead of lines.
					Pregeo.LibrettoSplit.PregeoSiglaProvDiComp = Strings.Split(righe[1], Environment.NewLine, -1, CompareMethod.Binary)[0];
				}
				if (Strings.InStr(sezione, "TIPO_CATASTO]", CompareMethod.Binary) > 0)
				{
					// Only the raw section text is stored; no keys are parsed from it here.
					Pregeo.TipoCatasto = sezione;
				}
				if (Strings.InStr(sezione, "DATI REDATTORE]", CompareMethod.Binary) > 0)
				{
					Pregeo.DatiRedattore = sezione;
					int ultimaRiga = Information.UBound(righe, 1);
					for (int indiceRiga = 0; indiceRiga <= ultimaRiga; indiceRiga++)
					{
						string riga = righe[indiceRiga];
						// cognome= is tested first, and the else is required. "cognome=" contains
						// "nome=", so a line "cognome=ABC" would otherwise also set TecnicoNome,
						// because splitting it on "nome=" gives "cog" and "ABC".
						if (Strings.InStr(riga, "cognome=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "cognome=", -1, CompareMethod.Binary);
							// Values are stored exactly as found after the key, trailing spaces
							// included; only codc below is trimmed.
							Pregeo.LibrettoSplit.TecnicoCognome = campi[1];
						}
						else if (Strings.InStr(riga, "nome=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "nome=", -1, CompareMethod.Binary);
							Pregeo.LibrettoSplit.TecnicoNome = campi[1];
						}
						if (Strings.InStr(riga, "qualifica=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "qualifica=", -1, CompareMethod.Binary);
							Pregeo.LibrettoSplit.TecnicoQualifica = campi[1];
						}
						if (Strings.InStr(riga, "provincia=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "provincia=", -1, CompareMethod.Binary);
							Pregeo.LibrettoSplit.TecnicoProvincia = campi[1];
						}
						if (Strings.InStr(riga, "codc=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "codc=", -1, CompareMethod.Binary);
							// This is the only value in this section passed through Trim.
							Pregeo.LibrettoSplit.TecnicoCodiceFiscale = Strings.Trim(campi[1]);
						}
						if (Strings.InStr(riga, "numero=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "numero=", -1, CompareMethod.Binary);
							Pregeo.LibrettoSplit.TecnicoNumeroIscrizione = campi[1];
						}
						// The key is matched literally, dot and space included, because InStr is a
						// plain substring search.
						if (Strings.InStr(riga, "sigla prov.=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "sigla prov.=", -1, CompareMethod.Binary);
							Pregeo.LibrettoSplit.TecnicoSiglaProvincia = campi[1];
						}
					}
				}
				if (Strings.InStr(sezione, "LAST_PROT]", CompareMethod.Binary) > 0)
				{
					Pregeo.LastProt = sezione;
					// The section must contain "ultimoprot=", or parti[1] is out of range. The
					// next two steps keep only the text after the key up to the end of its line.
					string[] parti = Strings.Split(Pregeo.LastProt, "ultimoprot=", -1, CompareMethod.Binary);
					Pregeo.LibrettoSplit.NomeLibrettoDat = parti[1];
					parti = Strings.Split(Pregeo.LibrettoSplit.NomeLibrettoDat, Environment.NewLine, -1, CompareMethod.Binary);
					Pregeo.LibrettoSplit.NomeLibrettoDat = parti[0];
					// Mid from position 3 drops the first two characters, so NomeLibrettoDat
					// "ab12345" gives PregeoProtocollo "12345". A value shorter than three
					// characters gives "".
					Pregeo.LibrettoSplit.PregeoProtocollo = Strings.Mid(Pregeo.LibrettoSplit.NomeLibrettoDat, 3);
				}
				if (Strings.InStr(sezione, "DATI TECNICO]", CompareMethod.Binary) > 0)
				{
					Pregeo.DatiTecnico = sezione;
					int ultimaRiga = Information.UBound(righe, 1);
					for (int indiceRiga = 0; indiceRiga <= ultimaRiga; indiceRiga++)
					{
						string riga = righe[indiceRiga];
						// Any line containing "nome=" matches, including one with "cognome=", so
						// the last matching line in the section sets Tecnico.
						if (Strings.InStr(riga, "nome=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "nome=", -1, CompareMethod.Binary);
							Pregeo.LibrettoSplit.Tecnico = campi[1];
						}
					}
				}
				if (Strings.InStr(sezione, "DEFAULT]", CompareMethod.Binary) > 0)
				{
					Pregeo.Defaultini = sezione;
					int ultimaRiga = Information.UBound(righe, 1);
					for (int indiceRiga = 0; indiceRiga <= ultimaRiga; indiceRiga++)
					{
						string riga = righe[indiceRiga];
						// Each DEFAULT value is kept as the raw, untrimmed text after its key and
						// stays a string; nothing is converted here.
						if (Strings.InStr(riga, "GFSIZE=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "GFSIZE=", -1, CompareMethod.Binary);
							Pregeo.Default_GFSIZE = campi[1];
						}
						if (Strings.InStr(riga, "LibrettoOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "LibrettoOn=", -1, CompareMethod.Binary);
							Pregeo.Default_LibrettoOn = campi[1];
						}
						if (Strings.InStr(riga, "GraficaOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "GraficaOn=", -1, CompareMethod.Binary);
							Pregeo.Default_GraficaOn = campi[1];
						}
						if (Strings.InStr(riga, "ElaborazioneOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "ElaborazioneOn=", -1, CompareMethod.Binary);
							Pregeo.Default_ElaborazioneOn = campi[1];
						}
						if (Strings.InStr(riga, "PoligonaleOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "PoligonaleOn=", -1, CompareMethod.Binary);
							Pregeo.Default_PoligonaleOn = campi[1];
						}
						if (Strings.InStr(riga, "SuperficiOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "SuperficiOn=", -1, CompareMethod.Binary);
							Pregeo.Default_SuperficiOn = campi[1];
						}
						if (Strings.InStr(riga, "ModelloOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "ModelloOn=", -1, CompareMethod.Binary);
							Pregeo.Default_ModelloOn = campi[1];
						}
						if (Strings.InStr(riga, "BckOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "BckOn=", -1, CompareMethod.Binary);
							Pregeo.Default_BckOn = campi[1];
						}
						if (Strings.InStr(riga, "MessaggiOn=", CompareMethod.Binary) > 0)
						{
							string[] campi = Strings.Split(riga, "MessaggiOn=", -1, CompareMethod.Binary);
							Pregeo.Default_MessaggiOn = campi[1];
						}
					}
				}
			}
			// A lookup of province codes and names, one "code,name" pair per CRLF-terminated line,
			// kept as a single string and not split here.
			Pregeo.Prosigle = "AG,AGRIGENTO\r\nAL,ALESSANDRIA\r\nAN,ANCONA\r\nAO,AOSTA\r\nAP,ASCOLI PICENO\r\nAQ,L'AQUILA\r\nAR,AREZZO\r\nAT,ASTI\r\nAV,AVELLINO\r\nBA,BARI\r\nBG,BERGAMO\r\nBI,BIELLA\r\nBL,BELLUNO\r\nBN,BENEVENTO\r\nBO,BOLOGNA\r\nBR,BRINDISI\r\nBS,BRESCIA\r\nBZ,BOLZANO\r\nCA,CAGLIARI\r\nCB,CAMPOBASSO\r\nCE,CASERTA\r\nCH,CHIETI\r\nCL,CALTANISSETTA\r\nCN,CUNEO\r\nCO,COMO\r\nCR,CREMONA\r\nCS,COSENZA\r\nCT,CATANIA\r\nCZ,CATANZARO\r\nEN,ENNA\r\nFE,FERRARA\r\nFG,FOGGIA\r\nFI,FIRENZE\r\nFO,FORLI'\r\nFR,FROSINONE\r\nGE,GENOVA\r\nGO,GORIZIA\r\nGR,GROSSETO\r\nIM,IMPERIA\r\nIS,ISERNIA\r\nKR,CROTONE\r\nLC,LECCO\r\nLE,LECCE\r\nLI,LIVORNO\r\nLO,LODI\r\nLT,LATINA\r\nLU,LUCCA\r\nMC,MACERATA\r\nME,MESSINA\r\nMI,MILANO\r\nMN,MANTOVA\r\nMO,MODENA\r\nMS,MASSA CARRARA\r\nMT,MATERA\r\nNA,NAPOLI\r\nNO,NOVARA\r\nNU,NUORO\r\nOR,ORISTANO\r\nPA,PALERMO\r\nPC,PIACENZA\r\nPD,PADOVA\r\nPE,PESCARA\r\nPG,PERUGIA\r\nPI,PISA\r\nPN,PORDENONE\r\nPO,PRATO\r\nPR,PARMA\r\nPS,PESARO E URBINO\r\nPT,PISTOIA\r\nPV,PAVIA\r\nPZ,POTENZA\r\nRA,RAVENNA\r\nRC,REGGIO CALABRIA\r\nRE,REGGIO NELL'EMILIA\r\nRG,RAGUSA\r\nRI,RIETI\r\nRM,ROMA\r\nRN,RIMINI\r\nRO,ROVIGO\r\nSA,SALERNO\r\nSI,SIENA\r\nSO,SONDRIO\r\nSP,LA SPEZIA\r\nSR,SIRACUSA\r\nSS,SASSARI\r\nSV,SAVONA\r\nTA,TARANTO\r\nTE,TERAMO\r\nTN,TRENTO\r\nTO,TORINO\r\nTP,TRAPANI\r\nTR,TERNI\r\nTS,TRIESTE\r\nTV,TREVISO\r\nUD,UDINE\r\nVA,VARESE\r\nVB,VERBANIA\r\nVC,VERCELLI\r\nVE,VENEZIA\r\nVI,VICENZA\r\nVR,VERONA\r\nVT,VITERBO\r\nVV,VIBO VALENTIA\r\n";
			// Same code,name format as Prosigle, but with extra lines, so a code can appear more
			// than once (AL, for example) and cannot serve as a unique key.
			Pregeo.CollegiTXT = "AG,AGRIGENTO\r\nAL,ALESSANDRIA\r\nAL,CASALE MON.TO (AL)\r\nAN,ANCONA\r\nAO,AOSTA\r\nAP,ASCOLI PICENO\r\nAP,FERMO (AP)\r\nAQ,L AQUILA\r\nAR,AREZZO\r\nAT,ASTI\r\nAV,AVELLINO\r\nBA,BARI\r\nBA,B.A.T.\r\nBG,BERGAMO\r\nBI,BIELLA\r\nBL,BELLUNO\r\nBN,BENEVENTO\r\nBO,BOLOGNA\r\nBR,BRINDISI\r\nBS,BRESCIA\r\nBZ,BOLZANO\r\nCA,CAGLIARI\r\nCB,CAMPOBASSO\r\nCE,CASERTA\r\nCH,CHIETI\r\nCL,CALTANISSETTA\r\nCN,CUNEO\r\nCN,MONDOVI (CN)\r\nCO,COMO\r\nCR,CREMONA\r\nCS,COSENZA\r\nCT,CATANIA\r\nCZ,CATANZARO\r\nEN,ENNA\r\nFE,FERRARA\r\nFG,FOGGIA\r\nFG,LUCERA (FG)\r\nFI,FIRENZE\r\nFO,FORLI\r\nFR,FROSINONE\r\nGE,GENOVA\r\nGO,GORIZIA\r\nGR,GROSSETO\r\nIM,IMPERIA\r\nIS,ISERNIA\r\nKR,CROTONE\r\nLC,LECCO\r\nLE,LECCE\r\nLI,LIVORNO\r\nLO,LODI\r\nLT,LATINA\r\nLU,LUCCA\r\nMC,MACERATA\r\nMC,CAMERINO (MC)\r\nME,MESSINA\r\nMI,MILANO\r\nMI,MONZA\r\nMN,MANTOVA\r\nMO,MODENA\r\nMS,MASSA CARRARA\r\nMT,MATERA\r\nNA,NAPOLI\r\nNO,NOVARA\r\nNU,NUORO\r\nOR,ORISTANO\r\nPA,PALERMO\r\nPC,PIACENZA\r\nPD,PADOVA\r\nPE,PESCARA\r\nPG,PERUGIA\r\nPI,PISA\r\nPN,PORDENONE\r\nPO,PRATO\r\nPR,PARMA\r\nPS,PESARO E URBINO\r\nPT,PISTOIA\r\nPV,PAVIA\r\nPZ,POTENZA\r\nRA,RAVENNA\r\nRC,REGGIO CALABRIA\r\nRE,REGGIO NELL EMILIA\r\nRG,RAGUSA\r\nRI,RIETI\r\nRM,ROMA\r\nRN,RIMINI\r\nRO,ROVIGO\r\nSA,SALERNO\r\nSI,SIENA\r\nSO,SONDRIO\r\nSP,LA SPEZIA\r\nSR,SIRACUSA\r\nSS,SASSARI\r\nSV,SAVONA\r\nTA,TARANTO\r\nTE,TERAMO\r\nTN,TRENTO\r\nTO,TORINO\r\nTP,TRAPANI\r\nTR,TERNI\r\nTS,TRIESTE\r\nTV,TREVISO\r\nUD,UDINE\r\nVA,VARESE\r\nVB,VERBANIA\r\nVC,VERCELLI\r\nVE,VENEZIA\r\nVI,VICENZA\r\nVR,VERONA\r\nVT,VITERBO\r\nVB,VERBANO-CUSIO-OSSOLA\r\nVV,VIBO VALENTIA\r\n";
			// The text ends with CRLF, so the last element of Collegi is an empty string, and code
			// that iterates it must allow for that.
			Pregeo.Collegi = Strings.Split(Pregeo.CollegiTXT, "\r\n", -1, CompareMethod.Binary);
			string albi = "AGROTECNICO\r\nARCHITETTO\r\nDOTT. AGRONOMO O F.\r\nGEOMETRA\r\nINGEGNERE\r\nPERITO AGRARIO\r\nPERITO EDILE";
			// The text has no trailing CRLF, so AlboSplit has exactly seven entries and no empty
			// one.
			Pregeo.AlboSplit = Strings.Split(albi, "\r\n", -1, CompareMethod.Binary);
			// Set before the comunt.dat check, so it stays 1 even when the method returns early
			// below.
			Pregeo.PregeoSiNo = 1;
			// Dir returns "" when the file is absent. The copy from the Pregeo archive is tried
			// only in that case, so an existing local copy is never refreshed.
			if (Operators.CompareString(FileSystem.Dir(Application.StartupPath + "\\comunt.dat", FileAttribute.Normal), "", false) == 0)
			{
				if (Operators.CompareString(FileSystem.Dir(Pregeo.DrivePregeoProg + "\\pregeo\\arch\\comunt.dat", FileAttribute.Normal), "", false) != 0)
				{
					// The source path depends on DrivePregeoProg from the INI pass above.
					FileSystem.FileCopy(Pregeo.DrivePregeoProg + "\\pregeo\\arch\\comunt.dat", Application.StartupPath + "\\comunt.dat");
				}
				else
				{
					Interaction.MsgBox("Il file" + Environment.NewLine + Application.StartupPath + "\\comunt.dat" + Environment.NewLine + "Non è stato trovato. Impossibile continuare!", MsgBoxStyle.OkOnly, null);
					// Returning here skips Comuni, Qualita, the read-only reset and all folder
					// creation, so those fields keep their previous values.
					return;
				}
			}
			// The whole file is kept as one string; this runs only once comunt.dat is present next
			// to the executable.
			Pregeo.Comuni = OK_Calcoli.My.MyProject.Computer.FileSystem.ReadAllText(Application.StartupPath + "\\comunt.dat");
			// A fixed-width table with a header line, then one line per name with a three-digit
			// code in the last column. It is stored as one string and not parsed here.
			Pregeo.Qualita = "Originale Precedente ---\r\nNULLA                000\r\nACCESSO              350\r\nACCESSORIO           351\r\nACQUE FONDIARIO\u00a0\u00a0\u00a0\u00a0\u00a0\u00a0518\r\nACQUE ESENT          300\r\nACQUE PRIV           188\r\nAER FORT  D          201\r\nAEROPORTO D          200\r\nAGRUM ARANC          050\r\nAGRUM IRRIG          051\r\nAGRUM ULIV           052\r\nAGRUMETO             049\r\nAIA                  352\r\nALPE                 053\r\nALPI                 136\r\nANDITO               353\r\nANDRONE              354\r\nANTICHITA            270\r\nARANCETO             054\r\nARATIVI              130\r\nAREA                 355\r\nAREA DEM PP          203\r\nAREA FAB DM          271\r\nAREA PROMIS          272\r\nAREA RURALE          273\r\nAREA URBANA          274\r\nASCENSORE            356\r\nAUTORIMESSA          357\r\nAUTOVIA SP           202\r\nBALLATOIO            358\r\nBANCHINA             204\r\nBINDOLO              359\r\nBOSCHI               138\r\nBOSCO ALTO           099\r\nBOSCO CEDUO          097\r\nBOSCO MISTO          098\r\nBOSCO RAP AC         107\r\nBOTTINO              360\r\nBUCATAIO             361\r\nCANALE BON           250\r\nCANALE IRR           251\r\nCANALE PRIV          362\r\nCANNETO              055\r\nCANTINA              363\r\nCAPANNA              364\r\nCAPPELLA             365\r\nCAPPERETO            056\r\nCARBONILE            366\r\nCARRUBETO            057\r\nCASA                 515\r\nCASA E CORTE         500\r\nCASA STALLA          509\r\nCASELLO              367\r\nCASOTTO              368\r\nCAST FRASS           060\r\nCAST FRUTTO          059\r\nCASTAGNETO           058\r\nCAVA                 180\r\nCAVALCAVIA           508\r\nCHIESA               510\r\nCHIUSA               061\r\nCIMITERO             205\r\nCISTERNA             369\r\nCONCIMAIA            370\r\nCONIGLIERA           371\r\nCORRIDOIO            372\r\nCORTE                373\r\nCORTE URBAN          275\r\nCORTILE              512\r\nCOSTR NO AB          276\r\nDISPONIBILE          999\r\nEDIFICABILE          511\r\nEDIFICIO             516\r\nENTE ZERO            520\r\nENTE URBANO          282\r\nEUCALIPTETO          062\r\nFA DIV SUB           277\r\nFABB DIRUTO          280\r\nFABB E CORTE         501\r\nFABB PROMIS          278\r\nFABB RURALE          279\r\nFABBRICATO           517\r\nFERROVIA SP          206\r\nFICHETO              063\r\nFICO INDIA           064\r\nFICO MANDOR          065\r\nFONTANA              374\r\nFONTANILE            375\r\nFORNO                376\r\nFORTIFICAZ           207\r\nFOSSO                514\r\nFR DIV SUB           281\r\nFRANTOIO             377\r\nFRASSINETO           066\r\nFRUTT IRRIG          048\r\nFRUTTETO             047\r\nFU D ACCERT          283\r\nFUNGHICOLTUR         127\r\nGARAGE               378\r\nGARITTA              379\r\nGELSETO              067\r\nGIARD COM            210\r\nGIARD DEM            209\r\nGIARD PROV           211\r\nGIARD PUB            208\r\nGIARDINI             028\r\nGORA                 252\r\nGROTTA               380\r\nIMPRODUTT            505\r\nINCOLT PROD          101\r\nINCOLT STER          150\r\nINCOLTO              504\r\nINGRESSO             381\r\nLAG PAL ST           137\r\nLAG PAL STA          602\r\nLAGO PESCA           181\r\nLAGO PUBBL           151\r\nLAGUNA               152\r\nLATRINA              382\r\nLAVANDERIA           383\r\nLAVATOIO             384\r\nLEGNAIA              385\r\nLIMONETO             068\r\nLOCALE DEP           386\r\nLOGGIA               387\r\nLUOGO DEP            388\r\nMACERO               389\r\nMAGAZZINO            513\r\nMANDARINETO          072\r\nMANDOR FICH          070\r\nMANDOR FICO          071\r\nMANDORLETO           069\r\nMARCITA              014\r\nMINIERA              182\r\nMODELLO 26           993\r\nMOLO                 212\r\nMONTACARICHI         390\r\nMURO                 391\r\nNOCC VIGNET          075\r\nNOCCIOL IRR          103\r\nNOCCIOLETO           074\r\nNOCETO               073\r\nNORIA                392\r\nORATORIO             393\r\nORT VIV FLO          025\r\nORTI                 133\r\nORTO                 017\r\nORTO AR IRR          020\r\nORTO ARBOR           019\r\nORTO FIORI           023\r\nORTO FRUTT           021\r\nORTO IR FI           024\r\nORTO IRR AR          102\r\nORTO IRRIG           018\r\nORTO PEZ FOS         022\r\nP V RIMEMBR          217\r\nPALMETO              076\r\nPALMETO              394\r\nPALUD SPART          100\r\nPARCO COMUN          215\r\nPARCO DEMAN          214\r\nPARCO PROV           216\r\nPARCO PUBB           213\r\nPASC CESPUG          093\r\nPASCOLI              135\r\nPASCOLO              091\r\nPASCOLO ARB          092\r\nPASCOLO BA           096\r\nPASCOLO BC           094\r\nPASCOLO BM           095\r\nPASSAGGIO            395\r\nPASSO                396\r\nPERETO               105\r\nPESCHETO             077\r\nPIAZZA               397\r\nPIAZZA PUBB          301\r\nPIAZZALE             398\r\nPIOPPETO             078\r\nPISTACCH             079\r\nPOLLAIO              399\r\nPOMETO               080\r\nPOMPA                400\r\nPONTE                507\r\nPORCILE              401\r\nPORTICO              402\r\nPORTINERIA           403\r\nPORTO                219\r\nPORTONE              404\r\nPORZ ACC FR          284\r\nPORZ ACC FU          285\r\nPORZ DI FA           286\r\nPORZ DI FR           287\r\nPORZ DI FU           290\r\nPORZ RUR FP          288\r\nPOZZO                405\r\nPRATI                132\r\nPRATO                008\r\nPRATO ARBOR          010\r\nPRATO IR AR          011\r\nPRATO IRRIG          009\r\nPRATO MAR AR         013\r\nPRATO MARC           012\r\nPZA D ARMI           218\r\nQUERC GHIAN          082\r\nQUERCETO             081\r\nREL ACC COM          451\r\nREL ACQ ES           453\r\nREL ENTE UR          450\r\nREL F D SUB          452\r\nRELIT STRAD          454\r\nRESEDE               406\r\nRIFUGIO ANT          407\r\nRIMESSA              408\r\nRIPOSTIGLIO          409\r\nRISAIA               015\r\nRISAIA STAB          016\r\nROSETO               083\r\nSALCETO              085\r\nSALICETO             084\r\nSALINA               183\r\nSCALA                410\r\nSCOLO ACQUA          411\r\nSECCATOIO            412\r\nSEDIME               413\r\nSEM ARB IRR          004\r\nSEM ARB P F          007\r\nSEM CAR IRR          104\r\nSEM IRR ARB          005\r\nSEM IRR PROT         106\r\nSEM PEZ FOS          006\r\nSEMIN ARBOR          003\r\nSEMIN IRRIG          002\r\nSEMINATIVI           131\r\nSEMINATIVO           001\r\nSENTIERO             506\r\nSENTINA              414\r\nSERRA                126\r\nSOMM ARG 1           223\r\nSOMM ARG 2           220\r\nSOMM ARG 3           221\r\nSOMM MANDOR          088\r\nSOMMAC ARB           087\r\nSOMMAC ULIV          089\r\nSOMMACCHETO          086\r\nSOP VAR TER          997\r\nSOPPRESSO            998\r\nSORGIVA              415\r\nSOTTOPASSAG          417\r\nSOTTOSCALA           416\r\nSPAZIO               418\r\nSTAGN PESCA          184\r\nSTAGNO               153\r\nSTALLA               419\r\nSTRADA PRIV          420\r\nSTRADE PUBB          302\r\nSTRADE FONDI         519\r\nSUGHERETO            090\r\nTERR N FORM          455\r\nTERRAZZO             421\r\nTETTOIA              422\r\nTINAIA               423\r\nTONNARA              185\r\nTORBIERA             186\r\nTRANVIA SP           222\r\nUL FICH MAN          039\r\nUL MAN PIST          046\r\nULIV AGRUM           037\r\nULIV FICHET          038\r\nULIV FRASS           040\r\nULIV FRUTT           041\r\nULIV MANDOR          045\r\nULIV SOMMAC          042\r\nULIV SUGHER          044\r\nULIV VIGNET          043\r\nULIVETO              036\r\nVALLE PESCA          187\r\nVANO                 424\r\nVASCA                425\r\nVIG UVA TAV          032\r\nVIGN FRUTT           033\r\nVIGN MANDOR          035\r\nVIGN ULIVET          034\r\nVIGNETI              134\r\nVIGNETO              029\r\nVIGNETO ARB          030\r\nVIGNETO IRR          031\r\nVIV ORN FL           027\r\nVIVAIO               026\r\n";
			FileInfo fileInfo = OK_Calcoli.My.MyProject.Computer.FileSystem.GetFileInfo(Pregeo.PercorsoWindows + "\\pregeo.ini");
			// The attribute is written only when it is set, and clearing it leaves pregeo.ini
			// writable.
			if (fileInfo.IsReadOnly)
			{
				fileInfo.IsReadOnly = false;
			}
			// The trailing backslash lets a file name be appended directly.
			Pregeo.CartellaEstratti = Pregeo.DrivePregeoProg + "\\pregeo\\ESTRATTI\\";
			// CreateDirectory also creates missing parent folders and does nothing when the folder
			// exists, so these calls can repeat on every run.
			Directory.CreateDirectory(Pregeo.CartellaEstratti);
			Directory.CreateDirectory(Pregeo.DrivePregeoProg + "\\pregeo\\ARCH\\");
			Directory.CreateDirectory(Pregeo.DrivePregeoProg + "\\pregeo\\DATI\\");
			// The FIDUCIAL folders sit at the root of the same drive, beside pregeo rather than
			// inside it.
			Directory.CreateDirectory(Pregeo.DrivePregeoProg + "\\FIDUCIAL\\DATI\\");
			Directory.CreateDirectory(Pregeo.DrivePregeoProg + "\\FIDUCIAL\\MONOGRAFIE\\");
		}
	}
}
