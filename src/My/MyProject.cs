using Microsoft.VisualBasic.Devices;

namespace OK_Calcoli.My
{
	// The part of the My namespace that the Visual Basic compiler makes for a program, with only
	// what the code calls: My.Computer hands on to Visual Basic's own Computer.
	internal static class MyProject
	{
		private static readonly Computer computer = new Computer();

		internal static Computer Computer
		{
			get
			{
				return computer;
			}
		}
	}
}
