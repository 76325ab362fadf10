// Stand-in for the metadata engine library: only what the editor's entities read from it.
namespace mveEngine
{
    /// <summary>
    /// One image of an item, with its size kept as strings.
    /// </summary>
    public class Poster
    {
        public string Thumb { get; set; }

        public string Image { get; set; }

        public string Id { get; set; }

        public string Width { get; set; }

        public string Height { get; set; }

        public bool Checked { get; set; }
    }
}
