using System;
using System.Windows.Forms;

namespace TreeEdit
{
	/// <summary>
	/// Start of the program: runs its main form.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new TreeEdit());
		}
	}
}
