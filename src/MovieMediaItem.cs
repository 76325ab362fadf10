/*
 * A movie, with no fields beyond those of VideoMediaElement.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class MovieMediaItem : VideoMediaElement
    {
    }
}
