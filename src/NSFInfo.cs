namespace MailsDaddy
{
    /// <summary>
    /// The database behind a node of the search tree: its title and the path of its .nsf file.
    /// </summary>
    public class NSFInfo
    {
        public string Title { get; set; }
        public string File { get; set; }
    }
}
