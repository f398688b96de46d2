using System;
using System.Windows.Forms;

namespace Lists
{
    /// <summary>
    /// Start of the program: runs its main form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Lists());
        }
    }
}
