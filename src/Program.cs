/*
 * Starts the message loop on Form3, ending when Form3 closes.
 */
namespace WindowsApp5
{
    internal static class Program
    {
        [System.STAThread]
        internal static void Main()
        {
            System.Windows.Forms.Application.Run(new Form3());
        }
    }
}
