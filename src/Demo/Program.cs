/*
 * Runs Main_Form and holds one shared SusiAPI and one Msg_Form, which the pages copy into their
 * own fields.
 */
namespace Demo
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        public static SUSIEC.Library.SusiAPI SUSI = new SUSIEC.Library.SusiAPI();
        public static Msg_Form SusiMessage = new Msg_Form();

        [MTAThread]
        private static void Main()
        {
            Application.Run(new Main_Form());
        }
    }
}
