/*
 * A folder node in the media tree. Setting IsCheckedForUpdate on it pushes the value down to each
 * entry of ContentItems.
 */
using System.Collections.ObjectModel;

namespace MetaVideoEditorEvolved.UI.Entity
{
    public class FolderMediaItem : MediaItemBaseEntity
    {
        private ObservableCollection<MediaItemBaseEntity> contentItems;

        public FolderMediaItem()
        {
            // Created here so ContentItems is not null right after construction. The check cascade
            // iterates it.
            this.ContentItems = new ObservableCollection<MediaItemBaseEntity>();
        }

        public ObservableCollection<MediaItemBaseEntity> ContentItems { get { return this.contentItems; }
            set{
                this.contentItems = value;
                this.OnNotifyPropertyChanged("ContentItems");
            }
        }
    }
}
