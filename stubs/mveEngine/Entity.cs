// Stand-in for the metadata engine library: only what the editor's entities read from it.
namespace mveEngine
{
    /// <summary>
    /// Kind of an engine item.
    /// </summary>
    public enum Entity
    {
        Video,
        Serie,
        Season,
        Episode,
        Folder
    }
}
