// Stand-in for the metadata engine library: only what the editor's entities read from it.
namespace mveEngine
{
    /// <summary>
    /// An actor of an item and the role played.
    /// </summary>
    public class Actor
    {
        public string Name { get; set; }

        public string Role { get; set; }

        public string ImagePath { get; set; }
    }
}
