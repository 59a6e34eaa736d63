using System;

namespace OK_Calcoli
{
	internal static class Program
	{
		/// <summary>
		/// The start: pregeo.ini lies in the Windows folder, which Windows names in "windir".
		/// </summary>
		[STAThread]
		internal static void Main()
		{
			Pregeo.PercorsoWindows = Environment.GetEnvironmentVariable("windir");
			Pregeo.CaricaRisorsePregeo();
		}
	}
}
