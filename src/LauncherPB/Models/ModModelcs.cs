namespace LauncherPB.Models
{
    /// <summary>
    /// A row of the mods list; the list makes a column of each property.
    /// </summary>
    public class ModModelcs
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
