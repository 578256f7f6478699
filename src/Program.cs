using System;
using System.Windows.Forms;
using Domino;
using MailsDaddy;

namespace CalvaZa
{
    public static class Program
    {
        /// <summary>
        /// Opens the search dialog on the .nsf files named on the command line. It is shown as a
        /// dialog, so that Cancel, which sets its DialogResult, closes it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new SearchMails(BuildTree(args), true).ShowDialog();
        }

        /// <summary>
        /// One root node per database, its title, with one node per view below it, Name and Text the
        /// view's name. Every node's Tag is the database's NSFInfo, as SearchMessages reads it.
        /// </summary>
        public static TreeView BuildTree(string[] files)
        {
            TreeView tree = new TreeView();
            NotesSession session = new NotesSession();
            session.Initialize("");
            foreach (string file in files)
            {
                NotesDatabase database = session.GetDatabase("", file, false);
                NSFInfo info = new NSFInfo { Title = database.Title, File = file };
                TreeNode root = tree.Nodes.Add(database.Title);
                root.Tag = info;
                foreach (NotesView view in (object[])database.Views)
                {
                    root.Nodes.Add(view.Name, view.Name).Tag = info;
                }
            }
            return tree;
        }
    }
}
