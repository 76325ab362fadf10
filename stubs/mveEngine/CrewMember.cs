// Stand-in for the metadata engine library: only what the editor's entities read from it.
namespace mveEngine
{
    /// <summary>
    /// A crew member of an item and the activity performed.
    /// </summary>
    public class CrewMember
    {
        public string Name { get; set; }

        public string Activity { get; set; }
    }
}
