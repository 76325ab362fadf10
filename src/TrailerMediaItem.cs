/*
 * A trailer, given by its file path. It raises a change notification when the path is set.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class TrailerMediaItem : BaseEntity
    {
        private string filePath;

        public string FilePath { get { return this.filePath; }
            set{
                this.filePath = value;
                this.OnNotifyPropertyChanged("FilePath");
            }
        }
    }
}
